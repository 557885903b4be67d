/*
 * Attaches the controller's handlers to the service's HIPS callbacks for configuration,
 * publishing, reporting, state and statistics changes.
 */
namespace Services.Controllers.Firewall.Hips
{
    /// <summary>
    /// Joins the service's HIPS callbacks to this controller.
    /// </summary>
    public sealed partial class Hips
    {
        /// <summary>
        /// Each call adds one more subscription per callback.
        /// </summary>
        private void SubscribeToEvents()
        {
            this.ControllerInstance.HIPSConfigChangeCB += this.OnConfigurationChanged;
            this.ControllerInstance.HIPSPublishingCB += this.OnPublishing;
            this.ControllerInstance.HIPSReportingCB += this.OnReporting;
            this.ControllerInstance.HIPSStateChangeCB += this.OnStateChanged;
            this.ControllerInstance.HIPSStatsChangeCB += this.OnStatisticsChanged;
        }
    }
}
