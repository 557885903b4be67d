/*
 * Supplies the tray's twelve shared RelayCommand objects, following the same pattern as the
 * command classes in ControllerCommands but under the Tray namespace. Each private static field
 * gets its own new instance once from its initializer, and the matching property only returns that
 * field. All readers therefore share one reference per command for the life of the program. The
 * class itself attaches no behaviour to any of them.
 */
using System.Reflection;
using Commanding;

namespace Tray
{
    public static class TrayCommands
    {
        /// <summary>
        /// Enable, disable and snooze for active protection are three unrelated objects; the class
        /// holds no flag tying them together, so which one applies at a given moment is decided
        /// outside it.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static RelayCommand disableActiveProtectionCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand disableFirewallCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand enableActiveProtectionCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand enableFirewallCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand exitCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand rebootComputerCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand restoreCommand = new RelayCommand();

        /// <summary>
        /// Resume and stop for all firewall traffic are likewise separate from each other and from
        /// the enable and disable firewall commands.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static RelayCommand resumeAllFirewallTrafficCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand showBalloonsCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand shutdownServiceCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand snoozeActiveProtectionCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand stopAllFirewallTrafficCommand = new RelayCommand();

        public static RelayCommand DisableActiveProtection
        {
            get { return disableActiveProtectionCommand; }
        }

        public static RelayCommand DisableFirewall
        {
            get { return disableFirewallCommand; }
        }

        public static RelayCommand EnableActiveProtection
        {
            get { return enableActiveProtectionCommand; }
        }

        public static RelayCommand EnableFirewall
        {
            get { return enableFirewallCommand; }
        }

        /// <summary>
        /// Exit, RebootComputer and ShutdownService each return their own instance; nothing here
        /// orders them or stops more than one from being used.
        /// </summary>
        public static RelayCommand Exit
        {
            get { return exitCommand; }
        }

        public static RelayCommand RebootComputer
        {
            get { return rebootComputerCommand; }
        }

        public static RelayCommand Restore
        {
            get { return restoreCommand; }
        }

        public static RelayCommand ResumeAllFirewallTraffic
        {
            get { return resumeAllFirewallTrafficCommand; }
        }

        public static RelayCommand ShowBalloons
        {
            get { return showBalloonsCommand; }
        }

        public static RelayCommand ShutdownService
        {
            get { return shutdownServiceCommand; }
        }

        public static RelayCommand SnoozeActiveProtection
        {
            get { return snoozeActiveProtectionCommand; }
        }

        public static RelayCommand StopAllFirewallTraffic
        {
            get { return stopAllFirewallTrafficCommand; }
        }
    }
}
