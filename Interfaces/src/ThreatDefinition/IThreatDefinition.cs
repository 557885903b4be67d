using System;
using DataModel.Controllers.ThreatDefinition;

namespace Interfaces.ThreatDefinition
{
    /// <summary>
    /// The threat definitions: their version, their updates and what they know of a file or a
    /// threat.
    /// </summary>
    public interface IThreatDefinition : IConfigurable<string>
    {
        DefinitionVersion BeetleDefinitionVersion { get; }

        DefinitionVersion DefinitionVersion { get; }

        bool IsUpToDate { get; }

        event EventHandler<MergeEventArgs> Merge;

        event EventHandler<PreUpdateEventArgs> PreUpdate;

        void ApplyThreatUpdate(string pathToThreatUpdate);

        void ApplyThreatUpdateBlocking(string pathToThreatUpdate);

        void CancelUpdate();

        void CheckForUpdate();

        void ForceFullUpdate();

        KnownType QueryFilePath(string filePath);

        ThreatData QueryThreatData(uint threatId, string categoryName);

        void ReportClientUpdateStatus(Status status);
    }
}
