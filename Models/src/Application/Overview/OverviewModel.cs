/*
 * Reduces the check list's flags to one HealthReport value: OK when every check passes, otherwise
 * ThreatDetected when any alert condition holds, otherwise AtRisk. The first read of Status forces
 * a full evaluation of the check list. After that, the cached value changes only when the check
 * list raises Changed, which recomputes the report and raises DataChanged.
 */
using System;
using DataModel.Application;
using Infrastructure;
using Interfaces.Service;
using log4net;
using Unity;
using Models.Interfaces.Application.Overview;
using Models.Interfaces.Controllers;

namespace Models.Application.Overview
{
	public sealed class OverviewModel : Singleton<OverviewModel>, IOverviewModel
	{
		#region data

		private const int maxThreatDefinitionsAge = 3;

		#endregion

		#region events

		public event EventHandler DataChanged;

		#endregion

		#region data

		private IHealthReportCheckList healthReportCheckList;
		private HealthReport? status;
		private IThreatDefinitionModel threatDefinitionModel;

		#endregion

		#region constructor

		private OverviewModel()
		{}

		#endregion

		#region properties

		[Dependency]
		public IHealthReportCheckList HealthReportCheckList
		{
			set
			{
				if (value != healthReportCheckList)
				{
					healthReportCheckList = value;

					healthReportCheckList.Changed += (o, e) =>
					                                 {
					                                 	Refresh();
					                                 };
				}
			}
		}


		public HealthReport Status
		{
			get
			{
				// Only the first read evaluates the check list; later reads return the cached
				// report until Refresh replaces it.
				if (!status.HasValue)
				{
					healthReportCheckList.Evaluate();

					GetHealthStatus();
				}

				return status.Value;
			}
		}

		[Dependency]
		public IThreatDefinitionModel ThreatDefinitionModel
		{
			set
			{
				if (value != threatDefinitionModel)
				{
					threatDefinitionModel = value;
				}
			}
		}
		#endregion

		#region methods

		void GetHealthStatus()
		{
			// OK is tested first, so the alert conditions decide only between ThreatDetected and
			// AtRisk.
			status = IsStatusOK() ? HealthReport.OK : IsStatusAlert() ? HealthReport.ThreatDetected : HealthReport.AtRisk;
		}


		bool IsStatusAlert()
		{
			bool activeProtectionInError = healthReportCheckList.IsActiveProtectionInError;
			bool emailInError = false;
			bool scanInError = healthReportCheckList.IsScanInError;
			// TimeSpan.Days truncates, so a last update 2 days and 23 hours ago gives 2 and is not
			// stale, while exactly 3 days gives 3 and is. With no threat definition model
			// injected, the definitions count as stale.
			bool definitionsStale = null == threatDefinitionModel || 3 <= ((DateTime.Now) - threatDefinitionModel.LastUpdateDateTime).Days;

			// The patch error flag is nullable; comparing it with true turns null (a non-premium
			// build) into false.
			return activeProtectionInError
				   || emailInError
				   || scanInError
				   || true == healthReportCheckList.IsPatchManagementUpdateInError
				   || definitionsStale;
		}


		bool IsStatusOK()
		{
			bool activeProtectionOk = healthReportCheckList.IsActiveProtectionEnabled && !healthReportCheckList.IsActiveProtectionInError;
			// No firewall model gives null, which counts as OK.
			bool firewallOk = healthReportCheckList.IsFirewallEnabled.HasValue ? healthReportCheckList.IsFirewallEnabled.Value : true;
			// Only the enabled flag is checked for null. The other three patch flags are read with
			// .Value, which relies on EvaluatePatchManagementStatus setting all four together.
			// Example: enabled, no error, no review pending, 0 updates gives true; 1 update
			// waiting gives false.
			bool patchesOk = healthReportCheckList.IsPatchManagementUpdateEnabled.HasValue
			             ? healthReportCheckList.IsPatchManagementUpdateEnabled.Value
			               && !healthReportCheckList.IsPatchManagementUpdateInError.Value
			               && !healthReportCheckList.IsPatchManagementUpdateReviewPending.Value
			               && healthReportCheckList.IsPatchManagementUpToDate.Value
			             : true;
			bool scanOk = !healthReportCheckList.IsScanInError && !healthReportCheckList.IsScanResultsReviewPending;
			bool definitionsOk = healthReportCheckList.IsThreatDefinitionsUpdateEnabled
			             && !healthReportCheckList.IsThreatDefinitionsUpdateInError
			             && healthReportCheckList.IsThreatDefinitionsUpToDate;
			// Gated on web filter presence; a null web filter flag counts as OK.
			bool webFilterOk = healthReportCheckList.IsWebFilterEnabled.HasValue ? healthReportCheckList.IsWebFilterEnabled.Value : true;

			return activeProtectionOk
				&& firewallOk
				&& patchesOk
				&& healthReportCheckList.IsSoftwareUpToDate
				&& scanOk
				&& definitionsOk
				&& webFilterOk
				;
		}


		void OnDataChanged()
		{
			if (DataChanged != null)
				DataChanged(this, EventArgs.Empty);
		}


		/// <summary>
		/// Does not call Evaluate; it relies on the check list having already refreshed its own
		/// flags before raising Changed.
		/// </summary>
		void Refresh()
		{
			GetHealthStatus();

			OnDataChanged();
		}

		#endregion
	}
}
