namespace RendaTor.ScriptWizHlp
{
	public class ScriptWizardHelper
	{
		protected unsafe char *m_pwsProfwizExePath;
		protected unsafe char *m_pwsProfwizPath;

		//---------------------------------------------------------------------------
		// Return the the Profwiz file path.
		public unsafe void GetProfwizPath( ref string sPath )
		{
			// new string(char*) copies up to the first null char, so the buffer must be
			// null-terminated and non-null.
			sPath = new string( m_pwsProfwizPath );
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
