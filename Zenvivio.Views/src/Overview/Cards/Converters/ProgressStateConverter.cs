/*
 * Maps the scan controller's State to a title string for display. States without a title leave the
 * bound target unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DataModel.Controllers.ScanControl;
using Views.Properties;

namespace Views.Application.Overview.Cards.Converters
{
    public sealed class ProgressStateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing tells WPF to keep the target's current value, so a null value or
            // an unmapped state does not clear the displayed title.
            object result = Binding.DoNothing;
            if (value != null)
            {
                // Any non-null value must be a State; other types throw on this unbox.
                var mode = (State) value;
                switch (mode)
                {
                    case State.ScanCookies:
                        result = Resources.ScanCookiesTitle;
                        break;
                    case State.ScanFiles:
                        result = Resources.ScanFilesTitle;
                        break;
                    case State.ScanProcess:
                        result = Resources.ScanProcessesTitle;
                        break;
                    case State.ScanRegistry:
                        result = Resources.ScanRegistryTitle;
                        break;
                    // An aborted scan is shown with the paused title.
                    case State.Aborted:
                        result = Resources.ScanPausedTitle;
                        break;
                    // Every other State falls through and keeps DoNothing as the result.
                    default:
                        break;
                }
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
