/*
 * Collects the protection status from a set of injected models and shows it as bindable
 * properties, and derives from them an overall health verdict and commands that switch features
 * on. Each injected model is stored by its property setter, which re-runs SetIsInitialized. Some
 * setters also subscribe to the model's change event, so that UpdateHealthData, UpdateScanData,
 * UpdatePatchManagementData or SetIsRegistrationValid runs again. UpdateHealthData copies the
 * checklist's flags into properties and then derives three tri-state error values and
 * IsSafeAndProtected, in that order. A one-shot timer that re-arms itself refreshes the scan
 * countdowns about once a minute, independently of model events.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Timers;
using Commanding;
using DataModel.Application;
using Registration = DataModel.Controllers.Registration;
using Unity;
using Models.Interfaces.Controllers;
using Product;
using ZENVIVIO.ViewModels.Infrastructure;
using ViewModels.Interfaces.Application.Overview.HealthReport;
using State = DataModel.Controllers.ActiveProtection.State;

namespace ViewModels.Application.Overview.HealthReport
{
    /// <summary>
    /// Passes its own type to the generic observable base and implements the interface the views
    /// bind against.
    /// </summary>
    public sealed class HealthReportDetailsViewModel : ObservableViewModel<HealthReportDetailsViewModel>,
                                                       IHealthReportDetailsViewModel
    {
        readonly RelayCommand enableEmailProtectionCommand = new RelayCommand();
        readonly RelayCommand enableFirewallCommand = new RelayCommand();
        readonly RelayCommand enablePatchManagementCommand = new RelayCommand();
        readonly RelayCommand enableThreatDefinitionUpdatesCommand = new RelayCommand();
        readonly RelayCommand enableWebFilterCommand = new RelayCommand();
        /// <summary>
        /// Starts true, so the view reads not snoozed until UpdateHealthData first runs; after that
        /// it is false both when the model is Snoozed and when no active protection model has been
        /// injected.
        /// </summary>
        bool notSnoozed = true;
        readonly RelayCommand unsnoozeActiveProtectionCommand = new RelayCommand();
        IActiveProtectionModel activeProtectionModel;
        State activeProtectionState;
        bool areThreatDefinitionsCurrent;
        /// <summary>
        /// Tri-state set by SetUpdatesStatus: true for a reported error, false when threat
        /// definition updates are enabled and up to date, and null for anything else.
        /// </summary>
        bool? areUpdatesInError;
        IEmailAVModel emailAVModel;
        IFirewallModel firewallModel;
        IHealthReportCheckList healthReportCheckList;
        bool isActiveProtectionOn;
        bool isActiveProtectionTurnedOnInConfig;
        bool? isAntivirusInError;
        bool isEmailProtectionOn;
        bool? isFirewallInError;
        bool isFirewallProtectionOn;
        bool isInitialized;
        bool isPatchManagementOn;
        bool isThreatDefinitionUpdateEnabled;
        bool isSafeAndProtected;
        bool isRegistrationValid;
        bool isWebFilteringOn;
        IPatchManagementModel patchManagementModel;
        DateTime lastDefinitionCheck;
        TimeSpan lastScan;
        DateTime lastScanTimestamp;
        DateTime nextScanTimestamp;
        TimeSpan nextScan;
        uint numberOfUpdatesAvailable;
        IRegistrationModel registrationModel;
        IScanControlModel scanControlModel;
        /// <summary>
        /// A System.Timers.Timer with no synchronizing object raises Elapsed on a thread-pool
        /// thread, so UpdateScanData and its property-change notifications run off the thread that
        /// created this object.
        /// </summary>
        Timer statusTimer;
        IThreatDefinitionModel threatDefinitionModel;
        IWebFilterModel webFilterModel;

        /// <summary>
        /// Commands are wired and the timer started before any dependency is injected, so the first
        /// tick can come while scanControlModel is still null; UpdateScanData checks for that.
        /// </summary>
        HealthReportDetailsViewModel()
        {
            InitializeCommandHandlers();
            InitializeTimer();
        }

        [Dependency]
        public IActiveProtectionModel ActiveProtectionModel
        {
            set
            {
                activeProtectionModel = value;

                // Every injected model re-evaluates initialization, so whichever required model
                // arrives last is the one that flips IsInitialized to true, whatever the injection
                // order.
                SetIsInitialized();
            }
        }

        public bool AreThreatDefinitionsCurrent
        {
            get
            {
                return areThreatDefinitionsCurrent;
            }
            private set
            {
                // Every property setter in this class compares with the stored value first, so
                // OnPropertyChanged fires only on a real change and repeated refreshes with the
                // same data raise no notifications.
                if (value != areThreatDefinitionsCurrent)
                {
                    areThreatDefinitionsCurrent = value;
                    OnPropertyChanged("AreThreatDefinitionsCurrent");
                }
            }
        }

        public bool? AreUpdatesInError
        {
            get
            {
                return areUpdatesInError;
            }
            private set
            {
                if (value != areUpdatesInError)
                {
                    areUpdatesInError = value;
                    OnPropertyChanged("AreUpdatesInError");
                }
            }
        }

        [Dependency]
        public IEmailAVModel EmailAVModel
        {
            set
            {
                emailAVModel = value;

                SetIsInitialized();
            }
        }

        public ICommand EnableEmailProtection
        {
            get
            {
                return enableEmailProtectionCommand;
            }
        }

        public ICommand EnableFirewall
        {
            get
            {
                return enableFirewallCommand;
            }
        }

        public ICommand EnablePatchManagement
        {
            get
            {
                return enablePatchManagementCommand;
            }
        }

        public ICommand EnableThreatDefinitionUpdates
        {
            get
            {
                return enableThreatDefinitionUpdatesCommand;
            }
        }

        public ICommand EnableWebFilter
        {
            get
            {
                return enableWebFilterCommand;
            }
        }


        /// <summary>
        /// Optional, so it can stay null; SetIsInitialized waits for the firewall, patch management
        /// and web filter models only in premium builds, and CanExecuteEnableFirewall keeps the
        /// command disabled while this is null.
        /// </summary>
        [OptionalDependency]
        public IFirewallModel FirewallModel
        {
            set
            {
                firewallModel = value;

                SetIsInitialized();
            }
        }

        [Dependency]
        public IHealthReportCheckList HealthReportCheckList
        {
            get
            {
                return healthReportCheckList;
            }
            set
            {
                // The reference check stops a second assignment of the same checklist from adding
                // a second Changed handler.
                if (value != healthReportCheckList)
                {
                    healthReportCheckList = value;

                    SetIsInitialized();
                    // Runs once right away so the properties reflect the checklist before any
                    // Changed event; UpdateHealthData checks the other models for null, so it
                    // works while they are not yet injected.
                    UpdateHealthData();

                    // From here on, every checklist change re-runs the full refresh, including the
                    // derived error states and IsSafeAndProtected.
                    healthReportCheckList.Changed += (o, e) => UpdateHealthData();
                }
            }
        }

        public bool IsActiveProtectionOn
        {
            get
            {
                return isActiveProtectionOn;
            }
            private set
            {
                if (value != isActiveProtectionOn)
                {
                    isActiveProtectionOn = value;
                    OnPropertyChanged("IsActiveProtectionOn");
                }
            }
        }

        public bool IsActiveProtectionTurnedOnInConfig
        {
            get
            {
                return isActiveProtectionTurnedOnInConfig;
            }
            private set
            {
                if (value != isActiveProtectionTurnedOnInConfig)
                {
                    isActiveProtectionTurnedOnInConfig = value;
                    OnPropertyChanged("IsActiveProtectionTurnedOnInConfig");
                }
            }
        }
        public State ActiveProtectionState
        {
            get
            {
                return activeProtectionState;
            }
            private set
            {
                if (value != activeProtectionState)
                {
                    activeProtectionState = value;
                    OnPropertyChanged("ActiveProtectionState");
                }
            }
        }

        public bool? IsAntivirusInError
        {
            get
            {
                return isAntivirusInError;
            }
            private set
            {
                if (value != isAntivirusInError)
                {
                    isAntivirusInError = value;
                    OnPropertyChanged("IsAntivirusInError");
                }
            }
        }

        public bool IsEmailProtectionOn
        {
            get
            {
                return isEmailProtectionOn;
            }
            private set
            {
                if (value != isEmailProtectionOn)
                {
                    isEmailProtectionOn = value;
                    OnPropertyChanged("IsEmailProtectionOn");
                }
            }
        }

        public bool IsInitialized
        {
            get
            {
                return isInitialized;
            }
            private set
            {
                if (value != isInitialized)
                {
                    isInitialized = value;
                    OnPropertyChanged("IsInitialized");
                }
            }
        }

        public bool? IsFirewallInError
        {
            get
            {
                return isFirewallInError;
            }
            private set
            {
                if (value != isFirewallInError)
                {
                    isFirewallInError = value;
                    OnPropertyChanged("IsFirewallInError");
                }
            }
        }

        public bool IsFirewallProtectionOn
        {
            get
            {
                return isFirewallProtectionOn;
            }
            private set
            {
                if (value != isFirewallProtectionOn)
                {
                    isFirewallProtectionOn = value;
                    OnPropertyChanged("IsFirewallProtectionOn");
                }
            }
        }

        public bool IsPatchManagementOn
        {
            get
            {
                return isPatchManagementOn;
            }
            private set
            {
                if (value != isPatchManagementOn)
                {
                    isPatchManagementOn = value;
                    OnPropertyChanged("IsPatchManagementOn");
                }
            }
        }

        public bool IsRegistrationValid
        {
            get
            {
                return isRegistrationValid;
            }
            private set
            {
                if (value != isRegistrationValid)
                {
                    isRegistrationValid = value;
                    OnPropertyChanged("IsRegistrationValid");
                }
            }
        }

        public bool IsSafeAndProtected
        {
            get
            {
                return isSafeAndProtected;
            }
            private set
            {
                if (value != isSafeAndProtected)
                {
                    isSafeAndProtected = value;
                    OnPropertyChanged("IsSafeAndProtected");
                }
            }
        }

        public bool IsThreatDefinitionUpdateEnabled
        {
            get
            {
                return isThreatDefinitionUpdateEnabled;
            }
            private set
            {
                if (value != isThreatDefinitionUpdateEnabled)
                {
                    isThreatDefinitionUpdateEnabled = value;
                    OnPropertyChanged("IsThreatDefinitionUpdateEnabled");
                }
            }
        }

        public bool IsWebFilteringOn
        {
            get
            {
                return isWebFilteringOn;
            }
            private set
            {
                if (value != isWebFilteringOn)
                {
                    isWebFilteringOn = value;
                    OnPropertyChanged("IsWebFilteringOn");
                }
            }
        }

        void ConfigurationChanged(object parameter)
        {
            // The event argument passed in is ignored; any configuration change triggers a full
            // re-read of the patch management values.
            UpdatePatchManagementData();
        }

        [OptionalDependency]
        public IPatchManagementModel PatchManagementModel
        {
            set
            {
                if (value != patchManagementModel)
                {
                    patchManagementModel = value;

                    // A configuration change on the model re-reads its scan interval and update
                    // counts, which in premium builds can overwrite IsPatchManagementOn and
                    // NumberOfUpdatesAvailable as set from the checklist.
                    patchManagementModel.ConfigurationChanged += (o, e) => ConfigurationChanged(e);

                    SetIsInitialized();
                    // Reads straight from the model as soon as it arrives, without waiting for a
                    // checklist change.
                    UpdatePatchManagementData();
                }
            }
        }

        /// <summary>
        /// When the threat definitions were last updated; DateTime.MinValue when never.
        /// </summary>
        public DateTime LastDefinitionCheck
        {
            get
            {
                return lastDefinitionCheck;
            }
            private set
            {
                if (value != lastDefinitionCheck)
                {
                    lastDefinitionCheck = value;
                    OnPropertyChanged("LastDefinitionCheck");
                }
            }
        }

        public TimeSpan LastScan
        {
            get
            {
                return lastScan;
            }
            private set
            {
                if (value != lastScan)
                {
                    lastScan = value;
                    OnPropertyChanged("LastScan");
                }
            }
        }

        /// <summary>
        /// When the last scan ran; DateTime.MinValue when no scan has ever run.
        /// </summary>
        public DateTime LastScanTimestamp
        {
            get
            {
                return lastScanTimestamp;
            }
            private set
            {
                if (value != lastScanTimestamp)
                {
                    lastScanTimestamp = value;
                    OnPropertyChanged("LastScanTimestamp");
                }
            }
        }

        /// <summary>
        /// When the next scan is due; DateTime.MinValue when none is scheduled or its time has passed.
        /// </summary>
        public DateTime NextScanTimestamp
        {
            get
            {
                return nextScanTimestamp;
            }
            private set
            {
                if (value != nextScanTimestamp)
                {
                    nextScanTimestamp = value;
                    OnPropertyChanged("NextScanTimestamp");
                }
            }
        }

        public TimeSpan NextScan
        {
            get
            {
                return nextScan;
            }
            private set
            {
                if (value != nextScan)
                {
                    nextScan = value;
                    OnPropertyChanged("NextScan");
                }
            }
        }

        public bool NotSnoozed
        {
            get
            {
                return notSnoozed;
            }
            private set
            {
                if (value != notSnoozed)
                {
                    notSnoozed = value;
                    OnPropertyChanged("NotSnoozed");
                }
            }
        }

        public uint NumberOfUpdatesAvailable
        {
            get
            {
                return numberOfUpdatesAvailable;
            }
            private set
            {
                if (value != numberOfUpdatesAvailable)
                {
                    numberOfUpdatesAvailable = value;
                    OnPropertyChanged("NumberOfUpdatesAvailable");
                }
            }
        }

        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                if (value != registrationModel)
                {
                    registrationModel = value;

                    // Registration changes only update IsRegistrationValid;
                    // CanExecuteUnsnoozeActiveProtection reads the registration status directly
                    // instead of this cached value.
                    registrationModel.RegistrationStatusChanged += (o, e) => SetIsRegistrationValid();

                    SetIsRegistrationValid();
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

                    SetIsInitialized();
                    // Fills the last and next scan values right away instead of waiting up to a
                    // minute for the timer.
                    UpdateScanData();

                    // A schedule change refreshes the scan values at once, in addition to the
                    // timer's regular refresh.
                    scanControlModel.ConfigurationChanged += (s, e) => UpdateScanData();
                }
            }
        }

        [Dependency]
        public IThreatDefinitionModel ThreatDefinitionModel
        {
            set
            {
                threatDefinitionModel = value;
                // Reads the last update time as soon as the model arrives; UpdateHealthData sets
                // it again on every checklist change.
                LastDefinitionCheck = threatDefinitionModel.LastUpdateDateTime;

                SetIsInitialized();
            }
        }

        public ICommand UnsnoozeActiveProtection
        {
            get
            {
                return unsnoozeActiveProtectionCommand;
            }
        }

        [OptionalDependency]
        public IWebFilterModel WebFilterModel
        {
            set
            {
                webFilterModel = value;

                SetIsInitialized();
            }
        }


        /// <summary>
        /// Unsnoozing is offered only while active protection is actually Snoozed and the
        /// registration is Valid or ValidAutoRenew; a missing model disables it.
        /// </summary>
        bool CanExecuteUnsnoozeActiveProtection(object parameter)
        {
            return(null != activeProtectionModel
                && State.Snoozed == activeProtectionModel.State
                && IsValidRegistrationStatus()); 
        }

        /// <summary>
        /// Each enable command is available only when its model is present and the cached flag,
        /// last taken from the checklist, says the feature is off.
        /// </summary>
        bool CanExecuteEnableEmailProtection(object parameter)
        {
            return(null != emailAVModel
                && !isEmailProtectionOn);
        }

        bool CanExecuteEnableFirewall(object parameter)
        {
            return(null != firewallModel
                && !isFirewallProtectionOn); 
        }

        bool CanExecuteEnablePatchManagement(object parameter)
        {
            return(null != patchManagementModel
                && !isPatchManagementOn);
        }

        bool CanExecuteEnableThreatDefinitionUpdates(object parameter)
        {
            return (null != threatDefinitionModel
                && !isThreatDefinitionUpdateEnabled);
        }

        bool CanExecuteEnableWebFilter(object parameter)
        {
            return (null != webFilterModel
                && !isWebFilteringOn);
        }


        void EnableEmailProtectionExecuted(object parameter)
        {
            emailAVModel.IsEnabled = true;
        }

        void EnableFirewallExecuted(object parameter)
        {
            firewallModel.IsEnabled = true;
        }

        void EnablePatchManagementExecuted(object parameter)
        {
            // Patch management has no on switch here; the command turns it on by setting a nonzero
            // scan interval, and UpdatePatchManagementData counts any nonzero interval as on.
            patchManagementModel.ScanInterval = 48U;
        }

        void EnableThreatDefinitionUpdatesExecuted(object parameter)
        {
            threatDefinitionModel.IsEnabled = true;
        }

        void EnableWebFilterExecuted(object parameter)
        {
            webFilterModel.IsEnabled = true;
        }

        /// <summary>
        /// With AutoReset off, the timer stops after each Elapsed, and re-enabling it only after
        /// the refresh puts the next tick one interval after this one ends, so refreshes never
        /// overlap.
        /// </summary>
        void StatusTimerElapsed(object sender, ElapsedEventArgs e)
        {
            UpdateScanData();

            statusTimer.Enabled = true;
        }

        void UnsnoozeActiveProtectionExecuted(object parameter)
        {
            activeProtectionModel.Unsnooze();
        }

        void InitializeCommandHandlers()
        {
            enableEmailProtectionCommand.CanExecuteHandler += CanExecuteEnableEmailProtection;
            enableEmailProtectionCommand.ExecuteHandler += EnableEmailProtectionExecuted;

            enableFirewallCommand.CanExecuteHandler += CanExecuteEnableFirewall;
            enableFirewallCommand.ExecuteHandler += EnableFirewallExecuted;

            enablePatchManagementCommand.CanExecuteHandler += CanExecuteEnablePatchManagement;
            enablePatchManagementCommand.ExecuteHandler += EnablePatchManagementExecuted;

            enableThreatDefinitionUpdatesCommand.CanExecuteHandler += CanExecuteEnableThreatDefinitionUpdates;
            enableThreatDefinitionUpdatesCommand.ExecuteHandler += EnableThreatDefinitionUpdatesExecuted;

            enableWebFilterCommand.CanExecuteHandler += CanExecuteEnableWebFilter;
            enableWebFilterCommand.ExecuteHandler += EnableWebFilterExecuted;

            unsnoozeActiveProtectionCommand.CanExecuteHandler += CanExecuteUnsnoozeActiveProtection;
            unsnoozeActiveProtectionCommand.ExecuteHandler += UnsnoozeActiveProtectionExecuted;
        }

        void InitializeTimer()
        {
            // Setting Interval to 60000 milliseconds with AutoReset off makes a single tick;
            // StatusTimerElapsed re-arms it each time.
            statusTimer = new Timer
            {
                AutoReset = false,
                Enabled = true,
                Interval = TimeSpan.FromMinutes(1)
                    .TotalMilliseconds
            };

            statusTimer.Elapsed += StatusTimerElapsed;
            statusTimer.Start();
        }


        /// <summary>
        /// This returns true only for a valid status (Valid or ValidAutoRenew), with a null model
        /// giving false.
        /// </summary>
        bool IsValidRegistrationStatus()
        {
            return(null != registrationModel
                && (Registration.Status.Valid == registrationModel.RegistrationStatus
                || Registration.Status.ValidAutoRenew == registrationModel.RegistrationStatus));
        }

        /// <summary>
        /// Tri-state rule: a checklist error gives true, active protection and web filtering both
        /// on gives false, and anything else gives null. For example, active protection on with web
        /// filtering reported as null (read as off) gives null, which SetIsSafeAndProtected treats
        /// as not safe.
        /// </summary>
        void SetAntivirusStatus()
        {
            // The error check comes first, so an error wins even when both protections report as
            // on.
            if (healthReportCheckList.IsActiveProtectionInError)
            {
                IsAntivirusInError = true;
                return;
            }


            if (isActiveProtectionOn
                && isWebFilteringOn)
            {
                IsAntivirusInError = false;
                return;
            }


            IsAntivirusInError = null;
        }

        void SetFirewallStatus()
        {
            // The checklist value is nullable, and comparing with true treats null the same as no
            // error.
            if (healthReportCheckList.IsFirewallInError == true)
            {
                IsFirewallInError = true;
                return;
            }


            if (isFirewallProtectionOn)
            {
                IsFirewallInError = false;
                return;
            }


            IsFirewallInError = null;
        }

        /// <summary>
        /// The five antivirus models are always required; the three premium models count only when
        /// Utils.IsPremiumBuildSku is true, so a non-premium build is initialized without them.
        /// </summary>
        void SetIsInitialized()
        {
            var antivirusInitialized = (null != activeProtectionModel
                && null != emailAVModel
                && null != healthReportCheckList
                && null != scanControlModel
                && null != threatDefinitionModel);


            var premiumInitialized = (null != firewallModel
                && null != patchManagementModel
                && null != webFilterModel);


            IsInitialized = antivirusInitialized
                && (!Utils.IsPremiumBuildSku || premiumInitialized);
        }

        void SetIsRegistrationValid()
        {
            IsRegistrationValid = IsValidRegistrationStatus();
        }

        /// <summary>
        /// Safe only when antivirus and updates are both false (not null) and the firewall state
        /// matches the build: false in premium builds, null in non-premium ones. For example, a
        /// non-premium build whose checklist reports the firewall as enabled gets IsFirewallInError
        /// false and is therefore not safe. This reads the results of the three Set methods, so it
        /// must run after them.
        /// </summary>
        void SetIsSafeAndProtected()
        {
            if (false == IsAntivirusInError
                && ((Utils.IsPremiumBuildSku
                        && false == IsFirewallInError)
                    || (false == Utils.IsPremiumBuildSku
                        && null == IsFirewallInError))
                && false == AreUpdatesInError)
            {
                IsSafeAndProtected = true;
                return;
            }


            IsSafeAndProtected = false;
        }

        void SetUpdatesStatus()
        {
            // Patch management errors are nullable and count only when exactly true; a threat
            // definition update error always counts.
            if (true == healthReportCheckList.IsPatchManagementUpdateInError
                || healthReportCheckList.IsThreatDefinitionsUpdateInError)
            {
                AreUpdatesInError = true;
                return;
            }


            // Up-to-date definitions alone are not enough; updates must also be enabled to reach
            // false, otherwise the result is null.
            if (healthReportCheckList.IsThreatDefinitionsUpdateEnabled
                && healthReportCheckList.IsThreatDefinitionsUpToDate)
            {
                AreUpdatesInError = false;
                return;
            }


            AreUpdatesInError = null;
        }


        /// <summary>
        /// Plain flags are copied first and the derived states computed last, because
        /// SetAntivirusStatus and SetFirewallStatus read the fields set here and
        /// SetIsSafeAndProtected reads their results. It requires healthReportCheckList to be set.
        /// </summary>
        void UpdateHealthData()
        {
            AreThreatDefinitionsCurrent = healthReportCheckList.IsThreatDefinitionsUpToDate;
            LastDefinitionCheck = (null != threatDefinitionModel)
                ? threatDefinitionModel.LastUpdateDateTime
                : DateTime.MinValue;
            IsActiveProtectionOn = healthReportCheckList.IsActiveProtectionEnabled;
            NotSnoozed = (null != activeProtectionModel
                && State.Snoozed != activeProtectionModel.State);
            // Without an active protection model the state is reported as State.Unspecified, and
            // IsActiveProtectionTurnedOnInConfig as false.
            ActiveProtectionState = (null != activeProtectionModel)
                ? activeProtectionModel.State
                : State.Unspecified;
            IsActiveProtectionTurnedOnInConfig = (null != activeProtectionModel
                && activeProtectionModel.IsEnabled);
            IsEmailProtectionOn = healthReportCheckList.IsEmailProtectionEnabled;
            // Nullable checklist values, which can belong to features absent from this build, are
            // shown as off.
            IsFirewallProtectionOn = healthReportCheckList.IsFirewallEnabled ?? false;
            IsPatchManagementOn = healthReportCheckList.IsPatchManagementUpdateEnabled ?? false;
            // Available updates are the total minus hidden patches minus updates that need a
            // reboot. For example, 10 - 2 - 3 gives 5. The count is 0 unless patch management
            // updates are enabled and the model is present.
            NumberOfUpdatesAvailable = (healthReportCheckList.IsPatchManagementUpdateEnabled.GetValueOrDefault()
                && null != patchManagementModel)
                ? (patchManagementModel.UpdateCounts.UpdateCount
                    - patchManagementModel.HiddenPatchesCount
                    - patchManagementModel.UpdateCounts.RebootUpdateCount)
                : 0U;
            IsThreatDefinitionUpdateEnabled = healthReportCheckList.IsThreatDefinitionsUpdateEnabled;
            IsWebFilteringOn = healthReportCheckList.IsWebFilterEnabled ?? false;

            SetAntivirusStatus();
            SetFirewallStatus();
            SetUpdatesStatus();
            SetIsSafeAndProtected();
        }

        /// <summary>
        /// Runs only in premium builds, and it derives the on state from the scan interval (any
        /// nonzero value) rather than from the checklist, using the same count formula as
        /// UpdateHealthData.
        /// </summary>
        void UpdatePatchManagementData()
        {
            if (Utils.IsPremiumBuildSku)
            {
                IsPatchManagementOn = (0U != patchManagementModel.ScanInterval);
                NumberOfUpdatesAvailable = (patchManagementModel.UpdateCounts.UpdateCount
                    - patchManagementModel.HiddenPatchesCount
                    - patchManagementModel.UpdateCounts.RebootUpdateCount);
            }
        }

        /// <summary>
        /// Turns the scan schedule into elapsed and remaining times, using TimeSpan.MinValue as a
        /// marker for "no value". Called at injection, on schedule changes and by the timer.
        /// </summary>
        void UpdateScanData()
        {
            if (null != scanControlModel)
            {
                // Takes the time once so that both the elapsed and the remaining time are measured
                // from the same instant.
                var now = DateTime.Now;


                // A LastScanDate of DateTime.MinValue means no scan has ever run, and LastScan
                // then holds the TimeSpan.MinValue marker instead of a huge elapsed time.
                LastScan = (DateTime.MinValue != scanControlModel.LastScanDate)
                    ? now - scanControlModel.LastScanDate
                    : TimeSpan.MinValue;
                LastScanTimestamp = scanControlModel.LastScanDate;


                // A remaining time is shown only for a scheduled date still in the future. For
                // example, a scan due 150 minutes from now gives 2h30m, while DateTime.MaxValue or
                // a past date gives the TimeSpan.MinValue marker.
                NextScan = (DateTime.MaxValue != scanControlModel.NextScanDate
                    && scanControlModel.NextScanDate > now)
                    ? scanControlModel.NextScanDate - now
                    : TimeSpan.MinValue;
                // The timestamp follows the countdown, so whenever NextScan holds the marker the
                // timestamp falls back to DateTime.MinValue.
                NextScanTimestamp = (TimeSpan.MinValue != NextScan) ? scanControlModel.NextScanDate : DateTime.MinValue;
            }
        }
    }
}
