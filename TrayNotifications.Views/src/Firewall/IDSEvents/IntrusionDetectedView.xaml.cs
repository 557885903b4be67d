/*
 * Shows an intrusion-detection notice built from the remote address, category, level, rule ID and
 * description given to the constructor, and reports the user's choice through DialogResult.
 * DialogResult starts as Dismiss, and the button handler sets it from the disable-rule flag before
 * closing the hosting window, so callers should read it after the window closes.
 */
namespace TrayNotifications.Views.Firewall.IDSEvents
{
    using Infrastructure.UserInterface.Utils;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for IntrusionDetectedView.xaml
    /// </summary>
    public sealed partial class IntrusionDetectedView : NotificationPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for IsRuleShouldBeDisabled, which Button_Click reads directly.
        /// </summary>
        private bool isRuleShouldBeDisabled;
    
        public event PropertyChangedEventHandler PropertyChanged;

        public string RemoteAddress { get; private set; }
        public string Category { get; private set; }
        public string Level { get; private set; }
        public string RuleID { get; private set; }
        public string Description { get; private set; }
        /// <summary>
        /// Holds Dismiss until Button_Click runs, so a window closed any other way still reports
        /// Dismiss.
        /// </summary>
        public IDSDialogResultEnum DialogResult { get; private set; }

        public IntrusionDetectedView(string remoteAddress, string category, string level, string ruleID, string description)
        {
            RemoteAddress = remoteAddress;
            Category = category;
            Level = level;
            RuleID = ruleID;
            Description = description;

            InitializeComponent();

            // default to Dismiss
            DialogResult = IDSDialogResultEnum.Dismiss;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The checkbox's TwoWay binding keeps the field current: checked gives DisableRule,
            // unchecked gives Dismiss.
            DialogResult = (isRuleShouldBeDisabled) ? IDSDialogResultEnum.DisableRule : IDSDialogResultEnum.Dismiss; // default to Dismiss
            Window parentWindow = Utils.FindAncestor<Window>(this);
            // DialogResult is set before the close, so the choice is in place once the window
            // shuts.
            parentWindow.Close();
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The event is null when nothing has subscribed, so raising it unchecked would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Gets/sets if rule should be disabled
        /// </summary>
        public bool IsRuleShouldBeDisabled
        {
            get
            {
                return isRuleShouldBeDisabled;
            }
            set
            {
                // Assigning the same value raises no notification.
                if (value != isRuleShouldBeDisabled)
                {
                    isRuleShouldBeDisabled = value;
                    OnPropertyChanged("IsRuleShouldBeDisabled");
                }
            }
        }
    }
}
