/*
 * Dialog that shows an activation code and asks for the current password and a new one typed
 * twice.
 */
using System;
using System.Windows.Forms;

namespace PritaRel
{
	public partial class frmReActivationForm : Form
	{
		public frmReActivationForm(string strActivationCode)
		{
			InitializeComponent();
			lblActivationCode.Text = strActivationCode;
		}

		private void btnReactivate_Click(object sender, EventArgs e)
		{
			// The designer gives this button DialogResult.OK, so resetting to None keeps the
			// dialog open when a check fails.
			DialogResult = DialogResult.None;
			if (txtCurrentPwd.Text == "" || txtNewPwd.Text == "" || txtConfirmNewPwd.Text == "")
				MessageBox.Show("Please verify all the fields");
			else if (txtNewPwd.Text != txtConfirmNewPwd.Text)
				MessageBox.Show("Password and confirm password doesn't matches");
			else
				DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
