/*
 * Drives the editor through its own buttons and keys and checks file handling, search and saved
 * preferences. Assertions read FileControl's static state, the text area and real files under the
 * temp folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TinyNotepad.Controller;
using TinyNotepad.Interface;
using Xunit;

namespace TinyNotepad.Tests
{
	public class ControllerTests
	{
		/// <summary>
		/// A fresh GUID name means each call gets a file no earlier run has written.
		/// </summary>
		static string NewPath()
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		}

		[Fact]
		public void SavesAsThenOverwritesStartsNewAndOpensBack()
		{
			string path = NewPath();
			using (Editor editor = new Editor())
			{
				editor.Area.Text = "first";
				Editor.ChooseFile(path);
				editor.Click("saveButton");
				Assert.Equal(path, FileControl.LoadedFile);
				Assert.Equal("first", File.ReadAllText(path));
				Assert.False(FileControl.ChangedSinceLastSave);

				editor.Area.Text = "second";
				// LoadedFile now holds path, so this save overwrites it without showing a dialog.
				Editor.Press(editor.Area, Keys.Control | Keys.S);
				Assert.Equal("second", File.ReadAllText(path));

				editor.Click("newButton");
				Assert.Equal("", editor.Area.Text);
				Assert.Null(FileControl.LoadedFile);
				Assert.False(FileControl.ChangedSinceLastSave);

				Editor.ChooseFile(path);
				editor.Click("openButton");
				Assert.Equal("second", editor.Area.Text);
				Assert.Equal(path, FileControl.LoadedFile);
				Assert.False(FileControl.ChangedSinceLastSave);
			}
		}

		[Fact]
		public void AsksBeforeReplacingOrClosingChangedText()
		{
			string path = NewPath();
			using (Editor editor = new Editor())
			{
				editor.Area.Text = "draft";
				// Cancel makes ClossingTheForm return true, so the text is neither cleared nor
				// replaced.
				Editor.WhenShown<SaveChangesForm>(question => Editor.Find<Button>(question, "cancelButton").PerformClick());
				editor.Click("newButton");
				Assert.Equal("draft", editor.Area.Text);

				Editor.WhenShown<SaveChangesForm>(question => Editor.Find<Button>(question, "noButton").PerformClick());
				editor.Click("newButton");
				Assert.Equal("", editor.Area.Text);

				editor.Area.Text = "kept";
				// With a loaded path, yes saves straight to it, so no save dialog needs answering
				// before the editor closes.
				FileControl.LoadedFile = path;
				Editor.WhenShown<SaveChangesForm>(question => Editor.Find<Button>(question, "yesButton").PerformClick());
				editor.Click("closeButton");
				Assert.Equal("kept", File.ReadAllText(path));
				Assert.True(editor.Form.IsDisposed);
			}
		}

		[Fact]
		public void FindStepsThroughTheMatchesThenStartsAgainAtTheTop()
		{
			using (Editor editor = new Editor())
			{
				TextBox searchBox = editor.Find<TextBox>("searchBox");
				editor.Area.Text = "one two one two one";

				// The search box is still empty, so nothing is selected.
				editor.Click("searchNowButton");
				Assert.Equal(0, editor.Area.SelectionLength);

				searchBox.Text = "one";
				editor.Click("searchNowButton");
				Assert.Equal(0, editor.Area.SelectionStart);
				Assert.Equal("one", editor.Area.SelectedText);
				// The match at 0 returned 3, so this search finds the second "one" at 8 and
				// returns 11; the next finds 16.
				editor.Click("searchNowButton");
				Assert.Equal(8, editor.Area.SelectionStart);
				Editor.Press(searchBox, Keys.Return);
				Assert.Equal(16, editor.Area.SelectionStart);

				// The text got shorter than where the next search starts.
				editor.Area.Text = "one two";
				// The last match returned 19, past the 7 characters left, so the search restarts
				// at 0.
				editor.Click("searchNowButton");
				Assert.Equal(0, editor.Area.SelectionStart);
				editor.Area.Select(5, 0);
				// From 3 there is no further "one", so nothing is selected, the caret stays at 5
				// and FindText returns 0.
				editor.Click("searchNowButton");
				Assert.Equal(5, editor.Area.SelectionStart);
				editor.Click("searchNowButton");
				Assert.Equal(0, editor.Area.SelectionStart);
				Assert.Equal("one", editor.Area.SelectedText);
			}
		}

		[Fact]
		public void FontAndSizeComeBackInTheNextEditor()
		{
			Font font = new Font(FontFamily.GenericSerif, 20F);
			Size size;
			using (Editor first = new Editor())
			{
				// Changing width and height in opposite directions keeps a default size from
				// passing by chance.
				size = first.Form.Size + new Size(40, -40);
				first.Area.Font = font;
				first.Form.Size = size;
			}
			using (Editor second = new Editor())
			{
				Assert.Equal(font, second.Area.Font);
				Assert.Equal(size, second.Form.Size);
				// The shadow sits 10 pixels out on every side, 20 wider and taller than the
				// editor.
				Assert.Equal(Rectangle.Inflate(second.Form.Bounds, 10, 10), second.Shadow.Bounds);
			}
		}
	}
}
