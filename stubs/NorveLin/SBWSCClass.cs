// Stand-in for the [ComImport] coclass SBWSCClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's link to
// the Windows Security Center): it holds its configuration (ZENVIVIO.Consumer.Schemas' WSCConfig) and tells each change through
// ConfigChangeCB.
using ZENVIVIO.Consumer.Schemas.WSCConfig;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBWSCClass : ISBWSC, SBWSC, _ISBWSCEvents_Event
    {
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new WSCConfig()));

        public event _ISBWSCEvents_ConfigChangeCBEventHandler ConfigChangeCB;

        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result != 0)
                ServiceData.Raise(() =>
                {
                    var handler = ConfigChangeCB;
                    if (handler != null)
                        handler();
                });
        }
    }
}
