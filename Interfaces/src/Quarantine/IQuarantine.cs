/*
 * Contract for the quarantine. Files and in-memory buffers go in with a threat id and give back a
 * QuarantineResult. Each quarantined item is then addressed by its quarantine id string to read
 * its record, restore it to a folder or delete it. PurgeQuarantine takes an age limit in days.
 */
using System;
using DataModel.Controllers.Quarantine;

namespace Interfaces.Quarantine
{
    /// <summary>
    /// The service's quarantine: putting files and buffers in, taking them out, and its records.
    /// </summary>
    public interface IQuarantine
    {
        string QuarantineId { get; }

        event EventHandler<StateEventArgs> StateChanged;

        void DeleteQuarantinedThreat(string quarantineId);

        string GetQuarantineRecord(string quarantineId);

        void PurgeQuarantine(uint maxQuarantineAgeDays);

        QuarantineResult QuarantineBuffer(Source sourceId, uint threatId, string fileName, ref byte buffer, uint bufferSize);

        QuarantineResult QuarantineFile(uint threatId, string filePath);

        QuarantineResult QuarantineFile2(Source sourceId, uint threatId, string filePath);

        void UnquarantineThreat(string quarantineId, string folder, bool moveToAlwaysAllowed);
    }
}
