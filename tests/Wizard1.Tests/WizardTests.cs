namespace Wizard1.Tests
{
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;
	using Xunit;

	public class WizardTests
	{
		[Fact]
		public void StartsOnWelcomePageWithVersionAndCancelAsksFirst()
		{
			Driver.Run(delegate (Driver d)
			{
				Assert.Equal("wizardWelcomePage1", d.Page);
				string version = FileVersionInfo.GetVersionInfo(typeof(Form2).Assembly.Location).FileVersion;
				Assert.Equal("Version " + version, d.Get<Label>("labelBuild").Text);
				Assert.Equal("RendaTor User Profile Wizard Deployment Kit", d.Form.Text);

				d.Answer("close the Deployment Kit", "No");
				d.Click("cancelButton");
				Assert.Contains("Do you want to close the Deployment Kit?", d.Messages);
				Assert.True(d.Form.Visible);

				d.Answer("close the Deployment Kit", "Yes");
				d.Click("cancelButton");
				Assert.True(d.Form.IsDisposed || !d.Form.Visible);
			});
		}
	}
}
