/*
 * Edits one email address filter entry with its allowed flag, and reports a blank address as its
 * validation error for every bound column.
 */
using System;
using System.ComponentModel;

using ViewModels.Properties;

namespace ViewModels.Application.Advanced.Email.EmailFilters
{        
    public sealed class AddressViewModel : ViewModelBase, INotifyPropertyChanged, IDataErrorInfo
    {
        [System.Reflection.Obfuscation(Exclude=false)]
        private string address;

        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                if (String.Compare(value, address, true, System.Globalization.CultureInfo.InvariantCulture) != 0)
                {
                    address = value;

                    OnPropertyChanged("Address");
                }
            }
        }

        public string Error
        {
            get
            {
                // A null or empty address is an error; an address made only of whitespace passes.
                return string.IsNullOrEmpty(address) ? Resources.ValidationErrorBlankValue : null;
            }
        }

        private bool isAllowed;

        public bool IsAllowed
        {
            get
            {
                return isAllowed;
            }
            set
            {
                if (value != isAllowed)
                {
                    isAllowed = value;

                    OnPropertyChanged("IsAllowed");
                }
            }
        }

        public string this[string columnName]
        {
            // Every column gets the same message, because the address is the only value checked.
            get { return Error; }
        }
    }
}
