namespace ViewModels.Interfaces.Application.Advanced.Firewall.ManageExceptions.Gateways
{
    /// <summary>
    /// One gateway exception being added or edited.
    /// </summary>
    public interface IGatewayExceptionViewModel
    {
    }
}
