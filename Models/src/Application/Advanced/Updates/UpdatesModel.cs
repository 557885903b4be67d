namespace Models.Application.Advanced.Updates
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using DataModel.Controllers.PatchManagement;
    using Product;
    using Infrastructure;
    using Interfaces.Application.Advanced.Updates;
    using Interfaces.Controllers;
    using Unity;

    /// <summary>
    /// The UpdatesModel class.
    /// </summary>
    public sealed class UpdatesModel : Singleton<UpdatesModel>, IUpdateModel
    {
        /// <summary>
        /// Notification when data is changed.
        /// </summary>
        private EventHandler dataChanged;

        /// <summary>The are definitions up to date field.</summary>
        [Obfuscation(Exclude = false)]
        private bool areDefinitionsUpToDate;

        /// <summary>The are software patches enabled field.</summary>
        [Obfuscation(Exclude = false)]
        private bool? areSoftwarePatchesEnabled;

        /// <summary>The are software patches up to date.</summary>
        [Obfuscation(Exclude = false)]
        private bool? areSoftwarePatchesUpToDate;

        /// <summary>The definitions update interval field.</summary>
        [Obfuscation(Exclude = false)]
        private uint definitionsUpdateInterval;

        /// <summary>The definitions age field.</summary>
        [Obfuscation(Exclude = false)]
        private TimeSpan definitionsAge;

        /// <summary>The definitions version field.</summary>
        [Obfuscation(Exclude = false)]
        private uint definitionsVersion;

        /// <summary>The is threat net enabled field.</summary>
        [Obfuscation(Exclude = false)]
        private bool isThreatNetEnabled;

        /// <summary>The patch management model field.</summary>
        [Obfuscation(Exclude = false)]
        private IPatchManagementModel patchManagementModel;

        /// <summary>The proxy authentication type field.</summary>
        [Obfuscation(Exclude = false)]
        private string proxyAuthenticationType;

        /// <summary>Indicates whether the proxy requires authentication.</summary>
        [Obfuscation(Exclude = false)]
        private bool proxyRequiresAuthentication;

        /// <summary>The proxy server domain field.</summary>
        [Obfuscation(Exclude = false)]
        private string proxyServerDomain;

        /// <summary>The proxy server for threat net field.</summary>
        [Obfuscation(Exclude = false)]
        private string proxyServerForThreatNet;

        /// <summary>The proxy server password field.</summary>
        [Obfuscation(Exclude = false)]
        private string proxyServerPassword;

        /// <summary>The proxy server port field.</summary>
        [Obfuscation(Exclude = false)]
        private string proxyServerPort;

        /// <summary>The proxy server user name field.</summary>
        [Obfuscation(Exclude = false)]
        private string proxyServerUserName;

        /// <summary>The serviceModel field.</summary>
        [Obfuscation(Exclude = false)]
        private IServiceModel serviceModel;

        /// <summary>Indicates whether files should be sent to threat net.</summary>
        [Obfuscation(Exclude = false)]
        private bool shouldSendFilesToThreatNet;

        /// <summary>The software patches scan interval field.</summary>
        [Obfuscation(Exclude = false)]
        private uint softwarePatchesScanInterval;

        /// <summary>The softwareUpdateModel field.</summary>
        [Obfuscation(Exclude = false)]
        private ISoftwareUpdateModel softwareUpdateModel;

        /// <summary>The software version field.</summary>
        [Obfuscation(Exclude = false)]
        private string softwareVersion;

        /// <summary>The threatDefinitionModel field.</summary>
        [Obfuscation(Exclude = false)]
        private IThreatDefinitionModel threatDefinitionModel;

        /// <summary>The use proxy for threat net field.</summary>
        [Obfuscation(Exclude = false)]
        private bool useProxyForThreatNet;

        /// <summary>
        /// Prevents a default instance of the <see cref="UpdatesModel" /> class from being created.
        /// </summary>
        private UpdatesModel()
        {
        }

        /// <summary>
        /// Indicates whether the definitions are up-to-date.
        /// </summary>
        public bool AreDefinitionsUpToDate
        {
            get
            {
                return this.areDefinitionsUpToDate;
            }
        }

        /// <summary>
        /// Gets or sets whether software patches are enabled.
        /// </summary>
        public bool? AreSoftwarePatchesEnabled
        {
            get
            {
                return this.areSoftwarePatchesEnabled;
            }

            set
            {
                if (value != this.areSoftwarePatchesEnabled)
                {
                    this.areSoftwarePatchesEnabled = value;
                    // Enabling sets the scan interval to 48 and disabling or null sets it to 0;
                    // GetPatchManagementData reads a zero interval back as disabled.
                    this.patchManagementModel.ScanInterval = value.GetValueOrDefault() ? (uint)48 : 0;
                }
            }
        }

        /// <summary>
        /// Gets whether software patches are up-to-date.
        /// </summary>
        public bool? AreSoftwarePatchesUpToDate
        {
            get
            {
                return this.areSoftwarePatchesUpToDate;
            }

            set
            {
                if (value != this.areSoftwarePatchesUpToDate)
                {
                    this.areSoftwarePatchesUpToDate = value;
                }
            }
        }

        /// <summary>
        /// Gets the age of the virus definitions.
        /// </summary>
        public TimeSpan DefinitionsAge
        {
            get
            {
                return this.definitionsAge;
            }
        }

        /// <summary>
        /// Gets or sets the definitions update interval.
        /// </summary>
        public uint DefinitionsUpdateInterval
        {
            get
            {
                return this.definitionsUpdateInterval;
            }

            set
            {
                if (value != this.definitionsUpdateInterval)
                {
                    this.definitionsUpdateInterval = value;
                    // Pushed only on a real change; the threat definition model's change event
                    // then refreshes these fields from it.
                    this.threatDefinitionModel.UpdateInterval = this.definitionsUpdateInterval;
                }
            }
        }

        /// <summary>
        /// Gets the definitions version.
        /// </summary>
        public uint DefinitionsVersion
        {
            get
            {
                return this.definitionsVersion;
            }
        }

        /// <summary>
        /// Indicates whether ThreatNet is enabled.
        /// </summary>
        public bool IsThreatNetEnabled
        {
            get
            {
                return this.isThreatNetEnabled;
            }

            set
            {
                if (value != this.isThreatNetEnabled)
                {
                    this.isThreatNetEnabled = value;
                    this.serviceModel.SendRiskDetails = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the PatchManagementModel.
        /// </summary>
        [OptionalDependency]
        public IPatchManagementModel PatchManagementModel
        {
            set
            {
                // The handler is local, so it is always null here and a new lambda is made on each
                // change; it is never detached from the previous model.
                EventHandler handler = null;
                if (value != this.patchManagementModel)
                {
                    this.patchManagementModel = value;
                    if (handler == null)
                    {
                        handler = (o, e) =>
                                      {
                                          this.GetPatchManagementData();
                                      };
                    }

                    // The data is pulled right after subscribing, so the fields are filled even if
                    // no change event ever fires.
                    this.patchManagementModel.ConfigurationChanged += handler;
                    this.GetPatchManagementData();
                }
            }
        }

        /// <summary>
        /// Gets or sets the proxy authentication type.
        /// </summary>
        public string ProxyAuthenticationType
        {
            get
            {
                return this.proxyAuthenticationType;
            }

            set
            {
                // Compared ignoring case, so a change that only alters letter case is neither
                // stored nor forwarded.
                if (string.Compare(value, this.proxyAuthenticationType, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyAuthenticationType = value;
                    this.serviceModel.ProxyAuthenticationType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the proxy requires authentication.
        /// </summary>
        public bool ProxyRequiresAuthentication
        {
            get
            {
                return this.proxyRequiresAuthentication;
            }

            set
            {
                if (value != this.proxyRequiresAuthentication)
                {
                    this.proxyRequiresAuthentication = value;
                    this.serviceModel.ProxyUseAuthentication = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the proxy server domain.
        /// </summary>
        public string ProxyServerDomain
        {
            get
            {
                return this.proxyServerDomain;
            }

            set
            {
                // Compares against the property rather than the field; both return the same value.
                if (string.Compare(value, this.ProxyServerDomain, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerDomain = value;
                    this.serviceModel.ProxyDomain = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the proxy server for ThreatNet.
        /// </summary>
        public string ProxyServerForThreatNet
        {
            get
            {
                return this.proxyServerForThreatNet;
            }

            set
            {
                if (string.Compare(value, this.proxyServerForThreatNet, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerForThreatNet = value;
                    this.serviceModel.ProxyAddress = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the proxy server password.
        /// </summary>
        public string ProxyServerPassword
        {
            get
            {
                return this.proxyServerPassword;
            }

            set
            {
                // The password comparison is case-sensitive, unlike the other proxy settings.
                if (string.Compare(value, this.proxyServerPassword, false, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerPassword = value;
                    this.serviceModel.ProxyPassword = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the proxy server port.
        /// </summary>
        public string ProxyServerPort
        {
            get
            {
                return this.proxyServerPort;
            }

            set
            {
                if (string.Compare(value, this.proxyServerPort, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerPort = value;
                    this.serviceModel.ProxyPort = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the proxy server user name.
        /// </summary>
        public string ProxyServerUserName
        {
            get
            {
                return this.proxyServerUserName;
            }

            set
            {
                if (string.Compare(value, this.proxyServerUserName, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerUserName = value;
                    this.serviceModel.ProxyUserName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ServiceModel.
        /// </summary>
        [Dependency]
        public IServiceModel ServiceModel
        {
            set
            {
                EventHandler handler = null;
                if (value != this.serviceModel)
                {
                    this.serviceModel = value;
                    if (handler == null)
                    {
                        handler = (o, e) =>
                                      {
                                          this.GetServiceModelData();
                                      };
                    }

                    this.serviceModel.ConfigurationChanged += handler;
                    // The copy-back sets fields directly instead of going through the setters, so
                    // reading from the service never writes back to it.
                    this.GetServiceModelData();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether files should be sent to ThreatNet.
        /// </summary>
        public bool ShouldSendFilesToThreatNet
        {
            get
            {
                return this.shouldSendFilesToThreatNet;
            }

            set
            {
                if (value != this.shouldSendFilesToThreatNet)
                {
                    this.shouldSendFilesToThreatNet = value;
                    this.serviceModel.SendRiskFiles = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the software patches scan interval.
        /// </summary>
        public uint SoftwarePatchesScanInterval
        {
            get
            {
                return this.softwarePatchesScanInterval;
            }

            set
            {
                if (value != this.softwarePatchesScanInterval)
                {
                    this.softwarePatchesScanInterval = value;
                    this.patchManagementModel.ScanInterval = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the SoftwareUpdateModel.
        /// </summary>
        [Dependency]
        public ISoftwareUpdateModel SoftwareUpdateModel
        {
            set
            {
                EventHandler handler = null;
                if (value != this.softwareUpdateModel)
                {
                    this.softwareUpdateModel = value;
                    if (handler == null)
                    {
                        handler = (o, e) =>
                                      {
                                          this.GetSoftwareUpdateModelData();
                                      };
                    }

                    this.softwareUpdateModel.ConfigurationChanged += handler;
                    this.GetSoftwareUpdateModelData();
                }
            }
        }

        /// <summary>
        /// Gets the version of the SMB software.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                return this.softwareVersion;
            }
        }

        /// <summary>
        /// Gets or sets the ThreatDefinitionModel.
        /// </summary>
        [Dependency]
        public IThreatDefinitionModel ThreatDefinitionModel
        {
            set
            {
                EventHandler handler = null;
                if (value != this.threatDefinitionModel)
                {
                    this.threatDefinitionModel = value;
                    if (handler == null)
                    {
                        handler = (o, e) =>
                                      {
                                          this.GetThreatDefinitionModelData();
                                      };
                    }

                    this.threatDefinitionModel.ConfigurationChanged += handler;
                    this.GetThreatDefinitionModelData();
                }
            }
        }

        /// <summary>
        /// Gets whether the proxy is used for ThreatNet.
        /// </summary>
        public bool UseProxyForThreatNet
        {
            get
            {
                return this.useProxyForThreatNet;
            }

            set
            {
                if (value != this.useProxyForThreatNet)
                {
                    this.useProxyForThreatNet = value;
                    this.serviceModel.ProxyEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets the WindowsUpdateSettings.
        /// </summary>
        public WindowsUpdateSettings WindowsUpdateSettings
        {
            get
            {
                // Throws if the optional patch management model was never injected.
                return this.patchManagementModel.WindowsUpdateSettings;
            }
        }

        /// <summary>
        /// Enables Windows Update.
        /// </summary>
        public void EnableWindowsUpdate()
        {
            this.patchManagementModel.EnableWindowsUpdate();
        }

        /// <summary>
        /// The data changed.
        /// </summary>
        public event EventHandler DataChanged
        {
            add { this.dataChanged += value; }

            remove { this.dataChanged -= value; }
        }

        /// <summary>
        /// Gets the values for the patch management settings.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void GetPatchManagementData()
        {
            // Outside the premium build the patch fields keep their defaults (null for the
            // nullable flags, 0 for the interval) and no change event is raised.
            if (Utils.IsPremiumBuildSku)
            {
                // A scan interval of 0 means patches are off; for example an interval of 48 reads
                // as enabled.
                this.areSoftwarePatchesEnabled = 0 != this.patchManagementModel.ScanInterval;
                this.areSoftwarePatchesUpToDate = 0 == this.patchManagementModel.AvailableUpdatesCount;
                this.softwarePatchesScanInterval = this.patchManagementModel.ScanInterval;
                this.OnDataChanged();
            }
        }

        /// <summary>
        /// Gets the values for the service model settings.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void GetServiceModelData()
        {
            this.isThreatNetEnabled = this.serviceModel.SendRiskDetails;
            this.proxyAuthenticationType = this.serviceModel.ProxyAuthenticationType;
            this.proxyRequiresAuthentication = this.serviceModel.ProxyUseAuthentication;
            this.proxyServerDomain = this.serviceModel.ProxyDomain;
            this.proxyServerForThreatNet = this.serviceModel.ProxyAddress;
            this.proxyServerPassword = this.serviceModel.ProxyPassword;
            this.proxyServerPort = this.serviceModel.ProxyPort;
            this.proxyServerUserName = this.serviceModel.ProxyUserName;
            this.shouldSendFilesToThreatNet = this.serviceModel.SendRiskFiles;
            this.useProxyForThreatNet = this.serviceModel.ProxyEnabled;
            this.OnDataChanged();
        }

        /// <summary>
        /// Gets the values for the software update model settings.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void GetSoftwareUpdateModelData()
        {
            this.softwareVersion = this.softwareUpdateModel.Version;
            this.OnDataChanged();
        }

        /// <summary>
        /// Gets the values for the threat definition model settings.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void GetThreatDefinitionModelData()
        {
            this.areDefinitionsUpToDate = this.threatDefinitionModel.IsUpToDate;
            // Age is measured once, when the definition model reports a change, so it grows stale
            // until the next refresh; for example an update 3 hours ago gives 3:00:00.
            this.definitionsAge = DateTime.Now - this.threatDefinitionModel.LastUpdateDateTime;
            this.definitionsUpdateInterval = this.threatDefinitionModel.UpdateInterval;
            this.definitionsVersion = this.threatDefinitionModel.Version.Version;
            this.OnDataChanged();
        }

        /// <summary>
        /// The on data changed.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void OnDataChanged()
        {
            if (this.dataChanged != null)
            {
                this.dataChanged(this, EventArgs.Empty);
            }
        }
    }
}
