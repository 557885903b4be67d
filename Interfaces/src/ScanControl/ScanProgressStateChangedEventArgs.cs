using System;
using DataModel.Controllers.ScanControl;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.ScanControl
{
    /// <summary>
    /// The scanner's new state and reboot flag, read into the data-model ScanProgressState.
    /// </summary>
    public sealed class ScanProgressStateChangedEventArgs : EventArgs
    {
        public ScanProgressStateChangedEventArgs(SBScanControl_StateEnum scannerState, sbyte rebootRequired)
        {
            State = new ScanProgressState
            {
                State = (DataModel.Controllers.ScanControl.State)scannerState,
                // Any nonzero flag means a reboot is required.
                IsRebootRequired = 0 != rebootRequired
            };
        }

        public ScanProgressState State { get; private set; }
    }
}
