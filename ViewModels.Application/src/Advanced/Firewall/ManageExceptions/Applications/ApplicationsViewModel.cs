/*
 * Manages application firewall exceptions, splitting them into three bound collections: packaged
 * apps, services and ordinary applications. The optional firewall model arrives through a setter
 * that subscribes to ConfigurationChanged and loads the lists at once. Add and Delete change the
 * model and then reload explicitly. ReadConfiguration clears and rebuilds all three collections on
 * the UI dispatcher. Because every reload creates new view model instances, the selection after
 * Add is found again by matching names.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Commanding;
using System.Windows.Input;
using System.IO;
using ViewModels.Properties;
using Models.Controllers.Firewall;
using Unity;
using Models.Interfaces.Controllers;
using System.Windows;
using System.Windows.Threading;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Applications
{
    public sealed class ApplicationsViewModel : ObservableViewModel<ApplicationsViewModel>
    {
        IFirewallModel firewallModel;

        /// <summary>
        /// The collections are created once here and only cleared and refilled afterwards, so
        /// bindings keep the same instances.
        /// </summary>
        private ApplicationsViewModel()
        {
            this.addCommand = new RelayCommand(AddCommandExecuted);
            // Delete is enabled only for a selected rule whose CanDelete is true.
            this.deleteCommand = new RelayCommand(DeleteException, CanExecuteDeleteCommand);
            this.AppRules = new ObservableCollection<ApplicationExceptionViewModel>();
            this.ServicesRules = new ObservableCollection<ApplicationExceptionViewModel>();
            this.MetroAppRules = new ObservableCollection<ApplicationExceptionViewModel>();
        }

        RelayCommand addCommand;
        public ICommand Add
        {
            get { return this.addCommand; }
        }

        RelayCommand deleteCommand;
        public ICommand Delete
        {
            get { return this.deleteCommand; }
        }

        public ObservableCollection<ApplicationExceptionViewModel> AppRules { get; set; }
        public ObservableCollection<ApplicationExceptionViewModel> ServicesRules { get; set; }
        public ObservableCollection<ApplicationExceptionViewModel> MetroAppRules { get; set; }


        [OptionalDependency]
        public IFirewallModel FirewallModel
        {
            set
            {
                // Only a different instance subscribes and reloads, so re-injecting the same model
                // adds no second handler.
                if (value != firewallModel)
                {
                    firewallModel = value;
                    firewallModel.ConfigurationChanged += (o, e) => ReadConfiguration();
                    ReadConfiguration();
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude=false)]
        private void AddCommandExecuted(object parameter)
        {
            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            // The extension and filter come from resource strings.
            dialog.DefaultExt = Resources.ExecutableFileExt;
            dialog.Filter = Resources.ExecutableFileExtFilter;

            // Show open file dialog box
            Nullable<bool> result = dialog.ShowDialog();

            // ShowDialog returns a nullable bool. Only an explicit true continues, and false or
            // null leaves everything unchanged.
            if (result == true)
            {
                string filename = dialog.FileName;
                this.firewallModel.AddApplicationException(filename);
                // Reloading before selecting ensures the new rule's view model is already in
                // AppRules.
                this.ReadConfiguration();
                string newAppRuleName = Path.GetFileName(filename);
                // Matches on file name ignoring case, so C:\Tools\App.EXE selects a rule named
                // app.exe. Only AppRules is searched, and no match sets the selection to null.
                this.SelectedAppRule = this.AppRules.Where(a => a.Name.ToUpper() == newAppRuleName.ToUpper()).FirstOrDefault();
            }
        }

        private ApplicationExceptionViewModel selectedAppRule;
        public ApplicationExceptionViewModel SelectedAppRule
        {
            get
            {
                return this.selectedAppRule;
            }
            set
            {
                if (this.selectedAppRule != value)
                {
                    this.selectedAppRule = value;
                    OnPropertyChanged("SelectedAppRule");
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude=false)]
        private bool CanExecuteDeleteCommand(object parameter)
        {
            // A null parameter, as when no row is selected, disables Delete. A non-null parameter
            // must be an ApplicationExceptionViewModel, or the cast throws.
            if (parameter == null)
            {
                return false;
            }
            ApplicationExceptionViewModel curentAppViewModel = (ApplicationExceptionViewModel)parameter;
            return curentAppViewModel.CanDelete;
        }

        [System.Reflection.Obfuscation(Exclude=false)]
        private void DeleteException(object parameter)
        {
            ApplicationExceptionViewModel curentAppViewModel = (ApplicationExceptionViewModel)parameter;
            // CanDelete is checked again because Execute can be invoked without CanExecute being
            // consulted.
            if (curentAppViewModel.CanDelete)
            {
                this.firewallModel.RemoveApplicationExceptionRule(curentAppViewModel.ID);
                this.ReadConfiguration(); 
            }

        }

        private object _sync = new object();
        [System.Reflection.Obfuscation(Exclude=false)]
        private void ReadConfiguration()
        {
            // Invoke blocks until the rebuild has run at Background priority, so the notifications
            // below follow a complete refill.
            System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(() =>
            {
                this.AppRules.Clear();
                this.ServicesRules.Clear();
                this.MetroAppRules.Clear();
                foreach (AppRule appRule in firewallModel.ApplicationExceptions)
                {
                    // The package ID is checked first, so a rule with both a package ID and a
                    // service name goes to MetroAppRules.
                    if (!string.IsNullOrEmpty(appRule.AppPackageId))
                    {
                        this.MetroAppRules.Add(new ApplicationExceptionViewModel(appRule));
                    }
                    else if (!string.IsNullOrEmpty(appRule.ServiceName))
                    {
                        this.ServicesRules.Add(new ApplicationExceptionViewModel(appRule));
                    }
                    else
                    {
                        this.AppRules.Add(new ApplicationExceptionViewModel(appRule));
                    }
                }
            }), System.Windows.Threading.DispatcherPriority.Background);


            // The collections raise their own change events. These notifications are for bindings
            // to the collection properties themselves.
            this.OnPropertyChanged("AppRules");
            this.OnPropertyChanged("ServicesRules");
            this.OnPropertyChanged("MetroAppRules");
        }
    }
}
