/*
 * Maps a threat definition update status to the prompt text shown for it. Convert unboxes the
 * bound value to ThreatDefinition.Status and looks it up in a static table of ten resource
 * strings. A null value, or a status missing from the table, yields Binding.DoNothing, which
 * leaves the bound target as it is. Convert only reads the static table, so every instance shares
 * it without changing it. ConvertBack throws, so bindings that use this converter must not write
 * back to their source.
 */
namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Data;
    using ThreatDefinition = DataModel.Controllers.ThreatDefinition;
    using Views.Properties;

    #endregion

    /// <summary>
    ///     Converts a view model driven update process state into a friendly user prompt
    /// </summary>
    public sealed class UpdateProgressConverter : IValueConverter
    {
        /// <summary>
        /// Static, so every converter instance reads the same table, built once when the type is
        /// first used. Each value is read from the resource class at that moment and stored as a
        /// plain string, so the table keeps that text rather than looking it up on each conversion.
        /// The ten keys are Applying, Cancelled, Done, Downloading, Failed, NotAllowed,
        /// NoUpdateNeeded, StartingAuto, StartingManual and Undefined. A status added to the
        /// enumeration needs a matching entry here, or its value falls through to Binding.DoNothing
        /// in Convert.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<ThreatDefinition.Status, string> map =
            new Dictionary
            <ThreatDefinition.Status, string>
                                                                                                                             {
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status.Applying,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesApplyingUpdates
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status.Cancelled,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesCancelled
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status.Done,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesDone
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status.Downloading,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesDownloading
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status.Failed,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesFailed
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status.NotAllowed,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesNotAllowed
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status.NoUpdateNeeded,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesNoUpdateNeeded
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status
                                                                                                                                                     .StartingAuto,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesStartingAuto
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status
                                                                                                                                                     .StartingManual,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesStartingManual
                                                                                                                                 },
                                                                                                                                 {
                                                                                                                                     ThreatDefinition.Status
                                                                                                                                                     .Undefined,
                                                                                                                                     Views.Properties
                                                                                                                                          .Resources
                                                                                                                                          .ThreatDefinitionUpdatesUndefined
                                                                                                                                 }
                                                                                                                             };

        #region IValueConverter Members

        /// <summary>
        ///     Converts the source type to a target type.
        /// </summary>
        /// <param name="value">Source value.</param>
        /// <param name="targetType">Type of the target type.</param>
        /// <param name="parameter">Parameter used by the conversion.</param>
        /// <param name="culture">Culture used during the conversion.</param>
        /// <returns>A converted value.</returns>
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              CultureInfo culture)
        {
            // Binding.DoNothing is the default result. Any input that matches no entry therefore
            // tells the binding engine to skip this update and keep the target's current value,
            // such as the last prompt shown, instead of clearing it.
            object result = Binding.DoNothing;

            // A null value is never unboxed, since unboxing null to an enumeration throws; it
            // leaves the default result in place.
            if (null != value)
            {
                // Unboxing needs a boxed ThreatDefinition.Status. A value of another type, such as
                // a string holding a status name, throws InvalidCastException here rather than
                // being parsed. Example: a boxed Status.Downloading becomes state Downloading.
                var state = (ThreatDefinition.Status)value;

                // The key check stops an unlisted value, such as an integer outside the named
                // members cast to the enumeration, from raising KeyNotFoundException; such a value
                // falls through with Binding.DoNothing. Each of the ten listed statuses passes
                // this check.
                if (map.ContainsKey(state))
                {
                    // Example: state Downloading selects the ThreatDefinitionUpdatesDownloading
                    // text stored in the table, and that string becomes the target value.
                    result = map[state];
                }
            }

            // Returns either one of the table's strings or Binding.DoNothing; the only other
            // outcome is the unboxing above throwing before this line is reached.
            return result;
        }

        /// <summary>
        ///     Converts the target type back to the source.
        /// </summary>
        /// <param name="value">Target value.</param>
        /// <param name="targetType">Type of the source.</param>
        /// <param name="parameter">Parameter used by the conversion.</param>
        /// <param name="culture">Culture used during the conversion.</param>
        /// <returns>A converted value.</returns>
        public object ConvertBack
            (object value,
             Type
                 targetType,
             object
                 parameter,
             CultureInfo culture)
        {
            // There is no conversion from prompt text back to a status. A TwoWay or OneWayToSource
            // binding that pushes a target change through this converter throws here, so the
            // converter must be used in OneWay or OneTime bindings.
            throw new NotImplementedException();
        }

        #endregion
    }
}
