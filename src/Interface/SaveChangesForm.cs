using System.Windows.Forms;

namespace TinyNotepad.Interface
{
	/// <summary>
	/// Asks whether to save the changed text. The answer is the DialogResult of the clicked
	/// button: Yes, No, or Cancel (also Escape).
	/// </summary>
	public partial class SaveChangesForm : Form
	{
		public SaveChangesForm()
		{
			InitializeComponent();
		}
	}
}
