/*
 * Starts the app by running the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace PritaRel
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmMainForm());
		}
	}
}
