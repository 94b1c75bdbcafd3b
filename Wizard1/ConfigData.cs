/*
 * Holds one config file's settings as plain strings, one field per setting, with no parsing or
 * checks of its own. A default ConfigData has every field null, not empty. Being a struct, it is
 * copied whole when assigned or passed by value, so a change made to a copy leaves the original as
 * it was.
 */
namespace Wizard1
{
	/// <summary>
	/// The settings of a Profwiz.config file, one string per element.
	/// </summary>
	public struct ConfigData
	{
		public string Domain;
		public string AdsPath;
		public string ForceJoin;
		public string NoJoin;
		public string NoDefault;
		public string Delete;
		public string Disable;
		public string DomainAdmin;
		public string DomainPwd;
		public string LocalAdmin;
		public string LocalPwd;
		public string Key;
		public string Silent;
		public string NoMigrate;
		public string NoReboot;
		public string MachineLookupFile;
		public string Log;
		public string RunAs;
		public string Hash;
		public string All;
		public string OldDomain;
		public string UserLookupFile;
		public string Persist;
		public string NoGUI;
		public string ShareProfile;
		public string RenameProfileFolder;
		public string RemoveAdmins;
		public string Exclude;
		public string ProtocolPriority;
		public string CopyProfile;
		public string DeepScan;
		public string SkipOnExistingProfile;
		public string SkipOnDisabledAccount;
		public string DC;
		public string VPN;
		public string DefaultUserPwd;
		public string Licensing;
		public string FailOnMachineNameNotFound;
		public string SetsIDHistory;
		public string OldDomainAdmin;
		public string OldDomainPwd;
		public string MigrateExchServer;
		public string MigrateExchCachedMode;
		public string MigrateExchModify;
		public string MigrateExchPromptForProfile;
		public string RunScriptPerUser;
	}
}
