// The registration: the product key, its status and expiry, and the registered user.
using System;
using DataModel.Controllers.Registration;

namespace Models.Interfaces.Controllers
{
    public interface IRegistrationModel : IConfigurable
    {
        bool CanPerformActions { get; }

        uint DaysUntilExpiration { get; }

        DateTime ExpirationDate { get; }

        string FirstName { get; set; }

        string LastName { get; set; }

        DateTime LastSKMSContactDate { get; }

        string RegistrationCode { get; set; }

        Status RegistrationStatus { get; }

        event EventHandler RegistrationStatusChanged;

        void CheckRegistrationCodeStatus();
    }
}
