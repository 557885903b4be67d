using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.ActiveProtection
{
    /// <summary>
    /// Interaction logic for IncompatibleProgramsFound.xaml
    /// </summary>
    public sealed partial class IncompatibleProgramsFound
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IncompatibleProgramsFound" /> class.
        /// </summary>
        /// <param name="incompatibleProgramsSeparatedBySemicolon">The incompatible programs in a string with semicolons in between them.</param>
        public IncompatibleProgramsFound(string incompatibleProgramsSeparatedBySemicolon)
        {
            // Doubled, leading or trailing semicolons yield empty entries, which the filter drops.
            // Entries are not trimmed, so "a;; b; " becomes ["a", " b"].
            var incompatiblePrograms = incompatibleProgramsSeparatedBySemicolon.Split(';');
            IncompatiblePrograms = incompatiblePrograms.Where(p => !string.IsNullOrWhiteSpace(p)).ToList();
            // The list is built before InitializeComponent so the ItemsSource binding sees it when
            // the page loads.
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the list of incompatible programs.
        /// </summary>
        public List<string> IncompatiblePrograms { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to enable system protection.
        /// </summary>
        /// <value><c>true</c> if if user selects we should enable system protection; otherwise, <c>false</c>.</value>
        public bool DialogResult { get; private set; }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // Only the Enable button gives true. Cancel, or closing the window without a button,
            // leaves false.
            DialogResult = button == enableAPButton;
            var window = this.FindAncestor<Window>();
            window.Close();
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            var address = "http://go.example/?linkid=1160";
            try
            {
                // Any failure to launch the link is ignored, and the page stays open.
                Process.Start(address);
            }
            catch
            {
            }
        }
    }
}
