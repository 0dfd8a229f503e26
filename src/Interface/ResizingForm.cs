using System;
using System.Drawing;
using System.Windows.Forms;

namespace TinyNotepad.Interface
{
	/// <summary>
	/// A plain, sizable stand-in for the borderless editor, which cannot be resized by its edges.
	/// 'Im done' copies this window's size and place to the editor.
	/// </summary>
	public partial class ResizingForm : Form
	{
		private MainForm form;

		public ResizingForm(MainForm form)
		{
			InitializeComponent();

			this.form = form;
		}

		private void doneButton_Click(object sender, EventArgs e)
		{
			this.form.Size = this.Size;
			this.form.Location = this.Location;

			this.Close();
		}

		private void ResizingForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// However this window closes, the editor and its shadow come back, the shadow framing
			// the editor's size.
			this.form.Shadower.Size = new Size(this.form.Width + 20, this.form.Height + 20);
			this.form.Shadower.Show();
			this.form.Show();
		}
	}
}
