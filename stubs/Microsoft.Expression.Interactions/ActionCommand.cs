// Stand-in for Microsoft.Expression.Interactivity.Core (the Blend SDK's Microsoft.Expression.Interactions; not
// served). Only what the views use: ActionCommand, a command that runs an Action and can always execute.
using System;
using System.Windows.Input;

namespace Microsoft.Expression.Interactivity.Core
{
    /// <summary>
    /// An <see cref="ICommand" /> that runs the given action; it can always execute.
    /// </summary>
    public sealed class ActionCommand : ICommand
    {
        private readonly Action action;

        public ActionCommand(Action action)
        {
            this.action = action;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (action != null)
            {
                action();
            }
        }
    }
}
