// Drives Form2 as a user does, through the wizard's own buttons and controls. A timer answers
// the message boxes and dialogs that open while a step runs, by the rules a test gives.
namespace Wizard1.Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Reflection;
	using System.Runtime.ExceptionServices;
	using System.Threading;
	using System.Windows.Forms;

	public sealed class Driver : IDisposable
	{
		public readonly Form2 Form = new Form2();
		public readonly List<string> Messages = new List<string>();
		/// <summary>
		/// Each entry pairs a text to look for in a dialog with its answer; When inserts at the
		/// front, so the newest rule matching a text wins.
		/// </summary>
		private readonly List<KeyValuePair<string, Action<Form>>> rules = new List<KeyValuePair<string, Action<Form>>>();
		/// <summary>
		/// Each dialog is answered once, so a dialog still open at a later tick is skipped.
		/// </summary>
		private readonly HashSet<Form> seen = new HashSet<Form>();
		private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

		private Driver()
		{
			// WinForms timer ticks are also handled inside the modal loop of a dialog shown on
			// this thread, which lets a step that blocks on a message box go on.
			timer.Interval = 50;
			timer.Tick += delegate { AnswerOpenDialogs(); };
			timer.Start();
			Form.Show();
			Application.DoEvents();
		}

		// Runs a test on a thread of its own with a new wizard, as the program's Main does.
		public static void Run(Action<Driver> test)
		{
			Exception failure = null;
			Thread thread = new Thread(delegate ()
			{
				try
				{
					using (Driver driver = new Driver())
						test(driver);
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			// This must be set before Start, because Windows Forms dialogs such as the file open
			// dialog need an STA thread.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			// The failure caught on the test thread is rethrown here with its original stack, so
			// xunit reports it as the test's own.
			if (failure != null)
				ExceptionDispatchInfo.Capture(failure).Throw();
		}

		public static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "kit-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		public string Page
		{
			get { return Form.Wizard.SelectedPage.Name; }
		}

		public T Get<T>(string name) where T : Control
		{
			// Searches every nested control by Name and takes the first match; a name that is not
			// found throws IndexOutOfRangeException.
			return (T)Form.Controls.Find(name, true)[0];
		}

		public void Type(string name, string text)
		{
			Get<Control>(name).Text = text;
		}

		public void Check(string name, bool check)
		{
			Control control = Get<Control>(name);
			// Any control that is not a RadioButton is cast to CheckBox, so another control type
			// throws.
			if (control is RadioButton)
				((RadioButton)control).Checked = check;
			else
				((CheckBox)control).Checked = check;
		}

		public void Click(string name)
		{
			// PerformClick runs the wizard's handlers at once, and DoEvents then processes
			// whatever they posted.
			Get<Button>(name).PerformClick();
			Application.DoEvents();
		}

		public void Next()
		{
			Click("nextButton");
		}

		public void Back()
		{
			Click("backButton");
		}

		// A dialog whose message (or caption) holds the text is answered by pressing that button.
		public void Answer(string text, string button)
		{
			When(text, delegate (Form dialog) { Press(dialog, button); });
		}

		public void When(string text, Action<Form> answer)
		{
			rules.Insert(0, new KeyValuePair<string, Action<Form>>(text, answer));
		}

		public static void Press(Form dialog, string button)
		{
			// Mnemonic ampersands are dropped, so "&Yes" matches "Yes".
			foreach (Control control in All(dialog))
				if (control is Button && control.Text.Replace("&", "") == button)
				{
					((Button)control).PerformClick();
					return;
				}
			throw new InvalidOperationException("No button " + button + " on " + dialog.Text);
		}

		public static IEnumerable<Control> All(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				yield return control;
				foreach (Control child in All(control))
					yield return child;
			}
		}

		private void AnswerOpenDialogs()
		{
			// The open forms are copied first, because answering one can close it and change
			// Application.OpenForms during the loop.
			Form[] open = new Form[Application.OpenForms.Count];
			for (int i = 0; i < open.Length; i++)
				open[i] = Application.OpenForms[i];
			foreach (Form dialog in open)
			{
				if (dialog == Form || !dialog.Visible || !seen.Add(dialog))
					continue;
				// A form with a private msgbox_text field is matched on that field's value, and
				// any other form on its caption.
				FieldInfo field = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				string text = field != null ? (string)field.GetValue(dialog) : dialog.Text;
				Messages.Add(text);
				Action<Form> answer = null;
				// Rules are checked newest first, and the first whose text occurs wins; an empty
				// text matches every dialog.
				foreach (KeyValuePair<string, Action<Form>> rule in rules)
					if (answer == null && text.Contains(rule.Key))
						answer = rule.Value;
				// A dialog that no rule answers is closed with Cancel rather than left open.
				if (answer != null)
					answer(dialog);
				else
					dialog.DialogResult = DialogResult.Cancel;
			}
		}

		public void Dispose()
		{
			timer.Dispose();
			if (!Form.IsDisposed)
				Form.Dispose();
		}
	}
}
