namespace Views.Application.MyZENVIVIO.Converters
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Data;
    using Registration = DataModel.Controllers.Registration;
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
                        Registration.Status.Disabled,
                        Views.Properties.Resources.RegistrationProductKeyDisabled
                    },
                    {
                        Registration.Status.Uninitialized,
                        string.Empty
                    },
                    {
                        Registration.Status.EvaluationExpired,
                        Views.Properties.Resources.RegistrationEvaluationKeyExpired
                    },
                    {
                        Registration.Status.Expired,
                        Views.Properties.Resources.RegistrationProductKeyExpired
                    },
                    {
                        Registration.Status.Invalid,
                        Views.Properties.Resources.RegistrationInvalidProductKey
                    },
                    {
                        Registration.Status.ValidAutoRenew,
                        string.Empty
                    },
                    {
                        Registration.Status.RegEvalExpired,
                        Views.Properties.Resources.RegistrationTrialExpired
                    },
                    {
                        Registration.Status.Unreserved,
                        string.Empty
                    },
                    {
                        Registration.Status.Valid,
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
