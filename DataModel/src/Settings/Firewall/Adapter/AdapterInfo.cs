/*
 * Adapter state and medium enums; neither names zero, so a default value matches no member.
 */
namespace DataModel.Settings.Firewall.Adapter
{
    public enum AdapterStatus
    {
        Connected = 1,
        Disonnected = 2,
    }

    public enum AdapterMedium
    {
        Ethernet = 1,
        Ras = 2,
    }
}
