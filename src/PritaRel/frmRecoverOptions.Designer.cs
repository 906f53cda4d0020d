namespace PritaRel
{
	partial class frmRecoverOptions
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecoverOptions));
			this.cmbRecoverDrives = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnRecover = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkSelectAll = new System.Windows.Forms.CheckBox();
			this.chkOthers = new System.Windows.Forms.CheckBox();
			this.chkArchives = new System.Windows.Forms.CheckBox();
			this.chkDocuments = new System.Windows.Forms.CheckBox();
			this.chkAudios = new System.Windows.Forms.CheckBox();
			this.chkVideos = new System.Windows.Forms.CheckBox();
			this.chkPhotos = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbRecoverDrives
			// 
			this.cmbRecoverDrives.FormattingEnabled = true;
			this.cmbRecoverDrives.Location = new System.Drawing.Point(18, 30);
			this.cmbRecoverDrives.Name = "cmbRecoverDrives";
			this.cmbRecoverDrives.Size = new System.Drawing.Size(245, 21);
			this.cmbRecoverDrives.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Select your drive:";
			// 
			// btnRecover
			// 
			this.btnRecover.Location = new System.Drawing.Point(188, 239);
			this.btnRecover.Name = "btnRecover";
			this.btnRecover.Size = new System.Drawing.Size(75, 23);
			this.btnRecover.TabIndex = 2;
			this.btnRecover.Text = "Scan";
			this.btnRecover.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkSelectAll);
			this.groupBox1.Controls.Add(this.chkOthers);
			this.groupBox1.Controls.Add(this.chkArchives);
			this.groupBox1.Controls.Add(this.chkDocuments);
			this.groupBox1.Controls.Add(this.chkAudios);
			this.groupBox1.Controls.Add(this.chkVideos);
			this.groupBox1.Controls.Add(this.chkPhotos);
			this.groupBox1.Location = new System.Drawing.Point(18, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(245, 153);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select file type";
			// 
			// chkSelectAll
			// 
			this.chkSelectAll.AutoSize = true;
			this.chkSelectAll.Location = new System.Drawing.Point(22, 21);
			this.chkSelectAll.Name = "chkSelectAll";
			this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
			this.chkSelectAll.TabIndex = 6;
			this.chkSelectAll.Text = "Select All";
			this.chkSelectAll.UseVisualStyleBackColor = true;
			this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
			// 
			// chkOthers
			// 
			this.chkOthers.AutoSize = true;
			this.chkOthers.Location = new System.Drawing.Point(113, 123);
			this.chkOthers.Name = "chkOthers";
			this.chkOthers.Size = new System.Drawing.Size(57, 17);
			this.chkOthers.TabIndex = 5;
			this.chkOthers.Text = "Others";
			this.chkOthers.UseVisualStyleBackColor = true;
			this.chkOthers.CheckedChanged += new System.EventHandler(this.chkPhotos_CheckedChanged);
			// 
			// chkArchives
			// 
			this.chkArchives.AutoSize = true;
			this.chkArchives.Location = new System.Drawing.Point(24, 123);
			this.chkArchives.Name = "chkArchives";
			this.chkArchives.Size = new System.Drawing.Size(67, 17);
			this.chkArchives.TabIndex = 4;
			this.chkArchives.Text = "Archives";
			this.chkArchives.UseVisualStyleBackColor = true;
			this.chkArchives.CheckedChanged += new System.EventHandler(this.chkPhotos_CheckedChanged);
			// 
			// chkDocuments
			// 
			this.chkDocuments.AutoSize = true;
			this.chkDocuments.Location = new System.Drawing.Point(112, 86);
			this.chkDocuments.Name = "chkDocuments";
			this.chkDocuments.Size = new System.Drawing.Size(80, 17);
			this.chkDocuments.TabIndex = 3;
			this.chkDocuments.Text = "Documents";
			this.chkDocuments.UseVisualStyleBackColor = true;
			this.chkDocuments.CheckedChanged += new System.EventHandler(this.chkPhotos_CheckedChanged);
			// 
			// chkAudios
			// 
			this.chkAudios.AutoSize = true;
			this.chkAudios.Location = new System.Drawing.Point(24, 86);
			this.chkAudios.Name = "chkAudios";
			this.chkAudios.Size = new System.Drawing.Size(58, 17);
			this.chkAudios.TabIndex = 2;
			this.chkAudios.Text = "Audios";
			this.chkAudios.UseVisualStyleBackColor = true;
			this.chkAudios.CheckedChanged += new System.EventHandler(this.chkPhotos_CheckedChanged);
			// 
			// chkVideos
			// 
			this.chkVideos.AutoSize = true;
			this.chkVideos.Location = new System.Drawing.Point(112, 49);
			this.chkVideos.Name = "chkVideos";
			this.chkVideos.Size = new System.Drawing.Size(58, 17);
			this.chkVideos.TabIndex = 1;
			this.chkVideos.Text = "Videos";
			this.chkVideos.UseVisualStyleBackColor = true;
			this.chkVideos.CheckedChanged += new System.EventHandler(this.chkPhotos_CheckedChanged);
			// 
			// chkPhotos
			// 
			this.chkPhotos.AutoSize = true;
			this.chkPhotos.Location = new System.Drawing.Point(23, 49);
			this.chkPhotos.Name = "chkPhotos";
			this.chkPhotos.Size = new System.Drawing.Size(59, 17);
			this.chkPhotos.TabIndex = 0;
			this.chkPhotos.Text = "Photos";
			this.chkPhotos.UseVisualStyleBackColor = true;
			this.chkPhotos.CheckedChanged += new System.EventHandler(this.chkPhotos_CheckedChanged);
			// 
			// frmRecoverOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(287, 282);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnRecover);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbRecoverDrives);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRecoverOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RecoverOptions";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
        
        public System.Windows.Forms.ComboBox cmbRecoverDrives;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRecover;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox chkPhotos;
        public System.Windows.Forms.CheckBox chkVideos;
        public System.Windows.Forms.CheckBox chkAudios;
        public System.Windows.Forms.CheckBox chkDocuments;
        public System.Windows.Forms.CheckBox chkArchives;
        public System.Windows.Forms.CheckBox chkOthers;
        
        public int iSelectionCount = 0;
        private bool isAutoSelect = true;
        private System.Windows.Forms.CheckBox chkSelectAll;

	}
}
