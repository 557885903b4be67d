/*
 * Gives each active-protection monitor a fixed numeric code rather than a position.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_MonitorsEnum
	{
		/// <summary>
		/// Codes jump by thousands (1001–1011, 2001–2003, 3001–3002) with gaps between the groups.
		/// They cannot index an array or be walked by adding one. Only None is 0, which is also
		/// what a zeroed value reads as.
		/// </summary>
		SBActiveProtection_Monitor_None = 0,
		SBActiveProtection_Monitor_IESettings = 1001,
		SBActiveProtection_Monitor_IEToolsAndAddons = 1002,
		SBActiveProtection_Monitor_InternetSettings = 1003,
		SBActiveProtection_Monitor_SystemStartup = 1004,
		SBActiveProtection_Monitor_Policies = 1005,
		SBActiveProtection_Monitor_Installs = 1006,
		SBActiveProtection_Monitor_ShellOptions = 1007,
		SBActiveProtection_Monitor_WinLogon = 1008,
		SBActiveProtection_Monitor_IniFileMapping = 1009,
		SBActiveProtection_Monitor_ContextMenuHandlers = 1010,
		SBActiveProtection_Monitor_ProxySettings = 1011,
		SBActiveProtection_Monitor_HostsFile = 2001,
		SBActiveProtection_Monitor_Trojans = 2002,
		SBActiveProtection_Monitor_OnAccess = 2003,
		SBActiveProtection_Monitor_Execution = 3001,
		SBActiveProtection_Monitor_LoadLibrary = 3002
	}
}
