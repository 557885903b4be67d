namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// How Windows Automatic Updates notifies and installs, as Get/SetWindowsUpdateSettings pass it
    /// (the values of the Windows Update Agent enum of the same name).
    /// </summary>
    public enum AutomaticUpdatesNotificationLevel {
        
        aunlNotConfigured = 0,
        
        aunlDisabled = 1,
        
        aunlNotifyBeforeDownload = 2,
        
        aunlNotifyBeforeInstallation = 3,
        
        aunlScheduledInstallation = 4,
    }
}
