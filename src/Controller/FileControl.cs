using System.Drawing;
using System.Windows.Forms;

using TinyNotepad.Interface;

namespace TinyNotepad.Controller
{
	/// <summary>
	/// New, open and save for the editor's text area, and the question about unsaved changes.
	/// </summary>
	public static class FileControl
	{
		/// <summary>
		/// The path of the open file; null for a new text that was never saved.
		/// </summary>
		public static string LoadedFile { get; set; }

		/// <summary>
		/// Set by every edit; cleared after a load, a save or a new file.
		/// </summary>
		public static bool ChangedSinceLastSave { get; set; }

		// The editor's bounds, so the save question opens over the editor.
		private static Rectangle editorBounds;

		public static void ChangeBounds(Point location, int width, int height)
		{
			editorBounds = new Rectangle(location, new Size(width, height));
		}

		public static void CreateNewFile(RichTextBox area)
		{
			if (ClossingTheForm(area))
				return;

			area.Clear();
			LoadedFile = null;
			ChangedSinceLastSave = false;
		}

		public static void OpenFile(RichTextBox area)
		{
			if (ClossingTheForm(area))
				return;

			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				if (openFileDialog.ShowDialog() != DialogResult.OK)
					return;

				area.LoadFile(openFileDialog.FileName, RichTextBoxStreamType.PlainText);
				LoadedFile = openFileDialog.FileName;
				// LoadFile raises TextChanged, so the flag is cleared after loading.
				ChangedSinceLastSave = false;
			}
		}

		/// <summary>
		/// Overwrites the loaded file, or asks for a path first when there is none. Cancelling
		/// that dialog saves nothing and leaves the text marked as changed.
		/// </summary>
		public static void SaveFile(RichTextBox area)
		{
			if (LoadedFile == null)
			{
				using (SaveFileDialog saveFileDialog = new SaveFileDialog())
				{
					if (saveFileDialog.ShowDialog() != DialogResult.OK)
						return;

					LoadedFile = saveFileDialog.FileName;
				}
			}

			area.SaveFile(LoadedFile, RichTextBoxStreamType.PlainText);
			ChangedSinceLastSave = false;
		}

		/// <summary>
		/// Asks whether to save changed text before it is closed or replaced. True means stop:
		/// the user cancelled, or chose to save and then cancelled the save dialog.
		/// </summary>
		public static bool ClossingTheForm(RichTextBox area)
		{
			if (!ChangedSinceLastSave)
				return false;

			using (SaveChangesForm saveChangesForm = new SaveChangesForm())
			{
				saveChangesForm.Bounds = editorBounds;

				switch (saveChangesForm.ShowDialog())
				{
					case DialogResult.Yes:
						SaveFile(area);
						return ChangedSinceLastSave;
					case DialogResult.No:
						return false;
					default:
						return true;
				}
			}
		}
	}
}
