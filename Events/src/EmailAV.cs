namespace Events.EmailAV
{
    using ZENVIVIO.Consumer.Schemas.EmailAvEvent;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The email protection configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// An email scan notification.
    /// </summary>
    public sealed class NotifyEvent : CompositePresentationEvent<EmailAVEvent>
    {
    }

    /// <summary>
    /// The email protection state changed; no payload.
    /// </summary>
    public sealed class StateChangedEvent : CompositePresentationEvent<object>
    {
    }
}
