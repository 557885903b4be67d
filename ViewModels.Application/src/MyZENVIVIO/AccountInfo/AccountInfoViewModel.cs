/*
 * Shows the account's registration and licence state and works out which account actions to offer.
 * When the container injects the registration model, the view model subscribes to its two events
 * and copies its expiration, trial, product key and status values into properties that raise
 * change notifications. It then works out the buy, renew, auto-renew and key-validity flags from
 * those values. The injected service model separately drives the upgrade flag. The validate
 * command asks the registration model to recheck the key, and the status-changed event that
 * follows ends the validating state.
 */
namespace ViewModels.Application.MyZENVIVIO.AccountInfo
{
    using System;
    using System.Threading;

    using Commanding;

    using DataModel.Controllers.Registration;

    using Unity;

    using Models.Interfaces;
    using Models.Interfaces.Controllers;

    using ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo;

    public sealed class AccountInfoViewModel : ObservableViewModel<AccountInfoViewModel>, IAccountInfoViewModel
    {
        /// <summary>
        /// Renewal is offered once this many days or fewer remain: with 30 days left CanRenew can
        /// be true, with 31 it is false.
        /// </summary>
        private const int minDaysToAllowRenew = 30;

        private DateTime? lastSKMSContactDate;

        private bool isValidating;

        private bool canBuy;

        private bool canRenew;

        private bool canAutoRenew;

        private bool canUpgrade;

        private uint daysUntilExpiration;

        private DateTime? exipirationDate;

        private IRegistrationModel registrationModel;

        private bool? isRegistrationCodeValid;

        private bool? isTrial;

        private string registrationCode;

        private Status registrationStatus;

        private IServiceModel serviceModel;

        private AccountInfoViewModel()
        {
            // The command lives in a static property, so each construction replaces the one
            // command every instance shares with one bound to this instance.
            ValidateProductKeyCommand = new RelayCommand(ValidateProductKey);
        }

        public static RelayCommand ValidateProductKeyCommand { get; set; }

        /// <summary>
        /// This property has no setter of its own, so the CanBuy and CanRenew setters raise its
        /// change notification for it.
        /// </summary>
        public bool CanShowExpiration
        {
            get
            {
                return (CanBuy || CanRenew) && !IsValidating;
            }
        }

        /// <summary>
        /// Like the other private setters here, this one raises notifications only when the value
        /// actually changes, so recomputing a flag from unchanged inputs stays silent.
        /// </summary>
        public bool CanBuy
        {
            get
            {
                return canBuy;
            }
            private set
            {
                if (value != canBuy)
                {
                    canBuy = value;
                    OnPropertyChanged("CanBuy");
                    OnPropertyChanged("CanShowExpiration");
                }
            }
        }

        public bool CanRenew
        {
            get
            {
                return canRenew;
            }
            private set
            {
                if (value != canRenew)
                {
                    canRenew = value;
                    OnPropertyChanged("CanRenew");
                    OnPropertyChanged("CanShowExpiration");
                }
            }
        }

        public bool CanAutoRenew
        {
            get
            {
                return canAutoRenew;
            }
            private set
            {
                if (value != canAutoRenew)
                {
                    canAutoRenew = value;
                    OnPropertyChanged("CanAutoRenew");
                }
            }
        }

        public bool CanUpgrade
        {
            get
            {
                return canUpgrade;
            }
            private set
            {
                if (value != canUpgrade)
                {
                    canUpgrade = value;
                    OnPropertyChanged("CanUpgrade");
                }
            }
        }

        public uint DaysUntilExpiration
        {
            get
            {
                return daysUntilExpiration;
            }
            private set
            {
                if (value != daysUntilExpiration)
                {
                    daysUntilExpiration = value;
                    OnPropertyChanged("DaysUntilExpiration");
                }
            }
        }

        public DateTime? LastSKMSContactDate
        {
            get
            {
                return lastSKMSContactDate;
            }
            private set
            {
                if (value != lastSKMSContactDate)
                {
                    lastSKMSContactDate = value;
                    OnPropertyChanged("LastSKMSContactDate");
                }
            }
        }


        public DateTime? ExpirationDate
        {
            get
            {
                return exipirationDate;
            }
            private set
            {
                if (value != exipirationDate)
                {
                    exipirationDate = value;
                    OnPropertyChanged("ExpirationDate");
                }
            }
        }

        public bool? IsRegistrationCodeValid
        {
            get
            {
                return isRegistrationCodeValid;
            }
            private set
            {
                if (value != isRegistrationCodeValid)
                {
                    isRegistrationCodeValid = value;
                    OnPropertyChanged("IsRegistrationCodeValid");
                }
            }
        }

        public bool? IsTrial
        {
            get
            {
                return isTrial;
            }
            private set
            {
                if (value != isTrial)
                {
                    isTrial = value;
                    OnPropertyChanged("IsTrial");
                }
            }
        }

        public string ProductKey
        {
            get
            {
                return registrationCode;
            }
            private set
            {
                if (value != registrationCode)
                {
                    registrationCode = value;
                    OnPropertyChanged("ProductKey");
                }
            }
        }

        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                // Assigning the same model again does nothing, so its event handlers are not added
                // twice.
                if (value != registrationModel)
                {
                    registrationModel = value;
                    registrationModel.ConfigurationChanged += (o, e) => GetData();
                    registrationModel.RegistrationStatusChanged += (o, e) => SetRegistrationCodeStatus();

                    // The contact date is read only here and when a validation finishes; GetData
                    // does not refresh it on configuration changes.
                    this.LastSKMSContactDate = registrationModel.LastSKMSContactDate;

                    // The model's events are subscribed before this first load, so the view model
                    // also follows changes raised from here on.
                    GetData();

                    this.SetTimer();
                }
            }
        }

        public Status RegistrationStatus
        {
            get
            {
                return registrationStatus;
            }
            private set
            {
                if (value != registrationStatus)
                {
                    registrationStatus = value;
                    OnPropertyChanged("RegistrationStatus");
                }
            }
        }

        [Dependency]
        public IServiceModel ServiceModel
        {
            set
            {
                // SetCanUpgrade reads the registrationStatus field, which only GetData sets; if
                // this model is injected before RegistrationModel, the first call sees the field's
                // default value.
                if (value != serviceModel)
                {
                    serviceModel = value;
                    serviceModel.ConfigurationChanged += (o, e) => SetCanUpgrade();

                    SetCanUpgrade();
                }
            }
        }

        private bool CanExecuteRenewCommand(object parameter)
        {
            return true;
        }

        /// <summary>
        /// System.Threading.Timer runs this on a thread-pool thread, so the property notifications
        /// it raises come from that thread.
        /// </summary>
        private void TimerCallback(Object state)
        {
            SetCanAutoRenew();
            SetCanRenew();
        }

        /// <summary>
        /// Unlike the other setters, this one raises its notification on every assignment, even
        /// when the value is unchanged.
        /// </summary>
        public bool IsValidating
        {
            get
            {
                return isValidating;
            }
            set
            {
                isValidating = value;
                OnPropertyChanged("IsValidating");
            }
        }

        /// <summary>
        /// Does nothing until a registration model has been injected. The flag is set before the
        /// check because completion is handled in SetRegistrationCodeStatus, once the model raises
        /// RegistrationStatusChanged.
        /// </summary>
        private void ValidateProductKey(object parameter)
        {
            if (registrationModel != null)
            {
                IsValidating = true;
                registrationModel.CheckRegistrationCodeStatus();
            }
        }

        /// <summary>
        /// Status and trial values must be stored before the Set* calls at the end, because those
        /// methods read the backing fields rather than the model.
        /// </summary>
        private void GetData()
        {
            DaysUntilExpiration = registrationModel.DaysUntilExpiration;
            ExpirationDate = registrationModel.ExpirationDate;

            // Null for a Disabled registration, true for Expired or Trialware, and false for any
            // other status.
            IsTrial = Status.Disabled != registrationModel.RegistrationStatus ? new bool?(Status.Expired == registrationModel.RegistrationStatus || Status.Trialware == registrationModel.RegistrationStatus) : null;
            
            ProductKey = registrationModel.RegistrationCode;
            // A Disabled registration with zero days left is shown as Invalid; one that is
            // Disabled with 5 days left stays Disabled. The test reads the field that was just
            // assigned from the model.
            RegistrationStatus = daysUntilExpiration == 0 && Status.Disabled == registrationModel.RegistrationStatus ? Status.Invalid : registrationModel.RegistrationStatus;

            SetCanAutoRenew();
            SetCanRenew();
            SetRegistrationCodeStatus();
            SetCanBuy();
        }

        private void SetCanBuy()
        {
            // Uses the possibly remapped status. Disabled with 0 days becomes Invalid, and IsTrial
            // is null for Disabled, so in that case buying is not offered.
            CanBuy = registrationStatus == Status.RegEval || registrationStatus == Status.Unreserved || registrationStatus == Status.Disabled || isTrial == true;
        }

        private void SetCanRenew()
        {
            // Reads the day count live from the model rather than the cached field, so the hourly
            // timer call sees the current value. For example, 20 days left, a status outside the
            // excluded list and no trial gives true.
            CanRenew = minDaysToAllowRenew >= registrationModel.DaysUntilExpiration
                       && registrationStatus != Status.RegEval
                       && registrationStatus != Status.Unreserved
                       && registrationStatus != Status.Disabled
                       && registrationStatus != Status.ValidAutoRenew
                       && isTrial != true;
        }

        private void SetCanAutoRenew()
        {
            // Once the status equals ValidAutoRenew, the other status tests are always true, so
            // the result comes down to ValidAutoRenew and not a trial.
            CanAutoRenew = registrationStatus == Status.ValidAutoRenew
                            && registrationStatus != Status.RegEval
                            && registrationStatus != Status.Unreserved
                            && registrationStatus != Status.Disabled
                            && isTrial != true;
        }

        private void SetCanUpgrade()
        {
            // Upgrade is ruled out for evaluation, unreserved and disabled registrations and for
            // the premium-pro SKU. A premium-only SKU also needs an OS major version of 6 or
            // above.
            CanUpgrade = (registrationStatus != Status.RegEval) && (registrationStatus != Status.Unreserved) && (registrationStatus != Status.Disabled) && !Product.Utils.IsPremiumProSku && (!Product.Utils.IsPremiumOnlySku || !(Environment.OSVersion.Version.Major < 6));
        }

        private void SetRegistrationCodeStatus()
        {
            // Tests the model's raw status, not the remapped RegistrationStatus, so a Disabled key
            // is reported invalid whatever its day count.
            IsRegistrationCodeValid = registrationModel.RegistrationStatus != Status.RegEvalExpired && registrationModel.RegistrationStatus != Status.RegEval && registrationModel.RegistrationStatus != Status.Uninitialized && registrationModel.RegistrationStatus != Status.Invalid && registrationModel.RegistrationStatus != Status.Unreserved && registrationModel.RegistrationStatus != Status.Disabled && registrationModel.RegistrationStatus != Status.Uninitialized;

            if (isValidating)
            {
                // Pauses the thread that raised the status event for 2.5 seconds before the
                // validating state ends and the new contact date is taken.
                Thread.Sleep(2500);

                IsValidating = false;

                LastSKMSContactDate = registrationModel.LastSKMSContactDate;
            }
        }

        private void SetTimer()
        {
            // Due time 3600 × 1000 = 3,600,000 ms, one hour. A period of 0 means the callback
            // fires once and does not repeat.
            new Timer(TimerCallback, null, 3600*1000, 0);
        }
    }
}
