// The colour theme the user picked on the My ZENVIVIO page, kept in the user preferences.
using System.Collections.Generic;
using System.Linq;
using Infrastructure;
using ZENVIVIO.ViewModels.Infrastructure;

namespace ViewModels.Application.MyZENVIVIO.Theme
{
    public sealed class ThemeViewModel : ObservableViewModel<ThemeViewModel>
    {
        private static readonly string[] themes = { "Light", "Dark", "Green", "Purple", "Orange", "Red" };

        private ThemeViewModel()
        {
        }

        /// <summary>
        /// The themes the theme list offers.
        /// </summary>
        public IList<string> Themes
        {
            get { return themes; }
        }

        /// <summary>
        /// Saved to the user preferences on every change; a name the list does not offer is ignored.
        /// </summary>
        public string CurrentTheme
        {
            get { return Singleton<UserPreferencesCache>.Instance.Preferences.CurrentTheme; }
            set
            {
                var preferences = Singleton<UserPreferencesCache>.Instance.Preferences;
                if (value != preferences.CurrentTheme && themes.Contains(value))
                {
                    preferences.CurrentTheme = value;
                    Singleton<UserPreferencesCache>.Instance.Save();
                    OnPropertyChanged("CurrentTheme");
                }
            }
        }
    }
}
