/*
 * Edit form for one gateway exception (name, description, MAC address), used both to add a new
 * entry and to modify an existing one. The constructor copies the fields of a GatewayAddress into
 * private fields. The view edits those copies through change-notifying properties, and the indexer
 * reports per-field errors. SaveCommand is enabled only when the edit is complete and acceptable
 * against FirewallModel.GatewayExceptions. Saving builds a new GatewayAddress from the edited
 * values and passes it, together with the original Address, to the model; the original Address is
 * only read here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using Commanding;
using Models.Interfaces.Controllers;
using ViewModels.Interfaces.Application.Advanced.Firewall.ManageExceptions.Gateways;
using ZENVIVIO.Consumer.Schemas;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Gateways
{
    public sealed class GatewayExceptionViewModel : ObservableViewModel<GatewayExceptionViewModel>, IGatewayExceptionViewModel, IDataErrorInfo
    {
        /// <summary>
        /// Holds the message from the most recent indexer call, so Error reflects whichever
        /// property was validated last, not all of them.
        /// </summary>
        private string _error;
        private string description = string.Empty;
        private string macAddress = string.Empty;
        private string name = string.Empty;

        public GatewayExceptionViewModel(IFirewallModel model, GatewayAddress address)
        {
            FirewallModel = model;
            Address = address;
            // The fields are assigned directly rather than through the setters, so no change
            // notifications fire and the stored MAC keeps its original spelling without the
            // dash/upper-case normalization.
            description = address.Description;
            name = address.Name;
            macAddress = address.Address;
            SaveCommand = new RelayCommand(ExecuteSaveCommand, CanExecuteSaveCommand);
        }

        public RelayCommand SaveCommand { get; private set; }

        public IFirewallModel FirewallModel { get; private set; }

        public GatewayExceptionViewModel CopyRecord
        {
            get
            {
                // Builds a fresh editor from the original Address, so unsaved edits on this
                // instance are not carried into the copy.
                return new GatewayExceptionViewModel(FirewallModel, Address);
            }
        }

        public GatewayAddress Address { get; private set; }

        private bool IsNewAddress
        {
            get
            {
                // Drives the add/modify split in WindowTitle and CanExecuteSaveCommand: an Address
                // whose Name is null or empty counts as new.
                return string.IsNullOrEmpty(Address.Name);
            }
        }

        public string WindowTitle
        {
            get
            {
                return IsNewAddress ? "Add a new Gateway" : "Modify a Gateway";
            }
        }

        private void ExecuteSaveCommand(object o)
        {
            var newAddress = new GatewayAddress
                                 {
                                     Address = macAddress,
                                     Description = description,
                                     Name = name
                                 };
            // The original Address identifies the entry to replace, and newAddress carries the
            // edited values; if Address was new, the model receives it unchanged alongside the new
            // values.
            FirewallModel.AddOrUpdateGateway(Address, newAddress);
        }

        /// <summary>
        /// Name and description must be non-empty. A new entry also needs a well-formed MAC that is
        /// not already stored. An existing entry must still be present, must differ from it in at
        /// least one field, and, if its MAC changed, needs a valid, unused MAC.
        /// </summary>
        private bool CanExecuteSaveCommand(object o)
        {
            //an address name and description can not be empty
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(description))
            {
                return false;
            }

            //there are two possibilities
            if (IsNewAddress)
            {
                //this is a new address, so check if the MAC address is valid and unique
                return IsMACAddressValid(macAddress) && IsMACAddressUnique(macAddress);
            }

            // The stored entry is looked up by the original MAC. For example, renaming an entry
            // while keeping AA-BB-CC-DD-EE-FF passes through the item.Address == macAddress branch
            // and skips the uniqueness test, which its own stored MAC would otherwise fail.
            var item = FirewallModel.GatewayExceptions.Where(g => g.Address == Address.Address).FirstOrDefault();
            //it could be an existing address in which case we need to check if anything changed
            return item != null && (item.Address != macAddress || item.Description != description || item.Name != name)
                && (item.Address == macAddress || (IsMACAddressValid(macAddress) && IsMACAddressUnique(macAddress)));
        }

        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                if (value != description)
                {
                    description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        public string MacAddress
        {
            get
            {
                return macAddress;
            }

            set
            {
                if (value != macAddress)
                {
                    // Colons become dashes and letters become upper case, so "aa:bb:cc:dd:ee:ff"
                    // is stored as "AA-BB-CC-DD-EE-FF"; the duplicate checks compare strings
                    // exactly, so a single spelling keeps them meaningful.
                    macAddress = value.Replace(":", "-").ToUpper();
                    OnPropertyChanged("MacAddress");
                }
            }
        }

        /// <summary>
        /// The pattern requires six two-digit hex groups joined by ':' or '-', ignoring case; for
        /// example, 00-1A-2B-3C-4D-5E matches, and mixed separators are also accepted.
        /// </summary>
        private bool IsMACAddressValid(string macAddress)
        {
            if (string.IsNullOrEmpty(macAddress))
            {
                return false;
            }

            //match only [A-F][0-9] Hex digits
            Regex regex = new Regex("^([0-9A-F]{2}[:-]){5}([0-9A-F]{2})$", RegexOptions.IgnoreCase);
            return regex.IsMatch(MacAddress);
        }

        private bool IsMACAddressUnique(string macAddress)
        {
            // Uses exact, case-sensitive string equality against the stored addresses.
            return !FirewallModel.GatewayExceptions.Exists(g => g.Address == macAddress);
        }

        /// <summary>
        /// True only when a stored entry equals all three current values, meaning the fields still
        /// match an unedited stored entry; the indexer uses this so an entry is not reported as a
        /// duplicate of itself.
        /// </summary>
        private bool ExistingBeforeEdit(string name, string description, string macAddress)
        {
            return FirewallModel.GatewayExceptions.Exists(g => g.Address == macAddress && g.Description == description && g.Name == name);
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (value != name)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public string Error
        {
            get
            {
                return _error;
            }
        }

        /// <summary>
        /// Resets _error and then checks only the named property, so any other name yields null.
        /// For MacAddress, the checks run in the order empty, then format, then duplicate, and only
        /// the first failure is reported.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                //Start with a null error in case no other error exists
                _error = null;

                if (propertyName == "Name" && string.IsNullOrEmpty(name))
                {
                    _error = "Name cannot be empty.";
                }
                else if (propertyName == "Description" && string.IsNullOrEmpty(description))
                {
                    _error = "Description cannot be empty.";
                }
                else if (propertyName == "MacAddress")
                {
                    if (string.IsNullOrEmpty(macAddress))
                    {
                        _error = "MAC address cannot be empty.";
                    }
                    else if (!IsMACAddressValid(macAddress))
                    {
                        _error = "MAC address format is incorrect.";
                    }
                    else if (!IsMACAddressUnique(macAddress) && !ExistingBeforeEdit(name, description, macAddress))
                    {
                        //check for existing entries, unless it is the same entry that's being edited
                        _error = "This MAC address aleady exists. Click Yes to replace it or Cancel to discard all changes.";
                    }
                }

                return _error;
            }
        }
    }
}
