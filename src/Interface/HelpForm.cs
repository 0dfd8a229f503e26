/*
 * Shows a borderless help window whose visible part is a black band in an otherwise transparent
 * form, with a read-only rich text area holding formatted help for the topic the user picks. The
 * designer paints the form Lime and sets Lime as the transparency key, so only the panels show,
 * and HelpForm_Resize keeps the band full width and centered. Each topic button marks itself as
 * selected, restores the other button's default look, and rebuilds the text from scratch, so the
 * two topics never mix.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TinyNotepad.Interface
{
	public partial class HelpForm : Form
	{
		/// <summary>
		/// Builds the controls and wires the Resize and Click handlers. The text area starts empty
		/// until a topic button is clicked.
		/// </summary>
		public HelpForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stretches the band to the form's width, centers it vertically, then centers the fixed
		/// 600-pixel content panel inside it. For a 1000x800 form the band gets Top (800-400)/2 =
		/// 200 and the content panel gets Left (1000-600)/2 = 200. On a form narrower than 600 the
		/// Left is negative and the content is cropped.
		/// </summary>
		private void HelpForm_Resize(object sender, EventArgs e)
		{
			this.containerPanel.Width = this.Width;
			this.containerPanel.Top = (this.Height - this.containerPanel.Height) / 2;
			this.motherPanel.Left = (this.Width - this.motherPanel.Width) / 2;
		}

		/// <summary>
		/// Moves the selected look onto this button (white, with a light hover colour) and puts the
		/// other button back to the designer's dark hover colour, so the pair shows which topic is
		/// displayed.
		/// </summary>
		private void gettingStartedButton_Click(object sender, EventArgs e)
		{
			this.gettingStartedButton.BackColor = Color.White;
			this.gettingStartedButton.ForeColor = Color.Black;
			this.gettingStartedButton.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;

			this.extraToolsButton.BackColor = Color.Black;
			this.extraToolsButton.ForeColor = Color.White;
			this.extraToolsButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64,64,64);

			// Clearing leaves the caret in an empty box, and each SelectionColor set at the caret
			// colours the text that the next AppendText inserts, giving red headings and black
			// bodies.
			this.textArea.Clear();
			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Creating a file");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText("\n\tTo create a new, right click anywhere in the text area. " +
				"A small toolbar will appear in the bottom, now click the page-like button. If " +
				"you have modified the currently opened file, the application will ask you if " +
				"you want to save the changes you have made to the file.\n\tYou can also try this " +
				"key combination: CTRL + N\n\n");

			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Opening a file");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText("\n\tTo open an existing file, right click anywhere in the text area. " +
				"A small toolbar will appear in the bottom, now click the folder-like button. If " +
				"you have modified the currently opened file, the application will ask you if " +
				"you want to save the changes you have made to the file.\n\tYou can also try this " +
				"key combination: CTRL + O\n\n");

			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Saving a file");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText("\n\tTo save your work, right click anywhere in the text area. " +
				"A small toolbar will appear in the bottom, now click the diskette button. If " +
				"the file was never saved, a save as dialog will show. If it was already saved " +
				"with a filename, it will automatically overwrite the old file.\n\tYou can also " +
				"try this key combination: CTRL + S\n\n");

			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Finding a word in the file");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText("\n\tTo find a word in the file, right click anywhere in the text area. " +
				"A small toolbar will appear in the bottom, now click the page-with-a-magnifier button. " +
				"A small box, containing a magnifier-button and an area where you can encode the word, " +
				"will show up. Encode the word you wish to find, then click the magnifier button. Clicking " +
				"this button again, finds the next instance of the encoded word.\n\t" +
				"You can also try this key combination: CTRL + F\n\n");
		}

		/// <summary>
		/// Works like gettingStartedButton_Click with the roles of the two buttons swapped and a
		/// different set of topics.
		/// </summary>
		private void extraToolsButton_Click(object sender, EventArgs e)
		{
			this.extraToolsButton.BackColor = Color.White;
			this.extraToolsButton.ForeColor = Color.Black;
			this.extraToolsButton.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;

			this.gettingStartedButton.BackColor = Color.Black;
			this.gettingStartedButton.ForeColor = Color.White;
			this.gettingStartedButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);

			this.textArea.Clear();
			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Toggle word wrap option");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText("\n\tTo toggle the word wrap option from on-to-off or vise-versa. Click the gear-like " +
				"button on the upper-left corner of the window. A menu will appear, now click the activate/deactivate word " +
				"wrap button.\n\n");

			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Setting the preferred font");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText("\n\tTo set your own preferred font. Click the the gear-like button on the upper-left " +
				"corner of the window. A menu will appear, now click the 'set the font' button.\n\n");

			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Resizing the window");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText("\n\tSince this application don't have any borders, it's impossible to resize it, since " +
				"your mouse can't drag the shadow. ;) Click the gear-like button on the upper-left corner of the window. A menu " +
				"will appear, now click the 'resize window' button. A dummy window will appear, resize this window then click the " +
				"'Im done' button. The size of this window will be coppied to the Main Window.\n\n");

			this.textArea.SelectionColor = Color.Red;
			this.textArea.AppendText("-->> Little tip: ");
			this.textArea.SelectionColor = Color.Black;
			this.textArea.AppendText(" Double-clicking on the title bar minimizes the window. :D\n\n");
		}

		/// <summary>
		/// The button is also the form's CancelButton, so pressing Escape runs this handler as
		/// well.
		/// </summary>
		private void closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
