namespace ViewModels.Interfaces.Application.Advanced.Firewall
{
    /// <summary>
    /// The firewall settings page.
    /// </summary>
    public interface IFirewallViewModel
    {
    }
}
