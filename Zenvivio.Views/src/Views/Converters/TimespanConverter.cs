/*
 * Renders a TimeSpan as a localized phrase, using the largest nonzero unit from days down to
 * seconds and a separate text for spans under a second. Convert splits on sign. Negative spans go
 * to ConvertNegative, which works on absolute component values with the In-prefixed resources.
 * Zero and positive spans go to ConvertPositive, which uses the plain duration resources. If every
 * component is zero, each method returns its own default text.
 */
using System;
using System.Globalization;
using Views.Properties;

namespace Views.Converters
{
    public sealed class TimespanConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Requires a boxed TimeSpan, so null or another type throws here. TimeSpan.MinValue is
            // not special-cased: it takes the negative path and yields the days text.
            var ts = (TimeSpan)value;
            // A span of exactly zero ticks is not negative, so it takes the positive path.
            if (0 > ts.Ticks)
            {
                return ConvertNegative(ts);
            }
            return ConvertPositive(ts);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object ConvertNegative(TimeSpan ts)
        {
            object result = Resources.TimeSpanNever;
            // The components of a negative span are all zero or negative, so their absolute values
            // give the magnitudes. For example, -01:30:00 has Hours -1 and Minutes -30, which
            // gives TimeSpanInOneHour.
            var absoluteDays = Math.Abs(ts.Days);
            var absoluteHours = Math.Abs(ts.Hours);
            var absoluteMinutes = Math.Abs(ts.Minutes);
            var absoluteSeconds = Math.Abs(ts.Seconds);
            var absoluteLessThanSecond = Math.Abs(ts.Milliseconds);
            if (0 < absoluteDays)
            {
                result = (1 == absoluteDays) ? Resources.TimeSpanTomorrow : string.Format(Resources.TimeSpanInDays, absoluteDays);
            }
            else if (0 < absoluteHours)
            {
                result = (1 == absoluteHours) ? Resources.TimeSpanInOneHour : string.Format(Resources.TimeSpanInHours, absoluteHours);
            }
            else if (0 < absoluteMinutes)
            {
                result = (1 == absoluteMinutes) ? Resources.TimeSpanInMinute : string.Format(Resources.TimeSpanInMinutes, absoluteMinutes);
            }
            else if (0 < absoluteSeconds)
            {
                result = (1 == absoluteSeconds) ? Resources.TimeSpanInSecond : string.Format(Resources.TimeSpanInSeconds, absoluteSeconds);
            }
            else if (0 < absoluteLessThanSecond)
            {
                result = Resources.TimeSpanInLessThanSecond;
            }
            return result;
        }

        public object ConvertPositive(TimeSpan ts)
        {
            // Kept when every component is zero. That covers a zero span or one under a
            // millisecond, such as 5000 ticks.
            object result = Resources.ScanNotScheduled;
            if (0 < ts.Days)
            {
                // Lower units are ignored, so 1 day 20 hours still gives the singular TimeSpanDay.
                result = (1 == ts.Days) ? Resources.TimeSpanDay : string.Format(Resources.TimeSpanDays, ts.Days);
            }
            else if (0 < ts.Hours)
            {
                result = (1 == ts.Hours) ? Resources.TimeSpanHour : string.Format(Resources.TimeSpanHours, ts.Hours);
            }
            else if (0 < ts.Minutes)
            {
                result = (1 == ts.Minutes) ? Resources.TimeSpanMinute : string.Format(Resources.TimeSpanMinutes, ts.Minutes);
            }
            else if (0 < ts.Seconds)
            {
                result = (1 == ts.Seconds) ? Resources.TimeSpanSecond : string.Format(Resources.TimeSpanSeconds, ts.Seconds);
            }
            else if (0 < ts.Milliseconds)
            {
                result = Resources.TimeSpanLessThanSecond;
            }
            return result;
        }
    }
}
