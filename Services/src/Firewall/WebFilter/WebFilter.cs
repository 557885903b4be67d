/*
 * Wraps the web filter controller behind IWebFilter. It exposes the configuration text, the filter
 * status, enable and disable, and reset-to-defaults, and turns the controller's callbacks into
 * five .NET events. The constructor calls InitializeEventWrappers and then SubscribeToEvents,
 * which attaches the five handler fields to the controller's callbacks. The On* methods then raise
 * the matching event whenever it has subscribers. The configuration field is shared by the
 * Configuration property, GetConfiguration and OnConfigurationChanged, and
 * canRaiseConfigurationChangedEvent links a local set to the next configuration-change callback.
 */
using System;
using System.Linq;
using System.Reflection;
using Zenvivio.ObjectModel.Interop.NorveLin;
using Interfaces;
using Interfaces.Firewall.WebFilter;
using sbam = Zenvivio.ObjectModel.Interop.NorveLin;
using fw = DataModel.Controllers.Firewall;

namespace Services.Controllers.Firewall.WebFilter
{
    public sealed partial class WebFilter : ControllerWrapper<WebFilter, global::Zenvivio.ObjectModel.Interop.NorveLin.SBWebFilterClass, global::Zenvivio.ObjectModel.Interop.NorveLin.SBWebFilter>, IWebFilter, IConfigurable<string> 
    {
        /// <summary>
        /// Last configuration text fetched from or sent to the controller. GetConfiguration
        /// overwrites it through an out argument, and the setter compares new values against it.
        /// </summary>
        string configuration;
        EventHandler configurationChanged;
        EventHandler<PublishingEventArgs> publishing;
        EventHandler<ReportingEventArgs> reporting;
        EventHandler<StateEventArgs> stateChanged;
        EventHandler<StatisticsEventArgs> statisticsChanged;

        /// <summary>
        /// Cleared by the Configuration setter so that the next configuration-change callback does
        /// not raise ConfigurationChanged. OnConfigurationChanged sets it back to true when it
        /// consumes that callback.
        /// </summary>
        bool canRaiseConfigurationChangedEvent = true;

        /// <summary>
        /// These five delegates are what SubscribeToEvents attaches to the controller's matching
        /// callbacks.
        /// </summary>
        _ISBWebFilterEvents_ConfigChangeCBEventHandler configChangeCBEventHandler;
        _ISBWebFilterEvents_WebFilterPublishingCBEventHandler webFilterPublishingCBEventHandler;
        _ISBWebFilterEvents_WebFilterReportingCBEventHandler webFilterReportingCBEventHandler;
        _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler webFilterStateChangeCBEventHandler;
        _ISBWebFilterEvents_WebFilterStatsCBEventHandler webFilterStatsCBEventHandler;

        private WebFilter()
        {
            log.Info("Web Filter Controller.");

            // InitializeEventWrappers runs before SubscribeToEvents, which attaches the handler
            // fields as they stand at that moment.
            InitializeEventWrappers();
            SubscribeToEvents();
        }
        #region IWebFilter Members
        #region IConfigurable<string> Members
        public string Configuration
        {
            get
            {
                //NOTE: Don't cache the value because the Web Filter raises the event for nearly all keys.
                GetConfiguration();
                // The getter always calls GetConfiguration first, so each read is a round trip to
                // the controller and also refreshes the value the setter compares against.
                return configuration;
            }
            set
            {
                // String comparison is by value, so assigning the text already held makes no
                // controller call and leaves the flag true. For new text the field is updated
                // before the call, and the flag is cleared so only the following change callback
                // is swallowed.
                if (value != configuration)
                {
                    configuration = value;
                    canRaiseConfigurationChangedEvent = false;
                    sbyte swErrCode;
                    ControllerInstance.SetConfig_WithResult(configuration, out swErrCode);
                }
            }
        }
        #endregion
        #region IStateProvider<Status> Members
        public fw.Status Status
        {
            get
            {
                sbam.SBWF_StatusEnum status;
                sbyte swErrCode;
                ControllerInstance.GetWebFilterStatus_WithResult(out status, out swErrCode);
                // The native status enum is cast by number to fw.Status. A value with no matching
                // member passes through as an undefined enum value.
                return (fw.Status)status;
            }
        }
        #endregion

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // A delegate already in the invocation list is not added again, because delegate
                // equality compares target and method. Subscribing the same handler twice
                // therefore leaves one entry, and a single remove takes it out. Every event in
                // this class uses the same guard.
                if (configurationChanged == null || !configurationChanged.GetInvocationList().Contains(value))
                {
                    configurationChanged += value;
                }
            }
            remove
            {
                configurationChanged -= value;
            }
        }

        public event EventHandler<PublishingEventArgs> Publishing
        {
            add
            {
                if (publishing == null || !publishing.GetInvocationList().Contains(value))
                {
                    publishing += value;
                }
            }
            remove
            {
                publishing -= value;
            }
        }

        public event EventHandler<ReportingEventArgs> Reporting
        {
            add
            {
                if (reporting == null || !reporting.GetInvocationList().Contains(value))
                {
                    reporting += value;
                }
            }
            remove
            {
                reporting -= value;
            }
        }

        public event EventHandler<StateEventArgs> StateChanged
        {
            add
            {
                if (stateChanged == null || !stateChanged.GetInvocationList().Contains(value))
                {
                    stateChanged += value;
                }
            }
            remove
            {
                stateChanged -= value;
            }
        }

        public event EventHandler<StatisticsEventArgs> StatisticsChanged
        {
            add
            {
                if (statisticsChanged == null || !statisticsChanged.GetInvocationList().Contains(value))
                {
                    statisticsChanged += value;
                }
            }
            remove
            {
                statisticsChanged -= value;
            }
        }
        public void Disable()
        {
            sbyte swErrCode;
            ControllerInstance.DisableWebFilter_WithResult(out swErrCode);
        }
        public void Enable()
        {
            sbyte swErrCode;
            ControllerInstance.EnableWebFilter_WithResult(out swErrCode);
        }
        public void ResetToDefaults(fw.DefaultState state, bool deleteUserDefinedRules)
        {
            sbyte swErrCode;
            // deleteUserDefinedRules becomes an sbyte flag, so true is sent as 1 and false as 0.
            // state is cast by number to the native default-state enum.
            ControllerInstance.WFResetToDefaults_WithResult((SBFirewall_DefaultStateEnum)state, (sbyte)(deleteUserDefinedRules ? 1 : 0), out swErrCode);
        }
        #endregion

        /// <summary>
        /// With the flag true, it refreshes the field and then raises the event. With it false, the
        /// callback is consumed silently and the flag re-armed, so exactly one callback after each
        /// local set is suppressed.
        /// </summary>
        void OnConfigurationChanged()
        {
            //Only raise the configuration changed event is it hasn't already been raised by this process
            if (canRaiseConfigurationChangedEvent)
            {
                //This is called first to update the configuration property itself.
                GetConfiguration();
                if (configurationChanged != null)
                {
                    configurationChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }
        void OnPublishing(string eventXml)
        {
            if (publishing != null)
            {
                // The raw XML string from the controller is wrapped as-is. Reporting and
                // StatisticsChanged below do the same with their strings.
                publishing(this, new PublishingEventArgs(eventXml));
            }
        }
        void OnReporting(string eventXml)
        {
            if (reporting != null)
            {
                reporting(this, new ReportingEventArgs(eventXml));
            }
        }
        void OnStateChanged(SBWF_StatusEnum state)
        {
            if (stateChanged != null)
            {
                // The native status enum value is handed straight to StateEventArgs, with no cast
                // to fw.Status.
                stateChanged(this, new StateEventArgs(state));
            }
        }
        void OnStatisticsChanged(string statsXml)
        {
            if (statisticsChanged != null)
            {
                statisticsChanged(this, new StatisticsEventArgs(statsXml));
            }
        }
        void GetConfiguration()
        {
            sbyte swErrCode;
            // Writes straight into the configuration field through the out argument. It is used
            // both by the getter and before raising ConfigurationChanged.
            ControllerInstance.GetConfig_WithResult(out configuration, out swErrCode);
        }

        /// <summary>
        /// Adds each of the five handler fields to its matching controller callback. It is called
        /// from the constructor after InitializeEventWrappers, and nothing in this class removes
        /// the subscriptions.
        /// </summary>
        [Obfuscation(Exclude = false)]
        void SubscribeToEvents()
        {
            ControllerInstance.ConfigChangeCB += configChangeCBEventHandler;
            ControllerInstance.WebFilterPublishingCB += webFilterPublishingCBEventHandler;
            ControllerInstance.WebFilterReportingCB += webFilterReportingCBEventHandler;
            ControllerInstance.WebFilterStateChangeCB += webFilterStateChangeCBEventHandler;
            ControllerInstance.WebFilterStatsCB += webFilterStatsCBEventHandler;
        }
    }
}
