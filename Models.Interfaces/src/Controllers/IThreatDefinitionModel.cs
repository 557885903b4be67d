// The threat definition update settings and the installed definitions.
using System;
using DataModel.Controllers.ThreatDefinition;

namespace Models.Interfaces.Controllers
{
    /// <summary>
    /// CheckDefinitionsOnStartup, IsEnabled, UpdateInterval and UpdateVendor can be set; the two
    /// versions, IsUpToDate and LastUpdateDateTime are read-only.
    /// </summary>
    public interface IThreatDefinitionModel : IConfigurable
    {
        DefinitionVersion BeetleVersion { get; }

        bool CheckDefinitionsOnStartup { get; set; }

        bool IsEnabled { get; set; }

        bool IsUpToDate { get; }

        DateTime LastUpdateDateTime { get; }

        uint UpdateInterval { get; set; }

        string UpdateVendor { get; set; }

        DefinitionVersion Version { get; }

        /// <summary>
        /// The result is an untyped object, so callers must cast it to what the implementation
        /// returns for the category.
        /// </summary>
        object QueryThreatData(uint id, string categoryName);
    }
}
