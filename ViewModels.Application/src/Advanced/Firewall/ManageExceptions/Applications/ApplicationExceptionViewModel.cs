/*
 * Presents one firewall application rule. The constructor copies the rule's identity fields and
 * its four actions (inbound and outbound, for trusted and untrusted networks) out of an AppRule.
 * Each action setter updates its field, notifies, and writes the change to the FirewallModel
 * singleton by rule ID, so this view model works against the shared model rather than an injected
 * one. The constructor assigns the action fields directly, so creating an instance sends nothing
 * to the model.
 */
using System;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Common.Utilities;
using System.IO;
using Infrastructure;
using Models.Controllers.Firewall;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Applications
{
    public sealed class ApplicationExceptionViewModel : ObservableViewModel<ApplicationExceptionViewModel>
    {
        public ApplicationExceptionViewModel(AppRule rule)
        {
            this.CanDelete = rule.CanDelete;
            this.ID = rule.AppRuleId;
            // Quotes and spaces are trimmed from both ends. For example, " "C:\Apps\tool.exe" "
            // becomes C:\Apps\tool.exe.
            this.RulePath = rule.Name.Trim(new char[] { '"', ' ' });
            ParseName(rule);
            this.ServiceName = rule.ServiceName;
            this.ServiceDescription = rule.ServiceDescription;

            // The rule's numeric actions are cast to FirewallAction, so their values must match
            // that enum. Setting fields rather than properties keeps construction from calling the
            // model.
            this.trustedInAction = (DataModel.Controllers.Firewall.FirewallAction)rule.TrustedInboundAction;
            this.trustedOutAction = (DataModel.Controllers.Firewall.FirewallAction)rule.TrustedOutboundAction;
            this.unTrustedInAction = (DataModel.Controllers.Firewall.FirewallAction)rule.NotTrustedInboundAction;
            this.unTrustedOutAction = (DataModel.Controllers.Firewall.FirewallAction)rule.NotTrustedOutboundAction;
        }

        private void ParseName(AppRule rule)
        {
            // A rule without a package ID is treated as a file path, and its display name is the
            // file name: C:\Apps\tool.exe gives tool.exe. A packaged app's name goes to
            // ModernUIAppsUtils.NormalizeName instead.
            if (string.IsNullOrEmpty(rule.AppPackageId))
            {
                this.Name = Path.GetFileName(rule.Name.Trim(new char[] { '"', ' ' }));
            }
            else
            {
                this.Name = ModernUIAppsUtils.NormalizeName(rule.Name);
            }            
        }

        public bool CanDelete { get; private set; }
        /// <summary>
        /// The key used for every update sent to FirewallModel. It comes from AppRuleId.
        /// </summary>
        public uint ID { get; private set; }
        public string RulePath { get; private set; }
        public string Name { get; private set; }
        public string ServiceName { get; private set; }
        public string ServiceDescription { get; private set; }

        [System.Reflection.Obfuscation(Exclude=false)]
        private DataModel.Controllers.Firewall.FirewallAction trustedInAction;
        public DataModel.Controllers.Firewall.FirewallAction TrustedInAction
        {
            get { return this.trustedInAction; }
            set
            {
                // Assigning the current value again does nothing, so a binding echo causes no
                // model update.
                if (value != trustedInAction)
                {
                    this.trustedInAction = value;
                    this.OnPropertyChanged("TrustedInAction");
                    // The model applies the change to the rule whose ID matches, so ID must stay
                    // the AppRuleId read in the constructor.
                    Singleton<FirewallModel>.Instance.UpdateApplicationExceptionTrustedInAction(this.ID, value);
                }
            }
        }
        [System.Reflection.Obfuscation(Exclude=false)]
        private DataModel.Controllers.Firewall.FirewallAction trustedOutAction;
        public DataModel.Controllers.Firewall.FirewallAction TrustedOutAction
        {
            get { return this.trustedOutAction; }
            set
            {
                if (value != trustedOutAction)
                {
                    this.trustedOutAction = value;
                    this.OnPropertyChanged("TrustedOutAction");
                    // Same pattern for the trusted outbound action, through the model's outbound
                    // update method as named.
                    Singleton<FirewallModel>.Instance.UpdateApplicationkExceptionTrustedOutAction(this.ID, value);
                }
            }
        }
        [System.Reflection.Obfuscation(Exclude=false)]
        private DataModel.Controllers.Firewall.FirewallAction unTrustedInAction;
        public DataModel.Controllers.Firewall.FirewallAction UnTrustedInAction
        {
            get { return this.unTrustedInAction; }
            set
            {
                if (value != unTrustedInAction)
                {
                    this.unTrustedInAction = value;
                    this.OnPropertyChanged("UnTrustedInAction");
                    // Untrusted inbound action, pushed to the model by ID like the trusted ones.
                    Singleton<FirewallModel>.Instance.UpdateApplicationExceptionUntrustedInAction(this.ID, value);
                }
            }
        }       
        [System.Reflection.Obfuscation(Exclude=false)]
        private DataModel.Controllers.Firewall.FirewallAction unTrustedOutAction;
        public DataModel.Controllers.Firewall.FirewallAction UnTrustedOutAction
        {
            get { return this.unTrustedOutAction; }
            set
            {
                if (value != unTrustedOutAction)
                {
                    this.unTrustedOutAction = value;
                    this.OnPropertyChanged("UnTrustedOutAction");
                    // Untrusted outbound action, the last of the four per-rule action updates.
                    Singleton<FirewallModel>.Instance.UpdateApplicationExceptionUntrustedOutAction(this.ID, value);
                }
            }
        }
        
    }    
}
