using System.Drawing;
using System.Windows.Forms;


namespace PritaRel
{
	public partial class frmMainForm : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainForm));
			this.txtProductStatus = new TextBox();
			this.Label1 = new Label();
			this.lblDaysRemaining = new Label();
			this.Label2 = new Label();
			this.btnUpgrade = new Button();
			this.btnContinue = new Button();
			this.btnBuyNow = new Button();
			this.SuspendLayout();
			//
			//txtProductStatus
			//
			this.txtProductStatus.BorderStyle = BorderStyle.None;
			this.txtProductStatus.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtProductStatus.ForeColor = Color.Black;
			this.txtProductStatus.Location = new Point(15, 174);
			this.txtProductStatus.Multiline = true;
			this.txtProductStatus.Name = "txtProductStatus";
			this.txtProductStatus.ReadOnly = true;
			this.txtProductStatus.Size = new Size(325, 36);
			this.txtProductStatus.TabIndex = 21;
			//
			//Label1
			//
			this.Label1.Font = new Font("Calibri", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label1.Location = new Point(12, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(395, 122);
			this.Label1.TabIndex = 20;
			this.Label1.Text = resources.GetString("Label1.Text");
			//
			//lblDaysRemaining
			//
			this.lblDaysRemaining.AutoSize = true;
			this.lblDaysRemaining.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDaysRemaining.Location = new Point(13, 130);
			this.lblDaysRemaining.Name = "lblDaysRemaining";
			this.lblDaysRemaining.Size = new Size(225, 16);
			this.lblDaysRemaining.TabIndex = 19;
			this.lblDaysRemaining.Text = "Trail period :10 Days remaining";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Label2.Location = new Point(11, 158);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(116, 16);
			this.Label2.TabIndex = 18;
			this.Label2.Text = "Product Status: ";
			//
			//btnUpgrade
			//
			this.btnUpgrade.Location = new Point(202, 227);
			this.btnUpgrade.Name = "btnUpgrade";
			this.btnUpgrade.Size = new Size(124, 31);
			this.btnUpgrade.TabIndex = 16;
			this.btnUpgrade.Tag = "upgrade";
			this.btnUpgrade.Text = "Upgrade to full version";
			this.btnUpgrade.UseVisualStyleBackColor = true;
			this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
			//
			//btnContinue
			//
			this.btnContinue.Location = new Point(15, 227);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new Size(181, 31);
			this.btnContinue.TabIndex = 17;
			this.btnContinue.Tag = "continue";
			this.btnContinue.Text = "Continue with Trial";
			this.btnContinue.UseVisualStyleBackColor = true;
			this.btnContinue.Click += new System.EventHandler(this.btnUpgrade_Click);
			//
			//btnBuyNow
			//
			this.btnBuyNow.Location = new Point(332, 227);
			this.btnBuyNow.Name = "btnBuyNow";
			this.btnBuyNow.Size = new Size(75, 31);
			this.btnBuyNow.TabIndex = 22;
			this.btnBuyNow.Text = "Buy Now";
			this.btnBuyNow.UseVisualStyleBackColor = true;
			this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
			//
			//frmMainForm
			//
			this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new Size(427, 273);
			this.Controls.Add(this.btnBuyNow);
			this.Controls.Add(this.txtProductStatus);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.lblDaysRemaining);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.btnUpgrade);
			this.Controls.Add(this.btnContinue);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ER-241 SD Card Data Recovery PRO";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private TextBox txtProductStatus;
		internal Label Label1;
		internal Label lblDaysRemaining;
		internal Label Label2;
		internal Button btnUpgrade;
		internal Button btnContinue;
		private Button btnBuyNow;
	}
}
