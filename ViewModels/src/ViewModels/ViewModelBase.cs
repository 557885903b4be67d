/*
 * Abstract base giving view models a PropertyChanged event and a helper that raises it for a named
 * property.
 */
using System.ComponentModel;
using System.Reflection;

namespace ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        [Obfuscation(Exclude = false)]
        protected void OnPropertyChanged(string propertyName)
        {
            // Copying to a local keeps an unsubscribe between the check and the call from causing
            // a null call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
       
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
