using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.Firewall.HIPSEvents
{
    /// <summary>
    /// These values are flags. CreateRule and StopNotifying can be combined, for example 1 | 2 = 3,
    /// and Dismiss (0) means neither.
    /// </summary>
    [System.Flags]
    public enum CodeInjectionDialogResultEnum
    {
        /// <summary>
        /// Dismiss the dialog without blocking the attempt or anything else
        /// </summary>
        Dismiss = 0,
    
        /// <summary>
        /// Create rule blocking the method call
        /// </summary>
        CreateRule = 1,
        /// <summary>
        /// Turn off further notifications
        /// </summary>
        StopNotifying = 2
    }
}
