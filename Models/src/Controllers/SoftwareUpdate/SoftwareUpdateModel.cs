/*
 * Exposes software update settings and state by wrapping an injected update service. The service
 * supplies the stored configuration text, the local version and the update status. This model
 * deserializes that text through its base class and writes changes back as XML. Injection sets the
 * order: assign the service, then read the configuration, then copy the version.
 */
using System;
using System.Reflection;
using DataModel.Controllers.SoftwareUpdate;
using log4net;
using ZENVIVIO.Consumer.Schemas.SoftwareUpdateConfig;

namespace Models.Controllers.SoftwareUpdate
{
    public sealed class SoftwareUpdateModel : ConfigurableBaseModel<SoftwareUpdateModel, SoftwareUpdateConfig>, Models.Interfaces.Controllers.ISoftwareUpdateModel
    {
        private SoftwareUpdateModel()
            : base()
        {
            // Starts Status as the enum value cast from -1.
            this.Status = (Status)(-1);
        }

        private global::Interfaces.SoftwareUpdate.ISoftwareUpdate softwareUpdate;

        public string Language 
        {            
            get { return configuration != null ? configuration.SPURSConfig.Language : null; }
        }

        public string ProductCode 
        {
            get { return configuration != null ? configuration.SPURSConfig.ProductID.ToString() : null; }
        }

        [Unity.Dependency]
        public global::Interfaces.SoftwareUpdate.ISoftwareUpdate SoftwareUpdate
        {
            set
            {
                // The service must be stored before ReadConfiguration, because GetConfiguration
                // pulls the text from it; injecting the same instance again skips the re-read.
                if (value != this.softwareUpdate)
                {
                    this.softwareUpdate = value;

                    ReadConfiguration();
                    this.Version = this.softwareUpdate.LocalVersionNumber;
                }
            }
        }

        public string SoftwareUpdatePath
        {
            // Needs the update service to be injected; unlike UpdateStatus it has no fallback.
            get { return this.softwareUpdate.SoftwareUpdatePath; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Status Status { get; private set; }        

        public UpdateStatus UpdateStatus
        {
            // Without an injected updater this reports not downloaded with empty text instead of
            // throwing.
            get { return this.softwareUpdate != null ? this.softwareUpdate.Status : new UpdateStatus(0, string.Empty); }
        }        

        public string UpdateVendor
        {
            get { return configuration != null ? configuration.SPURSConfig.Vendor : string.Empty; }
            // Writes through at once; before any configuration is read the value is dropped.
            set
            {
                if (configuration != null)
                {
                    configuration.SPURSConfig.Vendor = value;
                    this.SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// The entry assembly's manifest file name, for example App.exe, taken when the model is
        /// built.
        /// </summary>
        private string vendor = Assembly.GetEntryAssembly().ManifestModule.Name;
        public string Vendor
        {
            get { return vendor; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string Version { get; private set; }

        protected sealed override string GetConfiguration()
        {
            return this.softwareUpdate != null ? this.softwareUpdate.Configuration : null;
        }

        protected sealed override void SaveConfiguration()
        {
            // Marks the configuration as no longer the default, then stores it on the service as
            // XML; needs both a read configuration and the service.
            configuration.DefaultConfig = false;
            this.softwareUpdate.Configuration = Infrastructure.XmlUtils.Serialize<SoftwareUpdateConfig>(configuration, true, true);
        }
    }
}
