/*
 * Collects a product key typed in five parts, checks it online as it is edited, and stores an
 * accepted key in the registration model. Each ListChanged event from the part list runs a length
 * check. Once every part has full length, an online check sets validity, expiration date and
 * return code. Save is enabled only for a full-length key that the check accepted. Save and
 * discard both clear the entry back to its initial state.
 */
namespace ViewModels.Application.MyZENVIVIO.AccountInfo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    using Commanding;

    using Unity;

    using Models.Interfaces.Controllers;

    using ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo;

    public sealed class ChangeProductKeyViewModel :
        ObservableViewModel<ChangeProductKeyViewModel>, 
        IChangeProductKeyViewModel
    {
        /// <summary>
        /// True when the last edit produced a full-length key and so ran the online check.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool isRegistrationCodeVerified;

        [Obfuscation(Exclude = false)]
        private IRegistrationModel registrationModel;

        [Obfuscation(Exclude = false)]
        private ISoftwareUpdateModel softwareUpdateModel;

        [Obfuscation(Exclude = false)]
        private RelayCommand discardChangesCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private DateTime? exipirationDate = null;

        /// <summary>
        /// Null means not yet judged; false comes from an incomplete key or a rejected check.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool? isRegistrationCodeValid = null;

        /// <summary>
        /// Five empty parts. Joined with the separator, five parts of five characters give a
        /// 29-character key such as AAAAA-BBBBB-CCCCC-DDDDD-EEEEE.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private BindingList<IKeyItem> registrationCodeItems = new BindingList<IKeyItem>
        {
            new KeyItem
            {
                KeyPart = string.Empty
            },

            new KeyItem
            {
                KeyPart = string.Empty
            },

            new KeyItem
            {
                KeyPart = string.Empty
            },

            new KeyItem
            {
                KeyPart = string.Empty
            },

            new KeyItem
            {
                KeyPart = string.Empty
            }
        };

        /// <summary>
        /// -1 until a check runs. -2 is set here when the service reports a different product code;
        /// any other value comes from the service reply.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private int returnCode = -1;

        [Obfuscation(Exclude = false)]
        private RelayCommand saveProductKeyCommand = new RelayCommand();

        private ChangeProductKeyViewModel()
        {
            this.SubscribeToEvents();
        }

        public RelayCommand DiscardChanges
        {
            get
            {
                return discardChangesCommand;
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

        public bool IsRegistrationCodeVerified
        {
            get
            {
                return isRegistrationCodeVerified;
            }
            private set
            {
                if (value != isRegistrationCodeVerified)
                {
                    isRegistrationCodeVerified = value;
                    OnPropertyChanged("IsRegistrationCodeVerified");
                }
            }
        }

        public IList<IKeyItem> RegistrationCode
        {
            get
            {
                return registrationCodeItems;
            }
        }

        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                // Only the reference is stored; unlike the account view model, no events are
                // subscribed.
                if (value != registrationModel)
                {
                    registrationModel = value;
                }
            }
        }

        public int ReturnCode
        {
            get
            {
                return returnCode;
            }
            private set
            {
                if (value != returnCode)
                {
                    returnCode = value;
                    OnPropertyChanged("ReturnCode");
                }
            }
        }

        public RelayCommand SaveProductKey
        {
            get
            {
                return saveProductKeyCommand;
            }
        }

        [Dependency]
        public ISoftwareUpdateModel SoftwareUpdateModel
        {
            set
            {
                if (value != softwareUpdateModel)
                {
                    softwareUpdateModel = value;
                }
            }
        }

        [Obfuscation(Exclude = false)]
        private bool CanExecuteSaveProductKeyCommand(object parameter)
        {
            // Save needs all parts at full length and a last check that returned true; null or
            // false disables it.
            if (CheckRegistrationCodeLength())
            {
                return (isRegistrationCodeValid == true);
            }

            return false;
        }

        [Obfuscation(Exclude = false)]
        private void RegistrationCodeChanged(object sender, ListChangedEventArgs e)
        {
            // The check's out arguments write straight into the backing fields, bypassing the
            // setters, so notifications are raised by hand below.
            bool wasValid = (isRegistrationCodeValid == true);

            // Until all five parts have full length the key counts as invalid (false, not null).
            isRegistrationCodeValid = CheckRegistrationCodeLength();

            if (isRegistrationCodeValid == true)
            {
                string actualProductCode;

                // A synchronous web call made on each change while the key is full length. If the
                // request fails, validity comes back null, the expiration null and the return code
                // 0.
                isRegistrationCodeValid = ValidationUtils.IsValidRegistrationCode(GetRegistrationCodeFromItems(), softwareUpdateModel.ProductCode, softwareUpdateModel.Vendor, softwareUpdateModel.Version, out exipirationDate, out returnCode, out actualProductCode);

                // A key issued for another product counts as invalid with code -2. If the request
                // failed, actualProductCode is null, which also differs from a non-null product
                // code and gives -2.
                if (string.Compare(softwareUpdateModel.ProductCode, actualProductCode) != 0)
                {
                    isRegistrationCodeValid = false;
                    returnCode = -2;
                }

                OnPropertyChanged("ExpirationDate");
                OnPropertyChanged("ReturnCode");

                IsRegistrationCodeVerified = true;
            }
            else
            {
                IsRegistrationCodeVerified = false;
            }

            // The validity notification is sent when the value changed or whenever a check ran, so
            // a repeated check result still reaches the view.
            if (wasValid != isRegistrationCodeValid || isRegistrationCodeVerified)
            {
                OnPropertyChanged("IsRegistrationCodeValid");
            }
        }

        [Obfuscation(Exclude = false)]
        private void SaveProductKeyExecuted(object parameter)
        {
            // The parts are joined untrimmed, so any surrounding spaces the length check tolerated
            // are saved too.
            registrationModel.RegistrationCode = GetRegistrationCodeFromItems();

            Initialize();
        }

        [Obfuscation(Exclude = false)]
        private bool CheckRegistrationCodeLength()
        {
            // Each part's trimmed length must equal five: " ABCDE " passes, "ABCD" fails, and a
            // null part fails.
            return registrationCodeItems != null
                   && registrationCodeItems.All(
                       item => item.KeyPart != null && ValidationUtils.RegistrationCodeItemLength == item.KeyPart.Trim().Length);
        }

        [Obfuscation(Exclude = false)]
        private string GetRegistrationCodeFromItems()
        {
            return string.Join(ValidationUtils.RegistrationCodeSeparator.ToString(), registrationCodeItems.Select(i => i.KeyPart).ToArray());
        }

        [Obfuscation(Exclude = false)]
        private void Initialize()
        {
            ExpirationDate = null;

            IsRegistrationCodeValid = null;
            IsRegistrationCodeVerified = false;

            foreach (var item in registrationCodeItems)
            {
                item.KeyPart = string.Empty;
            }
        }

        [Obfuscation(Exclude = false)]
        private void SubscribeToEvents()
        {
            // Discard is always enabled and only clears the entry, without touching the
            // registration model.
            discardChangesCommand.CanExecuteHandler += o => true;
            discardChangesCommand.ExecuteHandler += o => Initialize();

            registrationCodeItems.ListChanged += RegistrationCodeChanged;

            this.saveProductKeyCommand.CanExecuteHandler += CanExecuteSaveProductKeyCommand;
            this.saveProductKeyCommand.ExecuteHandler += SaveProductKeyExecuted;
        }
    }
}
