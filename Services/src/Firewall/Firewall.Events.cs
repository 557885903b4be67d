/*
 * Attaches the controller's handlers to the service's firewall callbacks: configuration changes,
 * connections, filter, IDS and network statistics, publishing, reporting and status changes.
 */
namespace Services.Controllers.Firewall
{
    /// <summary>
    /// Joins the service's firewall callbacks to this controller.
    /// </summary>
    public sealed partial class Firewall
    {
        /// <summary>
        /// Each handler is added directly, so it runs synchronously on whatever thread raises its
        /// callback.
        /// </summary>
        private void SubscribeToEvents()
        {
            this.ControllerInstance.FWConfigChangeCB += this.OnConfigurationChanged;
            this.ControllerInstance.FWConnectionsCB += this.OnConnected;
            this.ControllerInstance.FWFilterStatsCB += this.OnFilterStatisticsChanged;
            this.ControllerInstance.FWIDSStatsCB += this.OnIdsStatisticsChanged;
            this.ControllerInstance.FWNetworkStatsCB += this.OnNetworkStatisticsChanged;
            this.ControllerInstance.FWPublishingCB += this.OnPublishing;
            this.ControllerInstance.FWReportingCB += this.OnReporting;
            this.ControllerInstance.FWStatusChangeCB += this.OnStatusChanged;
        }
    }
}
