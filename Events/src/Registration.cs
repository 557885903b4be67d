namespace Events.Registration
{
    using DataModel.Controllers.Registration;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The registration configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// The status of the registration code.
    /// </summary>
    public sealed class RegistrationCodeStatusEvent : CompositePresentationEvent<Status>
    {
    }
}
