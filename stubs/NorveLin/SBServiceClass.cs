// Stand-in for the [ComImport] coclass SBServiceClass of Zenvivio.ObjectModel.Interop.NorveLin (the service
// itself). It holds the service state and error state, its configuration (ZENVIVIO.Consumer.Schemas' ServiceConfig), private
// configuration files (<data>/PrivateConfig), file transfers (<data>/Transfer), the system events and social watch
// history (in the history, see History), and raises the callbacks as these change. QuerySKU reports the edition of an
// install without a valid key (no firewall, no pro features) whatever any setting, date or file says. The
// installation folder is NORVELIN_INSTALL, else the folder of this assembly; the application folder is the
// service's data folder.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ZENVIVIO.Consumer.Schemas.ServiceConfig;
using ZENVIVIO.Consumer.Schemas.SystemEvent;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBServiceClass : ISBService, SBService, _ISBServiceEvents_Event
    {
        internal const string InstallFolderVariable = "NORVELIN_INSTALL";

        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new ServiceConfig()));
        private SBService_StateEnum state = SBService_StateEnum.SBService_StateResumed;
        private bool hasError;
        private string company = string.Empty;
        private string product = string.Empty;

        public event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;
        public event _ISBServiceEvents_ServiceStateCBEventHandler ServiceStateCB;
        public event _ISBServiceEvents_ServiceConfigChangeCBEventHandler ServiceConfigChangeCB;
        public event _ISBServiceEvents_SystemErrorStateChangeCBEventHandler SystemErrorStateChangeCB;
        public event _ISBServiceEvents_SystemEventNotifyCBEventHandler SystemEventNotifyCB;
        public event _ISBServiceEvents_SendMsgToClientsCBEventHandler SendMsgToClientsCB;
        public event _ISBServiceEvents_GetLastInputTickCountEventHandler GetLastInputTickCount;
        public event _ISBServiceEvents_SocialWatchHistoryCBEventHandler SocialWatchHistoryCB;
        public event _ISBServiceEvents_DeviceControlTemporaryAccessCBEventHandler DeviceControlTemporaryAccessCB;

        /// <summary>A system event any part of the service logs, told by every service object to its clients.</summary>
        private static event Action<string> SystemEventLogged;

        public SBServiceClass()
        {
            SystemEventLogged += xml => ServiceData.Raise(() =>
            {
                var handler = SystemEventNotifyCB;
                if (handler != null)
                    handler(xml);
            });
        }

        public virtual void SetCompanyProduct(string company, string product) { sbyte r; SetCompanyProduct_WithResult(company, product, out r); }
        public virtual void GetCompanyProduct(out string company, out string product) { sbyte r; GetCompanyProduct_WithResult(out company, out product, out r); }
        public virtual void GetApplicationFolder(out string appFolder) { sbyte r; GetApplicationFolder_WithResult(out appFolder, out r); }
        public virtual void Stop() { sbyte r; Stop_WithResult(out r); }
        public virtual void Suspend() { sbyte r; Suspend_WithResult(out r); }
        public virtual void Resume() { sbyte r; Resume_WithResult(out r); }
        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void GetProductVersion(out string ProductVersion) { sbyte r; GetProductVersion_WithResult(out ProductVersion, out r); }
        public virtual void GetServiceState(out SBService_StateEnum state) { sbyte r; GetServiceState_WithResult(out state, out r); }
        public virtual void GetInstallationFolder(out string installationFolder) { sbyte r; GetInstallationFolder_WithResult(out installationFolder, out r); }
        public virtual void GetPrivateConfig(string fileName, out string ConfigXml) { sbyte r; GetPrivateConfig_WithResult(fileName, out ConfigXml, out r); }
        public virtual void SetPrivateConfig(string fileName, string ConfigXml) { sbyte r; SetPrivateConfig_WithResult(fileName, ConfigXml, out r); }
        public virtual void SetStateRestart() { sbyte r; SetStateRestart_WithResult(out r); }
        public virtual void QueryErrorState(out sbyte HasError) { sbyte r; QueryErrorState_WithResult(out HasError, out r); }
        public virtual void ClearErrorState() { sbyte r; ClearErrorState_WithResult(out r); }
        public virtual void QuerySKU(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures) { sbyte r; QuerySKU_WithResult(out HasFirewall, out HasAntivirus, out HasSpyware, out HasProFeatures, out r); }
        public virtual void StopClients() { sbyte r; StopClients_WithResult(out r); }
        public virtual void ReloadSkuConfigData() { sbyte r; ReloadSkuConfigData_WithResult(out r); }
        public virtual void ClientLogSystemEvent(SBService_SubsystemEnum Subsystem, SBSystemEventTypeEnum Type, SBSystemEventDescriptionEnum Description, uint errorCode, string ErrorMessage) { sbyte r; ClientLogSystemEvent_WithResult(Subsystem, Type, Description, errorCode, ErrorMessage, out r); }
        public virtual void FPFileTransfer(string fileName, out string transferFileName) { sbyte r; FPFileTransfer_WithResult(fileName, out transferFileName, out r); }
        public virtual void FPQuarTransfer(string QID, out string transferFileName) { sbyte r; FPQuarTransfer_WithResult(QID, out transferFileName, out r); }
        public virtual void TelFileTransfer(string fileName, out string transferFileName) { sbyte r; TelFileTransfer_WithResult(fileName, out transferFileName, out r); }
        public virtual void SendMsgToClients(SBService_ClientMsgTypesEnum MsgType, uint MsgParam1, uint MsgParam2) { sbyte r; SendMsgToClients_WithResult(MsgType, MsgParam1, MsgParam2, out r); }
        public virtual void GetRunningProcsList(out string listXmlData) { sbyte r; GetRunningProcsList_WithResult(out listXmlData, out r); }
        public virtual void SaveSocialWatchHistory(string HistoryXml) { sbyte r; SaveSocialWatchHistory_WithResult(HistoryXml, out r); }

        public virtual void SetCompanyProduct_WithResult(string company, string product, out sbyte Result)
        {
            lock (gate)
            {
                this.company = company ?? string.Empty;
                this.product = product ?? string.Empty;
            }
            Result = 1;
        }

        public virtual void GetCompanyProduct_WithResult(out string company, out string product, out sbyte Result)
        {
            lock (gate)
            {
                company = this.company;
                product = this.product;
            }
            Result = 1;
        }

        public virtual void GetApplicationFolder_WithResult(out string appFolder, out sbyte Result)
        {
            appFolder = ServiceData.Folder;
            Result = 1;
        }

        public virtual void Stop_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBService_StateEnum.SBService_StateStopping));
        }

        public virtual void Suspend_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBService_StateEnum.SBService_StateSuspended));
        }

        public virtual void Resume_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBService_StateEnum.SBService_StateResumed));
        }

        public virtual void SetStateRestart_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBService_StateEnum.SBService_StateRestart));
        }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        /// <summary>Stores the configuration; a new log level is also told as a service state.</summary>
        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            var oldLevel = config.Read<ServiceConfig>().LogLevel;
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result == 0)
                return;
            ServiceData.Raise(() =>
            {
                var handler = ServiceConfigChangeCB;
                if (handler != null)
                    handler();
            });
            if (config.Read<ServiceConfig>().LogLevel != oldLevel)
                RaiseState(SBService_StateEnum.SBService_StateLogLevelChanged);
        }

        public virtual void GetProductVersion_WithResult(out string ProductVersion, out sbyte Result)
        {
            ProductVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Result = 1;
        }

        public virtual void GetServiceState_WithResult(out SBService_StateEnum state, out sbyte Result)
        {
            lock (gate)
                state = this.state;
            Result = 1;
        }

        public virtual void GetInstallationFolder_WithResult(out string installationFolder, out sbyte Result)
        {
            installationFolder = Environment.GetEnvironmentVariable(InstallFolderVariable);
            if (string.IsNullOrEmpty(installationFolder))
                installationFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Result = 1;
        }

        public virtual void GetPrivateConfig_WithResult(string fileName, out string ConfigXml, out sbyte Result)
        {
            var path = PrivateConfigPath(fileName);
            ConfigXml = path != null && File.Exists(path) ? File.ReadAllText(path) : null;
            Result = ServiceData.Flag(ConfigXml != null);
        }

        public virtual void SetPrivateConfig_WithResult(string fileName, string ConfigXml, out sbyte Result)
        {
            var path = PrivateConfigPath(fileName);
            Result = ServiceData.Flag(path != null && ConfigXml != null);
            if (Result == 0)
                return;
            File.WriteAllText(path, ConfigXml);
            ServiceData.Raise(() =>
            {
                var handler = PrivateConfigChangeCB;
                if (handler != null)
                    handler(fileName);
            });
        }

        public virtual void QueryErrorState_WithResult(out sbyte HasError, out sbyte Result)
        {
            lock (gate)
                HasError = ServiceData.Flag(hasError);
            Result = 1;
        }

        public virtual void ClearErrorState_WithResult(out sbyte Result)
        {
            SetError(false);
            Result = 1;
        }

        /// <summary>The edition of an install without a valid key: antivirus and antispyware, no firewall, no pro features.</summary>
        public virtual void QuerySKU_WithResult(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures, out sbyte Result)
        {
            HasFirewall = 0;
            HasAntivirus = 1;
            HasSpyware = 1;
            HasProFeatures = 0;
            Result = 1;
        }

        public virtual void StopClients_WithResult(out sbyte Result)
        {
            SendMsgToClients_WithResult(SBService_ClientMsgTypesEnum.SBService_MsgTypeTrayCloseDlg, 0, 0, out Result);
        }

        public virtual void ReloadSkuConfigData_WithResult(out sbyte Result)
        {
            Result = 1;
        }

        /// <summary>Records a client's system event; an error sets the error state.</summary>
        public virtual void ClientLogSystemEvent_WithResult(SBService_SubsystemEnum Subsystem, SBSystemEventTypeEnum Type, SBSystemEventDescriptionEnum Description, uint errorCode, string ErrorMessage, out sbyte Result)
        {
            LogSystemEvent(Subsystem, Type, Description, ErrorMessage);
            if (Type == SBSystemEventTypeEnum.SBSystem_ERROR)
                SetError(true);
            Result = 1;
        }

        /// <summary>Keeps a system event (ZENVIVIO.Consumer.Schemas' SystemEvent) in the system history and tells it to the clients.</summary>
        internal static void LogSystemEvent(SBService_SubsystemEnum Subsystem, SBSystemEventTypeEnum Type, SBSystemEventDescriptionEnum Description, string ErrorMessage)
        {
            var systemEvent = new SystemEvent
            {
                EventDateTime = ServiceData.Timestamp(DateTime.UtcNow),
                ErrorMessage = ErrorMessage,
                TypeEnum = (uint)Type,
                SubsystemEnum = (uint)Subsystem,
                DescriptionEnum = (uint)Description,
            };
            var xml = ServiceData.Serialize(systemEvent);
            History.Write(SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeSystemHistory, xml);
            var logged = SystemEventLogged;
            if (logged != null)
                logged(xml);
        }

        public virtual void FPFileTransfer_WithResult(string fileName, out string transferFileName, out sbyte Result)
        {
            transferFileName = File.Exists(fileName) ? Transfer(fileName, File.ReadAllBytes(fileName)) : null;
            Result = ServiceData.Flag(transferFileName != null);
        }

        /// <summary>Readies a quarantined item for sending: its record and its content side by side in one folder.</summary>
        public virtual void FPQuarTransfer_WithResult(string QID, out string transferFileName, out sbyte Result)
        {
            transferFileName = null;
            var record = QuarantineStore.GetXml(QID);
            var content = Path.Combine(QuarantineStore.Folder, QID + ".bin");
            if (record != null && File.Exists(content))
            {
                transferFileName = Transfer(QID + ".bin", File.ReadAllBytes(content));
                File.WriteAllText(Path.ChangeExtension(transferFileName, ".xml"), record);
            }
            Result = ServiceData.Flag(transferFileName != null);
        }

        public virtual void TelFileTransfer_WithResult(string fileName, out string transferFileName, out sbyte Result)
        {
            FPFileTransfer_WithResult(fileName, out transferFileName, out Result);
        }

        public virtual void SendMsgToClients_WithResult(SBService_ClientMsgTypesEnum MsgType, uint MsgParam1, uint MsgParam2, out sbyte Result)
        {
            ServiceData.Raise(() =>
            {
                var handler = SendMsgToClientsCB;
                if (handler != null)
                    handler(MsgType, MsgParam1, MsgParam2);
            });
            Result = 1;
        }

        public virtual void GetRunningProcsList_WithResult(out string listXmlData, out sbyte Result)
        {
            var list = new XElement("Processes");
            foreach (var process in Process.GetProcesses().OrderBy(p => p.Id))
            {
                using (process)
                {
                    string name;
                    try
                    {
                        name = process.ProcessName;
                    }
                    catch (InvalidOperationException)
                    {
                        continue;
                    }
                    list.Add(new XElement("Process", new XAttribute("Id", process.Id), new XAttribute("Name", name)));
                }
            }
            listXmlData = list.ToString();
            Result = 1;
        }

        public virtual void SaveSocialWatchHistory_WithResult(string HistoryXml, out sbyte Result)
        {
            Result = ServiceData.Flag(ServiceData.IsWellFormed(HistoryXml));
            if (Result == 0)
                return;
            History.Write(SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeSocialWatchEvents, HistoryXml);
            ServiceData.Raise(() =>
            {
                var handler = SocialWatchHistoryCB;
                if (handler != null)
                    handler();
            });
        }

        public virtual void SaveDeviceControlTemporaryAccess(string tempDeviceExclusionXml)
        {
            if (!ServiceData.IsWellFormed(tempDeviceExclusionXml))
                return;
            File.WriteAllText(Path.Combine(ServiceData.SubFolder("DeviceControl"), "TemporaryAccess.xml"), tempDeviceExclusionXml);
            ServiceData.Raise(() =>
            {
                var handler = DeviceControlTemporaryAccessCB;
                if (handler != null)
                    handler(tempDeviceExclusionXml);
            });
        }

        private static string PrivateConfigPath(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || Path.GetFileName(fileName).Length == 0)
                return null;
            return Path.Combine(ServiceData.SubFolder("PrivateConfig"), Path.GetFileName(fileName));
        }

        private static string Transfer(string name, byte[] content)
        {
            var path = Path.Combine(ServiceData.SubFolder("Transfer"), Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(name));
            File.WriteAllBytes(path, content);
            return path;
        }

        private bool ChangeState(SBService_StateEnum newState)
        {
            lock (gate)
            {
                if (state == newState)
                    return false;
                state = newState;
            }
            RaiseState(newState);
            return true;
        }

        private void RaiseState(SBService_StateEnum newState)
        {
            ServiceData.Raise(() =>
            {
                var handler = ServiceStateCB;
                if (handler != null)
                    handler(newState);
            });
        }

        private void SetError(bool value)
        {
            lock (gate)
            {
                if (hasError == value)
                    return;
                hasError = value;
            }
            ServiceData.Raise(() =>
            {
                var handler = SystemErrorStateChangeCB;
                if (handler != null)
                    handler(ServiceData.Flag(value));
            });
        }
    }
}
