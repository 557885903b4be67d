namespace Services.Controllers.SoftwareUpdate
{
    /// <summary>
    /// Joins the service's software update callbacks to this controller.
    /// </summary>
    public sealed partial class SoftwareUpdate
    {
        void SubscribeToEvents()
        {
            ControllerInstance.SoftwareConfigChangeCB += OnConfigurationChanged;
            ControllerInstance.SoftwarePreUpdateCB += OnPreUpdate;
            ControllerInstance.SoftwareUpdateCB += OnSoftwareUpdate;
        }
    }
}
