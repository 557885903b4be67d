namespace Events.Scan
{
    using DataModel.Controllers.ScanControl;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Progress of cleaning the threats found.
    /// </summary>
    public sealed class CleanerProgressEvent : CompositePresentationEvent<CleanerProgress>
    {
    }

    /// <summary>
    /// The scan configuration changed; no payload.
    /// </summary>
    public sealed class ConfigurationChangedEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// A scan was cancelled; no payload.
    /// </summary>
    public sealed class ScanCancelledEvent : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// Progress of the running scan.
    /// </summary>
    public sealed class ScanProgressEvent : CompositePresentationEvent<ScanProgress>
    {
    }

    /// <summary>
    /// The state of the running scan.
    /// </summary>
    public sealed class ScanProgressStateEvent : CompositePresentationEvent<ScanProgressState>
    {
    }
}
