namespace Events.Quarantine
{
    using DataModel.Controllers.Quarantine;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The quarantine state.
    /// </summary>
    public sealed class StateEvent : CompositePresentationEvent<State>
    {
    }
}
