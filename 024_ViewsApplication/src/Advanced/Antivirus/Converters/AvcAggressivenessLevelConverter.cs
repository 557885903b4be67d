using System;
using System.Globalization;
using System.Windows.Data;

using DataModel.Controllers.ActiveProtection;

namespace Views.Application.Advanced.Antivirus.Converters
{
    /// <summary>
    /// Checks the radio button whose parameter names the active protection aggressiveness level; checking one sets
    /// that level, unchecking leaves it to the button checked.
    /// </summary>
    public sealed class AvcAggressivenessLevelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is AvcAggressivenessLevel && value.ToString() == (string)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return true.Equals(value) ? Enum.Parse(typeof(AvcAggressivenessLevel), (string)parameter) : Binding.DoNothing;
        }
    }
}
