using System;
using DataModel.Controllers.EmailAV;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.EmailAV
{
    /// <summary>
    /// The e-mail scanner's new state; the service's value is read as the data-model State.
    /// </summary>
    public sealed class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(SBEmailAV_StateEnum state)
        {
            State = (State)state;
        }

        public State State { get; private set; }
    }
}
