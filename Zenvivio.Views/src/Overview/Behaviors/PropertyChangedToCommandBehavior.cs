/*
 * Runs a command when a bound value becomes true. Binding Property to a bool makes each change to
 * true check Command.CanExecute and, if allowed, queue Command.Execute on the attached element's
 * dispatcher. Changes to false do nothing, and both calls pass null as the parameter.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Threading;

namespace Views.Application.Overview.Behaviors
{
    public sealed class PropertyChangedToCommandBehavior : Behavior<FrameworkElement>
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof (ICommand), typeof (PropertyChangedToCommandBehavior), new UIPropertyMetadata(null));

        /// <summary>
        /// Registered with IsPropertyChanged as its change callback, so every new value set here,
        /// by binding or directly, goes through that method.
        /// </summary>
        public static readonly DependencyProperty PropertyProperty =
            DependencyProperty.Register("Property", typeof (object), typeof(PropertyChangedToCommandBehavior), new UIPropertyMetadata(null, IsPropertyChanged));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// This is a stub property, used to make binding easier.
        /// </summary>
        public DependencyProperty Property
        {
            get { return (DependencyProperty)GetValue(PropertyProperty); }
            set { SetValue(PropertyProperty, value); }
        }

        [Obfuscation(Exclude = false)]
        private static void IsPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // The new value must be a bool: null or any other type fails this unbox and throws.
            if (!(bool) e.NewValue) return;

            var behavior = (PropertyChangedToCommandBehavior) obj;

            // CanExecute is checked only now, when the value changes; it is not checked again when
            // the queued call runs.
            if (!behavior.Command.CanExecute(null)) return;

            // SystemIdle priority defers Execute until the dispatcher has finished its other
            // pending work, such as the layout and rendering triggered by this change.
            behavior.AssociatedObject.Dispatcher.BeginInvoke(
                DispatcherPriority.SystemIdle,
                new Action(() =>
                    {
                        behavior.Command.Execute(null);
                    })
            );
        }
    }
}
