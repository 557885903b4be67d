/*
 * Holds one part of a product key and notifies bindings when the text changes.
 */
namespace ViewModels.Application.MyZENVIVIO.AccountInfo
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;

    using ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo;

    public sealed class KeyItem :
        ViewModelBase,
        IKeyItem,
        INotifyPropertyChanged
    {
        [Obfuscation(Exclude = false)]
        private string keyPart;
       
        public KeyItem()
        {
        }

        #region IKeyItem Members

        public string KeyPart
        {
            get { return keyPart; }
            set
            {
                // The comparison ignores case, so changing "abcde" to "ABCDE" keeps the stored
                // text and raises no notification.
                if (String.Compare(value, keyPart, true, CultureInfo.InvariantCulture) != 0)
                {
                    keyPart = value;
                    OnPropertyChanged("KeyPart");
                }
            }
        }

        #endregion
    }
}
