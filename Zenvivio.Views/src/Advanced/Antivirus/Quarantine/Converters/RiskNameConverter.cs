/*
 * Provides a one-way WPF converter that removes every period from a bound value's text, shared
 * through an instance created on first access.
 */
namespace Views.Application.Advanced.Antivirus.Quarantine.Converters {
    using System;
    using System.Globalization;
    using System.Windows.Data;

    public sealed class RiskNameConverter : IValueConverter {
        private static RiskNameConverter instance;

        public static RiskNameConverter Instance {
            get {
                if (instance == null) {
                    instance = new RiskNameConverter();
                }
                return instance;
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A null value throws NullReferenceException, and for example "a.b.c" becomes "abc".
            return value.ToString().Replace(".", "");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
