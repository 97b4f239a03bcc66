namespace BxExtensionModules.TxLicensingModule
{
	partial class Grd_Terminals
	{
		public const string UID_TerminalCodeColumn = "TermCode";
		public const string UID_TerminalNameColumn = "TermName";
		public const string UID_TerminalIPColumn = "TermIP";
	}
}
