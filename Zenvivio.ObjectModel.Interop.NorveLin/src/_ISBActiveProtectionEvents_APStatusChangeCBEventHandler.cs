/*
 * Delegate for status-change callbacks, receiving the new SBActiveProtection_StatusEnum as input;
 * ComVisible(false) keeps it out of COM exports.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APStatusChangeCBEventHandler([System.Runtime.InteropServices.In()] SBActiveProtection_StatusEnum APstatus);
}
