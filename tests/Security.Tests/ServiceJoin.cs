using System;
using System.IO;
using System.Threading;
using CommandHandlers.Infrastructure;
using EventAggregation;
using Microsoft.Practices.Prism.Events;
using Services.Controllers.ActiveProtection;
using Services.Controllers.EmailAV;
using Services.Controllers.Quarantine;
using Services.Controllers.Registration;
using Services.Controllers.ScanControl;
using Services.Controllers.Service;
using Services.Controllers.SoftwareUpdate;
using Services.Controllers.ThreatDefinition;
using Unity;

namespace Security.Tests
{
    /// <summary>
    /// Joins the controllers, the aggregator and the command handlers on the service stand-in, as the program's
    /// composition root registers and builds them up (an install without a valid key: the null premium controllers).
    /// The stand-in keeps its data in a folder of this test run; scans walk <see cref="ScanFolder"/>.
    /// </summary>
    internal static class ServiceJoin
    {
        internal const string Eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$" + "EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";

        private static readonly Lazy<IUnityContainer> container = new Lazy<IUnityContainer>(Join);

        internal static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "SecurityTests-" + Guid.NewGuid().ToString("N"));

        internal static readonly string ScanFolder = Path.Combine(DataFolder, "ToScan");

        internal static IUnityContainer Container
        {
            get { return container.Value; }
        }

        internal static IEventAggregator Aggregator
        {
            get { return (IEventAggregator)Container.Resolve<IEventAggregator>(); }
        }

        /// <summary>Waits until the predicate holds, polling; false when it never does within the time.</summary>
        internal static bool WaitFor(Func<bool> predicate, int milliseconds = 20000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!predicate())
            {
                if (DateTime.UtcNow > end)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Waits until the scan controller has taken the service's echo of the last configuration write (its one-shot
        /// rule swallows it), so that the echo cannot reload the configuration under a test's next write.
        /// </summary>
        internal static void ScanConfigurationEchoed()
        {
            var flag = typeof(ScanControl).GetField("canRaiseConfigurationChangedEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            WaitFor(() => (bool)flag.GetValue(ScanControl.Instance), 5000);
        }

        private static IUnityContainer Join()
        {
            Directory.CreateDirectory(ScanFolder);
            Environment.SetEnvironmentVariable("NORVELIN_DATA", Path.Combine(DataFolder, "Service"));
            Environment.SetEnvironmentVariable("NORVELIN_SCAN_PATH", ScanFolder);

            var unity = new UnityContainer();
            unity.RegisterInstance<Interfaces.ActiveProtection.IActiveProtection>(ActiveProtection.Instance)
                 .RegisterInstance<Interfaces.EmailAV.IEmailAV>(EmailAV.Instance)
                 .RegisterInstance<Interfaces.Quarantine.IQuarantine>(Quarantine.Instance)
                 .RegisterInstance<Interfaces.Registration.IRegistration>(Registration.Instance)
                 .RegisterInstance<Interfaces.ScanControl.IScanControl>(ScanControl.Instance)
                 .RegisterInstance<Interfaces.Service.IServiceController>(Service.Instance)
                 .RegisterInstance<Interfaces.SoftwareUpdate.ISoftwareUpdate>(SoftwareUpdate.Instance)
                 .RegisterInstance<Interfaces.ThreatDefinition.IThreatDefinition>(ThreatDefinition.Instance)
                 .RegisterInstance((IEventAggregator)ControllerEventAggregator.Instance)
                 .RegisterInstance<Interfaces.Firewall.WebFilter.IWebFilter>(Services.Controllers.Firewall.WebFilter.WebFilter.Instance)
                 .RegisterInstance<Interfaces.Firewall.IFirewall>(Services.Controllers.Firewall.NullFirewall.Instance)
                 .RegisterInstance<Interfaces.Firewall.Hips.IHips>(Services.Controllers.Firewall.Hips.NullHips.Instance)
                 .RegisterInstance<Interfaces.PatchManagement.IPatchManagement>(Services.Controllers.PatchManagement.NullPatchManagement.Instance);

            unity.BuildUp(ControllerEventAggregator.Instance);
            ControllerEventAggregator.Instance.Subscribe();
            unity.BuildUp(ApplicationCommandHandler.Instance);
            unity.BuildUp(ApplicationUpdatesCommandHandlers.Instance);
            unity.BuildUp(ScanCommandHandler.Instance);
            unity.BuildUp(TrayCommandHandler.Instance);
            return unity;
        }
    }
}
