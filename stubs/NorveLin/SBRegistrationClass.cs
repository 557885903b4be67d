// Stand-in for the [ComImport] coclass SBRegistrationClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's
// registration, i.e. the licence server). It accepts no key: every registration code is refused, the code status
// is always Invalid whatever the configuration, date or any file says, and only the actions of the edition
// without a valid key are allowed. The configuration (ZENVIVIO.Consumer.Schemas' RegistrationConfig) round-trips like any other.
using System;
using ZENVIVIO.Consumer.Schemas.RegistrationConfig;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBRegistrationClass : ISBRegistration, SBRegistration, _ISBRegistrationEvents_Event
    {
        private const SBRegistration_StatusEnum Status = SBRegistration_StatusEnum.SBRegistration_StatusInvalid;
        private const int NagDays = 1;

        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new RegistrationConfig()));

        public event _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler RegistrationCodeStatusChangeCB;
        public event _ISBRegistrationEvents_ConfigChangeCBEventHandler ConfigChangeCB;

        public virtual void GetConfig(out string ConfigXml)
        {
            sbyte result;
            GetConfig_WithResult(out ConfigXml, out result);
        }

        public virtual void SetConfig(string ConfigXml)
        {
            sbyte result;
            SetConfig_WithResult(ConfigXml, out result);
        }

        public virtual void GetRegistrationCodeStatus(out SBRegistration_StatusEnum Code)
        {
            sbyte result;
            GetRegistrationCodeStatus_WithResult(out Code, out result);
        }

        public virtual void CheckRegistrationCodeStatus()
        {
            sbyte result;
            CheckRegistrationCodeStatus_WithResult(out result);
        }

        public virtual void RegisterProduct(string RegistrationCode)
        {
            sbyte result;
            RegisterProduct_WithResult(RegistrationCode, out result);
        }

        public virtual void UnregisterProduct()
        {
            sbyte result;
            UnregisterProduct_WithResult(out result);
        }

        public virtual void IsActionAllowed(SBRegistration_ActionEnum Action)
        {
            sbyte result;
            IsActionAllowed_WithResult(Action, out result);
        }

        public virtual void GetNagFrequency(out int Days)
        {
            sbyte result;
            GetNagFrequency_WithResult(out Days, out result);
        }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result != 0)
                ServiceData.Raise(() =>
                {
                    var handler = ConfigChangeCB;
                    if (handler != null)
                        handler();
                });
        }

        public virtual void GetRegistrationCodeStatus_WithResult(out SBRegistration_StatusEnum Code, out sbyte Result)
        {
            Code = Status;
            Result = 1;
        }

        /// <summary>A check of the code: the outcome, Invalid, is reported through the status callback.</summary>
        public virtual void CheckRegistrationCodeStatus_WithResult(out sbyte Result)
        {
            RaiseStatus();
            Result = 0;
        }

        /// <summary>Every code is refused: the status stays Invalid and the call fails.</summary>
        public virtual void RegisterProduct_WithResult(string RegistrationCode, out sbyte Result)
        {
            RaiseStatus();
            Result = 0;
        }

        public virtual void UnregisterProduct_WithResult(out sbyte Result)
        {
            RaiseStatus();
            Result = 1;
        }

        /// <summary>Allowed: what the edition without a valid key does (definitions, scans, cleaning, active protection).</summary>
        public virtual void IsActionAllowed_WithResult(SBRegistration_ActionEnum Action, out sbyte Result)
        {
            switch (Action)
            {
                case SBRegistration_ActionEnum.SBRegistration_ActionUpdateThreatDefs:
                case SBRegistration_ActionEnum.SBRegistration_ActionScanThreats:
                case SBRegistration_ActionEnum.SBRegistration_ActionCleanThreats:
                case SBRegistration_ActionEnum.SBRegistration_ActionEnableAP:
                    Result = 1;
                    break;
                default:
                    Result = 0;
                    break;
            }
        }

        public virtual void GetNagFrequency_WithResult(out int Days, out sbyte Result)
        {
            Days = NagDays;
            Result = 1;
        }

        private void RaiseStatus()
        {
            ServiceData.Raise(() =>
            {
                var handler = RegistrationCodeStatusChangeCB;
                if (handler != null)
                    handler(Status);
            });
        }
    }
}
