/*
 * Attaches the controller's handlers to the service's own callbacks: private and service
 * configuration changes, messages sent to clients, service state, social watch history, system
 * error state and system event notifications.
 */
namespace Services.Controllers.Service
{
    /// <summary>
    /// Joins the service's own callbacks to this controller.
    /// </summary>
    public sealed partial class Service
    {
        /// <summary>
        /// Each handler runs synchronously on the thread that raises its callback.
        /// </summary>
        private void SubscribeToEvents()
        {
            ControllerInstance.PrivateConfigChangeCB += OnPrivateConfigurationChanged;
            ControllerInstance.SendMsgToClientsCB += OnSentMessageToClients;
            ControllerInstance.ServiceConfigChangeCB += OnServiceConfigurationChanged;
            ControllerInstance.ServiceStateCB += OnServiceStateChanged;
            ControllerInstance.SocialWatchHistoryCB += OnSocialWatchHistoryChanged;
            ControllerInstance.SystemErrorStateChangeCB += OnSystemErrorStateChanged;
            ControllerInstance.SystemEventNotifyCB += OnSystemEventNotify;
        }
    }
}
