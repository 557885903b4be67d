/*
 * Exposes the controller's own version and the Beetle version as strings. Both properties call the
 * controller on every read; nothing is cached and no events are subscribed.
 */
using Interfaces;

namespace Services.Controllers.Zenvivio
{
    public sealed class Zenvivio : ControllerWrapper<Zenvivio, global::Zenvivio.ObjectModel.Interop.NorveLin.SBZenvivioClass, global::Zenvivio.ObjectModel.Interop.NorveLin.SBZenvivio>, IZenvivio 
    {
        private Zenvivio()
        {
            log.Info("ZENVIVIO Controller.");
        }
        #region IZenvivio Members
        public string Version
        {
            get
            {
                string version;
                sbyte swErrCode;
                // Returns the string exactly as the controller filled the out argument.
                ControllerInstance.GetZenvivioVersion_WithResult(out version, out swErrCode);
                return version;
            }
        }
        public string BeetleVersion
        {
            get
            {
                string version;
                sbyte swErrCode;
                ControllerInstance.GetBeetleVersion_WithResult(out version, out swErrCode);
                return version;
            }
        }
        #endregion
    }
}
