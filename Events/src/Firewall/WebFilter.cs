namespace Events.Firewall.WebFilter
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The web filter configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The web filter published an event; no payload.
    /// </summary>
    public sealed class PublishingEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The web filter reported; no payload.
    /// </summary>
    public sealed class ReportingEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The web filter statistics changed; no payload.
    /// </summary>
    public sealed class StatisticsEvent : CompositePresentationEvent<object>
    {
    }
}
