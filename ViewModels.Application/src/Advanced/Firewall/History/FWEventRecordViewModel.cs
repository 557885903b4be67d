using Models.Interfaces.Controllers;
using System;
using ZENVIVIO.Consumer.Schemas.FWEvent;
using DataModel.Settings.Firewall;
using DataModel.Controllers.Firewall;
using System.IO;

namespace ViewModels.Application.Advanced.Firewall.History
{
    /// <summary>
    /// ViewModel for firewall event.
    /// </summary>
    public sealed class FWEventRecordViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FWEventRecordViewModel"/> class.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="action">The action taken (e.g., rejected, allowed, or asked).</param>
        /// <param name="application">The path to the application.</param>
        /// <param name="date">The date on which the connection was made.</param>
        /// <param name="direction">Whether this is an incoming or outgoing connection.</param>
        /// <param name="localAddress">The local address (used with incoming connections).</param>
        /// <param name="localPort">The local port (used with incoming connections).</param>
        /// <param name="protocol">The protocol (ICMP, UDP, or TCP).</param>
        /// <param name="remoteAddress">The remote address (used with outgoing connections).</param>
        /// <param name="remotePort">The remote port (used with outgoing connections).</param>
        /// <param name="icmpCode">The icmp code (used only with icmp protocol).</param>
        /// <param name="icmpType">The icmp type (used only with icmp protocol).</param>
        public FWEventRecordViewModel(string messageID, uint action, string application, string date, uint direction, string localAddress, uint localPort,
            uint protocol, string remoteAddress, uint remotePort, uint icmpCode, uint icmpType)
        {
            // Raw numbers from the event are cast to enums without range checks, so an undefined
            // value stays as a bare number.
            this.MessageID = messageID;
            this.Action = (EventResult)action;
            // Derived once here; it does not follow later changes because every property has a
            // private setter.
            this.IsBlocked = this.Action == EventResult.Block;
            // Keeps only the file name for display, e.g. "C:\\Apps\\tool.exe" gives "tool.exe";
            // the full path stays in Application.
            this.ApplicationName = Path.GetFileName(application);
            this.Application = application;
            // Parsed with the current culture; a string that does not parse throws and no record
            // is created.
            this.Date = DateTime.Parse(date);
            this.Direction = (FilterDirection)direction;
            this.LocalAddress = localAddress;
            this.LocalPort = localPort;
            this.Protocol = protocol;
            this.RemoteAddress = remoteAddress;
            this.RemotePort = remotePort;
            // Zero is shown as blank, e.g. 0 gives "" and 3 gives "3".
            this.IcmpCode = icmpCode == 0 ? String.Empty : icmpCode.ToString();
            this.IcmpType = (Icmp)icmpType;
        }

        /// <summary>
        /// Gets a value indicating whether the event was blocked.
        /// </summary>
        /// <value>
        /// <c>true</c> if the event was blocked; otherwise, <c>false</c>.
        /// </value>
        public bool IsBlocked { get; private set; }

        /// <summary>
        /// Gets the message ID.
        /// </summary>
        /// <value>
        /// The message ID.
        /// </value>
        public string MessageID { get; private set; }

        /// <summary>
        /// Gets the action taken (e.g., rejected, allowed, or asked).
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        public EventResult Action { get; private set; }

        /// <summary>
        /// Gets the name of the application (without path).
        /// </summary>
        /// <value>
        /// The name of the application.
        /// </value>
        public String ApplicationName { get; private set; }

        /// <summary>
        /// Gets the path to the application.
        /// </summary>
        /// <value>
        /// The application path.
        /// </value>
        public String Application { get; private set; }

        /// <summary>
        /// Gets the date on which the connection was made.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public DateTime Date { get; private set; }

        /// <summary>
        /// Gets the filter direction (incoming or outgoing).
        /// </summary>
        /// <value>
        /// The direction.
        /// </value>
        public FilterDirection Direction { get; private set; }

        /// <summary>
        /// Gets the local address.
        /// </summary>
        /// <value>
        /// The local address.
        /// </value>
        public String LocalAddress { get; private set; }

        /// <summary>
        /// Gets the local port.
        /// </summary>
        /// <value>
        /// The local port.
        /// </value>
        public uint LocalPort { get; private set; }

        /// <summary>
        /// Gets the protocol (ICMP, UDP, or TCP).
        /// </summary>
        /// <value>
        /// The protocol.
        /// </value>
        public uint Protocol { get; private set; }

        /// <summary>
        /// Gets the remote address.
        /// </summary>
        /// <value>
        /// The remote address.
        /// </value>
        public String RemoteAddress { get; private set; }

        /// <summary>
        /// Gets the remote port.
        /// </summary>
        /// <value>
        /// The remote port.
        /// </value>
        public uint RemotePort { get; private set; }

        /// <summary>
        /// Gets the icmp code (used only with icmp protocol).
        /// </summary>
        /// <value>
        /// The icmp code.
        /// </value>
        public String IcmpCode { get; private set; }

        /// <summary>
        /// Gets the icmp type (used only with icmp protocol).
        /// </summary>
        /// <value>
        /// The icmp type.
        /// </value>
        public Icmp IcmpType { get; private set; }
    }
}
