/*
 * Starts the desktop program. Main parses the command line into the parser field before Run, and
 * OnStartup asks the composition root to resolve the program's parts. When its Resolved event
 * fires, Start is queued on the UI dispatcher. Start first creates the command handler singletons,
 * then shows the main window, hooks the tray's restore and exit commands, shows the tray icon,
 * subscribes the notification router, and finally executes the startup commands from the parsed
 * arguments.
 */
using System;
using System.Windows;
using EventAggregation;
using Tray;
using Views.Application;
using Views.CommandHandlers;
using Zenvivio.Tray.NotificationService;

namespace Zenvivio
{
    /// <summary>
    /// The program's entry: reads the command line, joins the program's parts, then shows the main window and
    /// the tray icon and executes what the command line names.
    /// </summary>
    public sealed class App : Application
    {
        private readonly CommandLineArgumentParser arguments = new CommandLineArgumentParser();

        [STAThread]
        public static void Main(string[] args)
        {
            var app = new App();
            app.arguments.Parse(args);
            app.Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // The program ends only when Shutdown is called, as the tray's Exit command does, and
            // not when the main window closes.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
            // The handler is attached before Resolve is called, so it is not missed if Resolve
            // raises the event at once; BeginInvoke queues Start on the UI thread whichever thread
            // raises it.
            CompositionRoot.Resolved += (sender, args) => Dispatcher.BeginInvoke(new Action(Start));
            CompositionRoot.Resolve();
        }

        /// <summary>
        /// Runs on the UI thread once every part is built up.
        /// </summary>
        private void Start()
        {
            ApplicationCommandHandlers.GetInstance();
            AntivirusCommandHandlers.GetInstance();
            AutoPatchCommandHandlers.GetInstance();
            EmailCommandHandlers.GetInstance();
            FirewallCommandHandlers.GetInstance();
            PrivacyCommandHandlers.GetInstance();
            UpdatesCommandHandlers.GetInstance();

            var mainView = new MainView();
            MainWindow = mainView;
            if (arguments.RunMinimized)
                mainView.WindowState = WindowState.Minimized;
            mainView.Show();

            TrayCommands.Restore.ExecuteHandler += o =>
            {
                MainWindow.Show();
                MainWindow.WindowState = WindowState.Normal;
                MainWindow.Activate();
            };
            TrayCommands.Exit.ExecuteHandler += o => Shutdown();
            TrayInterface.TrayIcon.Show();
            new NotificationEventRouter(ControllerEventAggregator.Instance, new NotificationService())
            {
                Firewall = ControllerEventAggregator.Instance.Firewall
            }.Subscribe();

            StartupCommands.Execute(arguments);
        }
    }
}
