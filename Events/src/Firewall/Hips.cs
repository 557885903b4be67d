namespace Events.Firewall.Hips
{
    using DataModel.Controllers.Firewall.Hips;
    using ZENVIVIO.Consumer.Schemas.HIPSEvent;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The HIPS configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// HIPS published an event; no payload.
    /// </summary>
    public sealed class PublishingEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// A HIPS report.
    /// </summary>
    public sealed class ReportingEvent : CompositePresentationEvent<HIPSEvent>
    {
    }

    /// <summary>
    /// The HIPS state.
    /// </summary>
    public sealed class StateEvent : CompositePresentationEvent<State>
    {
    }

    /// <summary>
    /// The HIPS statistics changed; no payload.
    /// </summary>
    public sealed class StatisticsEvent : CompositePresentationEvent<object>
    {
    }
}
