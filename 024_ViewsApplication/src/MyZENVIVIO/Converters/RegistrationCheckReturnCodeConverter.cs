namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Data;
    using DataModel.Controllers;
    using Views.Properties;

    #endregion

    /// <summary>
    ///     Converts a <see cref="Registration.Status" /> value into
    ///     an user friendly representation.
    /// </summary>
    public sealed class RegistrationCheckReturnCodeConverter
        : IValueConverter
    {
        /// <summary>
        /// Static lookup shared by all instances. Statuses that need no message map to an empty
        /// string.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static Dictionary<Registration.Status, string>
            map =
                new Dictionary<Registration.Status, string>
                {
                    {
                        Registration.Status.KeyDisabled,
                        Views.Properties.Resources.RegistrationProductKeyDisabled
                    },
                    {
                        Registration.Status.NotChecked,
                        string.Empty
                    },
                    {
                        Registration.Status.EvaluationKeyExpired,
                        Views.Properties.Resources.RegistrationEvaluationKeyExpired
                    },
                    {
                        Registration.Status.KeyExpired,
                        Views.Properties.Resources.RegistrationProductKeyExpired
                    },
                    {
                        Registration.Status.InvalidKey,
                        Views.Properties.Resources.RegistrationInvalidProductKey
                    },
                    {
                        Registration.Status.KeyRenewed,
                        string.Empty
                    },
                    {
                        Registration.Status.TrialExpired,
                        Views.Properties.Resources.RegistrationTrialExpired
                    },
                    {
                        Registration.Status.KeyNotActivated,
                        string.Empty
                    },
                    {
                        Registration.Status.Error,
                        Views.Properties.Resources.RegistrationErrorWithProductKey
                    },
                    {
                        Registration.Status.KeyInUse,
                        string.Empty
                    },
                    {
                        Registration.Status.Valid,
                        string.Empty
                    },
                    {
                        Registration.Status.KeyUpgraded,
                        string.Empty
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
            object result = Binding.DoNothing;
            // The value must be a boxed int or enum. Null or another type throws.
            var code = (int)value;

            // -2 is reported as the general product-key error. It is tested before the
            // non-negative lookup.
            if (-2 == code)
            {
                result = Views.Properties.Resources.RegistrationErrorWithProductKey;
            }
            else if (0 <= code)
            {
                // A non-negative code missing from the map throws KeyNotFoundException. Negative
                // codes other than -2 leave the target unchanged.
                result = map[(Registration.Status)code];
            }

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
        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
