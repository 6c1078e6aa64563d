namespace SDXMigrationTool
{
	partial class ucLogin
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

		#region Code généré par le Concepteur de composants

		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLogin));
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblText = new System.Windows.Forms.Label();
			this.ttbUser = new System.Windows.Forms.TextBox();
			this.ttbPwd = new System.Windows.Forms.TextBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.lblPwd = new System.Windows.Forms.Label();
			this.btnConnect = new System.Windows.Forms.Button();
			this.lblError = new System.Windows.Forms.Label();
			this.lblSuccess = new System.Windows.Forms.Label();
			this.pbConnect = new System.Windows.Forms.PictureBox();
			this.pbUserError = new System.Windows.Forms.PictureBox();
			this.pbPwdError = new System.Windows.Forms.PictureBox();
			this.cmbLang = new System.Windows.Forms.ComboBox();
			this.lblLang = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pbConnect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbUserError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPwdError)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(174, 16);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Authentification Garvolio";
			// 
			// lblText
			// 
			this.lblText.AutoSize = true;
			this.lblText.Location = new System.Drawing.Point(0, 50);
			this.lblText.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(513, 17);
			this.lblText.TabIndex = 0;
			this.lblText.Text = "Veuillez vous authentifier avec vos informations de session (c00000.utilisateur) " +
    ":";
			// 
			// ttbUser
			// 
			this.ttbUser.Location = new System.Drawing.Point(314, 101);
			this.ttbUser.MaxLength = 50;
			this.ttbUser.Name = "ttbUser";
			this.ttbUser.Size = new System.Drawing.Size(226, 23);
			this.ttbUser.TabIndex = 0;
			this.ttbUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ttb_KeyDown);
			// 
			// ttbPwd
			// 
			this.ttbPwd.Location = new System.Drawing.Point(314, 130);
			this.ttbPwd.MaxLength = 50;
			this.ttbPwd.Name = "ttbPwd";
			this.ttbPwd.PasswordChar = '*';
			this.ttbPwd.Size = new System.Drawing.Size(226, 23);
			this.ttbPwd.TabIndex = 1;
			this.ttbPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ttb_KeyDown);
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(154, 104);
			this.lblUser.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(79, 17);
			this.lblUser.TabIndex = 0;
			this.lblUser.Text = "Utilisateur :";
			// 
			// lblPwd
			// 
			this.lblPwd.AutoSize = true;
			this.lblPwd.Location = new System.Drawing.Point(154, 133);
			this.lblPwd.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblPwd.Name = "lblPwd";
			this.lblPwd.Size = new System.Drawing.Size(101, 17);
			this.lblPwd.TabIndex = 0;
			this.lblPwd.Text = "Mot de passe :";
			// 
			// btnConnect
			// 
			this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConnect.Image = global::SDXMigrationTool.Properties.Resources.arrow_right;
			this.btnConnect.Location = new System.Drawing.Point(282, 201);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(133, 32);
			this.btnConnect.TabIndex = 2;
			this.btnConnect.Text = "Connexion";
			this.btnConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnConnect.UseVisualStyleBackColor = true;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// lblError
			// 
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(154, 158);
			this.lblError.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(386, 37);
			this.lblError.TabIndex = 0;
			this.lblError.Text = "Une erreur s\'est produite";
			this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblError.Visible = false;
			// 
			// lblSuccess
			// 
			this.lblSuccess.Location = new System.Drawing.Point(0, 261);
			this.lblSuccess.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblSuccess.Name = "lblSuccess";
			this.lblSuccess.Size = new System.Drawing.Size(571, 39);
			this.lblSuccess.TabIndex = 0;
			this.lblSuccess.Text = "-";
			this.lblSuccess.Visible = false;
			// 
			// pbConnect
			// 
			this.pbConnect.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbConnect.Image = global::SDXMigrationTool.Properties.Resources.wait;
			this.pbConnect.Location = new System.Drawing.Point(260, 210);
			this.pbConnect.Name = "pbConnect";
			this.pbConnect.Size = new System.Drawing.Size(16, 16);
			this.pbConnect.TabIndex = 3;
			this.pbConnect.TabStop = false;
			this.pbConnect.Visible = false;
			// 
			// pbUserError
			// 
			this.pbUserError.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbUserError.Image = ((System.Drawing.Image)(resources.GetObject("pbUserError.Image")));
			this.pbUserError.Location = new System.Drawing.Point(546, 103);
			this.pbUserError.Name = "pbUserError";
			this.pbUserError.Size = new System.Drawing.Size(16, 16);
			this.pbUserError.TabIndex = 3;
			this.pbUserError.TabStop = false;
			this.pbUserError.Visible = false;
			// 
			// pbPwdError
			// 
			this.pbPwdError.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbPwdError.Image = ((System.Drawing.Image)(resources.GetObject("pbPwdError.Image")));
			this.pbPwdError.Location = new System.Drawing.Point(546, 132);
			this.pbPwdError.Name = "pbPwdError";
			this.pbPwdError.Size = new System.Drawing.Size(16, 16);
			this.pbPwdError.TabIndex = 3;
			this.pbPwdError.TabStop = false;
			this.pbPwdError.Visible = false;
			// 
			// cmbLang
			// 
			this.cmbLang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbLang.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLang.FormattingEnabled = true;
			this.cmbLang.Items.AddRange(new object[] {
            "fr",
            "de",
            "it",
            "en"});
			this.cmbLang.Location = new System.Drawing.Point(575, 276);
			this.cmbLang.Name = "cmbLang";
			this.cmbLang.Size = new System.Drawing.Size(125, 24);
			this.cmbLang.TabIndex = 4;
			this.cmbLang.TabStop = false;
			this.cmbLang.Visible = false;
			// 
			// lblLang
			// 
			this.lblLang.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblLang.AutoSize = true;
			this.lblLang.Location = new System.Drawing.Point(572, 256);
			this.lblLang.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblLang.Name = "lblLang";
			this.lblLang.Size = new System.Drawing.Size(64, 17);
			this.lblLang.TabIndex = 0;
			this.lblLang.Text = "Langue :";
			this.lblLang.Visible = false;
			// 
			// ucLogin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cmbLang);
			this.Controls.Add(this.pbPwdError);
			this.Controls.Add(this.pbUserError);
			this.Controls.Add(this.pbConnect);
			this.Controls.Add(this.lblError);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.ttbPwd);
			this.Controls.Add(this.ttbUser);
			this.Controls.Add(this.lblPwd);
			this.Controls.Add(this.lblLang);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.lblSuccess);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ucLogin";
			this.Size = new System.Drawing.Size(700, 300);
			this.Load += new System.EventHandler(this.ucLogin_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbConnect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbUserError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPwdError)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.TextBox ttbUser;
		private System.Windows.Forms.TextBox ttbPwd;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Label lblPwd;
		private System.Windows.Forms.Button btnConnect;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.Label lblSuccess;
		private System.Windows.Forms.PictureBox pbConnect;
		private System.Windows.Forms.PictureBox pbUserError;
		private System.Windows.Forms.PictureBox pbPwdError;
		private System.Windows.Forms.ComboBox cmbLang;
		private System.Windows.Forms.Label lblLang;
	}
}
