/*
 * Wraps the native registration controller behind IRegistration and IConfigurable<string>.
 * Configuration and registration status are cached in fields and fetched lazily. The status-change
 * callback refreshes the cached status before raising RegistrationCodeStatusChanged. Configuration
 * changes are handled on a thread-pool thread through QueueConfigurationChanged, and a local write
 * arms a flag that absorbs the next notification. Other operations are single controller calls
 * whose sbyte status is discarded.
 */
using System;
using System.Linq;
using System.Threading;
using DataModel.Controllers.Registration;
using Infrastructure;
using Infrastructure.Logging;
using Interfaces;
using Interfaces.Registration;
using Zenvivio.ObjectModel.Interop.NorveLin;
using Action = DataModel.Controllers.Registration.Action;

namespace Services.Controllers.Registration
{
    public sealed partial class Registration : ControllerWrapper<Registration, SBRegistrationClass, SBRegistration>, IRegistration, IConfigurable<string>
    {
        private string configuration;
        private EventHandler configurationChanged;
        private EventHandler<RegistrationCodeStatusEventArgs> registrationCodeStatusChanged;

        /// <summary>
        /// The Configuration setter clears this; OnConfigurationChanged then skips exactly one
        /// notification and sets it back to true.
        /// </summary>
        private bool canRaiseConfigurationChangedEvent = true;
        /// <summary>
        /// 999 is the "not fetched yet" value tested by RegistrationStatus; once any fetch writes
        /// the field, the getter stops querying.
        /// </summary>
        private SBRegistration_StatusEnum _registrationStatus = (SBRegistration_StatusEnum)999;
        private Registration()
        {
            log.Info("Registration Controller.");
            SubscribeToEvents();
        }

        public string Configuration
        {
            get
            {
                // Empty as well as null triggers a fetch, so an empty configuration from the
                // controller is queried again on every read.
                if (string.IsNullOrEmpty(configuration))
                {
                    sbyte _;
                    ControllerInstance.GetConfig_WithResult(out configuration, out _);
                }
                return configuration;
            }
            set
            {
                // No fetch precedes the comparison, so while nothing is cached, any non-empty
                // value counts as a change and is written.
                if (value != configuration)
                {
                    configuration = value;
                    canRaiseConfigurationChangedEvent = false;
                    sbyte _;
                    ControllerInstance.SetConfig_WithResult(configuration, out _);
                }
            }
        }
        public int NagFrequiency
        {
            get
            {
                int nagFrequency;
                sbyte _;
                ControllerInstance.GetNagFrequency_WithResult(out nagFrequency, out _);
                return nagFrequency;
            }
        }
        public Status RegistrationStatus
        {
            get
            {
                if ((int)_registrationStatus == 999)
                {
                    sbyte _;
                    ControllerInstance.GetRegistrationCodeStatus_WithResult(out _registrationStatus, out _);
                }
                // The cast is by numeric value, so Status and SBRegistration_StatusEnum must keep
                // matching values.
                return (Status)_registrationStatus;
            }
        }

        public event EventHandler ConfigurationChanged
        {
            add
            {
                if (configurationChanged == null || !configurationChanged.GetInvocationList().Contains(value))
                    configurationChanged += value;
            }
            remove
            {
                configurationChanged -= value;
            }
        }
        public event EventHandler<RegistrationCodeStatusEventArgs> RegistrationCodeStatusChanged
        {
            add
            {
                if (registrationCodeStatusChanged == null || !registrationCodeStatusChanged.GetInvocationList().Contains(value))
                    registrationCodeStatusChanged += value;
            }
            remove
            {
                registrationCodeStatusChanged -= value;
            }
        }

        public void CheckRegistrationCodeStatus()
        {
            sbyte _;
            ControllerInstance.CheckRegistrationCodeStatus_WithResult(out _);
        }
        public void IsActionAllowed(Action action)
        {
            sbyte _;
            ControllerInstance.IsActionAllowed_WithResult((SBRegistration_ActionEnum)action, out _);
        }
        public void RegisterProduct(string registrationCode)
        {
            sbyte _;
            ControllerInstance.RegisterProduct_WithResult(registrationCode, out _);
        }
        public void UnregisterProduct()
        {
            sbyte _;
            ControllerInstance.UnregisterProduct_WithResult(out _);
        }

        /// <summary>
        /// stateInfo is not read; the parameter exists to match the WaitCallback signature used by
        /// QueueConfigurationChanged.
        /// </summary>
        private void OnConfigurationChanged(object stateInfo)
        {
            // This runs on a thread-pool thread, so configurationChanged handlers are invoked off
            // the thread that queued the work.
            if (canRaiseConfigurationChangedEvent)
            {
                sbyte _;
                ControllerInstance.GetConfig_WithResult(out configuration, out _);
                if (configurationChanged != null)
                    configurationChanged(this, EventArgs.Empty);
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }
        private void OnRegistrationCodeStatusChanged(SBRegistration_StatusEnum registrationCodeStatus)
        {
            sbyte _;
            // The status is re-read from the controller rather than taken from the argument, so
            // the cached value and the event argument come from separate sources.
            ControllerInstance.GetRegistrationCodeStatus_WithResult(out _registrationStatus, out _);
            if (registrationCodeStatusChanged != null)
                registrationCodeStatusChanged(this, new RegistrationCodeStatusEventArgs(registrationCodeStatus));
        }

		private void QueueConfigurationChanged()
		{
			// Returns at once; OnConfigurationChanged runs later on a pool thread with a null
			// state argument.
			ThreadPool.QueueUserWorkItem(OnConfigurationChanged);
		}
    }
}
