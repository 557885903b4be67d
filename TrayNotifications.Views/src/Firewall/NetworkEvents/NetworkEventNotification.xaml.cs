/*
 * Lists result flags for a network event prompt; each non-zero value is a power of two, so Block |
 * CreateRule combines to 6.
 */
using System.Windows;
using System.Windows.Controls;
using Zenvivio.ObjectModel.Interop.NorveLin;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.Firewall.NetworkEvents
{
    [System.Flags]
    public enum NetworkEventDialodResultEnum
    {
        Dismiss = 0,
        Allow = 1,
        Block = 2,
        CreateRule = 4
    }
}
