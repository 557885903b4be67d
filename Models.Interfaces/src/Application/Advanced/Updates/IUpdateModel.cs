// The updates page: definition and patch update settings, ThreatNet and proxy settings.
using System;

namespace Models.Interfaces.Application.Advanced.Updates
{
    /// <summary>
    /// Mostly settings with getters and setters. AreDefinitionsUpToDate, DefinitionsAge,
    /// DefinitionsVersion and SoftwareVersion are read-only.
    /// </summary>
    public interface IUpdateModel
    {
        bool AreDefinitionsUpToDate { get; }

        /// <summary>
        /// A nullable bool, so besides true and false it can hold null, as can
        /// AreSoftwarePatchesUpToDate.
        /// </summary>
        bool? AreSoftwarePatchesEnabled { get; set; }

        bool? AreSoftwarePatchesUpToDate { get; set; }

        TimeSpan DefinitionsAge { get; }

        uint DefinitionsUpdateInterval { get; set; }

        uint DefinitionsVersion { get; }

        bool IsThreatNetEnabled { get; set; }

        string ProxyAuthenticationType { get; set; }

        bool ProxyRequiresAuthentication { get; set; }

        string ProxyServerDomain { get; set; }

        string ProxyServerForThreatNet { get; set; }

        string ProxyServerPassword { get; set; }

        /// <summary>
        /// The port is a string, so the type itself sets no numeric range.
        /// </summary>
        string ProxyServerPort { get; set; }

        string ProxyServerUserName { get; set; }

        bool ShouldSendFilesToThreatNet { get; set; }

        uint SoftwarePatchesScanInterval { get; set; }

        string SoftwareVersion { get; }

        bool UseProxyForThreatNet { get; set; }

        /// <summary>
        /// A plain EventHandler; it carries no detail about what changed.
        /// </summary>
        event EventHandler DataChanged;

        void EnableWindowsUpdate();
    }
}
