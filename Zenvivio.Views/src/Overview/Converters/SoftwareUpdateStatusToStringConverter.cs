namespace Views.Application.Overview.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Data;
    using SoftwareUpdate = DataModel.Controllers.SoftwareUpdate;
    using Properties;

    /// <summary>
    /// Value converter that converts an <see cref="SoftwareUpdate.Status"/>
    /// enumeration value to a localized string.
    /// </summary>
    public sealed class SoftwareUpdateStatusToStringConverter : IValueConverter
    {
        /// <summary>
        /// Maps status values to strings.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<SoftwareUpdate.Status, string> statusMap = new Dictionary<SoftwareUpdate.Status, string>()
        {
            { SoftwareUpdate.Status.Applying, Resources.SoftwareUpdatesApplyingUpdates },
            { SoftwareUpdate.Status.Cancelled, Resources.SoftwareUpdatesCancelled },
            { SoftwareUpdate.Status.Done, Resources.SoftwareUpdatesDone },
            { SoftwareUpdate.Status.Downloading, Resources.SoftwareUpdatesDownloading },
            { SoftwareUpdate.Status.NotAllowed, Resources.SoftwareUpdatesNotAllowed },
            { SoftwareUpdate.Status.Undefined, Resources.SoftwareUpdateNoUpdateFound }
        };

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The <see cref="SoftwareUpdate.Status"/> value to convert.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // There is no null check here. A null value throws on unboxing, and any status without
            // an entry in statusMap throws KeyNotFoundException.
            return statusMap[(SoftwareUpdate.Status)value];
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
            throw new NotImplementedException();
        }
    }
}
