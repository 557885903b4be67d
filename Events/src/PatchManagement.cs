namespace Events.PatchManagement
{
    using DataModel.Controllers.PatchManagement;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The patch management configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The patch scanner state.
    /// </summary>
    public sealed class StateChangedEvent : CompositePresentationEvent<StateEnum>
    {
    }
}
