/*
 * Declares a hidden event interface with two registration events, one for registration-code status
 * changes and one for configuration changes.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBRegistrationEvents_Event {
        event _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler RegistrationCodeStatusChangeCB;
        
        event _ISBRegistrationEvents_ConfigChangeCBEventHandler ConfigChangeCB;
    }
}
