/*
 * Active protection monitors; None is 0, and the rest fall in the bands 1001 to 1011, 2001 to 2003
 * and 3001 to 3002.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum ActiveProtectionMonitor
    {
        None = 0,
        IESettings = 1001,
        IEToolsAndAddOns = 1002,
        SystemStartup = 1004,
        Policies = 1005,
        Installs = 1006,
        ShellOptions = 1007,
        WinLogon = 1008,
        IniFileMapping = 1009,
        ContextMenuHandlers = 1010,
        HostsFile = 2001,
        Trojans = 2002,
        OnAccess = 2003,
        Execution = 3001,
        LoadLibrary = 3002,
        /// <summary>
        /// Declared near the end but numbered 1003, inside the first band.
        /// </summary>
        InternetSettings = 1003,
        ProxySettings = 1011
    }
}
