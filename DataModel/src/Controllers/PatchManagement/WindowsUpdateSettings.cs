namespace DataModel.Controllers.PatchManagement
{
    /// <summary>
    /// Windows Update settings as the service reads them, fixed once built. The notification level
    /// and the installation day keep the numbers of the service's enums.
    /// </summary>
    public sealed class WindowsUpdateSettings
    {
        public WindowsUpdateSettings( sbyte isWindowsUpdateEnabled, int notificationLevel, sbyte areRecommendedUpdatesEnabled,
                                      sbyte isAutomaticUpdateAllowed, int scheduledInstallationDay, int scheduledInstallationHour )
        {
            // Any nonzero byte means true.
            IsWindowsUpdateEnabled       = (0 != isWindowsUpdateEnabled);
            NotificationLevel            = notificationLevel;
            AreRecommendedUpdatesEnabled = (0 != areRecommendedUpdatesEnabled);
            IsAutomaticUpdateAllowed     = (0 != isAutomaticUpdateAllowed);
            ScheduledInstallationDay     = scheduledInstallationDay;
            ScheduledInstallationHour    = scheduledInstallationHour;
        }

        public bool AreRecommendedUpdatesEnabled { get; private set; }

        public bool IsAutomaticUpdateAllowed { get; private set; }

        public bool IsWindowsUpdateEnabled { get; private set; }

        public int NotificationLevel { get; private set; }

        public int ScheduledInstallationDay { get; private set; }

        public int ScheduledInstallationHour { get; private set; }
    }
}
