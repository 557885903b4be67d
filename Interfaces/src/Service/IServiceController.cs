/*
 * Defines what callers can ask of the background service. Read-only properties report its folders,
 * edition, version and state. Events carry changes out as the event-args types of this namespace.
 * Methods ask for state changes, file transfers and private configuration reads and writes.
 */
using System;
using DataModel.Controllers.Service;

namespace Interfaces.Service
{
    /// <summary>
    /// The background service itself: its folders, edition, state, private configuration files,
    /// messages to clients and system events.
    /// </summary>
    public interface IServiceController : IConfigurable<string>
    {
        string ApplicationFolder { get; }

        CompanyProduct CompanyProduct { get; }

        bool HasError { get; }

        string InstallationFolder { get; }

        string ProductVersion { get; }

        string RunningProcesses { get; }

        Sku Sku { get; }

        State State { get; }

        /// <summary>
        /// The args carry only the changed file's name, not its content; the content is read by
        /// name through GetPrivateConfig.
        /// </summary>
        event EventHandler<PrivateConfigChangedEventArgs> PrivateConfigChanged;

        /// <summary>
        /// The args wrap the message type and both parameters in one MessageToClient. These are the
        /// same three values SendMessageToClients takes.
        /// </summary>
        event EventHandler<SentMessageToClientsEventArgs> SentMessageToClients;

        event EventHandler<ServiceStateChangedEventArgs> ServiceStateChanged;

        /// <summary>
        /// Uses plain EventArgs, so handlers receive no history data with it.
        /// </summary>
        event EventHandler SocialWatchHistoryChanged;

        /// <summary>
        /// The args reduce the service's sbyte flag to HasError, which is true for any nonzero
        /// value.
        /// </summary>
        event EventHandler<SystemErrorStateChangedEventArgs> SystemErrorStateChanged;

        /// <summary>
        /// The args hold the event as an unparsed XML string.
        /// </summary>
        event EventHandler<SystemEventNotifyEventArgs> SystemEvent;

        void ClearErrorState();

        void ClientLogSystemEvent(Subsystem subsystem, SystemEventType type, SystemEventDescription description, uint errorCode, string errorMessage);

        string FileTransfer(string fileName);

        string GetPrivateConfig(string fileName);

        string QuarantineTransfer(string id);

        void ReloadSkuConfigData();

        void Resume();

        void SaveSocialWatchHistory(string history);

        void SendMessageToClients(ClientMessageType type, uint param1, uint param2);

        void SetCompanyProduct(string company, string product);

        void SetPrivateConfig(string fileName, string configXml);

        void SetStateRestart();

        void Stop();

        void StopClients();

        void Suspend();

        string TelemetryFileTransfer(string fileName);
    }
}
