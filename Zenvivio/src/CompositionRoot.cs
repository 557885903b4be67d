/*
 * Wires the application's singleton controllers, models and view models together through one Unity
 * container, in two phases. The static constructor starts a background task. That task registers
 * existing singleton instances against their interfaces, choosing real or Null firewall, HIPS and
 * patch-management controllers by product SKU, and then sets an interface interceptor for the
 * antivirus view model. Resolve chains onto that task: it injects dependencies into the event
 * aggregator, command handlers and controller models, then into the models, view models and view
 * command handlers, and finally raises Resolved. Most premium-only objects are built up only when
 * both the build and the service's SKU are premium.
 */
namespace Zenvivio {

    #region

    using System;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using CommandHandlers.Infrastructure;
    using EventAggregation;
    using Infrastructure;
    using log4net;
    using Microsoft.Practices.Prism.Events;
    using Unity;
    using Microsoft.Practices.Unity.InterceptionExtension;
    using Microsoft.WebAnalytics;
    using Models.Application;
    using Models.Application.Advanced.Antivirus;
    using Models.Application.Advanced.Antivirus.Quarantine;
    using Models.Application.Advanced.Email;
    using Models.Application.Advanced.Email.History;
    using Models.Application.Advanced.Firewall.FirewallHistory;
    using Models.Application.Advanced.Firewall.FirewallHistory.WebFilter;
    using Models.Application.Advanced.Privacy.HistoryCleaner;
    using Models.Application.Advanced.Privacy.SocialWatch;
    using Models.Application.Advanced.Updates;
    using Models.Application.Advanced.Updates.UpdateHistory;
    using Models.Controllers.ActiveProtection;
    using Models.Controllers.EasyUpdate;
    using Models.Controllers.Firewall;
    using Models.Controllers.PatchManagement;
    using Models.Controllers.Registration;
    using Models.Controllers.ScanControl;
    using Models.Controllers.Service;
    using Models.Controllers.SoftwareUpdate;
    using Models.Controllers.ThreatDefinition;
    using Models.Controllers.Zenvivio;
    using Models.Controllers.WebExploit;
    using Models.Firewall.WebFilter;
    using Models.Settings.Firewall.Hips;
    using Services.Controllers.ActiveProtection;
    using Services.Controllers.EmailAV;
    using Services.Controllers.Quarantine;
    using Services.Controllers.Registration;
    using Services.Controllers.ScanControl;
    using Services.Controllers.Service;
    using Services.Controllers.SoftwareUpdate;
    using Services.Controllers.ThreatDefinition;
    using ViewModels;
    using ViewModels.Application.Advanced.Antivirus.AlwaysAllowed;
    using ViewModels.Application.Advanced.Antivirus.FileTypesToWatch;
    using ViewModels.Application.Advanced.Antivirus.IgnoredItems;
    using ViewModels.Application.Advanced.Firewall.ManageExceptions.Applications;
    using ViewModels.Application.Advanced.Firewall.ManageExceptions.Gateways;
    using ViewModels.Application.Advanced.Firewall.ManageExceptions.Network;
    using ViewModels.Application.Advanced.Firewall.ManageHips;
    using ViewModels.Application.Advanced.Firewall.ManageIds;
    using ViewModels.Application.Advanced.Firewall.ManageNetworks;
    using ViewModels.Application.Advanced.Firewall.ManageWebsites;
    using ViewModels.Application.MyZENVIVIO.AccountInfo;
    using ZENVIVIO.ViewModels.Infrastructure;

    #endregion

    /// <summary>
    /// All state is static and created by the explicit static constructor, which runs on the first
    /// access to any member (calling Resolve or subscribing to Resolved). The registration task
    /// therefore starts at that moment.
    /// </summary>
    internal static class CompositionRoot {

        #region Private

        /// <summary>
        /// Extension object returned by Configure; used only inside the registration task to set
        /// the default interceptor for the antivirus view model interface.
        /// </summary>
        private static readonly Interception interception;

        private static readonly ILog log;

        /// <summary>
        /// The registration task. Resolve chains all build-up work on it, so no BuildUp call starts
        /// before RegisterAll and the interceptor setup have ended, whether they succeeded or
        /// threw.
        /// </summary>
        private static readonly Task task;

        /// <summary>
        /// Single container shared by every registration and BuildUp call. Each registration holds
        /// the object returned by that type's Instance property when RegisterAll ran.
        /// </summary>
        private static readonly IUnityContainer unity;

        static CompositionRoot() {
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            unity = new UnityContainer();
            // AddNewExtension returns the container, so Configure is called on it to get the
            // Interception extension object itself.
            interception = unity.AddNewExtension<Interception>().Configure<Interception>();

            // LongRunning asks the default scheduler for a dedicated thread rather than a
            // thread-pool worker. The interceptor is set only after RegisterAll returns, in the
            // same task, so it is in place before either Resolve continuation can run.
            task = Task.Factory.StartNew(() => {
                RegisterAll();

                interception.SetDefaultInterceptorFor<ViewModels.Interfaces.Application.Advanced.Antivirus.IAntivirusViewModel>(
                    new InterfaceInterceptor()
                );
            },
                                         CancellationToken.None,
                                         TaskCreationOptions.LongRunning,
                                         TaskScheduler.Default
                );
        }

        #endregion

        #region Internal

        /// <summary>
        /// Raised once at the end of each Resolve chain, on a background thread rather than the UI
        /// thread, with a null sender. Handlers that touch controls must marshal back themselves.
        /// Handlers attached after it has fired are not called for that run.
        /// </summary>
        public static event EventHandler Resolved;

        /// <summary>
        /// Returns immediately; the work happens in two continuations. Neither continuation uses
        /// OnlyOnRanToCompletion, so each runs whether its antecedent succeeded or faulted, and
        /// nothing here observes or rethrows an earlier exception. Calling Resolve twice chains a
        /// second full build-up and raises Resolved a second time.
        /// </summary>
        internal static void Resolve() {
            task.ContinueWith(o => {
                // BuildUp comes before Subscribe, so the aggregator's injected members are already
                // set when Subscribe runs. Both happen before any command handler or model is
                // built up.
                unity.BuildUp(ControllerEventAggregator.Instance);
                ControllerEventAggregator.Instance.Subscribe();

                BuildUpCommandHandlers();

                BuildUpControllerModels();
            },
                              CancellationToken.None,
                              TaskContinuationOptions.LongRunning,
                              TaskScheduler.Default
            )
                .ContinueWith(p => {
                    // This stage starts only after the first continuation has ended. Every
                    // controller model has therefore been built up before any of these models,
                    // view models or view command handlers.
                    BuildUpModels();

                    BuildUpViewModels();

                    BuildUpViewCommandHandlers();

                    // Reached even if a view model build-up threw, because BuildUpViewModels
                    // catches and logs its own exceptions.
                    OnResolved();
                },
                              CancellationToken.None,
                              TaskContinuationOptions.LongRunning,
                              TaskScheduler.Default
                );
        }

        #endregion

        #region Private

        /// <summary>
        /// SoftwarePatchUpdatesCommandHandlers tests only the build flag, not the service SKU that
        /// the model and view model build-ups also check. A premium build with a non-premium SKU
        /// still builds it up.
        /// </summary>
        private static void BuildUpCommandHandlers() {
            unity.BuildUp(ApplicationCommandHandler.Instance);
            unity.BuildUp(ApplicationUpdatesCommandHandlers.Instance);
            unity.BuildUp(ScanCommandHandler.Instance);
            unity.BuildUp(TrayCommandHandler.Instance);

            if (Product.Utils.IsPremiumBuildSku) {
                unity.BuildUp(SoftwarePatchUpdatesCommandHandlers.Instance);
            }
        }

        // ReSharper disable CyclomaticComplexity
        private static void BuildUpControllerModels() {
            // Runs in the first Resolve stage, right after the event aggregator and command
            // handlers.
            log.Info("Building up controller models...");

            unity.BuildUp(ApplicationModel.Instance);
            unity.BuildUp(EmailAVModel.Instance);
            unity.BuildUp(EmailAVHistoryModel.Instance);
            unity.BuildUp(QuarantineModel.Instance);
            unity.BuildUp(ScanControlModel.Instance);
            unity.BuildUp(ScanReportModel.Instance);
            unity.BuildUp(ScanResultsModel.Instance);
            unity.BuildUp(RegistrationModel.Instance);
            unity.BuildUp(ServiceModel.Instance);
            unity.BuildUp(SoftwareUpdateModel.Instance);
            unity.BuildUp(ThreatDefinitionModel.Instance);
            unity.BuildUp(WebFilterModel.Instance);

            // DataCollector.IsEnabled is true only when all three hold: a normal boot, the user's
            // web-analytics preference, and the service model's SendRiskDetails flag. For example,
            // a machine booted in fail-safe mode gets false even with both settings on. It is read
            // after ServiceModel has been built up above.
            var bootMode = SystemInformation.BootMode;
            DataCollector.IsEnabled = bootMode == BootMode.Normal && Singleton<UserPreferencesCache>.Instance.Preferences.WebAnalyticsEnabled
                                      && Singleton<ServiceModel>.Instance.SendRiskDetails;

            // Premium objects need both a premium build and a premium SKU reported by the service
            // model. Otherwise their build-up is skipped, while their registrations from
            // RegisterModels still exist.
            if (Product.Utils.IsPremiumBuildSku && Product.Utils.IsPremiumSku(Singleton<ServiceModel>.Instance.Sku)) {
                unity.BuildUp(FirewallModel.Instance);
                unity.BuildUp(HipsModel.Instance);
                unity.BuildUp(PatchManagementModel.Instance);
            }
        }
        // ReSharper restore CyclomaticComplexity

        private static void BuildUpModels() {
            // Runs in the second Resolve stage, after all controller models.
            log.Info("Building up models...");

            unity.BuildUp(AntivirusModel.Instance);
            unity.BuildUp(ActiveProtectionModel.Instance);
            unity.BuildUp(HealthReportCheckList.Instance);
            unity.BuildUp(Models.Application.Overview.OverviewModel.Instance);
            unity.BuildUp(HistoryCleanerModel.Instance);
            unity.BuildUp(SocialWatchHistoryModel.Instance);
            unity.BuildUp(SystemEventModel.Instance);
            unity.BuildUp(ActiveProtectionHistoryModel.Instance);
            unity.BuildUp(WebExploitHistoryModel.Instance);
            unity.BuildUp(UpdatesModel.Instance);
            unity.BuildUp(ZenvivioModel.Instance);
            unity.BuildUp(ScanHistoryModel.Instance);
            unity.BuildUp(WebFilterHistoryModel.Instance);

            // Same two-part premium test as the controller models, so the firewall, patch and HIPS
            // history models are built up only in the premium case.
            if (Product.Utils.IsPremiumBuildSku && Product.Utils.IsPremiumSku(Singleton<ServiceModel>.Instance.Sku)) {
                unity.BuildUp(EasyUpdateHistoryModel.Instance);
                unity.BuildUp(ApplicationRulesHistoryModel.Instance);
                unity.BuildUp(Models.Application.Advanced.Firewall.FirewallHistory.AdvancedRulesHistoryModel.Instance);
                unity.BuildUp(Models.Application.Advanced.Firewall.FirewallHistory.NetworkRulesHistoryModel.Instance);
                unity.BuildUp(Models.Application.Advanced.Firewall.FirewallHistory.Adapter.AdapterHistoryModel.Instance);
                unity.BuildUp(Models.Application.Advanced.Firewall.FirewallHistory.PupHistoryModel.Instance);
                unity.BuildUp(Models.Application.Advanced.Firewall.FirewallHistory.PortRulesHistoryModel.Instance);
                unity.BuildUp(Models.Application.Advanced.Firewall.FirewallHistory.Ids.IdsHistoryModel.Instance);
                unity.BuildUp(Models.Application.Advanced.Firewall.FirewallHistory.Hips.HipsHistoryModel.Instance);
            }
        }

        /// <summary>
        /// Last build-up step before Resolved is raised.
        /// </summary>
        private static void BuildUpViewCommandHandlers() {
            unity.BuildUp(Views.CommandHandlers.AccountInfoCommandHandlers.Instance);
        }

        private static void BuildUpViewModels() {
            log.Info("Building up view models...");

            // One try covers the whole list. The first exception is logged and skips every
            // remaining BuildUp in it, including the premium block and the three calls after it,
            // instead of propagating to the Resolve chain.
            try {
                unity.BuildUp(ViewModels.Application.MyZENVIVIO.Theme.ThemeViewModel.Instance);
                unity.BuildUp(ViewModels.Application.MyZENVIVIO.Support.AboutBoxViewModel.Instance);
                unity.BuildUp(AccountInfoViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.CleanProgressViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Email.EmailFilters.EmailFiltersViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Email.EmailViewModel.Instance);
                unity.BuildUp(FileExtensionViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Privacy.HistoryCleaner.HistoryCleanerViewModel.Instance);
                unity.BuildUp(IgnoredItemsViewModel.Instance);
                unity.BuildUp(MainViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.ManageScheduledScans.ManageScheduledScansViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Privacy.SecureFileEraser.SecureFileEraserViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.ScanReportViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.ScanResultsViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.ScanViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Updates.SoftwareUpdateViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Updates.ThreatDefinitionUpdateViewModel.Instance);
                unity.BuildUp(ViewModels.Application.MyZENVIVIO.Support.SupportToolsViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Updates.UpdatesViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.ActiveSpace.ActiveSpaceViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.HealthReport.HealthReportDetailsViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.OverviewViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.Timeline.TimelineViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Antivirus.AntivirusViewModel.Instance);
                unity.BuildUp(AlwaysAllowedViewModel.Instance);
                unity.BuildUp(ManageWebsitesViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Firewall.History.WebFilter.WebFilterViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Antivirus.History.WebExploitHistory.WebExploitHistoryViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Antivirus.History.ActiveProtectionHistory.ActiveProtectionHistoryViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Advanced.Updates.ThreatNetSendSampleViewModel.Instance);

                // Premium firewall, HIPS and patch view models use the same build-and-SKU test as
                // the models.
                if (Product.Utils.IsPremiumBuildSku && Product.Utils.IsPremiumSku(Singleton<ServiceModel>.Instance.Sku)) {
                    unity.BuildUp(ApplicationsViewModel.Instance);
                    unity.BuildUp(HipsExceptionsViewModel.Instance);
                    unity.BuildUp(ViewModels.Application.Advanced.Firewall.FirewallViewModel.Instance);
                    unity.BuildUp(ViewModels.Application.Advanced.Firewall.History.ApplicationRules.ApplicationRulesViewModel.Instance);
                    unity.BuildUp(GatewayViewModel.Instance);
                    unity.BuildUp(IdsViewModel.Instance);
                    unity.BuildUp(NetworkViewModel.Instance);
                    unity.BuildUp(ViewModels.Application.Advanced.Firewall.History.Pup.PupViewModel.Instance);
                    unity.BuildUp(ViewModels.Application.Advanced.Firewall.ManageExceptions.Ports.PortsViewModel.Instance);
                    unity.BuildUp(TrustedZonesViewModel.Instance);
                    unity.BuildUp(UntrustedZonesViewModel.Instance);
                    unity.BuildUp(ViewModels.Application.Advanced.Updates.SoftwarePatchUpdatesViewModel.Instance);
                }

                unity.BuildUp(ViewModels.Application.MyZENVIVIO.AccountInfo.ChangeProductKeyViewModel.Instance);
                unity.BuildUp(ViewModels.Application.Overview.Scan.CustomScanViewModel.Instance);
                unity.BuildUp(ViewModels.Application.MyZENVIVIO.Support.SupportToolsViewModel.Instance);
            }
            catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// The event is static, so the sender is null; nothing happens when no handler is attached.
        /// </summary>
        private static void OnResolved() {
            if (Resolved != null) {
                Resolved(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Controllers are registered before models, and models before view models. All are
        /// existing instances, so the container hands out those same objects rather than
        /// constructing new ones.
        /// </summary>
        private static void RegisterAll() {
            RegisterControllers();

            RegisterModels();

            RegisterViewModels();
        }

        private static void RegisterControllers() {
            // Each RegisterInstance returns the container, which lets the registrations chain. The
            // aggregator is cast to the Prism IEventAggregator so it is registered under that
            // interface rather than its concrete type.
            unity.RegisterInstance<Interfaces.ActiveProtection.IActiveProtection>(ActiveProtection.Instance)
                 .RegisterInstance<Interfaces.EmailAV.IEmailAV>(EmailAV.Instance)
                 .RegisterInstance<Interfaces.Quarantine.IQuarantine>(Quarantine.Instance)
                 .RegisterInstance<Interfaces.Registration.IRegistration>(Registration.Instance)
                 .RegisterInstance<Interfaces.ScanControl.IScanControl>(ScanControl.Instance)
                 .RegisterInstance<Interfaces.Service.IServiceController>(Service.Instance)
                 .RegisterInstance<Interfaces.SoftwareUpdate.ISoftwareUpdate>(SoftwareUpdate.Instance)
                 .RegisterInstance<Interfaces.ThreatDefinition.IThreatDefinition>(ThreatDefinition.Instance)
                 .RegisterInstance<Interfaces.ILogger>(Services.Controllers.Logger.Logger.Instance)
                 .RegisterInstance<Interfaces.IZenvivio>(Services.Controllers.Zenvivio.Zenvivio.Instance)
                 .RegisterInstance<Interfaces.IWsc>(Services.Controllers.Wsc.Wsc.Instance)
                 .RegisterInstance((IEventAggregator) ControllerEventAggregator.Instance)
                 .RegisterInstance<Interfaces.Firewall.WebFilter.IWebFilter>(Services.Controllers.Firewall.WebFilter.WebFilter.Instance);

            //Test for premium
            if (Product.Utils.IsPremiumBuildSku && Product.Utils.IsPremiumSku(Service.Instance.Sku)) {
                // This premium test reads the SKU from the Service controller directly, not from
                // ServiceModel as the build-up methods do.
                unity.RegisterInstance<Interfaces.Firewall.IFirewall>(Services.Controllers.Firewall.Firewall.Instance)
                     .RegisterInstance<Interfaces.Firewall.Hips.IHips>(Services.Controllers.Firewall.Hips.Hips.Instance)
                     .RegisterInstance<Interfaces.PatchManagement.IPatchManagement>(Services.Controllers.PatchManagement.PatchManagement.Instance);
            }

            else {
                // The non-premium case registers the Null controllers under the same interfaces.
                // Anything resolving or injecting IFirewall, IHips or IPatchManagement still gets
                // an object.
                unity.RegisterInstance<Interfaces.Firewall.IFirewall>(Services.Controllers.Firewall.NullFirewall.Instance)
                     .RegisterInstance<Interfaces.Firewall.Hips.IHips>(Services.Controllers.Firewall.Hips.NullHips.Instance)
                     .RegisterInstance<Interfaces.PatchManagement.IPatchManagement>(Services.Controllers.PatchManagement.NullPatchManagement.Instance);
            }
        }

        private static void RegisterModels() {
            unity.RegisterInstance<Models.Interfaces.Controllers.IActiveProtectionModel>(ActiveProtectionModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Advanced.Antivirus.IAntivirusModel>(AntivirusModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.IApplicationModel>(ApplicationModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IEmailAVModel>(EmailAVModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Advanced.Privacy.IHistoryCleanerModel>(HistoryCleanerModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Overview.IOverviewModel>(Models.Application.Overview.OverviewModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IQuarantineModel<ZENVIVIO.Consumer.Schemas.QuarantineFile.GARDAZOQuarantineRecordXML>>(
                     QuarantineModel.Instance
                 )
                 .RegisterInstance<Models.Interfaces.Controllers.IRegistrationModel>(RegistrationModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IScanControlModel>(ScanControlModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IScanReportModel>(ScanReportModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IScanResultsModel>(ScanResultsModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IServiceModel>(ServiceModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.ISoftwareUpdateModel>(SoftwareUpdateModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IThreatDefinitionModel>(ThreatDefinitionModel.Instance)
                 .RegisterInstance<Models.Interfaces.Application.Advanced.Updates.IUpdateModel>(UpdatesModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IZenvivioModel>(ZenvivioModel.Instance)
                 .RegisterInstance<DataModel.Application.IHealthReportCheckList>(HealthReportCheckList.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IWebFilterModel>(Models.Firewall.WebFilter.WebFilterModel.Instance);

            // Firewall, HIPS and patch-management models are registered with no SKU test, unlike
            // the controllers. Only their build-up is gated, in BuildUpControllerModels.
            unity.RegisterInstance<Models.Interfaces.Controllers.IFirewallModel>(FirewallModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IHipsModel>(HipsModel.Instance)
                 .RegisterInstance<Models.Interfaces.Controllers.IPatchManagementModel>(PatchManagementModel.Instance);
        }

        private static void RegisterViewModels() {
            // The antivirus view model is taken through Infrastructure.Singleton. Its interface is
            // the one that gets the default interface interceptor once RegisterAll returns. Eight
            // view model interfaces are registered here.
            unity.RegisterInstance<ViewModels.Interfaces.Application.Advanced.Antivirus.IAntivirusViewModel>(
                Infrastructure.Singleton<ViewModels.Application.Advanced.Antivirus.AntivirusViewModel>.Instance
            )
                 .RegisterInstance<ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo.IChangeProductKeyViewModel>(
                     ViewModels.Application.MyZENVIVIO.AccountInfo.ChangeProductKeyViewModel.Instance
                 )
                 .RegisterInstance<ViewModels.Interfaces.Application.MyZENVIVIO.Support.ISupportToolsViewModel>(
                     ViewModels.Application.MyZENVIVIO.Support.SupportToolsViewModel.Instance
                 )
                 .RegisterInstance<ViewModels.Interfaces.Application.Overview.IOverviewViewModel>(
                     ViewModels.Application.Overview.OverviewViewModel.Instance
                 )
                 .RegisterInstance<ViewModels.Interfaces.Application.IMainViewModel>(ViewModels.MainViewModel.Instance)
                 .RegisterInstance<ViewModels.Interfaces.Application.Overview.IScanReportViewModel>(
                     ViewModels.Application.Overview.ScanReportViewModel.Instance
                 )
                 .RegisterInstance<ViewModels.Interfaces.Application.Advanced.Updates.ISoftwareUpdateViewModel>(
                     ViewModels.Application.Advanced.Updates.SoftwareUpdateViewModel.Instance
                 )
                 .RegisterInstance<ViewModels.Interfaces.Application.Advanced.Updates.IThreatDefinitionUpdateViewModel>(
                     ViewModels.Application.Advanced.Updates.ThreatDefinitionUpdateViewModel.Instance
                 );
        }

        #endregion

    }

}
