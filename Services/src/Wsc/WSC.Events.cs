namespace Services.Controllers.Wsc
{
    /// <summary>
    /// Joins the service's Windows Security Center callback to this controller.
    /// </summary>
    public sealed partial class Wsc
    {
        void SubscribeToEvents()
        {
            ControllerInstance.ConfigChangeCB += OnConfigurationChanged;
        }
    }
}
