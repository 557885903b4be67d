/*
 * Holds one cached health flag per protection component and keeps each flag current. Each injected
 * model's setter evaluates its flags at once and subscribes to that model's ConfigurationChanged
 * so that the flags are re-evaluated and Changed is raised. Patch management and active protection
 * state changes arrive through the event aggregator instead. A nullable flag is null when its
 * optional component is absent or, for patch management, when the build is not premium. Some
 * evaluators read more than one model, so injection order matters: EvaluateRebootConditions reads
 * activeProtectionModel without a null check.
 */
using System;
using DataModel.Application;
using DataModel.Controllers.PatchManagement;
using Infrastructure;
using Interfaces.Service;
using log4net;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using Product;
using ActiveProtection = DataModel.Controllers.ActiveProtection;

namespace Models.Application
{
	public sealed partial class HealthReportCheckList : Singleton<HealthReportCheckList>, IHealthReportCheckList
	{
		#region static data

		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#endregion

		#region events

		/// <summary>
		/// Raised after any tracked component changes and its flags have been recomputed; consumers
		/// re-read the properties rather than receiving data in the event.
		/// </summary>
		public event EventHandler Changed;

		#endregion

		#region data

			#region dependencies

				#region models

				private IActiveProtectionModel activeProtectionModel;

				[Dependency]
				public IActiveProtectionModel ActiveProtectionModel
				{
					set
					{
						if (value != activeProtectionModel)
						{
							activeProtectionModel = value;

							// Evaluated before subscribing so the flags are valid even if no
							// change event ever fires.
							EvaluateActiveProtectionStatus();

							// The handler re-evaluates first and only then raises Changed, so
							// listeners always read updated flags.
							activeProtectionModel.ConfigurationChanged += (o, e) =>
							                                              {
							                                              	EvaluateActiveProtectionStatus();
							                                              	OnChanged();
							                                              };
						}
					}
				}


				private IEmailAVModel emailAVModel;

				[Dependency]
				public IEmailAVModel EmailAVModel
				{
					set
					{
						if (value != emailAVModel)
						{
							emailAVModel = value;

							EvaluateEmailProtectionStatus();

							emailAVModel.ConfigurationChanged += (o, e) =>
							                                     {
							                                     	EvaluateEmailProtectionStatus();
							                                     	OnChanged();
							                                     };
						}
					}
				}


				private IFirewallModel firewallModel;

				[OptionalDependency]
				public IFirewallModel FirewallModel
				{
					set
					{
						if (value != firewallModel)
						{
							firewallModel = value;

							// Safe to call before the assignment too, because both firewall
							// helpers return null when no firewall model is present.
							EvaluateFirewallStatus();

							firewallModel.ConfigurationChanged += (o, e) =>
							                                      {
							                                      	EvaluateFirewallStatus();
							                                      	OnChanged();
							                                      };
						}
					}
				}


				private IPatchManagementModel patchManagementModel;

				[OptionalDependency]
				public IPatchManagementModel PatchManagementModel
				{
					set
					{
						if (value != patchManagementModel)
						{
							patchManagementModel = value;

							// No ConfigurationChanged subscription here; patch management updates
							// come through the event aggregator subscriptions in EventAggregator.
							EvaluatePatchManagementStatus();
						}
					}
				}


				private IScanControlModel scanControlModel;

				[Dependency]
				public IScanControlModel ScanControlModel
				{
					set
					{
						if (value != scanControlModel)
						{
							scanControlModel = value;

							// Requires activeProtectionModel to be set already, because
							// EvaluateRebootConditions reads its Status without a null check.
							EvaluateRebootConditions();

							EvaluateScanStatus();

							scanControlModel.ConfigurationChanged += (o, e) =>
							                                         {
							                                         	EvaluateRebootConditions();
							                                         	EvaluateScanStatus();
							                                         	OnChanged();
							                                         };
						}
					}
				}


				private ISoftwareUpdateModel softwareUpdateModel;

				[Dependency]
				public ISoftwareUpdateModel SoftwareUpdateModel
				{
					set
					{
						if (value != softwareUpdateModel)
						{
							softwareUpdateModel = value;

							EvaluateSoftwareUpdateStatus();

							softwareUpdateModel.ConfigurationChanged += (o, e) =>
							                                            {
							                                            	EvaluateSoftwareUpdateStatus();
							                                            	OnChanged();
							                                            };
						}
					}
				}


				private IThreatDefinitionModel threatDefinitionModel;

				[Dependency]
				public IThreatDefinitionModel ThreatDefinitionModel
				{
					set
					{
						if (value != threatDefinitionModel)
						{
							threatDefinitionModel = value;

							EvaluateThreatDefinitionsUpdateStatus();

							threatDefinitionModel.ConfigurationChanged += (o, e) =>
							                                              {
							                                              	EvaluateThreatDefinitionsUpdateStatus();
							                                              	OnChanged();
							                                              };
						}
					}
				}


				private IWebFilterModel webFilterModel;

				[OptionalDependency]
				public IWebFilterModel WebFilterModel
				{
					set
					{
						if (value != webFilterModel)
						{
							webFilterModel = value;

							EvaluateWebFilterStatus();

							webFilterModel.ConfigurationChanged += (o, e) =>
							                                       {
							                                       	EvaluateWebFilterStatus();
							                                       	OnChanged();
							                                       };
						}
					}
				}

				#endregion

				#region services

				private IServiceController serviceController;

				[Dependency]
				public IServiceController ServiceController
				{
					set
					{
						if (value != serviceController)
						{
							serviceController = value;

							// Service configuration changes only notify listeners; no flag is
							// recomputed here.
							serviceController.ConfigurationChanged += (o, e) =>
							                                          {
							                                          	OnChanged();
							                                          };
						}
					}
				}


				private IEventAggregator eventAggregator;

				[Dependency]
				public IEventAggregator EventAggregator
				{
					set
					{
						if (value != eventAggregator)
						{
							eventAggregator = value;

							// Both patch management events recompute the patch flags. In a premium
							// build this needs patchManagementModel to be injected, because
							// EvaluatePatchManagementStatus reads it directly in that case.
							eventAggregator.GetEvent<Events.PatchManagement.ConfigurationChangedEvent>().Subscribe(e =>
							                                                                                      {
							                                                                                      	EvaluatePatchManagementStatus();
							                                                                                      	OnChanged();
							                                                                                      });

							eventAggregator.GetEvent<Events.PatchManagement.StateChangedEvent>().Subscribe(e =>
							                                                                               {
							                                                                               	EvaluatePatchManagementStatus();
							                                                                               	OnChanged();
							                                                                               });

							// The state passed with the event is not used;
							// ActiveProtectionStateChanged reads the current state back from the
							// model.
							eventAggregator.GetEvent<Events.ActiveProtection.StateChangedEvent>().Subscribe(e => ActiveProtectionStateChanged(e));
						}
					}
				}

				#endregion

			#endregion

		/// <summary>
		/// Non-nullable flags belong to components that are always injected. Nullable ones use null
		/// to mean not applicable, and OverviewModel treats that as OK.
		/// </summary>
		private bool isActiveProtectionEnabled;
		private bool isActiveProtectionInError;
		private bool isEmailProtectionEnabled;
		private bool? isFirewallEnabled;
		private bool? isFirewallInError;
		private bool? isPatchManagementUpToDate;
		private bool? isPatchManagementUpdateEnabled;
		private bool? isPatchManagementUpdateInError;
		private bool? isPatchManagementUpdateReviewPending;
		private bool isRebootRequired;
		private bool isScanInError;
		private bool isScanResultsReviewPending;
		private bool isSoftwareUpToDate;
		private bool isThreatDefinitionsUpdateEnabled;
		private bool isThreatDefinitionsUpdateInError;
		private bool isThreatDefinitionsUpToDate;
		private bool? isWebFilterEnabled;

		#endregion

		#region constructor

		HealthReportCheckList()
		{ }

		#endregion

		#region properties

		public bool IsActiveProtectionEnabled
		{
			get { return isActiveProtectionEnabled; }
		}


		public bool IsActiveProtectionInError
		{
			get { return isActiveProtectionInError; }
		}


		public bool IsEmailProtectionEnabled
		{
			get { return isEmailProtectionEnabled; }
		}


		public bool? IsFirewallEnabled
		{
			get { return isFirewallEnabled; }
		}


		public bool? IsFirewallInError
		{
			get { return isFirewallInError; }
		}


		public bool? IsPatchManagementUpToDate
		{
			get { return isPatchManagementUpToDate; }
		}


		public bool? IsPatchManagementUpdateEnabled
		{
			get { return isPatchManagementUpdateEnabled; }
		}


		public bool? IsPatchManagementUpdateInError
		{
			get { return isPatchManagementUpdateInError; }
		}


		public bool? IsPatchManagementUpdateReviewPending
		{
			get { return isPatchManagementUpdateReviewPending; }
		}


		public bool IsRebootRequired
		{
			get { return isRebootRequired; }
		}


		public bool IsScanInError
		{
			get { return isScanInError; }
		}


		public bool IsScanResultsReviewPending
		{
			get { return isScanResultsReviewPending; }
		}


		public bool IsSoftwareUpToDate
		{
			get { return isSoftwareUpToDate; }
		}


		public bool IsThreatDefinitionsUpdateEnabled
		{
			get { return isThreatDefinitionsUpdateEnabled; }
		}


		public bool IsThreatDefinitionsUpdateInError
		{
			get { return isThreatDefinitionsUpdateInError; }
		}


		public bool IsThreatDefinitionsUpToDate
		{
			get { return isThreatDefinitionsUpToDate; }
		}


		public bool? IsWebFilterEnabled
		{
			get { return isWebFilterEnabled; }
		}

		#endregion

		#region methods

		/// <summary>
		/// Recomputes every flag without raising Changed. It needs all required models, plus the
		/// patch management model in premium builds.
		/// </summary>
		public void Evaluate()
		{
			EvaluateActiveProtectionStatus();
			EvaluateEmailProtectionStatus();
			EvaluateFirewallStatus();
			EvaluatePatchManagementStatus();
			EvaluateRebootConditions();
			EvaluateScanStatus();
			EvaluateSoftwareUpdateStatus();
			EvaluateThreatDefinitionsUpdateStatus();
			EvaluateWebFilterStatus();
		}


		#region evaluate health elements

		void EvaluateActiveProtectionStatus()
		{
			// Both conditions must hold, so a model that is configured on but whose State is
			// anything other than Enabled counts as off.
			isActiveProtectionEnabled = activeProtectionModel.IsEnabled && activeProtectionModel.State == ActiveProtection.State.Enabled;
			isActiveProtectionInError = ActiveProtection.Status.Error == activeProtectionModel.Status;
		}


		void EvaluateEmailProtectionStatus()
		{
			isEmailProtectionEnabled = emailAVModel.IsEnabled;
		}


		void EvaluateFirewallStatus()
		{
			isFirewallEnabled = GetIsFirewallEnabled();
			isFirewallInError = GetIsFirewallInError();
		}


		void EvaluatePatchManagementStatus()
		{
			// Outside premium builds all four patch flags are null, so the overview ignores patch
			// management entirely.
			if (Utils.IsPremiumBuildSku)
			{
				// A ScanInterval of 0 means scheduled patch checks are treated as disabled.
				isPatchManagementUpdateEnabled = 0 != patchManagementModel.ScanInterval;

				isPatchManagementUpToDate = 0 == patchManagementModel.AvailableUpdatesCount;

				isPatchManagementUpdateInError = GetPatchManagementUpdateInError();

				// Review is pending only when updates are waiting and will not install
				// automatically. For example, auto-install false with 2 available updates gives
				// true, and auto-install true with 2 gives false. Reading .Value is fine because
				// the up-to-date flag was set just above.
				isPatchManagementUpdateReviewPending = !patchManagementModel.ShouldAutomaticallyInstallUpdates && !isPatchManagementUpToDate.Value;
			}
			else
			{
				isPatchManagementUpdateEnabled = null;

				isPatchManagementUpToDate = null;

				isPatchManagementUpdateInError = null;

				isPatchManagementUpdateReviewPending = null;

				isPatchManagementUpdateReviewPending = null;
			}
		}


		void EvaluateRebootConditions()
		{
			// The state is null when no patch model is injected, and the scan control model is
			// null-checked separately, so either one may be missing.
			ScanState state = patchManagementModel != null ? patchManagementModel.State : null;

			// Active protection reporting RebootRequired alone counts as needing a reboot. Any nonzero
			// RebootRequired count from the patch state also counts.
			isRebootRequired = activeProtectionModel.Status == ActiveProtection.Status.RebootRequired
			                   || (state != null && state.RebootRequired != 0)
			                   || (scanControlModel != null && scanControlModel.IsRebootRequired)
			                   ? true
			                   : false;
		}


		void EvaluateSoftwareUpdateStatus()
		{
			isSoftwareUpToDate = GetIsSoftwareUpToDate();
		}


		void EvaluateThreatDefinitionsUpdateStatus()
		{
			isThreatDefinitionsUpdateEnabled = threatDefinitionModel.IsEnabled;

			// Reset to false on each evaluation; nothing in this method sets it true.
			isThreatDefinitionsUpdateInError = false;

			isThreatDefinitionsUpToDate = GetIsThreatDefinitionsUpToDate();
		}


		void EvaluateWebFilterStatus()
		{
			// Null when no web filter model is injected, which the overview counts as OK.
			isWebFilterEnabled = webFilterModel != null ? webFilterModel.IsEnabled : (bool?) null;
		}


		bool? GetIsFirewallEnabled()
		{
			return firewallModel != null ? firewallModel.IsEnabled : (bool?) null;
		}


		bool? GetIsFirewallInError()
		{
			// A firewall reports an error only on Status.Error; null again means there is no
			// firewall model.
			return firewallModel != null ? firewallModel.Status == DataModel.Controllers.Firewall.Status.Error : (bool?) null;
		}


		bool GetPatchManagementUpdateInError()
		{
			ScanState state = patchManagementModel != null ? patchManagementModel.State : null;

			// Only these four failed states count as an error. Any other state, or no state at
			// all, gives false.
			return state != null
			       && (state.State == StateEnum.ScanFailed
			           || state.State == StateEnum.UpdateFailed
			           || state.State == StateEnum.RemediationFailed
			           || state.State == StateEnum.PostRemediationFailed);
		}


		bool GetIsSoftwareUpToDate()
		{
			// Only Status.Done counts as up to date; any in-progress or failed status gives false.
			return DataModel.Controllers.SoftwareUpdate.Status.Done == softwareUpdateModel.Status;
		}


		bool GetIsThreatDefinitionsUpToDate()
		{
			return threatDefinitionModel.IsUpToDate;
		}

		#endregion

		void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}


		/// <summary>
		/// Re-reads active protection from the model instead of using apState, then notifies
		/// listeners.
		/// </summary>
		void ActiveProtectionStateChanged(ActiveProtection.State apState)
		{
			EvaluateActiveProtectionStatus();

			OnChanged();
		}

		#endregion
	}
}
