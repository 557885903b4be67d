using System;
using Zenvivio.ObjectModel.Interop.NorveLin;
using State = DataModel.Controllers.Firewall.WebFilter.State;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>
    /// The web filter's new state; the service's value is read as the data-model State.
    /// </summary>
    public sealed class StateEventArgs : EventArgs
    {
        public StateEventArgs(SBWF_StatusEnum state)
        {
            State = (State)state;
        }

        public State State { get; private set; }
    }
}
