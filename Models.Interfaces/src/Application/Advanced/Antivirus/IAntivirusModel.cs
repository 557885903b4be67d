// The antivirus settings page: one setting per property, written through to the scanner, active
// protection, quarantine and service models.
using System;
using DataModel.Controllers.ActiveProtection;

namespace Models.Interfaces.Application.Advanced.Antivirus
{
    /// <summary>
    /// Members with a setter are settings. HasHistoryItems and NumberOfThreatsInQuarantine have
    /// only getters.
    /// </summary>
    public interface IAntivirusModel
    {
        bool AutoSecondLayerScan { get; set; }

        /// <summary>
        /// Uses the same AvcAggressivenessLevel type as IActiveProtectionModel, so a value passes
        /// between the two without conversion.
        /// </summary>
        AvcAggressivenessLevel AvcAggressivenessLevel { get; set; }

        bool AvcModeEnabled { get; set; }

        bool BatterySaver { get; set; }

        /// <summary>
        /// Day counts are uint, so no negative value fits and zero is the lowest.
        /// </summary>
        uint DaysToKeepHistoryAndEventItems { get; set; }

        uint DaysToKeepThreatsInQuarantine { get; set; }

        bool DeepScanAPEnabled { get; set; }

        bool HandleWebExploits { get; set; }

        bool HasHistoryItems { get; }

        bool IsActiveProtectionEnabled { get; set; }

        bool MakeUpMissedScansWithQuickScan { get; set; }

        int NumberOfThreatsInQuarantine { get; }

        bool QuietModeEnabled { get; set; }

        bool RemediateThreatsAutomatically { get; set; }

        bool ScanFilesWhenTheyAreOpenedOrCopied { get; set; }

        bool ScanRemovableDrives { get; set; }

        bool WakeFromSleep { get; set; }

        /// <summary>
        /// A plain EventHandler: handlers learn that something changed, not which property.
        /// </summary>
        event EventHandler DataChanged;

        void DeleteAllThreats();

        void EnableActiveProtection();
    }
}
