/*
 * Connects the tray menu's commands to the protection, firewall and service controllers that Unity
 * injects through the [Dependency] setters. The constructor attaches the reboot command, and each
 * setter attaches its controller's commands. The handlers read the fields when a command runs
 * rather than capturing the injected value. A later injection therefore redirects the commands to
 * the new controller without attaching a second set of handlers.
 */
#region Using
using System.Diagnostics;
using Infrastructure;
using Interfaces.ActiveProtection;
using Interfaces.Firewall;
using Interfaces.Service;
using Tray;
using Unity;

#endregion

namespace CommandHandlers.Infrastructure
{
    /// <summary>
    /// Singleton that turns the tray menu's protection, firewall and service commands into calls on their
    /// controllers. Each command is attached once its controller is injected.
    /// </summary>
    public sealed class TrayCommandHandler : Singleton<TrayCommandHandler>
    {
        #region Private Fields

        private IActiveProtection activeProtection;

        private IFirewall firewall;

        private IServiceController service;

        #endregion

        #region Constructors

        private TrayCommandHandler()
        {
            // Runs "shutdown /r /t 0", a restart with no delay; CreateNoWindow only takes effect
            // because UseShellExecute is false.
            TrayCommands.RebootComputer.ExecuteHandler += o => Process.Start(new ProcessStartInfo("shutdown", "/r /t 0") { CreateNoWindow = true, UseShellExecute = false });
        }

        #endregion

        #region Public Properties

        [Dependency]
        public IActiveProtection ActiveProtection
        {
            set
            {
                // The check runs before the assignment, so the handlers are attached only when the
                // field was still null.
                if (null == activeProtection)
                {
                    TrayCommands.EnableActiveProtection.ExecuteHandler += o => activeProtection.Enable();
                    TrayCommands.DisableActiveProtection.ExecuteHandler += o => activeProtection.Disable();
                    // The command parameter goes to Snooze unchanged.
                    TrayCommands.SnoozeActiveProtection.ExecuteHandler += o => activeProtection.Snooze(o);
                }
                activeProtection = value;
            }
        }

        [Dependency]
        public IFirewall Firewall
        {
            set
            {
                if (null == firewall)
                {
                    TrayCommands.EnableFirewall.ExecuteHandler += o => firewall.Enable();
                    TrayCommands.DisableFirewall.ExecuteHandler += o => firewall.Disable();
                    TrayCommands.StopAllFirewallTraffic.ExecuteHandler += o => firewall.StopAllTraffic();
                    TrayCommands.ResumeAllFirewallTraffic.ExecuteHandler += o => firewall.ResumeAllTraffic();
                }
                firewall = value;
            }
        }

        [Dependency]
        public IServiceController Service
        {
            set
            {
                if (null == service)
                {
                    TrayCommands.ShutdownService.ExecuteHandler += o => service.Stop();
                }
                service = value;
            }
        }

        #endregion
    }
}
