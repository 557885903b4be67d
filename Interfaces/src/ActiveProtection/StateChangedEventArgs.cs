using System;
using DataModel.Controllers.ActiveProtection;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.ActiveProtection
{
    /// <summary>
    /// The protection's new state; the service's value is read as the data-model State.
    /// </summary>
    public sealed class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(SBActiveProtection_StateEnum state)
        {
            State = (State)state;
        }

        public State State { get; private set; }
    }
}
