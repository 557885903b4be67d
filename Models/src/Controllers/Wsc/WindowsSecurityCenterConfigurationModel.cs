using System.Reflection;
using ZENVIVIO.Consumer.Schemas.WSCConfig;

namespace Models.Controllers.Wsc
{
    public sealed class WindowsSecurityCenterConfigurationModel : ConfigurableBaseModel<WindowsSecurityCenterConfigurationModel, WSCConfig>
    {
        private WindowsSecurityCenterConfigurationModel()
            : base()
        {
            configuration = Infrastructure.XmlUtils.Deserialize<WSCConfig>(this.Wsc.Configuration);
        }

        [Unity.Dependency]
        public global::Interfaces.IWsc Wsc { get; set; }

        [Obfuscation(Exclude = false)]
        protected sealed override string GetConfiguration()
        {
            // Requires Wsc to be injected and returns its configuration text unchanged.
            return this.Wsc.Configuration;
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void SaveConfiguration()
        {
            // Clears DefaultConfig, then writes the full configuration back as XML.
            configuration.DefaultConfig = false;
            this.Wsc.Configuration = Infrastructure.XmlUtils.Serialize<WSCConfig>(configuration, true, true);
        }
    }
}
