// The real-time protection settings and state, as the view models read and change them.
using System.Collections.Generic;
using DataModel.Controllers.ActiveProtection;
using ZENVIVIO.Consumer.Schemas.APConfig;

namespace Models.Interfaces.Controllers
{
    public interface IActiveProtectionModel : IConfigurable
    {
        /// <summary>
        /// Same AvcAggressivenessLevel type as IAntivirusModel, so page values pass straight
        /// through.
        /// </summary>
        AvcAggressivenessLevel AvcAggressivenessLevel { get; set; }

        bool AvcModeEnabled { get; set; }

        bool DeepScanAPEnabled { get; set; }

        List<APConfigUserExtensionsUserExtension> FileExtensions { get; set; }

        bool IsEnabled { get; set; }

        bool IsOnAccessEnabled { get; set; }

        bool QuietModeEnabled { get; set; }

        /// <summary>
        /// State and Status resolve to the DataModel.Controllers.ActiveProtection types, not the
        /// scan or firewall types of the same names. Both are read-only.
        /// </summary>
        State State { get; }

        Status Status { get; }

        void Unsnooze();
    }
}
