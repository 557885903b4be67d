/*
 * Runs social-network scans through plugins loaded by file-name pattern and reports their state to
 * the UI. The constructor creates the plugin helpers and wires the start, cancel and open-page
 * commands. It then adds one scanner view model built from the first authentication and
 * configuration plugins, and registers itself as an observer of every scanner plugin. Scanners
 * report back through IObserver: OnNext sets Status, while OnCompleted and OnError clear IsBusy.
 * IsBusy decides which of the start and cancel commands can run.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Input;

using Commanding;

using Plugins;

using SocialWatch.Authentication;
using SocialWatch.Configuration;
using SocialWatch.Scanner;

using ViewModels.Interfaces.Application.Advanced.Privacy.SocialWatch;
using ViewModels.Properties;

namespace ViewModels.Application.Advanced.Privacy.SocialWatch
{
    public sealed class SocialWatchViewModel : ObservableViewModel<SocialWatchViewModel>, IObserver<Object>, ISocialWatchViewModel
    {
        public ICommand CancelSocialWatch
        {
            get { return cancelSocialWatchCommand; }
        }

        public Boolean IsBusy
        {
            get { return isBusy; }

            private set
            {
                if (value != isBusy)
                {
                    isBusy = value;
                    OnPropertyChanged(() => IsBusy);
                }
            }
        }

        public ObservableCollection<ISocialNetworkScannerViewModel> Scanners
        {
            get { return scannerViewModels; }

            private set
            {
                if (value != scannerViewModels)
                {
                    scannerViewModels = value;
                    OnPropertyChanged(() => Scanners);
                }
            }
        }

        public ICommand SocialWatch
        {
            get { return socialWatchCommand; }
        }

        public ICommand ShowApplicationPage
        {
            get { return showApplicationPageCommand; }
        }

        public String Status
        {
            get { return status; }

            private set
            {
                // The comparison ignores case, so a new value that differs only in letter case
                // keeps the old string and raises no notification. Null equals null here, so
                // clearing an already-null status does nothing.
                if (String.Compare(value, status, true, CultureInfo.InvariantCulture) != 0)
                {
                    status = value;
                    OnPropertyChanged(() => Status);
                }
            }
        }

        /// <summary>
        /// Every subscribed scanner calls into this one instance. With several scanners, the first
        /// one to complete clears IsBusy for all of them.
        /// </summary>
        public void OnCompleted()
        {
            IsBusy = false;
            Status = null;
        }

        public void OnError(Exception error)
        {
            // The exception message replaces the status text, so the error stays visible after
            // scanning stops.
            Status = error.Message;
            IsBusy = false;
        }

        public void OnNext(Object value)
        {
            // Each progress notification overwrites Status with the value's text. A null value
            // would throw on ToString.
            Status = value.ToString();
        }

        private readonly PluginHelper<IAuthentication> authenticationPlugins;
        private readonly PluginHelper<IConfiguration> configurationPlugins;
        /// <summary>
        /// The commands start with no handlers. InitializeCommandHandlers attaches them during
        /// construction.
        /// </summary>
        private readonly RelayCommand cancelSocialWatchCommand = new RelayCommand();
        private readonly RelayCommand showApplicationPageCommand = new RelayCommand();
        private readonly RelayCommand socialWatchCommand = new RelayCommand();
        private Boolean isBusy;
        private readonly PluginHelper<ISocialNetworkScanner> plugin;
        private ObservableCollection<ISocialNetworkScannerViewModel> scannerViewModels = new ObservableCollection<ISocialNetworkScannerViewModel>();
        private String status;

        private SocialWatchViewModel()
        {
            authenticationPlugins = new PluginHelper<IAuthentication>("*Social*Auth*.dll");
            configurationPlugins = new PluginHelper<IConfiguration>("*Social*Conf*.dll");
            plugin = new PluginHelper<ISocialNetworkScanner>("*Social*.dll");

            // Runs after the plugin helpers are created, because both steps enumerate their
            // plugins.
            Initialize();
            SubscribeToEvents();
        }

        private bool CanExecuteCancelSocialWatchCommand(object parameter)
        {
            return isBusy;
        }

        private bool CanExecuteShowApplicationPageCommand(object parameter)
        {
            return true;
        }

        private bool CanExecuteSocialWatchCommand(object parameter)
        {
            return !isBusy;
        }

        /// <summary>
        /// Stops every scanner, then clears IsBusy directly rather than waiting for OnCompleted.
        /// </summary>
        private void ExecuteCancelSocialWatchCommand(object parameter)
        {
            foreach (ISocialNetworkScanner p in plugin.Plugins)
            {
                p.StopScan();
            }

            IsBusy = false;
        }

        private void ExecuteSocialWatchCommand(object parameter)
        {
            // Set before any scanner starts. It is cleared again only by cancel, OnCompleted or
            // OnError.
            IsBusy = true;

            foreach (ISocialNetworkScanner p in plugin.Plugins)
            {
                p.Scan();
            }
        }

        private void Initialize()
        {
            InitializeCommandHandlers();
            InitializePlugins();
        }

        private void InitializeCommandHandlers()
        {
            cancelSocialWatchCommand.CanExecuteHandler += CanExecuteCancelSocialWatchCommand;
            cancelSocialWatchCommand.ExecuteHandler += ExecuteCancelSocialWatchCommand;

            showApplicationPageCommand.CanExecuteHandler += CanExecuteShowApplicationPageCommand;
            showApplicationPageCommand.ExecuteHandler += ShowApplicationPageExecuted;

            socialWatchCommand.CanExecuteHandler += CanExecuteSocialWatchCommand;
            socialWatchCommand.ExecuteHandler += ExecuteSocialWatchCommand;
        }

        private void InitializePlugins()
        {
            // Only the first plugin of each kind is used. When none is loaded, FirstOrDefault
            // yields null and that null is passed on.
            IAuthentication authentication = authenticationPlugins.Plugins.FirstOrDefault();
            IConfiguration configuration = configurationPlugins.Plugins.FirstOrDefault();
            // Exactly one scanner view model is added, however many scanner plugins were loaded.
            scannerViewModels.Add(new SocialNetworkScannerViewModel
                {
                    Configuration = configuration,
                    Authenication = authentication
                });
        }

        private void ShowApplicationPageExecuted(object parameter)
        {
            // Opens the resource URL through the shell and disposes the returned Process at once.
            // A null return is fine, because using accepts null.
            using (Process.Start(Resources.SocialWatchAppOnFacebookUrl))
            {
            }
        }

        private void SubscribeToEvents()
        {
            foreach (ISocialNetworkScanner scanner in plugin.Plugins)
            {
                scanner.Subscribe(this);
            }
        }
    }
}
