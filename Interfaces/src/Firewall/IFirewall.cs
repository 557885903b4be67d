/*
 * Contract for the firewall and its intrusion detection. FirewallStatus and IdsStatus give the
 * current status, and status changes arrive through StatusChanged. Connection, filter, IDS and
 * network statistics arrive as XML strings in their own events. IDS rules are read through
 * IdsRules and edited one at a time: created and updated from an info string, deleted by numeric
 * id.
 */
using System;
using DataModel.Controllers.Firewall;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.Firewall
{
    /// <summary>
    /// The service's firewall and intrusion detection: status, rules, traffic and the events it
    /// reports.
    /// </summary>
    public interface IFirewall : IConfigurable<string>
    {
        Status FirewallStatus { get; }

        string IdsRules { get; }

        IdsStatus IdsStatus { get; }

        bool LoggingState { get; set; }

        event EventHandler<ConnectionEventArgs> Connected;

        event EventHandler<FilterStatisticsEventArgs> FilterStatisticsChanged;

        event EventHandler<IdsStatisticsEventArgs> IdsStatisticsChanged;

        event EventHandler<NetworkStatisticsEventArgs> NetworkStatisticsChanged;

        event EventHandler<PublishingEventArgs> Publishing;

        event EventHandler<ReportingEventArgs> Reporting;

        event EventHandler<StatusEventArgs> StatusChanged;

        void CreateUserIdsRule(string idsInfo);

        void DeleteUserIdsRule(uint ruleId);

        void Disable();

        void DisableAll();

        void Enable();

        void EnableAll();

        void EventRequest(string eventXml, SBFirewall_EventRequestEnum request);

        void LoadIdsRules();

        void PromptAnswer(string eventXml);

        /// <summary>
        /// Unlike ResetToDefaults, this takes configuration XML and returns a string.
        /// </summary>
        string ResetRules(string configXml, DefaultState state);

        void ResetStatistics();

        void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules);

        void ResetToPolicyDefaults();

        /// <summary>
        /// ResumeAllTraffic is the counterpart of StopAllTraffic, which is declared separately
        /// below.
        /// </summary>
        void ResumeAllTraffic();

        void SimulatePublishingEvent(string eventXml);

        void StopAllTraffic();

        void UpdateUserIdsRule(string idsInfo);
    }
}
