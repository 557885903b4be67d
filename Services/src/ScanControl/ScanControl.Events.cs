/*
 * Wraps the cleaner progress, scan progress details and scan state handlers in delegates of the
 * interop callback types, keeps them in fields, and then attaches them. Configuration changes get
 * no wrapper: a lambda queues the handler instead.
 */
using System.Threading;
using global::Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.ScanControl
{
    /// <summary>
    /// Creates the delegates for the service's scan callbacks and attaches them; configuration
    /// changes are handled on a pool thread.
    /// </summary>
    public sealed partial class ScanControl
    {
        /// <summary>
        /// Must run before SubscribeToEvents. Otherwise these fields are still null, and adding
        /// null to an event subscribes nothing.
        /// </summary>
        private void InitializeEventWrappers()
        {
            cleanerProgressCBEventHandler = new _ISBScanControlEvents_CleanerProgressCBEventHandler(OnCleanerProgressChanged);
            scanProgressDetailsCbExV2EventHandler = new _ISBScanControlEvents_ScanProgressDetailsCB_ExV2EventHandler(OnScanProgressChanged);
            scanProgressStateCBEventHandler = new _ISBScanControlEvents_ScanProgressStateCBEventHandler(OnScanProgressStateChanged);
        }

        private void SubscribeToEvents()
        {
            ControllerInstance.CleanerProgressCB += cleanerProgressCBEventHandler;
            ControllerInstance.ScanProgressDetailsCB_ExV2 += scanProgressDetailsCbExV2EventHandler;
            ControllerInstance.ScanProgressStateCB += scanProgressStateCBEventHandler;
            // The lambda is not stored, so unlike the three above it cannot be removed with -=.
            // The service's callback returns as soon as the work is queued.
            ControllerInstance.ScanControlConfigChangeCB += () => ThreadPool.QueueUserWorkItem(OnConfigurationChanged);
        }
    }
}
