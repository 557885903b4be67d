namespace Services.Controllers.Firewall
{
    using DataModel.Controllers.Firewall;
    using Interfaces.Firewall;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using global::Zenvivio.ObjectModel.Interop.NorveLin;
    using SBFirewall = global::Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall;
    using SBFirewallClass = global::Zenvivio.ObjectModel.Interop.NorveLin.SBFirewallClass;

    /// <summary>
    /// Firewall controller.
    /// </summary>
    public sealed partial class Firewall : ControllerWrapper<Firewall, SBFirewallClass, SBFirewall>, IFirewall, Interfaces.IConfigurable<string>
    {
        #region Event Handlers

        /// <summary>
        /// Occurs when the connected.
        /// </summary>
        private EventHandler<ConnectionEventArgs> connected;

        /// <summary>
        /// Occurs when the configuration has changed.
        /// </summary>
        private EventHandler configurationChanged;

        /// <summary>
        /// OccursWhen the filter statistics changed.
        /// </summary>
        private EventHandler<FilterStatisticsEventArgs> filterStatisticsChanged;

        /// <summary>
        /// OccursWhen the ids statistics changed.
        /// </summary>
        private EventHandler<IdsStatisticsEventArgs> idsStatisticsChanged;

        /// <summary>
        /// OccursWhen the network statistics changed.
        /// </summary>
        private EventHandler<NetworkStatisticsEventArgs> networkStatisticsChanged;

        /// <summary>
        /// Occurs when publishing.
        /// </summary>
        private EventHandler<PublishingEventArgs> publishing;

        /// <summary>
        /// OccursWhen reporting an event.
        /// </summary>
        private EventHandler<ReportingEventArgs> reporting;

        /// <summary>
        /// Occurs when the status changed.
        /// </summary>
        private EventHandler<StatusEventArgs> statusChanged;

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
        /// Prevents a default instance of the <see cref="Firewall"/> class from being created.
        /// </summary>
        private Firewall()
        {
            // Engine notifications are wired up here, so every instance forwards engine events
            // from the moment it is built. The constructor is private, so no outside code can
            // create further instances.
            log.Info("Firewall Controller.");
            this.SubscribeToEvents();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Occurs when the connected.
        /// </summary>
        public event EventHandler<ConnectionEventArgs> Connected
        {
            add
            {
                if (this.connected == null || !this.connected.GetInvocationList().Contains(value))
                {
                    this.connected += value;
                }
            }

            remove
            {
                this.connected -= value;
            }
        }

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
        /// OccursWhen the filter statistics changed.
        /// </summary>
        public event EventHandler<FilterStatisticsEventArgs> FilterStatisticsChanged
        {
            add
            {
                if (this.filterStatisticsChanged == null || !this.filterStatisticsChanged.GetInvocationList().Contains(value))
                {
                    this.filterStatisticsChanged += value;
                }
            }

            remove
            {
                this.filterStatisticsChanged -= value;
            }
        }

        /// <summary>
        /// OccursWhen the ids statistics changed.
        /// </summary>
        public event EventHandler<IdsStatisticsEventArgs> IdsStatisticsChanged
        {
            add
            {
                if (this.idsStatisticsChanged == null || !this.idsStatisticsChanged.GetInvocationList().Contains(value))
                {
                    this.idsStatisticsChanged += value;
                }
            }

            remove
            {
                this.idsStatisticsChanged -= value;
            }
        }

        /// <summary>
        /// OccursWhen the network statistics changed.
        /// </summary>
        public event EventHandler<NetworkStatisticsEventArgs> NetworkStatisticsChanged
        {
            add
            {
                if (this.networkStatisticsChanged == null || !this.networkStatisticsChanged.GetInvocationList().Contains(value))
                {
                    this.networkStatisticsChanged += value;
                }
            }

            remove
            {
                this.networkStatisticsChanged -= value;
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
        /// OccursWhen reporting an event.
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

            remove { this.reporting -= value; }
        }

        /// <summary>
        /// Occurs when the status changed.
        /// </summary>
        public event EventHandler<StatusEventArgs> StatusChanged
        {
            add
            {
                if (this.statusChanged == null || !this.statusChanged.GetInvocationList().Contains(value))
                {
                    this.statusChanged += value;
                }
            }

            remove { this.statusChanged -= value; }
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
            // The getter loads the configuration lazily. It asks the engine only while no copy is
            // cached; after that it returns the cached text until a change notification refreshes
            // it.
            get
            {
                // A null cache means nothing has been loaded yet. If the engine itself hands back
                // null, every later read asks the engine again.
                if (this.configuration == null)
                {
                    GetConfiguration();
                }

                return this.configuration;
            }

            set
            {
                // Assigning the same text again does nothing. It sends nothing to the engine and
                // leaves the suppression flag unchanged.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // The engine reports a change it was just told to make. This flag swallows
                    // that one notification, so subscribers are not told about their own write and
                    // the cache is not reloaded over the value just stored.
                    this.canRaiseConfigurationChangedEvent = false;
                    sbyte result;
                    // The cache is updated before the engine call. If the engine rejects the text,
                    // the getter still returns the new value until the next notification reloads
                    // it.
                    this.ControllerInstance.SetConfig_WithResult(this.configuration, out result);
                }
            }
        }

        /// <summary>
        /// Gets the firewall status.
        /// </summary>
        /// <value>
        /// The firewall status.
        /// </value>
        public Status FirewallStatus
        {
            get
            {
                // The engine enum is returned where a Status is declared, so the conversion
                // between the two types decides what callers see.
                SBFirewall_StatusEnum result;
                sbyte engineCode;
                this.ControllerInstance.GetFWStatus_WithResult(out result, out engineCode);
                return (Status)result;
            }
        }

        /// <summary>
        /// Gets the ids rules.
        /// </summary>
        /// <value>
        /// The ids rules.
        /// </value>
        public string IdsRules
        {
            get
            {
                // The result stays null when the engine call throws a COMException, so callers
                // must treat null as "rules unavailable".
                string rules = null;

                // Only COM failures are absorbed here. Any other exception type still reaches the
                // caller.
                try
                {
                    sbyte engineCode;
                    this.ControllerInstance.GetIDSRules_WithResult(out rules, out engineCode);
                }
                catch (COMException)
                {
                }

                return rules;
            }
        }

        /// <summary>
        /// Gets the ids status.
        /// </summary>
        /// <value>
        /// The ids status.
        /// </value>
        public IdsStatus IdsStatus
        {
            get
            {
                SBFirewall_IDSStatusEnum result;
                sbyte engineCode;
                this.ControllerInstance.GetFWIDSStatus_WithResult(out result, out engineCode);
                return (IdsStatus)result;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [logging state].
        /// </summary>
        /// <value>
        /// <c>true</c> if [logging state]; otherwise, <c>false</c>.
        /// </value>
        public bool LoggingState
        {
            get
            {
                sbyte state;
                sbyte engineCode;
                this.ControllerInstance.GetFWLoggingState_WithResult(out state, out engineCode);
                // The engine reports the state as a signed byte. Any non-zero value reads as
                // enabled, for example 1 or -1 give true and 0 gives false.
                return state != 0;
            }

            set
            {
                uint engineCode;
                // Convert.ToSByte maps true to 1 and false to 0, which matches the non-zero test
                // in the getter.
                this.ControllerInstance.SetFWLoggingState_WithResult(Convert.ToSByte(value), out engineCode);
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates the user ids rule.
        /// </summary>
        /// <param name="idsInfo">The ids info.</param>
        public void CreateUserIdsRule(string idsInfo)
        {
            sbyte engineCode;
            this.ControllerInstance.CreateUserIDSRule_WithResult(idsInfo, out engineCode);
        }

        /// <summary>
        /// Deletes the user ids rule.
        /// </summary>
        /// <param name="ruleId">The rule id.</param>
        public void DeleteUserIdsRule(uint ruleId)
        {
            sbyte engineCode;
            this.ControllerInstance.DeleteUserIDSRule_WithResult(ruleId, out engineCode);
        }

        /// <summary>
        /// Disables firewall filtering.
        /// </summary>
        public void Disable()
        {
            sbyte engineCode;
            this.ControllerInstance.DisableFW_WithResult(out engineCode);
        }

        /// <summary>
        /// Disables the firewall filtering for all.
        /// </summary>
        public void DisableAll()
        {
            sbyte engineCode;
            this.ControllerInstance.DisableAllFW_WithResult(out engineCode);
        }

        /// <summary>
        /// Enables the firewall filtering.
        /// </summary>
        public void Enable()
        {
            sbyte engineCode;
            this.ControllerInstance.EnableFW_WithResult(out engineCode);
        }

        /// <summary>
        /// Enables the firewall filtering for all.
        /// </summary>
        public void EnableAll()
        {
            sbyte engineCode;
            this.ControllerInstance.EnableAllFW_WithResult(out engineCode);
        }

        /// <summary>
        /// Events the request.
        /// </summary>
        /// <param name="eventXml">The event XML.</param>
        /// <param name="request">The request.</param>
        public void EventRequest(string eventXml, SBFirewall_EventRequestEnum request)
        {
            sbyte engineCode;
            this.ControllerInstance.FWEventRequest_WithResult(eventXml, request, out engineCode);
        }

        /// <summary>
        /// Loads the ids rules.
        /// </summary>
        public void LoadIdsRules()
        {
            sbyte engineCode;
            this.ControllerInstance.LoadIDSRules_WithResult(out engineCode);
        }

        /// <summary>
        /// Prompts the answer.
        /// </summary>
        /// <param name="eventXml">The event XML.</param>
        public void PromptAnswer(string eventXml)
        {
            sbyte engineCode;
            this.ControllerInstance.FWPromptAnswer_WithResult(eventXml, out engineCode);
        }

        /// <summary>
        /// Resets the firewall, ids and filter rules.
        /// </summary>
        /// <param name="configXml">The configuration XML.</param>
        /// <param name="state">The state.</param>
        /// <returns>config_xml</returns>
        public string ResetRules(string configXml, DefaultState state)
        {
            string newConfigXml;
            sbyte engineCode;
            // The engine returns the rewritten configuration XML. This method does not touch the
            // cached Configuration; that is refreshed only when a change notification arrives.
            this.ControllerInstance.FWResetRules_WithResult(configXml, (SBFirewall_DefaultStateEnum)state, out newConfigXml, out engineCode);
            return newConfigXml;
        }

        /// <summary>
        /// Resets the statistics.
        /// </summary>
        public void ResetStatistics()
        {
            sbyte engineCode;
            this.ControllerInstance.FWResetStatistics_WithResult(out engineCode);
        }

        /// <summary>
        /// Resets to defaults.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="deleteUserDefinedRules">if set to <c>true</c> [delete user defined rules].</param>
        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules)
        {
            sbyte engineCode;
            // The flag goes to the engine as a signed byte, 1 for true and 0 for false.
            this.ControllerInstance.FWResetToDefaults_WithResult((SBFirewall_DefaultStateEnum)state, Convert.ToSByte(deleteUserDefinedRules), out engineCode);
        }

        /// <summary>
        /// Resets to policy defaults.
        /// </summary>
        public void ResetToPolicyDefaults()
        {
            sbyte engineCode;
            this.ControllerInstance.FWResetToPolicyDefaults_WithResult(out engineCode);
        }

        /// <summary>
        /// Resumes all traffic.
        /// </summary>
        public void ResumeAllTraffic()
        {
            sbyte engineCode;
            this.ControllerInstance.ResumeAllTraffic_WithResult(out engineCode);
        }

        /// <summary>
        /// Simulates the publishing event.
        /// </summary>
        /// <param name="eventXml">The event XML.</param>
        public void SimulatePublishingEvent(string eventXml)
        {
            sbyte engineCode;
            this.ControllerInstance.FWSimulatePublishingEvent_WithResult(eventXml, out engineCode);
        }

        /// <summary>
        /// Stops all traffic.
        /// </summary>
        public void StopAllTraffic()
        {
            sbyte engineCode;
            this.ControllerInstance.StopAllTraffic_WithResult(out engineCode);
        }

        /// <summary>
        /// Updates the user ids rule.
        /// </summary>
        /// <param name="idsInfo">The ids info.</param>
        public void UpdateUserIdsRule(string idsInfo)
        {
            sbyte engineCode;
            this.ControllerInstance.UpdateUserIDSRule_WithResult(idsInfo, out engineCode);
        }

        /// <summary>
        /// Raises the <see cref="Connected"/> event.
        /// </summary>
        /// <param name="statsXml">The stats XML.</param>
        private void OnConnected(string statsXml)
        {
            if (this.connected != null)
            {
                this.connected(this, new ConnectionEventArgs(statsXml));
            }
        }

        /// <summary>
        /// Raises the <see cref="ConfigurationChanged"/> event.
        /// </summary>
        private void OnConfigurationChanged()
        {
            // This runs once for every engine configuration notification. When the flag is false,
            // the notification is the echo of a local set, so only the flag is restored. The flag
            // then stays true until the next local set.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // The cache is refreshed before subscribers run, so a handler that reads
                // Configuration sees the new engine text rather than the old one.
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
        /// Raises the <see cref="FilterStatisticsChanged"/> event.
        /// </summary>
        /// <param name="statsXml">The _stats XML.</param>
        private void OnFilterStatisticsChanged(string statsXml)
        {
            if (this.filterStatisticsChanged != null)
            {
                this.filterStatisticsChanged(this, new FilterStatisticsEventArgs(statsXml));
            }
        }

        /// <summary>
        /// Raises the <see cref="IdsStatisticsChanged"/> event.
        /// </summary>
        /// <param name="statsXml">The stats XML.</param>
        private void OnIdsStatisticsChanged(string statsXml)
        {
            if (this.idsStatisticsChanged != null)
            {
                this.idsStatisticsChanged(this, new IdsStatisticsEventArgs(statsXml));
            }
        }

        /// <summary>
        /// Raises the <see cref="NetworkStatisticsChanged"/> event.
        /// </summary>
        /// <param name="statsXml">The stats XML.</param>
        private void OnNetworkStatisticsChanged(string statsXml)
        {
            if (this.networkStatisticsChanged != null)
            {
                this.networkStatisticsChanged(this, new NetworkStatisticsEventArgs(statsXml));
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
        /// Raises the <see cref="StatusChanged"/> event.
        /// </summary>
        /// <param name="status">The status.</param>
        private void OnStatusChanged(SBFirewall_StatusEnum status)
        {
            if (this.statusChanged != null)
            {
                this.statusChanged(this, new StatusEventArgs(status));
            }
        }

        /// <summary>
        /// Gets the configuration.
        /// </summary>
        private void GetConfiguration()
        {
            sbyte engineCode;
            // The engine writes straight into the cache field. Whatever it returns, including
            // null, replaces the previous cached value.
            this.ControllerInstance.GetConfig_WithResult(out this.configuration, out engineCode);
        }
        #endregion Methods
    }
}
