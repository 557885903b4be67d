// The time since a moment, in words (resource keys dateTimeKitchenClockConverter and dateTimeNowClockKindable).
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Views.Converters;

namespace Views.Application.Overview.Cards.Converters
{
    /// <summary>
    /// Gives the time from a <see cref="DateTime" /> until now as the last-scan text does ("2 hours ago");
    /// values that are not a date are passed on unchanged.
    /// </summary>
    public sealed class ElapsedTimeConverter : IValueConverter
    {
        private static readonly LastScanTimespanConverter TimespanConverter = new LastScanTimespanConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
            {
                var moment = (DateTime)value;
                var elapsed = DateTime.MinValue == moment ? TimeSpan.MinValue : DateTime.Now - moment;
                return TimespanConverter.Convert(elapsed, targetType, parameter, culture);
            }

            return value ?? DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
