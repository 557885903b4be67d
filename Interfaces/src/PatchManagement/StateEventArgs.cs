using System;
using DataModel.Controllers.PatchManagement;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.PatchManagement
{
    /// <summary>
    /// The patch scanner's new state, read as the data-model StateEnum, with the service's raw
    /// reboot flag.
    /// </summary>
    public sealed class StateEventArgs : EventArgs
    {
        public StateEventArgs(SBPatchManagement_StateEnum scannerState, sbyte rebootRequired)
        {
            ScannerState = (StateEnum)scannerState;
            RebootRequired = rebootRequired;
        }

        public sbyte RebootRequired { get; private set; }

        public StateEnum ScannerState { get; private set; }
    }
}
