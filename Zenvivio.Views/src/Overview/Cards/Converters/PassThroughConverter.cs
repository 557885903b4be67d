// Hands the bound value on as it is (resource key absoluteConfigurationConverter).
using System;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// Gives the value unchanged, in both directions.
    /// </summary>
    public sealed class PassThroughConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
