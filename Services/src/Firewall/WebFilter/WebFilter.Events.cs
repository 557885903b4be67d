/*
 * Wraps the controller's handlers for configuration changes, publishing, reporting, state and
 * statistics in delegates of each web filter callback's own interop type, and keeps them in
 * fields.
 */
using global::Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.Firewall.WebFilter
{
    /// <summary>
    /// Creates the delegates that SubscribeToEvents attaches to the service's web filter callbacks.
    /// </summary>
    public sealed partial class WebFilter
    {
        /// <summary>
        /// Because the delegate instances are held in fields, the same instances can be both added
        /// to and removed from the callbacks with += and -=.
        /// </summary>
        void InitializeEventWrappers()
        {
            configChangeCBEventHandler = new _ISBWebFilterEvents_ConfigChangeCBEventHandler(OnConfigurationChanged);
            webFilterPublishingCBEventHandler = new _ISBWebFilterEvents_WebFilterPublishingCBEventHandler(OnPublishing);
            webFilterReportingCBEventHandler = new _ISBWebFilterEvents_WebFilterReportingCBEventHandler(OnReporting);
            webFilterStateChangeCBEventHandler = new _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler(OnStateChanged);
            webFilterStatsCBEventHandler = new _ISBWebFilterEvents_WebFilterStatsCBEventHandler(OnStatisticsChanged);
        }
    }
}
