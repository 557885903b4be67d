namespace DataModel.Application
{
    /// <summary>
    /// This interface contains all properties that we need access to in order
    /// to converge all product data into a single health classification (see
    /// HealthReport.cs for health values).
    /// </summary>
    public interface IHealthReportCheckList
    {
        /// <summary>
        /// Raised when any checklist value may have changed, so listeners can call Evaluate again.
        /// </summary>
        event System.EventHandler Changed;

        /// <summary>
        /// True if the service has enabled active protection.
        /// </summary>
        bool IsActiveProtectionEnabled { get; }

        /// <summary>
        /// True if the service's active protection component is in error.
        /// </summary>
        bool IsActiveProtectionInError { get; }

        /// <summary>
        /// True if the service has enabled email protection.
        /// </summary>
        bool IsEmailProtectionEnabled { get; }

        /// <summary>
        /// True if the service has enabled its firewall.
        /// nullable bool is true if enumerated and setting is enabled
        /// nullable bool is false if enumerated and setting is disabled
        /// nullable bool is null if not enumerated
        /// </summary>
        bool? IsFirewallEnabled { get; }

        /// <summary>
        /// True if the service's firewall component is in error.
        /// </summary>
        bool? IsFirewallInError { get; }

        /// <summary>
        /// True if the service's operating system is up-to-date and no
        /// updates are pending. If that information is not available
        /// this returns null.
        /// </summary>
        bool? IsPatchManagementUpToDate { get; }

        /// <summary>
        /// True if the service has the operating system update option
        /// enabled.
        /// </summary>
        bool? IsPatchManagementUpdateEnabled { get; }

        /// <summary>
        /// True if the service's operating system update component is
        /// in error.
        /// </summary>
        bool? IsPatchManagementUpdateInError { get; }

        /// <summary>
        /// True if the service is notified of operating system
        /// updates that have been downloaded but are not yet
        /// installed.
        /// </summary>
        bool? IsPatchManagementUpdateReviewPending { get; }

        /// <summary>
        /// True if the service's reboot flag is set and the service is
        /// waiting for reboot notification.
        /// </summary>
        bool IsRebootRequired { get; }

        /// <summary>
        /// True if the service's scanner component is in error.
        /// </summary>
        bool IsScanInError { get; }

        /// <summary>
        /// True if the service's scanner component found threats and
        /// is waiting for user review.
        /// </summary>
        bool IsScanResultsReviewPending { get; }

        /// <summary>
        /// True if the service's software version is up-to-date.
        /// </summary>
        bool IsSoftwareUpToDate { get; }

        /// <summary>
        /// True if the service has the threat definitions update
        /// option enabled.
        /// </summary>
        bool IsThreatDefinitionsUpdateEnabled { get; }

        /// <summary>
        /// True if the service's threat definitions update component
        /// is in error.
        /// </summary>
        bool IsThreatDefinitionsUpdateInError { get; }

        /// <summary>
        /// True if the service's threat definitions are up-to-date
        /// and no updates are available.
        /// </summary>
        bool IsThreatDefinitionsUpToDate { get; }

        /// <summary>
        /// True if the service has enabled its web filter.
        /// nullable bool is true if enumerated and setting is enabled
        /// nullable bool is false if enumerated and setting is disabled
        /// nullable bool is null if not enumerated
        /// </summary>
        bool? IsWebFilterEnabled { get; }

        /// <summary>
        /// Evaluate the checklist items for a fresh
        /// result to retrieve / compare.
        /// </summary>
        void Evaluate();
    }
}
