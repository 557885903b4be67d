namespace Events.Firewall
{
    using DataModel.Controllers.Firewall;
    using ZENVIVIO.Consumer.Schemas.FWEvent;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The firewall configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The firewall connections changed; no payload.
    /// </summary>
    public sealed class ConnectionEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The filter statistics changed; no payload.
    /// </summary>
    public sealed class FilterStatisticsEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The intrusion detection statistics changed; no payload.
    /// </summary>
    public sealed class IdsStatisticsEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The network statistics changed; no payload.
    /// </summary>
    public sealed class NetworkStatisticsEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The firewall published an event; no payload.
    /// </summary>
    public sealed class PublishingEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// A firewall report.
    /// </summary>
    public sealed class ReportingEvent : CompositePresentationEvent<FWEvent>
    {
    }

    /// <summary>
    /// The firewall status.
    /// </summary>
    public sealed class StatusEvent : CompositePresentationEvent<Status>
    {
    }
}
