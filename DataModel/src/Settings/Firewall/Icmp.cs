/*
 * ICMP message types whose values are the protocol's type numbers, such as Echo at 8 and EchoReply
 * at 0.
 */
namespace DataModel.Settings.Firewall
{
    // enum
    public enum Icmp
    {
        /// <summary>
        /// Declaration order is not value order; every value from 0 to 19 is named, while 20 to 29
        /// and 39 are not, so casting those gives an unnamed value.
        /// </summary>
        Unassigned1 = 1,
        Unassigned2 = 2,
        EchoReply = 0,
        AddressMaskReply = 18,
        AddressMaskRequest = 17,
        AlternateHostAddress = 6,
        DatagramConversionError = 31,
        DestinationUnreacheable = 3,
        DomainNameReply = 38,
        DomainNameRequest = 37,
        Echo = 8,
        InformationReply = 16,
        InformationRequest = 15,
        Ipv6IAmHere = 34,
        Ipv6WhereAreYou = 33,
        MessageExperimentalMobileProtocols = 41,
        MobileHostRedirect = 32,
        MobileRegistrationReply = 36,
        MobileRegistrationRequest = 35,
        ParameterProblem = 12,
        Photuris = 40,
        Redirect = 5,
        ReceivedSecurity = 19,
        RouterAdvertisement = 9,
        RouterSolicitation = 10,
        SourceQuench = 4,
        TimeExceeded = 11,
        Timestamp = 13,
        TimestampReply = 14,
        Traceroute = 30,
        Unassigned7 = 7,
    }
}
