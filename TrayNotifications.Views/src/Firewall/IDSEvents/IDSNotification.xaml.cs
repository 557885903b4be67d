/*
 * Lists mutually exclusive outcomes of an IDS notification, with Dismiss as the zero default.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using Infrastructure.UserInterface.Utils;


namespace TrayNotifications.Views.Firewall.IDSEvents
{
    public enum IDSDialogResultEnum
    {
        Dismiss = 0,
        DisableRule = 1,
        ExamineOnline = 2
    }
}
