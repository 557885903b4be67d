/*
 * Turns the time until the next scheduled scan into a relative phrase chosen from resource
 * strings. When the value is null, DependencyProperty.UnsetValue or TimeSpan.MinValue, it falls
 * back to ScanNotScheduled. Only the largest nonzero unit among days, hours and minutes decides
 * the phrase.
 */
using System;
using System.Globalization;
using System.Windows;
using Views.Properties;

namespace Views.Converters
{
    public sealed class NextScanTimespanConverter : System.Windows.Data.IValueConverter
	{
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = Resources.ScanNotScheduled;
            // The null and UnsetValue checks must come before the unboxing cast; otherwise the
            // cast would throw on them.
            if (value != null
                && DependencyProperty.UnsetValue != value
                && TimeSpan.MinValue != (TimeSpan)value)
            {
                var ts = (TimeSpan)value;
                if (0 < ts.Days)
                {
                    // For example, 1 day 23 hours gives TimeSpanTomorrow, while 3 days 2 hours
                    // gives TimeSpanInDays with 3.
                    result = (1 == ts.Days) ? Resources.TimeSpanTomorrow : string.Format(Resources.TimeSpanInDays, ts.Days);
                }
                else if (0 < ts.Hours)
                {
                    result = (1 == ts.Hours) ? Resources.TimeSpanInOneHour : string.Format(Resources.TimeSpanInHours, ts.Hours);
                }
                else
                {
                    // Zero days and hours with at most 1 minute, including 0 seconds, gives
                    // TimeSpanInMinute. A negative span also lands here, because its components
                    // are zero or negative.
                    result = (ts.Minutes <= 1) ? Resources.TimeSpanInMinute : string.Format(Resources.TimeSpanInMinutes, ts.Minutes);
                }
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
