namespace PritaRel
{
    partial class frmLoadData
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
            this.btnScan = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.tabFiles = new PritaRel.Class.DoubleBufferedTabControl();
            this.tpPhotos = new System.Windows.Forms.TabPage();
            this.lvPhotos = new System.Windows.Forms.ListView();
            this.tpVideos = new System.Windows.Forms.TabPage();
            this.lvVideos = new System.Windows.Forms.ListView();
            this.tpAudios = new System.Windows.Forms.TabPage();
            this.lvAudios = new System.Windows.Forms.ListView();
            this.tpDocuments = new System.Windows.Forms.TabPage();
            this.lvDocuments = new System.Windows.Forms.ListView();
            this.tpArchives = new System.Windows.Forms.TabPage();
            this.lvArchives = new System.Windows.Forms.ListView();
            this.tpOthers = new System.Windows.Forms.TabPage();
            this.lvOthers = new System.Windows.Forms.ListView();
            this.pnlPaging = new System.Windows.Forms.FlowLayoutPanel();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dlgExportFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.tabFiles.SuspendLayout();
            this.tpPhotos.SuspendLayout();
            this.tpVideos.SuspendLayout();
            this.tpAudios.SuspendLayout();
            this.tpDocuments.SuspendLayout();
            this.tpArchives.SuspendLayout();
            this.tpOthers.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(12, 12);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 0;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(93, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // tabFiles
            // 
            this.tabFiles.Controls.Add(this.tpPhotos);
            this.tabFiles.Controls.Add(this.tpVideos);
            this.tabFiles.Controls.Add(this.tpAudios);
            this.tabFiles.Controls.Add(this.tpDocuments);
            this.tabFiles.Controls.Add(this.tpArchives);
            this.tabFiles.Controls.Add(this.tpOthers);
            this.tabFiles.Location = new System.Drawing.Point(12, 41);
            this.tabFiles.Name = "tabFiles";
            this.tabFiles.SelectedIndex = 0;
            this.tabFiles.Size = new System.Drawing.Size(616, 330);
            this.tabFiles.TabIndex = 2;
            // 
            // tpPhotos
            // 
            this.tpPhotos.Controls.Add(this.lvPhotos);
            this.tpPhotos.Location = new System.Drawing.Point(4, 22);
            this.tpPhotos.Name = "tpPhotos";
            this.tpPhotos.Size = new System.Drawing.Size(608, 304);
            this.tpPhotos.TabIndex = 0;
            this.tpPhotos.Text = "Photos";
            this.tpPhotos.UseVisualStyleBackColor = true;
            // 
            // lvPhotos
            // 
            this.lvPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPhotos.Name = "lvPhotos";
            this.lvPhotos.TabIndex = 0;
            this.lvPhotos.View = System.Windows.Forms.View.List;
            // 
            // tpVideos
            // 
            this.tpVideos.Controls.Add(this.lvVideos);
            this.tpVideos.Location = new System.Drawing.Point(4, 22);
            this.tpVideos.Name = "tpVideos";
            this.tpVideos.Size = new System.Drawing.Size(608, 304);
            this.tpVideos.TabIndex = 1;
            this.tpVideos.Text = "Videos";
            this.tpVideos.UseVisualStyleBackColor = true;
            // 
            // lvVideos
            // 
            this.lvVideos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVideos.Name = "lvVideos";
            this.lvVideos.TabIndex = 0;
            this.lvVideos.View = System.Windows.Forms.View.List;
            // 
            // tpAudios
            // 
            this.tpAudios.Controls.Add(this.lvAudios);
            this.tpAudios.Location = new System.Drawing.Point(4, 22);
            this.tpAudios.Name = "tpAudios";
            this.tpAudios.Size = new System.Drawing.Size(608, 304);
            this.tpAudios.TabIndex = 2;
            this.tpAudios.Text = "Audios";
            this.tpAudios.UseVisualStyleBackColor = true;
            // 
            // lvAudios
            // 
            this.lvAudios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAudios.Name = "lvAudios";
            this.lvAudios.TabIndex = 0;
            this.lvAudios.View = System.Windows.Forms.View.List;
            // 
            // tpDocuments
            // 
            this.tpDocuments.Controls.Add(this.lvDocuments);
            this.tpDocuments.Location = new System.Drawing.Point(4, 22);
            this.tpDocuments.Name = "tpDocuments";
            this.tpDocuments.Size = new System.Drawing.Size(608, 304);
            this.tpDocuments.TabIndex = 3;
            this.tpDocuments.Text = "Documents";
            this.tpDocuments.UseVisualStyleBackColor = true;
            // 
            // lvDocuments
            // 
            this.lvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDocuments.Name = "lvDocuments";
            this.lvDocuments.TabIndex = 0;
            this.lvDocuments.View = System.Windows.Forms.View.List;
            // 
            // tpArchives
            // 
            this.tpArchives.Controls.Add(this.lvArchives);
            this.tpArchives.Location = new System.Drawing.Point(4, 22);
            this.tpArchives.Name = "tpArchives";
            this.tpArchives.Size = new System.Drawing.Size(608, 304);
            this.tpArchives.TabIndex = 4;
            this.tpArchives.Text = "Archives";
            this.tpArchives.UseVisualStyleBackColor = true;
            // 
            // lvArchives
            // 
            this.lvArchives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvArchives.Name = "lvArchives";
            this.lvArchives.TabIndex = 0;
            this.lvArchives.View = System.Windows.Forms.View.List;
            // 
            // tpOthers
            // 
            this.tpOthers.Controls.Add(this.lvOthers);
            this.tpOthers.Location = new System.Drawing.Point(4, 22);
            this.tpOthers.Name = "tpOthers";
            this.tpOthers.Size = new System.Drawing.Size(608, 304);
            this.tpOthers.TabIndex = 5;
            this.tpOthers.Text = "Others";
            this.tpOthers.UseVisualStyleBackColor = true;
            // 
            // lvOthers
            // 
            this.lvOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvOthers.Name = "lvOthers";
            this.lvOthers.TabIndex = 0;
            this.lvOthers.View = System.Windows.Forms.View.List;
            // 
            // pnlPaging
            // 
            this.pnlPaging.Location = new System.Drawing.Point(12, 377);
            this.pnlPaging.Name = "pnlPaging";
            this.pnlPaging.Size = new System.Drawing.Size(616, 24);
            this.pnlPaging.TabIndex = 3;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(12, 407);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(616, 20);
            this.pbStatus.Step = 10;
            this.pbStatus.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 435);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 5;
            // 
            // frmLoadData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.pnlPaging);
            this.Controls.Add(this.tabFiles);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnScan);
            this.MaximizeBox = false;
            this.Name = "frmLoadData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SD Card Data Recovery PRO ER-241";
            this.tabFiles.ResumeLayout(false);
            this.tpPhotos.ResumeLayout(false);
            this.tpVideos.ResumeLayout(false);
            this.tpAudios.ResumeLayout(false);
            this.tpDocuments.ResumeLayout(false);
            this.tpArchives.ResumeLayout(false);
            this.tpOthers.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Button btnExport;
        private PritaRel.Class.DoubleBufferedTabControl tabFiles;
        private System.Windows.Forms.TabPage tpPhotos;
        private System.Windows.Forms.TabPage tpVideos;
        private System.Windows.Forms.TabPage tpAudios;
        private System.Windows.Forms.TabPage tpDocuments;
        private System.Windows.Forms.TabPage tpArchives;
        private System.Windows.Forms.TabPage tpOthers;
        private System.Windows.Forms.ListView lvPhotos;
        private System.Windows.Forms.ListView lvVideos;
        private System.Windows.Forms.ListView lvAudios;
        private System.Windows.Forms.ListView lvDocuments;
        private System.Windows.Forms.ListView lvArchives;
        private System.Windows.Forms.ListView lvOthers;
        private System.Windows.Forms.FlowLayoutPanel pnlPaging;
        private System.Windows.Forms.ProgressBar pbStatus;
        private System.Windows.Forms.Label lblStatus;
        internal System.Windows.Forms.FolderBrowserDialog dlgExportFolder;
    }
}
