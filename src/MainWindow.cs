using System.Windows.Forms;

namespace TinyNotepad
{
	/// <summary>
	/// The shadow behind the borderless editor: a dark, half-transparent window that frames the
	/// editor 10 pixels on every side. MainForm moves it along with itself and hides it while
	/// minimized or maximized.
	/// </summary>
	public partial class MainWindow : Form
	{
		public MainWindow()
		{
			InitializeComponent();
		}
	}
}
