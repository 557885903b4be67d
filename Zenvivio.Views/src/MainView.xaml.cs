/*
 * Code-behind for the main window. It cancels refresh navigations passed to its handler, and on
 * activation it sets the data context from the mainViewModel resource when none is set yet.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;

namespace Views.Application
{
    public sealed partial class MainView
    {
        public MainView()
        {
            InitializeComponent();
        }

        [Obfuscation(Exclude=false)]
        void NavigationFrameNavigating(object sender, NavigatingCancelEventArgs e)
        {
            // Only Refresh is cancelled; new, back and forward navigations proceed.
            if(e.NavigationMode == NavigationMode.Refresh)
            {
                e.Cancel = true;  
            }
        }

        [Obfuscation(Exclude=false)]
        protected sealed override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // The null check keeps an existing view model on later activations. FindResource
            // throws if the key is absent.
            if (DataContext == null)
                DataContext = FindResource("mainViewModel");
        }
    }
}
