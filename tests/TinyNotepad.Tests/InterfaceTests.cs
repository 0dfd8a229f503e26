/*
 * Checks the dialogs opened by the editor's buttons: the font dialog sets the area's font, the
 * resizing form hands its bounds to the editor and its shadow, and the about box shows the name
 * and version. The font and about dialogs are modal and are handled by WhenShown actions
 * registered before the click. The resizing form is found among the open forms instead, since the
 * click returns while it is still open and the editor is hidden.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TinyNotepad.Interface;
using Xunit;

namespace TinyNotepad.Tests
{
	public class InterfaceTests
	{
		[Fact]
		public void SetGivesTheAreaTheChosenFont()
		{
			using (Editor editor = new Editor())
			{
				object chosenAtFirst = null;
				Editor.WhenShown<SetTheFont>(dialog =>
				{
					ListBox fontList = Editor.Find<ListBox>(dialog, "fontList");
					chosenAtFirst = fontList.SelectedItem;
					fontList.SelectedItem = FontFamily.GenericMonospace.Name;
					Editor.Find<NumericUpDown>(dialog, "sizeBox").Value = 20;
					Editor.Find<Button>(dialog, "setButton").PerformClick();
				});
				string before = editor.Area.Font.FontFamily.Name;
				editor.Click("setTheFontButton");

				// The font list starts with the area's current family selected.
				Assert.Equal(before, chosenAtFirst);
				Assert.Equal(FontFamily.GenericMonospace.Name, editor.Area.Font.FontFamily.Name);
				Assert.Equal(20F, editor.Area.Font.Size);
			}
		}

		[Fact]
		public void ImDoneGivesTheEditorTheResizedBounds()
		{
			using (Editor editor = new Editor())
			{
				editor.Click("resizeWindowButton");
				Assert.False(editor.Form.Visible);
				Assert.False(editor.Shadow.Visible);

				ResizingForm resizing = Application.OpenForms.OfType<ResizingForm>().Single();
				Rectangle bounds = new Rectangle(50, 60, 800, 700);
				resizing.Bounds = bounds;
				Editor.Find<Button>(resizing, "doneButton").PerformClick();

				Assert.Equal(bounds, editor.Form.Bounds);
				Assert.True(editor.Form.Visible);
				Assert.True(editor.Shadow.Visible);
				// Bounds of (50, 60) and 800 by 700 give a shadow at (40, 50) sized 820 by 720.
				Assert.Equal(Rectangle.Inflate(bounds, 10, 10), editor.Shadow.Bounds);
			}
		}

		[Fact]
		public void AboutShowsTheNameAndVersion()
		{
			using (Editor editor = new Editor())
			{
				string name = null, version = null;
				Editor.WhenShown<AboutForm>(about =>
				{
					name = Editor.Find<Label>(about, "nameLabel").Text;
					version = Editor.Find<Label>(about, "versionLabel").Text;
					Editor.Find<Button>(about, "closeButton").PerformClick();
				});
				editor.Click("aboutButton");

				Assert.Equal("Tiny Notepad", name);
				Assert.Equal("version 1.0.0", version);
			}
		}
	}
}
