using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Hosting;
using System.Threading;
using System.Windows.Forms;
using TinyNotepad.Controller;
using Xunit;

// Windows Forms under Mono wants the forms of a test on one thread, one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TinyNotepad.Tests
{
	/// <summary>
	/// Starts the editor and its shadow as Program does, and drives them as a user would.
	/// </summary>
	sealed class Editor : IDisposable
	{
		static Editor()
		{
			// The preferences that the editors save go to a folder of this run, not the user's.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "TinyNotepad.Tests"));
		}

		public readonly MainWindow Shadow = new MainWindow();
		public readonly MainForm Form;

		public Editor()
		{
			// A new program starts with no file.
			FileControl.LoadedFile = null;

			Form = new MainForm(Shadow);
			Shadow.Show();
			Form.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Gives the editors that start next this activation data, where the editor looks for the
		/// file to open; null for none, as a plain start has.
		/// </summary>
		public static void StartWith(string[] activationData)
		{
			// SetupInformation is a copy; Mono keeps the domain's own setup behind this property.
			AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
			setup.ActivationArguments = activationData == null ? null : new ActivationArguments(new ApplicationIdentity("TinyNotepad"), activationData);
		}

		public RichTextBox Area
		{
			get { return Form.Area; }
		}

		public T Find<T>(string name) where T : Control
		{
			return Find<T>(Form, name);
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		public void Click(string name)
		{
			Find<Button>(name).PerformClick();
		}

		/// <summary>Raises what the control raises for a key press: KeyDown, then KeyUp.</summary>
		public static void Press(Control control, Keys keys)
		{
			Raise(control, "OnKeyDown", new KeyEventArgs(keys));
			Raise(control, "OnKeyUp", new KeyEventArgs(keys));
		}

		public static void Raise(Control control, string onEvent, EventArgs e)
		{
			typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		/// <summary>Runs the message loop, so the timers move the panels, until done holds.</summary>
		public static void Until(Func<bool> done)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!done() && clock.Elapsed < TimeSpan.FromSeconds(5))
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
			Assert.True(done());
		}

		/// <summary>Acts on the next modal form of type T once it is open, while ShowDialog waits.</summary>
		public static void WhenShown<T>(Action<T> act) where T : Form
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal && form.Visible);
				if (dialog == null)
					return;
				timer.Dispose();
				act(dialog);
			};
			timer.Start();
		}

		/// <summary>Types the path into the next open or save file dialog and confirms it.</summary>
		public static void ChooseFile(string path)
		{
			WhenShown<Form>(dialog =>
			{
				Control[] controls = dialog.Controls.Cast<Control>().ToArray();
				Label fileNameLabel = controls.OfType<Label>().Single(label => label.Text == "File name:");
				controls.OfType<ComboBox>().Single(box => box.Top == fileNameLabel.Top).Text = path;
				controls.OfType<Button>().Single(button => button.Text == "Open" || button.Text == "Save").PerformClick();
			});
		}

		public void Dispose()
		{
			if (Form.IsDisposed)
				return;

			FileControl.ChangedSinceLastSave = false;
			Form.Close();
		}
	}
}
