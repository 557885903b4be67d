// The service settings (ThreatNet, proxy, power saving, web exploits) and its files.
namespace Models.Interfaces.Controllers
{
    /// <summary>
    /// All proxy settings are strings or bools, the port included.
    /// </summary>
    public interface IServiceModel : IConfigurable
    {
        bool HandleWebExploits { get; set; }

        string InstallationFolder { get; }

        string ProxyAddress { get; set; }

        string ProxyAuthenticationType { get; set; }

        string ProxyDomain { get; set; }

        bool ProxyEnabled { get; set; }

        string ProxyPassword { get; set; }

        /// <summary>
        /// A string, so the type sets no numeric range on the port.
        /// </summary>
        string ProxyPort { get; set; }

        bool ProxyUseAuthentication { get; set; }

        string ProxyUserName { get; set; }

        bool SendRiskDetails { get; set; }

        bool SendRiskFiles { get; set; }

        bool ShouldConservePower { get; set; }

        string FileTransfer(string fileName);

        /// <summary>
        /// Has the same signature as IServiceController.GetPrivateConfig: a file name in, a string
        /// out.
        /// </summary>
        string GetPrivateConfiguration(string fileName);
    }
}
