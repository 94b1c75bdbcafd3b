namespace Wizard1
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Text;
	using RendaTor.ScriptWizHlp;
	using ActiproSoftware;
	using System.Security.Cryptography;
	/// <summary>
	/// Summary description for Form2.
	/// </summary>
	public class Form2 : ActiproSoftware.Wizard.WizardDialogForm
	{
		static int DEFAULT_MIN_PASSWORD_LENGTH = 8;
		static int DEFAULT_MAX_PASSWORD_LENGTH = 10;

		static string PASSWORD_CHARS_LCASE = "abcdefgijkmnopqrstwxyz";
		static string PASSWORD_CHARS_UCASE = "ABCDEFGHJKLMNPQRSTWXYZ";
		static string PASSWORD_CHARS_NUMERIC = "23456789";
        static string PASSWORD_CHARS_SPECIAL = "*$-+?_=!%{}/";

		private const uint DeployIncludeConfig = 0x1;
		private const uint DeployIncludeScript = 0x2;
		private const uint DeployIncludeUserLookup = 0x4;
		private const uint DeployIncludeComputerLookup = 0x8;

		private bool bCreatedExe = false;
		private bool bFileExistsWarning = false;
		private bool bComputerLookupQuestion = false;
		private bool bAccountLookupQuestion = false;
		private string sScriptPath;
        private string sEditonPath = "User Profile Wizard Corporate";

		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private ActiproSoftware.Wizard.WizardWelcomePage wizardWelcomePage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private ActiproSoftware.Wizard.WizardPage wizardPage1;
		private ActiproSoftware.Wizard.WizardPage wizardPage2;
		private ActiproSoftware.Wizard.WizardPage wizardPage3;
		private ActiproSoftware.Wizard.WizardPage wizardPage4;
		private ActiproSoftware.Wizard.WizardPage wizardPage5;
		private ActiproSoftware.Wizard.WizardPage wizardPage6;
		private ActiproSoftware.Wizard.WizardWelcomePage wizardCompletePage;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox JoinDomain;
		private System.Windows.Forms.TextBox DomainName;
		private System.Windows.Forms.Label Domainlabel3;
		private System.Windows.Forms.TextBox DomainAdmin;
		private System.Windows.Forms.TextBox DomainPassword;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label AccountAdminLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox ADsPath;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button browseADButton;
		private System.Windows.Forms.CheckBox ComputerNameLookupcheckBox;
		private System.Windows.Forms.TextBox ComputerLookupFilePathtextBox;
		private System.Windows.Forms.Button computerNameLookupButton;
		private System.Windows.Forms.Label ComputerContainerlabel3;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.RadioButton ExistingDomainradioButtonYes;
		private System.Windows.Forms.RadioButton ExistingDomainradioButtonNo;
		private System.Windows.Forms.Label ExistingDomainlabel;
		private System.Windows.Forms.TextBox ExistingDomain;
		private System.Windows.Forms.CheckBox DeleteAccount;
		private System.Windows.Forms.CheckBox DisableAccount;
		private System.Windows.Forms.CheckBox NoDefault;
		private System.Windows.Forms.CheckBox AccountLookup;
		private System.Windows.Forms.TextBox AccountLookupFile;
		private System.Windows.Forms.Button AccountLookupbutton;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox Log;
		private System.Windows.Forms.TextBox LogFilePath;
		private System.Windows.Forms.Button logFileButton;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox Script;
		private System.Windows.Forms.Button scriptButton;
		private System.Windows.Forms.CheckBox Debug;
		private ActiproSoftware.Wizard.WizardPage wizardPage7;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox LocalAdmin;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox LocalAdminPassword;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox NetworkShare;
		private System.Windows.Forms.Button NetworkShareButton;
		private System.Windows.Forms.RadioButton radioButtonMigrateAll;
		private System.Windows.Forms.RadioButton radioButtonLoggedOnUser;
		private System.Windows.Forms.GroupBox groupBox1;
		private String m_sConfigFile;
		private bool		bIsProfessionalEdition = false;
		private System.Windows.Forms.PictureBox RendaTorLogo;
		private System.Windows.Forms.Button buttonCreateExe;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label labelBuild;
		private System.Windows.Forms.Label labelCopyright;
		private ActiproSoftware.Wizard.WizardPage wizardPage8;
		private System.Windows.Forms.Button buttonFollowOnBrowse;
		private System.Windows.Forms.TextBox textBoxFollowOn;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.CheckBox checkBoxCopyLocal;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lableOpenScript;
		private RendaTor.ScriptWizHlp.ScriptWizardHelper	m_Helper;
		private ActiproSoftware.Wizard.WizardPage wizardPage9;
		private System.Windows.Forms.RadioButton radioButtonNewConfigFile;
		private System.Windows.Forms.RadioButton radioButtonEditConfigFile;
		private ConfigData m_ConfigData;
        private System.Windows.Forms.CheckBox CreateScript;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxForceJoin;
        private System.Windows.Forms.CheckBox RenameProfile;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox RebootCombo;
		private System.Windows.Forms.TextBox ConfigPath;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button BrowseConfigPath;
		private string sScriptTempVariables = "Dim strTempFolder, objTempFolder, objExe, strTempLogFile, blnCreatedTemp, strTempFollowOn";
		private string sScriptLoggedOnUserVariables = "Dim strLocalAccount, objNetWork, strOldDomain";
        private string			CR						= "\r\n";
		private string			sDivider				= "'******************************************************************************************************************";
        private string sWarranty = "'This sample script is provided AS IS without warranty of any kind. RendaTor further disclaims all implied\r\n'warranties including, without limitation, any implied warranties of merchantability or of fitness for a\r\n'particular purpose. The entire risk arising out of the use or performance of this sample script remains\r\n'with you. In no event shall RendaTor, its authors, or anyone else involved in the creation, production, or\r\n'delivery of this script be liable for any damages whatsoever (including, without limitation, damages for\r\n'loss of business profits, business interruption, loss of business information, or other pecuniary loss)\r\n'arising out of the use of or inability to use this sample script, even if RendaTor has been advised of the\r\n'possibility of such damages.\r\n";
        private string sAllUsersDescription = "'This script will allow you to migrate all the user accounts on a workstation that belong to a particular domain\r\n'This script requires Windows Script Host 5.1 and Internet Explorer 4.0 or later";
        private string sLoggedOnUserDescription = "'This script will allow you to migrate the profile of the user currently logged onto the workstation\r\n'This script requires Windows Script Host 5.1 and Internet Explorer 4.0 or later";
        private string sProfwizParameters = "'Profwiz Parameters\r\nDim strLogFile";
        private string sScriptVariables = "'Script variables\r\nDim objWshShell, objFSO, objShellApp, objstrMachineFlagPath, AppDataFolder, objFolderItem, objAppDataFolder, objMachineFlag\r\nDim strNetworkShare, strMachineFlagName, strMachineFlagPath, strError\r\nDim blnDebug, strComputerName, strCmdLine, intSuccess, intError";
        private string sCode1 = "If blnDebug=false then\r\n\tOn Error Resume Next\r\nEnd If\r\n\r\nConst ALL_USERS_APPLICATION_DATA = &H23&\r\nConst APPLICATION_DATA = &H1a&\r\nConst ERROR_FILE_NOT_FOUND = &H80070002\r\nConst ERROR_FILE_EXISTS = &H003A\r\n\r\n\r\n\r\nSet objWshShell = WScript.CreateObject(\"WScript.Shell\")\r\nSet objFSO = CreateObject(\"Scripting.FileSystemObject\")";
        private string sGetComputerName = "'Get local computer name from registry\r\nstrComputerName=objWshShell.RegRead(\"HKLM\\SYSTEM\\CurrentControlSet\\Control\\ComputerName\\ActiveComputerName\\ComputerName\")";
        private string sGetAllUsersAppDataFolder = "'This section is dependent on WSH 5.6. If you don't have WSH 5.6 you will need to ammend the following code.\r\nSet objShellApp = CreateObject(\"Shell.Application\")\r\nSet objAppDataFolder = objShellApp.Namespace(ALL_USERS_APPLICATION_DATA)\r\nSet objFolderItem = objAppDataFolder.Self\r\nstrMachineFlagPath=objFolderItem.Path & \"\\\" & strMachineFlagName";
        private string sGetUserAppDataFolder = "'This section is dependent on WSH 5.6. If you don't have WSH 5.6 you will need to ammend the following code.\r\nSet objShellApp = CreateObject(\"Shell.Application\")\r\nSet objAppDataFolder = objShellApp.Namespace(APPLICATION_DATA)\r\nSet objFolderItem = objAppDataFolder.Self\r\nstrMachineFlagPath=objFolderItem.Path & \"\\\" & strMachineFlagName";
        private string sFileCheck = "If objFSO.FileExists(strMachineFlagPath) Then\r\n\tIf blnDebug=true Then\r\n\t\tDim intMsg\r\n\t\tintMsg=MsgBox(\"The 'migrated' flag file has been set.\"& vbNewLine & vbNewLine &\"Do you want to delete the flag file and continue?\", vbQuestion +vbYesNo, \"RendaTor Script Debugging\")\r\n\t\tIf intMsg=vbYes Then\r\n\t\t\tobjFSO.DeleteFile(strMachineFlagPath)\r\n\t\tElse\r\n\t\t\tWScript.Quit\r\n\t\tEnd If\r\n\tElse\r\n\t\tWScript.Quit\r\n\tEnd If\r\nEnd If";
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.Button openButton;
        private string sCreateTempFolder = "On Error Resume Next\r\n\r\n'Don't assume that the RendaTor folder exists\r\nblnCreatedTemp=true\r\nSet objTempFolder=objFSO.CreateFolder(objFolderItem.Path & \"\\RendaTor\")\r\nintError=Err.number\r\nstrError=Err.Description\r\n\r\nIf Not intError=0 Then\r\n\tIf intError=ERROR_FILE_EXISTS Then\r\n\t\tErr.Clear\r\n\t\tblnCreatedTemp=false\r\n\tElse\r\n\t\tMsgBox \"Could not create \" & objFolderItem.Path & \"\\RendaTor\" & vbNewLine & vbNewLine & strError & \".\", vbExclamation, \"Domain Migration Error\"\r\n\t\tWScript.Quit\r\n\tEnd If\r\nEnd If\r\n\r\n";
        private string sCopyMigrationFiles = "Function CopyMigrationFiles()\r\n\t'Note: Only files used by Profwiz.exe need to be copied locally\r\n\tOn Error Resume Next\r\n\r\n\t'Don't assume that the temp folder exists\r\n\tSet objTempFolder=objFSO.CreateFolder(\"C:\\Temp\")\r\n\tintError=Err.number\r\n\tstrError=Err.Description\r\n\r\n\tIf Not intError=0 Then\r\n\t\tIf intError=ERROR_FILE_EXISTS Then\r\n\t\t\tErr.Clear\r\n\t\t\tblnCreatedTemp=false\r\n\t\tElse\r\n\t\t\tMsgBox \"Could not create C:\\Temp.\" & vbNewLine & vbNewLine & \"Error \" & strError, vbExclamation, \"Domain Migration Error\"\r\n\t\t\tWScript.Quit\r\n\t\tEnd If\r\n\tEnd If\r\n\r\n\tSet objTempFolder=objFSO.CreateFolder(\"C:\\Temp\\RendaTor\")\r\n\tintError=Err.number\r\n\tstrError=Err.Description\r\n\r\n\tIf Not intError=0 Then\r\n\t\tIf intError=ERROR_FILE_EXISTS Then\r\n\t\t\tErr.Clear\r\n\t\tElse\r\n\t\t\tMsgBox \"Could not create C:\\Temp\\RendaTor.\" & vbNewLine & vbNewLine & strError & \".\", vbExclamation, \"Domain Migration Error\"\r\n\t\t\tWScript.Quit\r\n\t\tEnd If\r\n\tEnd If\r\n\r\n\t'Copy the exe\r\n\tSet objExe = objFSO.GetFile(strNetworkShare & \"\\Profwiz.exe\")\r\n\tobjExe.Copy (strTempFolder & \"\\Profwiz.exe\")\r\n\tintError=Err.number\r\n\tstrError=Err.Description\r\n\r\n\tIf Not intError=0 Then\r\n\t\tIf intError=ERROR_FILE_EXISTS Then\r\n\t\t\tErr.Clear\r\n\t\tElse\r\n\t\t\tMsgBox \"Could not copy Profwiz.exe.\" & vbNewLine & vbNewLine & strError & \".\", vbExclamation, \"Domain Migration Error\"\r\n\t\t\tWScript.Quit\r\n\t\tEnd If\r\n\tEnd If\r\n\r\n\t'Copy the manifest\r\n\tSet objExe = objFSO.GetFile(strNetworkShare & \"\\Profwiz.config\")\r\n\tobjExe.Copy (strTempFolder & \"\\Profwiz.config\")\r\n\tintError=Err.number\r\n\tstrError=Err.Description\r\n\r\n\tIf Not intError=0 Then\r\n\t\tIf intError=ERROR_FILE_EXISTS Then\r\n\t\t\tErr.Clear\r\n\t\tElse\r\n\t\t\tMsgBox \"Could not copy Profwiz.config\" & vbNewLine & vbNewLine & strError & \".\", vbExclamation, \"Domain Migration Error\"\r\n\t\t\tWScript.Quit\r\n\t\tEnd If\r\n\tEnd If\r\n\r\n";
        private string CleanUpMigrationFiles1 = "Function CleanUpMigrationFiles()\r\n\tIf blnDebug=false then\r\n\t\tOn Error Resume Next\r\n\tEnd If\r\n\r\n\tDim objLogFile\r\n\tSet objLogFile = objFSO.GetFile(strTempLogFile)\r\n\r\n\tobjLogFile.Copy strLogFile, True\r\n\r\n\t'Delete files\r\n\tobjFSO.DeleteFile(strTempLogFile)\r\n\tobjFSO.DeleteFile(strTempFolder & \"\\Profwiz.exe\")\r\n\tobjFSO.DeleteFile(strTempFolder & \"\\Profwiz.config\")";
        private string CleanUpMigrationFiles1a = "Function CleanUpMigrationFiles()\r\n\tIf blnDebug=false then\r\n\t\tOn Error Resume Next\r\n\tEnd If\r\n\r\n\t'Delete files\r\n\tobjFSO.DeleteFile(strTempFolder & \"\\Profwiz.exe\")\r\n\tobjFSO.DeleteFile(strTempFolder & \"\\Profwiz.config\")";
        private string CleanUpMigrationFiles2 = "\r\n\t'Delete Migration Folder\r\n\tobjFSO.DeleteFolder(strTempFolder)\r\n\r\n\tIf blnCreatedTemp=true Then\r\n\t\tobjFSO.DeleteFolder(\"C:\\Temp\")\r\n\tEnd If\r\n\r\nEnd Function";
        private string sCopyFollowOn = "\t'Copy additional script\r\n\tSet objExe = objFSO.GetFile(strFollowOnFile)\r\n\tobjExe.Copy (strTempFollowOn)\r\n\tintError=Err.number\r\n\r\n\tIf Not intError=0 Then\r\n\t\tIf intError=ERROR_FILE_EXISTS Then\r\n\t\t\tErr.Clear\r\n\t\tElse\r\n\t\t\tMsgBox \"Could not copy \" & strFollowOnFile & vbNewLine & vbNewLine & \"Error \" & intError, vbExclamation, \"Domain Migration Error\"\r\n\t\t\tWScript.Quit\r\n\t\tEnd If\r\n\tEnd If\r\n\r\n";
        private string sCopyLogFile = "Function CopyLogFile()\r\n\tIf blnDebug=false then\r\n\t\tOn Error Resume Next\r\n\tEnd If\r\n\r\n\tDim objLogFile\r\n\tSet objLogFile = objFSO.GetFile(strTempLogFile)\r\n\r\n\tobjLogFile.Copy strLogFile, True\r\n\tobjFSO.DeleteFile strTempLogFile\r\n\r\n\tIf blnCreatedTemp=true Then\r\n\t\tobjFSO.DeleteFolder objFolderItem.Path & \"\\RendaTor\"\r\n\tEnd If\r\n\r\nEnd Function";
		private string[]		sSupportedExts = new string[] {".vbs", ".vbe", ".js", ".jse", ".wsf", ".wsh"};
		private string sAppTitle = "User Profile Wizard Deployment Kit";
        private ActiproSoftware.Wizard.WizardPage wizardPage10;
		private System.Windows.Forms.CheckBox EnableVPN;
		private System.Windows.Forms.TextBox DefaultVPNPassword;
		private System.Windows.Forms.Label VPNDefaultPasswordLabel;
		private System.Windows.Forms.RadioButton VPNUseDefaultPassword;
		private System.Windows.Forms.RadioButton VPNPromptUser;
		private ConfigData m_OutputConfigData;
		private ActiproSoftware.Wizard.WizardPage		wizardPage11;
		private System.Windows.Forms.CheckBox			checkBoxsIDHistory;
		private System.Windows.Forms.CheckBox checkBoxExchange;
		private System.Windows.Forms.Label				labelOldDomainPwd;
		private System.Windows.Forms.TextBox			textBoxOldDomainAdmin;
		private System.Windows.Forms.Label				labelOldDomainAdmin;
		private System.Windows.Forms.TextBox			textBoxOldDoaminPwd;
		private System.Windows.Forms.Label				labelSIDHistoryInfo;
        private System.Windows.Forms.CheckBox checkBoxRunScriptPerUser;
		private bool									showSIDHistoryWarning;

		public Form2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_Helper = new ScriptWizardHelper();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            ActiproSoftware.Drawing.ImageBackgroundFill imageBackgroundFill2 = new ActiproSoftware.Drawing.ImageBackgroundFill();
            ActiproSoftware.Wizard.WindowsClassicWizardRenderer windowsClassicWizardRenderer1 = new ActiproSoftware.Wizard.WindowsClassicWizardRenderer();
            ActiproSoftware.Drawing.ImageBackgroundFill imageBackgroundFill1 = new ActiproSoftware.Drawing.ImageBackgroundFill();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.wizardWelcomePage1 = new ActiproSoftware.Wizard.WizardWelcomePage();
            this.labelBuild = new System.Windows.Forms.Label();
            this.RendaTorLogo = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wizardPage1 = new ActiproSoftware.Wizard.WizardPage();
            this.checkBoxForceJoin = new System.Windows.Forms.CheckBox();
            this.Domainlabel3 = new System.Windows.Forms.Label();
            this.DomainName = new System.Windows.Forms.TextBox();
            this.JoinDomain = new System.Windows.Forms.CheckBox();
            this.wizardPage2 = new ActiproSoftware.Wizard.WizardPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.AccountAdminLabel = new System.Windows.Forms.Label();
            this.DomainPassword = new System.Windows.Forms.TextBox();
            this.DomainAdmin = new System.Windows.Forms.TextBox();
            this.wizardPage3 = new ActiproSoftware.Wizard.WizardPage();
            this.computerNameLookupButton = new System.Windows.Forms.Button();
            this.ComputerContainerlabel3 = new System.Windows.Forms.Label();
            this.ComputerLookupFilePathtextBox = new System.Windows.Forms.TextBox();
            this.ComputerNameLookupcheckBox = new System.Windows.Forms.CheckBox();
            this.browseADButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.ADsPath = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.wizardPage4 = new ActiproSoftware.Wizard.WizardPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonLoggedOnUser = new System.Windows.Forms.RadioButton();
            this.radioButtonMigrateAll = new System.Windows.Forms.RadioButton();
            this.ExistingDomain = new System.Windows.Forms.TextBox();
            this.ExistingDomainlabel = new System.Windows.Forms.Label();
            this.ExistingDomainradioButtonNo = new System.Windows.Forms.RadioButton();
            this.ExistingDomainradioButtonYes = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.wizardPage5 = new ActiproSoftware.Wizard.WizardPage();
            this.checkBoxExchange = new System.Windows.Forms.CheckBox();
            this.RenameProfile = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.AccountLookupbutton = new System.Windows.Forms.Button();
            this.AccountLookupFile = new System.Windows.Forms.TextBox();
            this.AccountLookup = new System.Windows.Forms.CheckBox();
            this.NoDefault = new System.Windows.Forms.CheckBox();
            this.DisableAccount = new System.Windows.Forms.CheckBox();
            this.DeleteAccount = new System.Windows.Forms.CheckBox();
            this.wizardPage6 = new ActiproSoftware.Wizard.WizardPage();
            this.label15 = new System.Windows.Forms.Label();
            this.RebootCombo = new System.Windows.Forms.ComboBox();
            this.Debug = new System.Windows.Forms.CheckBox();
            this.scriptButton = new System.Windows.Forms.Button();
            this.Script = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.logFileButton = new System.Windows.Forms.Button();
            this.LogFilePath = new System.Windows.Forms.TextBox();
            this.Log = new System.Windows.Forms.CheckBox();
            this.wizardCompletePage = new ActiproSoftware.Wizard.WizardWelcomePage();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.lableOpenScript = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonCreateExe = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.wizardPage7 = new ActiproSoftware.Wizard.WizardPage();
            this.checkBoxCopyLocal = new System.Windows.Forms.CheckBox();
            this.LocalAdminPassword = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.LocalAdmin = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.NetworkShareButton = new System.Windows.Forms.Button();
            this.NetworkShare = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.wizardPage8 = new ActiproSoftware.Wizard.WizardPage();
            this.checkBoxRunScriptPerUser = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonFollowOnBrowse = new System.Windows.Forms.Button();
            this.textBoxFollowOn = new System.Windows.Forms.TextBox();
            this.wizardPage9 = new ActiproSoftware.Wizard.WizardPage();
            this.BrowseConfigPath = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.ConfigPath = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonEditConfigFile = new System.Windows.Forms.RadioButton();
            this.radioButtonNewConfigFile = new System.Windows.Forms.RadioButton();
            this.CreateScript = new System.Windows.Forms.CheckBox();
            this.wizardPage10 = new ActiproSoftware.Wizard.WizardPage();
            this.VPNDefaultPasswordLabel = new System.Windows.Forms.Label();
            this.VPNUseDefaultPassword = new System.Windows.Forms.RadioButton();
            this.VPNPromptUser = new System.Windows.Forms.RadioButton();
            this.DefaultVPNPassword = new System.Windows.Forms.TextBox();
            this.EnableVPN = new System.Windows.Forms.CheckBox();
            this.wizardPage11 = new ActiproSoftware.Wizard.WizardPage();
            this.labelSIDHistoryInfo = new System.Windows.Forms.Label();
            this.textBoxOldDoaminPwd = new System.Windows.Forms.TextBox();
            this.labelOldDomainPwd = new System.Windows.Forms.Label();
            this.textBoxOldDomainAdmin = new System.Windows.Forms.TextBox();
            this.labelOldDomainAdmin = new System.Windows.Forms.Label();
            this.checkBoxsIDHistory = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Wizard)).BeginInit();
            this.wizardWelcomePage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RendaTorLogo)).BeginInit();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.wizardPage5.SuspendLayout();
            this.wizardPage6.SuspendLayout();
            this.wizardCompletePage.SuspendLayout();
            this.wizardPage7.SuspendLayout();
            this.wizardPage8.SuspendLayout();
            this.wizardPage9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.wizardPage10.SuspendLayout();
            this.wizardPage11.SuspendLayout();
            this.SuspendLayout();
            // 
            // Wizard
            // 
            this.Wizard.CancelButtonCausesValidation = true;
            this.Wizard.HelpButtonTabIndex = 4;
            // 
            // Wizard.Pages
            // 
            this.Wizard.Pages.AddRange(new ActiproSoftware.Wizard.WizardPage[] {
            this.wizardWelcomePage1,
            this.wizardPage9,
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4,
            this.wizardPage11,
            this.wizardPage5,
            this.wizardPage10,
            this.wizardPage7,
            this.wizardPage6,
            this.wizardPage8,
            this.wizardCompletePage});
            this.Wizard.Renderer = windowsClassicWizardRenderer1;
            // 
            // wizardWelcomePage1
            // 
            this.wizardWelcomePage1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.wizardWelcomePage1.BackColor = System.Drawing.SystemColors.Window;
            this.wizardWelcomePage1.Controls.Add(this.labelBuild);
            this.wizardWelcomePage1.Controls.Add(this.RendaTorLogo);
            this.wizardWelcomePage1.Controls.Add(this.label3);
            this.wizardWelcomePage1.Controls.Add(this.label2);
            this.wizardWelcomePage1.Controls.Add(this.label1);
            this.wizardWelcomePage1.HelpButtonVisible = false;
            this.wizardWelcomePage1.IsInteriorPage = false;
            this.wizardWelcomePage1.Location = new System.Drawing.Point(0, 0);
            this.wizardWelcomePage1.Name = "wizardWelcomePage1";
            this.wizardWelcomePage1.PageCaption = "";
            this.wizardWelcomePage1.PageDescription = "";
            this.wizardWelcomePage1.Size = new System.Drawing.Size(517, 349);
            this.wizardWelcomePage1.TabIndex = 0;
            imageBackgroundFill1.Image = ((System.Drawing.Image)(resources.GetObject("imageBackgroundFill1.Image")));
            this.wizardWelcomePage1.WatermarkBackgroundFill = imageBackgroundFill1;
            this.wizardWelcomePage1.Load += new System.EventHandler(this.wizardWelcomePage1_Load);
            // 
            // labelBuild
            // 
            this.labelBuild.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelBuild.Location = new System.Drawing.Point(376, 328);
            this.labelBuild.Name = "labelBuild";
            this.labelBuild.Size = new System.Drawing.Size(128, 16);
            this.labelBuild.TabIndex = 4;
            this.labelBuild.Text = "Version 1.0.2246.26236";
            // 
            // RendaTorLogo
            // 
            this.RendaTorLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RendaTorLogo.Image = ((System.Drawing.Image)(resources.GetObject("RendaTorLogo.Image")));
            this.RendaTorLogo.Location = new System.Drawing.Point(344, 272);
            this.RendaTorLogo.Name = "RendaTorLogo";
            this.RendaTorLogo.Size = new System.Drawing.Size(152, 32);
            this.RendaTorLogo.TabIndex = 3;
            this.RendaTorLogo.TabStop = false;
            this.RendaTorLogo.Click += new System.EventHandler(this.RendaTorLogo_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To continue, click Next.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(178, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(326, 251);
            this.label2.TabIndex = 1;
            this.label2.Text = "This Deployment Kit will generate a configuration file and a VBScript to enable y" +
                "ou to automate user profile migrations using RendaTor User Profile Wizard.";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(176, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 55);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the User Profile Wizard Deployment Kit";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.Controls.Add(this.checkBoxForceJoin);
            this.wizardPage1.Controls.Add(this.Domainlabel3);
            this.wizardPage1.Controls.Add(this.DomainName);
            this.wizardPage1.Controls.Add(this.JoinDomain);
            this.wizardPage1.HelpButtonVisible = false;
            this.wizardPage1.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage1.InteriorPageHeaderImage")));
            this.wizardPage1.Location = new System.Drawing.Point(16, 76);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.PageCaption = "Domain Information";
            this.wizardPage1.PageDescription = "Enter information about the new domain";
            this.wizardPage1.Size = new System.Drawing.Size(485, 257);
            this.wizardPage1.TabIndex = 1;
            // 
            // checkBoxForceJoin
            // 
            this.checkBoxForceJoin.Location = new System.Drawing.Point(32, 80);
            this.checkBoxForceJoin.Name = "checkBoxForceJoin";
            this.checkBoxForceJoin.Size = new System.Drawing.Size(104, 24);
            this.checkBoxForceJoin.TabIndex = 6;
            this.checkBoxForceJoin.Text = "&Force Join";
            // 
            // Domainlabel3
            // 
            this.Domainlabel3.Location = new System.Drawing.Point(32, 8);
            this.Domainlabel3.Name = "Domainlabel3";
            this.Domainlabel3.Size = new System.Drawing.Size(184, 16);
            this.Domainlabel3.TabIndex = 5;
            this.Domainlabel3.Text = "&Enter the name of the new domain:";
            // 
            // DomainName
            // 
            this.DomainName.Location = new System.Drawing.Point(32, 24);
            this.DomainName.Name = "DomainName";
            this.DomainName.Size = new System.Drawing.Size(216, 20);
            this.DomainName.TabIndex = 0;
            // 
            // JoinDomain
            // 
            this.JoinDomain.Checked = true;
            this.JoinDomain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.JoinDomain.Location = new System.Drawing.Point(32, 56);
            this.JoinDomain.Name = "JoinDomain";
            this.JoinDomain.Size = new System.Drawing.Size(104, 24);
            this.JoinDomain.TabIndex = 1;
            this.JoinDomain.Text = "&Join Domain";
            this.JoinDomain.CheckedChanged += new System.EventHandler(this.JoinDomain_CheckedChanged);
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.Controls.Add(this.label9);
            this.wizardPage2.Controls.Add(this.label8);
            this.wizardPage2.Controls.Add(this.AccountAdminLabel);
            this.wizardPage2.Controls.Add(this.DomainPassword);
            this.wizardPage2.Controls.Add(this.DomainAdmin);
            this.wizardPage2.HelpButtonVisible = false;
            this.wizardPage2.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage2.InteriorPageHeaderImage")));
            this.wizardPage2.Location = new System.Drawing.Point(16, 76);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageCaption = "Domain Administrator";
            this.wizardPage2.PageDescription = "Enter credentials for accessing the new domain.";
            this.wizardPage2.Size = new System.Drawing.Size(485, 257);
            this.wizardPage2.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(32, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "Enter &Password:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(32, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(128, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Enter &account name:";
            // 
            // AccountAdminLabel
            // 
            this.AccountAdminLabel.Location = new System.Drawing.Point(32, 0);
            this.AccountAdminLabel.Name = "AccountAdminLabel";
            this.AccountAdminLabel.Size = new System.Drawing.Size(432, 40);
            this.AccountAdminLabel.TabIndex = 6;
            this.AccountAdminLabel.Text = "Enter name of an account with the necessary permissions to access the domain. Thi" +
                "s can be a NT account name such as RENDATOR\\Administrator or a UPN name, such as" +
                " Administrator@RendaTor.example.";
            // 
            // DomainPassword
            // 
            this.DomainPassword.Location = new System.Drawing.Point(32, 144);
            this.DomainPassword.Name = "DomainPassword";
            this.DomainPassword.Size = new System.Drawing.Size(208, 20);
            this.DomainPassword.TabIndex = 4;
            this.DomainPassword.UseSystemPasswordChar = true;
            // 
            // DomainAdmin
            // 
            this.DomainAdmin.Location = new System.Drawing.Point(32, 88);
            this.DomainAdmin.Name = "DomainAdmin";
            this.DomainAdmin.Size = new System.Drawing.Size(208, 20);
            this.DomainAdmin.TabIndex = 1;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.Controls.Add(this.computerNameLookupButton);
            this.wizardPage3.Controls.Add(this.ComputerContainerlabel3);
            this.wizardPage3.Controls.Add(this.ComputerLookupFilePathtextBox);
            this.wizardPage3.Controls.Add(this.ComputerNameLookupcheckBox);
            this.wizardPage3.Controls.Add(this.browseADButton);
            this.wizardPage3.Controls.Add(this.label10);
            this.wizardPage3.Controls.Add(this.ADsPath);
            this.wizardPage3.Controls.Add(this.label7);
            this.wizardPage3.HelpButtonVisible = false;
            this.wizardPage3.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage3.InteriorPageHeaderImage")));
            this.wizardPage3.Location = new System.Drawing.Point(16, 76);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageCaption = "Workstation Information";
            this.wizardPage3.PageDescription = "Enter workstation information.";
            this.wizardPage3.Size = new System.Drawing.Size(485, 257);
            this.wizardPage3.TabIndex = 3;
            // 
            // computerNameLookupButton
            // 
            this.computerNameLookupButton.Enabled = false;
            this.computerNameLookupButton.Location = new System.Drawing.Point(376, 191);
            this.computerNameLookupButton.Name = "computerNameLookupButton";
            this.computerNameLookupButton.Size = new System.Drawing.Size(75, 23);
            this.computerNameLookupButton.TabIndex = 6;
            this.computerNameLookupButton.Text = "B&rowse...";
            this.computerNameLookupButton.Click += new System.EventHandler(this.computerNameLookupButton_Click_1);
            // 
            // ComputerContainerlabel3
            // 
            this.ComputerContainerlabel3.Enabled = false;
            this.ComputerContainerlabel3.Location = new System.Drawing.Point(32, 176);
            this.ComputerContainerlabel3.Name = "ComputerContainerlabel3";
            this.ComputerContainerlabel3.Size = new System.Drawing.Size(216, 16);
            this.ComputerContainerlabel3.TabIndex = 4;
            this.ComputerContainerlabel3.Text = "Enter &lookup file path:";
            // 
            // ComputerLookupFilePathtextBox
            // 
            this.ComputerLookupFilePathtextBox.Enabled = false;
            this.ComputerLookupFilePathtextBox.Location = new System.Drawing.Point(32, 192);
            this.ComputerLookupFilePathtextBox.Name = "ComputerLookupFilePathtextBox";
            this.ComputerLookupFilePathtextBox.Size = new System.Drawing.Size(320, 20);
            this.ComputerLookupFilePathtextBox.TabIndex = 5;
            // 
            // ComputerNameLookupcheckBox
            // 
            this.ComputerNameLookupcheckBox.Location = new System.Drawing.Point(32, 144);
            this.ComputerNameLookupcheckBox.Name = "ComputerNameLookupcheckBox";
            this.ComputerNameLookupcheckBox.Size = new System.Drawing.Size(272, 16);
            this.ComputerNameLookupcheckBox.TabIndex = 3;
            this.ComputerNameLookupcheckBox.Text = "&Use lookup file to get new computer names.";
            this.ComputerNameLookupcheckBox.CheckedChanged += new System.EventHandler(this.ComputerNameLookupcheckBox_CheckedChanged_1);
            // 
            // browseADButton
            // 
            this.browseADButton.Location = new System.Drawing.Point(376, 63);
            this.browseADButton.Name = "browseADButton";
            this.browseADButton.Size = new System.Drawing.Size(75, 23);
            this.browseADButton.TabIndex = 2;
            this.browseADButton.Text = "&Browse...";
            this.browseADButton.Click += new System.EventHandler(this.browseADButton_Click_1);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(32, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Enter &ADsPath:";
            // 
            // ADsPath
            // 
            this.ADsPath.Location = new System.Drawing.Point(32, 64);
            this.ADsPath.Name = "ADsPath";
            this.ADsPath.Size = new System.Drawing.Size(320, 20);
            this.ADsPath.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(32, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(440, 48);
            this.label7.TabIndex = 7;
            this.label7.Text = "If you want to add workstations to a specific AD container enter the full ADsPath" +
                " of the container, e.g. OU=Workstations,DC=uk,DC=rendator,DC=example";
            // 
            // wizardPage4
            // 
            this.wizardPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage4.Controls.Add(this.groupBox1);
            this.wizardPage4.Controls.Add(this.ExistingDomain);
            this.wizardPage4.Controls.Add(this.ExistingDomainlabel);
            this.wizardPage4.Controls.Add(this.ExistingDomainradioButtonNo);
            this.wizardPage4.Controls.Add(this.ExistingDomainradioButtonYes);
            this.wizardPage4.Controls.Add(this.label11);
            this.wizardPage4.HelpButtonVisible = false;
            this.wizardPage4.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage4.InteriorPageHeaderImage")));
            this.wizardPage4.Location = new System.Drawing.Point(16, 76);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.PageCaption = "Existing Domain";
            this.wizardPage4.PageDescription = "Enter existing domain information.";
            this.wizardPage4.Size = new System.Drawing.Size(485, 257);
            this.wizardPage4.TabIndex = 4;
            this.wizardPage4.Load += new System.EventHandler(this.wizardPage4_Load);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonLoggedOnUser);
            this.groupBox1.Controls.Add(this.radioButtonMigrateAll);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(32, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 96);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Accounts to Migrate";
            // 
            // radioButtonLoggedOnUser
            // 
            this.radioButtonLoggedOnUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonLoggedOnUser.Location = new System.Drawing.Point(16, 52);
            this.radioButtonLoggedOnUser.Name = "radioButtonLoggedOnUser";
            this.radioButtonLoggedOnUser.Size = new System.Drawing.Size(224, 24);
            this.radioButtonLoggedOnUser.TabIndex = 6;
            this.radioButtonLoggedOnUser.Text = "&Only migrate logged on user";
            // 
            // radioButtonMigrateAll
            // 
            this.radioButtonMigrateAll.Checked = true;
            this.radioButtonMigrateAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonMigrateAll.Location = new System.Drawing.Point(16, 28);
            this.radioButtonMigrateAll.Name = "radioButtonMigrateAll";
            this.radioButtonMigrateAll.Size = new System.Drawing.Size(232, 24);
            this.radioButtonMigrateAll.TabIndex = 5;
            this.radioButtonMigrateAll.TabStop = true;
            this.radioButtonMigrateAll.Text = "&Migrate all matching account profiles.";
            // 
            // ExistingDomain
            // 
            this.ExistingDomain.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ExistingDomain.Location = new System.Drawing.Point(32, 96);
            this.ExistingDomain.Name = "ExistingDomain";
            this.ExistingDomain.Size = new System.Drawing.Size(216, 20);
            this.ExistingDomain.TabIndex = 4;
            // 
            // ExistingDomainlabel
            // 
            this.ExistingDomainlabel.Location = new System.Drawing.Point(32, 80);
            this.ExistingDomainlabel.Name = "ExistingDomainlabel";
            this.ExistingDomainlabel.Size = new System.Drawing.Size(200, 16);
            this.ExistingDomainlabel.TabIndex = 3;
            this.ExistingDomainlabel.Text = "&Enter existing domain name:";
            // 
            // ExistingDomainradioButtonNo
            // 
            this.ExistingDomainradioButtonNo.Location = new System.Drawing.Point(32, 48);
            this.ExistingDomainradioButtonNo.Name = "ExistingDomainradioButtonNo";
            this.ExistingDomainradioButtonNo.Size = new System.Drawing.Size(104, 24);
            this.ExistingDomainradioButtonNo.TabIndex = 2;
            this.ExistingDomainradioButtonNo.Text = "No";
            // 
            // ExistingDomainradioButtonYes
            // 
            this.ExistingDomainradioButtonYes.Checked = true;
            this.ExistingDomainradioButtonYes.Location = new System.Drawing.Point(32, 24);
            this.ExistingDomainradioButtonYes.Name = "ExistingDomainradioButtonYes";
            this.ExistingDomainradioButtonYes.Size = new System.Drawing.Size(104, 24);
            this.ExistingDomainradioButtonYes.TabIndex = 1;
            this.ExistingDomainradioButtonYes.TabStop = true;
            this.ExistingDomainradioButtonYes.Text = "Yes";
            this.ExistingDomainradioButtonYes.CheckedChanged += new System.EventHandler(this.ExistingDomainradioButtonYes_CheckedChanged_1);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(32, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(280, 23);
            this.label11.TabIndex = 0;
            this.label11.Text = "&Are you migrating from an existing Windows domain?";
            // 
            // wizardPage5
            // 
            this.wizardPage5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage5.Controls.Add(this.checkBoxExchange);
            this.wizardPage5.Controls.Add(this.RenameProfile);
            this.wizardPage5.Controls.Add(this.label12);
            this.wizardPage5.Controls.Add(this.AccountLookupbutton);
            this.wizardPage5.Controls.Add(this.AccountLookupFile);
            this.wizardPage5.Controls.Add(this.AccountLookup);
            this.wizardPage5.Controls.Add(this.NoDefault);
            this.wizardPage5.Controls.Add(this.DisableAccount);
            this.wizardPage5.Controls.Add(this.DeleteAccount);
            this.wizardPage5.HelpButtonVisible = false;
            this.wizardPage5.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage5.InteriorPageHeaderImage")));
            this.wizardPage5.Location = new System.Drawing.Point(16, 76);
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.PageCaption = "User Account Options";
            this.wizardPage5.PageDescription = "Choose user account migration options";
            this.wizardPage5.Size = new System.Drawing.Size(485, 257);
            this.wizardPage5.TabIndex = 5;
            // 
            // checkBoxExchange
            // 
            this.checkBoxExchange.AutoSize = true;
            this.checkBoxExchange.Location = new System.Drawing.Point(32, 210);
            this.checkBoxExchange.Name = "checkBoxExchange";
            this.checkBoxExchange.Size = new System.Drawing.Size(193, 17);
            this.checkBoxExchange.TabIndex = 11;
            this.checkBoxExchange.Text = "Update Outlook Exchange Settings";
            this.checkBoxExchange.UseVisualStyleBackColor = true;
            // 
            // RenameProfile
            // 
            this.RenameProfile.Location = new System.Drawing.Point(32, 80);
            this.RenameProfile.Name = "RenameProfile";
            this.RenameProfile.Size = new System.Drawing.Size(160, 24);
            this.RenameProfile.TabIndex = 10;
            this.RenameProfile.Text = "Rename Profile &Folder";
            // 
            // label12
            // 
            this.label12.Enabled = false;
            this.label12.Location = new System.Drawing.Point(32, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(152, 16);
            this.label12.TabIndex = 1;
            this.label12.Text = "Enter &lookup file path:";
            // 
            // AccountLookupbutton
            // 
            this.AccountLookupbutton.Enabled = false;
            this.AccountLookupbutton.Location = new System.Drawing.Point(376, 47);
            this.AccountLookupbutton.Name = "AccountLookupbutton";
            this.AccountLookupbutton.Size = new System.Drawing.Size(75, 23);
            this.AccountLookupbutton.TabIndex = 3;
            this.AccountLookupbutton.Text = "&Browse...";
            this.AccountLookupbutton.Click += new System.EventHandler(this.AccountLookupbutton_Click);
            // 
            // AccountLookupFile
            // 
            this.AccountLookupFile.Enabled = false;
            this.AccountLookupFile.Location = new System.Drawing.Point(32, 48);
            this.AccountLookupFile.Name = "AccountLookupFile";
            this.AccountLookupFile.Size = new System.Drawing.Size(320, 20);
            this.AccountLookupFile.TabIndex = 2;
            // 
            // AccountLookup
            // 
            this.AccountLookup.Location = new System.Drawing.Point(32, 0);
            this.AccountLookup.Name = "AccountLookup";
            this.AccountLookup.Size = new System.Drawing.Size(248, 24);
            this.AccountLookup.TabIndex = 0;
            this.AccountLookup.Text = "&Use lookup file to get new account names.";
            this.AccountLookup.CheckedChanged += new System.EventHandler(this.AccountLookup_CheckedChanged);
            // 
            // NoDefault
            // 
            this.NoDefault.Location = new System.Drawing.Point(32, 128);
            this.NoDefault.Name = "NoDefault";
            this.NoDefault.Size = new System.Drawing.Size(272, 24);
            this.NoDefault.TabIndex = 4;
            this.NoDefault.Text = "Do not set new account as &default logon.";
            // 
            // DisableAccount
            // 
            this.DisableAccount.Location = new System.Drawing.Point(32, 154);
            this.DisableAccount.Name = "DisableAccount";
            this.DisableAccount.Size = new System.Drawing.Size(280, 24);
            this.DisableAccount.TabIndex = 7;
            this.DisableAccount.Text = "Di&sable existing user account after migration.";
            this.DisableAccount.CheckedChanged += new System.EventHandler(this.DisableAccount_CheckedChanged);
            // 
            // DeleteAccount
            // 
            this.DeleteAccount.Location = new System.Drawing.Point(32, 180);
            this.DeleteAccount.Name = "DeleteAccount";
            this.DeleteAccount.Size = new System.Drawing.Size(328, 24);
            this.DeleteAccount.TabIndex = 8;
            this.DeleteAccount.Text = "De&lete existing user account after profile migration.";
            this.DeleteAccount.CheckedChanged += new System.EventHandler(this.DeleteAccount_CheckedChanged);
            // 
            // wizardPage6
            // 
            this.wizardPage6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage6.Controls.Add(this.label15);
            this.wizardPage6.Controls.Add(this.RebootCombo);
            this.wizardPage6.Controls.Add(this.Debug);
            this.wizardPage6.Controls.Add(this.scriptButton);
            this.wizardPage6.Controls.Add(this.Script);
            this.wizardPage6.Controls.Add(this.label14);
            this.wizardPage6.Controls.Add(this.label13);
            this.wizardPage6.Controls.Add(this.logFileButton);
            this.wizardPage6.Controls.Add(this.LogFilePath);
            this.wizardPage6.Controls.Add(this.Log);
            this.wizardPage6.HelpButtonVisible = false;
            this.wizardPage6.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage6.InteriorPageHeaderImage")));
            this.wizardPage6.Location = new System.Drawing.Point(16, 76);
            this.wizardPage6.Name = "wizardPage6";
            this.wizardPage6.PageCaption = "Script Options";
            this.wizardPage6.PageDescription = "Select options for running the migration script.";
            this.wizardPage6.Size = new System.Drawing.Size(485, 257);
            this.wizardPage6.TabIndex = 7;
            this.wizardPage6.Load += new System.EventHandler(this.wizardPage6_Load);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(32, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 16);
            this.label15.TabIndex = 13;
            this.label15.Text = "Reboot setting:";
            // 
            // RebootCombo
            // 
            this.RebootCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RebootCombo.Items.AddRange(new object[] {
            "Prompt for Reboot",
            "Reboot without prompting",
            "Do not Reboot"});
            this.RebootCombo.Location = new System.Drawing.Point(32, 104);
            this.RebootCombo.Name = "RebootCombo";
            this.RebootCombo.Size = new System.Drawing.Size(200, 21);
            this.RebootCombo.TabIndex = 12;
            // 
            // Debug
            // 
            this.Debug.Checked = true;
            this.Debug.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Debug.Location = new System.Drawing.Point(32, 208);
            this.Debug.Name = "Debug";
            this.Debug.Size = new System.Drawing.Size(240, 24);
            this.Debug.TabIndex = 11;
            this.Debug.Text = "Enable Script Debugging Messages";
            // 
            // scriptButton
            // 
            this.scriptButton.Location = new System.Drawing.Point(376, 184);
            this.scriptButton.Name = "scriptButton";
            this.scriptButton.Size = new System.Drawing.Size(75, 23);
            this.scriptButton.TabIndex = 7;
            this.scriptButton.Text = "Browse...";
            this.scriptButton.Click += new System.EventHandler(this.scriptButton_Click);
            // 
            // Script
            // 
            this.Script.Location = new System.Drawing.Point(32, 184);
            this.Script.Name = "Script";
            this.Script.Size = new System.Drawing.Size(328, 20);
            this.Script.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(32, 168);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(264, 16);
            this.label14.TabIndex = 5;
            this.label14.Text = "Enter the name of the script file to be created:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(32, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(152, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "Enter Log File path:";
            // 
            // logFileButton
            // 
            this.logFileButton.Location = new System.Drawing.Point(376, 47);
            this.logFileButton.Name = "logFileButton";
            this.logFileButton.Size = new System.Drawing.Size(75, 23);
            this.logFileButton.TabIndex = 2;
            this.logFileButton.Text = "Browse...";
            this.logFileButton.Click += new System.EventHandler(this.logFileButton_Click);
            // 
            // LogFilePath
            // 
            this.LogFilePath.Location = new System.Drawing.Point(32, 48);
            this.LogFilePath.Name = "LogFilePath";
            this.LogFilePath.Size = new System.Drawing.Size(328, 20);
            this.LogFilePath.TabIndex = 1;
            // 
            // Log
            // 
            this.Log.Checked = true;
            this.Log.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Log.Location = new System.Drawing.Point(32, 0);
            this.Log.Name = "Log";
            this.Log.Size = new System.Drawing.Size(104, 24);
            this.Log.TabIndex = 0;
            this.Log.Text = "Create Log file.";
            this.Log.CheckedChanged += new System.EventHandler(this.Log_CheckedChanged);
            // 
            // wizardCompletePage
            // 
            this.wizardCompletePage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardCompletePage.BackColor = System.Drawing.SystemColors.Window;
            this.wizardCompletePage.CancelButtonEnabled = ActiproSoftware.Wizard.WizardButtonEnabledDefault.False;
            this.wizardCompletePage.CancelButtonVisible = false;
            this.wizardCompletePage.Controls.Add(this.buttonCopy);
            this.wizardCompletePage.Controls.Add(this.lableOpenScript);
            this.wizardCompletePage.Controls.Add(this.labelCopyright);
            this.wizardCompletePage.Controls.Add(this.label16);
            this.wizardCompletePage.Controls.Add(this.buttonCreateExe);
            this.wizardCompletePage.Controls.Add(this.openButton);
            this.wizardCompletePage.Controls.Add(this.label5);
            this.wizardCompletePage.Controls.Add(this.label4);
            this.wizardCompletePage.HelpButtonVisible = false;
            this.wizardCompletePage.IsInteriorPage = false;
            this.wizardCompletePage.Location = new System.Drawing.Point(0, 0);
            this.wizardCompletePage.Name = "wizardCompletePage";
            this.wizardCompletePage.PageCaption = "";
            this.wizardCompletePage.PageDescription = "";
            this.wizardCompletePage.Size = new System.Drawing.Size(517, 349);
            this.wizardCompletePage.TabIndex = 9;
            imageBackgroundFill2.Image = ((System.Drawing.Image)(resources.GetObject("imageBackgroundFill2.Image")));
            this.wizardCompletePage.WatermarkBackgroundFill = imageBackgroundFill2;
            this.wizardCompletePage.Load += new System.EventHandler(this.wizardCompletePage_Load);
            this.wizardCompletePage.BackButtonClick += new ActiproSoftware.Wizard.WizardPageCancelEventHandler(this.wizardCompletePage_BackButtonClick);
            // 
            // buttonCopy
            // 
            this.buttonCopy.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCopy.Location = new System.Drawing.Point(176, 216);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(104, 23);
            this.buttonCopy.TabIndex = 7;
            this.buttonCopy.Text = "Copy Files";
            this.buttonCopy.UseVisualStyleBackColor = false;
            this.buttonCopy.Visible = false;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // lableOpenScript
            // 
            this.lableOpenScript.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lableOpenScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lableOpenScript.ForeColor = System.Drawing.Color.Blue;
            this.lableOpenScript.Location = new System.Drawing.Point(176, 136);
            this.lableOpenScript.Name = "lableOpenScript";
            this.lableOpenScript.Size = new System.Drawing.Size(136, 16);
            this.lableOpenScript.TabIndex = 6;
            this.lableOpenScript.Text = "Open Deployment folder";
            this.lableOpenScript.Click += new System.EventHandler(this.lableOpenScript_Click);
            // 
            // labelCopyright
            // 
            this.labelCopyright.Location = new System.Drawing.Point(178, 312);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(320, 32);
            this.labelCopyright.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(176, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(160, 23);
            this.label16.TabIndex = 4;
            this.label16.Text = "Next Steps...";
            // 
            // buttonCreateExe
            // 
            this.buttonCreateExe.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCreateExe.Location = new System.Drawing.Point(176, 176);
            this.buttonCreateExe.Name = "buttonCreateExe";
            this.buttonCreateExe.Size = new System.Drawing.Size(189, 23);
            this.buttonCreateExe.TabIndex = 3;
            this.buttonCreateExe.Text = "Create Single Deployment File";
            this.buttonCreateExe.UseVisualStyleBackColor = false;
            this.buttonCreateExe.Click += new System.EventHandler(this.buttonCreateExe_Click);
            // 
            // openButton
            // 
            this.openButton.BackColor = System.Drawing.SystemColors.Control;
            this.openButton.Location = new System.Drawing.Point(176, 256);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(104, 23);
            this.openButton.TabIndex = 2;
            this.openButton.Text = "Edit Script File";
            this.openButton.UseVisualStyleBackColor = false;
            this.openButton.Visible = false;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(176, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(208, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Your migration script has been created.";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(176, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309, 55);
            this.label4.TabIndex = 0;
            this.label4.Text = "Congratulations!";
            // 
            // wizardPage7
            // 
            this.wizardPage7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage7.Controls.Add(this.checkBoxCopyLocal);
            this.wizardPage7.Controls.Add(this.LocalAdminPassword);
            this.wizardPage7.Controls.Add(this.label19);
            this.wizardPage7.Controls.Add(this.label18);
            this.wizardPage7.Controls.Add(this.LocalAdmin);
            this.wizardPage7.Controls.Add(this.label17);
            this.wizardPage7.Controls.Add(this.NetworkShareButton);
            this.wizardPage7.Controls.Add(this.NetworkShare);
            this.wizardPage7.Controls.Add(this.label20);
            this.wizardPage7.HelpButtonVisible = false;
            this.wizardPage7.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage7.InteriorPageHeaderImage")));
            this.wizardPage7.Location = new System.Drawing.Point(16, 76);
            this.wizardPage7.Name = "wizardPage7";
            this.wizardPage7.PageCaption = "Run Options";
            this.wizardPage7.PageDescription = "Select options for running User Profile Wizard.";
            this.wizardPage7.Size = new System.Drawing.Size(485, 257);
            this.wizardPage7.TabIndex = 6;
            // 
            // checkBoxCopyLocal
            // 
            this.checkBoxCopyLocal.Location = new System.Drawing.Point(32, 168);
            this.checkBoxCopyLocal.Name = "checkBoxCopyLocal";
            this.checkBoxCopyLocal.Size = new System.Drawing.Size(160, 16);
            this.checkBoxCopyLocal.TabIndex = 10;
            this.checkBoxCopyLocal.Text = "&Run from Network Share";
            this.checkBoxCopyLocal.CheckedChanged += new System.EventHandler(this.checkBoxCopyLocal_CheckedChanged);
            // 
            // LocalAdminPassword
            // 
            this.LocalAdminPassword.Location = new System.Drawing.Point(32, 112);
            this.LocalAdminPassword.Name = "LocalAdminPassword";
            this.LocalAdminPassword.Size = new System.Drawing.Size(200, 20);
            this.LocalAdminPassword.TabIndex = 5;
            this.LocalAdminPassword.UseSystemPasswordChar = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(32, 96);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(136, 16);
            this.label19.TabIndex = 4;
            this.label19.Text = "Enter &Password:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(32, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "Enter &account name:";
            // 
            // LocalAdmin
            // 
            this.LocalAdmin.Location = new System.Drawing.Point(32, 64);
            this.LocalAdmin.Name = "LocalAdmin";
            this.LocalAdmin.Size = new System.Drawing.Size(200, 20);
            this.LocalAdmin.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(32, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(360, 40);
            this.label17.TabIndex = 1;
            this.label17.Text = "You can specify a local administrator account to run User Profile Wizard. If the " +
                "workstation is already joined to a domain, this can be a Domain Admin account su" +
                "ch as RENDATOR\\Administrator.";
            // 
            // NetworkShareButton
            // 
            this.NetworkShareButton.Location = new System.Drawing.Point(368, 208);
            this.NetworkShareButton.Name = "NetworkShareButton";
            this.NetworkShareButton.Size = new System.Drawing.Size(75, 23);
            this.NetworkShareButton.TabIndex = 9;
            this.NetworkShareButton.Text = "&Browse...";
            this.NetworkShareButton.Click += new System.EventHandler(this.NetworkShareButton_Click);
            // 
            // NetworkShare
            // 
            this.NetworkShare.Location = new System.Drawing.Point(32, 208);
            this.NetworkShare.Name = "NetworkShare";
            this.NetworkShare.ReadOnly = true;
            this.NetworkShare.Size = new System.Drawing.Size(320, 20);
            this.NetworkShare.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(32, 192);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(416, 16);
            this.label20.TabIndex = 7;
            this.label20.Text = "Enter path to network &share:";
            // 
            // wizardPage8
            // 
            this.wizardPage8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage8.Controls.Add(this.checkBoxRunScriptPerUser);
            this.wizardPage8.Controls.Add(this.label23);
            this.wizardPage8.Controls.Add(this.label21);
            this.wizardPage8.Controls.Add(this.buttonFollowOnBrowse);
            this.wizardPage8.Controls.Add(this.textBoxFollowOn);
            this.wizardPage8.HelpButtonVisible = false;
            this.wizardPage8.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage8.InteriorPageHeaderImage")));
            this.wizardPage8.Location = new System.Drawing.Point(16, 76);
            this.wizardPage8.Name = "wizardPage8";
            this.wizardPage8.PageCaption = "Follow on Script";
            this.wizardPage8.PageDescription = "Specify a script or program to run after the migration";
            this.wizardPage8.Size = new System.Drawing.Size(485, 257);
            this.wizardPage8.TabIndex = 8;
            // 
            // checkBoxRunScriptPerUser
            // 
            this.checkBoxRunScriptPerUser.AutoSize = true;
            this.checkBoxRunScriptPerUser.Location = new System.Drawing.Point(32, 115);
            this.checkBoxRunScriptPerUser.Name = "checkBoxRunScriptPerUser";
            this.checkBoxRunScriptPerUser.Size = new System.Drawing.Size(139, 17);
            this.checkBoxRunScriptPerUser.TabIndex = 5;
            this.checkBoxRunScriptPerUser.Text = "Run script for each user";
            this.checkBoxRunScriptPerUser.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(32, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(200, 16);
            this.label23.TabIndex = 4;
            this.label23.Text = "Enter the path of the script or program:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(32, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(416, 32);
            this.label21.TabIndex = 2;
            this.label21.Text = "User Profile Wizard can run a script or program after the migration is complete u" +
                "sing the local Administrator credentials you have specified. ";
            // 
            // buttonFollowOnBrowse
            // 
            this.buttonFollowOnBrowse.Location = new System.Drawing.Point(376, 72);
            this.buttonFollowOnBrowse.Name = "buttonFollowOnBrowse";
            this.buttonFollowOnBrowse.Size = new System.Drawing.Size(72, 23);
            this.buttonFollowOnBrowse.TabIndex = 1;
            this.buttonFollowOnBrowse.Text = "Browse...";
            this.buttonFollowOnBrowse.Click += new System.EventHandler(this.buttonFollowOnBrowse_Click);
            // 
            // textBoxFollowOn
            // 
            this.textBoxFollowOn.Location = new System.Drawing.Point(32, 72);
            this.textBoxFollowOn.Name = "textBoxFollowOn";
            this.textBoxFollowOn.ReadOnly = true;
            this.textBoxFollowOn.Size = new System.Drawing.Size(320, 20);
            this.textBoxFollowOn.TabIndex = 0;
            // 
            // wizardPage9
            // 
            this.wizardPage9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage9.Controls.Add(this.BrowseConfigPath);
            this.wizardPage9.Controls.Add(this.label22);
            this.wizardPage9.Controls.Add(this.ConfigPath);
            this.wizardPage9.Controls.Add(this.groupBox2);
            this.wizardPage9.Controls.Add(this.CreateScript);
            this.wizardPage9.HelpButtonVisible = false;
            this.wizardPage9.Location = new System.Drawing.Point(16, 76);
            this.wizardPage9.Name = "wizardPage9";
            this.wizardPage9.PageCaption = "Config File";
            this.wizardPage9.PageDescription = "Choose a config file option";
            this.wizardPage9.PageTitleBarText = "Select Config File";
            this.wizardPage9.Size = new System.Drawing.Size(485, 257);
            this.wizardPage9.TabIndex = 10;
            this.wizardPage9.Load += new System.EventHandler(this.wizardPage9_Load);
            // 
            // BrowseConfigPath
            // 
            this.BrowseConfigPath.Location = new System.Drawing.Point(376, 143);
            this.BrowseConfigPath.Name = "BrowseConfigPath";
            this.BrowseConfigPath.Size = new System.Drawing.Size(75, 23);
            this.BrowseConfigPath.TabIndex = 7;
            this.BrowseConfigPath.Text = "Browse...";
            this.BrowseConfigPath.Click += new System.EventHandler(this.BrowseConfigPath_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(32, 128);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(224, 16);
            this.label22.TabIndex = 6;
            this.label22.Text = "Enter the Profwiz.config file path:";
            // 
            // ConfigPath
            // 
            this.ConfigPath.Location = new System.Drawing.Point(32, 144);
            this.ConfigPath.Name = "ConfigPath";
            this.ConfigPath.Size = new System.Drawing.Size(320, 20);
            this.ConfigPath.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonEditConfigFile);
            this.groupBox2.Controls.Add(this.radioButtonNewConfigFile);
            this.groupBox2.Location = new System.Drawing.Point(32, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 104);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "What would you like to do?";
            // 
            // radioButtonEditConfigFile
            // 
            this.radioButtonEditConfigFile.Location = new System.Drawing.Point(16, 64);
            this.radioButtonEditConfigFile.Name = "radioButtonEditConfigFile";
            this.radioButtonEditConfigFile.Size = new System.Drawing.Size(192, 16);
            this.radioButtonEditConfigFile.TabIndex = 2;
            this.radioButtonEditConfigFile.Text = "Edit an existing config File";
            // 
            // radioButtonNewConfigFile
            // 
            this.radioButtonNewConfigFile.Checked = true;
            this.radioButtonNewConfigFile.Location = new System.Drawing.Point(16, 32);
            this.radioButtonNewConfigFile.Name = "radioButtonNewConfigFile";
            this.radioButtonNewConfigFile.Size = new System.Drawing.Size(192, 16);
            this.radioButtonNewConfigFile.TabIndex = 0;
            this.radioButtonNewConfigFile.TabStop = true;
            this.radioButtonNewConfigFile.Text = "Create new config file";
            // 
            // CreateScript
            // 
            this.CreateScript.Checked = true;
            this.CreateScript.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CreateScript.Location = new System.Drawing.Point(32, 176);
            this.CreateScript.Name = "CreateScript";
            this.CreateScript.Size = new System.Drawing.Size(200, 24);
            this.CreateScript.TabIndex = 3;
            this.CreateScript.Text = "Create a migration script";
            // 
            // wizardPage10
            // 
            this.wizardPage10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage10.Controls.Add(this.VPNDefaultPasswordLabel);
            this.wizardPage10.Controls.Add(this.VPNUseDefaultPassword);
            this.wizardPage10.Controls.Add(this.VPNPromptUser);
            this.wizardPage10.Controls.Add(this.DefaultVPNPassword);
            this.wizardPage10.Controls.Add(this.EnableVPN);
            this.wizardPage10.HelpButtonVisible = false;
            this.wizardPage10.Location = new System.Drawing.Point(16, 76);
            this.wizardPage10.Name = "wizardPage10";
            this.wizardPage10.PageCaption = "VPN Settings";
            this.wizardPage10.PageDescription = "Select options for migrating over a VPN";
            this.wizardPage10.Size = new System.Drawing.Size(485, 257);
            this.wizardPage10.TabIndex = 11;
            // 
            // VPNDefaultPasswordLabel
            // 
            this.VPNDefaultPasswordLabel.AutoSize = true;
            this.VPNDefaultPasswordLabel.Enabled = false;
            this.VPNDefaultPasswordLabel.Location = new System.Drawing.Point(31, 101);
            this.VPNDefaultPasswordLabel.Name = "VPNDefaultPasswordLabel";
            this.VPNDefaultPasswordLabel.Size = new System.Drawing.Size(118, 13);
            this.VPNDefaultPasswordLabel.TabIndex = 4;
            this.VPNDefaultPasswordLabel.Text = "Enter default password:";
            // 
            // VPNUseDefaultPassword
            // 
            this.VPNUseDefaultPassword.AutoSize = true;
            this.VPNUseDefaultPassword.Enabled = false;
            this.VPNUseDefaultPassword.Location = new System.Drawing.Point(34, 62);
            this.VPNUseDefaultPassword.Name = "VPNUseDefaultPassword";
            this.VPNUseDefaultPassword.Size = new System.Drawing.Size(186, 17);
            this.VPNUseDefaultPassword.TabIndex = 3;
            this.VPNUseDefaultPassword.Text = "Use default password for all users.";
            this.VPNUseDefaultPassword.UseVisualStyleBackColor = true;
            this.VPNUseDefaultPassword.CheckedChanged += new System.EventHandler(this.VPNUseDefaultPassword_CheckedChanged);
            // 
            // VPNPromptUser
            // 
            this.VPNPromptUser.AutoSize = true;
            this.VPNPromptUser.Checked = true;
            this.VPNPromptUser.Enabled = false;
            this.VPNPromptUser.Location = new System.Drawing.Point(34, 38);
            this.VPNPromptUser.Name = "VPNPromptUser";
            this.VPNPromptUser.Size = new System.Drawing.Size(144, 17);
            this.VPNPromptUser.TabIndex = 2;
            this.VPNPromptUser.TabStop = true;
            this.VPNPromptUser.Text = "Prompt user for password";
            this.VPNPromptUser.UseVisualStyleBackColor = true;
            // 
            // DefaultVPNPassword
            // 
            this.DefaultVPNPassword.Location = new System.Drawing.Point(34, 126);
            this.DefaultVPNPassword.Name = "DefaultVPNPassword";
            this.DefaultVPNPassword.Size = new System.Drawing.Size(234, 20);
            this.DefaultVPNPassword.TabIndex = 1;
            this.DefaultVPNPassword.UseSystemPasswordChar = true;
            // 
            // EnableVPN
            // 
            this.EnableVPN.AutoSize = true;
            this.EnableVPN.Location = new System.Drawing.Point(34, 0);
            this.EnableVPN.Name = "EnableVPN";
            this.EnableVPN.Size = new System.Drawing.Size(179, 17);
            this.EnableVPN.TabIndex = 0;
            this.EnableVPN.Text = "Enable offline password caching";
            this.EnableVPN.UseVisualStyleBackColor = true;
            this.EnableVPN.CheckedChanged += new System.EventHandler(this.EnableVPN_CheckedChanged);
            // 
            // wizardPage11
            // 
            this.wizardPage11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage11.Controls.Add(this.labelSIDHistoryInfo);
            this.wizardPage11.Controls.Add(this.textBoxOldDoaminPwd);
            this.wizardPage11.Controls.Add(this.labelOldDomainPwd);
            this.wizardPage11.Controls.Add(this.textBoxOldDomainAdmin);
            this.wizardPage11.Controls.Add(this.labelOldDomainAdmin);
            this.wizardPage11.Controls.Add(this.checkBoxsIDHistory);
            this.wizardPage11.HelpButtonVisible = false;
            this.wizardPage11.InteriorPageHeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPage11.InteriorPageHeaderImage")));
            this.wizardPage11.Location = new System.Drawing.Point(16, 76);
            this.wizardPage11.Name = "wizardPage11";
            this.wizardPage11.PageCaption = "Maintain SID History";
            this.wizardPage11.PageDescription = "Set SID history settings";
            this.wizardPage11.Size = new System.Drawing.Size(485, 257);
            this.wizardPage11.TabIndex = 12;
            // 
            // labelSIDHistoryInfo
            // 
            this.labelSIDHistoryInfo.Location = new System.Drawing.Point(31, 0);
            this.labelSIDHistoryInfo.Name = "labelSIDHistoryInfo";
            this.labelSIDHistoryInfo.Size = new System.Drawing.Size(424, 91);
            this.labelSIDHistoryInfo.TabIndex = 5;
            this.labelSIDHistoryInfo.Text = resources.GetString("labelSIDHistoryInfo.Text");
            // 
            // textBoxOldDoaminPwd
            // 
            this.textBoxOldDoaminPwd.Enabled = false;
            this.textBoxOldDoaminPwd.Location = new System.Drawing.Point(31, 205);
            this.textBoxOldDoaminPwd.Name = "textBoxOldDoaminPwd";
            this.textBoxOldDoaminPwd.Size = new System.Drawing.Size(151, 20);
            this.textBoxOldDoaminPwd.TabIndex = 4;
            this.textBoxOldDoaminPwd.UseSystemPasswordChar = true;
            // 
            // labelOldDomainPwd
            // 
            this.labelOldDomainPwd.AutoSize = true;
            this.labelOldDomainPwd.Enabled = false;
            this.labelOldDomainPwd.Location = new System.Drawing.Point(31, 189);
            this.labelOldDomainPwd.Name = "labelOldDomainPwd";
            this.labelOldDomainPwd.Size = new System.Drawing.Size(84, 13);
            this.labelOldDomainPwd.TabIndex = 3;
            this.labelOldDomainPwd.Text = "Enter &Password:";
            // 
            // textBoxOldDomainAdmin
            // 
            this.textBoxOldDomainAdmin.Enabled = false;
            this.textBoxOldDomainAdmin.Location = new System.Drawing.Point(31, 153);
            this.textBoxOldDomainAdmin.Name = "textBoxOldDomainAdmin";
            this.textBoxOldDomainAdmin.Size = new System.Drawing.Size(151, 20);
            this.textBoxOldDomainAdmin.TabIndex = 2;
            // 
            // labelOldDomainAdmin
            // 
            this.labelOldDomainAdmin.AutoSize = true;
            this.labelOldDomainAdmin.Enabled = false;
            this.labelOldDomainAdmin.Location = new System.Drawing.Point(31, 137);
            this.labelOldDomainAdmin.Name = "labelOldDomainAdmin";
            this.labelOldDomainAdmin.Size = new System.Drawing.Size(320, 13);
            this.labelOldDomainAdmin.TabIndex = 1;
            this.labelOldDomainAdmin.Text = "&Enter a domain Administrator account name for the the old domain:";
            // 
            // checkBoxsIDHistory
            // 
            this.checkBoxsIDHistory.AutoSize = true;
            this.checkBoxsIDHistory.Location = new System.Drawing.Point(31, 99);
            this.checkBoxsIDHistory.Name = "checkBoxsIDHistory";
            this.checkBoxsIDHistory.Size = new System.Drawing.Size(112, 17);
            this.checkBoxsIDHistory.TabIndex = 0;
            this.checkBoxsIDHistory.Text = "&Update sIDHistory";
            this.checkBoxsIDHistory.UseVisualStyleBackColor = true;
            this.checkBoxsIDHistory.CheckedChanged += new System.EventHandler(this.checkBoxsIDHistory_CheckedChanged);
            // 
            // Form2
            // 
            this.AllowDrop = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(517, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TitleBarText = "RendaTor User Profile Wizard Deployment Kit";
            this.Load += new System.EventHandler(this.Form2_Load_1);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form2_DragDrop_1);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form2_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.Wizard)).EndInit();
            this.wizardWelcomePage1.ResumeLayout(false);
            this.wizardWelcomePage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RendaTorLogo)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.wizardPage5.ResumeLayout(false);
            this.wizardPage5.PerformLayout();
            this.wizardPage6.ResumeLayout(false);
            this.wizardPage6.PerformLayout();
            this.wizardCompletePage.ResumeLayout(false);
            this.wizardPage7.ResumeLayout(false);
            this.wizardPage7.PerformLayout();
            this.wizardPage8.ResumeLayout(false);
            this.wizardPage8.PerformLayout();
            this.wizardPage9.ResumeLayout(false);
            this.wizardPage9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.wizardPage10.ResumeLayout(false);
            this.wizardPage10.PerformLayout();
            this.wizardPage11.ResumeLayout(false);
            this.wizardPage11.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		 static void Main(string[] args)
		{
			Application.Run(new Form2());
		}
		#region Wizard
		protected override void OnCancelButtonClick(System.EventArgs e)
		{
            if (DialogResult.Yes == MessageBox.Show("Do you want to close the Deployment Kit?", sAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.Close();
            }
		}
		protected override void OnBackButtonClick(ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			int IndexToGo;
			IndexToGo = e.Page.Wizard.SelectedIndex;
			switch( IndexToGo )
				{
				case 7: //
					if(this.ExistingDomainradioButtonYes.Checked == false)
					{
						e.Page.Wizard.SelectedIndex=6;
					}
					else
					{
					}
				break;
				default:
					break;
				}
		}

		protected override void OnNextButtonClick(ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			int IndexToGo;
            string sMessage;
			IndexToGo = e.Page.Wizard.SelectedIndex;
			switch( IndexToGo )
				{
                case 0:
                    this.TitleStyle = ActiproSoftware.Wizard.WizardDialogTitleStyle.None;
                    break;
                case 1:
                    if (ConfigPath.Text == "")
                    {
                        MessageBox.Show("You must enter a Profwiz.config file path.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        e.Cancel = true;
                    }
                    else
                    {
                        m_sConfigFile = "";
                        if (radioButtonEditConfigFile.Checked)
                        {
                            if (System.IO.File.Exists(ConfigPath.Text) == false)
                            {
                                MessageBox.Show("Could not find file " + ConfigPath.Text, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                            }
                            else
                            {
                                m_sConfigFile = ConfigPath.Text;
                                try
                                {
                                    LoadConfig();
                                }
                                catch (System.Exception ex)
                                {
                                    MessageBox.Show(ex.Message, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    m_sConfigFile = "";
                                    e.Cancel = true;
                                }

                                if (!e.Cancel)
                                {
                                    InitializeWizard();
                                }
                            }
                        }
                        else
                        {
                            string sFolder = "";
                            showSIDHistoryWarning = true;
                            int nLast = ConfigPath.Text.LastIndexOf("\\");
                            if (-1 != nLast)
                            {
                                sFolder = ConfigPath.Text.Substring(0, nLast);
                                if (false == System.IO.Directory.Exists(sFolder))
                                {
                                    sMessage = "The folder '" + sFolder + "' does not exist.";
                                    MessageBox.Show(sMessage, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    e.Cancel = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show("You must enter a Profwiz.config file path.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                            }
                        }

                        if( !e.Cancel )
                        {
                            ShowHideScriptOptions(this.CreateScript.Checked);
                        }
                    }
                    break;
                case 2:
					if( this.DomainName.Text.Equals("") == true )
					{
						MessageBox.Show( "You must enter a domain name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						e.Cancel=true;
					}
				break;
			case 3:
				if( this.DomainAdmin.Text.Equals("") == false )
				{
					//Admin login specified
					if( this.DomainPassword.Text.Equals("") == true )
					{
						MessageBox.Show( "You must enter a password.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						e.Cancel=true;
						return;
					}
				}
				else if( this.DomainPassword.Text.Equals("") == false )
					{
					MessageBox.Show( "You must enter an account name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					e.Cancel=true;
					return;
				}
							
				if( this.DomainAdmin.Text.IndexOfAny(new char[] {'\\','@'}) == -1)
				{
					MessageBox.Show( "The account name should be a NT account name such as RENDATOR\\Administrator,\r\nor a UPN name such as Administrator@RendaTor.example.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					e.Cancel=true;
					return;
				}
				break;
				case 4: //
					if(this.ComputerNameLookupcheckBox.Checked == true && this.ComputerLookupFilePathtextBox.Text.Equals("") == true)
					{
						MessageBox.Show( "You must enter a lookup file name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						this.ComputerLookupFilePathtextBox.Focus();
						e.Cancel=true;
						return;
					}
				break;
				case 5: //
				if(this.ExistingDomainradioButtonYes.Checked == true)
				{
					if( this.ExistingDomain.Text.Equals("") == true )
					{
						MessageBox.Show( "If you are migrating from an existing domain, you must enter the existing domain name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						e.Cancel=true;
						return;
					}
					if( -1 != this.ExistingDomain.Text.IndexOf(".") )
					{
						MessageBox.Show( "The existing domain name should be flat name, e.g. DOMAIN.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						e.Cancel=true;
						return;
					}
					this.DisableAccount.Enabled=false;
					this.DeleteAccount.Enabled=false;
				}
				else
				{
					this.DisableAccount.Enabled=true;
					this.DeleteAccount.Enabled=true;
					if( false == this.bIsProfessionalEdition )
					{
						e.Page.Wizard.SelectedIndex=6;
						return;
					}
				}
				break;
			case 6:
				if(this.checkBoxsIDHistory.Checked)
				{
					if( this.textBoxOldDomainAdmin.Text.Equals("") == false )
					{
						//Admin login specified
						if( this.textBoxOldDoaminPwd.Text.Equals("") == true )
						{
							MessageBox.Show( "You must enter a password.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
							e.Cancel=true;
						}
					}
					else if( this.textBoxOldDoaminPwd.Text.Equals("") == false )
					{
						MessageBox.Show( "You must enter an account name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						e.Cancel=true;
					}
					else if( this.textBoxOldDomainAdmin.Text.IndexOfAny(new char[] {'\\','@'}) == -1)
					{
						MessageBox.Show( "The account name should be a NT account name such as RENDATOR\\Administrator.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
						e.Cancel=true;
					}
				}
				if( this.bIsProfessionalEdition && false == this.CreateConfiguration() )
				{
						e.Cancel=true;
						return;
				}
				break;
			case 7:
				if(AccountLookup.Checked == true && AccountLookupFile.Text.Equals("") == true)
				{
					MessageBox.Show( "You must enter a lookup file name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					this.AccountLookupFile.Focus();
					e.Cancel=true;
					return;
				}
				break;
			case 8:
				if( VPNUseDefaultPassword.Enabled && VPNUseDefaultPassword.Checked && DefaultVPNPassword.Text.Equals( "" ) == true )
				{
					MessageBox.Show( "You must enter a default password.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					e.Cancel=true;
					return;
				}
				break;
			case 9:
				if( this.LocalAdmin.Text.Equals("") == false )
				{
					//Admin login specified
					if( this.LocalAdminPassword.Text.Equals("") == true )
					{
						MessageBox.Show( "You must enter a password.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						e.Cancel=true;
						return;
					}
				}
				else if( this.LocalAdminPassword.Text.Equals("") == false )
					{
					MessageBox.Show( "You must enter an account name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					e.Cancel=true;
					return;
				}
				if( this.checkBoxCopyLocal.Checked == true && this.NetworkShare.Text.Equals("") == true )
				{
					MessageBox.Show( "You must enter a network share name.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					e.Cancel=true;
					return;
				}
				break;
                case 10:
                case 11:
                    DialogResult dlgResult;
                    string sInfo = "";

                    if (e.Page.Wizard.SelectedIndex == 10)
                    {
                        if (this.Script.Text.Equals("") == true)
                        {
                            MessageBox.Show("You must enter a script file name!", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Script.Focus();
                            e.Cancel = true;
                            break;
                        }
                        if (this.LocalAdmin.Text.Equals("") == false)
                        {
                            //The follow on script page comes next
                            break;
                        }
                    }
                    else if (this.textBoxFollowOn.Text != "" && this.radioButtonEditConfigFile.Checked == true)
                    {
                        if (this.m_ConfigData.LocalPwd != "" && (this.LocalAdminPassword.Text.CompareTo(this.m_ConfigData.LocalPwd.Substring(0, 8)) == 0))
                        {
                            AdminPwdPrompt adminPwd = new AdminPwdPrompt();
                            adminPwd.SetUserName(this.LocalAdmin.Text);
                            if (adminPwd.ShowDialog() == DialogResult.OK)
                            {
                                this.LocalAdminPassword.Text = adminPwd.GetPassword();
                            }
                            else
                            {
                                e.Cancel = true;
                                break;
                            }
                        }
                    }
					if( "" == m_ConfigData.Licensing || null == m_ConfigData.Licensing )
					{
						this.GetLicenseStringFromConfigFile();
					}
					else
					{
						this.m_OutputConfigData.Licensing = m_ConfigData.Licensing;
					}
					sInfo = "";
					if(CreateScript.Checked == true)
					{
						sInfo = "The migration script will now be created.\n\nAre you ready to continue?";
					}
					else
					{
						sInfo = "The Profwiz.config file will now be written.\n\nAre you ready to continue?";
					}
                    dlgResult = MessageBox.Show( sInfo, sAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
                    if (dlgResult == DialogResult.No)
                    {
                        e.Cancel = true;
                        break;
                    }

					if( false == m_Helper.CheckForProfwizExe( this.Wizard.Handle.ToInt32()) )
					{
						e.Cancel = true;
						break;
					}
                    bool bSuccess;
                    bSuccess = WriteConfig(0);
                    if (false == bSuccess)
					{
						label4.Text= "An error occured while the config file was being written.";
					}
					else
					{
						if(CreateScript.Checked == true)
						{
							bSuccess = WriteScript();
						}
						if( false == bSuccess )
						{
							label4.Text= "An error occured while the script was being created.";
						}
					}
					if( false == bSuccess)
					{
						label5.Text= "";
						openButton.Visible = false;
						this.lableOpenScript.Visible=false;
						this.label16.Visible=false;
						buttonCreateExe.Visible=false;
					}
					else
					{								
						label4.Text= "Congratulations!";
						this.lableOpenScript.Visible=true;
						this.label16.Visible=true;
						if(CreateScript.Checked == true)
						{
							label5.Text= "Your migration script has been created.";
							buttonCreateExe.Visible=true;
						}
						else
						{
							label5.Text= "Your config file has been created.";
							buttonCreateExe.Visible=false;
							openButton.Visible = false;
						}
					}
					e.Page.Wizard.SelectedIndex=11;
				break;
				default:
					break;
				}
		}

		protected override void OnFinishButtonClick(System.EventArgs e)
		{
			this.Close();
		}
		protected override void OnSelectionChanging(ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
		{
			int intDomainIndex;
			switch(e.Page.TabIndex)
				{
				case 2:		//Leaving Page 2 - Uses the domain as the initial value for the account name
					if(this.DomainAdmin.Text.Equals(""))
					{
						intDomainIndex = this.DomainName.Text.IndexOf(".");
						if(intDomainIndex != -1)
						{
							this.DomainAdmin.Text = this.DomainName.Text.Substring(0,intDomainIndex).ToUpper() + "\\Administrator";
						}
						else
						{
							this.DomainAdmin.Text = this.DomainName.Text.ToUpper() + "\\Administrator";
						}
					}
				break;
			case 4:	//Leaving page 4
				//Check for AD
				if(this.m_Helper.IsJoined() == false)
				{
					this.browseADButton.Enabled=false;
				}
				break;
			case 6:
				if(this.ExistingDomainradioButtonYes.Checked == true)
				{
					this.DisableAccount.Enabled=false;
					this.DeleteAccount.Enabled=false;
				}
				else
				{
					this.DisableAccount.Enabled=true;
					this.DeleteAccount.Enabled=true;
				}
				break;
				default:
					break;
				}
		}

		protected override void OnHelpButtonClick(System.EventArgs e)
		{			
			int nStepNumber = this.Wizard.SelectedPage.TabIndex + 1;
			m_Helper.OpenLink("http://www.RendaTor.example/Profwiz/Deploy/Kit/Step"+nStepNumber.ToString()+".htm");
		}
		private void radioButtonDomainYes_CheckedChanged(object sender, System.EventArgs e)
		{
			bool enableState = true;
			this.DomainName.Enabled=enableState;
			this.JoinDomain.Enabled=enableState;
			this.Domainlabel3.Enabled=enableState;
			if ((enableState == true) && (this.JoinDomain.Checked))
				this.checkBoxForceJoin.Enabled = true;
			else
				this.checkBoxForceJoin.Enabled = false;
		}

		private void browseADButton_Click_1(object sender, System.EventArgs e)
		{
			string sBrowseAdsPath = "";
			this.m_Helper.ShowBrowseForContainer(this.Wizard.Handle.ToInt32(), this.DomainName.Text, this.DomainAdmin.Text, this.DomainPassword.Text, ref sBrowseAdsPath );
			this.ADsPath.Text = sBrowseAdsPath;	
		}

		private void ComputerNameLookupcheckBox_CheckedChanged_1(object sender, System.EventArgs e)
		{
			bool enable = this.ComputerNameLookupcheckBox.Checked;
			this.ComputerContainerlabel3.Enabled=enable;
			this.ComputerLookupFilePathtextBox.Enabled=enable;
			this.computerNameLookupButton.Enabled=enable;
		}

		private void computerNameLookupButton_Click_1(object sender, System.EventArgs e)
		{
			this.openFileDialog1.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*" ;
			this.openFileDialog1.Title = "Open Computer Name Lookup File";
			this.openFileDialog1.ValidateNames = true;
			this.openFileDialog1.CheckFileExists = false;
			this.openFileDialog1.FileName = "";
			if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.ComputerLookupFilePathtextBox.Text = this.openFileDialog1.FileName;
			}
		}

		private void ExistingDomainradioButtonYes_CheckedChanged_1(object sender, System.EventArgs e)
		{
			bool enableState = this.ExistingDomainradioButtonYes.Checked;
			this.ExistingDomainlabel.Enabled=enableState;
			this.ExistingDomain.Enabled=enableState;
		}

		private void AccountLookup_CheckedChanged(object sender, System.EventArgs e)
		{
			bool enableState = this.AccountLookup.Checked;
			label12.Enabled = enableState;
			AccountLookupFile.Enabled = enableState;
			AccountLookupbutton.Enabled = enableState;
		}

		private void AccountLookupbutton_Click(object sender, System.EventArgs e)
		{
			this.openFileDialog1.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*" ;
			this.openFileDialog1.Title = "Open Account Name Lookup File";
			this.openFileDialog1.ValidateNames = true;
			this.openFileDialog1.CheckFileExists = false;
			this.openFileDialog1.FileName = "";
			if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.AccountLookupFile.Text = this.openFileDialog1.FileName;
			}
		}

		private void DisableAccount_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.DisableAccount.Checked == true)
			{
				this.DeleteAccount.Checked = false;
			}
		}

		private void DeleteAccount_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.DeleteAccount.Checked == true)
			{
				this.DisableAccount.Checked = false;
			}
		}

		private void Log_CheckedChanged(object sender, System.EventArgs e)
		{
			bool enableState = this.Log.Checked;
			label13.Enabled = enableState;
			LogFilePath.Enabled = enableState;
			logFileButton.Enabled = enableState;
		}

		private void logFileButton_Click(object sender, System.EventArgs e)
		{
			this.openFileDialog1.Title = "Specify log file name";
			this.openFileDialog1.Filter = "log files (*.log)|*.log|All files (*.*)|*.*" ;
			this.openFileDialog1.ValidateNames = true;
			this.openFileDialog1.CheckFileExists = false;
			this.openFileDialog1.FileName = this.LogFilePath.Text;
			if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.LogFilePath.Text = this.openFileDialog1.FileName;
			}
		}

		private void scriptButton_Click(object sender, System.EventArgs e)
		{
			this.openFileDialog1.Title = "Specify script file name";
			this.openFileDialog1.Filter = "vbs files (*.vbs)|*.vbs" ;
			this.openFileDialog1.ValidateNames = true;
			this.openFileDialog1.CheckFileExists = false;
			this.openFileDialog1.FileName = this.Script.Text;
			if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				int nLength;
				int nIndex;
				nLength = this.openFileDialog1.FileName.Length;
				nIndex = this.openFileDialog1.FileName.LastIndexOf(".vbs");

				if(nLength-4 == nIndex)
				{
					this.Script.Text = this.openFileDialog1.FileName;
				}
				else
				{
					this.Script.Text = this.openFileDialog1.FileName + ".vbs" ;
				}
			}
		}

		private void openButton_Click(object sender, System.EventArgs e)
		{
			m_Helper.OpenScriptFile(sScriptPath);
		}

		private void NetworkShareButton_Click(object sender, System.EventArgs e)
		{
			
			string sTitle = "Select the Network share.";
			if(this.ExistingDomainradioButtonYes.Checked == true)
			{
				sTitle = sTitle + " The network share should be on the " + this.ExistingDomain.Text + " domain." ;
			}
			string resultsBoxString = "";
			this.m_Helper.ShowBrowseForFolder(this.Wizard.Handle.ToInt32(), sTitle, ref resultsBoxString );

			if(resultsBoxString != "")
			{
				this.NetworkShare.Text = resultsBoxString;
				this.checkBoxCopyLocal.Enabled=true;
			}
		}

		private void buttonCreateExe_Click(object sender, System.EventArgs e)
		{
			bool bContinue = true;
			bool bExtraFiles = false;
			uint uEmbed = DeployIncludeConfig;
			if (this.textBoxFollowOn.Text != "")
			{
				bExtraFiles = true;
			}
			if (bExtraFiles || this.AccountLookup.Checked == true || this.ComputerNameLookupcheckBox.Checked == true)
			{
				//put up the UI
				EmbedOptions embedOptions = new EmbedOptions();
				embedOptions.SetFollowOn(bExtraFiles);
				embedOptions.SetUserLookup(this.AccountLookup.Checked);
				embedOptions.SetComputerLookup(this.ComputerNameLookupcheckBox.Checked);
				if (embedOptions.ShowDialog() == DialogResult.OK)
				{
					if (embedOptions.GetFollowOn())
						uEmbed |= DeployIncludeScript;
					if (embedOptions.GetUserLookup())
						uEmbed |= DeployIncludeUserLookup;
					if (embedOptions.GetComputerLookup())
						uEmbed |= DeployIncludeComputerLookup;
					}
				else
				{
					bContinue = false;
				}
			}
			if (bContinue == true)
			{
				this.WriteConfig(uEmbed);
				this.MakeExeFromScript(sScriptPath, uEmbed);
				System.IO.File.Delete(ConfigPath.Text + ".embed");
			}
		}

		private void MakeExeFromScript(string sScript, uint uEmbed)
		{
			string sRunAs = "";
			string sUserLookup = "";
			string sComputerLookup = "";
			if (uEmbed != 0)
			{
				if (DeployIncludeScript == (DeployIncludeScript & uEmbed))
					sRunAs = this.m_OutputConfigData.RunAs;
				if (DeployIncludeUserLookup == (DeployIncludeUserLookup & uEmbed))
					sUserLookup = this.m_OutputConfigData.UserLookupFile;
				if (DeployIncludeComputerLookup == (DeployIncludeComputerLookup & uEmbed)) 
					sComputerLookup = this.m_OutputConfigData.MachineLookupFile;
			}
			uint succeededValue = this.m_Helper.AddScriptToExe2(sScript, ConfigPath.Text+".embed", sRunAs, sUserLookup, sComputerLookup);
			if (0 == succeededValue)
			{
				System.Windows.Forms.MessageBox.Show( "The Deployment file was successfully created.", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
				bCreatedExe = true;
			}
			else
			{
				string msg = new System.ComponentModel.Win32Exception(System.Convert.ToInt32(succeededValue)).Message;
				System.Windows.Forms.MessageBox.Show( "An error occured creating the deployment file.\r\n\r\n"+msg+".", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
			}
		}

		private void RecursivelyFormatForWinXP(Control control)
		{
			for(int i=0; i<control.Controls.Count; ++i)
			{
				if(control.Controls[i].GetType().BaseType == typeof(ButtonBase))
				{
					((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
				}
				if(control.Controls.Count > 0)
				{
					RecursivelyFormatForWinXP(control.Controls[i]);
				}
			}
		}
		private void Form2_Load_1(object sender, System.EventArgs e)
		{
			//Format buttons for New Windows XP
			if(Environment.OSVersion.Version >= new Version(5, 1) && System.IO.File.Exists(Application.ExecutablePath + ".manifest") == true)
			{
				//XP or beyond
				Wizard.ButtonFlatStyle = System.Windows.Forms.FlatStyle.System;
				for(int i=0; i<this.Controls.Count;++i)
				{
					if(this.Controls[i].GetType().BaseType == typeof(ButtonBase))
					{
						((ButtonBase)this.Controls[i]).FlatStyle = FlatStyle.System;
					}
					RecursivelyFormatForWinXP(this.Controls[i]);
				}
			}

			ToolTip helpTip = new ToolTip();
			helpTip.SetToolTip(this.buttonCopy, "Copy migration files to network share");
			helpTip.SetToolTip(this.buttonCreateExe, "Create exe file from script");
			helpTip.SetToolTip(this.openButton, "Edit the migration script");
		}

		#endregion



		private void LoadConfig()
		{
			string sConfigFile = this.m_sConfigFile;
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(sConfigFile);		
			System.Xml.XmlNode node;
			node = xmlDoc.GetElementsByTagName("Domain")[0];
			if(node != null)
			{
				this.m_ConfigData.Domain = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Domain = "";
			}
			node = xmlDoc.GetElementsByTagName("AdsPath")[0];
			if(node != null)
			{
				this.m_ConfigData.AdsPath = node.InnerText;
			}
			else
			{
				this.m_ConfigData.AdsPath = "";
			}
			node = xmlDoc.GetElementsByTagName("ForceJoin")[0];
			if(node != null)
			{
				this.m_ConfigData.ForceJoin = node.InnerText;
			}
			else
			{
				this.m_ConfigData.ForceJoin = "";
			}
			node = xmlDoc.GetElementsByTagName("NoJoin")[0];
			if(node != null)
			{
				this.m_ConfigData.NoJoin = node.InnerText;
			}
			else
			{
				this.m_ConfigData.NoJoin = "";
			}
			node = xmlDoc.GetElementsByTagName("NoDefault")[0];
			if(node != null)
			{
				this.m_ConfigData.NoDefault = node.InnerText;
			}
			else
			{
				this.m_ConfigData.NoDefault = "";
			}
			node = xmlDoc.GetElementsByTagName("Delete")[0];
			if(node != null)
			{
				this.m_ConfigData.Delete = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Delete = "";
			}
			node = xmlDoc.GetElementsByTagName("Disable")[0];
			if(node != null)
			{
				this.m_ConfigData.Disable = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Disable = "";
			}
			node = xmlDoc.GetElementsByTagName("DomainAdmin")[0];
			if(node != null)
			{
				this.m_ConfigData.DomainAdmin = node.InnerText;
			}
			else
			{
				this.m_ConfigData.DomainAdmin = "";
			}
			node = xmlDoc.GetElementsByTagName("DomainPwd")[0];
			if(node != null)
			{
				this.m_ConfigData.DomainPwd = node.InnerText;
			}
			else
			{
				this.m_ConfigData.DomainPwd = "";
			}
			node = xmlDoc.GetElementsByTagName("LocalAdmin")[0];
			if(node != null)
			{
				this.m_ConfigData.LocalAdmin = node.InnerText;
			}
			else
			{
				this.m_ConfigData.LocalAdmin = "";
			}
			node = xmlDoc.GetElementsByTagName("LocalPwd")[0];
			if(node != null)
			{
				this.m_ConfigData.LocalPwd = node.InnerText;
			}
			else
			{
				this.m_ConfigData.LocalPwd = "";
			}
			node = xmlDoc.GetElementsByTagName("Key")[0];
			if(node != null)
			{
				this.m_ConfigData.Key = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Key = "";
			}
			node = xmlDoc.GetElementsByTagName("Silent")[0];
			if(node != null)
			{
				this.m_ConfigData.Silent = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Silent = "";
			}
			node = xmlDoc.GetElementsByTagName("NoMigrate")[0];
			if(node != null)
			{
				this.m_ConfigData.NoMigrate = node.InnerText;
			}
			else
			{
				this.m_ConfigData.NoMigrate = "";
			}
			node = xmlDoc.GetElementsByTagName("NoReboot")[0];
			if(node != null)
			{
				this.m_ConfigData.NoReboot = node.InnerText;
			}
			else
			{
				this.m_ConfigData.NoReboot = "";
			}
			node = xmlDoc.GetElementsByTagName("MachineLookupFile")[0];
			if(node != null)
			{
				this.m_ConfigData.MachineLookupFile = node.InnerText;
			}
			else
			{
				this.m_ConfigData.MachineLookupFile = "";
			}
			node = xmlDoc.GetElementsByTagName("Log")[0];
			if(node != null)
			{
				this.m_ConfigData.Log = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Log = "";
			}
			node = xmlDoc.GetElementsByTagName("RunAs")[0];
			if(node != null)
			{
				this.m_ConfigData.RunAs = node.InnerText;
			}
			else
			{
				this.m_ConfigData.RunAs= "";
			}
			node = xmlDoc.GetElementsByTagName("Hash")[0];
			if(node != null)
			{
				this.m_ConfigData.Hash= node.InnerText;
			}
			else
			{
				this.m_ConfigData.Hash = "";
			}
			node = xmlDoc.GetElementsByTagName("All")[0];
			if(node != null)
			{
				this.m_ConfigData.All = node.InnerText;
			}
			else
			{
				this.m_ConfigData.All = "";
			}
			node = xmlDoc.GetElementsByTagName("OldDomain")[0];
			if(node != null)
			{
				this.m_ConfigData.OldDomain = node.InnerText;
			}
			else
			{
				this.m_ConfigData.OldDomain = "";
			}
			node = xmlDoc.GetElementsByTagName("UserLookupFile")[0];
			if(node != null)
			{
				this.m_ConfigData.UserLookupFile = node.InnerText;
			}
			else
			{
				this.m_ConfigData.UserLookupFile= "";
			}
			node = xmlDoc.GetElementsByTagName("Persist")[0];
			if(node != null)
			{
				this.m_ConfigData.Persist = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Persist = "";
			}
			node = xmlDoc.GetElementsByTagName("NoGUI")[0];
			if(node != null)
			{
				this.m_ConfigData.NoGUI = node.InnerText;
			}
			else
			{
				this.m_ConfigData.NoGUI = "";
			}
			node = xmlDoc.GetElementsByTagName("ShareProfile")[0];
			if(node != null)
			{
				this.m_ConfigData.ShareProfile = node.InnerText;
			}
			else
			{
				this.m_ConfigData.ShareProfile = "";
			}
			node = xmlDoc.GetElementsByTagName("RenameProfileFolder")[0];
			if(node != null)
			{
				this.m_ConfigData.RenameProfileFolder = node.InnerText;
			}
			else
			{
				this.m_ConfigData.RenameProfileFolder = "";
			}
			node = xmlDoc.GetElementsByTagName("RemoveAdmins")[0];
			if(node != null)
			{
				this.m_ConfigData.RemoveAdmins = node.InnerText;
			}
			else
			{
				this.m_ConfigData.RemoveAdmins = "";
			}
			node = xmlDoc.GetElementsByTagName("Exclude")[0];
			if(node != null)
			{
				this.m_ConfigData.Exclude = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Exclude = "ASPNET,Administrator";
			}
			node = xmlDoc.GetElementsByTagName("ProtocolPriority")[0];
			if(node != null)
			{
				this.m_ConfigData.ProtocolPriority = node.InnerText;
			}
			else
			{
				this.m_ConfigData.ProtocolPriority = "";
			}
			node = xmlDoc.GetElementsByTagName("CopyProfile")[0];
			if(node != null)
			{
				this.m_ConfigData.CopyProfile = node.InnerText;
			}
			else
			{
				this.m_ConfigData.CopyProfile = "";
			}
			node = xmlDoc.GetElementsByTagName("DeepScan")[0];
			if(node != null)
			{
				this.m_ConfigData.DeepScan = node.InnerText;
			}
			else
			{
				this.m_ConfigData.DeepScan = "";
			}
			node = xmlDoc.GetElementsByTagName("SkipOnExistingProfile")[0];
			if(node != null)
			{
				this.m_ConfigData.SkipOnExistingProfile = node.InnerText;
			}
			else
			{
				this.m_ConfigData.SkipOnExistingProfile = "";
			}
			node = xmlDoc.GetElementsByTagName("SkipOnDisabledAccount")[0];
			if(node != null)
			{
				this.m_ConfigData.SkipOnDisabledAccount = node.InnerText;
			}
			else
			{
				this.m_ConfigData.SkipOnDisabledAccount = "";
			}
			node = xmlDoc.GetElementsByTagName("DC")[0];
			if(node != null)
			{
				this.m_ConfigData.DC = node.InnerText;
			}
			else
			{
				this.m_ConfigData.DC = "";
			}
			node = xmlDoc.GetElementsByTagName("VPN")[0];
			if(node != null)
			{
				this.m_ConfigData.VPN = node.InnerText;
			}
			else
			{
				this.m_ConfigData.VPN = "";
			}
			node = xmlDoc.GetElementsByTagName("DefaultUserPwd")[0];
			if(node != null)
			{
				this.m_ConfigData.DefaultUserPwd = node.InnerText;
			}
			else
			{
				this.m_ConfigData.DefaultUserPwd = "";
			}										
			node = xmlDoc.GetElementsByTagName("licensing")[0];
			if(node != null)
			{
				this.m_ConfigData.Licensing = node.InnerText;
			}
			else
			{
				this.m_ConfigData.Licensing = "";
			}
			node = xmlDoc.GetElementsByTagName("RenameProfileFolder")[0];
			if(node != null)
			{
				this.m_ConfigData.RenameProfileFolder = node.InnerText;
			}
			else
			{
				this.m_ConfigData.RenameProfileFolder = "";
			}
			node = xmlDoc.GetElementsByTagName("FailOnMachineNameNotFound")[0];
			if(node != null)
			{
				this.m_ConfigData.FailOnMachineNameNotFound = node.InnerText;
			}
			else
			{
				this.m_ConfigData.FailOnMachineNameNotFound = "";
			}
			node = xmlDoc.GetElementsByTagName("SetsIDHistory")[0];
			if(node != null)
			{
				this.m_ConfigData.SetsIDHistory = node.InnerText;
			}
			else
			{
				this.m_ConfigData.SetsIDHistory = "";
			}
			node = xmlDoc.GetElementsByTagName("OldDomainAdmin")[0];
			if(node != null)
			{
				this.m_ConfigData.OldDomainAdmin = node.InnerText;
			}
			else
			{
				this.m_ConfigData.OldDomainAdmin = "";
			}
			node = xmlDoc.GetElementsByTagName("OldDomainPwd")[0];
			if(node != null)
			{
				this.m_ConfigData.OldDomainPwd = node.InnerText;
			}
			else
			{
				this.m_ConfigData.OldDomainPwd = "";
			}			
			node = xmlDoc.GetElementsByTagName("MigrateExchServer")[0];
			if(node != null)
			{
				this.m_ConfigData.MigrateExchServer = node.InnerText;
			}
			else
			{
				this.m_ConfigData.MigrateExchServer = "";
			}
			node = xmlDoc.GetElementsByTagName("MigrateExchCachedMode")[0];
			if(node != null)
			{
				this.m_ConfigData.MigrateExchCachedMode = node.InnerText;
			}
			else
			{
				this.m_ConfigData.MigrateExchCachedMode = "";
			}
			node = xmlDoc.GetElementsByTagName("MigrateExchModify")[0];
			if(node != null)
			{
				this.m_ConfigData.MigrateExchModify = node.InnerText;
			}
			else
			{
				this.m_ConfigData.MigrateExchModify = "";
			}
			node = xmlDoc.GetElementsByTagName("MigrateExchPromptForProfile")[0];
			if(node != null)
			{
				this.m_ConfigData.MigrateExchPromptForProfile = node.InnerText;
			}
			else
			{
				this.m_ConfigData.MigrateExchPromptForProfile = "";
			}
			node = xmlDoc.GetElementsByTagName("RunScriptPerUser")[0];
			if(node != null)
			{
				this.m_ConfigData.RunScriptPerUser = node.InnerText;
			}
			else
			{
				this.m_ConfigData.RunScriptPerUser = "";
			}
			node = xmlDoc.GetElementsByTagName("ScriptLocation")[0];
			if(node != null)
			{
				this.Script.Text = node.InnerText;
			}
			if(this.m_ConfigData.NoReboot.Equals("True"))
			{
				RebootCombo.Text = "Do not Reboot";
			}
			else if(this.m_ConfigData.Silent.Equals("True"))
			{
				RebootCombo.Text = "Reboot without prompting";
			}
			else
			{
				RebootCombo.Text = "Prompt for Reboot";
			}
		}

		private bool WriteScript()
		{
			bool bSuccess=true;
			try
			{
				bool networkShareFile=false;
				bool localFile = false;

				//Set the file paths
				if(this.Log.Checked == true && LogFilePath.Text != "")
				{
					if( LogFilePath.Text.Substring(0,2).CompareTo(@"\\") == 0)
					{
						networkShareFile = true;
						localFile = true;
					}
                    else
                    {
                        string sRoot;
                        System.IO.DriveInfo drv;
                        sRoot = System.IO.Path.GetPathRoot(LogFilePath.Text);
                        drv = new System.IO.DriveInfo(sRoot);
                        if (drv.DriveType != System.IO.DriveType.Fixed)
                        {
                            localFile = true;
                        }
                    }
				}
				sScriptPath = this.Script.Text;

				if(-1 == Script.Text.IndexOf(@"\"))
				{
					sScriptPath = Application.StartupPath + "\\"+ Script.Text;
				}
				System.IO.StreamWriter writer = new System.IO.StreamWriter(sScriptPath);
				writer.WriteLine("'RendaTor User Profile Wizard Deployment Kit generated vbscript script " + System.DateTime.Now);

                writer.WriteLine(CR + this.sDivider + CR + this.sWarranty + this.sDivider );
				if(radioButtonMigrateAll.Checked == true)
				{
                    writer.WriteLine(CR + this.sAllUsersDescription);
				}
				else
				{
                    writer.WriteLine(CR + this.sLoggedOnUserDescription);
				}

				writer.WriteLine("Option Explicit");

				writer.WriteLine(CR + sProfwizParameters);
				writer.WriteLine(CR + sScriptVariables);
				if(radioButtonLoggedOnUser.Checked == true)
				{
					writer.WriteLine(this.sScriptLoggedOnUserVariables);
				}
				if(localFile == true)
				{
					writer.WriteLine(this.sScriptTempVariables);
				}
				writer.WriteLine(CR + CR + sDivider + CR + CR + "'Set variables in this section");

				if(radioButtonLoggedOnUser.Checked == true)
				{
					if(this.ExistingDomainradioButtonYes.Checked == true)
					{
						writer.WriteLine(CR + "strOldDomain=\"" + this.ExistingDomain.Text + "\"");
					}
					else
					{
						writer.WriteLine(CR + "strOldDomain=\"\"");
					}
				}

				if(this.NetworkShare.Text != "")
				{
					writer.WriteLine(CR + "'Enter network share where Profwiz.exe is located here");
					writer.WriteLine("strNetworkShare=\"" + this.NetworkShare.Text + "\"");
				}
				writer.WriteLine(CR + "'Enter the flag file name");
				writer.WriteLine("strMachineFlagName=\"RendaTorMigrated\"");
				if(this.Log.Checked == true && LogFilePath.Text != "" && networkShareFile == false)
				{
					if(localFile == true)
					{
						writer.WriteLine(CR + "'Log File Path");
						writer.WriteLine("strLogFile=\"" + LogFilePath.Text + "\"");
					}
				}

				writer.WriteLine(CR + "'Set blnDebug to true to see debug messages");
				if(Debug.Checked == true)
				{
					writer.WriteLine("blnDebug=true");
				}
				else
				{
					writer.WriteLine("blnDebug=false");
				}
				writer.WriteLine(CR + sDivider);
				writer.WriteLine(CR + CR + sCode1);
				writer.WriteLine(CR + sGetComputerName);
				writer.WriteLine(CR + CR + "'Check if the machine has already been migrated");
				if(radioButtonMigrateAll.Checked == true)
				{
					writer.WriteLine(sGetAllUsersAppDataFolder + CR);
				}
				else
				{
					writer.WriteLine(sGetUserAppDataFolder + CR);
				}
				writer.WriteLine(sFileCheck);
				
				if(localFile == true)
				{
					writer.WriteLine(CR + CR + "'Create local log file");
					writer.WriteLine(sCreateTempFolder);
					writer.WriteLine("strTempLogFile = objFolderItem.Path & \"\\RendaTor\\Migrate.log\"");
				}
				if(networkShareFile == true)
				{
					writer.WriteLine(CR + CR + "'Log File Path");
					int nLast;
					string sLogPath;
					string sLogName;

					nLast = this.LogFilePath.Text.LastIndexOf(@"\");
					if(nLast != 0)
					{
						sLogPath = this.LogFilePath.Text.Substring(0, nLast + 1);
						sLogName = this.LogFilePath.Text.Substring(nLast + 1);
						writer.WriteLine("strLogFile=\"" + sLogPath + "\" & strComputerName & \"_\" & \"" + sLogName + "\"");
					}
					else
					{
						writer.WriteLine("strLogFile=\"" + LogFilePath.Text + "\"");
					}
				}
				if(radioButtonLoggedOnUser.Checked == true)
				{
					writer.WriteLine(CR + "'Get current user name" );
					writer.WriteLine("Set objNetWork = CreateObject(\"WScript.NetWork\")");
					writer.WriteLine("strLocalAccount=\"\"" + CR);
					writer.WriteLine("If strOldDomain<>\"\" Then");
					writer.WriteLine("\tIf strOldDomain<>objNetWork.UserDomain Then");
					writer.WriteLine("\t\t'Nothing to do - the domains don't match");
					writer.WriteLine("\t\tIf blnDebug=true Then");
					writer.WriteLine("\t\t\tMsgBox \"User's domain '\" & objNetWork.UserDomain & \"' does not match old domain '\" & strOldDomain & \"'\" & vbNewLine & vbNewLine & \"Script quitting.\", vbExclamation, \"RendaTor Script Debugging\"");
					writer.WriteLine("\t\tEnd If");
					writer.WriteLine("\t\tWScript.Quit");
					writer.WriteLine("\tElse");
					writer.WriteLine("\t\tstrLocalAccount=strOldDomain & \"\\\" & objNetWork.UserName");
					writer.WriteLine("\tEnd If");
					writer.WriteLine("Else");
					writer.WriteLine("\tstrLocalAccount=objNetWork.ComputerName & \"\\\" & objNetWork.UserName");
					writer.WriteLine("End If");
				}

				string sCommand = "";
				sCommand = "strCmdLine=";
				if(this.NetworkShare.Text != "")
				{
					if(localFile == true)
					{
						sCommand = sCommand + "strTempFolder & \"\\\" & \"";
					}
					else
					{
						sCommand = sCommand + "strNetworkShare & \"\\\" & \"";
					}
				}
				else
				{
					sCommand = sCommand + "\"";
				}
				if(radioButtonLoggedOnUser.Checked == true)
				{
					sCommand = sCommand + "Profwiz.exe /LOCALACCOUNT \" & strLocalAccount";
					if(RebootCombo.SelectedIndex == 1)
					{
						if(localFile == true)
						{
							//Have to reboot after copy local
							sCommand = sCommand + " & \" /REBOOTDELAY 20\"";
						}
					}
				}
				else
				{
					sCommand = sCommand + "Profwiz.exe";
					if(RebootCombo.SelectedIndex == 1)
					{
						if(localFile == true)
						{
							//Have to reboot after copy local
							sCommand = sCommand + " /REBOOTDELAY 20";
						}
						else
						{
							sCommand = sCommand + " /REBOOTDELAY 10";
						}

					}
				}
				string sLogCommand="";
				if(localFile == true && Log.Checked == true)
				{
					sLogCommand = sLogCommand + " /LOG";
					if(LogFilePath.Text != "")
					{
						if(localFile == true)
						{
							sLogCommand = sLogCommand + " \" & strTempLogFile";
						}
						else
						{
							sLogCommand = sLogCommand + " \" & strLogFile";
						}
					}
					else
					{
						sLogCommand = sLogCommand + "\"";
					}
				}
				if(sLogCommand.Equals("") == false)
				{
					
					if(sCommand.LastIndexOf("\"") == sCommand.Length-1)
					{
						sCommand = sCommand.Substring(0,sCommand.LastIndexOf("\""));
					}
					else if( (this.RebootCombo.SelectedIndex != 1) && !sCommand.Equals("strCmdLine=\"Profwiz.exe"))
					{
						sCommand = sCommand + " & \"";
					}
					sCommand = sCommand + sLogCommand;
				}
				else if((sCommand.Equals("Profwiz.exe") == false) && (sCommand.Equals("strCmdLine=\"Profwiz.exe /LOCALACCOUNT \" & strLocalAccount")==false))
				{
					sCommand = sCommand + "\"";
				}

				writer.WriteLine(CR + sCommand);
				writer.WriteLine(CR + "intSuccess=1");
				writer.WriteLine(CR + "'Special error handling for common failure");

				writer.WriteLine("On Error Resume Next");
				writer.WriteLine(CR + "intSuccess=objWshShell.Run (strCmdLine, 0, true)");

				writer.WriteLine(CR + "intError=Err.number");

				writer.WriteLine(CR + "If blnDebug=true then");
				writer.WriteLine("\tOn Error GoTo 0");
				writer.WriteLine("End If");

				writer.WriteLine(CR + "If not intError=0 Then");
				writer.WriteLine("\tIf intError=ERROR_FILE_NOT_FOUND Then");
				writer.WriteLine("\t\tMsgBox \"The script cannot find the Profwiz.exe file.\", vbCritical, \"RendaTor Script Debugging\"");
				writer.WriteLine("\t\tWScript.Quit");
				writer.WriteLine("\tElse");
				writer.WriteLine("\t\tErr.Raise intError");
				writer.WriteLine("\tEnd If");
				writer.WriteLine("End If");

				if(localFile == true)
				{
					writer.WriteLine(CR + CR + "'Copy log file from temp folder");
					writer.WriteLine("CopyLogFile()");
				}
				if(this.radioButtonLoggedOnUser.Checked && !this.m_OutputConfigData.DeepScan.Equals("0"))
				{
					writer.WriteLine(CR + "If intSuccess <> 0 Then");
					if(this.LogFilePath.Text != "" && Log.Checked == true)
					{
						writer.WriteLine("\tMsgBox \"The migration failed. See Log file.\", vbExclamation, \"User Profile Migration Script\"");
					}
					else
					{
						writer.WriteLine("\tMsgBox \"The migration failed.\", vbExclamation, \"User Profile Migration Script\"");
					}
					writer.WriteLine("End If");
				}
				else
				{
					writer.WriteLine(CR + "If intSuccess=0 Then");
					writer.WriteLine("\tSet objMachineFlag = objFSO.CreateTextFile(strMachineFlagPath, True)");
					writer.WriteLine("Else");
					if(this.LogFilePath.Text != "" && Log.Checked == true)
					{
						writer.WriteLine("\tMsgBox \"The migration failed. See Log file.\", vbExclamation, \"User Profile Migration Script\"");
					}
					else
					{
						writer.WriteLine("\tMsgBox \"The migration failed.\", vbExclamation, \"User Profile Migration Script\"");
					}
					writer.WriteLine("End If");
				}
			
				if(localFile == true)
				{
					writer.WriteLine(CR + CR + CR + CR + CR + sDivider);
					writer.WriteLine("'Functions");			
					writer.WriteLine(CR + CR + sCopyLogFile);
				}
				writer.Close();
			}
			catch(System.Exception ex)
			{
				MessageBox.Show( "An error occured creating the script.\n\n" + ex.Message, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
				bSuccess=false;
			}
			return bSuccess;
		}

		private void Form2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
			{
				bool bOkay = true;
				string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);  
				foreach (string filename in filenames)   
				{   
					bool bIsOkay = false;
					string loweredName = filename.ToLower();

					foreach ( string ext in sSupportedExts )
					{
						if ( loweredName.EndsWith( ext ) )
						{
							bIsOkay = true;
							break;
						}
					}
					if (bIsOkay == false)
					{
						bOkay = false;
						break;
					}
				}  
				if (bOkay == true)
					e.Effect = DragDropEffects.Copy;
				else
					e.Effect = DragDropEffects.None;
			} 
		}

		private void Form2_DragDrop_1(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
			foreach (string filename in filenames)
			{
				MakeExeFromScript(filename, 0);
			}
		}

		private void RendaTorLogo_Click(object sender, System.EventArgs e)
		{
			this.m_Helper.OpenLink("http://www.RendaTor.example/");
		}

		private void wizardWelcomePage1_Load(object sender, System.EventArgs e)
		{
			labelBuild.Text= "Version " + System.Diagnostics.FileVersionInfo.GetVersionInfo( System.Reflection.Assembly.GetExecutingAssembly().Location ).FileVersion.ToString();
            string sEdition = "";
            m_Helper.GetInstallPath(ref sEdition);
            if (sEdition.Contains("Professional"))
            {
                bIsProfessionalEdition = true;
                this.CreateScript.Checked = false;
                this.CreateScript.Visible = false;
                this.sEditonPath = "User Profile Wizard Professional";

                //Remove the unecessary pages
                this.Wizard.Pages.Remove(this.wizardPage7);
                this.Wizard.Pages.Remove(this.wizardPage6);
                this.Wizard.Pages.Remove(this.wizardPage8);
                this.Wizard.Pages.Remove(this.wizardPage10);
				this.Wizard.Pages.Remove( this.wizardPage11 );

                this.groupBox1.Visible = false;
                this.radioButtonMigrateAll.Checked = false;
                this.radioButtonMigrateAll.Visible = false;
                this.radioButtonLoggedOnUser.Checked = true;
                this.radioButtonLoggedOnUser.Visible=false;
                this.AccountLookup.Checked = false;
                this.AccountLookup.Enabled = false;
                this.AccountLookup.Visible = false;
                this.label12.Visible = false;
                this.AccountLookupFile.Visible = false;
                this.AccountLookupbutton.Visible = false;
                this.checkBoxExchange.Visible = false;
                this.RenameProfile.Enabled = true;
                this.RenameProfile.Location = new System.Drawing.Point(this.RenameProfile.Location.X, 0);
                this.NoDefault.Location = new System.Drawing.Point(this.NoDefault.Location.X, this.NoDefault.Location.Y - 85);
                this.DisableAccount.Location = new System.Drawing.Point(this.DisableAccount.Location.X, this.DisableAccount.Location.Y - 85);
                this.DeleteAccount.Location = new System.Drawing.Point(this.DeleteAccount.Location.X, this.DeleteAccount.Location.Y - 85);
            }
		}

		private void wizardCompletePage_Load(object sender, System.EventArgs e)
		{
			this.labelCopyright.Text = "Copyright © RendaTor Limited 2006-2013. All rights reserved.\r\nThis software was built in Sampleton, England.";
		}

		private void wizardPage6_Load(object sender, System.EventArgs e)
		{
			if( -1 == this.RebootCombo.SelectedIndex )
				this.RebootCombo.SelectedIndex=0;

			if (this.Script.Text == "")
			{
				this.Script.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\RendaTor\\"+this.sEditonPath+"\\Deployment Files\\Migrate.vbs";
			}
			this.Script.SelectionStart = this.Script.TextLength;
			if( this.radioButtonEditConfigFile.Checked == false ||  this.LogFilePath.Text.CompareTo("C:\\Migrate.log") == 0 )
			{
				string sLogPath = "";
				this.m_Helper.GetFolderPath(RendaTor.ScriptWizHlp.ScriptWizardHelper.SpecialFolder.CommonDocuments, ref sLogPath);
				if(sLogPath != "")
				{
					this.LogFilePath.Text = sLogPath + "\\Migrate.Log";
					this.LogFilePath.SelectionStart = this.LogFilePath.TextLength;
				}
			}
		}

		private void buttonFollowOnBrowse_Click(object sender, System.EventArgs e)
		{
			this.openFileDialog1.Title = "Specify the Follow On file name";
			this.openFileDialog1.Filter = "All Files (*.*)|*.*" ;
			this.openFileDialog1.ValidateNames = true;
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.FileName = "";
			if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				 this.textBoxFollowOn.Text = this.openFileDialog1.FileName;
				 this.textBoxFollowOn.SelectionStart=this.textBoxFollowOn.TextLength;
			}
	
		}
		private void lableOpenScript_Click(object sender, System.EventArgs e)
		{
			string sScriptPath = ".";
			int nLastSlash = this.ConfigPath.Text.LastIndexOf("\\");
			if(-1 != nLastSlash)
			{
				sScriptPath = this.ConfigPath.Text.Substring(0,nLastSlash);
			}
			this.m_Helper.OpenLink(sScriptPath);
		}

		private void wizardPage4_Load(object sender, System.EventArgs e)
		{
			if( false == this.CreateScript.Checked )
			{
				this.radioButtonLoggedOnUser.Checked=true;
			}
		}

		private void ShowHideScriptOptions(bool bShow)
		{
			this.label20.Visible=false;
			this.NetworkShare.Visible=false;
			this.checkBoxCopyLocal.Visible=false;
			this.NetworkShareButton.Visible=false;

			this.label14.Visible=bShow;
			this.scriptButton.Visible=bShow;
			this.Script.Visible=bShow;
			this.Debug.Visible=bShow;
			if(bShow==true)
			{
				this.wizardPage6.PageCaption="Script Options";
				this.wizardPage6.PageDescription="Select options for running the migration script.";
			}
			else
			{
				this.wizardPage6.PageCaption="Migration Options";
				this.wizardPage6.PageDescription="Select additional migration options.";
			}
		}

		private void InitializeWizard()
		{
			if("" != this.m_sConfigFile )
			{
				if( false == this.m_ConfigData.DomainAdmin.Equals(""))
				{
					this.DomainAdmin.Text=this.m_ConfigData.DomainAdmin;
				}
				if( false == this.m_ConfigData.DomainPwd.Equals(""))
				{
					if(this.m_ConfigData.DomainPwd.Length < 8)
					{
						this.DomainPassword.Text = this.m_ConfigData.DomainPwd;
					}
					else
					{
						this.DomainPassword.Text = this.m_ConfigData.DomainPwd.Substring(0,8);
					}
				}
				if( false == this.m_ConfigData.Domain.Equals(""))
				{
					this.DomainName.Text=this.m_ConfigData.Domain;
				}
				if(m_ConfigData.NoJoin.CompareTo("True") == 0)
				{
					this.JoinDomain.Checked = false;
				}
				else if(m_ConfigData.ForceJoin.CompareTo("True") == 0)
				{
					checkBoxForceJoin.Checked = true;
				}
				if( false == this.m_ConfigData.AdsPath.Equals(""))
				{
					this.ADsPath.Text=this.m_ConfigData.AdsPath;
				}
				if( false == this.m_ConfigData.MachineLookupFile.Equals(""))
				{
					this.ComputerNameLookupcheckBox.Checked = true;
					this.ComputerLookupFilePathtextBox.Text=this.m_ConfigData.MachineLookupFile;
				}
				if( false == this.m_ConfigData.OldDomain.Equals(""))
				{
					this.ExistingDomain.Text= this.m_ConfigData.OldDomain;
				}
				else
				{
					this.ExistingDomainradioButtonNo.Checked = true;
				}
				if( 0 != String.Compare( this.m_ConfigData.All, "True", true )  )
				{
					//Only migrate logged on user
					this.radioButtonLoggedOnUser.Checked=true;
				}
				if( false == this.m_ConfigData.UserLookupFile.Equals(""))
				{
					this.AccountLookup.Checked = true;
					this.AccountLookupFile.Text=this.m_ConfigData.UserLookupFile;
				}
				if( 0 == String.Compare( this.m_ConfigData.RenameProfileFolder, "True", true ) )
				{
					this.RenameProfile.Checked=true;
				}
				if( 0 == String.Compare( this.m_ConfigData.NoDefault, "True", true ) )
				{
					this.NoDefault.Checked=true;
				}
				if( 0 == String.Compare( this.m_ConfigData.Disable, "True", true ) )
				{
					this.DisableAccount.Checked=true;
				}
				if( 0 == String.Compare( this.m_ConfigData.Delete, "True", true ) )
				{
					this.DeleteAccount.Checked=true;
				}
				if( 0 == String.Compare( this.m_ConfigData.MigrateExchServer, "True", true ) )
				{
					this.checkBoxExchange.Checked=true;
				}
				if (0 == String.Compare(this.m_ConfigData.RunScriptPerUser, "True", true))
				{
					this.checkBoxRunScriptPerUser.Checked = true;
				}
				if( false == this.m_ConfigData.LocalAdmin.Equals(""))
				{
					this.LocalAdmin.Text= this.m_ConfigData.LocalAdmin;
				}
				if( false == this.m_ConfigData.LocalPwd.Equals(""))
				{
					if(this.m_ConfigData.LocalPwd.Length < 8)
					{
						this.LocalAdminPassword.Text = this.m_ConfigData.LocalPwd;
					}
					else
					{
						this.LocalAdminPassword.Text = this.m_ConfigData.LocalPwd.Substring(0,8);
					}
				}
				if( false == this.m_ConfigData.Log.Equals(""))
				{
					this.LogFilePath.Text=this.m_ConfigData.Log;
				}
				else
				{
					this.Log.Checked=false;
				}
				if( false == this.m_ConfigData.RunAs.Equals(""))
				{
					this.textBoxFollowOn.Text=this.m_ConfigData.RunAs;
					this.textBoxFollowOn.ReadOnly=false;
				}
				if( 0 == String.Compare( this.m_ConfigData.VPN, "True", true ) )
				{
					this.EnableVPN.Checked=true;
					this.VPNPromptUser.Enabled = true;
					this.VPNUseDefaultPassword.Enabled = true;
				}
				if( false == this.m_ConfigData.DefaultUserPwd.Equals ("") )
				{
					if(this.m_ConfigData.DefaultUserPwd.Length < 8)
					{
						this.DefaultVPNPassword.Text = this.m_ConfigData.DefaultUserPwd;
					}
					else
					{
						this.DefaultVPNPassword.Text = this.m_ConfigData.DefaultUserPwd.Substring(0,8);
					}
					this.VPNUseDefaultPassword.Checked = true;
					this.VPNDefaultPasswordLabel.Enabled = true;
					this.DefaultVPNPassword.Enabled = true;
				}
				if( 0 == String.Compare( this.m_ConfigData.SetsIDHistory, "True", true ) )
				{
					this.checkBoxsIDHistory.Checked=true;
					this.showSIDHistoryWarning = false;
					if( false == this.m_ConfigData.OldDomainPwd.Equals(""))
					{
						this.textBoxOldDomainAdmin.Text = this.m_ConfigData.OldDomainAdmin;
						this.textBoxOldDoaminPwd.Text = this.m_ConfigData.OldDomainPwd.Substring(0,8);
					}
				}
				else
				{
					this.showSIDHistoryWarning = true;
				}

			}
		}

		private void JoinDomain_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.JoinDomain.Checked)
				this.checkBoxForceJoin.Enabled = true;
			else
				this.checkBoxForceJoin.Enabled = false;
		}
		private void GetLicenseStringFromConfigFile()
		{
			string sConfigPath;
			this.m_OutputConfigData.Licensing = "";
			sConfigPath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\RendaTor\\"+this.sEditonPath+"\\Deployment Files\\Profwiz.config";
			if(System.IO.File.Exists(sConfigPath) == true)
			{
				try
				{
					System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
					xmlDoc.XmlResolver = null;
					xmlDoc.Load(sConfigPath);
					System.Xml.XmlNode node = xmlDoc.GetElementsByTagName("licensing")[0];
					if(node != null)
					{
						this.m_OutputConfigData.Licensing = node.InnerText;
					}
				}
				catch(System.Exception)
				{
					//Do nothing
				}
			}
			if( "" == this.m_OutputConfigData.Licensing )
			{
				if(DialogResult.Yes == MessageBox.Show( "Would you like to import license information from another .config file?", sAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question ))
				{
					this.openFileDialog1.Filter = "config files (*.config)|*.config|All files (*.*)|*.*" ;
					this.openFileDialog1.Title = "Open Profwiz.config File";
					this.openFileDialog1.ValidateNames = false;
					this.openFileDialog1.CheckFileExists = true;
					this.openFileDialog1.FileName = "";
					this.openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName( sConfigPath );
			        
					if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
					{
						sConfigPath = this.openFileDialog1.FileName;
						try
						{
							System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
							xmlDoc.XmlResolver = null;
							xmlDoc.Load(sConfigPath);
							System.Xml.XmlNode node = xmlDoc.GetElementsByTagName("licensing")[0];
							if(node != null)
							{
								this.m_OutputConfigData.Licensing = node.InnerText;
							}
						}
						catch(System.Exception ex)
						{
                            MessageBox.Show(ex.Message, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				
			}
		}

		private bool WriteConfig( uint uEmbed)
		{
			if ( uEmbed != 0)
			{
				if ("" == this.m_sConfigFile)
				{
					this.m_sConfigFile = ConfigPath.Text;
				}
				this.LoadConfig();	// for uEmbed action we need to load the existing config file (we cannot re-use the UI since the 
				//we have some of the UI disabled when the form was loaded from the .config file and if some parameters
				//do not have corresponding UI input (RemoveAdmins for example) we'll lose their exiding values)
				this.m_OutputConfigData = this.m_ConfigData;
			}
			else
			{
				this.InitializeConfigData();
			}
			string sOutputConfigPath = ConfigPath.Text;

			string sRunas = m_OutputConfigData.RunAs;
			string sUserLookup = m_OutputConfigData.UserLookupFile;
			string sMachineLookup = m_OutputConfigData.MachineLookupFile;

			try
			{
				if ( uEmbed != 0)
				{
					sOutputConfigPath = ConfigPath.Text+".embed";
					if (DeployIncludeScript == (DeployIncludeScript & uEmbed))
						sRunas = System.IO.Path.GetFileName(this.m_OutputConfigData.RunAs);
					if (DeployIncludeUserLookup == (DeployIncludeUserLookup & uEmbed))
						sUserLookup = "Users.csv";
					if (DeployIncludeComputerLookup == (DeployIncludeComputerLookup & uEmbed)) 
						sMachineLookup = "Computers.csv";
				}
				else if (System.IO.File.Exists(ConfigPath.Text) == true)
				{
					string sMoveConfigPath = "";
					int nIndex = 1;
					string sPath = System.IO.Path.GetDirectoryName(ConfigPath.Text);
					string sName = System.IO.Path.GetFileNameWithoutExtension(ConfigPath.Text);
					if (sPath != "")
					{
						sPath = sPath + "\\";
					}
					do 
					{
						sMoveConfigPath = sPath + sName + " (" + nIndex.ToString() + ").config";
						nIndex = nIndex + 1;
					} while (System.IO.File.Exists(sMoveConfigPath));
					
					System.IO.File.Move(ConfigPath.Text, sMoveConfigPath);
				}

				System.IO.StreamWriter writer = new System.IO.StreamWriter(sOutputConfigPath);
			
				string sContents = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n"
					+"<RendaTorUserProfileWizard xmlns=\"http://www.RendaTor.com/schemas\">\r\n"
					+"  <Parameters>\r\n"
					+"    <!-- RendaTor User Profile Wizard run options -->\r\n"
					+"    <!-- Note: options set here are overridden by parameters passed on the command line -->\r\n"
					+"    <Domain>" + this.m_OutputConfigData.Domain + "</Domain>\r\n"
					+"    <AdsPath>" + this.m_OutputConfigData.AdsPath + "</AdsPath>\r\n"
					+"    <ForceJoin>" + this.m_OutputConfigData.ForceJoin + "</ForceJoin>\r\n"
					+"    <NoJoin>" + this.m_OutputConfigData.NoJoin + "</NoJoin>\r\n"
					+"    <NoDefault>" + this.m_OutputConfigData.NoDefault + "</NoDefault>\r\n"
					+"    <Delete>" + this.m_OutputConfigData.Delete + "</Delete>\r\n"
					+"    <Disable>" + this.m_OutputConfigData.Disable + "</Disable>\r\n"
					+CR
					+"    <!-- Credentials -->\r\n"
					+"    <DomainAdmin>" + this.m_OutputConfigData.DomainAdmin + "</DomainAdmin>\r\n"
					+"    <DomainPwd>" + this.m_OutputConfigData.DomainPwd + "</DomainPwd>\r\n"
					+"    <LocalAdmin>" + this.m_OutputConfigData.LocalAdmin + "</LocalAdmin>\r\n"
					+"    <LocalPwd>" + this.m_OutputConfigData.LocalPwd + "</LocalPwd>\r\n"
					+"    <SetsIDHistory>" + this.m_OutputConfigData.SetsIDHistory + "</SetsIDHistory>\r\n"
					+"    <OldDomainAdmin>" + this.m_OutputConfigData.OldDomainAdmin + "</OldDomainAdmin>\r\n"
					+"    <OldDomainPwd>" + this.m_OutputConfigData.OldDomainPwd + "</OldDomainPwd>\r\n"
					+"    <Key>" + this.m_OutputConfigData.Key + "</Key>\r\n"
					+CR
					+"    <!-- Corporate Edition Settings -->\r\n"
					+"    <Silent>" + this.m_OutputConfigData.Silent + "</Silent>\r\n"
					+"    <NoMigrate>" + this.m_OutputConfigData.NoMigrate + "</NoMigrate>\r\n"
					+"    <NoReboot>" + this.m_OutputConfigData.NoReboot + "</NoReboot>\r\n"
					+"    <RemoveAdmins>" + this.m_OutputConfigData.RemoveAdmins + "</RemoveAdmins>\r\n"
					+"    <MachineLookupFile>" + sMachineLookup + "</MachineLookupFile>\r\n"
					+"    <Log>" + this.m_OutputConfigData.Log + "</Log>\r\n"
					+CR
					+"    <!-- Script Settings -->\r\n"
					+"    <RunAs>" + sRunas + "</RunAs>\r\n"
					+"    <Hash>" + this.m_OutputConfigData.Hash + "</Hash>\r\n"
					+"    <RunScriptPerUser>" + this.m_OutputConfigData.RunScriptPerUser + "</RunScriptPerUser>\r\n"
					+CR
					+"    <!-- Settings for migrating all profiles -->\r\n"
					+"    <All>" + this.m_OutputConfigData.All + "</All>\r\n"
					+"    <OldDomain>" + this.m_OutputConfigData.OldDomain + "</OldDomain>\r\n"
					+"    <UserLookupFile>" + sUserLookup + "</UserLookupFile>\r\n"
					+"    <Exclude>" + this.m_OutputConfigData.Exclude + "</Exclude>\r\n"
					+CR
					+"    <!-- Advanced Settings -->\r\n"
					+"    <Persist>" + this.m_OutputConfigData.Persist + "</Persist>\r\n"
					+"    <NoGUI>" + this.m_OutputConfigData.NoGUI + "</NoGUI>\r\n"
					+"    <SkipOnExistingProfile>" + this.m_OutputConfigData.SkipOnExistingProfile + "</SkipOnExistingProfile>\r\n"
					+"    <SkipOnDisabledAccount>" + this.m_OutputConfigData.SkipOnDisabledAccount+ "</SkipOnDisabledAccount>\r\n"
					+"    <FailOnMachineNameNotFound>" + this.m_OutputConfigData.FailOnMachineNameNotFound + "</FailOnMachineNameNotFound>\r\n"
					+"    <ShareProfile>" + this.m_OutputConfigData.ShareProfile + "</ShareProfile>\r\n"
					+"    <RenameProfileFolder>" + this.m_OutputConfigData.RenameProfileFolder + "</RenameProfileFolder>\r\n"
					+"    <ProtocolPriority>" + this.m_OutputConfigData.ProtocolPriority + "</ProtocolPriority>\r\n"
					+"    <DC>" + this.m_OutputConfigData.DC + "</DC>\r\n"
					+"    <CopyProfile>" + this.m_OutputConfigData.CopyProfile + "</CopyProfile>\r\n"
					+"    <DeepScan>" + this.m_OutputConfigData.DeepScan + "</DeepScan>\r\n"
					+CR
					+"    <!-- Outlook Settings -->\r\n"
					+"    <MigrateExchServer>" + this.m_OutputConfigData.MigrateExchServer + "</MigrateExchServer>\r\n"
					+"    <MigrateExchCachedMode>" + this.m_OutputConfigData.MigrateExchCachedMode + "</MigrateExchCachedMode>\r\n"
					+"    <MigrateExchModify>" + this.m_OutputConfigData.MigrateExchModify + "</MigrateExchModify>\r\n"
					+"    <MigrateExchPromptForProfile>" + this.m_OutputConfigData.MigrateExchPromptForProfile + "</MigrateExchPromptForProfile>\r\n"
					+CR
					+"    <!-- VPN Settings -->\r\n"
					+"    <VPN>" + this.m_OutputConfigData.VPN + "</VPN>\r\n"
					+"    <DefaultUserPwd>" + this.m_OutputConfigData.DefaultUserPwd + "</DefaultUserPwd>\r\n"
					+"  </Parameters>\r\n"
					+CR;

				if(CreateScript.Checked == true)
				{
					sContents = sContents
					+"  <!-- Script Settings - do not edit -->\r\n"
					+"  <ScriptLocation>" + this.Script.Text + "</ScriptLocation>\r\n"
					+CR;
				}
				sContents = sContents 
					+"  <!-- Licensing Information -->\r\n"
					+"  <licensing>"+this.m_OutputConfigData.Licensing+"</licensing>\r\n"
					+"</RendaTorUserProfileWizard>\r\n";
				writer.Write(sContents);
				writer.Close();
				return true;
			}
			catch(System.Exception ex)
			{
				MessageBox.Show( "An error occured writing the config file.\n\n" + ex.Message, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
		}

		private void BrowseConfigPath_Click(object sender, System.EventArgs e)
		{
			if(this.radioButtonNewConfigFile.Checked == true)
			{
				string sTitle = "Choose where you would like the save the Profwiz.config file";
				string resultsBoxString = "";
				this.m_Helper.ShowBrowseForFolder(this.Wizard.Handle.ToInt32(), sTitle, ref resultsBoxString );
				if(resultsBoxString != "")
				{
					this.ConfigPath.Text = resultsBoxString + "\\Profwiz.config";
				} 
			}
			else
			{
				string sConfigPath = "";
				m_Helper.GetProfwizPath(ref sConfigPath);
				sConfigPath = sConfigPath + "\\RendaTor\\"+this.sEditonPath+"\\Deployment Files";
			    this.openFileDialog1.InitialDirectory = sConfigPath;
				this.openFileDialog1.Filter = "config files (*.config)|*.config" ;
				this.openFileDialog1.Title = "Open Profwiz.config File";
				this.openFileDialog1.ValidateNames = true;
				this.openFileDialog1.CheckFileExists = true;
				this.openFileDialog1.FileName = "";
			        
				if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					this.ConfigPath.Text = this.openFileDialog1.FileName;					
				}
			}
		}

		private void wizardPage9_Load(object sender, System.EventArgs e)
		{
			this.ConfigPath.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\RendaTor\\"+this.sEditonPath+"\\Deployment Files\\Profwiz.config";
			this.ConfigPath.SelectionStart = this.ConfigPath.TextLength;
		}

	private void InitializeConfigData()
	{
		if(this.m_ConfigData.Key == null || m_ConfigData.Key.Equals(""))
		{
			this.m_OutputConfigData.Key = Generate();
		}
		else
		{
			this.m_OutputConfigData.Key = m_ConfigData.Key;
		}
		this.m_OutputConfigData.DomainAdmin = this.DomainAdmin.Text;
		if( -1 != m_OutputConfigData.DomainAdmin.IndexOf("."))
		{
			this.m_OutputConfigData.DomainAdmin = this.m_OutputConfigData.DomainAdmin.ToUpper();
		}
		if(this.radioButtonEditConfigFile.Checked == true && m_ConfigData.DomainPwd != "")
		{
			if( this.DomainPassword.Text.CompareTo( m_ConfigData.DomainPwd.Substring(0,8)) != 0)
			{
				m_Helper.EncryptPassword(DomainPassword.Text, m_OutputConfigData.Key, ref this.m_OutputConfigData.DomainPwd);
			}
			else
			{
				m_OutputConfigData.DomainPwd = m_ConfigData.DomainPwd;
			}
		}
		else if(false == this.DomainPassword.Text.Equals(""))
		{
			m_Helper.EncryptPassword(DomainPassword.Text, m_OutputConfigData.Key, ref this.m_OutputConfigData.DomainPwd);
		}
		if(this.checkBoxsIDHistory.Checked == true)
		{
			m_OutputConfigData.SetsIDHistory = "True";
			m_OutputConfigData.OldDomainAdmin = textBoxOldDomainAdmin.Text;
			if(this.radioButtonEditConfigFile.Checked == true && m_ConfigData.OldDomainPwd != "")
			{
				if( textBoxOldDoaminPwd.Text.CompareTo( m_ConfigData.OldDomainPwd.Substring(0,8)) != 0)
				{
					m_Helper.EncryptPassword(textBoxOldDoaminPwd.Text, m_OutputConfigData.Key, ref this.m_OutputConfigData.OldDomainPwd);
				}
				else
				{
					this.m_OutputConfigData.OldDomainPwd = m_ConfigData.OldDomainPwd;
				}
			}
			else if(textBoxOldDoaminPwd.Text != "")
			{
				m_Helper.EncryptPassword(textBoxOldDoaminPwd.Text, m_OutputConfigData.Key, ref this.m_OutputConfigData.OldDomainPwd);
			}
		}
		else
		{
			m_OutputConfigData.SetsIDHistory = "False";
			m_OutputConfigData.OldDomainAdmin = "";
			m_OutputConfigData.OldDomainPwd="";
		}
		this.m_OutputConfigData.Domain = this.DomainName.Text;
		if(this.JoinDomain.Checked == false)
		{
			this.m_OutputConfigData.NoJoin = "True";
		}
		else
		{
			this.m_OutputConfigData.NoJoin = "False";
		}

		if (this.checkBoxForceJoin.Enabled && this.checkBoxForceJoin.Checked)
			this.m_OutputConfigData.ForceJoin = "True";
		else
			this.m_OutputConfigData.ForceJoin = "False";

		if(this.radioButtonEditConfigFile.Checked == false)
		{
			if(this.CreateScript.Checked == true)
			{
				this.m_OutputConfigData.Silent= "True";
			}
			else
			{
				this.m_OutputConfigData.Silent = "False";
			}
		}
		else
		{
			this.m_OutputConfigData.Silent = m_ConfigData.Silent;
		}
		if(this.radioButtonEditConfigFile.Checked == false)
		{
			this.m_OutputConfigData.NoMigrate = "False";
		}
		else
		{
			this.m_OutputConfigData.NoMigrate = this.m_ConfigData.NoMigrate;
		}
		if(this.radioButtonEditConfigFile.Checked == false)
		{
			this.m_OutputConfigData.NoReboot = "False";
		}
		else
		{
			this.m_OutputConfigData.NoReboot = this.m_ConfigData.NoReboot;
		}
		if(this.radioButtonEditConfigFile.Checked == false)
		{
			this.m_OutputConfigData.Persist = "False";
		}
		else
		{
			this.m_OutputConfigData.Persist = this.m_ConfigData.Persist;
		}	
		if(this.CreateScript.Checked == true)
		{
			this.m_OutputConfigData.NoGUI = "True";
		}
		else
		{
			this.m_OutputConfigData.NoGUI = "False";
		}
		if(this.ComputerNameLookupcheckBox.Checked == true)
		{
			this.m_OutputConfigData.MachineLookupFile=this.ComputerLookupFilePathtextBox.Text;
		}
		else
		{
			this.m_OutputConfigData.MachineLookupFile = "";
		}
		if(this.RenameProfile.Enabled && this.RenameProfile.Checked == true)
		{
			this.m_OutputConfigData.RenameProfileFolder= "True";
		}
		else
		{
			this.m_OutputConfigData.RenameProfileFolder= "False";
		}

		if(this.ADsPath.Text != "Computers")
		{
			this.m_OutputConfigData.AdsPath= this.ADsPath.Text;
		}
		if(this.ComputerNameLookupcheckBox.Checked == true)
		{
			this.m_OutputConfigData.MachineLookupFile=this.ComputerLookupFilePathtextBox.Text;
		}
		else
		{
			this.m_OutputConfigData.MachineLookupFile = "";
		}
		if(this.ExistingDomainradioButtonNo.Checked == false)
		{
			this.m_OutputConfigData.OldDomain=this.ExistingDomain.Text;
		}
		else
		{
			this.m_OutputConfigData.OldDomain="";
		}

		if(this.radioButtonLoggedOnUser.Checked == true)
		{
			this.m_OutputConfigData.All= "False";
		}
		else
		{
			this.m_OutputConfigData.All= "True";
		}
		if(this.AccountLookup.Checked == true)
		{
			this.m_OutputConfigData.UserLookupFile=this.AccountLookupFile.Text;
		}
		else
		{
			this.m_OutputConfigData.UserLookupFile="";
		}
		if(this.NoDefault.Checked == true)
		{
			this.m_OutputConfigData.NoDefault = "True";
		}
		else
		{
			this.m_OutputConfigData.NoDefault = "False";
		}
		if(this.radioButtonEditConfigFile.Checked == false)
		{
			this.m_OutputConfigData.ShareProfile="False";
		}
		else
		{
			this.m_OutputConfigData.ShareProfile=this.m_ConfigData.ShareProfile;
		}
		if(this.radioButtonEditConfigFile.Checked == false)
		{
			this.m_OutputConfigData.RemoveAdmins="False";
		}
		else
		{
			this.m_OutputConfigData.RemoveAdmins=this.m_ConfigData.RemoveAdmins;
		}
		if(this.radioButtonEditConfigFile.Checked == false)
		{
			this.m_OutputConfigData.Exclude="ASPNET,Administrator";
		}
		else
		{
			this.m_OutputConfigData.Exclude=this.m_ConfigData.Exclude;
		}
		if(this.radioButtonEditConfigFile.Checked == false)
		{
			this.m_OutputConfigData.ProtocolPriority="";
		}
		else
		{
			this.m_OutputConfigData.ProtocolPriority=this.m_ConfigData.ProtocolPriority;
		}
		if(this.DisableAccount.Checked == true)
		{
			this.m_OutputConfigData.Disable = "True";
		}
		else
		{
			this.m_OutputConfigData.Disable = "False";
		}
		if(this.DeleteAccount.Checked == true)
		{
			this.m_OutputConfigData.Delete = "True";
		}
		else
		{
			this.m_OutputConfigData.Delete = "False";
		}
		this.m_OutputConfigData.LocalAdmin=this.LocalAdmin.Text;
		if(this.LocalAdmin.Text != "")
		{
			if(this.radioButtonEditConfigFile.Checked == true && m_ConfigData.LocalPwd != "")
			{
				if( LocalAdminPassword.Text.CompareTo( m_ConfigData.LocalPwd.Substring(0,8)) != 0)
				{
					m_Helper.EncryptPassword(LocalAdminPassword.Text, m_OutputConfigData.Key, ref this.m_OutputConfigData.LocalPwd);
				}
				else
				{
					this.m_OutputConfigData.LocalPwd = m_ConfigData.LocalPwd;
				}
			}
			else if(this.LocalAdminPassword.Text != "")
			{
				m_Helper.EncryptPassword(LocalAdminPassword.Text, m_OutputConfigData.Key, ref this.m_OutputConfigData.LocalPwd);
			}
		}
		else
		{
			m_OutputConfigData.LocalPwd = "";
		}
		if(this.Log.Checked == true)
		{
			this.m_OutputConfigData.Log = this.LogFilePath.Text;
		}
		else
		{
			this.m_OutputConfigData.Log = "";
		}
		this.m_OutputConfigData.RunAs = this.textBoxFollowOn.Text;

		if(this.m_OutputConfigData.RunAs.Equals("") == false)
		{
			//Set the hash value
			this.m_Helper.GetFileHash(this.textBoxFollowOn.Text, this.LocalAdminPassword.Text, ref m_OutputConfigData.Hash);
		}
		if( checkBoxExchange.Checked)
		{
			this.m_OutputConfigData.MigrateExchServer = "True";
		}
		else
		{
			this.m_OutputConfigData.MigrateExchServer = "False";
		}
		if ( checkBoxRunScriptPerUser.Checked )
		{
			this.m_OutputConfigData.RunScriptPerUser = "True";
		}
		else
		{
			this.m_OutputConfigData.RunScriptPerUser = "False";
		}
		if( this.EnableVPN.Checked )
		{
			this.m_OutputConfigData.VPN = "True";
			if( this.VPNPromptUser.Checked )
			{
				m_OutputConfigData.DefaultUserPwd = "";
			}
			else if ( this.radioButtonEditConfigFile.Checked && m_ConfigData.DefaultUserPwd != "" )
			{
				if (DefaultVPNPassword.Text.CompareTo(m_ConfigData.DefaultUserPwd.Substring(0, 8)) != 0)
				{
					m_Helper.EncryptPassword(DefaultVPNPassword.Text, m_OutputConfigData.Key, ref m_OutputConfigData.DefaultUserPwd);
				}
				else
				{
					m_OutputConfigData.DefaultUserPwd = m_ConfigData.DefaultUserPwd;
				}
			}
			else
			{
				m_Helper.EncryptPassword( DefaultVPNPassword.Text, m_OutputConfigData.Key, ref m_OutputConfigData.DefaultUserPwd );
			}
		}
		else
		{
			this.m_OutputConfigData.VPN = "False";
			m_OutputConfigData.DefaultUserPwd = "";
		}

		if( this.m_OutputConfigData.LocalPwd == "" && this.m_OutputConfigData.DomainPwd == "" && this.m_OutputConfigData.DefaultUserPwd == "" )
		{
			this.m_OutputConfigData.Key = "";
		}

		if (this.radioButtonEditConfigFile.Checked == true)
		{
			this.m_OutputConfigData.CopyProfile = this.m_ConfigData.CopyProfile;
			this.m_OutputConfigData.DeepScan = this.m_ConfigData.DeepScan;
			this.m_OutputConfigData.SkipOnExistingProfile = this.m_ConfigData.SkipOnExistingProfile;
			this.m_OutputConfigData.SkipOnDisabledAccount = this.m_ConfigData.SkipOnDisabledAccount;
			this.m_OutputConfigData.DC = this.m_ConfigData.DC;
			this.m_OutputConfigData.FailOnMachineNameNotFound = this.m_ConfigData.FailOnMachineNameNotFound;
			this.m_OutputConfigData.MigrateExchCachedMode = this.m_ConfigData.MigrateExchCachedMode;
			this.m_OutputConfigData.MigrateExchModify = this.m_ConfigData.MigrateExchModify;
			this.m_OutputConfigData.MigrateExchPromptForProfile = this.m_ConfigData.MigrateExchPromptForProfile;
		}
		else
		{
			this.m_OutputConfigData.CopyProfile = "False";
			this.m_OutputConfigData.DeepScan = "1";
			this.m_OutputConfigData.SkipOnExistingProfile = "False";
			this.m_OutputConfigData.SkipOnDisabledAccount = "False";
			this.m_OutputConfigData.DC = "";
			this.m_OutputConfigData.FailOnMachineNameNotFound = "False";
			this.m_OutputConfigData.MigrateExchCachedMode = "True";
			this.m_OutputConfigData.MigrateExchModify = "True";
			this.m_OutputConfigData.MigrateExchPromptForProfile = "False";
		}
		switch(this.RebootCombo.SelectedIndex)
		{
			case 0: //Prompt for Reboot
				this.m_OutputConfigData.Silent="False";
				this.m_OutputConfigData.NoReboot="False";
				break;
			case 1: //Reboot without prompting
				this.m_OutputConfigData.Silent="True";
				this.m_OutputConfigData.NoReboot="False";
				break;
			case 2: // Do not Reboot
				this.m_OutputConfigData.NoReboot="True";
				break;
			default:
				break;
		}

	}

	private void checkBoxCopyLocal_CheckedChanged(object sender, System.EventArgs e)
	{
		this.NetworkShare.ReadOnly = !this.checkBoxCopyLocal.Checked;
		this.buttonCopy.Visible = this.checkBoxCopyLocal.Checked;
	}

	private void wizardCompletePage_BackButtonClick(object sender, ActiproSoftware.Wizard.WizardPageCancelEventArgs e)
	{
		if(this.bIsProfessionalEdition)
		{
			e.Page.Wizard.SelectedIndex=7;
		}
		else
		{
			if(this.LocalAdmin.Text.Equals("") == true )
			{
				e.Page.Wizard.SelectedIndex=11;
			}
		}
	}

	private void buttonCopy_Click(object sender, System.EventArgs e)
    {
		try
		{
            //Copy files specified to network share folder

            //Copy config file
            System.IO.File.Copy(this.ConfigPath.Text, this.NetworkShare.Text + "\\Profwiz.config", true);

            //Copy Profwiz
            string sProfwizDir = "";
            m_Helper.GetProfwizPath(ref sProfwizDir);
            sProfwizDir = sProfwizDir + "\\RendaTor\\" + this.sEditonPath + "\\Deployment Files\\Profwiz.exe";
            System.IO.File.Copy(sProfwizDir, this.NetworkShare.Text + "\\Profwiz.exe", true);

            //Copy Script
            if (this.CreateScript.Checked == true)
            {
                string strSourcePath = "";
                if (this.bCreatedExe)
                {
                    //copy exe file
                   string sPath = System.IO.Path.GetDirectoryName(this.sScriptPath);
                   strSourcePath = System.IO.Path.GetFileNameWithoutExtension(this.sScriptPath);
                   System.IO.File.Copy(sPath + "\\" + strSourcePath + ".exe", this.NetworkShare.Text + "\\" + strSourcePath + ".exe", true);
                }
                else
                {
                    strSourcePath = System.IO.Path.GetFileName(this.sScriptPath);
                    System.IO.File.Copy(this.sScriptPath, this.NetworkShare.Text + "\\" + strSourcePath, true);
                }
            }
			
           MessageBox.Show("The migration files were successfully copied to " + this.NetworkShare.Text + ".", sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		catch(System.Exception ex)
		{
			MessageBox.Show( ex.Message, sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );			
		}
    }

	private void EnableVPN_CheckedChanged(object sender, System.EventArgs e)
	{
		this.VPNPromptUser.Enabled = this.EnableVPN.Checked;
		this.VPNUseDefaultPassword.Enabled = this.EnableVPN.Checked;
		if( this.EnableVPN.Checked && this.VPNUseDefaultPassword.Checked )
		{
			this.VPNDefaultPasswordLabel.Enabled = true;
			this.DefaultVPNPassword.Enabled = true;
		}
		else
		{
			this.VPNDefaultPasswordLabel.Enabled = false;
			this.DefaultVPNPassword.Enabled = false;
		}
	}

	private void VPNUseDefaultPassword_CheckedChanged(object sender, System.EventArgs e)
	{
		this.VPNDefaultPasswordLabel.Enabled = this.VPNUseDefaultPassword.Checked;
		this.DefaultVPNPassword.Enabled = this.VPNUseDefaultPassword.Checked;
	}
		public static string Generate()
		{
			return Generate(DEFAULT_MIN_PASSWORD_LENGTH, 
				DEFAULT_MAX_PASSWORD_LENGTH); 
		}

		/**
		 * Generates a random password with a fixed length.
		 * 
		 * @param length Fixed password length.
		 * @return Random password.
		 */
		public static string Generate(int length)
		{
			return Generate(length, length);
		}

		/**
		 * Generates a random password with variable length.
		 * 
		 * @param minLength Minimum password length.
		 * @param maxLength Maximum password length.
		 * @return Random password.
		 */
		public static string Generate(int minLength,
			int maxLength)
		{
			// Make sure that input parameters are valid.
			if (minLength <= 0 || maxLength <= 0 || minLength > maxLength)
				return null;

			// Create a local array containing supported password characters
			// grouped by types. You can remove character groups from this
			// array, but doing so will weaken the password strength.
			char[][] charGroups = new char[][] 
			{
				PASSWORD_CHARS_LCASE.ToCharArray(),
				PASSWORD_CHARS_UCASE.ToCharArray(),
				PASSWORD_CHARS_NUMERIC.ToCharArray(),
				PASSWORD_CHARS_SPECIAL.ToCharArray()
			};

			// Use this array to track the number of unused characters in each
			// character group.
			int[] charsLeftInGroup = new int[charGroups.Length];

			// Initially, all characters in each group are not used.
			for (int i=0; i<charsLeftInGroup.Length; i++)
				charsLeftInGroup[i] = charGroups[i].Length;

			// Use this array to track (iterate through) unused character groups.
			int[] leftGroupsOrder = new int[charGroups.Length];

			// Initially, all character groups are not used.
			for (int i=0; i<leftGroupsOrder.Length; i++)
				leftGroupsOrder[i] = i;

			// The generated password is used as an encryption key, so every
			// random choice comes from a cryptographic random number generator.
			RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

			// This array will hold password characters.
			char[] password = null;
			int nextLeftGroupsOrderIdx;
			int nextLeftGroupsOrderTemp;
			int lastLeftGroupsOrderIdx;
			int nextCharIdx;
			int nextGroupIdx;
			int lastCharIdx;
			char tempChar;
			// Allocate appropriate memory for the password.
			if (minLength < maxLength)
				password = new char[SecureNext(rng, minLength, maxLength+1)];
			else
				password = new char[minLength];

			// Index of the next character to be added to password.
			nextCharIdx = 0;

			// Index of the next character group to be processed.
			nextLeftGroupsOrderIdx = 0;

			// Last unprocessed index of character group.
			lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;

			// Generate password characters one at a time.
			for (int i=0; i<password.Length; i++)
			{
				// If only one character group remained unprocessed, process it;
				// otherwise, pick a random character group from the unprocessed
				// group list. To allow a special character to appear in the
				// first position, increment the third parameter of the SecureNext
				// call by one, i.e. lastLeftGroupsOrderIdx + 1.
				if (lastLeftGroupsOrderIdx == 0) 
					nextLeftGroupsOrderIdx = 0;
				else
					nextLeftGroupsOrderIdx = SecureNext(rng, 0, 
						lastLeftGroupsOrderIdx);

				// Get index of the next character group to be processed.
				nextGroupIdx = leftGroupsOrder[nextLeftGroupsOrderIdx];

				// Get the last unprocessed character index in this group.
				lastCharIdx = charsLeftInGroup[nextGroupIdx] - 1;

				// If only one unprocessed character is left, pick it; otherwise,
				// get a random character from the unused character list.
				if (lastCharIdx == 0)
					nextCharIdx = 0;
				else
					nextCharIdx = SecureNext(rng, 0, lastCharIdx+1);

				// Add this character to the password.
				password[i] = charGroups[nextGroupIdx][nextCharIdx];

				// If we processed the last character in this group, start over.
				if (lastCharIdx == 0)
					charsLeftInGroup[nextGroupIdx] = 
						charGroups[nextGroupIdx].Length;
					// There are more unprocessed characters left.
				else
				{
					// Swap processed character with the last unprocessed character
					// so that we don't pick it until we process all characters in
					// this group.
					if (lastCharIdx != nextCharIdx)
					{
						tempChar = charGroups[nextGroupIdx][lastCharIdx];
						charGroups[nextGroupIdx][lastCharIdx] = 
							charGroups[nextGroupIdx][nextCharIdx];
						charGroups[nextGroupIdx][nextCharIdx] = tempChar;
					}
					// Decrement the number of unprocessed characters in
					// this group.
					charsLeftInGroup[nextGroupIdx]--;
				}

				// If we processed the last group, start all over.
				if (lastLeftGroupsOrderIdx == 0)
					lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;
				// There are more unprocessed groups left.
				else
				{
					// Swap processed group with the last unprocessed group
					// so that we don't pick it until we process all groups.
					if (lastLeftGroupsOrderIdx != nextLeftGroupsOrderIdx)
					{
						nextLeftGroupsOrderTemp = leftGroupsOrder[lastLeftGroupsOrderIdx];
						leftGroupsOrder[lastLeftGroupsOrderIdx] = 
							leftGroupsOrder[nextLeftGroupsOrderIdx];
						leftGroupsOrder[nextLeftGroupsOrderIdx] =
							nextLeftGroupsOrderTemp;
					}
					// Decrement the number of unprocessed groups.
					lastLeftGroupsOrderIdx--;
				}
			}

			// Convert password characters into a string and return the result.
			return new string(password);
		}

		// Returns a uniformly distributed value in [minValue, maxValue).
		private static int SecureNext(RNGCryptoServiceProvider rng, int minValue, int maxValue)
		{
			if (maxValue <= minValue)
				return minValue;
			uint range = (uint)(maxValue - minValue);
			uint limit = uint.MaxValue - (uint.MaxValue % range);
			byte[] buffer = new byte[4];
			uint value;
			do
			{
				rng.GetBytes(buffer);
				value = BitConverter.ToUInt32(buffer, 0);
			} while (value >= limit);
			return (int)(minValue + (value % range));
		}

		private bool CreateConfiguration()
        {
            bool bSuccess = true;
			string sInfo = "";
			DialogResult dlgResult ;
			if( "" == m_ConfigData.Licensing || null == m_ConfigData.Licensing )
			{
				this.GetLicenseStringFromConfigFile();
			}
			else
			{
				this.m_OutputConfigData.Licensing = m_ConfigData.Licensing;
			}
			sInfo = "";
			if(CreateScript.Checked == true)
			{
				sInfo = "The migration script will now be created.\n\nAre you ready to continue?";
			}
			else
			{
				sInfo = "The Profwiz.config file will now be written.\n\nAre you ready to continue?";
			}
			dlgResult = MessageBox.Show( sInfo, sAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
			if(dlgResult == DialogResult.No)
			{
				bSuccess = false;
			}
			else
			{
                //Check for present of ProfWiz.exe

                if (false == m_Helper.CheckForProfwizExe(this.Wizard.Handle.ToInt32()))
                {
                    bSuccess = false;
                }
                else
                {
                    bSuccess = WriteConfig(0);
                    if (false == bSuccess)
                    {
                        label4.Text = "An error occured while the config file was being written.";
                    }
                    else
                    {
                        if (CreateScript.Checked == true)
                        {
                            bSuccess = WriteScript();
                        }
                        if (false == bSuccess)
                        {
                            label4.Text = "An error occured while the script was being created.";
                        }
                    }
                    if (false == bSuccess)
                    {
                        label5.Text = "";
                        openButton.Visible = false;
                        this.lableOpenScript.Visible = false;
                        this.label16.Visible = false;
                        buttonCreateExe.Visible = false;
                    }
                    else
                    {
                        label4.Text = "Congratulations!";
                        this.lableOpenScript.Visible = true;
                        this.label16.Visible = true;
                        if (CreateScript.Checked == true)
                        {
                            label5.Text = "Your migration script has been created.";
                            buttonCreateExe.Visible = true;
                        }
                        else
                        {
                            label5.Text = "Your config file has been created.";
                            buttonCreateExe.Visible = false;
                            openButton.Visible = false;
                        }
                    }
                }
            }
            return bSuccess;
        }

        private void checkBoxsIDHistory_CheckedChanged(object sender, System.EventArgs e)
        {
            bool bChecked = this.checkBoxsIDHistory.Checked;
            if (bChecked == true && this.showSIDHistoryWarning == true)
            {
                string sInfo = "Please confirm that the old domain will be accessible during your migration.\r\n\r\nSetting the sIDHistory attribute requires additional configuration of both the source and target domains. Please see the User Guide for details.\r\n\r\nMaintaining SID history has important security implications and you should be satisfied that you know what these are before proceeding.\r\n\r\nDo you want to continue?";
                if (DialogResult.Yes != MessageBox.Show(sInfo, sAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    this.checkBoxsIDHistory.Checked = false;
                    return;
                }
                if (this.textBoxOldDomainAdmin.Text == "")
                {
                    this.textBoxOldDomainAdmin.Text = this.ExistingDomain.Text + "\\Administrator";
                }
                this.showSIDHistoryWarning = false;
            }

            this.labelOldDomainAdmin.Enabled = bChecked;
            this.textBoxOldDomainAdmin.Enabled = bChecked;
            this.labelOldDomainPwd.Enabled = bChecked;
            this.textBoxOldDoaminPwd.Enabled = bChecked;
        }
	}
}
