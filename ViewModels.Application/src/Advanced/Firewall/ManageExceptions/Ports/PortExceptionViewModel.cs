/*
 * Edits one firewall filter rule. The constructor copies a FilterRule's action, application,
 * direction, name, protocols and local and remote port ranges into editable fields, and the
 * commands change those fields. A Port-type rule is edited through a single protocol and a single
 * local port (Protocol, LocalPort). Any other type uses the Protocols list and the LocalPorts and
 * RemotePorts range lists. Add and remove commands are enabled by validating the entered text or
 * by the current selection, and IDataErrorInfo reports errors per property. Save builds a new
 * FilterRule from the edited state and passes the old and new rules to
 * IFirewallModel.AddOrUpdatePortException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Commanding;
using ViewModels.Properties;
using ViewModels.Application.Advanced.Firewall.ManageHips;
using Models.Interfaces.Controllers;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Resources;
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Ports
{
    public sealed class PortExceptionViewModel: ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Choices offered through Actions: key 0 carries the Allow label, and the other two keys
        /// are the enum values of the notify variants. Because the dictionary is static, every
        /// instance shares it.
        /// </summary>
        private static Dictionary<uint, string> _actions = 
            new Dictionary<uint, string>()
            {
                {0, StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Allow},
                {(uint)SBFirewall_ActionEnum.SBFirewall_Action_Allow_Notify, StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Allow_Notify},
                {(uint)SBFirewall_ActionEnum.SBFirewall_Action_Block_Notify, StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Block_Notify}
            };

        private PortRangeViewModel _selectedLocalPort;
        private PortRangeViewModel _selectedRemotePort;
        private uint _currectAction;
        private string _error = string.Empty;
        private string name;
        private string _application;
        private string _beginningLocalPort;
        private string _endingLocalPort;
        private string _beginningRemotePort;
        private string _endingRemotePort;
        /// <summary>
        /// Text shown in the protocol entry before the user types. AddProtocolCommand parses it
        /// only after IsProtocolValid has accepted it.
        /// </summary>
        private string _enteredProtocol = 6u.ToString();
        private IList<PortRangeViewModel> _localPorts;
        /// <summary>
        /// Default local port text "7" for a new rule. The constructor replaces it with the first
        /// local port's start when the rule has any local ports.
        /// </summary>
        private string _localPort = 7.ToString();

        private SBFirewall_FilterDirectionEnum _direction;
        private SBFirewall_ProtocolEnum _protocol = SBFirewall_ProtocolEnum.SBFirewall_Protocol_TCP;

        /// <summary>
        /// Protocol numbers of the rule. The add and remove handlers replace this list as a whole
        /// rather than changing it in place.
        /// </summary>
        private List<uint> protocols;
        private uint? _selectedProtocol;
        private IList<PortRangeViewModel> remotePorts;

        private DataModel.Controllers.Firewall.FilterRuleEnum type;

        /// <summary>
        /// Picks one of four titles. Port-type rules get the port titles and all other types get
        /// the advanced titles. Within each pair, an empty Application on Rule selects the Add
        /// title and a filled one selects the Modify title. It reads Rule, not the edited
        /// Application, so typing does not change the title.
        /// </summary>
        public string WindowTitle
        {
            get
            {
                return Rule.RuleTypeEnum == (uint)DataModel.Controllers.Firewall.FilterRuleEnum.Port ? 
                    (string.IsNullOrEmpty(Rule.Application) ? Resources.AddPortRuleWindowTitle : Resources.ModifyPortRuleWindowTitle) :
                    (string.IsNullOrEmpty(Rule.Application) ? Resources.AddAdvancedPortRuleWindowTitle : Resources.ModifyAdvancedPortRuleWindowTitle);

            }
        }

        public IFirewallModel FirewallModel { get; private set; }

        public ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRule Rule { get; private set; }

        public ICommand AddProtocolCommand { get; private set; }

        public ICommand RemoveProtocolCommand { get; private set; }

        public ICommand AddLocalPortCommand { get; private set; }

        public ICommand RemoveLocalPortCommand { get; private set; }

        public ICommand AddRemotePortCommand { get; private set; }

        public ICommand RemoveRemotePortCommand { get; private set; }

        public ICommand SaveCommand { get; private set; }

        /// <summary>
        /// Rule fields are copied straight into the backing fields, not through the setters, so
        /// construction raises no PropertyChanged. Both port lists are wrapped in BindingList so
        /// additions and removals notify bound lists. The commands are created last, after the
        /// state their can-execute checks read.
        /// </summary>
        public PortExceptionViewModel(IFirewallModel model, ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRule r)
        {
            FirewallModel = model;
            Rule = r;
            _currectAction = r.ActionEnum;
            _application = r.Application;
            _direction = (SBFirewall_FilterDirectionEnum)r.DirectionEnum;
            _localPorts = new BindingList<PortRangeViewModel>(
                                              r.LocalPorts.Select(p => new PortRangeViewModel(p.PortStart, p.PortEnd)).ToList());
            if (r.LocalPorts.Count > 0)
            {
                // A Port-type rule is edited through one LocalPort text, seeded here from the
                // first range's start. Later ranges are not represented in that text.
                _localPort = r.LocalPorts.First().PortStart;
            }
            name = r.Name;
            protocols =r.Protocols.Select(p => p.ValueEnum).ToList();
            if (r.Protocols.Count > 0)
            {
                // Likewise, the single Protocol used by Port-type rules comes from the first
                // protocol entry. With no entries it stays at the TCP default.
                _protocol = (SBFirewall_ProtocolEnum) r.Protocols.First().ValueEnum;
            }

            remotePorts = new BindingList<PortRangeViewModel>(
                                               r.RemotePorts.Select(p => new PortRangeViewModel(p.PortStart, p.PortEnd)).ToList());
            type = (DataModel.Controllers.Firewall.FilterRuleEnum)r.RuleTypeEnum;
            InitializeCommandHandlers();

        }

        /// <summary>
        /// Remove commands are enabled only while something is selected. Add commands re-run the
        /// text validation each time CanExecute is queried, so they follow what is in the entry
        /// boxes.
        /// </summary>
        private void InitializeCommandHandlers()
        {
            SaveCommand = new RelayCommand(SaveCommandExecuteHanler, SaveCommandCanExecuteHandler);
            AddProtocolCommand = new RelayCommand(AddProtocolCommandExecuteHanler, AddProtocolCommandCanExecuteHanler);
            RemoveProtocolCommand = new RelayCommand(RemoveProtocolCommandExecuteHanler, o => SelectedProtocol.HasValue);
            AddLocalPortCommand = new RelayCommand(AddLocalPortCommandExecuteHanler,
                                                     o => CanPortBeAdded(_beginningLocalPort, _endingLocalPort));
            RemoveLocalPortCommand = new RelayCommand(RemoveLocalPortCommandExecuteHanler, o => SelectedLocalPort != null);

            AddRemotePortCommand = new RelayCommand(AddRemotePortCommandExecuteHanler,
                                                    o => CanPortBeAdded(_beginningRemotePort, _endingRemotePort));
            RemoveRemotePortCommand = new RelayCommand(RemoveRemotePortCommandExecuteHanler, o => SelectedRemotePort != null);
        }

        /// <summary>
        /// Removes the selected range from RemotePorts; the BindingList raises the change for bound
        /// lists.
        /// </summary>
        private void RemoveRemotePortCommandExecuteHanler(object obj)
        {
            if (_selectedRemotePort != null)
            {
                RemotePorts.Remove(_selectedRemotePort);
            }
        }

        private void AddRemotePortCommandExecuteHanler(object obj)
        {
            // When the beginning and ending texts are equal, the end is passed as empty, so the
            // range keeps End at -1 and counts as a single port. For example, "443" to "443" gives
            // Start 443 and End -1, while "1000" to "2000" gives a range.
            var newRemotePort = new PortRangeViewModel(_beginningRemotePort,
                                                       _beginningRemotePort != _endingRemotePort ? _endingRemotePort : string.Empty);
            // An entry whose Start and End both match an existing one is skipped, so the same port
            // or range is not listed twice.
            if (!RemotePorts.Any(p => p.Start == newRemotePort.Start && p.End == newRemotePort.End))
            {
                RemotePorts.Add(newRemotePort);
            }
        }

        private void RemoveLocalPortCommandExecuteHanler(object obj)
        {
            if (_selectedLocalPort != null)
            {
                LocalPorts.Remove(_selectedLocalPort);
            }
        }

        private void AddLocalPortCommandExecuteHanler(object obj)
        {
            // Same single-port rule as for remote ports: equal begin and end texts produce End -1,
            // and an exact duplicate is not added.
            var newLocalPort = new PortRangeViewModel(_beginningLocalPort,
                _beginningLocalPort != _endingLocalPort ? _endingLocalPort : string.Empty);
            if (!LocalPorts.Any(p => p.Start == newLocalPort.Start && p.End == newLocalPort.End))
            {
                LocalPorts.Add(newLocalPort);
            }
        }

        /// <summary>
        /// Decides whether a begin/end pair may be added. The begin text must be a valid port. An
        /// empty end means a single port and is accepted; otherwise the end must also be valid and
        /// not below the begin. Examples: ("80", "") and ("80", "90") pass, ("90", "80") fails, and
        /// ("0", "") fails because IsPortValid rejects 0. int.Parse runs only on texts IsPortValid
        /// has accepted.
        /// </summary>
        private bool CanPortBeAdded(string beginPortEntry, string endPortEntry)
        {
            var valid = false;
            if (IsPortValid(beginPortEntry))
            {
                if (!string.IsNullOrEmpty(endPortEntry))
                {
                    if (IsPortValid(endPortEntry))
                    {
                        var begin = int.Parse(beginPortEntry);
                        var end = int.Parse(endPortEntry);
                        valid = begin <= end;
                    }
                }
                else
                {
                    valid = true;
                }
            }

            return valid;
        }

        /// <summary>
        /// Save is enabled only when the last IDataErrorInfo lookup left no error and Name and
        /// Application hold non-blank text. In addition, a Port-type rule needs a valid LocalPort,
        /// and any other type needs at least one listed protocol. The indexer writes _error, so
        /// this check sees the result of whichever property was validated most recently.
        /// </summary>
        private bool SaveCommandCanExecuteHandler(object obj)
        {
            var valid = false;
            if (string.IsNullOrEmpty(_error))
            {
                valid = !string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(_application);
                if ( valid )
                {
                    if ( Rule.RuleTypeEnum == (uint) DataModel.Controllers.Firewall.FilterRuleEnum.Port )
                    {
                        valid = IsPortValid( _localPort );
                    }
                    else
                    {
                        valid = Protocols.Count > 0;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Works on a copy and assigns it to Protocols. The setter notifies only when the reference
        /// changes, so a plain List changed in place would not update bound views. RemoveAll drops
        /// every matching number.
        /// </summary>
        private void RemoveProtocolCommandExecuteHanler(object o)
        {
            if (_selectedProtocol.HasValue)
            {
                var t = new List<uint>(protocols);
                t.RemoveAll(p => p == _selectedProtocol.Value);

                Protocols = t;
            }

        }

        /// <summary>
        /// Adds the entered number only if it is not already listed, again through a new list so
        /// the Protocols setter sees a new reference and notifies. The command is enabled only when
        /// IsProtocolValid accepts the text, which keeps the value between 1 and 255.
        /// </summary>
        private void AddProtocolCommandExecuteHanler(object obj)
        {
            var protocolToAdd = uint.Parse(_enteredProtocol);
            if (!(protocols.Any(p => p == protocolToAdd)))
            {
                var t = new List<uint>(protocols);

                t.Add(uint.Parse(_enteredProtocol));

                Protocols = t;
            }
        }

        private bool AddProtocolCommandCanExecuteHanler(object obj)
        {
            return IsProtocolValid(_enteredProtocol);
        }

        /// <summary>
        /// Builds a replacement rule rather than changing Rule. Id, rule type and client data are
        /// carried over, the rule is always enabled, and name and application are trimmed. The
        /// original Rule and the new one both go to AddOrUpdatePortException.
        /// </summary>
        private void SaveCommandExecuteHanler(object obj)
        {
            var newRule = new ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRule
                              {
                                  FilterRuleId = Rule.FilterRuleId,
                                  RuleTypeEnum = Rule.RuleTypeEnum,
                                  ClientRuleData = Rule.ClientRuleData,
                                  Enabled = true,
                                  DirectionEnum = (uint)_direction,
                                  ActionEnum = CurrentAction,
                                  Application = this.Application.Trim(),
                                  Name = Name.Trim(),
                              };


            // A Port-type rule stores the local port text as its description and gets exactly one
            // protocol, taken from Protocol, and one local port with PortType 0.
            if (Rule.RuleTypeEnum == (uint)DataModel.Controllers.Firewall.FilterRuleEnum.Port)
            {
                newRule.Description = LocalPort;
                newRule.Protocols.Add(new ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRuleProtocol { ValueEnum = (uint)_protocol });
                newRule.LocalPorts.Add(new ZENVIVIO.Consumer.Schemas.FirewallConfig.Port { PortStart = LocalPort, PortType = 0 });
            }
            else
            {
                newRule.Description = Name.Trim();
                // Protocol number 1 gets a codes list holding one code with ValueEnum 0; every
                // other protocol gets an empty codes list.
                newRule.Protocols = Protocols.Select(p => new ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRuleProtocol { ValueEnum = p, Codes = (p == 1 ? new List<ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRuleProtocolCode> { new ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRuleProtocolCode { ValueEnum = 0 } } : new List<ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRuleProtocolCode>()) }).ToList();
                // Each range becomes a Port. End above 0 makes a Range with both ends as text; End
                // -1 makes a Single with an empty PortEnd. For example, Start 80 and End -1 give
                // PortStart "80" and PortEnd "", while Start 1000 and End 2000 give a Range from
                // "1000" to "2000".
                newRule.LocalPorts = LocalPorts.Select(p => new ZENVIVIO.Consumer.Schemas.FirewallConfig.Port { PortType = (uint)(p.End > 0 ? DataModel.Controllers.Firewall.PortType.Range : DataModel.Controllers.Firewall.PortType.Single), PortStart = p.Start.ToString(), PortEnd = p.End > 0 ? p.End.ToString() : string.Empty }).ToList();
                newRule.RemotePorts = RemotePorts.Select(p => new ZENVIVIO.Consumer.Schemas.FirewallConfig.Port { PortType = (uint)(p.End > 0 ? DataModel.Controllers.Firewall.PortType.Range : DataModel.Controllers.Firewall.PortType.Single), PortStart = p.Start.ToString(), PortEnd = p.End > 0 ? p.End.ToString() : string.Empty }).ToList();
            }

            FirewallModel.AddOrUpdatePortException(Rule, newRule);

        }

        /// <summary>
        /// Returns a fresh view model built from Rule. It reflects the stored rule rather than
        /// unsaved edits made here, and edits in the copy do not touch this instance's fields.
        /// </summary>
        public PortExceptionViewModel CopyRecord
        {
            get
            {
                return new PortExceptionViewModel(FirewallModel, Rule);
            }
        }

        public Dictionary<uint, string> AllActions
        {
            get
            {
                return EnumToStringMaps.SBFirewall_ActionMap.Items;
            }
        }

        /// <summary>
        /// AllActions exposes the full shared action map, while Actions offers only the three
        /// choices in _actions.
        /// </summary>
        public Dictionary<uint, string> Actions
        {
            get
            {
                return _actions;
            }
        }

        public Dictionary<uint, string> AvailableProtocols
        {
            get
            {
                return EnumToStringMaps.SBFirewall_ProtocolMap.Items;
            }
        }

        public Dictionary<int, string> PredefinedPorts
        {
            get
            {
                return EnumToStringMaps.SBFirewall_PortMap.Items;
            }
        }

        public string EnteredProtocol
        {
            get
            {

                return _enteredProtocol;

            }
            set
            {

                if ( value != _enteredProtocol )
                {
                    _enteredProtocol = value;
                    OnPropertyChanged( "EnteredProtocol" );
                }
            }
        }

        /// <summary>
        /// SelectedProtocol, SelectedLocalPort and SelectedRemotePort raise PropertyChanged on
        /// every assignment, even an unchanged one. The remove commands' can-execute checks read
        /// them.
        /// </summary>
        public uint? SelectedProtocol
        {
            get
            {
                return _selectedProtocol;
            }
            set
            {
                _selectedProtocol = value;
                OnPropertyChanged("SelectedProtocol");
            }
        }

        public PortRangeViewModel SelectedLocalPort
        {
            get
            {
                return _selectedLocalPort;
            }
            set
            {
                _selectedLocalPort = value;
                OnPropertyChanged("SelectedLocalPort");
            }
        }

        public PortRangeViewModel SelectedRemotePort
        {
            get
            {
                return _selectedRemotePort;
            }
            set
            {
                _selectedRemotePort = value;
                OnPropertyChanged("SelectedRemotePort");
            }
        }

        public uint CurrentAction
        {
            get
            {
                return _currectAction;
            }
            set
            {
                if ( value != _currectAction )
                {
                    _currectAction = value;
                    OnPropertyChanged( "CurrentAction" );
                }
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if ( value != name )
                {
                    name = value;
                    OnPropertyChanged( "Name" );
                }
            }
        }

        /// <summary>
        /// Returns only the file-name part of Application, so "C:\Tools\app.exe" gives "app.exe",
        /// and a blank or null value gives an empty string. No change notification is raised under
        /// this name.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                if ( string.IsNullOrWhiteSpace( _application ) )
                {
                    return string.Empty;
                }

                return Path.GetFileName( _application );
            }
        }

        public string Application
        {
            get
            {
                return _application;
            }
            set
            {

                if ( value != _application )
                {
                    _application = value;
                    OnPropertyChanged( "Application" );
                }
            }
        }

        public string LocalPort
        {
            get
            {
                return _localPort;
            }
            set
            {
                if ( value != _localPort )
                {
                    _localPort = value;
                    OnPropertyChanged( "LocalPort" );
                }
            }
        }

        /// <summary>
        /// The four beginning/ending texts feed CanPortBeAdded and the add handlers. Their setters
        /// always notify, and the texts are not cleared after a range is added.
        /// </summary>
        public string BeginningLocalPort
        {
            get
            {
                return _beginningLocalPort;
            }
            set
            {

                _beginningLocalPort = value;
                OnPropertyChanged("BeginningLocalPort");
            }
        }

        public string EndingLocalPort
        {
            get
            {
                return _endingLocalPort;
            }
            set
            {

                _endingLocalPort = value;
                OnPropertyChanged("EndingLocalPort");
            }
        }

        public string BeginningRemotePort
        {
            get
            {
                return _beginningRemotePort;
            }
            set
            {

                _beginningRemotePort = value;
                OnPropertyChanged("BeginningRemotePort");
            }
        }

        public string EndingRemotePort
        {
            get
            {
                return _endingRemotePort;
            }
            set
            {

                _endingRemotePort = value;
                OnPropertyChanged("EndingRemotePort");
            }
        }

        /// <summary>
        /// LocalPorts, Protocols and RemotePorts have private setters that notify only when a
        /// different list object is assigned.
        /// </summary>
        public IList<PortRangeViewModel> LocalPorts
        {
            get
            {
                return _localPorts;
            }
            private set
            {
                if ( value != _localPorts )
                {
                    _localPorts = value;
                    OnPropertyChanged( "LocalPorts" );
                }
            }
        }

        public SBFirewall_FilterDirectionEnum Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                if ( value != _direction )
                {
                    _direction = value;
                    OnPropertyChanged( "Direction" );
                }
            }
        }

        public SBFirewall_ProtocolEnum Protocol
        {
            get
            {
                return _protocol;
            }
            set
            {
                if ( value != _protocol )
                {
                    _protocol = value;
                    OnPropertyChanged( "Protocol" );
                }
            }
        }

        public List<uint> Protocols
        {
            get
            {
                return protocols;
            }
            private set
            {
                if ( value != protocols )
                {
                    protocols = value;
                    OnPropertyChanged( "Protocols" );
                }
            }
        }

        public IList<PortRangeViewModel> RemotePorts
        {
            get
            {
                return remotePorts;
            }
            private set
            {
                if ( value != remotePorts )
                {
                    remotePorts = value;
                    OnPropertyChanged( "RemotePorts" );
                }
            }
        }

        public DataModel.Controllers.Firewall.FilterRuleEnum Type
        {
            get
            {
                return type;
            }
            private set
            {
                if ( value != type )
                {
                    type = value;
                    OnPropertyChanged( "Type" );
                }
            }
        }

        /// <summary>
        /// Accepts one to five decimal digits whose value lies between 1 and 65535. The five-digit
        /// limit keeps int.Parse from overflowing. "0" and "70000" match the pattern but fail the
        /// range check, while "80a" and "" are rejected at once.
        /// </summary>
        private bool IsPortValid(string portEntry)
        {
            var valid = false;

            if (!string.IsNullOrEmpty(portEntry))
            {
                var r = new System.Text.RegularExpressions.Regex(@"^(?<port>\d{1,5})$");
                if (r.IsMatch(portEntry))
                {
                    var port = int.Parse(portEntry);
                    valid = (0 < port) && (port < 0x10000);
                }
            }

            return valid;
        }

        /// <summary>
        /// Same scheme for protocol numbers: one to three digits with a value from 1 to 255, so "0"
        /// and "300" fail.
        /// </summary>
        private bool IsProtocolValid(string protocolEntry)
        {
            var valid = false;

            if (!string.IsNullOrEmpty(protocolEntry))
            {
                var r = new System.Text.RegularExpressions.Regex(@"^\d{1,3}$");
                if (r.IsMatch(protocolEntry))
                {
                    var protocol = int.Parse(protocolEntry);
                    valid = (0 < protocol) && (protocol < 0x100);
                }
            }

            return valid;
        }

        /// <summary>
        /// Message left by the last indexer lookup; empty means that lookup found no error.
        /// </summary>
        public string Error
        {
            get
            {
                return _error;
            }
        }

        /// <summary>
        /// IDataErrorInfo lookup used by bindings. It resets _error, then checks only Name,
        /// Application, LocalPort and EnteredProtocol and returns the matching tooltip text. Name
        /// and Application fail when blank, and LocalPort and EnteredProtocol fail when their
        /// validators reject the text. Any other property name yields an empty string.
        /// </summary>
        public string this[string propertyName]
        {

            get
            {
                _error = string.Empty;
                if ( propertyName == "Name" )
                {
                    if ( string.IsNullOrWhiteSpace( Name ) )
                    {
                        _error = Resources.RuleIsEmptyErrorTooltip;
                    }
                }
                else if ( propertyName == "Application" )
                {
                    if ( string.IsNullOrWhiteSpace( Application ) )
                    {
                        _error = Resources.ApplicationIsEmptyErrorTooltip;
                    }
                }
                else if (propertyName == "LocalPort")
                {
                    if (!IsPortValid(LocalPort))
                    {
                        _error = Resources.PortIsInvalidErrorTooltip;
                    }
                }
                else if ( propertyName == "EnteredProtocol" )
                {
                    if (!IsProtocolValid(EnteredProtocol))
                    {
                        _error = Resources.ProtocolIsInvalidErrorTooltip;
                    }
                }

                return _error;
            }
        }

    }
}
