namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// The day of a scheduled Windows Automatic Updates installation, as Get/SetWindowsUpdateSettings
    /// pass it (the values of the Windows Update Agent enum of the same name).
    /// </summary>
    public enum AutomaticUpdatesScheduledInstallationDay {
        
        ausidEveryDay = 0,
        
        ausidEverySunday = 1,
        
        ausidEveryMonday = 2,
        
        ausidEveryTuesday = 3,
        
        ausidEveryWednesday = 4,
        
        ausidEveryThursday = 5,
        
        ausidEveryFriday = 6,
        
        ausidEverySaturday = 7,
    }
}
