/*
 * Presents one NetworkRule as a grid row. Name and Description are read-only, and the four action
 * properties convert between the rule's stored uint values and FirewallAction. Setters write
 * straight into the wrapped Rule, so the object NetworkViewModel later hands to the model already
 * carries the edit.
 */
using DataModel.Controllers.Firewall;
using ZENVIVIO.Consumer.Schemas;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Network
{
    public sealed class NetworkExceptionViewModel : ObservableViewModel<NetworkExceptionViewModel>
    {
        /// <summary>
        /// The Rule is the model's object, not a copy made here, so writes through this wrapper
        /// change it directly.
        /// </summary>
        public NetworkRule Rule { get; private set; }

        public NetworkExceptionViewModel(NetworkRule rule)
        {
            Rule = rule;
        }

        public string Description
        {
            get
            {
                return Rule.Description;
            }
        }

        public string Name
        {
            get
            {
                return Rule.Name;
            }
        }

        public FirewallAction TrustedInAction
        {
            get
            {
                // The cast is unchecked: a stored number with no matching FirewallAction member
                // comes back as that raw number instead of failing.
                return (FirewallAction)Rule.TrustedInboundAction;
            }

            set
            {
                // Comparing in the stored uint form means that assigning the current value changes
                // nothing and raises no notification.
                if (Rule.TrustedInboundAction != (uint)value)
                {
                    Rule.TrustedInboundAction = (uint)value;
                    OnPropertyChanged("TrustedInAction");
                }
            }
        }

        public FirewallAction TrustedOutAction
        {
            get
            {
                return (FirewallAction)Rule.TrustedOutboundAction;
            }

            set
            {
                if (Rule.TrustedOutboundAction != (uint)value)
                {
                    Rule.TrustedOutboundAction = (uint)value;
                    OnPropertyChanged("TrustedOutAction");
                }
            }
        }

        public FirewallAction UnTrustedInAction
        {
            get
            {
                return (FirewallAction)Rule.NotTrustedInboundAction;
            }

            set
            {
                if (Rule.NotTrustedInboundAction != (uint)value)
                {
                    Rule.NotTrustedInboundAction = (uint)value;
                    OnPropertyChanged("UnTrustedInAction");
                }
            }
        }

        public FirewallAction UnTrustedOutAction
        {
            get
            {
                return (FirewallAction)Rule.NotTrustedOutboundAction;
            }

            set
            {
                if (Rule.NotTrustedOutboundAction != (uint)value)
                {
                    Rule.NotTrustedOutboundAction = (uint)value;
                    OnPropertyChanged("UnTrustedOutAction");
                }
            }
        }
    }
}
