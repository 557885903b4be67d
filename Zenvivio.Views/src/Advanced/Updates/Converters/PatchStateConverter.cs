/*
 * Turns a patch-management state into display text for a one-way WPF binding by looking it up in a
 * fixed table of resource strings. Idle maps to an empty string, so nothing is shown while no
 * operation is running. Every other listed state maps to its own resource text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using DataModel.Controllers.PatchManagement;

namespace Views.Application.Advanced.Updates.Converters
{
	public sealed class PatchStateConverter : IValueConverter
	{
		/// <summary>
		/// The table is built once, when the class is first used, so its strings keep whatever
		/// resource culture applied then. A duplicate key would make that initialization throw and
		/// break every use of the converter.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static Dictionary<StateEnum, string> map = new Dictionary<StateEnum, string> {
			{ StateEnum.Idle, string.Empty },
			{ StateEnum.PostRemediationComplete, Properties.Resources.PatchManagementStatePostRemediationComplete },
			{ StateEnum.PostRemediationFailed, Properties.Resources.PatchManagementStatePostRemediationFailed },
			{ StateEnum.PostRemediationStarted, Properties.Resources.PatchManagementStatePostRemediationStarted },
			{ StateEnum.RemediationCancelled, Properties.Resources.PatchManagementStateRemediationCancelled },
			{ StateEnum.RemediationComplete, Properties.Resources.PatchManagementStateRemediationComplete },
			{ StateEnum.RemediationFailed, Properties.Resources.PatchManagementStateRemediationFailed },
			{ StateEnum.RemediationStarted, Properties.Resources.PatchManagementStateRemediationStarted },
			{ StateEnum.ScanCancelled, Properties.Resources.PatchManagementStateScanCancelled },
			{ StateEnum.ScanComplete, Properties.Resources.PatchManagementStateScanComplete },
			{ StateEnum.ScanFailed, Properties.Resources.PatchManagementStateScanFailed },
			{ StateEnum.ScanStarted, Properties.Resources.PatchManagementStateScanStarted },
			{ StateEnum.UpdateComplete, Properties.Resources.PatchManagementStateUpdateComplete },
			{ StateEnum.UpdateFailed, Properties.Resources.PatchManagementStateUpdateFailed },
			{ StateEnum.UpdateStarted, Properties.Resources.PatchManagementStateUpdateStarted },
		};

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null value or a state with no entry throws here instead of falling back to any
			// text; targetType, parameter and culture are ignored.
			return map[(StateEnum)value];
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
