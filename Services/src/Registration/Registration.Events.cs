namespace Services.Controllers.Registration
{
    /// <summary>
    /// Joins the service's registration callbacks to this controller; configuration changes are
    /// handled on a pool thread.
    /// </summary>
    public sealed partial class Registration
    {
        private void SubscribeToEvents()
        {
            ControllerInstance.ConfigChangeCB += QueueConfigurationChanged;
            ControllerInstance.RegistrationCodeStatusChangeCB += OnRegistrationCodeStatusChanged;
        }
    }
}
