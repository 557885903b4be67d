namespace Services.Controllers.Firewall.Hips
{
    using DataModel.Controllers.Firewall;
    using Interfaces.Firewall.Hips;
    using System;
    using System.Linq;
    using global::Zenvivio.ObjectModel.Interop.NorveLin;
    using SBHIPS = global::Zenvivio.ObjectModel.Interop.NorveLin.SBHIPS;
    using SBHIPSClass = global::Zenvivio.ObjectModel.Interop.NorveLin.SBHIPSClass;
    using State = DataModel.Controllers.Firewall.Hips.State;

    /// <summary>
    /// HIPS controller.
    /// </summary>
    public sealed partial class Hips : ControllerWrapper<Hips, SBHIPSClass, SBHIPS>, IHips, Interfaces.IConfigurable<string>
    {
        #region Event Handlers

        /// <summary>
        /// Occurs when the configuration has changed.
        /// </summary>
        private EventHandler configurationChanged;

        /// <summary>
        /// Occurs when publishing.
        /// </summary>
        private EventHandler<PublishingEventArgs> publishing;

        /// <summary>
        /// Occurs when reporting an event.
        /// </summary>
        private EventHandler<ReportingEventArgs> reporting;

        /// <summary>
        /// Occurs when the state changed.
        /// </summary>
        private EventHandler<StateEventArgs> stateChanged;

        /// <summary>
        /// Occurs when statistics change.
        /// </summary>
        private EventHandler statisticsChanged;

        #endregion Event Handlers

        #region Fields

        /// <summary>
        /// The configuration.
        /// </summary>
        private string configuration;

        /// <summary>
        /// Determines whether [can raise configuration changed event].
        /// </summary>
        private bool canRaiseConfigurationChangedEvent = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="Hips"/> class from being created.
        /// </summary>
        private Hips()
        {
            // Engine notifications are hooked up in the constructor, so every instance forwards
            // HIPS events from creation. The constructor is private, so no outside code can create
            // one.
            log.Info("HIPS Controller.");
            this.SubscribeToEvents();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Occurs when the configuration has changed.
        /// </summary>
        public event EventHandler ConfigurationChanged
        {
            add
            {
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

        /// <summary>
        /// Occurs when publishing.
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

        /// <summary>
        /// Occurs when reporting an event.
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

        /// <summary>
        /// Occurs when the state changed.
        /// </summary>
        public event EventHandler<StateEventArgs> StateChanged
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

        /// <summary>
        /// Occurs when statistics change.
        /// </summary>
        public event EventHandler StatisticsChanged
        {
            add
            {
                if (this.statisticsChanged == null || !this.statisticsChanged.GetInvocationList().Contains(value))
                {
                    this.statisticsChanged += value;
                }
            }

            remove { this.statisticsChanged -= value; }
        }
        #endregion Events

        #region Properties

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>
        /// The configuration.
        /// </value>
        public string Configuration
        {
            // The configuration is loaded lazily and asks the engine only while nothing is cached.
            // A null answer from the engine means the next read asks again.
            get
            {
                if (this.configuration == null)
                {
                    GetConfiguration();
                }

                return this.configuration;
            }

            set
            {
                // Setting the same text again is a no-op. It makes no engine call and does not arm
                // the suppression flag.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // This skips the single change notification the engine raises for this write.
                    // Without it, subscribers would be notified of their own change and the cache
                    // would be reloaded straight away.
                    this.canRaiseConfigurationChangedEvent = false;
                    sbyte engineCode;
                    this.ControllerInstance.SetConfig_WithResult(this.configuration, out engineCode);
                    // A refused write (code 0) raises no notification, so the flag is put back and
                    // the cache reloaded from the engine.
                    if (engineCode == 0)
                    {
                        this.canRaiseConfigurationChangedEvent = true;
                        GetConfiguration();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public State State
        {
            get
            {
                SBHIPS_StateEnum result;
                sbyte engineCode;
                // The engine enum is returned as the data model State, so the conversion between
                // the two decides what callers get.
                this.ControllerInstance.GetHIPSState_WithResult(out result, out engineCode);
                return (State)result;
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Disables HIPS filtering.
        /// </summary>
        public void Disable()
        {
            sbyte engineCode;
            this.ControllerInstance.DisableHIPS_WithResult(out engineCode);
        }

        /// <summary>
        /// Enables HIPS filtering.
        /// </summary>
        public void Enable()
        {
            sbyte engineCode;
            this.ControllerInstance.EnableHIPS_WithResult(out engineCode);
        }

        /// <summary>
        /// Resets to defaults.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="deleteUserDefinedRules">if set to <c>true</c> [delete user defined rules].</param>
        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules)
        {
            sbyte engineCode;
            // The flag is passed as a signed byte, 1 for true and 0 for false.
            this.ControllerInstance.HIPSResetToDefaults_WithResult((SBFirewall_DefaultStateEnum)state, Convert.ToSByte(deleteUserDefinedRules), out engineCode);
        }

        /// <summary>
        /// Simulates the publishing event.
        /// </summary>
        /// <param name="eventXml">The event XML.</param>
        public void SimulatePublishingEvent(string eventXml)
        {
            sbyte engineCode;
            this.ControllerInstance.HIPSSimulatePublishingEvent_WithResult(eventXml, out engineCode);
        }

        /// <summary>
        /// Raises the <see cref="ConfigurationChanged"/> event.
        /// </summary>
        private void OnConfigurationChanged()
        {
            // A false flag marks the echo of a local set. It is consumed here, and later
            // notifications refresh the cache and are raised normally.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // The cache is reloaded before handlers run, so readers of Configuration inside a
                // handler get the engine's current text.
                GetConfiguration();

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

        /// <summary>
        /// Raises the <see cref="Publishing"/> event.
        /// </summary>
        /// <param name="eventXml">The event XML.</param>
        private void OnPublishing(string eventXml)
        {
            if (this.publishing != null)
            {
                this.publishing(this, new PublishingEventArgs(eventXml));
            }
        }

        /// <summary>
        /// Raises the <see cref="Reporting"/> event.
        /// </summary>
        /// <param name="eventXml">The event XML.</param>
        private void OnReporting(string eventXml)
        {
            if (this.reporting != null)
            {
                this.reporting(this, new ReportingEventArgs(eventXml));
            }
        }

        /// <summary>
        /// Raises the <see cref="StateChanged"/> event.
        /// </summary>
        /// <param name="state">The state.</param>
        private void OnStateChanged(SBHIPS_StateEnum state)
        {
            if (this.stateChanged != null)
            {
                this.stateChanged(this, new StateEventArgs(state));
            }
        }

        /// <summary>
        /// Raises the <see cref="StatisticsChanged"/> event.
        /// </summary>
        private void OnStatisticsChanged()
        {
            if (this.statisticsChanged != null)
            {
                this.statisticsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the configuration.
        /// </summary>
        private void GetConfiguration()
        {
            sbyte engineCode;
            // The engine writes directly into the cache field, replacing any earlier value,
            // including with null.
            this.ControllerInstance.GetConfig_WithResult(out this.configuration, out engineCode);
        }
        #endregion Methods
    }
}
