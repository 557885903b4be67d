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

		/// <summary>
		/// The alert check below uses a literal 3 rather than this constant.
		/// </summary>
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
				// The status is computed lazily on first read. After that it is refreshed only by
				// the checklist's Changed event.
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
			// OK is tested first, so any alert condition matters only once OK fails. Anything that
			// is neither OK nor alert is a warning.
			status = IsStatusOK() ? HealthReport.OK : IsStatusAlert() ? HealthReport.ThreatDetected : HealthReport.AtRisk;
		}


		bool IsStatusAlert()
		{
			bool test1 = healthReportCheckList.IsActiveProtectionInError;
			bool test2 = false;													// email in error
			bool test3 = healthReportCheckList.IsScanInError;
			// A missing model counts as stale. Days truncates the age, so 2 days 23 hours is not
			// yet an alert.
			bool test4 = null == threatDefinitionModel || 3 <= ((DateTime.Now) - threatDefinitionModel.LastUpdateDateTime).Days;

			return test1
				   || test2
				   || test3
				   || true == healthReportCheckList.IsPatchManagementUpdateInError
				   || test4;
		}


		bool IsStatusOK()
		{
			bool test1 = healthReportCheckList.IsActiveProtectionEnabled && !healthReportCheckList.IsActiveProtectionInError;
			bool test3 = healthReportCheckList.IsFirewallEnabled.HasValue ? healthReportCheckList.IsFirewallEnabled.Value : true;
			// Patch flags are either all null or all set, so .Value is reached only when every
			// flag has a value.
			bool test4 = healthReportCheckList.IsPatchManagementUpdateEnabled.HasValue
			             ? healthReportCheckList.IsPatchManagementUpdateEnabled.Value
			               && !healthReportCheckList.IsPatchManagementUpdateInError.Value
			               && !healthReportCheckList.IsPatchManagementUpdateReviewPending.Value
			               && healthReportCheckList.IsPatchManagementUpToDate.Value
			             : true;
			bool test5 = !healthReportCheckList.IsScanInError && !healthReportCheckList.IsScanResultsReviewPending;
			bool test6 = healthReportCheckList.IsThreatDefinitionsUpdateEnabled
			             && !healthReportCheckList.IsThreatDefinitionsUpdateInError
			             && healthReportCheckList.IsThreatDefinitionsUpToDate;
			// Gated on web filter presence; a null web filter flag counts as OK.
			bool test7 = healthReportCheckList.IsWebFilterEnabled.HasValue ? healthReportCheckList.IsWebFilterEnabled.Value : true;

			return test1
				&& test3
				&& test4
				&& healthReportCheckList.IsSoftwareUpToDate
				&& test5
				&& test6
				&& test7
				;
		}


		void OnDataChanged()
		{
			if (DataChanged != null)
				DataChanged(this, EventArgs.Empty);
		}


		void Refresh()
		{
			GetHealthStatus();

			OnDataChanged();
		}

		#endregion
	}
}
