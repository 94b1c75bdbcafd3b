// Shared steps of the tests: a new config walked through the wizard's own pages, and reading
// what it wrote.
namespace Wizard1.Tests
{
	using System;
	using System.IO;
	using System.Security.Cryptography;
	using System.Text;
	using System.Xml;
	using Xunit;

	public static class Kit
	{
		// From the welcome page to the config page, with every page's required fields filled.
		public static void NewConfig(Driver d, string folder)
		{
			d.Next();
			d.Type("ConfigPath", folder + "\\Profwiz.config");
			d.Type("DomainName", "rendator.example");
			d.Type("DomainPassword", "Secret1");
			d.Type("ExistingDomain", "OLDDOM");
			d.Type("Script", folder + "\\Migrate.vbs");
			d.Answer("import license information", "No");
			d.Answer("Are you ready to continue?", "Yes");
		}

		// Next until the page is shown.
		public static void NextTo(Driver d, string page)
		{
			for (int i = 0; i < 14 && d.Page != page; i++)
				d.Next();
			Assert.Equal(page, d.Page);
		}

		public static string Element(string configFile, string name)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(configFile);
			return xml.GetElementsByTagName(name)[0].InnerText;
		}

		// The helper's cipher: AES keyed by SHA-256 of the Key, the IV before the cipher text.
		public static string Decrypt(string encrypted, string key)
		{
			byte[] data = Convert.FromBase64String(encrypted);
			using (Aes aes = Aes.Create())
			{
				aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
				byte[] iv = new byte[16];
				Array.Copy(data, iv, 16);
				aes.IV = iv;
				byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
				return Encoding.UTF8.GetString(plain);
			}
		}

		public static string Hash(string file, string password)
		{
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(password)))
				return BitConverter.ToString(hmac.ComputeHash(File.ReadAllBytes(file))).Replace("-", "");
		}
	}
}
