/*
 * Connects three view commands to their actions. LearnAboutThreatNet opens a web page with the
 * system's default handler when a connection exists, and otherwise shows a no-connection dialog.
 * UpdateHistory shows the update history dialog. WindowsUpdateSettings starts the Control Panel
 * executable from the system folder, passing a resource-supplied argument. As in the other
 * command-handler singletons, the subscriptions are made once in the private constructor, and
 * every can-execute check returns true.
 */
using Commanding;
using Infrastructure;
using Infrastructure.UserInterface.Utils;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Views.Application;
using Views.Application.Advanced.Updates.UpdateHistory;
using Views.Helpers;
using Views.Properties;

namespace Views.CommandHandlers
{
    public sealed class UpdatesCommandHandlers : Singleton<UpdatesCommandHandlers>
    {
        #region Singleton

        private UpdatesCommandHandlers()
        {
            InitializeCommandHandlers();
        }

        public static UpdatesCommandHandlers GetInstance()
        {
            return Instance;
        }

        #endregion Singleton

        /// <summary>
        /// Ignores the parameter, so the command is always enabled. The next two checks do the
        /// same.
        /// </summary>
        [Obfuscation(Exclude = false)]
        static bool CanExecuteLearnAboutThreatNetCommand(object parameter)
        {
            return true;
        }

        [Obfuscation(Exclude = false)]
        static bool CanExecuteUpdateHistoryCommand(object parameter)
        {
            return true;
        }

        [Obfuscation(Exclude = false)]
        static bool CanExecuteWindowsUpdateSettingsCommand(object parameter)
        {
            return true;
        }

        [Obfuscation(Exclude = false)]
        static void LearnAboutThreatNetCommand(object parameter)
		{
			// When offline, no launch is attempted and the user sees the NoInternetConnection
			// dialog instead.
			if (InternetHelper.IsInternetConnected())
			{
				// Starting a URL hands it to the shell's registered handler. The returned Process
				// may be null, which using tolerates. It is disposed immediately because nothing
				// waits on it.
				using (Process.Start("http://www.security-vendor.example/privacy.aspx")) { }
			}
			else
			{
				Utils.ShowDialog<NoInternetConnectionMessageBox>();
			}
		}

        [Obfuscation(Exclude = false)]
        static void UpdateHistory(object parameter)
        {
            Utils.ShowDialog<UpdateHistoryView>();
        }

        [Obfuscation(Exclude = false)]
        static void WindowsUpdateSettings(object parameter)
        {
            // The Windows system directory. Joining the file name onto it gives an absolute path,
            // so the executable is not looked up through PATH.
            var systemFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
            var controlPanelExecutablePath = Path.Combine(systemFolderPath, Resources.ControlPanelExecutableFileName);
            // The method does not wait for Control Panel to exit. The using block only releases
            // the Process object.
            using (Process.Start(controlPanelExecutablePath, Resources.WindowsUpdateControlPanelNameCommandArgument)){}
        }

        /// <summary>
        /// Runs once, from the private constructor. Each += adds to any other handlers already on
        /// these commands.
        /// </summary>
        [Obfuscation(Exclude = false)]
        void InitializeCommandHandlers()
        {
            Commands.ViewCommands.LearnAboutThreatNet.CanExecuteHandler += CanExecuteLearnAboutThreatNetCommand;
            Commands.ViewCommands.LearnAboutThreatNet.ExecuteHandler += LearnAboutThreatNetCommand;
            Commands.ViewCommands.UpdateHistory.CanExecuteHandler += CanExecuteUpdateHistoryCommand;
            Commands.ViewCommands.UpdateHistory.ExecuteHandler += UpdateHistory;
            Commands.ViewCommands.WindowsUpdateSettings.CanExecuteHandler += CanExecuteWindowsUpdateSettingsCommand;
            Commands.ViewCommands.WindowsUpdateSettings.ExecuteHandler += WindowsUpdateSettings;
        }
    }
}
