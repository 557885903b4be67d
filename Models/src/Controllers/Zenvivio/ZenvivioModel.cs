using Infrastructure;
using Interfaces;
using Models.Interfaces.Controllers;
using Unity;

namespace Models.Controllers.Zenvivio
{
    /// <summary>
    /// The versions of the scan engines, as the service reports them; null before the service is
    /// known.
    /// </summary>
    public sealed class ZenvivioModel : Singleton<ZenvivioModel>, IZenvivioModel
    {
        private ZenvivioModel()
        {
        }

        public string BeetleVersion
        {
            get { return Zenvivio != null ? Zenvivio.BeetleVersion : null; }
        }

        public string Version
        {
            get { return Zenvivio != null ? Zenvivio.Version : null; }
        }

        [Dependency]
        public IZenvivio Zenvivio { get; set; }
    }
}
