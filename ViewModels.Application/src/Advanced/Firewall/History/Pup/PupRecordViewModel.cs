/*
 * Holds one history entry for display. Addresses, ports and protocol are kept as given. The action
 * and ICMP type numbers become enum values, the date text becomes a DateTime, and the ICMP code
 * becomes display text. Every property is set once, in the constructor.
 */
using DataModel.Settings.Firewall;
using System;

namespace ViewModels.Application.Advanced.Firewall.History.Pup
{
    public sealed class PupRecordViewModel : ViewModelBase
    {
        #region Constructors
        public PupRecordViewModel(uint action, string date, string localAddress, uint localPort, uint protocol, string remoteAddress, uint remotePort, uint icmpCode, uint icmpType)
        {
            Action = (EventResult)action;
            Date = DateTime.Parse(date);
            LocalAddress = localAddress;
            LocalPort = localPort;
            Protocol = protocol;
            RemoteAddress = remoteAddress;
            RemotePort = remotePort;
            // A zero code shows as blank text and any other value as its digits; for example 0
            // gives "" and 3 gives "3".
            IcmpCode = (icmpCode == 0) ? string.Empty : icmpCode.ToString();
            // The enum cast does no check, so a type number with no Icmp member is kept as that
            // bare value.
            IcmpType = (Icmp)icmpType;
        }
        #endregion // Constructors
        #region Properties
        public string MessageID { get; private set; }
        public EventResult Action { get; private set; }
        public DateTime Date { get; private set; }
        public string LocalAddress { get; private set; }
        public uint LocalPort { get; private set; }
        public uint Protocol { get; private set; }
        public string RemoteAddress { get; private set; }
        public uint RemotePort { get; private set; }
        public string IcmpCode { get; private set; }
        public Icmp IcmpType { get; private set; }
        #endregion // Properties
    }
}
