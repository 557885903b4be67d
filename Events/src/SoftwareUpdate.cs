namespace Events.SoftwareUpdate
{
    using DataModel.Controllers.SoftwareUpdate;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The software update configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// A software update is about to start; no payload.
    /// </summary>
    public sealed class PreUpdatedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The status of the software update.
    /// </summary>
    public sealed class UpdateStatusEvent : CompositePresentationEvent<SoftwareUpdateStatus>
    {
    }
}
