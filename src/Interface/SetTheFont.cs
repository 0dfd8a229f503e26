using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TinyNotepad.Interface
{
	/// <summary>
	/// Lets the user pick a font family and size for the text area. 'set' applies them, 'cancel'
	/// or Escape closes with the font unchanged.
	/// </summary>
	public partial class SetTheFont : Form
	{
		private RichTextBox area;

		public SetTheFont(RichTextBox area)
		{
			InitializeComponent();

			this.area = area;

			// Some platforms list a family once for each of its styles.
			this.fontList.Items.AddRange(FontFamily.Families.Select(family => family.Name).Distinct().ToArray());

			this.fontList.SelectedItem = area.Font.FontFamily.Name;
			this.sizeBox.Value = (decimal)area.Font.Size;
		}

		private void setButton_Click(object sender, EventArgs e)
		{
			// The button's DialogResult closes the form afterwards.
			this.area.Font = new Font(this.fontList.Text, (float)this.sizeBox.Value);
		}
	}
}
