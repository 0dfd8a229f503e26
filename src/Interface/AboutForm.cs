/*
 * Fills the about window's labels with the application's product name and version.
 */
using System.Windows.Forms;

namespace TinyNotepad.Interface
{
	public partial class AboutForm : Form
	{
		public AboutForm()
		{
			InitializeComponent();

			this.nameLabel.Text = Application.ProductName;
			this.versionLabel.Text = "version " + Application.ProductVersion;
		}
	}
}
