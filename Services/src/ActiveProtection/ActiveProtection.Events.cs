/*
 * Attaches the controller's handlers to the service's active protection callbacks for
 * configuration, publishing, reporting, web exploit reports, state and status, and attaches the
 * snooze timer's Elapsed event to its handler.
 */
namespace Services.Controllers.ActiveProtection
{
    /// <summary>
    /// Joins the service's active protection callbacks and the snooze timer to this controller.
    /// </summary>
    public sealed partial class ActiveProtection
    {
        /// <summary>
        /// Each call adds one more subscription, so a second call would make every handler run
        /// twice per callback.
        /// </summary>
        private void SubscribeToEvents()
        {
            this.ControllerInstance.APConfigChangeCB += this.OnConfigurationChanged;
            this.ControllerInstance.APPublishingCB += this.OnPublishing;
            this.ControllerInstance.APReportingCB += this.OnReporting;
            this.ControllerInstance.APWebExploitReportingCB += this.OnWebExploitReporting;
            this.ControllerInstance.APStateChangeCB += this.OnStateChanged;
            this.ControllerInstance.APStatusChangeCB += this.OnStatusChanged;
            this.activeProtectionSnoozeTimer.Elapsed += this.OnSnoozeTimerElapsed;
        }
    }
}
