// Visible for false, collapsed for true (resource keys InverseBooleanToVisibilityConverter,
// invertedBooleanToVisibilityConverter, invertedBooleanVisibityConverter).
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// The inverse of <see cref="System.Windows.Controls.BooleanToVisibilityConverter" />: true collapses the element,
    /// false or a missing value shows it.
    /// </summary>
    public sealed class InvertedBooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility && Visibility.Visible != (Visibility)value;
        }
    }
}
