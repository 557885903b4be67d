using System;
using DataModel.Controllers.Registration;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.Registration
{
    /// <summary>
    /// The registration code's new status; the service's value is read as the data-model Status.
    /// </summary>
    public sealed class RegistrationCodeStatusEventArgs : EventArgs
    {
        public RegistrationCodeStatusEventArgs(SBRegistration_StatusEnum registrationCodeStatus)
        {
            RegistrationCodeStatus = (Status)registrationCodeStatus;
        }

        public Status RegistrationCodeStatus { get; private set; }
    }
}
