/*
 * Exposes product, engine, threat definition and registration details as bindable properties that
 * raise change notifications. Unity fills five dependencies through property setters marked
 * [Dependency]. Most of those setters store the dependency and immediately copy its current data
 * into the properties; the EventAggregator setter subscribes to MergeEvent instead. The
 * registration and threat definition models are also watched through ConfigurationChanged, so
 * their properties refresh later as well. Because ZenvivioModel may arrive after
 * ThreatDefinitionModel, engine versions are read whenever either of them triggers GetServiceData.
 */
using System;
using System.Management;
using System.Reflection;
using DataModel.Controllers.ThreatDefinition;
using Events.ThreatDefinition;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Application.Advanced.Updates;
using Models.Interfaces.Controllers;
using ViewModels.Properties;
using ViewModels.Interfaces.Application.MyZENVIVIO.Support;

namespace ViewModels.Application.MyZENVIVIO.Support
{
    public sealed class AboutBoxViewModel : ObservableViewModel<AboutBoxViewModel>, IAboutBoxViewModel
    {
        #region -- Private class level fields --
        [Obfuscation(Exclude = false)]
        private DateTime definitionsDate;
        [Obfuscation(Exclude = false)]
        private uint definitionsVersion;
        [Obfuscation(Exclude = false)]
        private string beetleDefinitionsVersion;
        [Obfuscation(Exclude = false)]
        private string engineVersion;
        [Obfuscation(Exclude = false)]
        private string beetleEngineVersion;

        [Obfuscation(Exclude = false)]
        private IEventAggregator eventAggregator;

        [Obfuscation(Exclude = false)]
        private bool isCheckingForThreatDefinitions;
        [Obfuscation(Exclude = false)]
        private bool isMissingThreatDefinitions;
        [Obfuscation(Exclude = false)]
        private bool isSubscriptionValid;

        [Obfuscation(Exclude = false)]
        private string productKey;

        [Obfuscation(Exclude = false)]
        private IRegistrationModel registrationModel;
        [Obfuscation(Exclude = false)]
        private string registeredUser;

        [Obfuscation(Exclude = false)]
        private IThreatDefinitionModel threatDefinitionModel;

        [Obfuscation(Exclude = false)]
        private string softwareVersion;

        [Obfuscation(Exclude = false)]
        private IUpdateModel updatesModel;

        [Obfuscation(Exclude = false)]
        private IZenvivioModel zenvivioModel;
        #endregion

        #region -- Private constructors --
        /// <summary>
        /// Has no body, so every property reads its default until the injected setters run, such as
        /// DateTime.MinValue for the date and null for the strings.
        /// </summary>
        private AboutBoxViewModel()
        {
        }
        #endregion

        #region -- Public properties --
        public DateTime DefinitionsDate
        {
            get
            {
                return this.definitionsDate;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                // Notifies bindings only on an actual change, so a refresh that rereads the same
                // date raises no PropertyChanged; most setters below follow the same pattern,
                // comparing strings by value.
                if (value != this.definitionsDate)
                {
                    this.definitionsDate = value;
                    this.OnPropertyChanged("DefinitionsDate");
                }
            }
        }

        public uint DefinitionsVersion
        {
            get
            {
                return this.definitionsVersion;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                if (value != this.definitionsVersion)
                {
                    this.definitionsVersion = value;
                    this.OnPropertyChanged("DefinitionsVersion");
                }
            }
        }

        public string BeetleDefinitionsVersion
        {
            get
            {
                return this.beetleDefinitionsVersion;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                if (value != this.beetleDefinitionsVersion)
                {
                    this.beetleDefinitionsVersion = value;
                    this.OnPropertyChanged("BeetleDefinitionsVersion");
                }
            }
        }

        public string EngineVersion
        {
            get
            {
                return this.engineVersion;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                if (value != this.engineVersion)
                {
                    this.engineVersion = value;
                    this.OnPropertyChanged("EngineVersion");
                }
            }
        }

        public string BeetleEngineVersion
        {
            get
            {
                return this.beetleEngineVersion;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                if (value != this.beetleEngineVersion)
                {
                    this.beetleEngineVersion = value;
                    this.OnPropertyChanged("BeetleEngineVersion");
                }
            }
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                // The equality check keeps a repeated injection of the same aggregator from
                // subscribing ThreatDefinitionMerge a second time.
                if (value != this.eventAggregator)
                {
                    this.eventAggregator = value;
                    // From here on, each published MergeEvent payload recomputes
                    // IsCheckingForThreatDefinitions.
                    this.eventAggregator.GetEvent<MergeEvent>().Subscribe(this.ThreatDefinitionMerge);
                }
            }
        }

        public bool IsCheckingForThreatDefinitions
        {
            get
            {
                return this.isCheckingForThreatDefinitions;
            }

            private set
            {
                if (value != this.isCheckingForThreatDefinitions)
                {
                    this.isCheckingForThreatDefinitions = value;
                    this.OnPropertyChanged("IsCheckingForThreatDefinitions");
                }
            }
        }

        public bool IsMissingThreatDefinitions
        {
            get
            {
                return this.isMissingThreatDefinitions;
            }

            private set
            {
                if (value != this.isMissingThreatDefinitions)
                {
                    this.isMissingThreatDefinitions = value;
                    this.OnPropertyChanged("IsMissingThreatDefinitions");
                }
            }
        }

        public bool IsSubscriptionValid
        {
            get
            {
                return this.isSubscriptionValid;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                if (value != this.isSubscriptionValid)
                {
                    this.isSubscriptionValid = value;
                    this.OnPropertyChanged("IsSubscriptionValid");
                }
            }
        }

        public string ProductKey
        {
            get
            {
                return this.productKey;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                if (value != this.productKey)
                {
                    this.productKey = value;
                    this.OnPropertyChanged("ProductKey");
                }
            }
        }

        public string RegisteredUser
        {
            get
            {
                return this.registeredUser;
            }

            [Obfuscation(Exclude = false)]
            private set
            {
                // Unlike the other setters, this one has no equality check and raises
                // PropertyChanged on every assignment, so each registration refresh notifies
                // bindings even when the name is unchanged.
                this.registeredUser = value;
                this.OnPropertyChanged("RegisteredUser");
            }
        }

        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                if (value != this.registrationModel)
                {
                    this.registrationModel = value;
                    // The handler keeps IsSubscriptionValid, ProductKey and RegisteredUser in step
                    // with later registration changes, while the direct call below fills them at
                    // injection time.
                    this.registrationModel.ConfigurationChanged += (o, e) => this.GetRegistrationData();
                    this.GetRegistrationData();
                }
            }
        }

        public string SoftwareVersion
        {
            get
            {
                return this.softwareVersion;
            }

            private set
            {
                if (value != this.softwareVersion)
                {
                    this.softwareVersion = value;
                    this.OnPropertyChanged("SoftwareVersion");
                }
            }
        }

        [Dependency]
        public IThreatDefinitionModel ThreatDefinitionModel
        {
            set
            {
                if (value != this.threatDefinitionModel)
                {
                    this.threatDefinitionModel = value;
                    // Later definition changes rerun the whole refresh, including the engine
                    // versions through GetServiceData, and the direct call below fills everything
                    // at injection time.
                    this.threatDefinitionModel.ConfigurationChanged += (o, e) => this.GetDefinitionsData();
                    this.GetDefinitionsData();
                }
            }
        }

        [Dependency]
        public IUpdateModel UpdatesModel
        {
            set
            {
                if (value != this.updatesModel)
                {
                    this.updatesModel = value;
                    // SoftwareVersion is copied only here, so it changes only when a different
                    // update model is injected, not when the model's own value changes.
                    this.SoftwareVersion = this.updatesModel.SoftwareVersion;
                }
            }
        }

        [Dependency]
        public IZenvivioModel ZenvivioModel
        {
            set
            {
                if (value != this.zenvivioModel)
                {
                    this.zenvivioModel = value;
                    // Fills the engine versions now, covering the case where ThreatDefinitionModel
                    // was injected first and its GetServiceData call found no ZenvivioModel.
                    GetServiceData();
                }
            }
        }
        #endregion

        #region -- Private methods --
        [Obfuscation(Exclude = false)]
        private void ThreatDefinitionMerge(Merge parameter)
        {
            // The flag is true for any status outside the six listed here. For example, a payload
            // with Status.Done or Status.Failed clears it, while any other status value sets it.
            this.IsCheckingForThreatDefinitions =
                Status.NoUpdateNeeded != parameter.Status &&
                Status.Done != parameter.Status &&
                Status.Cancelled != parameter.Status &&
                Status.Failed != parameter.Status &&
                Status.NotAllowed != parameter.Status &&
                Status.Undefined != parameter.Status;
        }

        [Obfuscation(Exclude = false)]
        private void GetDefinitionsData()
        {
            var temp = DateTime.MinValue;
            // If ReleaseDate does not parse, TryParse sets temp to DateTime.MinValue, so
            // DefinitionsDate then shows MinValue rather than keeping an earlier date.
            DateTime.TryParse(this.threatDefinitionModel.Version.ReleaseDate, out temp);
            this.DefinitionsDate = temp;
            this.DefinitionsVersion = this.threatDefinitionModel.Version.Version;
            this.BeetleDefinitionsVersion = this.threatDefinitionModel.BeetleVersion.StrVersion;
            // A definitions version of 0 is taken to mean no definitions are present. Version 0
            // sets IsMissingThreatDefinitions to true, and version 1 or higher clears it. This
            // reads the field that DefinitionsVersion has just assigned.
            this.IsMissingThreatDefinitions = 0 == this.definitionsVersion;
            // Refreshes the engine versions whenever definitions change, and does nothing until
            // ZenvivioModel has been injected.
            GetServiceData();
        }

        [Obfuscation(Exclude = false)]
        private void GetRegistrationData()
        {
            // Only a positive day count is valid: 30 days gives true, while 0 or a negative count
            // gives false.
            this.IsSubscriptionValid = 0 < this.registrationModel.DaysUntilExpiration;
            this.ProductKey = this.registrationModel.RegistrationCode;
            // Runs last, so the user name is refreshed together with the key and the subscription
            // state.
            GetRegisteredUser();
        }

        [Obfuscation(Exclude = false)]
        private void GetRegisteredUser()
        {
            // Names from the registration take precedence, and the operating system's registered
            // owner is used only when both are null or empty. If just one name is present, the
            // format below still runs, with the other name empty or null.
            if (string.IsNullOrEmpty(this.registrationModel.FirstName) && string.IsNullOrEmpty(this.registrationModel.LastName))
            {
                var managementObjectSearcher = new ManagementClass("Win32_OperatingSystem");
                // Reads RegisteredUser from the first instance returned and stops. If no instance
                // comes back, RegisteredUser keeps its previous value.
                foreach (ManagementObject o in managementObjectSearcher.GetInstances())
                {
                    this.RegisteredUser = o["RegisteredUser"].ToString();

                    break;
                }
            }
            else
            {
                // The resource format string decides the order and the separator of the first and
                // last name.
                this.RegisteredUser = string.Format(Resources.RegisteredUserDisplayFormat, this.registrationModel.FirstName, this.registrationModel.LastName);
            }
        }

        [Obfuscation(Exclude = false)]
        private void GetServiceData()
        {
            // Guards against definition changes arriving before ZenvivioModel has been injected;
            // the engine fields then keep their defaults.
            if (null != this.zenvivioModel)
            {
                this.EngineVersion = this.zenvivioModel.Version;
                this.BeetleEngineVersion = this.zenvivioModel.BeetleVersion;
            }
        }
        #endregion
    }
}
