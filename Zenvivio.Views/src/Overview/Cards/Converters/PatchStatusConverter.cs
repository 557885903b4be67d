/*
 * Describes a patch count as text for one-way display, with zero treated specially.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Views.Properties;

namespace Views.Application.Overview.Cards.Converters
{
    public sealed class PatchStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed uint; a boxed int fails this unbox.
            var count = (uint)value;
            if (count == 0) return Resources.SoftwareIsUpToDate;
            // For example, 1 yields the format filled with 1 and the singular word, while 3 gets
            // the plural word.
            if (1 == count) return string.Format(Resources.PatchNumberFormat, count, Resources.PatchUpdate);
            else return string.Format(Resources.PatchNumberFormat, count, Resources.PatchUpdates);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
