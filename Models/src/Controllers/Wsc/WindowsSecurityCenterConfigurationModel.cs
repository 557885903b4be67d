using System.Reflection;
using ZENVIVIO.Consumer.Schemas.WSCConfig;

namespace Models.Controllers.Wsc
{
    public sealed class WindowsSecurityCenterConfigurationModel : ConfigurableBaseModel<WindowsSecurityCenterConfigurationModel, WSCConfig>
    {
        private WindowsSecurityCenterConfigurationModel()
            : base()
        {
        }

        private global::Interfaces.IWsc wsc;

        [Unity.Dependency]
        public global::Interfaces.IWsc Wsc
        {
            get { return this.wsc; }
            set
            {
                // Injected after the constructor, so the configuration is read once Wsc is here.
                this.wsc = value;
                ReadConfiguration();
            }
        }

        [Obfuscation(Exclude = false)]
        protected sealed override string GetConfiguration()
        {
            // Returns null until Wsc is injected, else its configuration text unchanged.
            return this.Wsc != null ? this.Wsc.Configuration : null;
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
