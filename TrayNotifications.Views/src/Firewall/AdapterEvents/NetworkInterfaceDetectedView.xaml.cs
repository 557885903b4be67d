/*
 * Defines the three outcomes of an adapter-detection prompt; Timeout is 0, so
 * default(AdapterEventDialogResultEnum) means Timeout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.Firewall.AdapterEvents
{
    public enum AdapterEventDialogResultEnum
    {
        Timeout = 0,
        TrustedLocation = 1,
        Public = 2
    }
}
