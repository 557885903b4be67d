using System;
using DataModel.Controllers.Firewall;
using State = DataModel.Controllers.Firewall.Hips.State;

namespace Interfaces.Firewall.Hips
{
    /// <summary>
    /// The service's host intrusion prevention: its state and the events it reports.
    /// </summary>
    public interface IHips : IConfigurable<string>
    {
        State State { get; }

        event EventHandler<PublishingEventArgs> Publishing;

        event EventHandler<ReportingEventArgs> Reporting;

        event EventHandler<StateEventArgs> StateChanged;

        event EventHandler StatisticsChanged;

        void Disable();

        void Enable();

        void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules);

        void SimulatePublishingEvent(string eventXml);
    }
}
