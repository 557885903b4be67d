/*
 * Gives the scan workflow six shared RelayCommand objects, for clean, pause, resume, start,
 * scheduled start and stop. Each is created once by a static field initializer and handed out
 * unchanged by a property that has no setter.
 */
using System.Reflection;
using Commanding;

namespace ControllerCommands
{
    public static class ScanCommands
    {
        [Obfuscation(Exclude = false)]
        private static RelayCommand cleanCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand pauseCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand resumeCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand startCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand startScheduledCommand = new RelayCommand();

        [Obfuscation(Exclude = false)]
        private static RelayCommand stopCommand = new RelayCommand();

        public static RelayCommand Clean
        {
            get { return cleanCommand; }
        }

        public static RelayCommand Pause
        {
            get { return pauseCommand; }
        }

        public static RelayCommand Resume
        {
            get { return resumeCommand; }
        }

        /// <summary>
        /// Start and StartScheduled are distinct instances, so nothing attached to one is reached
        /// through the other.
        /// </summary>
        public static RelayCommand Start
        {
            get { return startCommand; }
        }

        public static RelayCommand StartScheduled
        {
            get { return startScheduledCommand; }
        }

        public static RelayCommand Stop
        {
            get { return stopCommand; }
        }
    }
}
