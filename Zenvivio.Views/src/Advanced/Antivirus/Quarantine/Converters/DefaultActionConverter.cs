/*
 * Translates between RecommendedAction values and their localized labels for WPF bindings, using
 * two static lookup tables built once from the same four resource strings. Convert reads the label
 * for an action, and ConvertBack reads the action for a label, so the two tables must list the
 * same pairs.
 */
using DataModel.Controllers;
using DataModel.Controllers.Quarantine;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Views.Properties;

namespace Views.Application.Advanced.Antivirus.Quarantine.Converters
{
  public sealed class DefaultActionConverter : System.Windows.Data.IValueConverter
  {
    /// <summary>
    /// Forward table. Any RecommendedAction value not listed here makes Convert throw
    /// KeyNotFoundException.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static Dictionary<RecommendedAction, string> mapByAction = new Dictionary<RecommendedAction, string>
    {
      { RecommendedAction.Allow, Resources.QuarantineActionRestore },
			{ RecommendedAction.AllowAlways, Resources.QuarantineActionAllowAlways },
      { RecommendedAction.Delete, Resources.QuarantineActionDelete },
      { RecommendedAction.Quarantine, Resources.QuarantineActionQuarantine }
    };

    /// <summary>
    /// Reverse table, keyed by label text. If two of the resource strings were equal, the duplicate
    /// key would throw while the type initializes.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private static Dictionary<string, RecommendedAction> mapByStringValue = new Dictionary<string, RecommendedAction>
    {
      { Resources.QuarantineActionRestore, RecommendedAction.Allow },
      { Resources.QuarantineActionAllowAlways, RecommendedAction.AllowAlways },
      { Resources.QuarantineActionDelete, RecommendedAction.Delete },
      { Resources.QuarantineActionQuarantine, RecommendedAction.Quarantine }
    };

    #region IValueConverter Members

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Unboxing requires a non-null RecommendedAction. Null throws here, and so does any other
      // boxed type.
      return mapByAction[(RecommendedAction)value];
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // The match is exact and case-sensitive. Text that is not one of the four labels throws
      // KeyNotFoundException.
      return mapByStringValue[(string)value];
    }

    #endregion
  }
}
