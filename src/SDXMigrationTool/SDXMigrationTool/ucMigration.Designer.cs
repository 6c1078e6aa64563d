namespace SDXMigrationTool
{
    partial class ucMigration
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
	        this.components = new System.ComponentModel.Container();
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMigration));
	        this.lblTitle = new System.Windows.Forms.Label();
	        this.listActions = new System.Windows.Forms.ListView();
	        this.colAction = new System.Windows.Forms.ColumnHeader();
	        this.imageStatus = new System.Windows.Forms.ImageList(this.components);
	        this.lblError = new System.Windows.Forms.Label();
	        this.pbMigration = new System.Windows.Forms.PictureBox();
	        ((System.ComponentModel.ISupportInitialize)(this.pbMigration)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // lblTitle
	        // 
	        this.lblTitle.AutoSize = true;
	        this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lblTitle.Location = new System.Drawing.Point(0, 0);
	        this.lblTitle.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
	        this.lblTitle.Name = "lblTitle";
	        this.lblTitle.Size = new System.Drawing.Size(169, 16);
	        this.lblTitle.TabIndex = 0;
	        this.lblTitle.Text = "Migration de la session";
	        // 
	        // listActions
	        // 
	        this.listActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
	        this.listActions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
	        this.colAction});
	        this.listActions.FullRowSelect = true;
	        this.listActions.GridLines = true;
	        this.listActions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
	        this.listActions.Location = new System.Drawing.Point(0, 25);
	        this.listActions.MultiSelect = false;
	        this.listActions.Name = "listActions";
	        this.listActions.Scrollable = false;
	        this.listActions.Size = new System.Drawing.Size(700, 255);
	        this.listActions.SmallImageList = this.imageStatus;
	        this.listActions.TabIndex = 1;
	        this.listActions.UseCompatibleStateImageBehavior = false;
	        this.listActions.View = System.Windows.Forms.View.Details;
	        // 
	        // colAction
	        // 
	        this.colAction.Text = "";
	        this.colAction.Width = 1000;
	        // 
	        // imageStatus
	        // 
	        this.imageStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageStatus.ImageStream")));
	        this.imageStatus.TransparentColor = System.Drawing.Color.Transparent;
	        this.imageStatus.Images.SetKeyName(0, "blank.png");
	        this.imageStatus.Images.SetKeyName(1, "running.png");
	        this.imageStatus.Images.SetKeyName(2, "ok.png");
	        this.imageStatus.Images.SetKeyName(3, "error.png");
	        // 
	        // lblError
	        // 
	        this.lblError.AutoSize = true;
	        this.lblError.ForeColor = System.Drawing.Color.Red;
	        this.lblError.Location = new System.Drawing.Point(0, 283);
	        this.lblError.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
	        this.lblError.Name = "lblError";
	        this.lblError.Size = new System.Drawing.Size(48, 17);
	        this.lblError.TabIndex = 2;
	        this.lblError.Text = "Erreur";
	        this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	        this.lblError.Visible = false;
	        // 
	        // pbMigration
	        // 
	        this.pbMigration.Anchor = System.Windows.Forms.AnchorStyles.Top;
	        this.pbMigration.Image = global::SDXMigrationTool.Properties.Resources.wait;
	        this.pbMigration.Location = new System.Drawing.Point(0, 284);
	        this.pbMigration.Name = "pbMigration";
	        this.pbMigration.Size = new System.Drawing.Size(16, 16);
	        this.pbMigration.TabIndex = 4;
	        this.pbMigration.TabStop = false;
	        // 
	        // ucMigration
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.Controls.Add(this.pbMigration);
	        this.Controls.Add(this.lblError);
	        this.Controls.Add(this.listActions);
	        this.Controls.Add(this.lblTitle);
	        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
	        this.Margin = new System.Windows.Forms.Padding(4);
	        this.Name = "ucMigration";
	        this.Size = new System.Drawing.Size(700, 300);
	        this.Load += new System.EventHandler(this.ucMigration_Load);
	        ((System.ComponentModel.ISupportInitialize)(this.pbMigration)).EndInit();
	        this.ResumeLayout(false);
	        this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ListView listActions;
        private System.Windows.Forms.ColumnHeader colAction;
        private System.Windows.Forms.ImageList imageStatus;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.PictureBox pbMigration;
    }
}
