// Stand-in for the [ComImport] coclass SBQuarantineClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's
// quarantine). Items live in the shared vault under <data>/Quarantine (see QuarantineStore), so what the scanner's
// cleaner or e-mail protection quarantines shows here too; every change, whoever made it, raises
// QuarantineStateChangeCB.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBQuarantineClass : ISBQuarantine, SBQuarantine, _ISBQuarantineEvents_Event
    {
        /// <summary>
        /// Unlike the interop coclass, whose construction activates the registered COM server, this
        /// constructor only subscribes to the store's changes, so no server has to be registered
        /// for it to work.
        /// </summary>
        public SBQuarantineClass()
        {
            QuarantineStore.Changed += OnStoreChanged;
        }

        public event _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler QuarantineStateChangeCB;

        public virtual void UnquarantineThreat(string quarantineId, string folder, sbyte MoveToAlwaysAllowed, uint ClientPID)
        {
            sbyte result;
            UnquarantineThreat_WithResult(quarantineId, folder, MoveToAlwaysAllowed, ClientPID, out result);
        }

        public virtual void DeleteQuarantinedThreat(string quarantineId)
        {
            sbyte result;
            DeleteQuarantinedThreat_WithResult(quarantineId, out result);
        }

        public virtual void PurgeQuarantine(uint maxQuarantineAgeDays)
        {
            sbyte result;
            PurgeQuarantine_WithResult(maxQuarantineAgeDays, out result);
        }

        public virtual void QuarantineFile(uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult)
        {
            sbyte result;
            QuarantineFile_WithResult(ThreatId, filePath, out outQId, out CleanerResult, out result);
        }

        public virtual void QuarantineFile2(SBQuarantine_SourceEnum SourceId, uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult)
        {
            sbyte result;
            QuarantineFile2_WithResult(SourceId, ThreatId, filePath, out outQId, out CleanerResult, out result);
        }

        public virtual void QuarantineBuffer(SBQuarantine_SourceEnum SourceId, uint ThreatId, string fileName, ref byte pBuffer, uint uBufLen, out string outQId, out SBQuarantine_CleanerEnum CleanerResult)
        {
            sbyte result;
            QuarantineBuffer_WithResult(SourceId, ThreatId, fileName, ref pBuffer, uBufLen, out outQId, out CleanerResult, out result);
        }

        public virtual void GetQuarantineRecord(string quarantineId, out string outQuarantineContents)
        {
            sbyte result;
            GetQuarantineRecord_WithResult(quarantineId, out outQuarantineContents, out result);
        }

        public virtual void QueryQuarantineID(ref string outQuarantineId)
        {
            sbyte result;
            QueryQuarantineID_WithResult(ref outQuarantineId, out result);
        }

        public virtual void UnquarantineThreat_WithResult(string quarantineId, string folder, sbyte MoveToAlwaysAllowed, uint ClientPID, out sbyte Result)
        {
            Result = ServiceData.Flag(QuarantineStore.Restore(quarantineId, folder, MoveToAlwaysAllowed != 0));
        }

        public virtual void DeleteQuarantinedThreat_WithResult(string quarantineId, out sbyte Result)
        {
            Result = ServiceData.Flag(QuarantineStore.Delete(quarantineId));
        }

        public virtual void PurgeQuarantine_WithResult(uint maxQuarantineAgeDays, out sbyte Result)
        {
            QuarantineStore.Purge(maxQuarantineAgeDays);
            Result = 1;
        }

        public virtual void QuarantineFile_WithResult(uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result)
        {
            QuarantineFile2_WithResult(SBQuarantine_SourceEnum.SBQuarantine_Source_OTHER, ThreatId, filePath, out outQId, out CleanerResult, out Result);
        }

        public virtual void QuarantineFile2_WithResult(SBQuarantine_SourceEnum SourceId, uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result)
        {
            CleanerResult = SBQuarantine_CleanerEnum.SBQuarantine_CleanerFailed;
            outQId = File.Exists(filePath) ? QuarantineStore.AddFile(SourceId, ThreatId, filePath, out CleanerResult) : null;
            Result = ServiceData.Flag(outQId != null);
        }

        public virtual unsafe void QuarantineBuffer_WithResult(SBQuarantine_SourceEnum SourceId, uint ThreatId, string fileName, ref byte pBuffer, uint uBufLen, out string outQId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result)
        {
            var content = new byte[uBufLen];
            fixed (byte* start = &pBuffer)
                Marshal.Copy((IntPtr)start, content, 0, (int)uBufLen);
            outQId = QuarantineStore.Add(SourceId, ThreatId, fileName, content, true);
            CleanerResult = SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted;
            Result = 1;
        }

        public virtual void GetQuarantineRecord_WithResult(string quarantineId, out string outQuarantineContents, out sbyte Result)
        {
            outQuarantineContents = QuarantineStore.GetXml(quarantineId);
            Result = ServiceData.Flag(outQuarantineContents != null);
        }

        public virtual void QueryQuarantineID_WithResult(ref string outQuarantineId, out sbyte Result)
        {
            outQuarantineId = QuarantineStore.Find(outQuarantineId);
            Result = ServiceData.Flag(outQuarantineId.Length != 0);
        }

        private void OnStoreChanged(string quarantineId, SBQuarantine_ActionEnum action, SBQuarantine_CleanerEnum result)
        {
            ServiceData.Raise(() =>
            {
                var handler = QuarantineStateChangeCB;
                if (handler != null)
                    handler(quarantineId, action, result);
            });
        }
    }
}
