using System;
using DataModel.Controllers.Service;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.Service
{
    /// <summary>
    /// The service's new state; the service's value is read as the data-model State.
    /// </summary>
    public sealed class ServiceStateChangedEventArgs : EventArgs
    {
        public ServiceStateChangedEventArgs(SBService_StateEnum state)
        {
            State = (State)state;
        }

        public State State { get; private set; }
    }
}
