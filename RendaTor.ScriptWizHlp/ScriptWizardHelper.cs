namespace RendaTor.ScriptWizHlp
{
	using System;
	using System.CodeDom.Compiler;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography;
	using System.Text;
	using System.Windows.Forms;

	public class ScriptWizardHelper
	{
		protected unsafe char *m_pwsProfwizExePath;
		protected unsafe char *m_pwsProfwizPath;

		private const uint ERROR_FILE_NOT_FOUND = 2;
		private const uint ERROR_GEN_FAILURE = 31;
		private const string sAppTitle = "User Profile Wizard Deployment Kit";

		// The program that a deployment .exe runs: it unpacks the files it carries into a
		// temporary folder and runs the script in it with the Windows Script Host.
		private const string sDeploymentProgram = @"
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

static class Deployment
{
	static int Main()
	{
		string sFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(sFolder);
		Assembly exe = Assembly.GetExecutingAssembly();
		foreach (string sName in exe.GetManifestResourceNames())
		{
			using (Stream source = exe.GetManifestResourceStream(sName))
			using (Stream target = File.Create(Path.Combine(sFolder, sName)))
			{
				source.CopyTo(target);
			}
		}
		ProcessStartInfo info = new ProcessStartInfo(""wscript.exe"", ""\"""" + Path.Combine(sFolder, ""%SCRIPT%"") + ""\"""");
		info.WorkingDirectory = sFolder;
		info.UseShellExecute = false;
		Process process = Process.Start(info);
		process.WaitForExit();
		Directory.Delete(sFolder, true);
		return process.ExitCode;
	}
}";

		//---------------------------------------------------------------------------
		// Set the Profwiz file path (the common application data folder) and the path
		// of Profwiz.exe in the kit's install folder, as null-terminated buffers.
		public unsafe ScriptWizardHelper()
		{
			string sInstallPath = "";
			GetInstallPath( ref sInstallPath );
			m_pwsProfwizPath = (char*)Marshal.StringToHGlobalUni( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) );
			m_pwsProfwizExePath = (char*)Marshal.StringToHGlobalUni( Path.Combine( sInstallPath, "Profwiz.exe" ) );
		}

		unsafe ~ScriptWizardHelper()
		{
			Marshal.FreeHGlobal( (IntPtr)m_pwsProfwizPath );
			Marshal.FreeHGlobal( (IntPtr)m_pwsProfwizExePath );
		}

		//---------------------------------------------------------------------------
		// Return the the Profwiz file path.
		public unsafe void GetProfwizPath( ref string sPath )
		{
			// new string(char*) copies up to the first null char, so the buffer must be
			// null-terminated and non-null.
			sPath = new string( m_pwsProfwizPath );
		}

		//---------------------------------------------------------------------------
		// Return the folder the kit is installed in.
		public void GetInstallPath( ref string sPath )
		{
			sPath = Path.GetDirectoryName( typeof(ScriptWizardHelper).Assembly.Location );
		}

		//---------------------------------------------------------------------------
		// Return the folder for a CSIDL value, "" where the system has none.
		public void GetFolderPath( SpecialFolder nFolder, ref string sPath )
		{
			sPath = Environment.GetFolderPath( (Environment.SpecialFolder)nFolder );
		}

		//---------------------------------------------------------------------------
		// Is this machine a member of a domain? Outside a domain the user's domain is the machine.
		public bool IsJoined()
		{
			return 0 != String.Compare( Environment.UserDomainName, Environment.MachineName, true );
		}

		//---------------------------------------------------------------------------
		// Tell the user where Profwiz.exe was expected when it is not there.
		public unsafe bool CheckForProfwizExe( int hwnd )
		{
			string sExePath = new string( m_pwsProfwizExePath );
			if( File.Exists( sExePath ) )
			{
				return true;
			}
			MessageBox.Show( Control.FromHandle( new IntPtr( hwnd ) ), "Could not find Profwiz.exe. It should be in " + Path.GetDirectoryName( sExePath ) + ".", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
			return false;
		}

		//---------------------------------------------------------------------------
		// Encrypt a password with AES keyed by the config file's Key: Base64 of the IV and the cipher text.
		public void EncryptPassword( string sPassword, string sKey, ref string sResult )
		{
			using( Aes aes = Aes.Create() )
			using( SHA256 sha = SHA256.Create() )
			{
				aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( sKey ) );
				byte[] plain = Encoding.UTF8.GetBytes( sPassword );
				byte[] cipher = aes.CreateEncryptor().TransformFinalBlock( plain, 0, plain.Length );
				byte[] result = new byte[aes.IV.Length + cipher.Length];
				aes.IV.CopyTo( result, 0 );
				cipher.CopyTo( result, aes.IV.Length );
				sResult = Convert.ToBase64String( result );
			}
		}

		//---------------------------------------------------------------------------
		// Keyed hash (HMAC-SHA256) of a file's bytes with the password, as hex.
		public void GetFileHash( string sFile, string sPassword, ref string sHash )
		{
			using( HMACSHA256 hmac = new HMACSHA256( Encoding.UTF8.GetBytes( sPassword ) ) )
			{
				sHash = BitConverter.ToString( hmac.ComputeHash( File.ReadAllBytes( sFile ) ) ).Replace( "-", "" );
			}
		}

		//---------------------------------------------------------------------------
		// The folder chooser; the path stays as it was on cancel.
		public void ShowBrowseForFolder( int hwnd, string sTitle, ref string sPath )
		{
			using( FolderBrowserDialog dialog = new FolderBrowserDialog() )
			{
				dialog.Description = sTitle;
				if( dialog.ShowDialog( Control.FromHandle( new IntPtr( hwnd ) ) ) == DialogResult.OK )
				{
					sPath = dialog.SelectedPath;
				}
			}
		}

		//---------------------------------------------------------------------------
		// Pick an AD container in the domain, with the given credentials: the path
		// without its LDAP:// prefix, "" on cancel.
		public void ShowBrowseForContainer( int hwnd, string sDomain, string sAccount, string sPassword, ref string sAdsPath )
		{
			string sRoot = "LDAP://DC=" + sDomain.Replace( ".", ",DC=" );
			string sChosen = ContainerBrowser.ContainerBrowserDialog.Browse( Control.FromHandle( new IntPtr( hwnd ) ), sRoot, sAccount, sPassword );
			sAdsPath = sChosen == null ? "" : sChosen.Substring( sChosen.StartsWith( "LDAP://" ) ? 7 : 0 );
		}

		//---------------------------------------------------------------------------
		// Open a web address or a folder through the desktop shell.
		public void OpenLink( string sLink )
		{
			Shell( new System.Diagnostics.ProcessStartInfo( sLink ) );
		}

		//---------------------------------------------------------------------------
		// Open the script in the system's editor.
		public void OpenScriptFile( string sScript )
		{
			System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo( sScript );
			info.Verb = "edit";
			Shell( info );
		}

		// The desktop shell opens the file or address; on Unix that is xdg-open.
		private void Shell( System.Diagnostics.ProcessStartInfo info )
		{
			info.UseShellExecute = true;
			if( Environment.OSVersion.Platform == PlatformID.Unix )
			{
				info.Arguments = "\"" + info.FileName + "\"";
				info.FileName = "xdg-open";
				info.UseShellExecute = false;
			}
			try
			{
				System.Diagnostics.Process.Start( info );
			}
			catch( System.ComponentModel.Win32Exception )
			{
				// No handler on this desktop
			}
		}

		//---------------------------------------------------------------------------
		// Build <script>.exe, a program that carries the script, the config (when that file
		// exists) as Profwiz.config, and the files named. Returns a Win32 error code, 0 on success.
		public uint AddScriptToExe2( string sScript, string sConfig, string sRunAs, string sUserLookup, string sComputerLookup )
		{
			string sFolder = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );
			Directory.CreateDirectory( sFolder );
			try
			{
				string sScriptName = FileName( sScript );
				if( !File.Exists( sScript ) || !Stage( sFolder, sRunAs, FileName( sRunAs ) ) || !Stage( sFolder, sUserLookup, "Users.csv" ) || !Stage( sFolder, sComputerLookup, "Computers.csv" ) )
				{
					return ERROR_FILE_NOT_FOUND;
				}
				Stage( sFolder, sScript, sScriptName );
				if( File.Exists( sConfig ) )
				{
					Stage( sFolder, sConfig, "Profwiz.config" );
				}
				CompilerParameters parameters = new CompilerParameters( new string[] { "System.dll" }, Path.ChangeExtension( sScript, ".exe" ) );
				parameters.GenerateExecutable = true;
				parameters.CompilerOptions = "/target:winexe";
				parameters.EmbeddedResources.AddRange( Directory.GetFiles( sFolder ) );
				using( CodeDomProvider provider = new Microsoft.CSharp.CSharpCodeProvider() )
				{
					CompilerResults results = provider.CompileAssemblyFromSource( parameters, sDeploymentProgram.Replace( "%SCRIPT%", sScriptName ) );
					return results.Errors.HasErrors ? ERROR_GEN_FAILURE : 0;
				}
			}
			finally
			{
				Directory.Delete( sFolder, true );
			}
		}

		// Copy a named file into the folder under the name it is carried by; false when it is missing.
		private bool Stage( string sFolder, string sFile, string sName )
		{
			if( sFile == null || sFile == "" )
			{
				return true;
			}
			if( !File.Exists( sFile ) )
			{
				return false;
			}
			File.Copy( sFile, Path.Combine( sFolder, sName ) );
			return true;
		}

		// The file's name after its last \ or / (the wizard's paths use both).
		private string FileName( string sPath )
		{
			return sPath.Substring( sPath.LastIndexOfAny( new char[] { '\\', '/' } ) + 1 );
		}

		//---------------------------------------------------------------------------
		//Enumerators
		public enum SpecialFolder
		{
			/// <summary>
			/// 0x002e matches the Windows CSIDL value for the shared documents folder.
			/// </summary>
			CommonDocuments = 0x002e
		};
	}
}
