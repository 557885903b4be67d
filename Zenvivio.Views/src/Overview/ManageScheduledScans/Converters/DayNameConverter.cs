using System;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Overview.ManageScheduledScans.Converters
{
    /// <summary>
    /// A converter exposing a names for corresponding day of the week.
    /// </summary>
    public sealed class DayNameConverter : IValueConverter
    {
        /// <summary>
        /// Converts the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Accepts a DayOfWeek or a plain int, both unboxed as int, so Sunday is 0 and Saturday
            // is 6.
            if (value is DayOfWeek || value is int)
            {
                int day = (int)value;
                // Names come from CurrentCulture, not the culture argument passed by the binding.
                string[] dayNames = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
                // Out-of-range numbers such as 7 or -1 fall through and are returned unchanged
                // rather than throwing.
                if (0 <= day && day < dayNames.Length)
                {
                    return dayNames[day];
                }
            }

            // Values of any other type pass through as they are.
            return value;
        }

        /// <summary>
        /// Converts the value back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
