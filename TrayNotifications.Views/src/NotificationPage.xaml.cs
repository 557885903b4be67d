using System.Windows;
using System.Windows.Controls;

namespace TrayNotifications.Views
{
    /// <summary>
    /// The base notification page that holds the dependency property for automation id.
    /// </summary>
    public partial class NotificationPage : Page
    {
        /// <summary>
        /// Identifies the <see cref="AutomationName" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty AutomationNameProperty = DependencyProperty.Register("AutomationName", typeof(string), typeof(NotificationPage), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Gets or sets the value of the <see cref="AutomationName" /> dependency property.
        /// </summary>
        public string AutomationName
        {
            // Returns the registered default until a value is set. XAML and bindings call GetValue
            // and SetValue directly, so logic added to this wrapper would be bypassed.
            get { return (string)GetValue(AutomationNameProperty); }
            set { SetValue(AutomationNameProperty, value); }
        }
    }
}
