namespace Views.Application.Overview.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using ScanControl = DataModel.Controllers.ScanControl;
    using Views.Properties;

    /// <summary>
    /// Value converter that converts an enumeration value representing
    /// a resource to a localized string value.
    /// </summary>
    public sealed class ProgressStateConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value leaves the target unchanged.
            object converted = Binding.DoNothing;

            if (null != value)
            {
                // A non-null value must unbox to ScanControl.State, or the cast throws.
                var state = (ScanControl.State)value;
                switch (state)
                {
                    case ScanControl.State.ScanCookies:
                        converted = Resources.ScanCookies;
                        break;

                    case ScanControl.State.ScanFiles:
                        converted = Resources.ScanFiles;
                        break;

                    case ScanControl.State.ScanProcess:
                        converted = Resources.ScanProcesses;
                        break;

                    case ScanControl.State.ScanRegistry:
                        converted = Resources.ScanRegistry;
                        break;

                    // Any state other than the four listed falls back to the generic unknown-state
                    // text instead of throwing.
                    default:
                        converted = Resources.ScanStateUnknown;
                        break;
                }
            }

            return converted;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported; converting back always throws.
            throw new System.NotImplementedException();
        }
    }
}
