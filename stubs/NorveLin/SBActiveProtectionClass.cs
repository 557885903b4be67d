// Stand-in for the [ComImport] coclass SBActiveProtectionClass of Zenvivio.ObjectModel.Interop.NorveLin (the
// service's real-time protection). It holds the protection state (enabled, disabled, snoozed), kept in step with the
// Enabled flag of its configuration (ZENVIVIO.Consumer.Schemas' APConfig) both ways, the logging flag and the registered process ids, and
// raises the state callbacks on each change. Published events (APEvent XML) wait for the client's answer by their
// MsgID; an answer is reported through APReportingCB and kept in the active protection history. Buffers are checked
// by the plain threat engine, web sites against the bad URL list.
using System;
using System.Collections.Generic;
using System.Linq;
using ZENVIVIO.Consumer.Schemas.APConfig;
using ZENVIVIO.Consumer.Schemas.APEvent;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBActiveProtectionClass : ISBActiveProtection, SBActiveProtection, _ISBActiveProtectionEvents_Event
    {
        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new APConfig()));
        private readonly HashSet<uint> pids = new HashSet<uint>();
        private readonly Dictionary<string, string> waitingForAnswer = new Dictionary<string, string>();
        private SBActiveProtection_StateEnum state;
        private bool logging;

        public SBActiveProtectionClass()
        {
            state = config.Read<APConfig>().Enabled ? SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled : SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled;
        }

        public event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;
        public event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;
        public event _ISBActiveProtectionEvents_APWebExploitReportingCBEventHandler APWebExploitReportingCB;
        public event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;
        public event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;
        public event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;

        public virtual void GetAPState(out SBActiveProtection_StateEnum APState, out SBActiveProtection_StatusEnum APstatus) { sbyte r; GetAPState_WithResult(out APState, out APstatus, out r); }
        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void APPromptAnswer(string msgId, SBActiveProtection_PromptAnswerEnum Answer, string userName, out SBActiveProtection_ActionResultEnum Result) { sbyte r; APPromptAnswer_WithResult(msgId, Answer, userName, out Result, out r); }
        public virtual void EnableAP() { sbyte r; EnableAP_WithResult(out r); }
        public virtual void DisableAP() { sbyte r; DisableAP_WithResult(out r); }
        public virtual void SnoozeAP(sbyte snooze) { sbyte r; SnoozeAP_WithResult(snooze, out r); }
        public virtual void APSimulatePublishingEvent(string APEventXML) { sbyte r; APSimulatePublishingEvent_WithResult(APEventXML, out r); }
        public virtual void SetAPLoggingState(sbyte enable, out uint Result) { SetAPLoggingState_WithResult(enable, out Result); }
        public virtual void GetAPLoggingState(out sbyte enable) { sbyte r; GetAPLoggingState_WithResult(out enable, out r); }
        public virtual void AddPid(uint Pid, out uint Result) { AddPid_WithResult(Pid, out Result); }

        public virtual void GetAPState_WithResult(out SBActiveProtection_StateEnum APState, out SBActiveProtection_StatusEnum APstatus, out sbyte Result)
        {
            lock (gate)
                APState = state;
            APstatus = SBActiveProtection_StatusEnum.SBActiveProtection_StatusOk;
            Result = 1;
        }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result == 0)
                return;
            RaiseConfigChanged();
            bool enabled = config.Read<APConfig>().Enabled;
            lock (gate)
                if (enabled != (state == SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled))
                    return;
            ChangeState(enabled ? SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled : SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled);
        }

        /// <summary>
        /// Answers a published event. The answer is reported with the event; quarantining takes the file the
        /// event's file monitor names. An event that waits for no answer gives Unspecified.
        /// </summary>
        public virtual void APPromptAnswer_WithResult(string msgId, SBActiveProtection_PromptAnswerEnum Answer, string userName, out SBActiveProtection_ActionResultEnum Result, out sbyte operationResult)
        {
            string eventXml;
            lock (gate)
            {
                if (msgId == null || !waitingForAnswer.TryGetValue(msgId, out eventXml))
                {
                    Result = SBActiveProtection_ActionResultEnum.SBActiveProtection_ActionResultUnspecified;
                    operationResult = 0;
                    return;
                }
                waitingForAnswer.Remove(msgId);
            }
            Result = SBActiveProtection_ActionResultEnum.SBActiveProtection_ActionResultSuccess;
            if (Answer == SBActiveProtection_PromptAnswerEnum.SBActiveProtection_PromptAnswerQuarantine)
            {
                var apEvent = ServiceData.Deserialize<APEvent>(eventXml);
                var file = apEvent == null || apEvent.FileMonitor == null ? null : apEvent.FileMonitor.FilePath;
                SBQuarantine_CleanerEnum cleaner = SBQuarantine_CleanerEnum.SBQuarantine_CleanerFailed;
                if (string.IsNullOrEmpty(file) || QuarantineStore.AddFile(SBQuarantine_SourceEnum.SBQuarantine_Source_AP, 0, file, out cleaner) == null)
                    Result = SBActiveProtection_ActionResultEnum.SBActiveProtection_ActionResultUnableToQuarantine;
            }
            Report(eventXml);
            operationResult = 1;
        }

        public virtual void EnableAP_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled));
        }

        public virtual void DisableAP_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled));
        }

        /// <summary>Snoozes enabled protection (1) or wakes snoozed protection (0).</summary>
        public virtual void SnoozeAP_WithResult(sbyte snooze, out sbyte Result)
        {
            SBActiveProtection_StateEnum current;
            lock (gate)
                current = state;
            if (snooze != 0)
                Result = ServiceData.Flag(current == SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled && ChangeState(SBActiveProtection_StateEnum.SBActiveProtection_StateSnoozed));
            else
                Result = ServiceData.Flag(current == SBActiveProtection_StateEnum.SBActiveProtection_StateSnoozed && ChangeState(SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled));
        }

        /// <summary>Publishes the event as the service would; one with a MsgID then waits for the client's answer.</summary>
        public virtual void APSimulatePublishingEvent_WithResult(string APEventXML, out sbyte Result)
        {
            var apEvent = ServiceData.Deserialize<APEvent>(APEventXML);
            Result = ServiceData.Flag(apEvent != null);
            if (Result == 0)
                return;
            if (!string.IsNullOrEmpty(apEvent.MsgID))
                lock (gate)
                    waitingForAnswer[apEvent.MsgID] = APEventXML;
            ServiceData.Raise(() =>
            {
                var handler = APPublishingCB;
                if (handler != null)
                    handler(APEventXML);
            });
        }

        public virtual void SetAPLoggingState_WithResult(sbyte enable, out uint Result)
        {
            lock (gate)
                logging = enable != 0;
            Result = 0;
        }

        public virtual void GetAPLoggingState_WithResult(out sbyte enable, out sbyte Result)
        {
            lock (gate)
                enable = ServiceData.Flag(logging);
            Result = 1;
        }

        public virtual void AddPid_WithResult(uint Pid, out uint Result)
        {
            lock (gate)
                pids.Add(Pid);
            Result = 0;
        }

        public virtual void ScanBuffer(string Buffer, uint BufferSize, out uint ThreatId, out sbyte Result)
        {
            var text = Buffer ?? string.Empty;
            var found = ThreatEngine.Match(text.Substring(0, (int)Math.Min(BufferSize, (uint)text.Length)));
            ThreatId = found == null ? 0 : found.Id;
            Result = 1;
        }

        /// <summary>A site is not allowed when a threat was found on it or the bad URL list names its host or URL.</summary>
        public virtual void IsAllowedWebsite(string Host, string Url, uint ThreatId, out sbyte IsAllowed, out sbyte Result)
        {
            IsAllowed = ServiceData.Flag(ThreatId == 0 && !BadUrlList.IsBad(Host) && !BadUrlList.IsBad(Url));
            Result = 1;
        }

        /// <summary>Reports an infected process as an APEvent with the first action's target as the file.</summary>
        public virtual void ReportProcessInfectedEvent(uint ProcessID, string ImagePath, int nActions, ref AVCAction pActions, out sbyte Result)
        {
            var apEvent = new APEvent
            {
                APEventID = Guid.NewGuid().ToString("B").ToUpperInvariant(),
                EventTypeEnum = (uint)SBActiveProtection_EventTypeEnum.SBActiveProtection_EventTypeNotify,
                EventActorEnum = (uint)SBActiveProtection_EventActorEnum.SBActiveProtection_EventActorSubject,
                EventDateTime = ServiceData.Timestamp(DateTime.UtcNow),
                ThreatDefVersion = ThreatEngine.Version.ToString(),
                RecommendScan = true,
            };
            apEvent.ParentProcess.PID = ProcessID;
            apEvent.ParentProcess.FilePath = ImagePath;
            if (nActions > 0 && apEvent.FileMonitor != null)
                apEvent.FileMonitor.FilePath = pActions.Target;
            Report(ServiceData.Serialize(apEvent));
            Result = 1;
        }

        private void Report(string eventXml)
        {
            History.Write(SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeApHistory, eventXml);
            ServiceData.Raise(() =>
            {
                var handler = APReportingCB;
                if (handler != null)
                    handler(eventXml);
            });
        }

        private bool ChangeState(SBActiveProtection_StateEnum newState)
        {
            lock (gate)
            {
                if (state == newState)
                    return false;
                state = newState;
            }
            ServiceData.Raise(() =>
            {
                var handler = APStateChangeCB;
                if (handler != null)
                    handler(newState);
            });
            // A snoozed protection stays on in the configuration.
            var apConfig = config.Read<APConfig>();
            if (apConfig.Enabled != (newState != SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled))
            {
                apConfig.Enabled = !apConfig.Enabled;
                config.Set(ServiceData.Serialize(apConfig));
                RaiseConfigChanged();
            }
            return true;
        }

        private void RaiseConfigChanged()
        {
            ServiceData.Raise(() =>
            {
                var handler = APConfigChangeCB;
                if (handler != null)
                    handler();
            });
        }
    }
}
