/*
 * Pairs one option value of a struct type T with an enabled flag. Each setter raises a
 * property-change notification only when the new value differs from the stored one.
 */
using System;
using System.Reflection;
using ZENVIVIO.ViewModels.Infrastructure;

namespace ViewModels.Application.Overview.ManageScheduledScans
{
    public class OptionViewModelBase<T> : ViewModelBase where T : struct, IConvertible
    {
        [Obfuscation(Exclude = false)]
        T option;

        [Obfuscation(Exclude = false)]
        bool isEnabled;


        public T Option
        {
            get
            {
                return option;
            }
            set
            {
                // Compares through T's Equals with the stored value, which starts as default(T),
                // so assigning default(T) to a new instance raises no notification.
                if (!value.Equals(option))
                {
                    option = value;
                    OnPropertyChanged("Option");
                }
            }
        }
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                if (value != isEnabled)
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }
    }
}
