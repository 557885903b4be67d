/*
 * Firewall port specification: one port or a range of ports.
 */
namespace DataModel.Controllers.Firewall
{
    public enum PortType
    {
        Single,
        Range
    }
}
