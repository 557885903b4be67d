/*
 * Presents threat definition settings and version data on top of an injected definition service
 * and an event aggregator. Injecting the service reads its configuration and takes a snapshot of
 * the definition versions and the up-to-date flag. Version, BeetleVersion and IsUpToDate return
 * that snapshot, which is refreshed only by a configuration-changed event or a completed merge
 * event. Setters change the deserialized configuration and write it back to the service as XML,
 * and the enable and interval setters also call OnConfigurationChanged.
 */
using System;
using DataModel.Controllers.ThreatDefinition;
using Microsoft.Practices.Prism.Events;
using Models.Interfaces.Controllers;
using Interfaces.ThreatDefinition;
using System.Reflection;
using ZENVIVIO.Consumer.Schemas.ThreatDefinitionsConfig;
using Status = DataModel.Controllers.ThreatDefinition.Status;

namespace Models.Controllers.ThreatDefinition
{
    public sealed class ThreatDefinitionModel : ConfigurableBaseModel<ThreatDefinitionModel, DefinitionUpdateConfig>, IThreatDefinitionModel
    {
        #region Constructors

        private ThreatDefinitionModel()
            : base()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Snapshot filled by GetData; it keeps its old value until the next refresh.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private DefinitionVersion definitionVersion;

        [Obfuscation(Exclude = false)]
        private DefinitionVersion beetleDefinitionVersion;

        [Obfuscation(Exclude = false)]
        private IEventAggregator eventAggregator;

        /// <summary>
        /// Read through IsUpToDate only while a definition service is present.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool isUpToDate;

        [Obfuscation(Exclude = false)]
        private IThreatDefinition threatDefinitions;

        #endregion

        #region Properties

        public bool CheckDefinitionsOnStartup
        {
            get { return configuration != null ? configuration.CheckDefsOnStartup : false; }
            set 
            { 
                // Saves only on a real change, so setting the current value writes nothing.
                if (configuration != null && value != configuration.CheckDefsOnStartup)
                {
                    configuration.CheckDefsOnStartup = value;
                    SaveConfiguration();
                }
            }
        }

        [Unity.Dependency]
        public IEventAggregator EventAggregator
        {
            set 
            {
                // Subscribes once per distinct aggregator, so assigning the same one again adds no
                // duplicate handlers.
                if (value != this.eventAggregator)
                {
                    this.eventAggregator = value;
                    this.SubscribeToEvents();
                }
            }
        }

        public bool IsEnabled 
        {
            get { return configuration != null ? configuration.Enabled : false; }
            set 
            {
                if ((configuration != null) && (value != configuration.Enabled))
                {
                    // The interval and the enabled flag are set together, so enabling sets 130
                    // and disabling sets 0.
                    configuration.UpdateInterval = (uint)(value ? 130 : 0);
                    configuration.Enabled = value;
                    SaveConfiguration();
                    OnConfigurationChanged();
                }
            }
        }

        public bool IsUpToDate
        {
            get { return this.ThreatDefinition != null ? isUpToDate : false; }
        }
        
        public DateTime LastUpdateDateTime
        {
            // MinValue when no configuration is read or the stored text is empty; otherwise the
            // text goes to DateTime.Parse, which throws on text it cannot read.
            get { return configuration != null ? (string.IsNullOrEmpty(configuration.LastUpdateDateTime) ? DateTime.MinValue : DateTime.Parse(configuration.LastUpdateDateTime)) : DateTime.MinValue; }
        }
        
        [Unity.Dependency]
        public IThreatDefinition ThreatDefinition
        {
            get { return threatDefinitions; }
            set
            {
                // The service is stored before ReadConfiguration and GetData because both read
                // from it.
                if (value != this.threatDefinitions)
                {
                    this.threatDefinitions = value;

                    ReadConfiguration();
                    this.GetData();
                }
            }
        }
        
        public uint UpdateInterval
        {
            // A disabled configuration reports 0 whatever interval is stored, so Enabled false
            // with 60 stored reads as 0.
            get { return configuration != null ? (configuration.Enabled) ? configuration.UpdateInterval : 0 : 0; }
            set
            {
                if ((configuration != null) && (value != configuration.UpdateInterval))
                {
                    configuration.UpdateInterval = value;
                    // Any nonzero interval enables updates and 0 disables them, so setting 60
                    // turns Enabled on and keeps 60 rather than the 130 that IsEnabled uses.
                    configuration.Enabled = value == 0 ? false : true;
                    SaveConfiguration();
                    OnConfigurationChanged();
                }
            }
        }

        public string UpdateVendor
        {
            get { return configuration != null ? configuration.SPURSConfig.Vendor : string.Empty; }
            set
            {
                if (configuration != null)
                {
                    configuration.SPURSConfig.Vendor = value;
                    SaveConfiguration();
                }
            }
        }

        public DefinitionVersion Version 
        {
            get { return this.definitionVersion; }
        }

        public DefinitionVersion BeetleVersion
        {
            get { return this.beetleDefinitionVersion; }
        }

        #endregion

        #region Methods

        public object QueryThreatData(uint id, string categoryName)
        {
            // Passes straight to the service, so ThreatDefinition must be injected.
            return threatDefinitions.QueryThreatData(id, categoryName);
        }

        #region Private Methods

        [Obfuscation(Exclude = false)]
        private void Merge(Merge parameter)
        {
            // Only a completed merge refreshes the cached version data and the configuration.
            if (parameter.Status == Status.Done)
            {
                this.GetData();
                this.ReadConfiguration(parameter.Status);
            }
        }

        #region Overriden

        [Obfuscation(Exclude = false)]
        protected sealed override string GetConfiguration()
        {
            return this.ThreatDefinition != null ? this.ThreatDefinition.Configuration : null;
        }
        #endregion

        [Obfuscation(Exclude = false)]
        private void GetData()
        {
            // Copies the three values from the service; the service must already be injected.
            this.definitionVersion = this.ThreatDefinition.DefinitionVersion;
            this.beetleDefinitionVersion = this.ThreatDefinition.BeetleDefinitionVersion;
            this.isUpToDate = this.ThreatDefinition.IsUpToDate;
        }

        [Obfuscation(Exclude = false)]
        private void ReadConfiguration(Status e)
        {
            // The configuration is not re-read after a cancel.
            if (Status.Cancelled != e)
            {
                this.ReadConfiguration();
            }
        }

        #region Overriden

        [Obfuscation(Exclude = false)]
        protected sealed override void SaveConfiguration()
        {
            configuration.DefaultConfig = false;
            // Marks the configuration as no longer the default and stores it on the service as
            // XML; needs both a read configuration and the service.
            this.ThreatDefinition.Configuration = Infrastructure.XmlUtils.Serialize<DefinitionUpdateConfig>(configuration, true, true);
        }

        #endregion

        [Obfuscation(Exclude = false)]
        private void SubscribeToEvents()
        {
            // A configuration change refreshes the cached versions first, then re-reads the stored
            // XML, whose change event is then read with the fresh versions.
            eventAggregator.GetEvent<Events.ThreatDefinition.ConfigurationChangedEvent>().Subscribe(delegate(object o)
            { 
                this.GetData();            
                this.ReadConfiguration();
            });

            // Merge ignores every status except Done, so other merge events leave the snapshot
            // unchanged.
            eventAggregator.GetEvent<Events.ThreatDefinition.MergeEvent>().Subscribe(delegate(Merge o) 
            {
                this.Merge(o);
            });
        }       

        #endregion

        #endregion
    }
}
