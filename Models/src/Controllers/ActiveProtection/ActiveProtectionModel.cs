/*
 * Exposes the active protection settings and the runtime state of the injected IActiveProtection
 * service. Configuration-backed properties read and write an in-memory object that is loaded from
 * the service's XML string on the first injection, and again on each ConfigurationChangedEvent.
 * Each change is serialized back to the service by SaveConfiguration. IsLoggingEnabled, State,
 * Status and Unsnooze go straight to the service and never touch the configuration. Turning
 * protection off or on also wakes the service from its snoozed state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DataModel.Controllers.ActiveProtection;
using DataModel.Settings.ActiveProtection;
using Events.ActiveProtection;
using Interfaces.ActiveProtection;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces.Controllers;
using DM = ZENVIVIO.Consumer.Schemas.APConfig;
using ZENVIVIO.Consumer.Schemas.APConfig;

namespace Models.Controllers.ActiveProtection
{
    public sealed class ActiveProtectionModel : ConfigurableBaseModel<ActiveProtectionModel, DM.APConfig>, IActiveProtectionModel
    {
        [Obfuscation(Exclude = false)]
        private IActiveProtection activeProtection;

        [Obfuscation(Exclude = false)]
        private IEventAggregator eventAggregator;

        private ActiveProtectionModel()
        {
        }

        #region Public Interface

        /// <summary>
        /// Only the first non-null service triggers ReadConfiguration. A later replacement keeps
        /// the configuration read from the earlier one.
        /// </summary>
        [Dependency]
        public IActiveProtection ActiveProtection { get { return activeProtection; }
            set
            {
                if(value != activeProtection)
                {
                    var previous = activeProtection;
                    activeProtection = value;

                    // Save our self some wasted worked if this is a pre-existing instance.
                    if (previous == null) ReadConfiguration();
                }
            }
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != eventAggregator)
                {
                    var previous = eventAggregator;
                    // The subscription is made once, for the first aggregator, and each event
                    // re-reads the configuration from the service.
                    eventAggregator = value;

                    // Save ourselves some wasted effort if this is a new instance.
                    if (previous == null) eventAggregator.GetEvent<ConfigurationChangedEvent>().Subscribe(o => ReadConfiguration());
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return configuration != null && configuration.Enabled;
            }
            set
            {
                if (configuration != null && value != configuration.Enabled)
                {
                    // We are currently snoozed so lets eliminate that state because they
                    // have now seen this workflow.
                    if (!value && activeProtection != null && activeProtection.State == State.Snoozed)
                    {
                        activeProtection.WakeUp();
                    }

                    configuration.Enabled = value;
                    SaveConfiguration();
                    // The configuration is saved before listeners are told, so they see the
                    // persisted value.
                    OnConfigurationChanged();
                }

                // This runs on every assignment of true, even when the stored value was already
                // true, so enabling always calls WakeUp.
                if (value)
                {
                    activeProtection.WakeUp();
                }
            }
        }

        public bool IsLoggingEnabled
        {
            get
            {
                // Logging state lives on the service rather than in the configuration, so it is
                // not part of the saved XML and no save follows a change.
                return activeProtection != null && activeProtection.IsLoggingEnabled;
            }
            set
            {
                if (activeProtection != null && value != activeProtection.IsLoggingEnabled)
                {
                    activeProtection.IsLoggingEnabled = value;
                }
            }
        }

        public bool IsOnAccessEnabled
        {
            get
            {
                // For example, with two OnAccess monitors where one is on and one is off, this
                // reads true, and assigning false turns both off.
                return configuration != null && configuration.Monitors.Any(m => m.Enabled && (ActiveProtectionMonitor)m.Type == ActiveProtectionMonitor.OnAccess);
            }
            set
            {
                if (configuration != null)
                {
                    // Every OnAccess monitor gets the same value, while the getter reports true
                    // if any one of them is enabled. The configuration is saved even when nothing
                    // changed.
                    foreach (var m in configuration.Monitors.Where(t => (ActiveProtectionMonitor)t.Type == ActiveProtectionMonitor.OnAccess))
                    {
                        m.Enabled = value;
                    }

                    SaveConfiguration();
                }
            }
        }

        public List<APConfigUserExtensionsUserExtension> FileExtensions
        {
            get
            {
                // Returns null when there is no configuration or no UserExtensions section.
                return configuration != null ? configuration.UserExtensions != null ? configuration.UserExtensions.UserExtension : null : null;
            }
            set
            {
                if (configuration == null) return;

                if (configuration.UserExtensions == null)
                {
                    // The section is created before the comparison below, so a write can leave an
                    // empty section in memory even when nothing is saved.
                    configuration.UserExtensions = new APConfigUserExtensions();
                }

                // This is a reference comparison. Adding an item to the list returned by the
                // getter and assigning that same list back is treated as no change, so nothing is
                // saved.
                if (value != configuration.UserExtensions.UserExtension)
                {
                    configuration.UserExtensions.IsDirty = true;
                    configuration.UserExtensions.UserExtension = value;
                    SaveConfiguration();
                }
            }
        }

        public bool QuietModeEnabled
        {
            get
            {
                return configuration != null && (uint)KnownBadApplicationResponseEnum.QuietMode == configuration.KnownBadApplicationResponseEnum;
            }
            set
            {
                if (configuration != null)
                {
                    // True stores QuietMode and false stores InterceptNotification. A stored value
                    // other than QuietMode reads as false, and assigning false then overwrites it
                    // with InterceptNotification.
                    var newResponse = value ? (uint)KnownBadApplicationResponseEnum.QuietMode : (uint)KnownBadApplicationResponseEnum.InterceptNotification;

                    if (newResponse != configuration.KnownBadApplicationResponseEnum)
                    {
                        configuration.KnownBadApplicationResponseEnum = newResponse;
                        SaveConfiguration();
                    }
                }
            }
        }

        public AvcAggressivenessLevel AvcAggressivenessLevel
        {
            get
            {
                // Reads as Performance (0) when no configuration has been loaded.
                return configuration != null ? (AvcAggressivenessLevel)configuration.AvcAggressivenessLevel : AvcAggressivenessLevel.Performance;
            }
            set
            {
                // The enum is cast straight to uint with no range check, so whatever numeric value
                // is assigned is stored.
                if (configuration != null && configuration.AvcAggressivenessLevel != (uint)value)
                {
                    configuration.AvcAggressivenessLevel = (uint)value;
                    SaveConfiguration();
                }
            }
        }

        public bool DeepScanAPEnabled
        {
            get
            {
                return configuration != null && configuration.UseDeepScan;
            }
            set
            {
                if (configuration != null && value != configuration.UseDeepScan)
                {
                    configuration.UseDeepScan = value;
                    SaveConfiguration();
                }
            }
        }

        public bool AvcModeEnabled
        {
            get
            {
                return configuration != null && configuration.AvcEnabled;
            }
            set
            {
                if (configuration != null && value != configuration.AvcEnabled)
                {
                    configuration.AvcEnabled = value;
                    SaveConfiguration();
                }
            }
        }

        public State State
        {
            get
            {
                // Reports Disabled and Unspecified when no service has been injected.
                return activeProtection != null ? activeProtection.State : State.Disabled;
            }
        }

        public Status Status
        {
            get
            {
                // Reports Unspecified when no service has been injected.
                return activeProtection != null ? activeProtection.Status : Status.Unspecified;
            }
        }

        public void Unsnooze()
        {
            // Does nothing when no service has been injected.
            if (activeProtection != null) activeProtection.WakeUp();
        }

        #endregion Public Interface

        [Obfuscation(Exclude = false)]
        protected sealed override string GetConfiguration()
        {
            // Returns null until a service has been injected.
            return activeProtection != null ? activeProtection.Configuration : null;
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void SaveConfiguration()
        {
            // Every save clears DefaultConfig, so any change through this model marks the
            // configuration as no longer the default.
            configuration.DefaultConfig = false;
            ActiveProtection.Configuration = XmlUtils.Serialize(configuration, true, true);
        }
    }
}
