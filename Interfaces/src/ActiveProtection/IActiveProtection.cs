/*
 * Contract for the real-time protection controller. Callers read State and Status, follow their
 * changes through StateChanged and StatusChanged, and drive it with Enable, Disable, Snooze and
 * WakeUp. Published, reported and web-exploit events arrive with XML payloads. Prompts are
 * answered through PromptAnswer by message id and user name.
 */
using System;
using DataModel.Controllers.ActiveProtection;

namespace Interfaces.ActiveProtection
{
    /// <summary>
    /// The service's real-time protection: its state, its prompts and the events it reports.
    /// </summary>
    public interface IActiveProtection : IConfigurable<string>
    {
        bool IsLoggingEnabled { get; set; }

        State State { get; }

        Status Status { get; }

        event EventHandler<PublishingEventArgs> Publishing;

        event EventHandler<ReportingEventArgs> Reporting;

        event EventHandler<WebExploitReportingEventArgs> WebExploitReporting;

        event EventHandler<StateChangedEventArgs> StateChanged;

        event EventHandler<StatusChangedEventArgs> StatusChanged;

        void AddPid(uint pid);

        void Disable();

        void Enable();

        ActionResult PromptAnswer(string msgId, PromptAnswer answer, string userName);

        void SimulatePublishingEvent(string eventXml);

        void Snooze();

        void Snooze(object parameter);

        void WakeUp();
    }
}
