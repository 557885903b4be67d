/*
 * A one-way converter that turns an automatic-updates notification level enum into its localized
 * display text from the project's string resources. Convert maps each enum member to one resource
 * string through a switch. ConvertBack always throws, so any binding that uses this converter must
 * not write back to its source.
 */
using System;

using System.Windows;
using System.Windows.Data;

namespace Views.Application.Advanced.Updates.Converters
{
    public sealed class UpdatesNotificationLevelConverter : IValueConverter
    {
        #region public methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing is returned for null or DependencyProperty.UnsetValue, which
            // leaves the target's current value in place instead of blanking it.
            object retVal = Binding.DoNothing;
            if (value != null && DependencyProperty.UnsetValue != value)
            {
                // The boxed value must be of this enum type, or the cast throws.
                Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel source = (Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel)value;
                string target = string.Empty;

                switch (source)
                {
                    case Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel.aunlDisabled:
                        target = Properties.Resources.AutomaticUpdatesNotificationLevel_aunlDisabled;
                        break;
                    case Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel.aunlNotConfigured:
                        target = Properties.Resources.AutomaticUpdatesNotificationLevel_aunlNotConfigured;
                        break;
                    case Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel.aunlNotifyBeforeDownload:
                        target = Properties.Resources.AutomaticUpdatesNotificationLevel_aunlNotifyBeforeDownload;
                        break;
                    case Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel.aunlNotifyBeforeInstallation:
                        target = Properties.Resources.AutomaticUpdatesNotificationLevel_aunlNotifyBeforeInstallation;
                        break;
                    case Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel.aunlScheduledInstallation:
                        target = Properties.Resources.AutomaticUpdatesNotificationLevel_aunlScheduledInstallation;
                        break;
                    // Any value outside the five named members, such as an arbitrary number cast
                    // to the enum, falls back to the disabled text.
                    default:
                        target = Properties.Resources.AutomaticUpdatesNotificationLevel_aunlDisabled;
                        break;
                }
                retVal = target;
            }
            return retVal;
        }

        /// <summary>
        /// Throws on every call, so only one-way or one-time bindings can use this converter.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
