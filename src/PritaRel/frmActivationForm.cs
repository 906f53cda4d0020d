/*
 * Shows a given activation code and collects a password and e-mail address.
 */
using System.Windows.Forms;

namespace PritaRel
{
	public partial class frmActivationForm : Form
	{
		public frmActivationForm(string strActivationCode)
		{
			InitializeComponent();
			lblActivationCode.Text = strActivationCode;
		}
	}
}
