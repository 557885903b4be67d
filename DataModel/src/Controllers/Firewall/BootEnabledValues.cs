namespace DataModel.Controllers.Firewall
{
    /// <summary>
    /// Whether the firewall protects the machine while it boots, as its configuration
    /// (FirewallConfig.BootSecurityEnum) holds it.
    /// </summary>
    public enum BootEnabledValues
    {
        Disabled = 0,
        Enabled = 1
    }
}
