/*
 * Wraps the native quarantine controller behind IQuarantine. Quarantining files or buffers,
 * fetching records, restoring, deleting and purging each map to one controller call. Interop enums
 * are cast to and from the data-model enums by value, and the trailing sbyte status is discarded.
 * The controller's QuarantineStateChangeCB callback, hooked in the constructor, is relayed as the
 * StateChanged event to the handlers registered on it.
 */
using System;
using System.Linq;
using DataModel.Controllers.Quarantine;
using Infrastructure;
using Infrastructure.Logging;
using Interfaces.Quarantine;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.Quarantine
{
    public sealed class Quarantine : ControllerWrapper<Quarantine, SBQuarantineClass, SBQuarantine>, IQuarantine
    {
        /// <summary>
        /// UnquarantineThreat passes this to the controller, cast to uint.
        /// </summary>
        private int processId;
        private EventHandler<StateEventArgs> stateChanged;

        private Quarantine()
        {
            // Hooked once in the private constructor, so callbacks arrive for the life of this
            // instance; nothing here unhooks it.
            ControllerInstance.QuarantineStateChangeCB += OnStateChanged;
        }

        public string QuarantineId
        {
            get
            {
                // It starts as an empty string because the controller takes it by ref; whatever
                // the controller writes back is returned.
                string quarantineId = string.Empty;
                sbyte _;
                ControllerInstance.QueryQuarantineID_WithResult(ref quarantineId, out _);
                return quarantineId;
            }
        }
        
        public event EventHandler<StateEventArgs> StateChanged
        {
            add
            {
                // A second subscription of the same delegate is ignored, so each handler runs at
                // most once per callback.
                if (stateChanged == null || !stateChanged.GetInvocationList().Contains(value))
                    stateChanged += value;
            }
            remove
            {
                stateChanged -= value;
            }
        }

        public void DeleteQuarantinedThreat(string quarantineId)
        {
            sbyte result;
            ControllerInstance.DeleteQuarantinedThreat_WithResult(quarantineId, out result);
        }
        public string GetQuarantineRecord(string quarantineId)
        {
            string record;
            sbyte _;
            ControllerInstance.GetQuarantineRecord_WithResult(quarantineId, out record, out _);
            return record;
        }
        public void PurgeQuarantine(uint maxQuarantineAgeDays)
        {
            sbyte _;
            ControllerInstance.PurgeQuarantine_WithResult(maxQuarantineAgeDays, out _);
        }
        /// <summary>
        /// sourceId is cast by numeric value to the interop source enum, and the cleaner result is
        /// cast back to CleanerResult, so each pair of enums must keep matching values. The buffer
        /// goes by ref, with bufferSize passed alongside it.
        /// </summary>
        public QuarantineResult QuarantineBuffer(Source sourceId, uint threatId, string fileName, ref byte buffer, uint bufferSize)
        {
            string quarantineId;
            SBQuarantine_CleanerEnum result;
            sbyte _;
            ControllerInstance.QuarantineBuffer_WithResult((SBQuarantine_SourceEnum)sourceId, threatId, fileName,
                ref buffer, bufferSize, out quarantineId, out result, out _);
            return new QuarantineResult(quarantineId, (CleanerResult)result);
        }
        /// <summary>
        /// Unlike QuarantineFile2, this passes no source to the controller.
        /// </summary>
        public QuarantineResult QuarantineFile(uint threatId, string filePath)
        {
            string quarantineId;
            SBQuarantine_CleanerEnum result;
            sbyte _;
            ControllerInstance.QuarantineFile_WithResult(threatId, filePath,
                out quarantineId, out result, out _);
            return new QuarantineResult(quarantineId, (CleanerResult)result);
        }
        public QuarantineResult QuarantineFile2(Source sourceId, uint threatId, string filePath)
        {
            string quarantineId;
            SBQuarantine_CleanerEnum result;
            sbyte _;
            ControllerInstance.QuarantineFile2_WithResult((SBQuarantine_SourceEnum)sourceId, threatId, filePath,
                out quarantineId, out result, out _);
            return new QuarantineResult(quarantineId, (CleanerResult)result);
        }
        public void UnquarantineThreat(string quarantineId, string folder, bool moveToAlwaysAllowed)
        {
            sbyte _;
            // moveToAlwaysAllowed becomes 1 for true and 0 for false, the sbyte form the
            // controller takes.
            ControllerInstance.UnquarantineThreat_WithResult(quarantineId, folder, !moveToAlwaysAllowed ? (sbyte)0 : (sbyte)1,
                (uint)processId, out _);
        }

        private void OnStateChanged(string quarantineId, SBQuarantine_ActionEnum status, SBQuarantine_CleanerEnum result)
        {
            // Handlers run synchronously on whatever thread the controller uses to invoke this
            // callback.
            if (stateChanged != null)
                stateChanged(this, new StateEventArgs(quarantineId, status, result));
        }
    }
}
