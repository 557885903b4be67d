/*
 * Converts an update-progress value, covering both software updates and threat-definition updates,
 * into its localized status text. Null values and values with no table entry leave the bound
 * target unchanged instead of failing. The converter only works one way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using DataModel.Application;

namespace Views.Application.Advanced.Updates.Converters
{
	public sealed class UpdateProgressConverter : IValueConverter
	{
		/// <summary>
		/// Each progress value appears once with its resource text. The strings are read when the
		/// class is first used, so the binding's culture argument has no effect on them.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static Dictionary<UpdateProgress, string> map = new Dictionary<UpdateProgress, string> {
			{ UpdateProgress.SoftwareUpdateApplying, Properties.Resources.SoftwareUpdatesApplyingUpdates },
			{ UpdateProgress.SoftwareUpdateCancelled, Properties.Resources.SoftwareUpdatesCancelled },
			{ UpdateProgress.SoftwareUpdateDone, Properties.Resources.SoftwareUpdatesDone },
			{ UpdateProgress.SoftwareUpdateDownloading, Properties.Resources.SoftwareUpdatesDownloading },
			{ UpdateProgress.SoftwareUpdateNotAllowed, Properties.Resources.SoftwareUpdatesNotAllowed },
			{ UpdateProgress.SoftwareUpdateUndefined, Properties.Resources.SoftwareUpdatesUndefined },
			{ UpdateProgress.ThreatDefinitionUpdateApplying, Properties.Resources.ThreatDefinitionUpdatesApplyingUpdates },
			{ UpdateProgress.ThreatDefinitionUpdateCancelled, Properties.Resources.ThreatDefinitionUpdatesCancelled },
			{ UpdateProgress.ThreatDefinitionUpdateDone, Properties.Resources.ThreatDefinitionUpdatesDone },
			{ UpdateProgress.ThreatDefinitionUpdateDownloading, Properties.Resources.ThreatDefinitionUpdatesDownloading },
			{ UpdateProgress.ThreatDefinitionUpdateFailed, Properties.Resources.ThreatDefinitionUpdatesFailed },
			{ UpdateProgress.ThreatDefinitionUpdateNotAllowed, Properties.Resources.ThreatDefinitionUpdatesNotAllowed },
			{ UpdateProgress.ThreatDefinitionUpdateNoUpdateNeeded, Properties.Resources.ThreatDefinitionUpdatesNoUpdateNeeded },
			{ UpdateProgress.ThreatDefinitionUpdateStartingAuto, Properties.Resources.ThreatDefinitionUpdatesStartingAuto },
			{ UpdateProgress.ThreatDefinitionUpdateStartingManual, Properties.Resources.ThreatDefinitionUpdatesStartingManual },
			{ UpdateProgress.ThreatDefinitionUpdateUndefined, Properties.Resources.ThreatDefinitionUpdatesUndefined },
		};

		#region IValueConverter

		/// <inheritdoc/>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			object result = Binding.DoNothing; // Preserve original value on no conversion.
			if (value != null)
			{
				// A non-null value that cannot unbox to UpdateProgress throws on this cast; only
				// null is screened out before it.
				var progress = (UpdateProgress)value;
				// Checking first means any progress value without an entry yields
				// Binding.DoNothing rather than a KeyNotFoundException from the indexer.
				if (map.ContainsKey(progress))
				{
					result = map[progress];
				}
			}
			return result;
		}

		/// <inheritdoc/>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Throwing here means bindings that use this converter must not write back to the
			// source.
			throw new NotSupportedException();
		}

		#endregion
	}
}
