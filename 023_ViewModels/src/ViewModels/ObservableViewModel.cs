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
    /// <summary>
    /// Screen state with change notification; Singleton&lt;T&gt; holds the single shared instance
    /// of T.
    /// </summary>
    public class ObservableViewModel<T> : Singleton<T>
        , INotifyPropertyChanged
        where T : class
    {
        [Obfuscation(Exclude = false)]
        protected static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Obfuscation(Exclude = false)]
        private readonly CommandBindings commandBindings =
            new CommandBindings();

        public CommandBindings CommandBindings
        {
            get { return commandBindings; }
        }

        public static T GetInstance()
        { return Instance; }

        [Obfuscation(Exclude = false)]
        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so raising it is skipped.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        [Obfuscation(Exclude=false)]
        protected virtual void RegisterCommandBindings(
            ICommand command,
            ExecutedRoutedEventHandler executed,
            CanExecuteRoutedEventHandler canExecute)
        {
            var binding = new CommandBinding(command, executed, canExecute);
            // Registered against the runtime type, so each subclass gets its own class-level
            // binding rather than one shared by all view models.
            CommandManager.RegisterClassCommandBinding(
                this.GetType(),
                binding);
            // The same binding object is also kept per instance and exposed through
            // CommandBindings.
            commandBindings.Add(binding);
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
