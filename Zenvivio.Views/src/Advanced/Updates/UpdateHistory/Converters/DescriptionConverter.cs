/*
 * Converts a system-event description value into the localized sentence shown in the update
 * history. A static table pairs each enum value with its resource string. Convert looks a value up
 * only when its runtime type is exactly the description enum; otherwise it returns the input as
 * given, so strings or null pass straight through. The converter is one-way: ConvertBack always
 * throws, so it suits only bindings that never push values back to the source.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using DataModel.Controllers.Service;

namespace Views.Application.Advanced.Updates.UpdateHistory.Converters
{
	/// <summary>
	/// Holds no per-instance state, so one instance can be shared by any number of bindings; all of
	/// its behaviour comes from the static table and Convert.
	/// </summary>
	public sealed class DescriptionConverter : IValueConverter
	{
		/// <summary>
		/// Entries pair each description with a resource by hand, and the resource names do not
		/// follow one pattern from the enum names (ActiveProtectionEnabledFailedNoDefinitions uses
		/// the ActiveProtectionNoDefinitions text, QuarantinedPurge uses the QuarantinePurge text),
		/// so the table cannot be replaced by building names and any description value needs its
		/// own line here. The initializer calls Add for each entry, so a duplicate key throws while
		/// the type initializes and every later use of the class fails with
		/// TypeInitializationException. The strings are read once at that point.
		/// </summary>
		[Obfuscation(Exclude = false)]
		static readonly Dictionary<SystemEventDescription, string> map = new Dictionary<SystemEventDescription, string>
			{
				{ SystemEventDescription.ActiveProtectionBlockedFile, Properties.Resources.SystemEventDescriptionActiveProtectionBlockedFile },
				{ SystemEventDescription.ActiveProtectionConfigurationChanged, Properties.Resources.SystemEventDescriptionActiveProtectionConfigurationChanged },
				{ SystemEventDescription.ActiveProtectionDisabled, Properties.Resources.SystemEventDescriptionActiveProtectionDisabled },
				{ SystemEventDescription.ActiveProtectionDisableFailed, Properties.Resources.SystemEventDescriptionActiveProtectionDisableFailed },
				{ SystemEventDescription.ActiveProtectionEnabled, Properties.Resources.SystemEventDescriptionActiveProtectionEnabled },
				{ SystemEventDescription.ActiveProtectionEnableFailed, Properties.Resources.SystemEventDescriptionActiveProtectionEnableFailed },
				{ SystemEventDescription.ActiveProtectionEnabledFailedNoDefinitions, Properties.Resources.SystemEventDescriptionActiveProtectionNoDefinitions },
				{ SystemEventDescription.ActiveProtectionRebootRequired, Properties.Resources.SystemEventDescriptionActiveProtectionRebootRequired },
				{ SystemEventDescription.DefinitionsApplied, Properties.Resources.SystemEventDescriptionDefinitionsApplied }, 
				{ SystemEventDescription.DefinitionsAutoInternetOff, Properties.Resources.SystemEventDescriptionDefinitionsAutoInternetOff },
				{ SystemEventDescription.DefinitionsCancelled, Properties.Resources.SystemEventDescriptionDefinitionsCancelled },
				{ SystemEventDescription.DefinitionsCheckFull, Properties.Resources.SystemEventDescriptionDefinitionsCheckFull },
				{ SystemEventDescription.DefinitionsCheckManual, Properties.Resources.SystemEventDescriptionDefinitionsCheckManual },
				{ SystemEventDescription.DefinitionsCheckScheduled, Properties.Resources.SystemEventDescriptionDefinitionsCheckScheduled },
				{ SystemEventDescription.DefinitionsControllerDisabled, Properties.Resources.SystemEventDescriptionDefinitionsControllerDisabled },
				{ SystemEventDescription.DefinitionsDownloaded, Properties.Resources.SystemEventDescriptionDefinitionsDownloaded },
				{ SystemEventDescription.DefinitionsDownloadFailed, Properties.Resources.SystemEventDescriptionDefinitionsDownloadFailed },
				{ SystemEventDescription.DefinitionsDownloadFailedBeforeRequest, Properties.Resources.SystemEventDescriptionDefinitionsDownloadFailedBeforeRequest },
				{ SystemEventDescription.DefinitionsNoRegistration, Properties.Resources.SystemEventDescriptionDefinitionsNoRegistration },
				{ SystemEventDescription.DefinitionsStartControllerFailed, Properties.Resources.SystemEventDescriptionDefinitionsStartControllerFailed },
				{ SystemEventDescription.EmailAVDisabled, Properties.Resources.SystemEventDescriptionEmailAVDisabled },
				{ SystemEventDescription.EmailAVEnabled, Properties.Resources.SystemEventDescriptionEmailAVEnabled },
				{ SystemEventDescription.EmailAVEnabledNoDrivers, Properties.Resources.SystemEventDescriptionEmailAVEnabledNoDrivers },
				{ SystemEventDescription.EmailAVRebootRequired, Properties.Resources.SystemEventDescriptionEmailAVRebootRequired },
				{ SystemEventDescription.EmailAVScanFailed, Properties.Resources.SystemEventDescriptionEmailAVScanFailed },
				{ SystemEventDescription.EmailAVScanFailedNoDefinitions, Properties.Resources.SystemEventDescriptionEmailAVScanFailedNoThreatDefinitions },
				{ SystemEventDescription.FirewallDisabled, Properties.Resources.SystemEventDescriptionFirewallDisabled },
				{ SystemEventDescription.FirewallEnabled, Properties.Resources.SystemEventDescriptionFirewallEnabled },
				{ SystemEventDescription.FirewallResumeAllTraffic, Properties.Resources.SystemEventDescriptionFirewallResumeAllTraffic },
				{ SystemEventDescription.FirewallStopAllTraffic, Properties.Resources.SystemEventDescriptionFirewallStopAllTraffic },
				{ SystemEventDescription.HipsDisabled, Properties.Resources.SystemEventDescriptionHipsDisabled },
				{ SystemEventDescription.HipsEnabled, Properties.Resources.SystemEventDescriptionHipsEnabled },
				{ SystemEventDescription.IdsDisabled, Properties.Resources.SystemEventDescriptionIdsDisabled },
				{ SystemEventDescription.IdsEnabled, Properties.Resources.SystemEventDescriptionIdsEnabled },
				{ SystemEventDescription.PatchManagementRemediateCompleted, Properties.Resources.SystemEventDescriptionPatchManagementRemidiateCompleted },
				{ SystemEventDescription.PatchManagementScanCompleted, Properties.Resources.SystemEventDescriptionPatchManagementScanCompleted },
				{ SystemEventDescription.PatchManagementUpdateCompleted, Properties.Resources.SystemEventDescriptionPatchManagementUpdateCompleted },
				{ SystemEventDescription.QuarantinedDeleteFromQuarantine, Properties.Resources.SystemEventDescriptionQuarantineDeleteFromQuarantine },
				{ SystemEventDescription.QuarantinedDeleteFromQuarantineFailed, Properties.Resources.SystemEventDescriptionQuarantineDeleteFromQuarantineFailed },
				{ SystemEventDescription.QuarantinedPurge, Properties.Resources.SystemEventDescriptionQuarantinePurge },
				{ SystemEventDescription.QuarantinedPurgeFailed, Properties.Resources.SystemEventDescriptionQuarantinePurgeFailed },
				{ SystemEventDescription.QuarantinedQuarantined, Properties.Resources.SystemEventDescriptionQuarantineQuarantined },
				{ SystemEventDescription.QuarantineQurantineFailed, Properties.Resources.SystemEventDescriptionQuarantineFailed },
				{ SystemEventDescription.QuarantineStartControllerFailed, Properties.Resources.SystemEventDescriptionQuarantineStartControllerFailed },
				{ SystemEventDescription.QuarantineUnquarantine, Properties.Resources.SystemEventDescriptionUnquarantine },
				{ SystemEventDescription.QuarantineUnquarantineFailed, Properties.Resources.SystemEventDescriptionUnquarantineFailed },
				{ SystemEventDescription.RegistartionStateChanged, Properties.Resources.SystemEventDescriptionRegistrationStateChanged },
				{ SystemEventDescription.RegistrationStartControllerFailed, Properties.Resources.SystemEventDescriptionRegistrationStartControllerFailed },
				{ SystemEventDescription.ScanCancelled, Properties.Resources.SystemEventDescriptionScanCancelled },
				{ SystemEventDescription.ScanCompletedFailed, Properties.Resources.SystemEventDescriptionScanCompletedFailed },
				{ SystemEventDescription.ScanCompletedManualCustom, Properties.Resources.SystemEventDescriptionScanCompletedManualCustom },
				{ SystemEventDescription.ScanCompletedRightClickCustom, Properties.Resources.SystemEventDescriptionScanCompletedRightClickCustom },
				{ SystemEventDescription.ScanCompletedManualDeep, Properties.Resources.SystemEventDescriptionScanCompletedManualDeep },
				{ SystemEventDescription.ScanCompletedManualQuick, Properties.Resources.SystemEventDescriptionScanCompletedManualQuick },
				{ SystemEventDescription.ScanCompletedScheduledCustom, Properties.Resources.SystemEventDescriptionScanCompletedScheduledCustom },
				{ SystemEventDescription.ScanCompletedScheduledDeep, Properties.Resources.SystemEventDescriptionScanCompletedScheduledDeep },
				{ SystemEventDescription.ScanCompletedScheduledQuick, Properties.Resources.SystemEventDescriptionScanCompletedScheduledQuick },
				{ SystemEventDescription.ScanFailedNoDefinitions, Properties.Resources.SystemEventDescriptionScanFailedNoDefinitions },
				{ SystemEventDescription.ScanMissedScanPoweredOff, Properties.Resources.SystemEventDescriptionScanMissedPowerOff },
				{ SystemEventDescription.ScanMissedScanSleep, Properties.Resources.SystemEventDescriptionScanMissedSleep },
				{ SystemEventDescription.ScanRebootRequired, Properties.Resources.SystemEventDescriptionScanRebootRequired },
				{ SystemEventDescription.ScanStartControllerFailed, Properties.Resources.SystemEventDescriptionScanStartControllerFailed },
				{ SystemEventDescription.ServicePause, Properties.Resources.SystemEventDescriptionServicePause },
				{ SystemEventDescription.ServiceResume, Properties.Resources.SystemEventDescriptionServiceResume },
				{ SystemEventDescription.ServiceSleep, Properties.Resources.SystemEventDescriptionServiceSleep },
				{ SystemEventDescription.ServiceStart, Properties.Resources.SystemEventDescriptionServiceStart },
				{ SystemEventDescription.ServiceStopShutdown, Properties.Resources.SystemEventDescriptionServiceStopShutdown },
				{ SystemEventDescription.ServiceStopUser, Properties.Resources.SystemEventDescriptionServiceStopUser },
				{ SystemEventDescription.ServiceWake, Properties.Resources.SystemEventDescriptionServiceWake },
				{ SystemEventDescription.SoftwareDownloadedManual, Properties.Resources.SystemEventDescriptionSoftwareDownloadedManual },
				{ SystemEventDescription.SoftwareDownloadedScheduled, Properties.Resources.SystemEventDescriptionSoftwareDownloadedScheduled },
				{ SystemEventDescription.SoftwareDownloadFailed, Properties.Resources.SystemEventDescriptionSoftwareDownloadFailed },
				{ SystemEventDescription.SoftwareDownloadFailedBeforeRequest, Properties.Resources.SystemEventDescriptionSoftwareDownloadFailedBeforeRequest },
				{ SystemEventDescription.SoftwareStartControllerFailed, Properties.Resources.SystemEventDescriptionSoftwareStartControllerFailed },
				{ SystemEventDescription.ThreatNetStartControllerFailed, Properties.Resources.SystemEventDescriptionThreatNetStartControllerFailed },
				{ SystemEventDescription.ThreatNetTransferFailed, Properties.Resources.SystemEventDescriptionThreatNetTransferFailed },
				{ SystemEventDescription.ThreatNetTransferOccured, Properties.Resources.SystemEventDescriptionThreatNetTransferOccured },
				{ SystemEventDescription.BadWebBlockDisabled, Properties.Resources.SystemEventDescriptionWebFilterBadWebBlockDisabled },
				{ SystemEventDescription.BadWebBlockEnabled, Properties.Resources.SystemEventDescriptionWebFilterBadWebBlockEnabled },
				{ SystemEventDescription.WebFilterDisabled, Properties.Resources.SystemEventDescriptionWebFilterDisabled },
				{ SystemEventDescription.WebFilterEnabled, Properties.Resources.SystemEventDescriptionWebFilterEnabled },
				{ SystemEventDescription.WscStartControllerFailed, Properties.Resources.SystemEventDescriptionWscStartControllerFailed }
			};
		#region Implementation of IValueConverter

		/// <summary>
		/// The culture argument is ignored; the language of the returned text is whatever
		/// Properties.Resources supplied when the table was built.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// GetType on a boxed enum returns the enum type itself, so only real
			// SystemEventDescription values match. A boxed integer with the same number, a string
			// or any other object fails the test and is returned as is. The null check comes first
			// because calling GetType on null would throw.
			if (value != null && typeof(SystemEventDescription) == value.GetType())
			{
				// The indexer is used without a ContainsKey check. For example, ServiceStart
				// returns the ServiceStart resource text, while a description value with no table
				// entry throws KeyNotFoundException out of Convert instead of falling back.
				return map[(SystemEventDescription)value];
			}
			// UpdateProgressConverter answers unmatched input with Binding.DoNothing; this
			// converter instead returns the input itself. The target therefore receives null or
			// the original object and shows that instead of keeping its previous value.
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Any binding that tries to write a value back through this converter gets
			// NotSupportedException, so it must be bound one-way.
			throw new NotSupportedException();
		}

		#endregion
	}
}
