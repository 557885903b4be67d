/*
 * Notification page that shows the details of an allowed intrusion event and records whether the
 * user asked to disable the matching rule. The event fields are set in the constructor before
 * InitializeComponent, and they never raise change notification. Only the disable flag notifies
 * bindings. The OK handler turns that flag into DialogResult and closes the hosting window.
 */
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.Firewall.IDSEvents
{
    /// <summary>
    /// Interaction logic for IntrusionAllowedView.xaml
    /// </summary>
    public sealed partial class IntrusionAllowedView : NotificationPage, INotifyPropertyChanged
    {
        private bool isRuleShouldBeDisabled;

        // Public properties
        public string RemoteAddress { get; private set; }
        public string Category { get; private set; }
        public string Level { get; private set; }
        public string RuleID { get; private set; }
        public string Description { get; private set; }
        public IDSDialogResultEnum DialogResult { get; private set; }

        public bool IsRuleShouldBeDisabled
        {
            get { return isRuleShouldBeDisabled; }
            set 
            { 
                // Raises the event only on a real change, so setting the same value twice notifies
                // bindings once.
                if (value != isRuleShouldBeDisabled)
                {
                    isRuleShouldBeDisabled = value;
                    this.OnPropertyChanged("IsRuleShouldBeDisabled");
                }
            }
        }

        public IntrusionAllowedView(string remoteAddress, string category, string level, string ruleID, string description)
        {
            this.RemoteAddress = remoteAddress;
            this.Category = category;
            this.Level = level;
            this.RuleID = ruleID;
            this.Description = description;
            InitializeComponent();
            // Closing the window any way other than the OK button keeps this Dismiss result.
            this.DialogResult = IDSDialogResultEnum.Dismiss;
        }

        // IntrusionAllowed dialog "OK" button handler
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A true flag gives DisableRule, and a false flag gives Dismiss.
            this.DialogResult = IsRuleShouldBeDisabled ? IDSDialogResultEnum.DisableRule : IDSDialogResultEnum.Dismiss;

            Window window = this.FindAncestor<Window>();
            window.Close();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The local copy stops a handler that unsubscribes after the null check from causing a
            // call through null.
            PropertyChangedEventHandler changed = PropertyChanged;
            
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
