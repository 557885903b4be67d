/*
 * Contract for product registration. RegisterProduct and UnregisterProduct change it, and
 * CheckRegistrationCodeStatus checks the code. Code status changes are reported through
 * RegistrationCodeStatusChanged, and RegistrationStatus holds the current status.
 */
using System;
using DataModel.Controllers.Registration;
using Action = DataModel.Controllers.Registration.Action;

namespace Interfaces.Registration
{
    /// <summary>
    /// The service's product registration: the registration code and its status.
    /// </summary>
    public interface IRegistration : IConfigurable<string>
    {
        int NagFrequiency { get; }

        Status RegistrationStatus { get; }

        event EventHandler<RegistrationCodeStatusEventArgs> RegistrationCodeStatusChanged;

        void CheckRegistrationCodeStatus();

        void IsActionAllowed(Action action);

        void RegisterProduct(string registrationCode);

        void UnregisterProduct();
    }
}
