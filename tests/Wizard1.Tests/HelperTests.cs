/*
 * Tests the helper without the wizard: the password cipher checked against Kit.Decrypt, and a
 * deployment file refused when a named file is absent.
 */
namespace Wizard1.Tests
{
	using System.IO;
	using RendaTor.ScriptWizHlp;
	using Xunit;

	public class HelperTests
	{
		[Fact]
		public void EncryptedPasswordIsXmlSafeTextThatOnlyItsKeyDecrypts()
		{
			ScriptWizardHelper helper = new ScriptWizardHelper();
			string first = "", second = "";
			helper.EncryptPassword("Pa<ss>&1", "Key12345", ref first);
			helper.EncryptPassword("Pa<ss>&1", "Other678", ref second);
			Assert.True(first.Length >= 8);
			Assert.Matches("^[A-Za-z0-9+/=]+$", first);
			Assert.NotEqual(first, second);
			Assert.Equal("Pa<ss>&1", Kit.Decrypt(first, "Key12345"));
			string wrong = null;
			// A wrong key may throw on padding or decrypt to other text; either way the password
			// must not come back.
			try
			{
				wrong = Kit.Decrypt(first, "Other678");
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
			}
			Assert.NotEqual("Pa<ss>&1", wrong);
		}

		[Fact]
		public void DeploymentFileNeedsEveryNamedFile()
		{
			string folder = Driver.NewFolder();
			File.WriteAllText(folder + "/Migrate.vbs", "WScript.Echo 1");
			// The embed file named does not exist, so the call returns 2 and writes no exe.
			Assert.Equal(2u, new ScriptWizardHelper().AddScriptToExe2(folder + "/Migrate.vbs", folder + "/none.embed", "", folder + "/users.csv", ""));
			Assert.False(File.Exists(folder + "/Migrate.exe"));
		}
	}
}
