/*
 * Firewall default modes; Simple is 0, the default value.
 */
namespace DataModel.Controllers.Firewall
{
    public enum DefaultState
    {
        Simple,
        Learning,
        Off
    }
}
