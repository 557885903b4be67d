/*
 * Holds the scanner's ScanConfig: GetConfiguration takes its XML from the injected IScanControl,
 * and each setter or edit method writes the whole configuration back through SaveConfiguration.
 * Unity injects the scanner and the event aggregator; the first scanner triggers
 * ReadConfiguration, and the first aggregator subscribes to ConfigurationChangedEvent, which
 * rereads, and ScanProgressStateEvent, which raises DataChanged. Reads also end in DataChanged
 * through PostReadConfiguration. While no configuration or scanner is present, getters return a
 * fixed fallback and the saved-setting setters do nothing, but the list-editing methods and
 * RestoreDefaultSettings use configuration directly and need it loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Controllers.ScanControl;
using DataModel.Settings.ScanControl;
using Events.Scan;
using Infrastructure;
using Interfaces.ScanControl;
using Microsoft.Practices.Prism.Events;
using Models.Interfaces.Controllers;
using Unity;
using ZENVIVIO.Consumer.Schemas.ScanConfig;

namespace Models.Controllers.ScanControl
{
    /// <summary>
    /// The scanner's settings, read from and saved through ScanControl, and the state of the scan
    /// the scanner is running. DataChanged is raised when the settings were read again or changed,
    /// and when the scan state changes.
    /// </summary>
    public sealed class ScanControlModel : ConfigurableBaseModel<ScanControlModel, ScanConfig>, IScanControlModel
    {
        /// <summary>
        /// Backs the custom DataChanged accessors; it stays null while no handler is attached,
        /// which OnDataChanged checks before invoking.
        /// </summary>
        private EventHandler dataChanged;
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Null until Unity injects it; SaveConfiguration dereferences it, and GetConfiguration
        /// returns null without it.
        /// </summary>
        private IScanControl scanControl;

        private ScanControlModel()
        {
        }

        public bool AutoSecondLayerScan
        {
            get { return configuration != null && configuration.AutoSecondLayerScan; }
            set
            {
                // Writes only when a configuration is loaded and the value really changes, so
                // assigning the current value saves nothing; the other boolean and day-count
                // setters follow the same rule.
                if (configuration != null && value != configuration.AutoSecondLayerScan)
                {
                    configuration.AutoSecondLayerScan = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// The scanner acts on the threats of a manual scan itself unless it is told to show them
        /// to the user first.
        /// </summary>
        public bool AutoTakeActionForManualScans
        {
            // The property is the inverse of ShowUserScanResultsManual, and reads false when no
            // configuration is loaded.
            get { return configuration != null && !configuration.ShowUserScanResultsManual; }
            set
            {
                // Equality here means a change because the two flags are inverted: value true with
                // ShowUserScanResultsManual true flips the stored flag to false and saves.
                if (configuration != null && value == configuration.ShowUserScanResultsManual)
                {
                    configuration.ShowUserScanResultsManual = !value;
                    SaveConfiguration();
                }
            }
        }

        public bool AutoTakeActionForScheduledScans
        {
            get { return configuration != null && !configuration.ShowUserScanResultsScheduled; }
            set
            {
                // Same inverted test as the manual flag, against ShowUserScanResultsScheduled.
                if (configuration != null && value == configuration.ShowUserScanResultsScheduled)
                {
                    configuration.ShowUserScanResultsScheduled = !value;
                    SaveConfiguration();
                }
            }
        }

        public CurrentScanType CurrentScanType
        {
            get { return scanControl != null ? scanControl.CurrentScanType : null; }
        }

        public uint DaysToKeepHistoryAndEventItems
        {
            // Reads 0 both when 0 is stored and when no configuration is loaded.
            get { return configuration != null ? configuration.DaysToKeepHistoryAndEventItems : 0; }
            set
            {
                if (configuration != null && value != configuration.DaysToKeepHistoryAndEventItems)
                {
                    configuration.DaysToKeepHistoryAndEventItems = value;
                    SaveConfiguration();
                }
            }
        }

        public uint DaysToKeepQuarantinedItems
        {
            get { return configuration != null ? configuration.DaysToKeepQuarantinedItems : 0; }
            set
            {
                if (configuration != null && value != configuration.DaysToKeepQuarantinedItems)
                {
                    configuration.DaysToKeepQuarantinedItems = value;
                    SaveConfiguration();
                }
            }
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                // Injecting the same aggregator again does nothing.
                if (value != eventAggregator)
                {
                    var previous = eventAggregator;
                    eventAggregator = value;

                    // Only the first aggregator subscribes.
                    if (previous == null)
                    {
                        // A configuration change announced elsewhere rereads the XML from the
                        // scanner.
                        eventAggregator.GetEvent<ConfigurationChangedEvent>().Subscribe(o => ReadConfiguration());
                        // The event's payload is ignored; any scan progress state raises
                        // DataChanged.
                        eventAggregator.GetEvent<ScanProgressStateEvent>().Subscribe(o => OnDataChanged());
                    }
                }
            }
        }

        /// <summary>
        /// Setting the list replaces the ignored threats and saves them.
        /// </summary>
        public List<ScanConfigIgnoredThreatsIgnoredThreat> IgnoredThreats
        {
            // Null when either the configuration or its IgnoredThreats container is missing.
            get { return configuration != null && configuration.IgnoredThreats != null ? configuration.IgnoredThreats.IgnoredThreat : null; }
            set
            {
                // Unlike the other setters this saves even when the same list is assigned; it
                // needs configuration.IgnoredThreats to exist, since only configuration is
                // checked.
                if (configuration != null)
                {
                    configuration.IgnoredThreats.IgnoredThreat = value;
                    // The container is marked dirty before SaveConfiguration serializes it, as
                    // UpdateKnownApps does for known applications.
                    configuration.IgnoredThreats.IsDirty = true;
                    SaveConfiguration();
                }
            }
        }

        public bool IncludeLowRiskPrograms
        {
            get { return configuration != null && configuration.GARDAZO_OPT_FIND_LOW_RISK; }
            set
            {
                if (configuration != null && value != configuration.GARDAZO_OPT_FIND_LOW_RISK)
                {
                    configuration.GARDAZO_OPT_FIND_LOW_RISK = value;
                    SaveConfiguration();
                }
            }
        }

        public bool IsRebootRequired
        {
            get { return scanControl != null && scanControl.IsRebootRequired; }
        }

        public List<ScanConfigKnownAppsKnownApp> KnownApps
        {
            // Callers get the stored list itself; UpdateKnownApps is the method that replaces and
            // saves it.
            get { return configuration != null && configuration.KnownApps != null ? configuration.KnownApps.KnownApp : null; }
        }

        /// <summary>
        /// DateTime.MinValue when no scan has run.
        /// </summary>
        public DateTime LastScanDate
        {
            get
            {
                DateTime date;
                // TryParse uses the current culture; a null or unparsable LastScanDateTime also
                // gives MinValue.
                return configuration != null && DateTime.TryParse(configuration.LastScanDateTime, out date) ? date : DateTime.MinValue;
            }
        }

        /// <summary>
        /// DateTime.MaxValue when no scan is scheduled.
        /// </summary>
        public DateTime NextScanDate
        {
            get
            {
                // A missing scanner and a scanner with no NextScheduledScan both give MaxValue.
                var next = scanControl != null ? scanControl.NextScheduledScan : null;
                return next != null ? next.Date : DateTime.MaxValue;
            }
        }

        public ScanCounts ScanCounts
        {
            get { return scanControl != null ? scanControl.ScanCounts : null; }
        }

        [Dependency]
        public IScanControl ScanControl
        {
            get { return scanControl; }
            set
            {
                if (value != scanControl)
                {
                    var previous = scanControl;
                    scanControl = value;

                    // The first scanner injected loads the configuration at once; a later
                    // replacement does not reread it.
                    if (previous == null) ReadConfiguration();
                }
            }
        }

        public List<ScanConfigScanSchedule> ScanSchedules
        {
            // Returns the stored list, not a copy; changes made to it are written only by a later
            // SaveConfiguration.
            get { return configuration != null ? configuration.ScanSchedules : null; }
        }

        public List<ScanSetting> ScanSettings
        {
            get { return configuration != null ? configuration.ScanSettings : null; }
        }

        public bool ScanUsbDrivesUponInsertion
        {
            get { return configuration != null && configuration.ScanUSBDrivesUponInsertion; }
            set
            {
                if (configuration != null && value != configuration.ScanUSBDrivesUponInsertion)
                {
                    configuration.ScanUSBDrivesUponInsertion = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// A missed scheduled scan is made up (with a quick scan) unless the missed scan action is 0.
        /// </summary>
        public bool ShouldMakeUpMissedScan
        {
            // Any non-zero MissedScanActionEnum counts as on.
            get { return configuration != null && 0 != configuration.MissedScanActionEnum; }
            set
            {
                // Compares against the on/off view, so a stored 2 with value true is left as 2;
                // only a real change writes 1 or 0.
                if (configuration != null && value != (0 != configuration.MissedScanActionEnum))
                {
                    configuration.MissedScanActionEnum = value ? 1 : 0;
                    SaveConfiguration();
                }
            }
        }

        public bool ShouldlWakeFromSleepOnScheduledScans
        {
            get { return configuration != null && configuration.WakeupOnScheduledScan; }
            set
            {
                if (configuration != null && value != configuration.WakeupOnScheduledScan)
                {
                    configuration.WakeupOnScheduledScan = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// Held for the running session only; it is not part of the scanner's settings.
        /// </summary>
        public bool ShutdownAfterScan { get; set; }

        public State State
        {
            // Idle when no scanner is injected; otherwise the scanner's state is cast to this
            // State type.
            get { return scanControl != null ? (State)scanControl.State : State.Idle; }
        }

        public bool UseFileCache
        {
            get { return configuration != null && configuration.UseFileCacheManual; }
            set
            {
                if (configuration != null && value != configuration.UseFileCacheManual)
                {
                    configuration.UseFileCacheManual = value;
                    SaveConfiguration();
                }
            }
        }

        public event EventHandler DataChanged
        {
            // Custom accessors keep handlers in the dataChanged field so OnDataChanged can invoke
            // the delegate directly.
            add { dataChanged += value; }
            remove { dataChanged -= value; }
        }

        /// <summary>
        /// The original schedule is matched by reference; if it is not found, the updated one is appended.
        /// </summary>
        public void AddOrUpdateScheduledScan(ScanConfigScanSchedule originalSchedule, ScanConfigScanSchedule updatedSchedule)
        {
            var index = configuration.ScanSchedules.IndexOf(originalSchedule);
            if (index != -1)
                configuration.ScanSchedules[index] = updatedSchedule;
            else
                configuration.ScanSchedules.Add(updatedSchedule);

            SaveConfiguration();
            // Unlike DeleteScheduledScan, adding or updating a schedule also raises
            // ConfigurationChanged after the save.
            OnConfigurationChanged();
        }

        public void DeleteScheduledScan(int scheduleId)
        {
            // Removes every schedule carrying that ID; an unknown ID removes nothing but the
            // configuration is still saved.
            configuration.ScanSchedules.RemoveAll(s => s.ScheduleID == scheduleId);
            SaveConfiguration();
        }

        /// <summary>
        /// Puts the scanner settings of the antivirus page back to the scanner's defaults; the
        /// schedules, scan settings, ignored threats and known applications are kept.
        /// </summary>
        public void RestoreDefaultSettings()
        {
            // A new ScanConfig supplies the defaults, so they are whatever its initializers set.
            var defaults = new ScanConfig();

            configuration.AutoSecondLayerScan = defaults.AutoSecondLayerScan;
            configuration.DaysToKeepHistoryAndEventItems = defaults.DaysToKeepHistoryAndEventItems;
            configuration.DaysToKeepQuarantinedItems = defaults.DaysToKeepQuarantinedItems;
            configuration.GARDAZO_OPT_FIND_LOW_RISK = defaults.GARDAZO_OPT_FIND_LOW_RISK;
            configuration.MissedScanActionEnum = defaults.MissedScanActionEnum;
            configuration.ScanUSBDrivesUponInsertion = defaults.ScanUSBDrivesUponInsertion;
            configuration.ShowUserScanResultsManual = defaults.ShowUserScanResultsManual;
            configuration.ShowUserScanResultsScheduled = defaults.ShowUserScanResultsScheduled;
            configuration.UseFileCacheManual = defaults.UseFileCacheManual;
            configuration.WakeupOnScheduledScan = defaults.WakeupOnScheduledScan;

            // Saving clears DefaultConfig even though the values are defaults; DataChanged and
            // ConfigurationChanged then follow so both kinds of listener see the restored values.
            SaveConfiguration();
            OnDataChanged();
            OnConfigurationChanged();
        }

        /// <summary>
        /// Stores the setting in place of the scan setting of the same scan type, or adds it.
        /// </summary>
        public void UpdateCustomScanSettings(ScanSetting setting)
        {
            // FindIndex returns the first match only, so if two settings share a scan type only
            // the first is replaced.
            var index = configuration.ScanSettings.FindIndex(s => s.ScanType == setting.ScanType);
            if (index != -1)
                configuration.ScanSettings[index] = setting;
            else
                configuration.ScanSettings.Add(setting);

            SaveConfiguration();
        }

        /// <summary>
        /// The cleaner adds the threats it was told to always allow to the scanner's settings, so
        /// they are read again.
        /// </summary>
        public void UpdateIgnoredThreats()
        {
            // Writes nothing; the threats are taken back from the configuration the scanner holds.
            ReadConfiguration();
        }

        /// <summary>
        /// Replaces the known applications the user added with the given list; those from other
        /// sources (the administrator) stay as they are.
        /// </summary>
        public void UpdateKnownApps(List<ScanConfigKnownAppsKnownApp> knownApps)
        {
            // Example: stored [non-user app A, user app B] with knownApps [C] gives [A, C]; kept
            // entries come first, in their stored order, then the given list.
            configuration.KnownApps.KnownApp = configuration.KnownApps.KnownApp
                .Where(a => a.Source != (int)KnownAppSource.User && a.Source != (int)KnownAppSource.UserManual)
                .Concat(knownApps)
                .ToList();
            configuration.KnownApps.IsDirty = true;
            SaveConfiguration();
        }

        protected sealed override string GetConfiguration()
        {
            // The scanner's configuration XML, or null before a scanner is injected.
            return scanControl != null ? scanControl.Configuration : null;
        }

        protected sealed override void PostReadConfiguration()
        {
            // Raising DataChanged after each read is how ConfigurationChangedEvent and
            // UpdateIgnoredThreats reach DataChanged listeners.
            OnDataChanged();
        }

        protected sealed override void SaveConfiguration()
        {
            // DefaultConfig is cleared on every save, so any saved change, even one back to
            // default values, marks the configuration as no longer the default.
            configuration.DefaultConfig = false;
            // The whole ScanConfig is serialized and handed back, not only the changed field.
            scanControl.Configuration = XmlUtils.Serialize(configuration, true, true);
        }

        private void OnDataChanged()
        {
            // With no handler attached nothing is raised.
            if (dataChanged != null)
                dataChanged(this, EventArgs.Empty);
        }
    }
}
