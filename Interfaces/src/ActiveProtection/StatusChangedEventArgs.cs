using System;
using DataModel.Controllers.ActiveProtection;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.ActiveProtection
{
    /// <summary>
    /// The protection's new status; the service's value is read as the data-model Status.
    /// </summary>
    public sealed class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(SBActiveProtection_StatusEnum status)
        {
            Status = (Status)status;
        }

        public Status Status { get; private set; }
    }
}
