namespace Views.Application.Overview.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Data;
    using ThreatDefinition = DataModel.Controllers.ThreatDefinition;
    using Views.Properties;

    /// <summary>
    /// Value converter that converts an <see cref="ThreatDefinition.Status"/> 
    /// enumeration value to a localized string.
    /// </summary>
    public sealed class DefinitionsUpdateStatusToStringConverter : IValueConverter
    {
        /// <summary>
        /// Maps status values to strings.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<ThreatDefinition.Status, string> statusMap = new Dictionary<ThreatDefinition.Status, string>()
        {
            { ThreatDefinition.Status.Applying, Resources.ThreatDefinitionUpdatesApplyingUpdates },
            { ThreatDefinition.Status.Cancelled, Resources.ThreatDefinitionUpdatesCancelled },
            { ThreatDefinition.Status.Done, Resources.ThreatDefinitionUpdatesDone },
            { ThreatDefinition.Status.Downloading, Resources.ThreatDefinitionUpdatesDownloading },
            { ThreatDefinition.Status.Failed, Resources.ThreatDefinitionUpdatesFailed },
            { ThreatDefinition.Status.NotAllowed, Resources.ThreatDefinitionUpdatesNotAllowed },
            { ThreatDefinition.Status.NoUpdateNeeded, Resources.ThreatDefinitionUpdatesNoUpdateNeeded },
            { ThreatDefinition.Status.StartingAuto, Resources.ThreatDefinitionUpdatesStartingAuto },
            { ThreatDefinition.Status.StartingManual, Resources.ThreatDefinitionUpdatesStartingManual },
            { ThreatDefinition.Status.Undefined, string.Empty }
        };

        /// <summary>
        /// Converts a threat definition update status to a localized string.
        /// </summary>
        /// <param name="value">Input object (DataModel.Controllers.ThreatDefinition.Status)</param>
        /// <param name="targetType">Output object type (typeof(string))</param>
        /// <param name="parameter">Converter specific parameter</param>
        /// <param name="culture">CultureInformation</param>
        /// <returns>Output object available for binding</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value yields an empty string rather than a lookup. A non-null value must
            // unbox to ThreatDefinition.Status.
            if (value != null)
            {
                // The indexer throws KeyNotFoundException for any status that has no entry in
                // statusMap. Unknown maps to an empty string, so it shows no text.
                return statusMap[(ThreatDefinition.Status)value];
            }

            return string.Empty;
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
