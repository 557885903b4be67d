/*
 * Wraps the active protection controller object as a singleton, forwarding enable, disable,
 * snooze, prompt answers and process registration to the interop object and converting its enums
 * to data-model enums by numeric value. Configuration, State and Status are cached in fields and
 * loaded lazily on first read. State and Status are always fetched together by
 * UpdateStateAndStatus, which also runs before StateChanged or StatusChanged is raised. A flag
 * lets a write through the Configuration setter suppress the next OnConfigurationChanged call.
 * Timed snoozes use a timer that wakes protection up when it elapses, or earlier if Enable is
 * called.
 */
using Interop = Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.ActiveProtection
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;

    using DataModel.Controllers.ActiveProtection;
    using Interfaces.ActiveProtection;

    public sealed partial class ActiveProtection : ControllerWrapper<ActiveProtection, Interop.SBActiveProtectionClass, Interop.SBActiveProtection>, IActiveProtection
    {
        /// <summary>
        /// Cached configuration string. Null means it is not yet loaded, so the getter fetches it
        /// from the controller on the next read.
        /// </summary>
        private string configuration;
        /// <summary>
        /// Cleared by the Configuration setter and set again by the next OnConfigurationChanged
        /// call, which skips the refetch and the event that one time.
        /// </summary>
        private bool canRaiseConfigurationChangedEvent = true;

        /// <summary>
        /// State and Status stay null until the first read or until UpdateStateAndStatus runs, and
        /// that method always sets both together.
        /// </summary>
        private State? state;
        private Status? status;

        /// <summary>
        /// Used only for timed snoozes: Snooze(object) sets its interval and starts it, Enable
        /// stops it early, and OnSnoozeTimerElapsed turns it off and wakes protection up.
        /// </summary>
        private System.Timers.Timer activeProtectionSnoozeTimer = new System.Timers.Timer();

        #region Construction

        /// <summary>
        /// Creates a new instance of the <see cref="ActiveProtection"/> class.
        /// </summary>
        private ActiveProtection()
            : base()
        {
            ActiveProtection.log.Info("Active Protection Controller.");
            this.SubscribeToEvents();
        }

        #endregion

        #region Configuration


        /// <summary>
        /// <see cref="IConfigurable&lt;string&gt;.Configuration"/>
        /// </summary>
        public string Configuration
        {
            get
            {
                // If the controller returns null, the field stays null, so each later read asks
                // the controller again.
                if (this.configuration == null)
                {
                    this.GetConfiguration();
                }

                return this.configuration;
            }

            set
            {
                // Uses string value equality, so writing the same text again sends nothing and
                // leaves the flag unchanged.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // Set before the push so that the next OnConfigurationChanged call only
                    // re-arms the flag instead of reloading the configuration and raising
                    // ConfigurationChanged.
                    this.canRaiseConfigurationChangedEvent = false;
                    sbyte action;
                    // The result code in action is not checked; the cached field already holds the
                    // new value whatever the controller reports.
                    this.ControllerInstance.SetConfig_WithResult(this.configuration, out action);
                }
            }
        }

        #endregion

        public static void RegisterApplicationWithAP()
        {
            // Registers the current process ID through the shared singleton instance, converting
            // the int ID to uint for AddPid.
            Infrastructure.Singleton<ActiveProtection>.Instance.AddPid((uint)System.Diagnostics.Process.GetCurrentProcess().Id);
        }

        /// <summary>
        /// <see cref="IActiveProtection.IsLoggingEnabled" />
        /// </summary>
        public bool IsLoggingEnabled
        {
            get
            {
                sbyte enabled, logLevel;
                this.ControllerInstance.GetAPLoggingState_WithResult(out enabled, out logLevel);
                // Only a value of exactly 1 counts as enabled, so 0 or -1 both read as false; the
                // returned log level is ignored.
                return (1 == enabled);
            }

            set
            {
                this.EnableLogging(value);
            }
        }

        /// <summary>
        /// <see cref="IActiveProtection.State" />
        /// </summary>
        public State State
        {
            get
            {
                // The first read loads state and status in one controller call, so reading Status
                // afterwards needs no further call.
                if (!this.state.HasValue)
                {
                    this.UpdateStateAndStatus();
                }
                return this.state.Value;
            }
        }

        /// <summary>
        /// <see cref="IActiveProtection.Status" />
        /// </summary>
        public Status Status
        {
            get
            {
                if (!this.status.HasValue)
                {
                    this.UpdateStateAndStatus();
                }
                return this.status.Value;
            }
        }

        #region Events

        /// <summary>
        /// <see cref="IConfigurable&lt;string&gt;.ConfigurationChanged" />
        /// </summary>
        public event EventHandler ConfigurationChanged
        {
            add
            {
                // A handler already in the invocation list is not added again, because delegate
                // equality compares target and method. Each distinct handler therefore runs at
                // most once per raise, and the same check guards every event below.
                if (this.configurationChanged == null || !this.configurationChanged.GetInvocationList().Contains(value))
                {
                    this.configurationChanged += value;
                }
            }

            remove
            {
                this.configurationChanged -= value;
            }
        }
        private EventHandler configurationChanged;

        /// <summary>
        /// <see cref="IActiveProtection.Publishing" />
        /// </summary>
        public event EventHandler<PublishingEventArgs> Publishing
        {
            add
            {
                if (this.publishing == null || !this.publishing.GetInvocationList().Contains(value))
                {
                    this.publishing += value;
                }
            }

            remove
            {
                this.publishing -= value;
            }
        }
        private EventHandler<PublishingEventArgs> publishing;

        /// <summary>
        /// <see cref="IActiveProtection.Reporting" />
        /// </summary>
        public event EventHandler<ReportingEventArgs> Reporting
        {
            add
            {
                if (this.reporting == null || !this.reporting.GetInvocationList().Contains(value))
                {
                    this.reporting += value;
                }
            }

            remove
            {
                this.reporting -= value;
            }
        }
        private EventHandler<ReportingEventArgs> reporting;

        /// <summary>
        /// <see cref="IActiveProtection.WebExploitReporting" />
        /// </summary>
        public event EventHandler<WebExploitReportingEventArgs> WebExploitReporting
        {
            add
            {
                if (this.webexploitreporting == null || !this.webexploitreporting.GetInvocationList().Contains(value))
                {
                    this.webexploitreporting += value;
                }
            }

            remove
            {
                this.webexploitreporting -= value;
            }
        }
        private EventHandler<WebExploitReportingEventArgs> webexploitreporting;

        /// <summary>
        /// <see cref="IActiveProtection.State" />
        /// </summary>
        public event EventHandler<StateChangedEventArgs> StateChanged
        {
            add
            {
                if (this.stateChanged == null || !this.stateChanged.GetInvocationList().Contains(value))
                {
                    this.stateChanged += value;
                }
            }

            remove
            {
                this.stateChanged -= value;
            }
        }
        private EventHandler<StateChangedEventArgs> stateChanged;

        /// <summary>
        /// <see cref="IActiveProtection.Status" />
        /// </summary>
        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add
            {
                if (this.statusChanged == null || !this.statusChanged.GetInvocationList().Contains(value))
                {
                    this.statusChanged += value;
                }
            }

            remove
            {
                this.statusChanged -= value;
            }
        }
        private EventHandler<StatusChangedEventArgs> statusChanged;

        /// <summary>
        /// Raises the <see cref="ConfigurationChanged"/> event.
        /// </summary>
        private void OnConfigurationChanged()
        {
            // True unless the Configuration setter has run since the last call; in that case this
            // call only restores the flag.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // Reloads the cached configuration before notifying, so handlers that read
                // Configuration see the controller's current text.
                this.GetConfiguration();

                if (this.configurationChanged != null)
                {
                    this.configurationChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                this.canRaiseConfigurationChangedEvent = true;
            }
        }

        private void OnPublishing(string apEventXml)
        {
            if (this.publishing != null)
            {
                this.publishing(this, new PublishingEventArgs(apEventXml));
            }
        }

        private void OnReporting(string apEventXml)
        {
            if (this.reporting != null)
            {
                this.reporting(this, new ReportingEventArgs(apEventXml));
            }
        }

        private void OnWebExploitReporting(string apEventXml)
        {
            if (this.webexploitreporting != null)
            {
                this.webexploitreporting(this, new WebExploitReportingEventArgs(apEventXml));
            }
        }

        private void OnStateChanged(Interop.SBActiveProtection_StateEnum apState)
        {
            // Refreshes the cached state and status first, so handlers that read State or Status
            // get the new values rather than the old cached ones.
            this.UpdateStateAndStatus();

            if (this.stateChanged != null)
            {
                // The event args carry the interop enum passed in, while the State property
                // returns the data-model value just fetched.
                this.stateChanged(this, new StateChangedEventArgs(apState));
            }
        }

        /// <summary>
        /// Fetches state and status in one call and casts each interop enum to its data-model enum
        /// by numeric value, so both enum pairs must keep matching numbers. The UI update flag is
        /// discarded.
        /// </summary>
        private void UpdateStateAndStatus()
        {
            Interop.SBActiveProtection_StateEnum apState;
            Interop.SBActiveProtection_StatusEnum apStatus;
            sbyte pUpdateUI;
            this.ControllerInstance.GetAPState_WithResult(out apState, out apStatus, out pUpdateUI);

            this.state = (State)apState;
            this.status = (Status)apStatus;
        }

        private void OnStatusChanged(Interop.SBActiveProtection_StatusEnum apStatus)
        {
            this.UpdateStateAndStatus();

            if (this.statusChanged != null)
            {
                this.statusChanged(this, new StatusChangedEventArgs(apStatus));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// <see cref="IActiveProtection.AddPid" />
        /// </summary>
        public void AddPid(uint pid)
        {
            uint errorCode;
            // The error code is neither checked nor returned.
            this.ControllerInstance.AddPid_WithResult(pid, out errorCode);
        }

        /// <summary>
        /// <see cref="IActiveProtection.Disable" />
        /// </summary>
        public void Disable()
        {
            sbyte action;
            this.ControllerInstance.DisableAP_WithResult(out action);
        }

        /// <summary>
        /// <see cref="IActiveProtection.Enable" />
        /// </summary>
        public void Enable()
        {
            // If a timed snooze is pending, it is cancelled and protection is woken up before
            // being enabled, so the timer cannot fire a later wake-up.
            if (this.activeProtectionSnoozeTimer.Enabled)
            {
                this.activeProtectionSnoozeTimer.Stop();
                this.activeProtectionSnoozeTimer.Enabled = false;
                this.WakeUp();
            }

            sbyte action;
            this.ControllerInstance.EnableAP_WithResult(out action);
        }

        /// <summary>
        /// <see cref="IActiveProtection.PromptAnswer" />
        /// </summary>
        public DataModel.Controllers.ActiveProtection.ActionResult PromptAnswer(string msgId, PromptAnswer answer, string userName)
        {
            Interop.SBActiveProtection_ActionResultEnum action;
            sbyte sendEvent;

            // The answer is cast to the interop enum by numeric value. The sendEvent flag is
            // discarded and only the action result is returned.
            this.ControllerInstance.APPromptAnswer_WithResult(msgId, (Interop.SBActiveProtection_PromptAnswerEnum)answer, userName, out action, out sendEvent);
            return (DataModel.Controllers.ActiveProtection.ActionResult)action;
        }

        /// <summary>
        /// <see cref="IActiveProtection.SimulatePublishingEvent" />
        /// </summary>
        public void SimulatePublishingEvent(string eventXml)
        {
            sbyte action;
            this.ControllerInstance.APSimulatePublishingEvent_WithResult(eventXml, out action);
        }

        /// <summary>
        /// <see cref="IActiveProtection.Snooze" />
        /// </summary>
        public void Snooze()
        {
            sbyte action;
            // Passing 1 asks the controller to snooze, and WakeUp passes 0. This overload starts
            // no timer, so protection stays snoozed until WakeUp or Enable is called.
            this.ControllerInstance.SnoozeAP_WithResult(1, out action);
        }

        /// <summary>
        /// <see cref="IActiveProtection.Snooze" />
        /// </summary>
        public void Snooze(object parameter)
        {
            int minutes = 0;
            // The parameter must be non-null because ToString is called on it. Text that does not
            // parse as an integer makes the method do nothing at all.
            if (int.TryParse(parameter.ToString(), out minutes))
            {
                // Zero or negative minutes snooze without a timer. Positive values arm it; for
                // example "30" gives 30 minutes, an interval of 1,800,000 ms.
                if (0 < minutes)
                {
                    TimeSpan time = TimeSpan.FromMinutes(minutes);
                    this.activeProtectionSnoozeTimer.Interval = time.TotalMilliseconds;
                    this.activeProtectionSnoozeTimer.Enabled = true;
                    this.activeProtectionSnoozeTimer.Start();
                }

                sbyte action;
                this.ControllerInstance.SnoozeAP_WithResult(1, out action);
            }
        }

        /// <summary>
        /// <see cref="IActiveProtection.WakeUp" />
        /// </summary>
        public void WakeUp()
        {
            sbyte action;
            this.ControllerInstance.SnoozeAP_WithResult(0, out action);
        }

        #endregion

        /// <summary>
        /// Enables logging in the active protection driver.
        /// </summary>
        /// <param name="enable">Whether logging is turned on.</param>
        private void EnableLogging(bool enable)
        {
            uint errorCode;
            // Maps true to 1 and false to 0; the error code is not checked.
            this.ControllerInstance.SetAPLoggingState_WithResult(enable ? ((sbyte)(1)) : ((sbyte)(0)), out errorCode);
        }

        private void GetConfiguration()
        {
            sbyte action;
            // Writes the controller's text straight into the cache field through the out
            // parameter; the action result is ignored.
            this.ControllerInstance.GetConfig_WithResult(out this.configuration, out action);
        }

        private void OnSnoozeTimerElapsed(object o, System.Timers.ElapsedEventArgs e)
        {
            // A System.Timers.Timer repeats by default, so turning it off here limits the wake-up
            // to a single call.
            this.activeProtectionSnoozeTimer.Enabled = false;
            WakeUp();
        }
    }
}
