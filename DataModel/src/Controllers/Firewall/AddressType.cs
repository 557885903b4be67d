/*
 * Firewall address forms: a single host, a range or a subnet.
 */
namespace DataModel.Controllers.Firewall
{
    public enum AddressType
    {
        Host,
        Range,
        Subnet
    }
}
