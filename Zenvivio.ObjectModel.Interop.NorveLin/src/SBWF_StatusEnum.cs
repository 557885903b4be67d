/*
 * Web filter run states numbered 0 to 3; the members carry an SBFW_ prefix although the enum is
 * SBWF_StatusEnum.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// Enumeration SBWF_StatusEnum
    /// </summary>
    public enum SBWF_StatusEnum {

        SBFW_StatusRunning = 0,

        SBFW_StatusStopped = 1,

        SBFW_StatusPaused = 2,

        SBFW_StatusError = 3,
    }
}
