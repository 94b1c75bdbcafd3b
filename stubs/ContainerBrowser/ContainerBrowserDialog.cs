// Stand-in for the Windows directory container browser, which a machine in no domain lacks:
// a plain dialog that shows the directory root it was given and lets the user type or edit
// a container path under it. It binds to no directory, so the credentials go unused.
namespace ContainerBrowser
{
	using System.Drawing;
	using System.Windows.Forms;

	public static class ContainerBrowserDialog
	{
		// Returns the chosen container as an LDAP:// path, or null on cancel.
		public static string Browse(IWin32Window owner, string root, string userName, string password)
		{
			using (Form form = new Form())
			{
				form.Name = "ContainerBrowser";
				form.Text = "Browse for Container";
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.ClientSize = new Size(400, 110);
				form.MinimizeBox = form.MaximizeBox = false;
				form.StartPosition = FormStartPosition.CenterParent;
				Label label = new Label();
				label.Text = "Root: " + root;
				label.Bounds = new Rectangle(12, 12, 376, 16);
				TextBox path = new TextBox();
				path.Name = "containerPath";
				path.Text = root.Substring(7);
				path.Bounds = new Rectangle(12, 36, 376, 20);
				Button ok = new Button();
				ok.Name = "okButton";
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.Bounds = new Rectangle(232, 74, 75, 23);
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.Bounds = new Rectangle(313, 74, 75, 23);
				form.Controls.AddRange(new Control[] { label, path, ok, cancel });
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				if (form.ShowDialog(owner) != DialogResult.OK)
					return null;
				return "LDAP://" + path.Text;
			}
		}
	}
}
