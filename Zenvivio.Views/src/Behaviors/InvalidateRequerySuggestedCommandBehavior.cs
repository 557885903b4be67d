/*
 * Asks commands to re-evaluate whether they can run whenever a property of this behavior changes.
 * Binding Trigger to a value makes each change of that value set off the refresh.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Interactivity;
using Commanding;

namespace Views.Application.Behaviors
{
    public sealed class InvalidateRequerySuggestedCommandBehavior : Behavior<DependencyObject>
    {
        public static readonly DependencyProperty TriggerProperty =
            DependencyProperty.Register("Trigger", typeof(object), typeof(InvalidateRequerySuggestedCommandBehavior),
                                        new UIPropertyMetadata(null));

        public object Trigger
        {
            get { return GetValue(TriggerProperty); }
            set { SetValue(TriggerProperty, value); }
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // This runs for every dependency property change on the behavior, not only Trigger.
            CommandUtils.UpdateCanExecute();
        }
    }
}
