/*
 * Checks the Professional edition by running the wizard from a copy of the build in a folder named
 * for that edition, inside an application domain of its own, then asserting on the config it
 * leaves behind. The temp folder goes in through the domain's data slot, and any failure comes out
 * the same way.
 */
namespace Wizard1.Tests
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using Xunit;

	public class EditionTests
	{
		// The edition comes from the kit's install folder, so the build is copied into a folder whose
		// path holds "Professional" and the wizard runs from there, in an application domain of its own.
		[Fact]
		public void ProfessionalEditionHasTheShortPageSetAndWritesTheConfigOnLeavingAccountOptions()
		{
			string folder = Driver.NewFolder();
			string kit = Path.Combine(folder, "User Profile Wizard Professional");
			Directory.CreateDirectory(kit);
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
				File.Copy(file, Path.Combine(kit, Path.GetFileName(file)));
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = kit;
			AppDomain domain = AppDomain.CreateDomain("Professional", null, setup);
			domain.SetData("folder", folder);
			domain.DoCallBack(RunProfessional);
			// The callback stores a failure as its ToString text, so null means the run inside
			// finished without an exception.
			string failure = (string)domain.GetData("failure");
			AppDomain.Unload(domain);
			Assert.True(failure == null, failure);
			Assert.Equal("False", Kit.Element(folder + "/Profwiz.config", "All"));
			Assert.False(File.Exists(folder + "/Migrate.vbs"));
		}

		private static void RunProfessional()
		{
			try
			{
				Driver.Run(delegate (Driver d)
				{
					d.Next();
					d.Type("ConfigPath", AppDomain.CurrentDomain.GetData("folder") + "\\Profwiz.config");
					d.Type("DomainName", "rendator.example");
					d.Type("DomainPassword", "Secret1");
					d.Check("ExistingDomainradioButtonNo", true);
					// These rules have to be in place before the Next that raises the prompts.
					d.Answer("import license information", "No");
					d.Answer("Are you ready to continue?", "Yes");
					Assert.Equal(8, d.Form.Wizard.Pages.Count);
					Assert.False(d.Get<CheckBox>("CreateScript").Visible);
					// NextTo stops on wizardPage5 within 14 clicks, or fails.
					Kit.NextTo(d, "wizardPage5");
					Assert.False(d.Get<CheckBox>("AccountLookup").Visible);
					d.Next();
					Assert.Equal("wizardCompletePage", d.Page);
					Assert.Equal("Your config file has been created.", d.Get<Label>("label5").Text);
					// In this eight-page set, Back from the finish page returns to wizardPage5.
					d.Back();
					Assert.Equal("wizardPage5", d.Page);
				});
			}
			catch (Exception e)
			{
				AppDomain.CurrentDomain.SetData("failure", e.ToString());
			}
		}
	}
}
