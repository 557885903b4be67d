/*
 * Turns a scan State into its stage text through a fixed lookup table. The conversion is one-way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using DataModel.Controllers.ScanControl;
using Views.Properties;

namespace Views.Application.Overview.Cards.Converters
{
    public sealed class StateToTextConverter : IValueConverter
    {
        /// <summary>
        /// Built once per type from resources and holds exactly four states. The resource strings
        /// are read when the table is created, not on each conversion.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static readonly IDictionary<State, string> map =
            new Dictionary<State, string>
                {
                    {State.ScanProcess, Resources.StateProcesses},
                    {State.ScanFiles,     Resources.StateFiles},
                    {State.ScanRegistry,  Resources.StateRegistry},
                    {State.ScanCookies,   Resources.StateCookies},
                };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a null value returns DoNothing.
            object result = Binding.DoNothing;
            if (value != null)
            {
                var mode = (State) value;
                // Only the four mapped states convert. Any other State, such as Aborted, makes the
                // indexer throw KeyNotFoundException.
                return map[mode];
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
