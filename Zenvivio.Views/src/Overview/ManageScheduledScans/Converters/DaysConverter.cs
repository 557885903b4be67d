using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

using ViewModels.Application.Overview.ManageScheduledScans;

namespace Views.Application.Overview.ManageScheduledScans.Converters
{
    /// <summary>
    /// A converter exposing a collection of weekdays identified as enabled.
    /// </summary>
    public sealed class DaysConverter : IValueConverter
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
            // Stays null for a null or empty list, so nothing is shown for those.
            object result = null;

            // A direct cast: any value other than a BindingList<ScheduledDayViewModel> or null
            // throws.
            var scheduledDays = (BindingList<ScheduledDayViewModel>)value;
            if (null != scheduledDays && 0 < scheduledDays.Count)
            {
                // A lazy query; each Count() and First() below enumerates the list again.
                var enabledWeekdays = scheduledDays.Where(d => d.IsEnabled);
                if (1 == enabledWeekdays.Count())
                {
                    // A single enabled day shows its full name from the binding culture, e.g.
                    // "Monday".
                    result = culture.DateTimeFormat.DayNames[(int)enabledWeekdays.First().Day];
                }
                else if (0 == enabledWeekdays.Count())
                {
                    // No enabled days shows the localized NotScheduled text.
                    result = Properties.Resources.NotScheduled;
                }
                else
                {
                    // Two or more enabled days show their shortest names joined by commas.
                    result = GetDays(enabledWeekdays, culture);
                }
            }

            return result;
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

        /// <summary>
        /// Gets the days.
        /// </summary>
        /// <param name="scheduledDays">The scheduled days.</param>
        /// <param name="culture">The culture.</param>
        [System.Reflection.Obfuscation(Exclude = false)]
        private object GetDays(System.Collections.Generic.IEnumerable<ScheduledDayViewModel> scheduledDays, CultureInfo culture)
        {
            // Keeps the list order, not weekday order, e.g. "Mo,We,Fr" in an English culture for
            // Monday, Wednesday and Friday stored in that order.
            var scheduledDayNames = scheduledDays.Select(s => culture.DateTimeFormat.GetShortestDayName(s.Day));
            // The commas carry no spaces.
            return string.Join(",", scheduledDayNames.ToArray());
        }
    }
}
