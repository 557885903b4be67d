using System;
using DataModel.Controllers.Firewall;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.Firewall
{
    /// <summary>
    /// The firewall's new status; the service's value is read as the data-model Status.
    /// </summary>
    public sealed class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(SBFirewall_StatusEnum status)
        {
            Status = (Status)status;
        }

        public Status Status { get; private set; }
    }
}
