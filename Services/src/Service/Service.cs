using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

using DataModel.Controllers.Service;
using Infrastructure;
using Interfaces.Service;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.Service
{
    using global::Zenvivio.ObjectModel.Interop.NorveLin;

    /// <summary>
    /// This is an implementation of the SBService object.
    /// </summary>
    public sealed partial class Service :
        ControllerWrapper<Service, SBServiceClass, SBService>,
        Interfaces.Service.IServiceController,
        Interfaces.IConfigurable<string>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Service"/> class.
        /// </summary>
        private Service()
        {
            // Only Start reaches this instance, through Singleton<Service>, so the constructor
            // runs once, and subscribing here wires the COM callbacks for the whole process
            // lifetime.
            log.Info("Service Controller.");
            SubscribeToEvents();
        }

        /// <summary>
        /// Gets the application folder.
        /// </summary>
        /// <value>
        /// The application folder.
        /// </value>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        public string ApplicationFolder
        {
            get
            {
                // Fetched once and cached for the lifetime of the singleton. If the service
                // returns null, the next read asks again.
                if (applicationFolder == null)
                {
                    sbyte result;
                    ControllerInstance.GetApplicationFolder_WithResult(out applicationFolder, out result);
                }

                return applicationFolder;
            }
        }

        /// <summary>
        /// Starts true so service change notifications are forwarded. The Configuration setter
        /// clears it so that the echo of that write is skipped once.
        /// </summary>
        private bool canRaiseConfigurationChangedEvent = true;

        /// <summary>
        /// Gets the company and product.
        /// </summary>
        /// <value>
        /// The company and product.
        /// </value>
        [Obfuscation(Exclude = false, ApplyToMembers = false, StripAfterObfuscation = false)]
        public CompanyProduct CompanyProduct
        {
            get
            {
                // Cached after the first read. SetCompanyProduct does not reset this cache, so
                // reads after a set return the earlier pair.
                if (companyProduct == null)
                {
                    string company, product;
                    sbyte result;
                    ControllerInstance.GetCompanyProduct_WithResult(out company, out product, out result);
                    companyProduct = new CompanyProduct(company, product);
                }

                return companyProduct;
            }
        }

        #region IConfigurable<string> Members

        /// <summary>
        /// Gets or sets the configuration XML.
        /// </summary>
        /// <value>
        /// The configuration XML.
        /// </value>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        public string Configuration
        {
            get
            {
                if (configuration == null)
                {
                    GetConfiguration();
                }

                return configuration;
            }
            set
            {
                // An unchanged value makes no COM call and does not arm the echo suppression.
                if (value != configuration)
                {
                    configuration = value;
                    // Unlike the scan controller, every local write here suppresses the next
                    // service change notification, with no opt-in.
                    canRaiseConfigurationChangedEvent = false;

                    sbyte result;
                    // The value is cached before the COM call and the result code is not examined,
                    // so a rejected write still stays cached as the current configuration.
                    ControllerInstance.SetConfig_WithResult(configuration, out result);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has error.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has error; otherwise, <c>false</c>.
        /// </value>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        public bool HasError
        {
            get
            {
                sbyte pHasError, pReadError;
                ControllerInstance.QueryErrorState_WithResult(out pHasError, out pReadError);
                // Only the error flag is reported; any nonzero value means an error. The value is
                // queried on every read.
                return 0 == pHasError ? false : true;
            }
        }

        /// <summary>
        /// Gets the installation folder.
        /// </summary>
        /// <value>
        /// The installation folder.
        /// </value>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        public string InstallationFolder
        {
            get
            {
                // Cached once; a null result is fetched again on the next read.
                if (installationFolder == null)
                {
                    sbyte result;
                    ControllerInstance.GetInstallationFolder_WithResult(out installationFolder, out result);
                }

                return installationFolder;
            }
        }

        /// <summary>
        /// Gets the product version.
        /// </summary>
        /// <value>
        /// The product version.
        /// </value>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        public string ProductVersion
        {
            get
            {
                // Cached for the lifetime of the singleton, so a product update while this process
                // runs is not seen here.
                if (productVersion == null)
                {
                    sbyte result;
                    ControllerInstance.GetProductVersion_WithResult(out productVersion, out result);
                }

                return productVersion;
            }
        }

        /// <summary>
        /// Gets the SKU.
        /// </summary>
        /// <value>
        /// The SKU.
        /// </value>
        [Obfuscation(Exclude = false, ApplyToMembers = false, StripAfterObfuscation = false)]
        public Sku Sku
        {
            get
            {
                // Cached after the first query. ReloadSkuConfigData does not clear this cache, so
                // reads after a reload still return the earlier Sku.
                if (sku == null)
                {
                    sbyte license, legacyAv, legacyOl, legacyTr, pInSuccess;
                    ControllerInstance.QuerySKU_WithResult(
                        out license,
                        out legacyAv,
                        out legacyOl,
                        out legacyTr,
                        out pInSuccess);
                    // Each flag is nonzero for true.
                    sku = new Sku(0 == license ? false : true, 0 == legacyAv ? false : true,
                    0 == legacyOl ? false : true);
                }

                return sku;
            }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        public State State
        {
            get
            {
                SBService_StateEnum state;
                sbyte result;
                // Not cached; each read asks the service, so repeated reads can differ.
                ControllerInstance.GetServiceState_WithResult(out state, out result);
                return (State)state;
            }
        }

        /// <summary>
        /// Gets the running processes.
        /// </summary>
        /// <value>
        /// The running processes.
        /// </value>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        public string RunningProcesses
        {
            get
            {
                string processesXML;
                sbyte result;
                // Returns the process list as XML fresh on every read; null if the service leaves
                // it unset.
                ControllerInstance.GetRunningProcsList_WithResult(out processesXML, out result);
                return processesXML;
            }
        }

        /// <summary>
        /// Raised when the service configuration changed.
        /// </summary>
        public event EventHandler ConfigurationChanged
        {
            add
            {
                // A handler is added only when the list is empty or does not already contain
                // it. The same pattern is used for every event below.
                if (serviceConfigChanged == null || !serviceConfigChanged.GetInvocationList().Contains(value))
                {
                    serviceConfigChanged += value;
                }
            }
            remove
            {
                serviceConfigChanged -= value;
            }
        }

        #endregion

        #region IServiceController Members

        /// <summary>
        /// Raised when the private configuration is changed.
        /// </summary>
        public event EventHandler<PrivateConfigChangedEventArgs> PrivateConfigChanged
        {
            add
            {
                if (privateConfigChanged == null || !privateConfigChanged.GetInvocationList().Contains(value))
                {
                    privateConfigChanged += value;
                }
            }
            remove
            {
                privateConfigChanged -= value;
            }
        }

        /// <summary>
        /// Raised when a message was successfully sent to the client.
        /// </summary>
        public event EventHandler<SentMessageToClientsEventArgs> SentMessageToClients
        {
            add
            {
                if (sentMessageToClients == null || !sentMessageToClients.GetInvocationList().Contains(value))
                {
                    sentMessageToClients += value;
                }
            }
            remove
            {
                sentMessageToClients -= value;
            }
        }

        /// <summary>
        /// Raised when the service state has changed.
        /// </summary>
        public event EventHandler<ServiceStateChangedEventArgs> ServiceStateChanged
        {
            add
            {
                if (serviceStateChanged == null || !serviceStateChanged.GetInvocationList().Contains(value))
                {
                    serviceStateChanged += value;
                }
            }
            remove
            {
                serviceStateChanged -= value;
            }
        }

        /// <summary>
        /// Raised when the social watch history changed.
        /// </summary>
        public event EventHandler SocialWatchHistoryChanged
        {
            add
            {
                if (socialWatchHistoryChanged == null || !socialWatchHistoryChanged.GetInvocationList().Contains(value))
                {
                    socialWatchHistoryChanged += value;
                }
            }
            remove
            {
                socialWatchHistoryChanged -= value;
            }
        }

        /// <summary>
        /// Raised when the system error state has changed.
        /// </summary>
        public event EventHandler<SystemErrorStateChangedEventArgs> SystemErrorStateChanged
        {
            add
            {
                if (systemErrorStateChanged == null || !systemErrorStateChanged.GetInvocationList().Contains(value))
                {
                    systemErrorStateChanged += value;
                }
            }
            remove
            {
                systemErrorStateChanged -= value;
            }
        }

        /// <summary>
        /// Raised when a system event is logged.
        /// </summary>
        public event EventHandler<SystemEventNotifyEventArgs> SystemEvent
        {
            add
            {
                if (systemEvent == null || !systemEvent.GetInvocationList().Contains(value))
                {
                    systemEvent += value;
                }
            }
            remove
            {
                systemEvent -= value;
            }
        }

        /// <summary>
        /// Clears the error state.
        /// </summary>
        public void ClearErrorState()
        {
            sbyte result;
            ControllerInstance.ClearErrorState_WithResult(out result);
        }

        /// <summary>
        /// Sends a client system log event to the service.
        /// </summary>
        /// <param name="subsystem">The subsystem from which the event was sent.</param>
        /// <param name="type">The type of the event.</param>
        /// <param name="description">The description.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="errorMessage">The error message.</param>
        public void ClientLogSystemEvent(
            Subsystem subsystem,
            SystemEventType type,
            SystemEventDescription description,
            uint errorCode,
            string errorMessage)
        {
            sbyte result;
            // The enum casts only convert the underlying values, with no range check, so the
            // DataModel enums must keep the same numeric values as the interop enums.
            ControllerInstance.ClientLogSystemEvent_WithResult(
                (SBService_SubsystemEnum)subsystem,
                (SBSystemEventTypeEnum)type,
                (SBSystemEventDescriptionEnum)description,
                errorCode,
                errorMessage,
                out result);
        }

        /// <summary>
        /// Request to perform a file transfer.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// A unique identifier that identified the file transfer request
        /// </returns>
        public string FileTransfer(string fileName)
        {
            string id;
            sbyte pInSuccess;
            // The transfer id comes back as text; it stays null if the service does not assign
            // one.
            ControllerInstance.FPFileTransfer_WithResult(fileName, out id, out pInSuccess);
            return id;
        }

        /// <summary>
        /// Gets the private config.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public string GetPrivateConfig(string fileName)
        {
            string result;
            try
            {
                sbyte pInSuccess;
                // A COMException from the service is turned into a null return. Any other
                // exception still reaches the caller.
                ControllerInstance.GetPrivateConfig_WithResult(fileName, out result, out pInSuccess);
            }
            catch (COMException)
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Reloads the SKU config data.
        /// </summary>
        public void ReloadSkuConfigData()
        {
            sbyte result;
            ControllerInstance.ReloadSkuConfigData_WithResult(out result);
        }

        /// <summary>
        /// Sends a request to quarantine service to perform a file transfer.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// A unique identifier that identified the file transfer request
        /// </returns>
        public string QuarantineTransfer(string id)
        {
            string transfer;
            sbyte pInSuccess;
            ControllerInstance.FPQuarTransfer_WithResult(id, out transfer, out pInSuccess);
            return transfer;
        }

        /// <summary>
        /// Resumes this service.
        /// </summary>
        public void Resume()
        {
            sbyte result;
            ControllerInstance.Resume_WithResult(out result);
        }

        public void SaveSocialWatchHistory(string history)
        {
            sbyte result;
            ControllerInstance.SaveSocialWatchHistory_WithResult(history, out result);
        }

        /// <summary>
        /// Sends the message to clients.
        /// </summary>
        /// <param name="type">The type of the message.</param>
        /// <param name="param1">The 1st parameter.</param>
        /// <param name="param2">The 2nd parameter.</param>
        public void SendMessageToClients(ClientMessageType type, uint param1, uint param2)
        {
            sbyte result;
            ControllerInstance.SendMsgToClients_WithResult((SBService_ClientMsgTypesEnum)type, param1, param2, out result);
        }

        /// <summary>
        /// Sets the company and product.
        /// </summary>
        /// <param name="company">The company.</param>
        /// <param name="product">The product.</param>
        public void SetCompanyProduct(string company, string product)
        {
            sbyte result;
            ControllerInstance.SetCompanyProduct_WithResult(company, product, out result);
        }

        /// <summary>
        /// Sets the private config.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="configXml">The config XML.</param>
        public void SetPrivateConfig(string fileName, string configXml)
        {
            sbyte result;
            ControllerInstance.SetPrivateConfig_WithResult(fileName, configXml, out result);
        }

        /// <summary>
        /// Sets the state to restart.
        /// </summary>
        public void SetStateRestart()
        {
            sbyte result;
            ControllerInstance.SetStateRestart_WithResult(out result);
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        public static void Start()
        {
            // Starting is carried out as Resume on the shared singleton. It is static so callers
            // do not need an instance, and the first call creates the singleton and subscribes to
            // events.
            Singleton<Service>.Instance.Resume();
        }

        /// <summary>
        /// Stops this service.
        /// </summary>
        public void Stop()
        {
            sbyte result;
            // Like every command here, the result code is not returned, so callers cannot tell
            // success from failure.
            ControllerInstance.Stop_WithResult(out result);
        }

        /// <summary>
        /// Stops the clients.
        /// </summary>
        public void StopClients()
        {
            sbyte result;
            ControllerInstance.StopClients_WithResult(out result);
        }

        /// <summary>
        /// Suspends this service.
        /// </summary>
        public void Suspend()
        {
            sbyte result;
            ControllerInstance.Suspend_WithResult(out result);
        }

        /// <summary>
        /// Request to perform a file transfer.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// A unique identifier that identified the file transfer request
        /// </returns>
        public string TelemetryFileTransfer(string fileName)
        {
            string transferId;
            sbyte pInSuccess;
            ControllerInstance.TelFileTransfer_WithResult(fileName, out transferId, out pInSuccess);
            return transferId;
        }

        #endregion

        /// <summary>
        /// Notifies the event subscribers that the private configuration has changed.
        /// </summary>
        /// <param name="configFileName">Name of the config file.</param>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void OnPrivateConfigurationChanged(string configFileName)
        {
            if (privateConfigChanged != null)
            {
                privateConfigChanged(this, new PrivateConfigChangedEventArgs(configFileName));
            }
        }

        /// <summary>
        /// Notifies the event subscribers when the message was successfully sent to clients.
        /// </summary>
        /// <param name="msgType">Type of the MSG.</param>
        /// <param name="msgParam1">The MSG param1.</param>
        /// <param name="msgParam2">The MSG param2.</param>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void OnSentMessageToClients(
            SBService_ClientMsgTypesEnum msgType,
            uint msgParam1,
            uint msgParam2)
        {
            if (sentMessageToClients != null)
            {
                // Raised on the COM callback thread. Subscribers must marshal to the UI thread
                // themselves.
                sentMessageToClients(this, new SentMessageToClientsEventArgs(msgType, msgParam1, msgParam2));
            }
        }

        /// <summary>
        /// Notifies the event subscribers that the service configuration has changed.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void OnServiceConfigurationChanged()
        {
            // When false, one notification is skipped and the flag is reset, so only the echo of a
            // single local write is hidden.
            if (canRaiseConfigurationChangedEvent)
            {
                // The configuration is reloaded before the event is raised, so handlers reading
                // Configuration see the service's current XML.
                GetConfiguration();

                if (serviceConfigChanged != null)
                {
                    serviceConfigChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }

        /// <summary>
        /// Notifies the event subscribers that the service state has changed.
        /// </summary>
        /// <param name="status">The status.</param>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void OnServiceStateChanged(SBService_StateEnum status)
        {
            if (serviceStateChanged != null)
            {
                serviceStateChanged(this, new ServiceStateChangedEventArgs(status));
            }
        }

        /// <summary>
        /// Notifies the event subscribers that the social watch history changed.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void OnSocialWatchHistoryChanged()
        {
            if (socialWatchHistoryChanged != null)
            {
                socialWatchHistoryChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies the event subscribers that the system error state changed.
        /// </summary>
        /// <param name="hasError">The has error.</param>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void OnSystemErrorStateChanged(sbyte hasError)
        {
            if (systemErrorStateChanged != null)
            {
                // The raw sbyte is passed on unchanged, so the event args receive the service's
                // error flag as it arrived.
                systemErrorStateChanged(this, new SystemErrorStateChangedEventArgs(hasError));
            }
        }

        /// <summary>
        /// Notifies the event subscribers that the system event has changed.
        /// </summary>
        /// <param name="systemEventXml">The system event XML.</param>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void OnSystemEventNotify(string systemEventXml)
        {
            if (systemEvent != null)
            {
                systemEvent(this, new SystemEventNotifyEventArgs(systemEventXml));
            }
        }

        /// <summary>
        /// Gets the configuration.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private void GetConfiguration()
        {
            sbyte result;
            ControllerInstance.GetConfig_WithResult(out configuration, out result);
        }

        /// <summary>
        /// The application folder.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private string applicationFolder = null;
        /// <summary>
        /// The company and product.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private CompanyProduct companyProduct = null;
        /// <summary>
        /// The configuration.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private string configuration = null;
        /// <summary>
        /// The installation folder.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private string installationFolder = null;
        /// <summary>
        /// Raised when the private configuration has changed.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private EventHandler<PrivateConfigChangedEventArgs> privateConfigChanged;
        /// <summary>
        /// The product version.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private string productVersion = null;
        /// <summary>
        /// Raised when a message was successfully sent to client(s).
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private EventHandler<SentMessageToClientsEventArgs> sentMessageToClients;
        /// <summary>
        /// Raised when the service configuration has changed.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private EventHandler serviceConfigChanged;
        /// <summary>
        /// Raised when the service state is changed.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private EventHandler<ServiceStateChangedEventArgs> serviceStateChanged;
        /// <summary>
        /// Occurs when the social watch history changed.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private EventHandler socialWatchHistoryChanged;
        /// <summary>
        /// The sku.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private Sku sku;

        /// <summary>
        /// Raised when the system error state has changed.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private EventHandler<SystemErrorStateChangedEventArgs> systemErrorStateChanged;
        /// <summary>
        /// Raised when a system event has been logged.
        /// </summary>
        [Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=false)]
        private EventHandler<SystemEventNotifyEventArgs> systemEvent;
    }
}
