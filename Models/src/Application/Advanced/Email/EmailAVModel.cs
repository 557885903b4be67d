/*
 * Exposes the email anti-virus settings as properties over an in-memory configuration object that
 * is built from the XML string held by the injected IEmailAV service. The first time the service
 * is injected, the model reads that string through GetConfiguration. After each read,
 * PostReadConfiguration picks out the inbound and outbound monitors. Each setter changes the
 * in-memory object only when the value differs, then calls SaveConfiguration, which serializes the
 * whole object back into the service. The model reads the configuration again on every
 * ConfigurationChangedEvent once an event aggregator has been injected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Controllers.EmailAV;
using Events.EmailAV;
using Interfaces.EmailAV;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces.Controllers;
using DM = ZENVIVIO.Consumer.Schemas.EmailAVConfig;

namespace Models.Application.Advanced.Email
{
    public sealed class EmailAVModel : ConfigurableBaseModel<EmailAVModel, DM.EmailConfig>, IEmailAVModel
    {
        private IEmailAV emailAV;

        private IEventAggregator eventAggregator;

        /// <summary>
        /// The single monitor whose ProtocolEnum is 1, assigned in PostReadConfiguration. It stays
        /// null until then, so InboundPort reads 0 and ignores writes.
        /// </summary>
        private DM.EmailConfigMonitor inbound;

        /// <summary>
        /// The single monitor whose ProtocolEnum is 0, assigned alongside inbound.
        /// </summary>
        private DM.EmailConfigMonitor outbound;

        /// <summary>
        /// Private, so no outside code can create an instance with new.
        /// </summary>
        private EmailAVModel()
        {
        }

        #region Public Interface

        public List<DM.EmailConfigAllowedAddress> Addresses
        {
            get
            {
                return configuration != null ? configuration.AllowedAddresses : null;
            }
            set
            {
                // This is a reference comparison, so a new list with identical entries still
                // counts as a change and is saved. UpdateAllowed and UpdateBlocked always build a
                // new list, so each of their calls saves.
                if (value != configuration.AllowedAddresses)
                {
                    configuration.AllowedAddresses = value;
                    SaveConfiguration();
                }
            }
        }

        [Dependency]
        public IEmailAV EmailAV
        {
            get
            {
                return emailAV;
            }
            set
            {
                // Only the first non-null service triggers a read. Replacing an existing service
                // keeps the configuration loaded from the old one until a
                // ConfigurationChangedEvent arrives.
                if (value != emailAV)
                {
                    // Save our self some wasted worked if this is a pre-existing instance.
                    var previous = emailAV;
                    emailAV = value;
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
                    // Save ourselves some wasted effort if this is a new instance.
                    var previous = eventAggregator;
                    eventAggregator = value;
                    // The subscription is made only for the first aggregator, so a replacement
                    // aggregator gets none. Each event replaces the configuration and, through
                    // PostReadConfiguration, the inbound and outbound monitors.
                    if (previous == null) eventAggregator.GetEvent<ConfigurationChangedEvent>().Subscribe(o => ReadConfiguration());
                }
            }
        }

        public uint InboundPort
        {
            get
            {
                return inbound != null ? inbound.Port : 0;
            }
            set
            {
                // Writes made before the monitors are loaded are dropped without saving.
                if (inbound != null && value != inbound.Port)
                {
                    inbound.Port = value;
                    SaveConfiguration();
                }
            }
        }

        public bool IsAntiPhishingEnabled
        {
            get
            {
                return configuration != null && configuration.BadUrlCheckingEnabled;
            }
            set
            {
                if (configuration != null && value != configuration.BadUrlCheckingEnabled)
                {
                    configuration.BadUrlCheckingEnabled = value;
                    SaveConfiguration();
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
                    configuration.Enabled = value;
                    SaveConfiguration();
                    // This is the only setter in this class that raises OnConfigurationChanged. It
                    // does so after saving, so listeners see the value already written to the
                    // service.
                    OnConfigurationChanged();
                }
            }
        }

        // NOTE: Email module requires this flag set after the global email flag is set otherwise
        // it will never see protection for clients managed by the module.
        public bool IsOtherMailClientEnabled
        {
            get
            {
                return configuration != null && configuration.OtherClientEnabled;
            }
            set
            {
                if (configuration != null && value != configuration.OtherClientEnabled)
                {
                    configuration.OtherClientEnabled = value;
                    SaveConfiguration();
                }
            }
        }

        public bool IsOutlookEnabled
        {
            get
            {
                return configuration != null && configuration.OutlookClientEnabled;
            }
            set
            {
                if (configuration != null && value != configuration.OutlookClientEnabled)
                {
                    configuration.OutlookClientEnabled = value;
                    SaveConfiguration();
                }
            }
        }

        public bool IsOutlookExpressEnabled
        {
            get
            {
                return configuration != null && configuration.OutlookExpressClientEnabled;
            }
            set
            {
                if (configuration != null && value != configuration.OutlookExpressClientEnabled)
                {
                    configuration.OutlookExpressClientEnabled = value;
                    SaveConfiguration();
                }
            }
        }

        public bool IsSpamFilteringEnabled
        {
            get
            {
                return configuration != null && configuration.SpamFilteringEnabled;
            }
            set
            {
                if (configuration != null && value != configuration.SpamFilteringEnabled)
                {
                    configuration.SpamFilteringEnabled = value;
                    SaveConfiguration();
                }
            }
        }

        public bool IsWindowsLiveMailEnabled
        {
            get
            {
                return configuration != null && configuration.WindowsLiveMailClientEnabled;
            }
            set
            {
                if (configuration != null && value != configuration.WindowsLiveMailClientEnabled)
                {
                    configuration.WindowsLiveMailClientEnabled = value;
                    SaveConfiguration();
                }
            }
        }

        public uint OutboundPort
        {
            get
            {
                return configuration != null ? outbound.Port : 0;
            }
            set
            {
                if (configuration != null && value != outbound.Port)
                {
                    outbound.Port = value;
                    SaveConfiguration();
                }
            }
        }

        public bool ShouldQuarantineCopy
        {
            get
            {
                return configuration != null && (uint)BadUrlAction.Quarantine == configuration.BadUrlActionEnum;
            }
            set
            {
                if (configuration != null)
                {
                    // Only Quarantine or Delete is ever written. Any other stored value reads as
                    // false.
                    var newAction = value ? (uint)BadUrlAction.Quarantine : (uint)BadUrlAction.Delete;

                    // For example, a stored value that is neither Quarantine nor Delete reads as
                    // false, and assigning false then writes Delete and saves.
                    if (newAction != configuration.BadUrlActionEnum)
                    {
                        configuration.BadUrlActionEnum = newAction;
                        SaveConfiguration();
                    }
                }
            }
        }

        public void UpdateAllowed(string[] allowedSenders)
        {
            // Keeps every blocked entry and replaces all allowed entries with the given senders,
            // blocked entries first. For example, [a allowed, b blocked] with ["c"] becomes [b
            // blocked, c allowed]. An empty array removes all allowed entries, and duplicate
            // senders become separate entries.
            Addresses = Addresses.Where(a => !a.Allowed).Concat(allowedSenders.Select(s => new DM.EmailConfigAllowedAddress { Address = s, Allowed = true })).ToList();
        }

        public void UpdateBlocked(string[] blockedSenders)
        {
            // This mirrors UpdateAllowed. For example, [a allowed, b blocked] with ["c"] becomes
            // [a allowed, c blocked].
            Addresses = Addresses.Where(a => a.Allowed).Concat(blockedSenders.Select(s => new DM.EmailConfigAllowedAddress { Address = s, Allowed = false })).ToList();
        }

        #endregion Public Interface

        protected sealed override string GetConfiguration()
        {
            // Returns null until a service has been injected.
            return emailAV != null ? EmailAV.Configuration : null;
        }

        protected sealed override void SaveConfiguration()
        {
            // Every save clears DefaultConfig, so any change through this model marks the
            // configuration as no longer the default.
            configuration.DefaultConfig = false;
            EmailAV.Configuration = XmlUtils.Serialize(configuration, true, true);
        }

        protected sealed override void PostReadConfiguration()
        {
            // Single throws unless exactly one monitor has each protocol value. A configuration
            // without exactly one inbound and one outbound monitor therefore fails when read.
            inbound = configuration.Monitors.Single(m => 1 == m.ProtocolEnum);
            outbound = configuration.Monitors.Single(m => 0 == m.ProtocolEnum);
        }
    }
}
