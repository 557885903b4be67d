/*
 * Delegate for a configuration-change callback that takes no arguments; it is hidden from COM.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APConfigChangeCBEventHandler();
}
