/*
 * End-to-end tests of what the wizard writes. Each test drives Form2 through Driver, sets its
 * prompt answers as rules before the step that raises them, and then reads the config, script or
 * deployment exe left in a fresh temp folder. Passwords are checked by decrypting them with the
 * Key element that the same config holds, and the follow-on hash by recomputing it with Kit.Hash.
 * Two tests touch state outside their folder: one moves Profwiz.exe aside and puts it back in
 * finally, and one sets BROWSER for the process.
 */
namespace Wizard1.Tests
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using RendaTor.ScriptWizHlp;
	using Xunit;

	public class OutputTests
	{
		[Fact]
		public void WritesConfigWithEncryptedPasswordsHashAndImportedLicenceThenTheScript()
		{
			string folder = Driver.NewFolder();
			string config = folder + "/Profwiz.config";
			string followOn = folder + "/FollowOn.cmd";
			File.WriteAllText(followOn, "echo done");
			// A licence file for the import prompt; only its licensing element is expected to
			// reach the new config.
			File.WriteAllText(folder + "/Licence.config", "<RendaTorUserProfileWizard><licensing>LICENCE-TEXT</licensing></RendaTorUserProfileWizard>");
			// A config already at the target path, which the wizard is expected to keep as Profwiz
			// (1).config rather than overwrite.
			File.WriteAllText(config, "<old/>");
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, folder);
				d.Type("LocalAdmin", "Administrator");
				d.Type("LocalAdminPassword", "LocalPw1");
				d.Type("textBoxFollowOn", followOn);
				// This rule is inserted after NewConfig's No rule for the same text, so it takes
				// precedence.
				d.Answer("import license information", "Yes");
				// The licence path goes into every editable drop-down combo box on the open dialog
				// before Open is pressed.
				d.When("Open Profwiz.config File", delegate (Form dialog)
				{
					foreach (Control control in Driver.All(dialog))
						if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
							control.Text = folder + "/Licence.config";
					Driver.Press(dialog, "Open");
				});
				Kit.NextTo(d, "wizardPage8");
				d.Next();
				Assert.Equal("wizardCompletePage", d.Page);
				Assert.Equal("Your migration script has been created.", d.Get<Label>("label5").Text);
			});

			Assert.Equal("<old/>", File.ReadAllText(folder + "/Profwiz (1).config"));
			// No password is stored in clear; each one decrypts with the generated Key of the same
			// config.
			string key = Kit.Element(config, "Key");
			Assert.InRange(key.Length, 8, 10);
			Assert.Equal("Secret1", Kit.Decrypt(Kit.Element(config, "DomainPwd"), key));
			Assert.Equal("LocalPw1", Kit.Decrypt(Kit.Element(config, "LocalPwd"), key));
			// The hash is an HMAC-SHA256 of the follow-on file, keyed by the local administrator's
			// password.
			Assert.Equal(Kit.Hash(followOn, "LocalPw1"), Kit.Element(config, "Hash"));
			Assert.Equal("LICENCE-TEXT", Kit.Element(config, "licensing"));
			Assert.Equal("OLDDOM", Kit.Element(config, "OldDomain"));
			// The all-users choice is left at its default, which gives All True; the next test
			// picks the logged-on user and gets False.
			Assert.Equal("True", Kit.Element(config, "All"));

			string script = File.ReadAllText(folder + "/Migrate.vbs");
			Assert.Contains(sAllUsers, script);
			Assert.Contains("strCmdLine=\"Profwiz.exe\"", script);
			Assert.Contains("blnDebug=true", script);
		}

		/// <summary>
		/// The first comment line of an all-users script; its absence marks a logged-on-user
		/// script.
		/// </summary>
		const string sAllUsers = "'This script will allow you to migrate all the user accounts on a workstation";

		[Fact]
		public void ScriptForLoggedOnUserLogsToShareAndRebootsWithoutPrompting()
		{
			string folder = Driver.NewFolder();
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, folder);
				d.Check("radioButtonLoggedOnUser", true);
				// For a UNC log path the script joins the folder, the computer name and the file
				// name, so computer PC1 logs to \\server\logs\PC1_Migrate.log.
				d.Type("LogFilePath", "\\\\server\\logs\\Migrate.log");
				Kit.NextTo(d, "wizardPage6");
				// With the second reboot choice, the command line carries /REBOOTDELAY 20 and the
				// config has Silent set to True.
				d.Get<ComboBox>("RebootCombo").SelectedIndex = 1;
				d.Check("Debug", false);
				d.Next();
				Assert.Equal("wizardCompletePage", d.Page);
			});
			string script = File.ReadAllText(folder + "/Migrate.vbs");
			Assert.DoesNotContain(sAllUsers, script);
			Assert.Contains("strOldDomain=\"OLDDOM\"", script);
			Assert.Contains("strLogFile=\"\\\\server\\logs\\\" & strComputerName & \"_\" & \"Migrate.log\"", script);
			Assert.Contains("strCmdLine=\"Profwiz.exe /LOCALACCOUNT \" & strLocalAccount & \" /REBOOTDELAY 20 /LOG \" & strTempLogFile", script);
			Assert.Contains("blnDebug=false", script);
			string config = folder + "/Profwiz.config";
			Assert.Equal("True", Kit.Element(config, "Silent"));
			Assert.Equal("False", Kit.Element(config, "All"));
		}

		[Fact]
		public void ConfigOnlyHidesScriptOptionsAndWritesNoScript()
		{
			string folder = Driver.NewFolder();
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, folder);
				// Unticking CreateScript leaves only the config to write, so the later pages hide
				// the script options and the finish page offers no deployment file.
				d.Check("CreateScript", false);
				Kit.NextTo(d, "wizardPage6");
				Assert.False(d.Get<TextBox>("Script").Visible);
				Assert.Equal("Migration Options", d.Get<ActiproSoftware.Wizard.WizardPage>("wizardPage6").PageCaption);
				d.Next();
				Assert.Equal("Your config file has been created.", d.Get<Label>("label5").Text);
				Assert.False(d.Get<Button>("buttonCreateExe").Visible);
			});
			Assert.True(File.Exists(folder + "/Profwiz.config"));
			Assert.False(File.Exists(folder + "/Migrate.vbs"));
			// With no script, All is written as False even though the all-users choice was not
			// changed.
			Assert.Equal("False", Kit.Element(folder + "/Profwiz.config", "All"));
		}

		[Fact]
		public void ConfigThatCannotBeWrittenIsReportedOnTheFinishPage()
		{
			string folder = Driver.NewFolder();
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, folder);
				d.Check("CreateScript", false);
				Kit.NextTo(d, "wizardPage6");
				// The folder is still empty, so a plain Delete succeeds, and the config write on
				// the next Next then has no folder to go to.
				Directory.Delete(folder);
				d.Answer("An error occured writing the config file.", "OK");
				d.Next();
				// Only the start is matched, so detail that the message adds after it does not
				// matter.
				Assert.Contains(d.Messages, m => m.StartsWith("An error occured writing the config file."));
				Assert.Equal("An error occured while the config file was being written.", d.Get<Label>("label4").Text);
				Assert.False(d.Get<Button>("buttonCreateExe").Visible);
			});
		}

		[Fact]
		public void WithoutProfwizExeTheUserIsToldAndStaysOnThePage()
		{
			// Profwiz.exe is looked for beside the helper's assembly; it is put back in finally so
			// that later tests still find it.
			string exe = Path.Combine(Path.GetDirectoryName(typeof(ScriptWizardHelper).Assembly.Location), "Profwiz.exe");
			File.Move(exe, exe + ".away");
			try
			{
				string folder = Driver.NewFolder();
				Driver.Run(delegate (Driver d)
				{
					Kit.NewConfig(d, folder);
					Kit.NextTo(d, "wizardPage6");
					d.Next();
					// Next is refused, so the wizard stays on this page and writes no config.
					Assert.Equal("wizardPage6", d.Page);
					Assert.Contains("Could not find Profwiz.exe. It should be in " + Path.GetDirectoryName(exe) + ".", d.Messages);
				});
				Assert.False(File.Exists(folder + "/Profwiz.config"));
			}
			finally
			{
				File.Move(exe + ".away", exe);
			}
		}

		[Fact]
		public void EditingAConfigFillsThePagesAndAsksTheLocalPasswordForTheFollowOnHash()
		{
			string folder = Driver.NewFolder();
			string config = folder + "/Profwiz.config";
			string followOn = folder + "/FollowOn.cmd";
			File.WriteAllText(followOn, "echo done");
			string localPwd = "";
			// The local password is encrypted under a known Key, so the test can build the config
			// that the wizard is to edit.
			new ScriptWizardHelper().EncryptPassword("OldLocal1", "Key12345", ref localPwd);
			// This config holds RunAs and an encrypted LocalPwd but no Hash, so the wizard must
			// ask for the local password again before it can hash the follow-on file.
			File.WriteAllText(config, "<RendaTorUserProfileWizard><Parameters><Domain>rendator.example</Domain><AdsPath>OU=PCs,DC=rendator,DC=example</AdsPath>"
				+ "<DomainAdmin>RENDATOR\\Admin</DomainAdmin><LocalAdmin>Administrator</LocalAdmin><LocalPwd>" + localPwd + "</LocalPwd><Key>Key12345</Key>"
				+ "<OldDomain>OLDDOM</OldDomain><All>False</All><RunAs>" + followOn + "</RunAs><Log>/tmp\\Migrate.log</Log><Silent>True</Silent></Parameters>"
				+ "<ScriptLocation>" + folder + "\\Migrate.vbs</ScriptLocation><licensing>KEPT</licensing></RendaTorUserProfileWizard>");
			Driver.Run(delegate (Driver d)
			{
				d.Next();
				d.Check("radioButtonEditConfigFile", true);
				d.Type("ConfigPath", folder + "\\Profwiz.config");
				d.Next();
				Assert.Equal("rendator.example", d.Get<TextBox>("DomainName").Text);
				Assert.Equal("OU=PCs,DC=rendator,DC=example", d.Get<TextBox>("ADsPath").Text);
				Assert.True(d.Get<RadioButton>("radioButtonLoggedOnUser").Checked);
				// The box shows the first 8 characters of the stored encrypted text, not a
				// decrypted password.
				Assert.Equal(localPwd.Substring(0, 8), d.Get<TextBox>("LocalAdminPassword").Text);
				Assert.Equal("Reboot without prompting", d.Get<ComboBox>("RebootCombo").Text);

				d.Type("DomainPassword", "Secret1");
				d.Answer("Are you ready to continue?", "Yes");
				// The first prompt is cancelled, which must keep the wizard on wizardPage8; the
				// When rule added later goes ahead of this one and answers the second prompt with
				// a new password.
				d.Answer("Local Administrator Password", "Cancel");
				Kit.NextTo(d, "wizardPage8");
				d.Next();
				Assert.Equal("wizardPage8", d.Page);
				d.When("Local Administrator Password", delegate (Form dialog)
				{
					foreach (Control control in Driver.All(dialog))
						if (control is TextBox)
							control.Text = "NewLocal2";
					Driver.Press(dialog, "OK");
				});
				d.Next();
				Assert.Equal("wizardCompletePage", d.Page);
			});
			// Editing keeps the file's Key and re-encrypts LocalPwd under it with the password
			// typed into the prompt.
			Assert.Equal("Key12345", Kit.Element(config, "Key"));
			Assert.Equal("NewLocal2", Kit.Decrypt(Kit.Element(config, "LocalPwd"), "Key12345"));
			Assert.Equal(Kit.Hash(followOn, "NewLocal2"), Kit.Element(config, "Hash"));
			// licensing is carried over unchanged, and All stays False to match the logged-on-user
			// choice read from the file.
			Assert.Equal("KEPT", Kit.Element(config, "licensing"));
			Assert.Equal("False", Kit.Element(config, "All"));
		}

		[Fact]
		public void SingleDeploymentFileCarriesScriptConfigAndChosenFiles()
		{
			string folder = Driver.NewFolder();
			File.WriteAllText(folder + "/FollowOn.cmd", "echo done");
			File.WriteAllText(folder + "/users.csv", "OLD\\a,NEW\\a");
			File.WriteAllText(folder + "/computers.csv", "PC1,PC2");
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, folder);
				d.Type("LocalAdmin", "Administrator");
				d.Type("LocalAdminPassword", "LocalPw1");
				d.Type("textBoxFollowOn", folder + "/FollowOn.cmd");
				d.Check("AccountLookup", true);
				d.Type("AccountLookupFile", folder + "/users.csv");
				d.Check("ComputerNameLookupcheckBox", true);
				d.Type("ComputerLookupFilePathtextBox", folder + "/computers.csv");
				Kit.NextTo(d, "wizardCompletePage");
				// The embed options dialog is accepted with every offered file ticked, and the
				// success message box is then closed.
				d.Answer("Single Deployment File", "OK");
				d.Answer("successfully created", "OK");
				d.Click("buttonCreateExe");
				Assert.Contains("The Deployment file was successfully created.", d.Messages);
			});
			Assert.False(File.Exists(folder + "/Profwiz.config.embed"));
			Assembly exe = Assembly.Load(File.ReadAllBytes(folder + "/Migrate.exe"));
			string[] names = exe.GetManifestResourceNames();
			Array.Sort(names);
			// Each embedded file is a resource under its bare name, with the lookup files renamed
			// to Users.csv and Computers.csv, and the embedded config refers to those names
			// instead of full paths.
			Assert.Equal(new[] { "Computers.csv", "FollowOn.cmd", "Migrate.vbs", "Profwiz.config", "Users.csv" }, names);
			string embedded = new StreamReader(exe.GetManifestResourceStream("Profwiz.config")).ReadToEnd();
			Assert.Contains("<RunAs>FollowOn.cmd</RunAs>", embedded);
			Assert.Contains("<UserLookupFile>Users.csv</UserLookupFile>", embedded);
			Assert.Contains("<MachineLookupFile>Computers.csv</MachineLookupFile>", embedded);
		}

		[Fact]
		public void DroppedScriptsBecomeExesAndOtherFilesAreRefused()
		{
			string folder = Driver.NewFolder();
			File.WriteAllText(folder + "/Tidy.vbs", "WScript.Echo 1");
			Driver.Run(delegate (Driver d)
			{
				Assert.Equal(DragDropEffects.Copy, Drag(d, "OnDragEnter", folder + "/Tidy.vbs"));
				Assert.Equal(DragDropEffects.None, Drag(d, "OnDragEnter", folder + "/Tidy.vbs", folder + "/notes.txt"));
				// An empty rule text matches every dialog, so each message box is closed with OK.
				d.Answer("", "OK");
				// One real and one missing script give a success message and then an error
				// message, in that order, and only Tidy.exe is built.
				Drag(d, "OnDragDrop", folder + "/Tidy.vbs", folder + "/Missing.vbs");
				Assert.Equal(new[] {
					"The Deployment file was successfully created.",
					"An error occured creating the deployment file.\r\n\r\n" + new Win32Exception(2).Message + "." }, d.Messages);
			});
			Assert.Equal(new[] { "Tidy.vbs" }, Assembly.Load(File.ReadAllBytes(folder + "/Tidy.exe")).GetManifestResourceNames());
		}

		private static DragDropEffects Drag(Driver d, string step, params string[] files)
		{
			// Calls the form's protected OnDragEnter or OnDragDrop by reflection with a file-drop
			// payload and returns the Effect that the handler set.
			DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
			typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d.Form, new object[] { e });
			return e.Effect;
		}

		[Fact]
		public void BrowsingForAnAdContainerFillsTheAdsPathThatTheConfigCarries()
		{
			string folder = Driver.NewFolder();
			Driver.Run(delegate (Driver d)
			{
				Kit.NewConfig(d, folder);
				Kit.NextTo(d, "wizardPage3");
				d.When("Browse for Container", delegate (Form dialog)
				{
					Assert.Contains(Driver.All(dialog), c => c.Text == "Root: LDAP://DC=rendator,DC=example");
					dialog.Controls.Find("containerPath", true)[0].Text = "OU=Workstations,DC=rendator,DC=example";
					Driver.Press(dialog, "OK");
				});
				d.Click("browseADButton");
				Assert.Equal("OU=Workstations,DC=rendator,DC=example", d.Get<TextBox>("ADsPath").Text);
				Kit.NextTo(d, "wizardCompletePage");
			});
			Assert.Equal("OU=Workstations,DC=rendator,DC=example", Kit.Element(folder + "/Profwiz.config", "AdsPath"));
		}

		[Fact]
		public void HelpLogoAndDeploymentFolderOpenThroughTheShell()
		{
			string folder = Driver.NewFolder();
			string log = folder + "/opened.log";
			// The script named by BROWSER appends each argument it receives to the log, so the
			// test can read back everything that was opened.
			File.WriteAllText(folder + "/browser", "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x " + folder + "/browser").WaitForExit();
			Environment.SetEnvironmentVariable("BROWSER", folder + "/browser");
			Driver.Run(delegate (Driver d)
			{
				d.Next();
				// F1
				typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d.Form, new object[] { new Message(), Keys.F1 });
				MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
				click.Invoke(d.Get<Control>("RendaTorLogo"), new object[] { EventArgs.Empty });
				d.Type("ConfigPath", folder + "\\Profwiz.config");
				// The folder opened is the one that holds the typed config path, so ConfigPath is
				// set before the click.
				click.Invoke(d.Get<Control>("lableOpenScript"), new object[] { EventArgs.Empty });
			});
			// The opens run in other processes, so the log is polled for up to about 10 seconds
			// until it has three lines.
			for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 3); i++)
				System.Threading.Thread.Sleep(100);
			string[] opened = File.ReadAllLines(log);
			// The lines are sorted because the order in which the processes write is not fixed.
			Array.Sort(opened);
			Assert.Equal(new[] { folder, "http://www.RendaTor.example/", "http://www.RendaTor.example/Profwiz/Deploy/Kit/Step11.htm" }, opened);
		}
	}
}
