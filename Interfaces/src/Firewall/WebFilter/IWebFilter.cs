using System;
using DataModel.Controllers.Firewall;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>
    /// The service's web filter: its status and the events it reports.
    /// </summary>
    public interface IWebFilter : IConfigurable<string>
    {
        Status Status { get; }

        event EventHandler<PublishingEventArgs> Publishing;

        event EventHandler<ReportingEventArgs> Reporting;

        event EventHandler<StateEventArgs> StateChanged;

        event EventHandler<StatisticsEventArgs> StatisticsChanged;

        void Disable();

        void Enable();

        void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules);
    }
}
