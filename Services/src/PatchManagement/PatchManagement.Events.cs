namespace Services.Controllers.PatchManagement
{
    /// <summary>
    /// Joins the service's patch management callbacks to this controller.
    /// </summary>
    public sealed partial class PatchManagement
    {
        private void SubscribeToEvents()
        {
            ControllerInstance.PatchManagementConfigChangeCB += OnConfigurationChanged;
            ControllerInstance.PatchManagementStateChangeCB += OnStateChanged;
        }
    }
}
