// Stand-in for the commercial wizard control library (ActiproSoftware.Wizard / ActiproSoftware.Drawing)
// that Form2 is built on: only the members Form2 uses, doing their work with plain Windows Forms.
namespace ActiproSoftware.Drawing
{
	public class ImageBackgroundFill
	{
		public System.Drawing.Image Image { get; set; }
	}
}

namespace ActiproSoftware.Wizard
{
	using System;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public enum WizardDialogTitleStyle { Default, None }

	public enum WizardButtonEnabledDefault { Default, True, False }

	public class WindowsClassicWizardRenderer
	{
	}

	public delegate void WizardPageCancelEventHandler(object sender, WizardPageCancelEventArgs e);

	public class WizardPageCancelEventArgs : CancelEventArgs
	{
		public WizardPageCancelEventArgs(WizardPage page)
		{
			Page = page;
		}

		public WizardPage Page { get; private set; }
	}

	public class WizardDialogForm : Form
	{
		private string titleBarText = "";
		private WizardDialogTitleStyle titleStyle;

		public WizardDialogForm()
		{
			Wizard = new Wizard();
			Wizard.Dock = DockStyle.Fill;
			Controls.Add(Wizard);
		}

		public Wizard Wizard { get; private set; }

		public string TitleBarText
		{
			get { return titleBarText; }
			set { titleBarText = value; UpdateCaption(); }
		}

		public WizardDialogTitleStyle TitleStyle
		{
			get { return titleStyle; }
			set { titleStyle = value; UpdateCaption(); }
		}

		internal void UpdateCaption()
		{
			WizardPage page = Wizard.SelectedPage;
			if (titleStyle != WizardDialogTitleStyle.None && page != null && !string.IsNullOrEmpty(page.PageTitleBarText))
				Text = titleBarText + " - " + page.PageTitleBarText;
			else
				Text = titleBarText;
		}

		protected virtual void OnNextButtonClick(WizardPageCancelEventArgs e) { }
		protected virtual void OnBackButtonClick(WizardPageCancelEventArgs e) { }
		protected virtual void OnSelectionChanging(WizardPageCancelEventArgs e) { }
		protected virtual void OnCancelButtonClick(EventArgs e) { }
		protected virtual void OnFinishButtonClick(EventArgs e) { }
		protected virtual void OnHelpButtonClick(EventArgs e) { }

		internal void RaiseNext(WizardPageCancelEventArgs e) { OnNextButtonClick(e); }
		internal void RaiseBack(WizardPageCancelEventArgs e) { OnBackButtonClick(e); }
		internal void RaiseSelectionChanging(WizardPageCancelEventArgs e) { OnSelectionChanging(e); }
		internal void RaiseCancel() { OnCancelButtonClick(EventArgs.Empty); }
		internal void RaiseFinish() { OnFinishButtonClick(EventArgs.Empty); }
		internal void RaiseHelp() { OnHelpButtonClick(EventArgs.Empty); }

		// F1, or the caption's help button, asks for help on the current step.
		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			hevent.Handled = true;
			OnHelpButtonClick(EventArgs.Empty);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData != Keys.F1)
				return base.ProcessCmdKey(ref msg, keyData);
			OnHelpRequested(new HelpEventArgs(MousePosition));
			return true;
		}
	}

	public class WizardPageCollection : Collection<WizardPage>
	{
		private readonly Wizard owner;

		internal WizardPageCollection(Wizard owner)
		{
			this.owner = owner;
		}

		public void AddRange(WizardPage[] pages)
		{
			foreach (WizardPage page in pages)
				Add(page);
		}

		protected override void InsertItem(int index, WizardPage item)
		{
			base.InsertItem(index, item);
			item.Wizard = owner;
			item.Visible = false;
			owner.Controls.Add(item);
		}

		protected override void RemoveItem(int index)
		{
			WizardPage page = this[index];
			base.RemoveItem(index);
			owner.Controls.Remove(page);
		}
	}

	public class Wizard : Control, ISupportInitialize
	{
		public const int PageAreaHeight = 349;
		private int selectedIndex = -1;
		private readonly Button helpButton = new Button();
		private readonly Button backButton = new Button();
		private readonly Button nextButton = new Button();
		private readonly Button cancelButton = new Button();

		public Wizard()
		{
			Pages = new WizardPageCollection(this);
			AddButton(helpButton, "helpButton", "&Help", delegate { Form.RaiseHelp(); });
			AddButton(backButton, "backButton", "< &Back", delegate { GoBack(); });
			AddButton(nextButton, "nextButton", "&Next >", delegate { GoNext(); });
			AddButton(cancelButton, "cancelButton", "Cancel", delegate { Form.RaiseCancel(); });
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		private void AddButton(Button button, string name, string text, EventHandler click)
		{
			button.Name = name;
			button.Text = text;
			button.Click += click;
			Controls.Add(button);
		}

		// A welcome page covers the page area, an interior page sits below the header band;
		// the buttons sit in a bar below the page area.
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			foreach (WizardPage page in Pages)
				page.Bounds = page.IsInteriorPage ? new Rectangle(16, 76, Width - 32, PageAreaHeight - 92) : new Rectangle(0, 0, Width, PageAreaHeight);
			int y = PageAreaHeight + 9;
			helpButton.Bounds = new Rectangle(8, y, 75, 23);
			backButton.Bounds = new Rectangle(Width - 254, y, 75, 23);
			nextButton.Bounds = new Rectangle(Width - 179, y, 75, 23);
			cancelButton.Bounds = new Rectangle(Width - 86, y, 75, 23);
		}

		public WizardPageCollection Pages { get; private set; }

		/// <summary>
		/// In this stub the renderer is only stored and never read, and the drawing comes from
		/// OnPaint below; the library's Wizard draws its frame with the renderer it is given.
		/// </summary>
		public WindowsClassicWizardRenderer Renderer { get; set; }

		public bool CancelButtonCausesValidation
		{
			get { return cancelButton.CausesValidation; }
			set { cancelButton.CausesValidation = value; }
		}

		public int HelpButtonTabIndex
		{
			get { return helpButton.TabIndex; }
			set { helpButton.TabIndex = value; }
		}

		public FlatStyle ButtonFlatStyle
		{
			get { return nextButton.FlatStyle; }
			set { helpButton.FlatStyle = backButton.FlatStyle = nextButton.FlatStyle = cancelButton.FlatStyle = value; }
		}

		public WizardPage SelectedPage
		{
			get { return selectedIndex >= 0 && selectedIndex < Pages.Count ? Pages[selectedIndex] : null; }
		}

		// Setting the index shows that page; Next and Back move on from the index as it stands after their handlers
		// (for Back, the form's handler first, then that of the page on which Back was pressed).
		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				selectedIndex = value;
				for (int i = 0; i < Pages.Count; i++)
					Pages[i].Visible = i == value;
				WizardPage page = SelectedPage;
				if (page == null)
					return;
				bool last = value == Pages.Count - 1;
				backButton.Enabled = value > 0;
				nextButton.Text = last ? "&Finish" : "&Next >";
				cancelButton.Visible = page.CancelButtonVisible;
				cancelButton.Enabled = page.CancelButtonEnabled != WizardButtonEnabledDefault.False;
				helpButton.Visible = page.HelpButtonVisible;
				if (Form != null)
					Form.UpdateCaption();
				Invalidate();
			}
		}

		private WizardDialogForm Form
		{
			get { return FindForm() as WizardDialogForm; }
		}

		private void GoNext()
		{
			if (selectedIndex == Pages.Count - 1)
			{
				Form.RaiseFinish();
				return;
			}
			WizardPageCancelEventArgs e = new WizardPageCancelEventArgs(SelectedPage);
			Form.RaiseNext(e);
			if (!e.Cancel)
				MoveTo(selectedIndex + 1);
		}

		private void GoBack()
		{
			WizardPageCancelEventArgs e = new WizardPageCancelEventArgs(SelectedPage);
			Form.RaiseBack(e);
			if (!e.Cancel)
				e.Page.OnBackButtonClick(e);
			if (!e.Cancel)
				MoveTo(selectedIndex - 1);
		}

		private void MoveTo(int index)
		{
			if (index < 0 || index >= Pages.Count)
				return;
			WizardPageCancelEventArgs e = new WizardPageCancelEventArgs(Pages[index]);
			Form.RaiseSelectionChanging(e);
			if (!e.Cancel)
				SelectedIndex = index;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (Pages.Count > 0)
				SelectedIndex = Math.Max(selectedIndex, 0);
		}

		// An interior page has a white header band above it with its caption, description and image.
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.DrawLine(SystemPens.ControlDark, 0, PageAreaHeight, Width, PageAreaHeight);
			WizardPage page = SelectedPage;
			if (page == null || !page.IsInteriorPage)
				return;
			g.FillRectangle(SystemBrushes.Window, 0, 0, Width, 60);
			g.DrawLine(SystemPens.ControlDark, 0, 60, Width, 60);
			using (Font bold = new Font(Font, FontStyle.Bold))
				g.DrawString(page.PageCaption, bold, SystemBrushes.WindowText, 20, 12);
			g.DrawString(page.PageDescription, Font, SystemBrushes.WindowText, 36, 30);
			if (page.InteriorPageHeaderImage != null)
				g.DrawImage(page.InteriorPageHeaderImage, Width - page.InteriorPageHeaderImage.Width - 8, 6);
		}
	}

	public class WizardPage : UserControl
	{
		public WizardPage()
		{
			HelpButtonVisible = true;
			CancelButtonVisible = true;
			IsInteriorPage = true;
		}

		public bool IsInteriorPage { get; set; }

		public string PageCaption { get; set; }
		public string PageDescription { get; set; }
		public string PageTitleBarText { get; set; }
		public Image InteriorPageHeaderImage { get; set; }
		public bool HelpButtonVisible { get; set; }
		public bool CancelButtonVisible { get; set; }
		public WizardButtonEnabledDefault CancelButtonEnabled { get; set; }
		public Wizard Wizard { get; internal set; }

		public event WizardPageCancelEventHandler BackButtonClick;

		internal void OnBackButtonClick(WizardPageCancelEventArgs e)
		{
			if (BackButtonClick != null)
				BackButtonClick(this, e);
		}
	}

	public class WizardWelcomePage : WizardPage
	{
		public WizardWelcomePage()
		{
			IsInteriorPage = false;
		}

		public ActiproSoftware.Drawing.ImageBackgroundFill WatermarkBackgroundFill { get; set; }

		// The watermark runs down the left side of the page.
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (WatermarkBackgroundFill != null && WatermarkBackgroundFill.Image != null)
				e.Graphics.DrawImage(WatermarkBackgroundFill.Image, 0, 0, WatermarkBackgroundFill.Image.Width, Height);
		}
	}
}
