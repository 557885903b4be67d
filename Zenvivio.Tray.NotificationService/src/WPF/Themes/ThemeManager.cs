// WPF.Themes.ThemeManager: applies the current theme's resource dictionary to a notification view before it is
// shown. No theme is shipped with the sources, so CurrentTheme starts unset and ApplyTheme then leaves the view
// with its own look.
namespace WPF.Themes
{
    using System;
    using System.Windows;

    public static class ThemeManager
    {
        /// <summary>
        /// The name of the theme the notifications use; a theme is the resource dictionary
        /// Themes/{name}/Theme.xaml inside this assembly.
        /// </summary>
        public static string CurrentTheme { get; set; }

        public static ResourceDictionary GetThemeResourceDictionary(string theme)
        {
            if (string.IsNullOrEmpty(theme))
            {
                return null;
            }

            string assemblyName = typeof(ThemeManager).Assembly.GetName().Name;
            string packUri = string.Format("/{0};component/Themes/{1}/Theme.xaml", assemblyName, theme);
            return Application.LoadComponent(new Uri(packUri, UriKind.Relative)) as ResourceDictionary;
        }

        public static void ApplyTheme(this FrameworkElement element, string theme)
        {
            ResourceDictionary dictionary = GetThemeResourceDictionary(theme);
            if (dictionary != null)
            {
                element.Resources.MergedDictionaries.Clear();
                element.Resources.MergedDictionaries.Add(dictionary);
            }
        }
    }
}
