/*
 * Provides a generic view-model base that raises property-change notifications and keeps the WPF
 * command bindings it registers. Instances are reached through the inherited Instance via
 * GetInstance. RegisterCommandBindings registers each binding with CommandManager for the view
 * model's runtime type and adds it to a lazily created list, which callers can read through
 * CommandBindings.
 */
using System.ComponentModel;
using System.Reflection;
using Infrastructure;
using CommandBindings = System.Windows.Input.CommandBindingCollection;
using CommandBinding = System.Windows.Input.CommandBinding;
using ICommand = System.Windows.Input.ICommand;
using ExecutedRoutedEventHandler = System.Windows.Input.ExecutedRoutedEventHandler;
using CanExecuteRoutedEventHandler = System.Windows.Input.CanExecuteRoutedEventHandler;
using CommandManager = System.Windows.Input.CommandManager;

namespace ViewModels
{
    public class ObservableViewModel<T> : Singleton<T>
        , INotifyPropertyChanged
        where T : class
    {
        [Obfuscation(Exclude = false)]
        protected static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Obfuscation(Exclude = false)]
        private System.Collections.IList commandBindings;

        public System.Collections.IList CommandBindings
        {
            // Creates a CommandBindingCollection on first read, so the list is never null even
            // when no binding was registered.
            get { return commandBindings ?? (commandBindings = new CommandBindings()); }
        }

        public static T GetInstance()
        { return Instance; }

        [Obfuscation(Exclude = false)]
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // With no subscribers nothing is raised; CallerMemberName supplies the calling
            // property's name when none is passed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Raises PropertyChanged for the property the expression reads, e.g. () => IsBusy.</summary>
        protected void OnPropertyChanged<TProperty>(System.Linq.Expressions.Expression<System.Func<TProperty>> property)
        {
            // The cast throws InvalidCastException when the lambda body is not a plain member
            // access, e.g. () => Count + 1.
            OnPropertyChanged(((System.Linq.Expressions.MemberExpression)property.Body).Member.Name);
        }

        [Obfuscation(Exclude=false)]
        protected virtual void RegisterCommandBindings(
            ICommand command,
            System.Delegate executed,
            System.Delegate canExecute)
        {
            // The casts throw unless executed and canExecute really are ExecutedRoutedEventHandler
            // and CanExecuteRoutedEventHandler delegates.
            var binding = new CommandBinding(command, (ExecutedRoutedEventHandler)executed, (CanExecuteRoutedEventHandler)canExecute);
            // Uses the runtime type, so a derived view model registers under its own type, not
            // ObservableViewModel<T>.
            CommandManager.RegisterClassCommandBinding(
                this.GetType(),
                binding);
            CommandBindings.Add(binding);
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
