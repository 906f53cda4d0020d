namespace PritaRel
{
    partial class frmExportOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportOptions));
            this.lblTitle = new System.Windows.Forms.Label();
            this.rbSelectOption = new System.Windows.Forms.RadioButton();
            this.rbCurrentPage = new System.Windows.Forms.RadioButton();
            this.grpExportOption = new System.Windows.Forms.GroupBox();
            this.chkOthers = new System.Windows.Forms.CheckBox();
            this.chkArchives = new System.Windows.Forms.CheckBox();
            this.chkDocuments = new System.Windows.Forms.CheckBox();
            this.chkAudios = new System.Windows.Forms.CheckBox();
            this.chkVideos = new System.Windows.Forms.CheckBox();
            this.chkPhotos = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.grpExportOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(91, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(128, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Export Options";
            // 
            // rbSelectOption
            // 
            this.rbSelectOption.AutoSize = true;
            this.rbSelectOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSelectOption.Location = new System.Drawing.Point(29, 38);
            this.rbSelectOption.Name = "rbSelectOption";
            this.rbSelectOption.Size = new System.Drawing.Size(166, 21);
            this.rbSelectOption.TabIndex = 2;
            this.rbSelectOption.TabStop = true;
            this.rbSelectOption.Text = "Export below option(s)";
            this.rbSelectOption.UseVisualStyleBackColor = true;
            this.rbSelectOption.CheckedChanged += new System.EventHandler(this.rbSelectOption_CheckedChanged);
            // 
            // rbCurrentPage
            // 
            this.rbCurrentPage.AutoSize = true;
            this.rbCurrentPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCurrentPage.Location = new System.Drawing.Point(30, 204);
            this.rbCurrentPage.Name = "rbCurrentPage";
            this.rbCurrentPage.Size = new System.Drawing.Size(139, 21);
            this.rbCurrentPage.TabIndex = 3;
            this.rbCurrentPage.TabStop = true;
            this.rbCurrentPage.Text = "Current page only";
            this.rbCurrentPage.UseVisualStyleBackColor = true;
            // 
            // grpExportOption
            // 
            this.grpExportOption.Controls.Add(this.chkOthers);
            this.grpExportOption.Controls.Add(this.chkArchives);
            this.grpExportOption.Controls.Add(this.chkDocuments);
            this.grpExportOption.Controls.Add(this.chkAudios);
            this.grpExportOption.Controls.Add(this.chkVideos);
            this.grpExportOption.Controls.Add(this.chkPhotos);
            this.grpExportOption.Enabled = false;
            this.grpExportOption.Location = new System.Drawing.Point(45, 57);
            this.grpExportOption.Name = "grpExportOption";
            this.grpExportOption.Size = new System.Drawing.Size(206, 140);
            this.grpExportOption.TabIndex = 4;
            this.grpExportOption.TabStop = false;
            // 
            // chkOthers
            // 
            this.chkOthers.AutoSize = true;
            this.chkOthers.Location = new System.Drawing.Point(118, 105);
            this.chkOthers.Name = "chkOthers";
            this.chkOthers.Size = new System.Drawing.Size(57, 17);
            this.chkOthers.TabIndex = 5;
            this.chkOthers.Text = "Others";
            this.chkOthers.UseVisualStyleBackColor = true;
            // 
            // chkArchives
            // 
            this.chkArchives.AutoSize = true;
            this.chkArchives.Location = new System.Drawing.Point(29, 105);
            this.chkArchives.Name = "chkArchives";
            this.chkArchives.Size = new System.Drawing.Size(67, 17);
            this.chkArchives.TabIndex = 4;
            this.chkArchives.Text = "Archives";
            this.chkArchives.UseVisualStyleBackColor = true;
            // 
            // chkDocuments
            // 
            this.chkDocuments.AutoSize = true;
            this.chkDocuments.Location = new System.Drawing.Point(117, 68);
            this.chkDocuments.Name = "chkDocuments";
            this.chkDocuments.Size = new System.Drawing.Size(80, 17);
            this.chkDocuments.TabIndex = 3;
            this.chkDocuments.Text = "Documents";
            this.chkDocuments.UseVisualStyleBackColor = true;
            // 
            // chkAudios
            // 
            this.chkAudios.AutoSize = true;
            this.chkAudios.Location = new System.Drawing.Point(29, 68);
            this.chkAudios.Name = "chkAudios";
            this.chkAudios.Size = new System.Drawing.Size(58, 17);
            this.chkAudios.TabIndex = 2;
            this.chkAudios.Text = "Audios";
            this.chkAudios.UseVisualStyleBackColor = true;
            // 
            // chkVideos
            // 
            this.chkVideos.AutoSize = true;
            this.chkVideos.Location = new System.Drawing.Point(117, 31);
            this.chkVideos.Name = "chkVideos";
            this.chkVideos.Size = new System.Drawing.Size(58, 17);
            this.chkVideos.TabIndex = 1;
            this.chkVideos.Text = "Videos";
            this.chkVideos.UseVisualStyleBackColor = true;
            // 
            // chkPhotos
            // 
            this.chkPhotos.AutoSize = true;
            this.chkPhotos.Location = new System.Drawing.Point(28, 31);
            this.chkPhotos.Name = "chkPhotos";
            this.chkPhotos.Size = new System.Drawing.Size(59, 17);
            this.chkPhotos.TabIndex = 0;
            this.chkPhotos.Text = "Photos";
            this.chkPhotos.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(176, 243);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // frmExportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 291);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grpExportOption);
            this.Controls.Add(this.rbCurrentPage);
            this.Controls.Add(this.rbSelectOption);
            this.Controls.Add(this.lblTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ExportOptions";
            this.grpExportOption.ResumeLayout(false);
            this.grpExportOption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton rbSelectOption;
        private System.Windows.Forms.RadioButton rbCurrentPage;
        public System.Windows.Forms.GroupBox grpExportOption;
        public System.Windows.Forms.CheckBox chkOthers;
        public System.Windows.Forms.CheckBox chkArchives;
        public System.Windows.Forms.CheckBox chkDocuments;
        public System.Windows.Forms.CheckBox chkAudios;
        public System.Windows.Forms.CheckBox chkVideos;
        public System.Windows.Forms.CheckBox chkPhotos;
        private System.Windows.Forms.Button btnExport;
    }
}
