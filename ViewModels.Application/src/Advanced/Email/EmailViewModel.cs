using System;

using Unity;

using Commanding;

using ViewModels.Interfaces.Application.Advanced.Email;

using Models.Interfaces.Controllers;

namespace ViewModels.Application.Advanced.Email
{
    /// <summary>
    /// View model for the email scanning settings page; each setter pushes its value to the
    /// injected email AV model, so that model must be set before any property is assigned.
    /// </summary>
    public sealed class EmailViewModel : ObservableViewModel<EmailViewModel>, IEmailViewModel
    {
        #region Private Fields ...
        
        /// <summary>
        /// Mirrors the licence check in SetCanEnableEmailAV and gates IsSpamFilteringEnabled;
        /// starts false until a registration model is injected.
        /// </summary>
        private bool canEnableEmailAV = false;

        private IEmailAVModel emailAVModel = null;

        private uint inboundPort = 0;

        private bool isAntiPhishingEnabled = false;

        private bool isEnabled = false;

        private bool isOtherMailClientEnabled = false;

        private bool isOutlookEnabled = false;

        private bool isOutlookExpressEnabled = false;

        private bool isOutlookExpressOrWindowsMailEnabled = false;

        private bool isSpamFilteringEnabled = false;

        private bool isWindowsLiveMailEnabled = false;

        private uint outboundPort = 0;
        
        private IRegistrationModel registrationModel = null;

        private bool shouldQuarantineCopy = false;

        #endregion

        #region Behaviours ...

        /// <summary>
        /// Prevents a default instance of the <see cref="EmailViewModel"/> class from being created.
        /// </summary>
        private EmailViewModel() : base()
        {
            // Private constructor; the [Dependency] properties below are filled by Unity after
            // construction, so nothing here may touch emailAVModel or registrationModel.
            this.ResetToDefaultCommand = new RelayCommand();
            this.ResetToDefaultCommand.ExecuteHandler += this.ExecuteResetToDefaultCommand;
        }

        #region Commands...

        /// <summary>
        /// Resets to default command.
        /// </summary>
        /// <value>The reset to default command.</value>
        ///--------------------------------------------------------------------------
        public RelayCommand ResetToDefaultCommand { get; private set; }

        /// <summary>
        /// Executes the reset to default command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        ///--------------------------------------------------------------------------
        private void ExecuteResetToDefaultCommand(Object parameter)
        {
            // Each assignment goes through its setter, so only values that differ from the current
            // ones raise PropertyChanged and are written to the email AV model.
            this.IsEnabled = true;
            this.IsOutlookEnabled = false;
            this.IsOutlookExpressEnabled = false;
            // Setting the combined flag to false also clears IsOutlookExpressEnabled and
            // IsWindowsLiveMailEnabled through its setter.
            this.IsOutlookExpressOrWindowsMailEnabled = false;
            this.IsOtherMailClientEnabled = true;
            this.IsAntiPhishingEnabled = true;
            this.ShouldQuarantineCopy = true;
            // Under an invalid licence this assignment is dropped by the setter guard, so spam
            // filtering keeps its current value.
            this.IsSpamFilteringEnabled = true;
            // Default ports: 110 for inbound mail, 25 for outbound mail.
            this.InboundPort = 110;
            this.OutboundPort = 25;
        }
        #endregion

        #endregion

        #region Business Logic ...

        /// <summary>
        /// Gets a value indicating whether this instance can enable e mail AV.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can enable e mail AV; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool CanEnableEmailAV
        {
            get
            {
                return this.canEnableEmailAV;
            }

            private set
            {
                if (value != this.canEnableEmailAV)
                {
                    this.canEnableEmailAV = value;
                    this.OnPropertyChanged("CanEnableEmailAV");
                }
            }
        }

        /// <summary>
        /// Sets the email AV model.
        /// </summary>
        /// <value>The email AV model.</value>
        ///--------------------------------------------------------------------------------------
        [Dependency]
        public IEmailAVModel EmailAVModel
        {
            set
            {
                // The handler is only attached when the instance changes; replacing the model
                // leaves the old handler subscribed on the previous instance.
                if (value != this.emailAVModel)
                {
                    this.emailAVModel = value;
                    // Re-read every setting whenever the model reports an external configuration
                    // change, so the page never shows stale values.
                    this.emailAVModel.ConfigurationChanged += (o, e) => this.ReadConfiguration();

                    // Initial load, which fills the fields directly without echoing values back to
                    // the model.
                    this.ReadConfiguration();
                }
            }
        }

        /// <summary>
        /// Gets or sets the inbound port.
        /// </summary>
        /// <value>The inbound port.</value>
        ///--------------------------------------------------------------------------------------
        public uint InboundPort
        {
            get
            {
                return this.inboundPort;
            }

            set
            {
                if (value != this.inboundPort)
                {
                    this.inboundPort = value;
                    this.OnPropertyChanged("InboundPort");
                    this.emailAVModel.InboundPort = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is anti phishing enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is anti phishing enabled; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool IsAntiPhishingEnabled
        {
            get
            {
                return this.isAntiPhishingEnabled;
            }

            set
            {
                if (value != this.isAntiPhishingEnabled)
                {
                    this.isAntiPhishingEnabled = value;
                    this.OnPropertyChanged("IsAntiPhishingEnabled");
                    this.emailAVModel.IsAntiPhishingEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="EmailViewModel"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        /// -----------------------------------------------------------------------------
        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }

            set
            {
                if (value != this.isEnabled)
                {
                    this.isEnabled = value;
                    this.OnPropertyChanged("IsEnabled");
                    this.emailAVModel.IsEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is other mail client enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is other mail client enabled; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool IsOtherMailClientEnabled
        {
            get
            {
                return this.isOtherMailClientEnabled;
            }

            set
            {
                if (value != this.isOtherMailClientEnabled)
                {
                    this.isOtherMailClientEnabled = value;
                    this.OnPropertyChanged("IsOtherMailClientEnabled");
                    this.emailAVModel.IsOtherMailClientEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is outlook enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is outlook enabled; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool IsOutlookEnabled
        {
            get
            {
                return this.isOutlookEnabled;
            }

            set
            {
                if (value != this.isOutlookEnabled)
                {
                    this.isOutlookEnabled = value;
                    this.OnPropertyChanged("IsOutlookEnabled");
                    this.emailAVModel.IsOutlookEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is outlookexpress enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is outlookexpress enabled; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool IsOutlookExpressEnabled
        {
            get
            {
                return this.isOutlookExpressEnabled;
            }

            set
            {
                if (value != this.isOutlookExpressEnabled)
                {
                    this.isOutlookExpressEnabled = value;
                    this.OnPropertyChanged("IsOutlookExpressEnabled");
                    this.emailAVModel.IsOutlookExpressEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is outlook express or Windows mail enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is outlook express or windows mail enabled; otherwise, <c>false</c>.
        /// </value>
        /// -----------------------------------------------------------------------------
        public bool IsOutlookExpressOrWindowsMailEnabled
        {
            get
            {
                return this.isOutlookExpressOrWindowsMailEnabled;
            }

            set
            {
                if (value != this.isOutlookExpressOrWindowsMailEnabled)
                {
                    // This flag is a view-only aggregate with no field of its own on the model; it
                    // is derived again in ReadConfiguration.
                    this.isOutlookExpressOrWindowsMailEnabled = value;
                    this.OnPropertyChanged("IsOutlookExpressOrWindowsMailEnabled");

                    // Fans the combined choice out to both client flags, whose setters persist to
                    // the model.
                    this.IsOutlookExpressEnabled = value;
                    this.IsWindowsLiveMailEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is spam filtering enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is spam filtering enabled; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool IsSpamFilteringEnabled
        {
            get
            {
                return this.isSpamFilteringEnabled;
            }

            set
            {
                // Changes are ignored entirely, with no notification, while the licence forbids
                // spam filtering; a bound checkbox may then show a value the view model did not
                // accept.
                if (value != this.isSpamFilteringEnabled && this.canEnableEmailAV)
                {
                    this.isSpamFilteringEnabled = value;
                    this.OnPropertyChanged("IsSpamFilteringEnabled");
                    this.emailAVModel.IsSpamFilteringEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is windows live mail enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is windows live mail enabled; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool IsWindowsLiveMailEnabled
        {
            get
            {
                return this.isWindowsLiveMailEnabled;
            }

            set
            {
                if (value != this.isWindowsLiveMailEnabled)
                {
                    this.isWindowsLiveMailEnabled = value;
                    this.OnPropertyChanged("IsWindowsLiveMailEnabled");
                    this.emailAVModel.IsWindowsLiveMailEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the outbound port.
        /// </summary>
        /// <value>The outbound port.</value>
        ///--------------------------------------------------------------------------------------
        public uint OutboundPort
        {
            get
            {
                return this.outboundPort;
            }

            set
            {
                if (value != this.outboundPort)
                {
                    this.outboundPort = value;
                    this.OnPropertyChanged("OutboundPort");
                    this.emailAVModel.OutboundPort = value;
                }
            }
        }

        /// <summary>
        /// Sets the registration model.
        /// </summary>
        /// <value>The registration model.</value>
        ///--------------------------------------------------------------------------------------
        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                if (value != this.registrationModel)
                {
                    this.registrationModel = value;
                    // Licence status changes at runtime re-evaluate whether spam filtering may be
                    // changed.
                    this.registrationModel.RegistrationStatusChanged += (o, e) => this.SetCanEnableEmailAV();
                    this.SetCanEnableEmailAV();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance should quarantine copy.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance should quarantine copy; otherwise, <c>false</c>.
        /// </value>
        ///--------------------------------------------------------------------------------------
        public bool ShouldQuarantineCopy
        {
            get
            {
                return this.shouldQuarantineCopy;
            }

            set
            {
                if (value != this.shouldQuarantineCopy)
                {
                    this.shouldQuarantineCopy = value;
                    this.OnPropertyChanged("ShouldQuarantineCopy");
                    this.emailAVModel.ShouldQuarantineCopy = value;
                }
            }
        }
        #endregion

        #region Private Methods ...

        /// <summary>
        /// Reads the configuration.
        /// </summary>
        ///--------------------------------------------------------------------------
        private void ReadConfiguration()
        {
            // Writes fields rather than properties so the values are not written back to the model
            // that supplied them.
            this.inboundPort = this.emailAVModel.InboundPort;
            this.isAntiPhishingEnabled = this.emailAVModel.IsAntiPhishingEnabled;
            this.isEnabled = this.emailAVModel.IsEnabled;
            this.isOtherMailClientEnabled = this.emailAVModel.IsOtherMailClientEnabled;
            this.isOutlookEnabled = this.emailAVModel.IsOutlookEnabled;
            this.isOutlookExpressEnabled = this.emailAVModel.IsOutlookExpressEnabled;
            this.isSpamFilteringEnabled = this.emailAVModel.IsSpamFilteringEnabled;
            this.isWindowsLiveMailEnabled = this.emailAVModel.IsWindowsLiveMailEnabled;
            // Combined flag is true if either client is enabled, e.g. Outlook Express off and
            // Windows Live Mail on gives true.
            this.isOutlookExpressOrWindowsMailEnabled = this.isOutlookExpressEnabled || this.isWindowsLiveMailEnabled;
            this.outboundPort = this.emailAVModel.OutboundPort;
            this.shouldQuarantineCopy = this.emailAVModel.ShouldQuarantineCopy;
            // An empty property name tells WPF bindings that every property changed, covering all
            // the fields set above in one notification.
            this.OnPropertyChanged("");
        }

        /// <summary>
        /// Sets the can enable email AV.
        /// </summary>
        ///--------------------------------------------------------------------------
        private void SetCanEnableEmailAV()
        {
            // Allowed for any registration status not listed here; any status added later is
            // allowed unless it is added to this list.
            this.CanEnableEmailAV = (this.registrationModel.RegistrationStatus != DataModel.Controllers.Registration.Status.Unreserved)
                && (this.registrationModel.RegistrationStatus != DataModel.Controllers.Registration.Status.Expired)
                && (this.registrationModel.RegistrationStatus != DataModel.Controllers.Registration.Status.RegEvalExpired)
                && (this.registrationModel.RegistrationStatus != DataModel.Controllers.Registration.Status.Invalid)
                && (this.registrationModel.RegistrationStatus != DataModel.Controllers.Registration.Status.Disabled)
                && (this.registrationModel.RegistrationStatus != DataModel.Controllers.Registration.Status.Uninitialized)
                && (this.registrationModel.RegistrationStatus != DataModel.Controllers.Registration.Status.EvaluationExpired);
        }
        #endregion
    }
}
