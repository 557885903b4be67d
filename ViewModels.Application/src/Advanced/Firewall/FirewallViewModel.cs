/*
 * Exposes firewall, web-filter and HIPS settings as bindable properties, each backed by a local
 * field that mirrors the matching model value. The three models arrive through [Dependency]
 * setters. Each setter subscribes to the model's ConfigurationChanged event and reads the current
 * configuration at once, so the fields are filled at injection time and refreshed on every
 * reported change. Writing a property updates its field, raises a notification and pushes the
 * value to the model. Reading configuration fills the fields directly and raises one catch-all
 * notification. ResetToDefaults uses all three models, so all of them must be injected before the
 * command runs.
 */
using Commanding;
using Unity;
using Models.Interfaces.Controllers;
using ViewModels.Interfaces.Application.Advanced.Firewall;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace ViewModels.Application.Advanced.Firewall
{
    public sealed class FirewallViewModel : ObservableViewModel<FirewallViewModel>, IFirewallViewModel
    {
        /// <summary>
        /// Bound to the reset action. The command parameter is expected to be a boxed bool, which
        /// is passed on to every model as resetIps.
        /// </summary>
        public RelayCommand FirewallResetToDefaults { get; private set; }

        public FirewallViewModel()
        {
            FirewallResetToDefaults = new RelayCommand(ResetToDefaults);
        }

        IFirewallModel firewallModel;
        IWebFilterModel webFilterModel;
        IHipsModel hipsModel;
        
        [Dependency]
        public IFirewallModel FirewallModel
        {
            set
            {
                // Re-injecting the same instance is ignored. Only a different instance gets a
                // handler and triggers a fresh read.
                if (value != firewallModel)
                {
                    firewallModel = value;
                    // The lambda captures this view model, so every later configuration change on
                    // the model rereads all firewall fields.
                    firewallModel.ConfigurationChanged += (o, e) => ReadFirewallConfiguration();
                    // Read now so bindings show real values before the first change event arrives.
                    ReadFirewallConfiguration();
                }
            }
        }

        private Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_DefaultStateEnum _firewallMode;
        /// <summary>
        /// Unlike the other properties, setting FirewallMode only stores and notifies. The value
        /// reaches the models only when ResetToDefaults converts it to DefaultState.
        /// </summary>
        public SBFirewall_DefaultStateEnum FirewallMode
        {
            get
            {
                return this._firewallMode;
            }
            set
            {
                this._firewallMode = value;
                OnPropertyChanged("FirewallMode");
            }
        }

        /// <summary>
        /// A null parameter makes the command do nothing. Any non-null parameter is unboxed as
        /// bool, so a value of another type throws InvalidCastException.
        /// </summary>
        private void ResetToDefaults(object parameter)
        {
            if (parameter != null)
            {
                bool resetIps = (bool)parameter;
                // The conversion goes through the underlying number, so the two enums must keep
                // matching values. For example, a mode with value 1 becomes the DefaultState with
                // value 1.
                DataModel.Controllers.Firewall.DefaultState ds = (DataModel.Controllers.Firewall.DefaultState)this._firewallMode;
                // The same state and flag go to the firewall, web filter and HIPS models in that
                // order. If one call throws, the models after it are not reset.
                this.firewallModel.ResetToDefaults(ds, resetIps);
                this.webFilterModel.ResetToDefaults(ds, resetIps);
                this.hipsModel.ResetToDefaults(ds, resetIps);
            }
        }

        private bool isEnabled;
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                // The equality check stops a write to the model when the binding echoes back the
                // value it already holds.
                if (value != isEnabled)
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                    firewallModel.IsEnabled = value;
                }
            }
        }

        private bool isBootTimeProtectionEnabled;
        public bool IsBootTimeProtectionEnabled
        {
            get { return isBootTimeProtectionEnabled; }
            set
            {
                if (isBootTimeProtectionEnabled != value)
                {
                    isBootTimeProtectionEnabled = value;
                    OnPropertyChanged("IsBootTimeProtectionEnabled");
                    firewallModel.IsBootTimeProtectionEnabled = value;
                }
            }
        }

        private bool isIdsEnabled;
        public bool IsIdsEnabled
        {
            get { return isIdsEnabled; }
            set
            {
                if (isIdsEnabled != value)
                {
                    isIdsEnabled = value;
                    OnPropertyChanged("IsIdsEnabled");
                    firewallModel.IsIdsEnabled = value;
                }
            }
        }

        private DataModel.Controllers.Firewall.FirewallAction mediumPriorityIntrusionAction;
        public DataModel.Controllers.Firewall.FirewallAction MediumPriorityIntrusionAction
        {
            get { return mediumPriorityIntrusionAction; }
            set
            {
                if (value != mediumPriorityIntrusionAction)
                {
                    mediumPriorityIntrusionAction = value;
                    OnPropertyChanged("MediumPriorityIntrusionAction");
                    // The model stores actions as uint. The enum is cast to its number here and
                    // cast back in ReadFirewallConfiguration.
                    firewallModel.MediumPriorityIntrusionAction = (uint)value;
                }
            }
        }

        private DataModel.Controllers.Firewall.FirewallAction lowPriorityIntrusionAction;
        public DataModel.Controllers.Firewall.FirewallAction LowPriorityIntrusionAction
        {
            get { return lowPriorityIntrusionAction; }
            set
            {
                if (value != lowPriorityIntrusionAction)
                {
                    lowPriorityIntrusionAction = value;
                    OnPropertyChanged("LowPriorityIntrusionAction");
                    firewallModel.LowPriorityIntrusionAction = (uint)value;
                }
            }
        }

        private DataModel.Controllers.Firewall.FirewallAction highPriorityIntrusionAction;
        public DataModel.Controllers.Firewall.FirewallAction HighPriorityIntrusionAction
        {
            get { return highPriorityIntrusionAction; }
            set
            {
                if (value != highPriorityIntrusionAction)
                {
                    highPriorityIntrusionAction = value;
                    OnPropertyChanged("HighPriorityIntrusionAction");
                    firewallModel.HighPriorityIntrusionAction = (uint)value;
                }
            }
        }

        private bool shouldLogPortScans;
        public bool ShouldLogPortScans
        {
            get { return shouldLogPortScans; }
            set
            {
                if (value != shouldLogPortScans)
                {
                    shouldLogPortScans = value;
                    OnPropertyChanged("ShouldLogPortScans");
                    firewallModel.ShouldLogPortScans = value;
                }
            }
        }

        private bool shouldLogPacketsToUnopenedPorts;
        public bool ShouldLogPacketsToUnopenedPorts
        {
            get { return shouldLogPacketsToUnopenedPorts; }
            set
            {
                if (value != shouldLogPacketsToUnopenedPorts)
                {
                    shouldLogPacketsToUnopenedPorts = value;
                    OnPropertyChanged("ShouldLogPacketsToUnopenedPorts");
                    firewallModel.ShouldLogPacketsToUnopenedPorts = value;
                }
            }
        }

        /// <summary>
        /// Fills the backing fields directly rather than through the setters, so reading the
        /// configuration never writes it back to the model.
        /// </summary>
        private void ReadFirewallConfiguration()
        {
            // FirewallMode goes through its setter, but that setter only notifies and never
            // touches a model, so going through it here is harmless.
            this.FirewallMode = (SBFirewall_DefaultStateEnum)firewallModel.DefaultFirewallStateOnReset;
            this.isBootTimeProtectionEnabled = firewallModel.IsBootTimeProtectionEnabled;
            this.isEnabled = firewallModel.IsEnabled;
            this.isIdsEnabled = firewallModel.IsIdsEnabled;

            this.highPriorityIntrusionAction = (DataModel.Controllers.Firewall.FirewallAction)firewallModel.HighPriorityIntrusionAction;
            this.lowPriorityIntrusionAction = (DataModel.Controllers.Firewall.FirewallAction)firewallModel.LowPriorityIntrusionAction;
            this.mediumPriorityIntrusionAction = (DataModel.Controllers.Firewall.FirewallAction)firewallModel.MediumPriorityIntrusionAction;

            this.shouldLogPacketsToUnopenedPorts = firewallModel.ShouldLogPacketsToUnopenedPorts;
            this.shouldLogPortScans = firewallModel.ShouldLogPortScans;

            // An empty property name tells WPF that every property may have changed, so this one
            // call refreshes all the fields set above.
            this.OnPropertyChanged("");
        }

        [Dependency]
        public IWebFilterModel WebFilterModel
        {
            set
            {
                if (value != webFilterModel)
                {
                    webFilterModel = value;
                    // Every web-filter configuration change rereads the enabled flag, the only
                    // web-filter value mirrored here.
                    webFilterModel.ConfigurationChanged += (o, e) => ReadWebFilterConfiguration();
                    ReadWebFilterConfiguration();
                }
            }
        }

        bool isWebFilterEnabled = false;
        public bool IsWebFilterEnabled
        {
            get { return isWebFilterEnabled; }
            set
            {
                if (value != isWebFilterEnabled)
                {
                    isWebFilterEnabled = value;
                    OnPropertyChanged("IsWebFilterEnabled");
                    // Only the enabled flag is pushed to the web-filter model. The other
                    // web-filter settings are not held by this view model.
                    webFilterModel.IsEnabled = value;
                }
            }
        }

        private void ReadWebFilterConfiguration()
        {
            this.isWebFilterEnabled = webFilterModel.IsEnabled;

            // Same catch-all notification as the firewall read, so it also refreshes the
            // firewall-bound properties.
            this.OnPropertyChanged("");
        }

        [Dependency]
        public IHipsModel HipsModel
        {
            set
            {
                if (value != hipsModel)
                {
                    hipsModel = value;
                    // Same subscribe-then-read pattern as the other two model setters.
                    hipsModel.ConfigurationChanged += (o, e) => ReadHipsConfiguration();
                    ReadHipsConfiguration();
                }
            }
        }

        bool isHipsEnabled = false;
        public bool IsHipsEnabled
        {
            get { return isHipsEnabled; }
            set
            {
                if (value != isHipsEnabled)
                {
                    isHipsEnabled = value;
                    OnPropertyChanged("IsHipsEnabled");
                    hipsModel.IsEnabled = value;
                }
            }
        }

        private int hipsAction;
        /// <summary>
        /// Read-only. It holds the model's Action converted to int and changes only when the HIPS
        /// configuration is reread.
        /// </summary>
        public int HIPSAction
        {
            get { return hipsAction; }
        }

        private void ReadHipsConfiguration()
        {
            this.isHipsEnabled = hipsModel.IsEnabled;
            this.hipsAction = (int)hipsModel.Action;

            // Raises the catch-all notification so bindings pick up both HIPS fields.
            this.OnPropertyChanged("");
        }
    }
}
