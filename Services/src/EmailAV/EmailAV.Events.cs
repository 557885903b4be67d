namespace Services.Controllers.EmailAV
{
    /// <summary>
    /// Joins the service's e-mail scanner callbacks to this controller.
    /// </summary>
    public sealed partial class EmailAV
    {
        private void SubscribeToEvents()
        {
            this.ControllerInstance.EmailAVConfigChangeCB += this.OnConfigurationChanged;
            this.ControllerInstance.EmailAVNotifyCB += this.OnNotify;
            this.ControllerInstance.EmailAVStateChangeCB += this.OnStateChanged;
        }
    }
}
