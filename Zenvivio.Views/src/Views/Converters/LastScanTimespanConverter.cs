/*
 * Formats the time elapsed since the last scan as a localized phrase. When the value is null,
 * DependencyProperty.UnsetValue or TimeSpan.MinValue, it uses an "undefined" resource instead.
 * Only the largest nonzero unit among days, hours and minutes is kept, and the result is inserted
 * into LastScanTimespanFormat.
 */
using System;
using System.Globalization;
using System.Windows;
using Views.Properties;

namespace Views.Converters
{
    public sealed class LastScanTimespanConverter : System.Windows.Data.IValueConverter
	{
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = Resources.LastScanTimespanUndefined;
            // Order matters. The null and UnsetValue tests short-circuit before the unboxing cast,
            // which would throw on either value.
            if (value != null
                && DependencyProperty.UnsetValue != value
                && TimeSpan.MinValue != (TimeSpan)value)
            {
                var ts = (TimeSpan)value;
                var time = string.Empty;
                if (0 < ts.Days)
                {
                    // Lower units are dropped. For example, 2 days 5 hours gives TimeSpanDays with
                    // 2, and exactly 1 day (or 1 day 23 hours) gives TimeSpanDay.
                    time = (1 == ts.Days) ? Resources.TimeSpanDay : string.Format(Resources.TimeSpanDays, ts.Days);
                }
                else if (0 < ts.Hours)
                {
                    time = (1 == ts.Hours) ? Resources.TimeSpanHour : string.Format(Resources.TimeSpanHours, ts.Hours);
                }
                else
                {
                    // Anything with zero days and hours and at most 1 minute (for example 45
                    // seconds or 0) uses the singular minute text. A negative span also lands
                    // here, because all its components are zero or negative.
                    time = (ts.Minutes <= 1) ? Resources.TimeSpanMinute : string.Format(Resources.TimeSpanMinutes, ts.Minutes);
                }

                result = string.Format(Resources.LastScanTimespanFormat, time);

            }
            return result;
        }

        /// <summary>
        /// This converter is one-way, so binding it two-way would throw.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
