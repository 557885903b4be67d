/*
 * Navigates the frame to the advanced page and selects one of its tabs. The constructor sets this
 * instance as the handler of the NavigateToAdvanced command. Running the command stores a tab
 * index in SelectedIndex and navigates. When the frame reports that the advanced page is shown,
 * the first TabControl found in that page's visual tree is switched to the stored index.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using ControllerCommands;
using Infrastructure.UserInterface.Utils;
namespace Views.Application.Behaviors
{
    public class NavigateToAdvancedPageBehavior : NavigateToPageBehavior
    {
        #region properties

        public int SelectedIndex
        {
            get;
            set;
        }
        #endregion

        #region private/protected methods

        [System.Reflection.Obfuscation(Exclude = false)]
        private void FrameNavigated(object sender, NavigationEventArgs e)
        {
            if (e.Content != null)
            {
                // The type must match exactly, so a subclass of AdvancedPage is skipped; any
                // navigation to the page, however it started, applies the last stored index.
                if (typeof(AdvancedPage) == e.Content.GetType())
                {
                    var advancedPage = e.Content as AdvancedPage;
                    var contentPageDependencyObjectControl = advancedPage.Content as DependencyObject;
                    var tabControl = contentPageDependencyObjectControl.FindVisualChild<TabControl>();
                    tabControl.SelectedIndex = SelectedIndex;
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void ExecuteNavigateToAdvanced(object parameter)
        {
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                // The parameter is a tab index as a string: "2" selects the third tab and null
                // selects the first. A non-string parameter or a non-numeric string makes
                // int.Parse throw.
                this.SelectedIndex = (parameter != null) ? int.Parse(parameter as string) : 0;
                // SelectedIndex is set before Navigate, so FrameNavigated, which runs after the
                // deferred navigation, reads the new value.
                Navigate();
                this.RadioButton.IsChecked = true;
            }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
        #endregion

        #region ctors

        public NavigateToAdvancedPageBehavior()
        {
            ApplicationCommands.NavigateToAdvanced.ExecuteHandler = ExecuteNavigateToAdvanced;
        }
        #endregion

        #region behavior overrides

        [System.Reflection.Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();

            // Removes the click handler that the base class just attached, so a mouse click on the
            // radio button no longer navigates through this behavior; the Enter key and the
            // command still do.
            this.RadioButton.Click -= RadioButtonClick;
            this.AssociatedObject.Navigated += FrameNavigated;
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        protected override void OnDetaching()
        {
            base.OnDetaching();

            this.AssociatedObject.Navigated -= FrameNavigated;
        }
        #endregion
    }
}
