/*
 * Dialog whose public text box returns the activation code the user typed.
 */
using System.Windows.Forms;

namespace PritaRel
{
	public partial class frmActivationCode : Form
	{
		public frmActivationCode()
		{
			InitializeComponent();
		}
	}
}
