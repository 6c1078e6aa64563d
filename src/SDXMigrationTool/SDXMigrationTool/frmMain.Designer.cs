namespace SDXMigrationTool
{
	partial class frmMain
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlStep = new System.Windows.Forms.Panel();
			this.ttbHelp = new System.Windows.Forms.TextBox();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pnlStep
			// 
			this.pnlStep.Location = new System.Drawing.Point(12, 12);
			this.pnlStep.Name = "pnlStep";
			this.pnlStep.Size = new System.Drawing.Size(700, 300);
			this.pnlStep.TabIndex = 0;
			// 
			// ttbHelp
			// 
			this.ttbHelp.Location = new System.Drawing.Point(12, 318);
			this.ttbHelp.Multiline = true;
			this.ttbHelp.Name = "ttbHelp";
			this.ttbHelp.ReadOnly = true;
			this.ttbHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ttbHelp.Size = new System.Drawing.Size(700, 90);
			this.ttbHelp.TabIndex = 1;
			this.ttbHelp.TabStop = false;
			this.ttbHelp.Visible = false;
			// 
			// btnNext
			// 
			this.btnNext.Enabled = false;
			this.btnNext.Location = new System.Drawing.Point(500, 418);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(100, 30);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "Suivant";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnExit
			// 
			this.btnExit.Enabled = false;
			this.btnExit.Location = new System.Drawing.Point(612, 418);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(100, 30);
			this.btnExit.TabIndex = 3;
			this.btnExit.Text = "Quitter";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(724, 460);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.ttbHelp);
			this.Controls.Add(this.pnlStep);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Migration vers KriosDesk";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel pnlStep;
		private System.Windows.Forms.TextBox ttbHelp;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnExit;
	}
}
