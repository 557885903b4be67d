using System;
using Zenvivio.ObjectModel.Interop.NorveLin;
using State = DataModel.Controllers.Firewall.Hips.State;

namespace Interfaces.Firewall.Hips
{
    /// <summary>
    /// The HIPS's new state; the service's value is read as the data-model State.
    /// </summary>
    public sealed class StateEventArgs : EventArgs
    {
        public StateEventArgs(SBHIPS_StateEnum state)
        {
            State = (State)state;
        }

        public State State { get; private set; }
    }
}
