namespace PritaRel
{
	partial class frmReActivationForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReActivationForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnReactivate = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtConfirmNewPwd = new System.Windows.Forms.TextBox();
			this.txtNewPwd = new System.Windows.Forms.TextBox();
			this.txtCurrentPwd = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblActivationCode = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnCancel.Location = new System.Drawing.Point(282, 213);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(62, 21);
			this.btnCancel.TabIndex = 33;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnReactivate
			// 
			this.btnReactivate.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnReactivate.Location = new System.Drawing.Point(173, 213);
			this.btnReactivate.Margin = new System.Windows.Forms.Padding(2);
			this.btnReactivate.Name = "btnReactivate";
			this.btnReactivate.Size = new System.Drawing.Size(94, 21);
			this.btnReactivate.TabIndex = 34;
			this.btnReactivate.Text = "Re-Activate";
			this.btnReactivate.UseVisualStyleBackColor = true;
			this.btnReactivate.Click += new System.EventHandler(this.btnReactivate_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 174);
			this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(114, 13);
			this.label4.TabIndex = 32;
			this.label4.Text = "Confirm new Password";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 150);
			this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(140, 13);
			this.label3.TabIndex = 31;
			this.label3.Text = "New (never-used) Password";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 109);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 13);
			this.label2.TabIndex = 30;
			this.label2.Text = "Current Password";
			// 
			// txtConfirmNewPwd
			// 
			this.txtConfirmNewPwd.Location = new System.Drawing.Point(173, 172);
			this.txtConfirmNewPwd.Margin = new System.Windows.Forms.Padding(2);
			this.txtConfirmNewPwd.MaxLength = 50;
			this.txtConfirmNewPwd.Name = "txtConfirmNewPwd";
			this.txtConfirmNewPwd.Size = new System.Drawing.Size(171, 20);
			this.txtConfirmNewPwd.TabIndex = 29;
			this.txtConfirmNewPwd.UseSystemPasswordChar = true;
			// 
			// txtNewPwd
			// 
			this.txtNewPwd.Location = new System.Drawing.Point(173, 148);
			this.txtNewPwd.Margin = new System.Windows.Forms.Padding(2);
			this.txtNewPwd.MaxLength = 50;
			this.txtNewPwd.Name = "txtNewPwd";
			this.txtNewPwd.Size = new System.Drawing.Size(171, 20);
			this.txtNewPwd.TabIndex = 28;
			this.txtNewPwd.UseSystemPasswordChar = true;
			// 
			// txtCurrentPwd
			// 
			this.txtCurrentPwd.AllowDrop = true;
			this.txtCurrentPwd.Location = new System.Drawing.Point(173, 106);
			this.txtCurrentPwd.Margin = new System.Windows.Forms.Padding(2);
			this.txtCurrentPwd.MaxLength = 50;
			this.txtCurrentPwd.Name = "txtCurrentPwd";
			this.txtCurrentPwd.Size = new System.Drawing.Size(171, 20);
			this.txtCurrentPwd.TabIndex = 27;
			this.txtCurrentPwd.UseSystemPasswordChar = true;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(30, 59);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(323, 50);
			this.label1.TabIndex = 26;
			this.label1.Text = "This code has already been activated and must be re-activated. Please enter your c" +
				"urrent password and a new and never-used password to re-activate";
			// 
			// lblActivationCode
			// 
			this.lblActivationCode.AutoSize = true;
			this.lblActivationCode.Location = new System.Drawing.Point(33, 32);
			this.lblActivationCode.Name = "lblActivationCode";
			this.lblActivationCode.Size = new System.Drawing.Size(112, 13);
			this.lblActivationCode.TabIndex = 24;
			this.lblActivationCode.Text = "Your activation Code :";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(30, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(134, 13);
			this.label5.TabIndex = 25;
			this.label5.Text = "Your activation Code :";
			// 
			// frmReActivationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(385, 273);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnReactivate);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtConfirmNewPwd);
			this.Controls.Add(this.txtNewPwd);
			this.Controls.Add(this.txtCurrentPwd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblActivationCode);
			this.Controls.Add(this.label5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReActivationForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Re - Activation form";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnReactivate;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtConfirmNewPwd;
		public System.Windows.Forms.TextBox txtNewPwd;
		public System.Windows.Forms.TextBox txtCurrentPwd;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label lblActivationCode;
		public System.Windows.Forms.Label label5;

	}
}
