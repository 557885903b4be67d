/*
 * Lets a ToggleSwitch turn on only while threat definitions have a version above zero, and asks
 * the user before the switch changes. OnAttached hooks three handlers and OnDetaching unhooks the
 * same three. The mouse handler runs in the preview phase, before the click reaches the switch, so
 * setting e.Handled there keeps the switch as it is. The Checked and Unchecked handlers then
 * correct IsChecked after any change that gets through.
 */
namespace Views.Application.Advanced.Antivirus.Behaviors
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows;

    using Controls;

    using Infrastructure;
    using Infrastructure.UserInterface.Utils;

    using Microsoft.Expression.Interactivity.Core;

    using System.Windows.Interactivity;

    using ViewModels.Application.Advanced.Antivirus;
    using ViewModels.Application.Advanced.Updates;

    public sealed class PromptToChangePropertyBehavior : Behavior<ToggleSwitch>
    {
        /// <summary>
        /// Runs after the switch turns on: with a definitions version of zero or less it sets
        /// IsChecked straight back to false, so the switch cannot stay on without definitions.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private void Checked(object sender, RoutedEventArgs e)
        {
            if (0 < Singleton<ThreatDefinitionUpdateViewModel>.Instance.Version)
            {
                this.AssociatedObject.IsChecked = true;
            }
            else
            {
                this.AssociatedObject.IsChecked = false;
            }
        }

        [Obfuscation(Exclude = false)]
        private void Unchecked(object sender, RoutedEventArgs e)
        {
            this.AssociatedObject.IsChecked = false;
        }

        /// <summary>
        /// With no definitions version above zero, or with IsChecked null, the click passes through
        /// untouched, and the Checked handler then undoes any switch-on.
        /// </summary>
        private void PreviewMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            if (0 < Singleton<ThreatDefinitionUpdateViewModel>.Instance.Version)
            {
                if (this.AssociatedObject.IsChecked != null)
                {
                    if (this.AssociatedObject.IsChecked.Value)
                    {
                        // The user is trying to turn the toggle switch off.  Prompt them for confirmation
                        bool? result = Utils.ShowDialog<ActiveProtectionMessageBox>(null, null);

                        // false, prevent the toggle switch from being changed and return
                        if (result != null && result.Value == false)
                        {
                            // Prevent the switch from being toggled
                            e.Handled = true;
                        }
                        else
                        {
                            // A true or a null dialog result both count as consent here, so
                            // closing the box without an explicit false turns the switch off.
                            this.AssociatedObject.IsChecked = false;
                        }
                    }
                    else
                    {
                        // The list is fetched again on each click; when it is empty no dialog is
                        // shown and the click toggles the switch as usual.
                        List<string> installedIncompatibleProgramsList = Singleton<AntivirusViewModel>.Instance.GetInstalledIncompatibleProgramsList();

                        if (installedIncompatibleProgramsList.Count > 0)
                        {
                            // The user is trying to turn the toggle switch on and we've determined there are incompatible programs installed.  Prompt the user about incompatible programs
                            bool? result = Utils.ShowDialog<IncompatibleProgramsView>(null, installedIncompatibleProgramsList);

                            // Only an explicit true switches it on, which IncompatibleProgramsView
                            // sets from its Yes button; false or null blocks the click.
                            if (result != null && result.Value)
                            {
                                this.AssociatedObject.IsChecked = true;
                            }
                            else
                            {
                                // Prevent the switch from being toggled
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        [Obfuscation(Exclude = false)]
        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.Checked += this.Checked;
            this.AssociatedObject.Unchecked += this.Unchecked;
            this.AssociatedObject.PreviewMouseLeftButtonDown += this.PreviewMouseLeftButtonDown;
        }

        [Obfuscation(Exclude = false)]
        protected override void OnDetaching()
        {
            base.OnDetaching();
            this.AssociatedObject.Checked -= this.Checked;
            this.AssociatedObject.Unchecked -= this.Unchecked;
            this.AssociatedObject.PreviewMouseLeftButtonDown -= this.PreviewMouseLeftButtonDown;
        }
    }
}
