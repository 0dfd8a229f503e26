/*
 * Drives the main editor through the Editor helper and checks what a user would see: showing and
 * closing with the shadow, opening the file named in the activation data, sliding panels, moving
 * and hiding, word wrap, clipboard, undo and help. Each test builds a fresh Editor in a using
 * block, and its Dispose clears the unsaved-change flag before closing the form. Tests that open a
 * modal dialog register a WhenShown action before the click, because ShowDialog returns only once
 * the dialog closes, and the helper's timer acts on the dialog from inside that modal loop.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TinyNotepad.Controller;
using TinyNotepad.Interface;
using Xunit;

namespace TinyNotepad.Tests
{
	public class EditorTests
	{
		[Fact]
		public void StartsFramedByItsShadowAndClosesWithIt()
		{
			using (Editor editor = new Editor())
			{
				Assert.True(editor.Form.Visible);
				Assert.True(editor.Shadow.Visible);
				// The shadow frames the form by 10 pixels on each side, so a form at (100, 100)
				// sized 600 by 400 gives a shadow at (90, 90) sized 620 by 420.
				Assert.Equal(Rectangle.Inflate(editor.Form.Bounds, 10, 10), editor.Shadow.Bounds);

				editor.Click("closeButton");

				// Dispose of the helper then returns early, because the form is already disposed.
				Assert.True(editor.Form.IsDisposed);
				Assert.True(editor.Shadow.IsDisposed);
			}
		}

		[Fact]
		public void StartsWithTheFileItIsGivenOrEmptyWhenThereIsNone()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "given text");
			try
			{
				// The activation data must be set before the Editor is built, because the form
				// reads it while it is being constructed.
				Editor.StartWith(new[] { path });
				using (Editor editor = new Editor())
				{
					Assert.Equal("given text", editor.Area.Text);
					Assert.Equal(path, FileControl.LoadedFile);
					// Loading a file does not count as a change.
					Assert.False(FileControl.ChangedSinceLastSave);
				}

				// A path that does not exist and an empty argument list both behave like a plain
				// start, with an empty area and no loaded file.
				foreach (string[] activationData in new[] { new[] { path + ".missing" }, new string[0] })
				{
					Editor.StartWith(activationData);
					using (Editor editor = new Editor())
					{
						Assert.True(editor.Form.Visible);
						Assert.Equal("", editor.Area.Text);
						Assert.Null(FileControl.LoadedFile);
					}
				}
			}
			finally
			{
				// Clearing the activation data in finally means later tests start with no file,
				// even if an assertion here fails.
				Editor.StartWith(null);
				File.Delete(path);
			}
		}

		[Fact]
		public void PanelsSlideInAndOut()
		{
			using (Editor editor = new Editor())
			{
				Panel settings = editor.Find<Panel>("settingsPanel");
				Panel context = editor.Find<Panel>("contextPanel");
				Panel find = editor.Find<Panel>("findPanel");

				// Ctrl+T brings the settings panel down to a top of 30, and the settings button
				// sends it back up to -290, above the form.
				Editor.Press(editor.Area, Keys.Control | Keys.T);
				Editor.Until(() => settings.Top == 30);
				editor.Click("settingsButton");
				Editor.Until(() => settings.Top == -290);

				MouseEventArgs rightClick = new MouseEventArgs(MouseButtons.Right, 1, 100, 100, 0);
				// The right click is raised as MouseDown and then MouseClick; the context panel
				// stops 60 pixels above the form's bottom edge, and a left click sends it back
				// below.
				Editor.Raise(editor.Area, "OnMouseDown", rightClick);
				Editor.Raise(editor.Area, "OnMouseClick", rightClick);
				Editor.Until(() => context.Top == editor.Form.Height - 60);
				Editor.Raise(editor.Area, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
				Editor.Until(() => context.Top >= editor.Form.Height);

				// F3 slides the find panel in flush with the right edge, and Ctrl+F sends it 10
				// pixels past that edge.
				Editor.Press(editor.Area, Keys.F3);
				Editor.Until(() => find.Right == editor.Form.Width);
				Editor.Press(editor.Area, Keys.Control | Keys.F);
				Editor.Until(() => find.Left == editor.Form.Width + 10);
			}
		}

		[Fact]
		public void MovesMaximizesAndMinimizesWithItsShadow()
		{
			using (Editor editor = new Editor())
			{
				Panel topPanel = editor.Find<Panel>("topPanel");
				Editor.Raise(topPanel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 10, 0));
				// Drag trace: the mouse is pressed at (50, 10) within the panel and the cursor
				// moves to (400, 300), so the form lands at (350, 290) and its shadow 10 pixels
				// further out.
				Cursor.Position = new Point(400, 300);
				Editor.Raise(topPanel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 50, 10, 0));
				Assert.Equal(new Point(350, 290), editor.Form.Location);
				Assert.Equal(new Point(340, 280), editor.Shadow.Location);

				// Without a window manager the window states do not change; the shadow still hides.
				Editor.Press(editor.Area, Keys.F11);
				Assert.False(editor.Shadow.Visible);
				editor.Shadow.Show();

				// Ctrl+M moves the form to the bottom of the working area or below it, and the
				// shadow hides.
				Editor.Press(editor.Area, Keys.Control | Keys.M);
				Editor.Until(() => !editor.Shadow.Visible);
				Assert.True(editor.Form.Top >= SystemInformation.WorkingArea.Height);
			}
		}

		[Fact]
		public void TogglesWordWrap()
		{
			using (Editor editor = new Editor())
			{
				Button wordWrap = editor.Find<Button>("activateWordWrapButton");

				wordWrap.PerformClick();
				Assert.True(editor.Area.WordWrap);
				// The button label names the action that the next click will take.
				Assert.Equal("deactivate word wrap", wordWrap.Text);

				wordWrap.PerformClick();
				Assert.False(editor.Area.WordWrap);
				Assert.Equal("activate word wrap", wordWrap.Text);
			}
		}

		[Fact]
		public void CutsCopiesAndPastesAtTheEnd()
		{
			using (Editor editor = new Editor())
			{
				editor.Area.Text = "hello world";
				editor.Area.Select(0, 5);

				editor.Click("copyButton");
				Assert.Equal("hello", Clipboard.GetText());

				editor.Click("cutButton");
				Assert.Equal(" world", editor.Area.Text);

				// The caret is at 0 after the cut, but paste appends at the end, so the result is
				// " worldhello"; Ctrl+V does the same.
				editor.Click("pasteButton");
				Assert.Equal(" worldhello", editor.Area.Text);
				Editor.Press(editor.Area, Keys.Control | Keys.V);
				Assert.Equal(" worldhellohello", editor.Area.Text);
			}
		}

		[Fact]
		public void UndoesAndRedoes()
		{
			using (Editor editor = new Editor())
			{
				// Setting SelectedText inserts the text as an undoable edit.
				editor.Area.SelectedText = "typed";

				editor.Click("undoButton");
				Assert.Equal("", editor.Area.Text);

				editor.Click("redoButton");
				Assert.Equal("typed", editor.Area.Text);
			}
		}

		[Fact]
		public void HelpShowsBothTopics()
		{
			using (Editor editor = new Editor())
			{
				string gettingStarted = null, extraTools = null;
				Editor.WhenShown<HelpForm>(help =>
				{
					RichTextBox text = Editor.Find<RichTextBox>(help, "textArea");
					Editor.Find<Button>(help, "gettingStartedButton").PerformClick();
					gettingStarted = text.Text;
					Editor.Find<Button>(help, "extraToolsButton").PerformClick();
					extraTools = text.Text;
					Editor.Find<Button>(help, "closeButton").PerformClick();
				});
				editor.Click("helpButton");

				Assert.StartsWith("-->> Creating a file", gettingStarted);
				Assert.StartsWith("-->> Toggle word wrap option", extraTools);

				// F1 also opens help; Press returns only after the modal loop ends, and by then
				// the flag has been set.
				bool shownByF1 = false;
				Editor.WhenShown<HelpForm>(help => { shownByF1 = true; help.Close(); });
				Editor.Press(editor.Area, Keys.F1);
				Assert.True(shownByF1);
			}
		}
	}
}
