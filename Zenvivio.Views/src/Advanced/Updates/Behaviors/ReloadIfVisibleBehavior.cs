/*
 * Refreshes one binding each time a UI element becomes visible. Attaching hooks the element's
 * IsVisibleChanged event. When the element turns visible, the handler finds the dependency
 * property named by PropertyName on Target and makes its binding pull the current source value
 * again. Target and PropertyName are dependency properties, so XAML can bind them.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interactivity;

namespace Views.Application.Advanced.Updates.Behaviors
{
    public sealed class ReloadIfVisibleBehavior : Behavior<UIElement>
    {
        #region properties

        public static readonly DependencyProperty TargetProperty
            = DependencyProperty.Register("Target", typeof(DependencyObject), typeof(ReloadIfVisibleBehavior),
                new PropertyMetadata(null));

        public static readonly DependencyProperty PropertyProperty =
            DependencyProperty.Register("PropertyName", typeof(string), typeof(ReloadIfVisibleBehavior), new PropertyMetadata(string.Empty));

        public DependencyObject Target
        {
            get { return (DependencyObject)GetValue(TargetProperty); }
            set { SetValue(TargetProperty, value); }
        }

        public string PropertyName
        {
            get { return (string)GetValue(PropertyProperty); }
            set { SetValue(PropertyProperty, value); }
        }
        #endregion

        #region protected/private methods

        private void AssociatedObjectVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the change to visible triggers a refresh, and only when Target is set and
            // PropertyName is non-empty; hiding the element does nothing.
            if ((bool)e.NewValue && Target != null && !string.IsNullOrEmpty(PropertyName))
            {
                // PropertyName names the static field, not the property. For a TextBlock target,
                // "VisibilityProperty" is found on UIElement through FlattenHierarchy, while
                // "Visibility" matches nothing and no refresh happens.
                FieldInfo info = Target.GetType().GetField(PropertyName, BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                if (info != null)
                {
                    DependencyProperty property = info.GetValue(null) as DependencyProperty;
                    BindingExpression expression = BindingOperations.GetBindingExpression(Target, property);
                    // Copies the source value into Target again, so a source change that raised no
                    // notification still shows up; Target is expected to have a binding on that
                    // property.
                    expression.UpdateTarget();
                }
            }
        }
        #endregion

        #region behavior overrides

        [Obfuscation(Exclude = false)]
        protected sealed override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.IsVisibleChanged += AssociatedObjectVisibleChanged;
        }

        [Obfuscation(Exclude = false)]
        protected sealed override void OnDetaching()
        {
            AssociatedObject.IsVisibleChanged -= AssociatedObjectVisibleChanged;

            base.OnDetaching();
        }
        #endregion
    }
}
