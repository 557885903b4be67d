using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Timers;
using Events.Firewall;
using Infrastructure;
using Infrastructure.History;
using Interfaces.Firewall;
using log4net;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.FWEvent;

namespace Models.Application.Advanced.Firewall.FirewallHistory
{
	/// <summary>
	/// Model for IDS, HIPS, SRS, and Adapter events.
	/// Listens for FW records to be added and adds ones that match the rule type from the new event.
	/// Reads SBRuleEvent.xml on a timer and populates the records for display.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Singleton created through DI."), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1", Justification = "The field history is being incorrectly marked as active. Ignoring it.")]
	public abstract class RulesHistoryModel<T> : HistoryReaderOnlyModel<T, FWEvent> 
        where T : class 
    {
        /// <summary>
        /// Null until injected; the setter uses that null to tell the first injection from later
        /// ones.
        /// </summary>
        private IEventAggregator eventAggregator;

        /// <summary>
        /// Optional dependency, so this can stay null; the calls to it below are inside try blocks
        /// that log the failure.
        /// </summary>
        private IFirewall firewall;

        /// <summary>
        /// Gets the event rule which updates from.
        /// </summary>
        /// <value>SBFirewall_ClientRuleTypeEnum which contains rule to update history from</value>
        public abstract SBFirewall_ClientRuleTypeEnum EventRuleType { get; }

        /// <summary>
        /// Gets or sets the eventAggregator.
        /// </summary>
        /// <value>eventAggregator is FW event aggregator</value>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            get
            {
                return eventAggregator;
            }

            set
            {
                // Assigning the same aggregator again is ignored, so no second handler is added.
                if (value != eventAggregator)
                {
                    var oldValue = eventAggregator;
                    eventAggregator = value;
                    // Only the first non-null aggregator subscribes; a later replacement is stored
                    // but is not subscribed.
                    if (oldValue == null)
                    {
                        eventAggregator.GetEvent<ReportingEvent>()
                           .Subscribe(o => UpdateFWHistoryRecords(o));
                    }
                }
            }
        }

        /// <summary>
        /// Sets the firewall.
        /// </summary>
        [OptionalDependency]
        public IFirewall Firewall
        {
            set
            {
                firewall = value;
            }
        }

        /// <summary>
        /// This method is called by FWHistoryUpdatePayload for updating the 
        /// records when the dataset changes.
        /// </summary>
        /// <param name="payload">payload is object with new update of fw records</param>
        private void UpdateFWHistoryRecords(object payload)
        {
            // All rule models share ReportingEvent, so each one filters by its own rule type
            // before adding the record.
            FWEvent fwEvent = payload as FWEvent;
            // A payload that is not an FWEvent becomes null here and would throw on the property
            // read.
            if (fwEvent.ClientRuleData == (uint)this.EventRuleType)
            {
                AddRecord(fwEvent);
            }
        }

        /// <summary>
        /// Disables the rule for matching the id provided.
        /// </summary>
        /// <param name="id">The ID of the event.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Pattern is consistent; ignore this.")]
        public void DisableOrRemoveRule(string id)
        {
            try
            {
                // Takes the first history record whose MessageID matches; an unknown id does
                // nothing.
                FWEvent fwEvent = (from FWEvent fw in HistoryRecords
                                  where id == fw.MessageID
                                  select fw).FirstOrDefault();

                if (fwEvent != null)
                {
                    string eventString = XmlUtils.Serialize(fwEvent, true);
                    
                    SBFirewall_EventRequestEnum request = SBFirewall_EventRequestEnum.SBFirewall_Request_DisableRule;

                    // Network and port events ask for the notify entry to be removed; every other
                    // rule type asks for its rule to be disabled.
                    if (this.EventRuleType == SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Network || this.EventRuleType == SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Port)
                    {
                        request = SBFirewall_EventRequestEnum.SBFirewall_Request_RemoveNotify;
                    }

                    firewall.EventRequest(eventString, request);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the caller is never told that the request
                // did not go through.
                log.WarnFormat("DisableOrRemoveRule for {0} exception: {1}.", id, ex);
            }
        }

        /// <summary>
        /// Creates an event rule for the specified id.
        /// </summary>
        /// <param name="id">The ID of the event.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Pattern is consistent; ignore this.")]
        public void CreateEventRule(string id)
        {
            try
            {
                // Takes the first record whose MessageID matches; when none matches, nothing is
                // sent.
                FWEvent fwEvent = (from FWEvent fw in HistoryRecords
                                 where id == fw.MessageID
                                 select fw).FirstOrDefault();

                if (fwEvent != null)
                {
                    // Marks the answer as the user's, given from the history screen.
                    fwEvent.PromptSubjectEnum = (uint)SBFirewall_PromptSubjectEnum.SBFirewall_PromptSubjectUser;

                    switch (this.EventRuleType)
                    {
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Application:
                            // Application events always create a rule.
                            fwEvent.RuleCreated = true;
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Port:
                            // Port events create a rule unless the recorded answer was to block
                            // the packet.
                            fwEvent.RuleCreated = fwEvent.PromptAnswerEnum != (uint)SBFirewall_PromptAnswerEnum.SBFirewall_PromptAnswerBlock;
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Network:
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Advanced:
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_WebFilter:
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Ids:
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Hips:
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Adapter:
                            break;
                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_PUP:
                            break;

                        case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_ChangedSetting:
                            break;
                        default:
                            break;
                    }

                    // Serialized after the flags are set, so the firewall receives the updated
                    // values.
                    string eventString = XmlUtils.Serialize(fwEvent, true);
                    firewall.PromptAnswer(eventString);
                }
            }
            catch (Exception ex)
            {
                log.WarnFormat("CreateEventRule for {0} exception: {1}.", id, ex);
            }
        }

        /// <summary>
        /// All rule models read from the shared firewall history folder, and the sealed override
        /// stops subclasses from changing it.
        /// </summary>
        protected sealed override string GetHistoryFolderName()
        {
            return Resources.FirewallHistoryFolderName;
        }
    }
}
