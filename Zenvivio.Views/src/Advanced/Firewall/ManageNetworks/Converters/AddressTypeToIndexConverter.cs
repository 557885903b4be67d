/*
 * Maps an AddressType to its underlying integer for a combo box's SelectedIndex and casts the
 * index back, so list order must match the enum values.
 */
using System;
using System.Windows.Data;
using DataModel.Controllers.Firewall;

namespace Views.Application.Advanced.Firewall.ManageNetworks.Converters
{
    /// <summary>
    /// Converter that converts an AddressType into an int for binding to SelectedIndex on the AddressTypeComboBox
    /// </summary>
    public sealed class AddressTypeToIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null or any other type passes through unchanged.
            if (value == null || typeof(AddressType) != value.GetType())
            {
                return value;
            }

            AddressType address = (AddressType)value;
            return (int)address;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Requires a boxed int; any other type throws.
            int AddressInt = (int)value;
            return (AddressType)AddressInt;
        }
    }
}
