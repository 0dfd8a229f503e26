using System;
using System.Windows.Forms;

namespace TinyNotepad
{
	static class Program
	{
		/// <summary>
		/// Shows the shadow, then runs the editor in front of it. Closing the editor closes the
		/// shadow too and ends the program.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			MainWindow shadower = new MainWindow();
			MainForm form = new MainForm(shadower);
			shadower.Show();
			Application.Run(form);
		}
	}
}
