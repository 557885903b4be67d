namespace Events.ActiveProtection
{
    using DataModel.Controllers.ActiveProtection;
    using ZENVIVIO.Consumer.Schemas.APEvent;
    using ZENVIVIO.Consumer.Schemas.WebExploitFilterEvent;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The active protection configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// Active protection published an event; no payload.
    /// </summary>
    public sealed class PublishingEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// An active protection report.
    /// </summary>
    public sealed class ReportingEvent : CompositePresentationEvent<APEvent>
    {
    }

    /// <summary>
    /// A web exploit report.
    /// </summary>
    public sealed class WebExploitReportingEvent : CompositePresentationEvent<WebExploitFilterEvent>
    {
    }

    /// <summary>
    /// The active protection state.
    /// </summary>
    public sealed class StateChangedEvent : CompositePresentationEvent<State>
    {
    }

    /// <summary>
    /// The active protection status.
    /// </summary>
    public sealed class StatusChangedEvent : CompositePresentationEvent<Status>
    {
    }
}
