/*
 * Two-way settings bridge between the Updates options screen and an injected IUpdateModel, with an
 * IRegistrationModel deciding whether software patches may be switched on. Unity fills both
 * through setter-only [Dependency] properties. Injecting the update model subscribes to
 * DataChanged and loads every value into private fields through GetData, which raises one blanket
 * change notification. Public setters compare with the cached field, raise a change and write the
 * value back to the model, so the model must be injected before any of them runs.
 * DefinitionsUpdateInterval and UpdatesAutomatically keep each other consistent, and the
 * constructor wires the reset-to-defaults and Windows Update commands.
 */
namespace ViewModels.Application.Advanced.Updates
{
    using System;
    using System.Globalization;
    using System.Management;
    using System.Windows.Input;

    using Commanding;


    using DataModel.Controllers.PatchManagement;
    using DataModel.Controllers.Registration;
    using DataModel.Controllers.ThreatDefinition;

    using Infrastructure;

    using Unity;

    using Models.Interfaces.Application.Advanced.Updates;
    using Models.Interfaces.Controllers;

    using ViewModels.Interfaces.Application.Advanced.Updates;

    /// <summary>
    /// The view model for the Updates Options View.
    /// </summary>
    public sealed class UpdatesViewModel : ObservableViewModel<UpdatesViewModel>, IUpdatesViewModel
    {
        #region Fields

        private bool areDefinitionsUpToDate;

        /// <summary>
        /// Nullable to match the model's bool? value; null is stored and forwarded like any other
        /// value.
        /// </summary>
        private bool? areSoftwarePatchesEnabled;

        private bool? areSoftwarePatchesUpToDate;

        private bool canChangeWindowsUpdateSettings;

        /// <summary>
        /// Recomputed from the registration status; while false, the AreSoftwarePatchesEnabled
        /// setter ignores every value.
        /// </summary>
        private bool canEnableSoftwarePatchUpdates;

        private TimeSpan definitionsAge;

        /// <summary>
        /// Kept consistent with updatesAutomatically: Manual here means false there, any other
        /// interval means true.
        /// </summary>
        private UpdateIntervalEnum definitionsUpdateInterval;

        private uint definitionsVersion;

        private bool isThreatNetEnabled;

        private string proxyAuthenticationType;

        private bool proxyRequiresAuthentication;

        private string proxyServerDomain;

        private string proxyServerForThreatNet;

        /// <summary>
        /// Unlike the other proxy strings, this is compared case-sensitively in its setter.
        /// </summary>
        private string proxyServerPassword;

        private string proxyServerPort;

        private string proxyServerUserName;

        /// <summary>
        /// Set only through the [Dependency] property and null until the container injects it;
        /// SetCanEnableSoftwarePatchUpdates reads it.
        /// </summary>
        private IRegistrationModel registrationModel;

        private bool shouldSendFilesToThreatNet;

        private ScanInterval softwarePatchesScanInterval;

        private string softwareVersion;

        private bool updatesAutomatically;

        /// <summary>
        /// Set only through the [Dependency] property; every forwarding setter writes to it.
        /// </summary>
        private IUpdateModel updatesModel;

        private bool useProxyForThreatNet;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdatesViewModel"/> class.
        /// </summary>
        private UpdatesViewModel()
        {
            this.InitializeCommandsHandlers();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a value indicating whether are definitions up to date.
        /// </summary>
        public bool AreDefinitionsUpToDate
        {
            get
            {
                return this.areDefinitionsUpToDate;
            }

            private set
            {
                if (value != this.areDefinitionsUpToDate)
                {
                    this.areDefinitionsUpToDate = value;
                    this.OnPropertyChanged("AreDefinitionsUpToDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [are software patches enabled].
        /// </summary>
        public bool? AreSoftwarePatchesEnabled
        {
            get
            {
                return this.areSoftwarePatchesEnabled;
            }

            set
            {
                // Changes are accepted only while patch updates can be enabled; otherwise the
                // value is dropped, and neither the field nor the model changes.
                if (value != this.areSoftwarePatchesEnabled && this.canEnableSoftwarePatchUpdates)
                {
                    this.areSoftwarePatchesEnabled = value;
                    this.OnPropertyChanged("AreSoftwarePatchesEnabled");

                    // Forwards the accepted value, including null, to the model.
                    this.updatesModel.AreSoftwarePatchesEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether are software patches up to date.
        /// </summary>
        public bool? AreSoftwarePatchesUpToDate
        {
            get
            {
                return this.areSoftwarePatchesUpToDate;
            }

            private set
            {
                if (value != this.areSoftwarePatchesUpToDate)
                {
                    this.areSoftwarePatchesUpToDate = value;
                    this.OnPropertyChanged("AreSoftwarePatchesUpToDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the definitions update interval.
        /// </summary>
        public UpdateIntervalEnum DefinitionsUpdateInterval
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
                    this.OnPropertyChanged("DefinitionsUpdateInterval");

                    // Writes the new interval to the model and recomputes UpdatesAutomatically;
                    // e.g. choosing Manual turns it false, any other interval turns it true.
                    this.SetDefinitionsUpdateInterval();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can change windows update settings].
        /// </summary>
        public bool CanChangeWindowsUpdateSettings
        {
            get
            {
                return this.canChangeWindowsUpdateSettings;
            }

            private set
            {
                if (value != this.canChangeWindowsUpdateSettings)
                {
                    this.canChangeWindowsUpdateSettings = value;
                    this.OnPropertyChanged("CanChangeWindowsUpdateSettings");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether [can enable software patch updates].
        /// </summary>
        public bool CanEnableSoftwarePatchUpdates
        {
            get
            {
                return this.canEnableSoftwarePatchUpdates;
            }

            private set
            {
                if (value != this.canEnableSoftwarePatchUpdates)
                {
                    this.canEnableSoftwarePatchUpdates = value;
                    this.OnPropertyChanged("CanEnableSoftwarePatchUpdates");
                }
            }
        }

        /// <summary>
        /// Gets the definitions age.
        /// </summary>
        public TimeSpan DefinitionsAge
        {
            get
            {
                return this.definitionsAge;
            }

            private set
            {
                if (value != this.definitionsAge)
                {
                    this.definitionsAge = value;
                    this.OnPropertyChanged("DefinitionsAge");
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

            private set
            {
                if (value != this.definitionsVersion)
                {
                    this.definitionsVersion = value;
                    this.OnPropertyChanged("DefinitionsVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether ThreatNet is enabled.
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
                    this.OnPropertyChanged("IsThreatNetEnabled");

                    this.updatesModel.IsThreatNetEnabled = value;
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
                // Compared ignoring case under the invariant culture, so a change only in letter
                // case (e.g. "basic" to "Basic") is neither stored nor forwarded.
                if (string.Compare(value, this.proxyAuthenticationType, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyAuthenticationType = value;
                    this.OnPropertyChanged("ProxyAuthenticationType");

                    this.updatesModel.ProxyAuthenticationType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [proxy requires authentication].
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
                    this.OnPropertyChanged("ProxyRequiresAuthentication");

                    this.updatesModel.ProxyRequiresAuthentication = value;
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
                // Compares against the property, which returns the same field, with the same
                // case-insensitive rule as the other proxy strings.
                if (string.Compare(value, this.ProxyServerDomain, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerDomain = value;
                    this.OnPropertyChanged("ProxyServerDomain");

                    this.updatesModel.ProxyServerDomain = value;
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
                    this.OnPropertyChanged("ProxyServerForThreatNet");

                    this.updatesModel.ProxyServerForThreatNet = value;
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
                // Compared case-sensitively, so a change only in letter case is stored and reaches
                // the model.
                if (string.Compare(value, this.proxyServerPassword, false, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerPassword = value;
                    this.OnPropertyChanged("ProxyServerPassword");

                    this.updatesModel.ProxyServerPassword = value;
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
                // The port is kept as text and compared as text, so "8080" and "08080" count as
                // different values and both are forwarded.
                if (string.Compare(value, this.proxyServerPort, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.proxyServerPort = value;
                    this.OnPropertyChanged("ProxyServerPort");

                    this.updatesModel.ProxyServerPort = value;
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
                    this.OnPropertyChanged("ProxyServerUserName");

                    this.updatesModel.ProxyServerUserName = value;
                }
            }
        }
        /// <summary>
        /// Setter-only property filled by the Unity container. A newly injected model gets a
        /// status-change handler that recomputes CanEnableSoftwarePatchUpdates. The value is also
        /// computed at once, so it is correct before any status change arrives.
        /// </summary>
        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                if (value != this.registrationModel)
                {
                    this.registrationModel = value;
                    this.registrationModel.RegistrationStatusChanged += (o, e) => this.SetCanEnableSoftwarePatchUpdates();
                    this.SetCanEnableSoftwarePatchUpdates();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether files should be sent to ThreatNet.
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
                    this.OnPropertyChanged("ShouldSendFilesToThreatNet");

                    this.updatesModel.ShouldSendFilesToThreatNet = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the software patches scan interval.
        /// </summary>
        public ScanInterval SoftwarePatchesScanInterval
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
                    this.OnPropertyChanged("SoftwarePatchesScanInterval");

                    // The model stores the interval as its uint value; GetData casts it back to
                    // ScanInterval.
                    this.updatesModel.SoftwarePatchesScanInterval = (uint)value;
                }
            }
        }

        /// <summary>
        /// Gets software version.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                return this.softwareVersion;
            }

            private set
            {
                // Compared ignoring case, so a version string differing only in letter case raises
                // no change.
                if (string.Compare(value, this.softwareVersion, true, CultureInfo.InvariantCulture) != 0)
                {
                    this.softwareVersion = value;
                    this.OnPropertyChanged("SoftwareVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether updates automatically.
        /// </summary>
        public bool UpdatesAutomatically
        {
            get
            {
                return this.updatesAutomatically;
            }

            set
            {
                if (value != this.updatesAutomatically)
                {
                    this.updatesAutomatically = value;
                    this.OnPropertyChanged("UpdatesAutomatically");

                    // Picks a matching interval and writes it to the model; the reverse link is in
                    // SetDefinitionsUpdateInterval.
                    this.SetUpdatesAutomatically();
                }
            }
        }

        /// <summary>
        /// Setter-only property filled by the Unity container; every forwarding setter above
        /// depends on it being set.
        /// </summary>
        [Dependency]
        public IUpdateModel UpdatesModel
        {
            set
            {
                if (value != this.updatesModel)
                {
                    this.updatesModel = value;
                    // Each later DataChanged from the model reloads all fields, and the immediate
                    // call fills them on injection.
                    this.updatesModel.DataChanged += (o, e) => this.GetData();
                    this.GetData();
                }
            }
        }

        public bool ManageWindowsUpdateNotSupported
        {
            get
            {
                // True when the OS major version is above 6 or the build is not a premium SKU. The
                // value is recomputed on every read and raises no change notification.
                return Environment.OSVersion.Version.Major > 6
                       || false == Product.Utils.IsPremiumBuildSku;
            }
        }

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
                    this.OnPropertyChanged("UseProxyForThreatNet");

                    this.updatesModel.UseProxyForThreatNet = value;
                }
            }
        }

        #endregion

        #region Implemented Interfaces

        #region IUpdatesViewModel

        /// <summary>
        /// Gets the enable automatic windows update.
        /// </summary>
        public ICommand EnableAutomaticWindowsUpdate { get; private set; }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// The initialize commands handlers.
        /// </summary>
        private void InitializeCommandsHandlers()
        {
            // The reset command is a shared view command; this instance adds its own handler, so
            // executing the command restores the defaults below.
            var command = Commands.ViewCommands.ResetToDefaults;
            command.ExecuteHandler += this.ResetToDefaultsExecuted;

           // Asks the model to turn on Windows Update, then raises a WindowsUpdateStatus change so
           // any binding to that name re-reads it.
           EnableAutomaticWindowsUpdate = new RelayCommand(o =>
                {
                   this.updatesModel.EnableWindowsUpdate();
                   this.OnPropertyChanged("WindowsUpdateStatus");
                });
        }

        /// <summary>
        /// The reset to defaults executed.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        private void ResetToDefaultsExecuted(object parameter)
        {
            // Assigned through the public setters, not the fields, so each value is also written
            // to the model and raises its own change; a value already in place does nothing.
            this.SoftwarePatchesScanInterval = ScanInterval.EveryOtherDay;
            // Setting SixHours also sets UpdatesAutomatically to true through
            // SetDefinitionsUpdateInterval.
            this.DefinitionsUpdateInterval = UpdateIntervalEnum.SixHours;

            this.IsThreatNetEnabled = true;
            this.ShouldSendFilesToThreatNet = true;
        }

        /// <summary>
        /// The get data.
        /// </summary>
        private void GetData()
        {
            // Fields are assigned directly rather than through setters, so loading writes nothing
            // back to the model and sends no per-property notifications.
            this.areDefinitionsUpToDate = this.updatesModel.AreDefinitionsUpToDate;
            this.areSoftwarePatchesEnabled = this.updatesModel.AreSoftwarePatchesEnabled;
            this.areSoftwarePatchesUpToDate = this.updatesModel.AreSoftwarePatchesUpToDate;
            this.definitionsAge = this.updatesModel.DefinitionsAge;
            // The model keeps both intervals as uint; they are cast to the view's enums here and
            // back to uint in the setters.
            this.definitionsUpdateInterval = (UpdateIntervalEnum)this.updatesModel.DefinitionsUpdateInterval;
            this.definitionsVersion = this.updatesModel.DefinitionsVersion;
            this.isThreatNetEnabled = this.updatesModel.IsThreatNetEnabled;
            this.proxyAuthenticationType = this.updatesModel.ProxyAuthenticationType;
            this.proxyRequiresAuthentication = this.updatesModel.ProxyRequiresAuthentication;
            this.proxyServerDomain = this.updatesModel.ProxyServerDomain;
            this.proxyServerForThreatNet = this.updatesModel.ProxyServerForThreatNet;
            this.proxyServerPassword = this.updatesModel.ProxyServerPassword;
            this.proxyServerPort = this.updatesModel.ProxyServerPort;
            this.proxyServerUserName = this.updatesModel.ProxyServerUserName;
            this.shouldSendFilesToThreatNet = this.updatesModel.ShouldSendFilesToThreatNet;
            this.softwarePatchesScanInterval = (ScanInterval)this.updatesModel.SoftwarePatchesScanInterval;
            this.softwareVersion = this.updatesModel.SoftwareVersion;
            // Derived rather than read from the model: any interval other than Manual means
            // automatic updates.
            this.updatesAutomatically = UpdateIntervalEnum.Manual != this.definitionsUpdateInterval;
            this.useProxyForThreatNet = this.updatesModel.UseProxyForThreatNet;

            // An empty property name tells WPF bindings that all properties changed, so one
            // notification refreshes the whole view after the bulk load.
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The set can enable software patch updates.
        /// </summary>
        private void SetCanEnableSoftwarePatchUpdates()
        {
            // Assigned through the property so its change notification fires. The result is true
            // only when the status matches none of the listed values, including the raw value 999.
            // For example, Evaluation or Expired gives false, which locks
            // AreSoftwarePatchesEnabled.
            this.CanEnableSoftwarePatchUpdates = 
                DataModel.Controllers.Registration.Status.Unreserved != this.registrationModel.RegistrationStatus  &&
                DataModel.Controllers.Registration.Status.Expired != this.registrationModel.RegistrationStatus  &&
                DataModel.Controllers.Registration.Status.RegEvalExpired != this.registrationModel.RegistrationStatus &&
                DataModel.Controllers.Registration.Status.Evaluation != this.registrationModel.RegistrationStatus &&
                DataModel.Controllers.Registration.Status.EvaluationExpired != this.registrationModel.RegistrationStatus &&
                999 != (int)this.registrationModel.RegistrationStatus &&
                DataModel.Controllers.Registration.Status.Invalid  != this.registrationModel.RegistrationStatus;
        }

        /// <summary>
        /// The set definitions update interval.
        /// </summary>
        private void SetDefinitionsUpdateInterval()
        {
            // Runs after the field has changed: the model is written first, then the automatic
            // flag is recomputed.
            this.updatesModel.DefinitionsUpdateInterval = (uint)this.definitionsUpdateInterval;

            // Set on the field, not the property, so SetUpdatesAutomatically does not run and
            // overwrite the interval just chosen.
            this.updatesAutomatically = UpdateIntervalEnum.Manual != this.definitionsUpdateInterval;
            this.OnPropertyChanged("UpdatesAutomatically");
        }

        /// <summary>
        /// The set updates automatically.
        /// </summary>
        private void SetUpdatesAutomatically()
        {
            // Turning automatic updates on always picks SixHours, whatever interval was set
            // before; turning them off picks Manual. The field is assigned directly so
            // SetDefinitionsUpdateInterval does not run again, which keeps the two properties from
            // calling each other.
            this.definitionsUpdateInterval = this.updatesAutomatically
                                                     ? UpdateIntervalEnum.SixHours
                                                     : UpdateIntervalEnum.Manual;
            // The model gets the same interval as the field, so the next DataChanged reload
            // computes the same UpdatesAutomatically value.
            this.updatesModel.DefinitionsUpdateInterval = (uint)this.definitionsUpdateInterval;
            this.OnPropertyChanged("DefinitionsUpdateInterval");
        }

        #endregion
    }
}
