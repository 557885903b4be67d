namespace Events.ThreatDefinition
{
    using DataModel.Controllers.ThreatDefinition;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The definition update configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// Progress of merging new threat definitions.
    /// </summary>
    public sealed class MergeEvent : CompositePresentationEvent<Merge>
    {
    }

    /// <summary>
    /// A definition update is about to start; the payload tells whether it is cancelled.
    /// </summary>
    public sealed class PreUpdateEvent : CompositePresentationEvent<bool>
    {
    }
}
