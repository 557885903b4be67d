// The main window: the overall health shown in its title region, and the most pressing problem as
// a message with its tooltip.
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Application;
using Models.Interfaces.Application.Overview;
using Models.Interfaces.Controllers;
using Unity;
using ViewModels.Interfaces.Application;
using ViewModels.Properties;

namespace ViewModels
{
    /// <summary>
    /// Its three models arrive through the Dependency setters rather than the constructor. Each
    /// setter subscribes to its model's event and recomputes at once, so Status and the problem
    /// list are current from the moment a model is set, in whatever order the setters run.
    /// </summary>
    public sealed class MainViewModel : ObservableViewModel<MainViewModel>, IMainViewModel
    {
        /// <summary>
        /// A last scan older than this adds a problem. A scan 49 hours ago gives 49h &gt; 48h and
        /// is reported; one exactly 48 hours ago is not.
        /// </summary>
        private static readonly TimeSpan scanAgeLimit = TimeSpan.FromDays(2);

        private IHealthReportCheckList healthReportCheckList;
        private IOverviewModel overviewModel;
        /// <summary>
        /// Starts empty, so StatusMessage shows the all-is-well text until the first update.
        /// UpdateProblems replaces the list rather than editing it.
        /// </summary>
        private IList<KeyValuePair<string, string>> problems = new List<KeyValuePair<string, string>>();
        private IScanControlModel scanControlModel;
        private HealthReport status;

        private MainViewModel()
        {
        }

        [Dependency]
        public IHealthReportCheckList HealthReportCheckList
        {
            set
            {
                // Setting the same instance again is skipped, so its Changed handler is not
                // attached a second time.
                if (value != healthReportCheckList)
                {
                    healthReportCheckList = value;
                    healthReportCheckList.Changed += (o, e) => UpdateProblems();
                    // Computed now because Changed fires only on later changes.
                    UpdateProblems();
                }
            }
        }

        [Dependency]
        public IOverviewModel OverviewModel
        {
            set
            {
                if (value != overviewModel)
                {
                    overviewModel = value;
                    overviewModel.DataChanged += (o, e) => Status = overviewModel.Status;
                    // Copies the current status at once, since DataChanged covers only later
                    // changes.
                    Status = overviewModel.Status;
                }
            }
        }

        [Dependency]
        public IScanControlModel ScanControlModel
        {
            set
            {
                if (value != scanControlModel)
                {
                    scanControlModel = value;
                    scanControlModel.ConfigurationChanged += (o, e) => UpdateProblems();
                    // Until the health check list is set, UpdateProblems returns at once. When
                    // that setter runs later it reads this model, so the two-day and risk-count
                    // checks still take effect.
                    UpdateProblems();
                }
            }
        }

        /// <summary>
        /// Every problem found, most pressing first, as message and tooltip.
        /// </summary>
        public IList<KeyValuePair<string, string>> Problems
        {
            get { return problems; }
        }

        public HealthReport Status
        {
            get { return status; }
            private set
            {
                if (value != status)
                {
                    status = value;
                    // Raised only when the value differs, so a DataChanged that leaves the status
                    // as it was does not refresh bindings.
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// The most pressing problem, or the all-is-well message when there is none.
        /// </summary>
        public string StatusMessage
        {
            get { return problems.Count > 0 ? problems[0].Key : Resources.ActiveProtectionStatusOK; }
        }

        public string StatusTooltip
        {
            get { return problems.Count > 0 ? problems[0].Value : null; }
        }

        private void UpdateProblems()
        {
            // Without the check list there is nothing to test, so the previous list and its
            // notifications stay as they were.
            if (healthReportCheckList == null)
            {
                return;
            }

            // The checks run in priority order and found keeps that order, so problems[0] is the
            // most pressing. With a review pending and a reboot required, StatusMessage shows the
            // review message.
            var found = new List<KeyValuePair<string, string>>();
            Action<bool, string, string> check = (isProblem, message, tooltip) =>
                                                 {
                                                     if (isProblem)
                                                     {
                                                         found.Add(new KeyValuePair<string, string>(message, tooltip));
                                                     }
                                                 };

            // RisksFound runs and the message is formatted on every update, even when no review is
            // pending.
            check(healthReportCheckList.IsScanResultsReviewPending, string.Format(Resources.ReviewScanResultsFormat, RisksFound()), Resources.ReviewScanResultsTooltip);
            check(healthReportCheckList.IsActiveProtectionInError, Resources.ActiveProtectionInError, Resources.ActiveProtectionInErrorTooltip);
            // Off is reported only when protection is not in error, so an error does not also show
            // as off.
            check(!healthReportCheckList.IsActiveProtectionInError && !healthReportCheckList.IsActiveProtectionEnabled, Resources.ActiveProtectionIsOff, Resources.ActiveProtectionIsOffTooltip);
            check(healthReportCheckList.IsScanInError, Resources.ScanInError, Resources.ScanInErrorTooltip);
            check(healthReportCheckList.IsRebootRequired, Resources.RebootIsRequired, Resources.RebootIsRequiredTooltip);
            check(healthReportCheckList.IsThreatDefinitionsUpdateInError, Resources.AutomaticUpdatesError, Resources.AutomaticUpdatesErrorTooltip);
            check(!healthReportCheckList.IsThreatDefinitionsUpdateEnabled, Resources.AutomaticUpdatesAreOff, Resources.AutomaticUpdatesAreOffTooltip);
            // Old definitions count only when updates are enabled and not in error, so this
            // message never joins the error or off messages.
            check(healthReportCheckList.IsThreatDefinitionsUpdateEnabled && !healthReportCheckList.IsThreatDefinitionsUpdateInError && !healthReportCheckList.IsThreatDefinitionsUpToDate, Resources.AutomaticUpdatesAreOld, Resources.AutomaticUpdatesAreOldTooltip);
            check(healthReportCheckList.IsFirewallEnabled == false, Resources.FirewallIsOf, Resources.FirewallIsOfTooltip);
            check(healthReportCheckList.IsWebFilterEnabled == false, Resources.WebFilterIsOff, Resources.WebFilterIsOffTooltip);
            check(healthReportCheckList.IsPatchManagementUpdateInError == true, Resources.PatchManagementPatchFailure, Resources.PatchManagementPatchFailureTooltip);
            check(healthReportCheckList.IsPatchManagementUpdateReviewPending == true, Resources.PatchManagementPatchNeedsApproval, Resources.PatchManagementPatchNeedsApprovalTooltip);
            check(healthReportCheckList.IsPatchManagementUpdateEnabled == false, Resources.WindowsUpdatesIsOff, Resources.WindowsUpdatesIsOffTooltip);
            // Skipped while no scan control model is set; otherwise compares the time since
            // LastScanDate with scanAgeLimit.
            check(scanControlModel != null && DateTime.Now - scanControlModel.LastScanDate > scanAgeLimit, Resources.HaventScannedInTwoDays, Resources.HaventScannedInTwoDaysTooltip);

            // The three notifications make bindings reread the list, and the message and tooltip
            // taken from its first entry.
            problems = found;
            OnPropertyChanged("Problems");
            OnPropertyChanged("StatusMessage");
            OnPropertyChanged("StatusTooltip");
        }

        private uint RisksFound()
        {
            var counts = scanControlModel != null ? scanControlModel.ScanCounts : null;
            // Sums the four risk kinds, or gives 0 without a model or counts. For example, 2
            // cookie, 3 file, 0 process and 1 registry risks give 6.
            return counts == null ? 0 : counts.CookieRisksFound + counts.FileRisksFound + counts.ProcessRisksFound + counts.RegistryRisksFound;
        }
    }
}
