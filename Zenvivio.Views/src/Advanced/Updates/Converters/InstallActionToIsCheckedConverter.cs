/*
 * Maps a patch action to a checkbox state and back, where only Install counts as checked.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using PatchManagement = DataModel.Settings.PatchManagement;

namespace Views.Application.Advanced.Updates.Converters {
    public sealed class InstallActionToIsCheckedConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return PatchManagement.Action.Install == (PatchManagement.Action)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Unchecking stores Ignore, so a Hide value becomes Ignore once the box is checked and
            // unchecked. The result is boxed as a UInt32, not as the enum.
            return (UInt32)((Boolean)value ? PatchManagement.Action.Install : PatchManagement.Action.Ignore);
        }
    }
}
