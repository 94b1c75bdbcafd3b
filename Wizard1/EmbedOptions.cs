/*
 * A fixed modal dialog of three check boxes that start disabled and unchecked. The caller sets
 * each box that applies before showing the dialog and reads all three back after OK. OK and Cancel
 * close it with their DialogResult, and Enter and Esc press them.
 */
namespace Wizard1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Chooses the files that the single deployment file carries beside the script and its config.
	/// </summary>
	public class EmbedOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxFollowOn;
		private System.Windows.Forms.CheckBox checkBoxUserLookup;
		private System.Windows.Forms.CheckBox checkBoxComputerLookup;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		public EmbedOptions()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxFollowOn = new System.Windows.Forms.CheckBox();
			this.checkBoxUserLookup = new System.Windows.Forms.CheckBox();
			this.checkBoxComputerLookup = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(312, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Include these files in the deployment file:";
			// 
			// checkBoxFollowOn
			// 
			this.checkBoxFollowOn.Enabled = false;
			this.checkBoxFollowOn.Location = new System.Drawing.Point(32, 40);
			this.checkBoxFollowOn.Name = "checkBoxFollowOn";
			this.checkBoxFollowOn.Size = new System.Drawing.Size(240, 24);
			this.checkBoxFollowOn.TabIndex = 1;
			this.checkBoxFollowOn.Text = "&Follow on script or program";
			// 
			// checkBoxUserLookup
			// 
			this.checkBoxUserLookup.Enabled = false;
			this.checkBoxUserLookup.Location = new System.Drawing.Point(32, 64);
			this.checkBoxUserLookup.Name = "checkBoxUserLookup";
			this.checkBoxUserLookup.Size = new System.Drawing.Size(240, 24);
			this.checkBoxUserLookup.TabIndex = 2;
			this.checkBoxUserLookup.Text = "&Account name lookup file";
			// 
			// checkBoxComputerLookup
			// 
			this.checkBoxComputerLookup.Enabled = false;
			this.checkBoxComputerLookup.Location = new System.Drawing.Point(32, 88);
			this.checkBoxComputerLookup.Name = "checkBoxComputerLookup";
			this.checkBoxComputerLookup.Size = new System.Drawing.Size(240, 24);
			this.checkBoxComputerLookup.TabIndex = 3;
			this.checkBoxComputerLookup.Text = "&Computer name lookup file";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(172, 128);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(253, 128);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// EmbedOptions
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(344, 166);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxFollowOn);
			this.Controls.Add(this.checkBoxUserLookup);
			this.Controls.Add(this.checkBoxComputerLookup);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EmbedOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Single Deployment File";
			this.ResumeLayout(false);
		}

		// Each file offered is checked and enabled.
		public void SetFollowOn(bool bOffered)
		{
			// The user can't tick a box that is not offered, so its getter then returns false;
			// calling again with false also clears an earlier tick.
			this.checkBoxFollowOn.Checked = this.checkBoxFollowOn.Enabled = bOffered;
		}

		public void SetUserLookup(bool bOffered)
		{
			this.checkBoxUserLookup.Checked = this.checkBoxUserLookup.Enabled = bOffered;
		}

		public void SetComputerLookup(bool bOffered)
		{
			this.checkBoxComputerLookup.Checked = this.checkBoxComputerLookup.Enabled = bOffered;
		}

		public bool GetFollowOn()
		{
			return this.checkBoxFollowOn.Checked;
		}

		public bool GetUserLookup()
		{
			return this.checkBoxUserLookup.Checked;
		}

		public bool GetComputerLookup()
		{
			return this.checkBoxComputerLookup.Checked;
		}
	}
}
