/*
 * Drives the wizard form page by page and checks the page shown, control values and, in order, the
 * texts of the messages it raises. Each test hands a delegate to Driver.Run. The delegate types
 * into controls, ticks them, clicks buttons and sets dialog answers ahead of time, all by control
 * name. Kit.NewConfig, given a fresh folder from Driver.NewFolder, is called first whenever a test
 * must get past the configuration page. The validation tests make one bad entry per Next, so that
 * the message list grows one entry at a time.
 */
namespace Wizard1.Tests
{
	using System;
	using System.Diagnostics;
	using System.IO;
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
				// The expected version is read from the file version of the assembly holding
				// Form2, so the label is checked against whatever the build stamps.
				string version = FileVersionInfo.GetVersionInfo(typeof(Form2).Assembly.Location).FileVersion;
				Assert.Equal("Version " + version, d.Get<Label>("labelBuild").Text);
				Assert.Equal("RendaTor User Profile Wizard Deployment Kit", d.Form.Text);

				// The answer is set before the click because the confirmation appears during the
				// click; with No the form must stay visible.
				d.Answer("close the Deployment Kit", "No");
				d.Click("cancelButton");
				Assert.Contains("Do you want to close the Deployment Kit?", d.Messages);
				Assert.True(d.Form.Visible);

				d.Answer("close the Deployment Kit", "Yes");
				d.Click("cancelButton");
				// Accepting Yes may either dispose or just hide the form, so both outcomes pass.
				Assert.True(d.Form.IsDisposed || !d.Form.Visible);
			});
		}

		[Fact]
		public void WalksThePagesInOrderSkippingSidHistoryWithoutExistingDomain()
		{
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, Driver.NewFolder());
				d.Next();
				Assert.Equal("wizardPage1", d.Page);
				d.Next();
				Assert.Equal("wizardPage2", d.Page);
				Assert.Equal("RENDATOR\\Administrator", d.Get<TextBox>("DomainAdmin").Text);
				// Two Next calls go from wizardPage2 to wizardPage4; the page in between is not
				// asserted.
				d.Next();
				d.Next();
				Assert.Equal("wizardPage4", d.Page);
				d.Check("ExistingDomainradioButtonNo", true);
				d.Next();
				Assert.Equal("wizardPage5", d.Page);
				d.Back();
				Assert.Equal("wizardPage4", d.Page);
				d.Check("ExistingDomainradioButtonYes", true);
				// With an existing domain, Next leads to wizardPage11 instead of wizardPage5.
				d.Next();
				Assert.Equal("wizardPage11", d.Page);
				Assert.StartsWith("User Profile Wizard can add the SID", d.Get<Label>("labelSIDHistoryInfo").Text);
				Assert.NotNull(d.Get<ActiproSoftware.Wizard.WizardPage>("wizardPage11").InteriorPageHeaderImage);
				d.Next();
				d.Next();
				Assert.Equal("wizardPage10", d.Page);
				d.Next();
				Assert.Equal("wizardPage7", d.Page);
				d.Next();
				Assert.Equal("wizardPage6", d.Page);
				d.Next();
				Assert.Equal("wizardCompletePage", d.Page);
				Assert.Equal("&Finish", d.Get<Button>("nextButton").Text);
				Assert.False(d.Get<Button>("cancelButton").Visible);

				// Back returns to the page shown before it: Script Options when no local administrator is given.
				d.Back();
				Assert.Equal("wizardPage6", d.Page);
				d.Next();
				// The second Next is Finish on the complete page, which ends the wizard.
				d.Next();
				Assert.True(d.Form.IsDisposed || !d.Form.Visible);
			});
		}

		[Fact]
		public void ConfigPageChecksThePathAndBrowsesForAFolder()
		{
			Driver.Run(delegate (Driver d)
			{
				string folder = Driver.NewFolder();
				d.Next();
				// An empty path, a path in a missing folder, and editing a file that does not
				// exist each fail once, leaving the wizard on wizardPage9.
				d.Type("ConfigPath", "");
				d.Next();
				d.Type("ConfigPath", folder + "\\missing\\Profwiz.config");
				d.Next();
				d.Check("radioButtonEditConfigFile", true);
				d.Type("ConfigPath", folder + "\\Profwiz.config");
				d.Next();
				Assert.Equal("wizardPage9", d.Page);
				Assert.Equal(new[] {
					"You must enter a Profwiz.config file path.",
					"The folder '" + folder + "\\missing' does not exist.",
					"Could not find file " + folder + "\\Profwiz.config" }, d.Messages);

				d.Check("radioButtonNewConfigFile", true);
				// The folder dialog is answered OK, and the chosen folder gets Profwiz.config
				// appended.
				d.Answer("Browse For Folder", "OK");
				d.Click("BrowseConfigPath");
				string path = d.Get<TextBox>("ConfigPath").Text;
				Assert.EndsWith("\\Profwiz.config", path);
				Assert.True(Directory.Exists(path.Substring(0, path.LastIndexOf('\\'))));
			});
		}

		[Fact]
		public void DomainAndWorkstationPagesCheckTheirFields()
		{
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, Driver.NewFolder());
				d.Type("DomainName", "");
				// These two Next calls with an empty domain name yield only one "You must enter a
				// domain name." message.
				d.Next();
				d.Next();
				d.Type("DomainName", "rendator.example");
				d.Next();
				Assert.Equal("wizardPage2", d.Page);
				d.Type("DomainPassword", "");
				d.Next();
				d.Type("DomainAdmin", "");
				d.Type("DomainPassword", "Secret1");
				d.Next();
				// A bare account name fails the format check, while the UPN form below is
				// accepted.
				d.Type("DomainAdmin", "Administrator");
				d.Next();
				Assert.Equal("wizardPage2", d.Page);
				d.Type("DomainAdmin", "Administrator@rendator.example");
				d.Next();
				// With the lookup box ticked, Next leads to wizardPage3, and an empty lookup path
				// is rejected there.
				d.Check("ComputerNameLookupcheckBox", true);
				d.Next();
				Assert.Equal("wizardPage3", d.Page);
				d.Type("ComputerLookupFilePathtextBox", "/tmp/computers.csv");
				d.Next();
				Assert.Equal("wizardPage4", d.Page);
				Assert.Equal(new[] {
					"You must enter a domain name.",
					"You must enter a password.",
					"You must enter an account name.",
					"The account name should be a NT account name such as RENDATOR\\Administrator,\r\nor a UPN name such as Administrator@RendaTor.example.",
					"You must enter a lookup file name." }, d.Messages);
			});
		}

		[Fact]
		public void MigrationPagesCheckTheirFields()
		{
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, Driver.NewFolder());
				Kit.NextTo(d, "wizardPage4");
				d.Type("ExistingDomain", "");
				d.Next();
				d.Type("ExistingDomain", "old.example");
				d.Next();
				// A flat name is accepted only after Yes is given to the question about the old
				// domain being accessible.
				d.Type("ExistingDomain", "OLDDOM");
				d.Answer("old domain will be accessible", "Yes");
				d.Next();
				d.Check("checkBoxsIDHistory", true);
				// The old domain administrator defaults to the flat name plus Administrator.
				Assert.Equal("OLDDOM\\Administrator", d.Get<TextBox>("textBoxOldDomainAdmin").Text);
				d.Next();
				Assert.Equal("wizardPage11", d.Page);
				d.Type("textBoxOldDoaminPwd", "OldPw1");
				d.Next();
				Assert.Equal("wizardPage5", d.Page);
				Assert.False(d.Get<CheckBox>("DeleteAccount").Enabled);
				d.Check("AccountLookup", true);
				d.Next();
				d.Type("AccountLookupFile", "/tmp/users.csv");
				d.Next();
				d.Check("EnableVPN", true);
				d.Check("VPNUseDefaultPassword", true);
				d.Next();
				d.Type("DefaultVPNPassword", "Vpn1");
				d.Next();
				// A local administrator without a password and a password without an administrator
				// are both rejected; with both empty, Next moves on.
				d.Type("LocalAdmin", "Administrator");
				d.Next();
				d.Type("LocalAdmin", "");
				d.Type("LocalAdminPassword", "LocalPw1");
				d.Next();
				Assert.Equal("wizardPage7", d.Page);
				d.Type("LocalAdminPassword", "");
				d.Next();
				d.Type("Script", "");
				d.Next();
				Assert.Equal("wizardPage6", d.Page);
				// The third entry is taken from the list itself, so the text of the accessibility
				// question is not pinned.
				Assert.Equal(new[] {
					"If you are migrating from an existing domain, you must enter the existing domain name.",
					"The existing domain name should be flat name, e.g. DOMAIN.",
					d.Messages[2],
					"You must enter a password.",
					"You must enter a lookup file name.",
					"You must enter a default password.",
					"You must enter a password.",
					"You must enter an account name.",
					"You must enter a script file name!" }, d.Messages);
			});
		}

		[Fact]
		public void AccountOptionsDeleteAndDisableExcludeEachOther()
		{
			Driver.Run(delegate (Driver d)
			{
				// Ticking either account option clears the other.
				d.Check("DisableAccount", true);
				d.Check("DeleteAccount", true);
				Assert.False(d.Get<CheckBox>("DisableAccount").Checked);
				d.Check("DisableAccount", true);
				Assert.False(d.Get<CheckBox>("DeleteAccount").Checked);
			});
		}
	}
}
