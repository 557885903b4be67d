/*
 * Holds the service's settings as a configuration object of the base model and writes every change
 * back to the service as XML. Injecting the service controller starts the first read, and the
 * aggregator subscription re-reads whenever ServiceConfigChangedEvent is published. Each settings
 * property reads false or null while no configuration is loaded. Its setter changes the object and
 * saves only when a configuration exists and the value differs. Saving needs the service: it marks
 * the configuration as non-default and assigns the serialized text to the service's Configuration.
 */
using DataModel.Controllers.Service;
using Events.Service;
using Infrastructure;
using Interfaces.Service;
using Microsoft.Practices.Prism.Events;
using Models.Interfaces.Controllers;
using Unity;
using ZENVIVIO.Consumer.Schemas.ServiceConfig;

namespace Models.Controllers.Service
{
    /// <summary>
    /// The service's settings (ThreatNet, proxy, power saving, web exploits), read from and saved
    /// through the service, and what the service knows of the install: its folder and edition.
    /// </summary>
    public sealed class ServiceModel : ConfigurableBaseModel<ServiceModel, ServiceConfig>, IServiceModel
    {
        /// <summary>
        /// Set only through the injected EventAggregator property; used once, to subscribe to
        /// configuration changes.
        /// </summary>
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Set through the injected Service property. It supplies the configuration text, the
        /// install folder, the edition and file transfers.
        /// </summary>
        private IServiceController service;

        /// <summary>
        /// Private, so code outside the class cannot create instances with new.
        /// </summary>
        private ServiceModel()
        {
        }

        /// <summary>
        /// Unity fills this write-only property when it builds up the model.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                // Assigning the same aggregator again does nothing, so no second subscription is
                // added.
                if (value != eventAggregator)
                {
                    var previous = eventAggregator;
                    eventAggregator = value;

                    // Subscribes only when no aggregator was set before. Later assignments of
                    // another aggregator add no subscription on it. Each published change re-reads
                    // the whole configuration from the service.
                    if (previous == null) eventAggregator.GetEvent<ServiceConfigChangedEvent>().Subscribe(o => ReadConfiguration());
                }
            }
        }

        public bool HandleWebExploits
        {
            // False while no configuration has been read, so callers need no null check.
            get { return configuration != null && configuration.HandleWebExploits; }
            set
            {
                // A null configuration or an unchanged value skips the save, so the service is not
                // called for nothing.
                if (configuration != null && value != configuration.HandleWebExploits)
                {
                    configuration.HandleWebExploits = value;
                    SaveConfiguration();
                }
            }
        }

        public bool LogToWindowsEventLog
        {
            get { return configuration != null && configuration.LogToWindowsEventLog; }
            set
            {
                if (configuration != null && value != configuration.LogToWindowsEventLog)
                {
                    configuration.LogToWindowsEventLog = value;
                    SaveConfiguration();
                }
            }
        }

        public string InstallationFolder
        {
            // Reads the service directly, so it needs Service to have been injected first.
            get { return service.InstallationFolder; }
        }

        public string ProxyAddress
        {
            // With a configuration loaded, ProxySettings must be non-null, since it is read
            // without a check.
            get { return configuration != null ? configuration.ProxySettings.Address : null; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.Address)
                {
                    configuration.ProxySettings.Address = value;
                    SaveConfiguration();
                }
            }
        }

        public string ProxyAuthenticationType
        {
            get { return configuration != null ? configuration.ProxySettings.AuthType : null; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.AuthType)
                {
                    configuration.ProxySettings.AuthType = value;
                    SaveConfiguration();
                }
            }
        }

        public string ProxyDomain
        {
            get { return configuration != null ? configuration.ProxySettings.Domain : null; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.Domain)
                {
                    configuration.ProxySettings.Domain = value;
                    SaveConfiguration();
                }
            }
        }

        public bool ProxyEnabled
        {
            get { return configuration != null && configuration.ProxySettings.Enabled; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.Enabled)
                {
                    configuration.ProxySettings.Enabled = value;
                    SaveConfiguration();
                }
            }
        }

        public string ProxyPassword
        {
            get { return configuration != null ? configuration.ProxySettings.Password : null; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.Password)
                {
                    configuration.ProxySettings.Password = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// The port is kept as text and compared as text. Setting "08080" over "8080" counts as a
        /// change and triggers a save.
        /// </summary>
        public string ProxyPort
        {
            get { return configuration != null ? configuration.ProxySettings.Port : null; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.Port)
                {
                    configuration.ProxySettings.Port = value;
                    SaveConfiguration();
                }
            }
        }

        public bool ProxyUseAuthentication
        {
            get { return configuration != null && configuration.ProxySettings.UseAuth; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.UseAuth)
                {
                    configuration.ProxySettings.UseAuth = value;
                    SaveConfiguration();
                }
            }
        }

        public string ProxyUserName
        {
            get { return configuration != null ? configuration.ProxySettings.UserName : null; }
            set
            {
                if (configuration != null && value != configuration.ProxySettings.UserName)
                {
                    configuration.ProxySettings.UserName = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// Whether risk details are sent to ThreatNet.
        /// </summary>
        public bool SendRiskDetails
        {
            // Backed by OptInToThreatNet in the configuration.
            get { return configuration != null && configuration.OptInToThreatNet; }
            set
            {
                if (configuration != null && value != configuration.OptInToThreatNet)
                {
                    configuration.OptInToThreatNet = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// Whether the files of risks are sent to ThreatNet as well.
        /// </summary>
        public bool SendRiskFiles
        {
            // Backed by OptInToThreatNetUploadFiles, separate from the details opt-in.
            get { return configuration != null && configuration.OptInToThreatNetUploadFiles; }
            set
            {
                if (configuration != null && value != configuration.OptInToThreatNetUploadFiles)
                {
                    configuration.OptInToThreatNetUploadFiles = value;
                    SaveConfiguration();
                }
            }
        }

        [Dependency]
        public IServiceController Service
        {
            set
            {
                // Reassigning the same controller does nothing.
                if (value != service)
                {
                    var previous = service;
                    service = value;

                    // Only the first non-null controller triggers a read. Replacing it later keeps
                    // the configuration read from the earlier one until a change event arrives.
                    if (previous == null) ReadConfiguration();
                }
            }
        }

        public bool ShouldConservePower
        {
            // Backed by PowerSaveMode in the configuration.
            get { return configuration != null && configuration.PowerSaveMode; }
            set
            {
                if (configuration != null && value != configuration.PowerSaveMode)
                {
                    configuration.PowerSaveMode = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// The edition the service reports for this install; null before the service is known.
        /// </summary>
        public Sku Sku
        {
            // Unlike InstallationFolder, this guards against a missing service and returns null.
            get { return service != null ? service.Sku : null; }
        }

        /// <summary>
        /// Hands a file to the service for sending to ThreatNet and returns the name it was given.
        /// </summary>
        public string FileTransfer(string fileName)
        {
            // Passes the name straight to the service; Service must be set.
            return service.FileTransfer(fileName);
        }

        /// <summary>
        /// The text of one of the service's private configuration files, null when there is none.
        /// </summary>
        public string GetPrivateConfiguration(string fileName)
        {
            // Delegates to the service's GetPrivateConfig with the same file name; Service must be
            // set.
            return service.GetPrivateConfig(fileName);
        }

        protected sealed override string GetConfiguration()
        {
            // Gives the base model the service's configuration text, or null while no service is
            // injected.
            return service != null ? service.Configuration : null;
        }

        protected sealed override void SaveConfiguration()
        {
            // Cleared on every save, so any configuration written from here is marked as no longer
            // the default one.
            configuration.DefaultConfig = false;
            // The whole configuration object is serialized and handed to the service in one
            // assignment, not just the changed setting.
            service.Configuration = XmlUtils.Serialize(configuration, true, true);
        }
    }
}
