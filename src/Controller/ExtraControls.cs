using System.Drawing;
using System.Windows.Forms;

using TinyNotepad.Properties;

namespace TinyNotepad.Controller
{
	/// <summary>
	/// Finding text in the editor, and the preferred font and window size kept between runs.
	/// </summary>
	public static class ExtraControls
	{
		/// <summary>
		/// Selects the next match of the search box's text from start and returns the position
		/// after it, where the next search starts. With no further match it returns 0, so the next
		/// search begins at the top. An empty search box finds nothing and keeps start.
		/// </summary>
		public static int FindText(RichTextBox area, TextBox searchBox, int start)
		{
			if (searchBox.Text.Length == 0)
				return start;

			// The text may have got shorter since the last search.
			if (start > area.TextLength)
				start = 0;

			int index = area.Find(searchBox.Text, start, RichTextBoxFinds.None);
			if (index < 0)
				return 0;

			// Find does not select the match on every platform, so it is selected here, and the
			// area takes the focus so the selection shows.
			area.Select(index, searchBox.Text.Length);
			area.ScrollToCaret();
			area.Focus();

			return index + searchBox.Text.Length;
		}

		/// <summary>
		/// Gives the editor the saved font and size, if any, and fits its shadow around it.
		/// </summary>
		public static void LoadPreferrences(MainForm form)
		{
			if (Settings.Default.PreferredFont != null)
				form.Area.Font = Settings.Default.PreferredFont;

			if (!Settings.Default.WindowSize.IsEmpty)
				form.Size = Settings.Default.WindowSize;

			form.Shadower.Size = new Size(form.Width + 20, form.Height + 20);
		}

		public static void SavePreferrences(MainForm form)
		{
			Settings.Default.PreferredFont = form.Area.Font;
			// The normal size, also when the editor closes maximized or minimized.
			Settings.Default.WindowSize = form.RestoreBounds.Size;
			Settings.Default.Save();
		}
	}
}
