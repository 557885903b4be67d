namespace Events.Service
{
    using DataModel.Controllers.Service;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// A message from the service to its clients.
    /// </summary>
    public sealed class MessageToClientEvent : CompositePresentationEvent<MessageToClient>
    {
    }

    /// <summary>
    /// A private configuration file changed; the payload is its name.
    /// </summary>
    public sealed class PrivateConfigChangedEvent : CompositePresentationEvent<string>
    {
    }

    /// <summary>
    /// The service configuration changed; no payload.
    /// </summary>
    public sealed class ServiceConfigChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The service state.
    /// </summary>
    public sealed class ServiceStateChangedEvent : CompositePresentationEvent<State>
    {
    }

    /// <summary>
    /// Whether the system is in an error state.
    /// </summary>
    public sealed class SystemErrorStateChangedEvent : CompositePresentationEvent<bool>
    {
    }

    /// <summary>
    /// A system event.
    /// </summary>
    public sealed class SystemEvent : CompositePresentationEvent<ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent>
    {
    }

    /// <summary>
    /// The social watch history changed; no payload.
    /// </summary>
    public sealed class SocialWatchHistoryChangedEvent : CompositePresentationEvent<object>
    {
    }
}
