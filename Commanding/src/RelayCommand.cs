/*
 * Implements ICommand with settable delegates, and registers each instance with CommandUtils so
 * that UpdateCanExecute reaches it. Each CanExecuteChanged subscriber is stored with the
 * synchronization context it subscribed on. RaiseCanExecuteChanged posts the callback back to that
 * context.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Input;

namespace Commanding
{
    /// <summary>
    /// A command whose work and availability are delegates that any part may attach (+=) or replace.
    /// Without an ExecuteHandler the command cannot execute.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly List<KeyValuePair<EventHandler, SynchronizationContext>> canExecuteChanged =
            new List<KeyValuePair<EventHandler, SynchronizationContext>>();

        public RelayCommand()
            : this(null, null)
        {
        }

        public RelayCommand(Action<object> executeHandler)
            : this(executeHandler, null)
        {
        }

        public RelayCommand(Action<object> executeHandler, Predicate<object> canExecuteHandler)
        {
            ExecuteHandler = executeHandler;
            CanExecuteHandler = canExecuteHandler;
            CommandUtils.Register(this);
        }

        public Action<object> ExecuteHandler { get; set; }

        public Predicate<object> CanExecuteHandler { get; set; }

        /// <summary>
        /// Each handler is called back on the synchronization context it subscribed on (a screen's UI thread).
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                lock (canExecuteChanged)
                {
                    // SynchronizationContext.Current is null on a thread without one; such a
                    // handler is later called directly on the raising thread.
                    canExecuteChanged.Add(new KeyValuePair<EventHandler, SynchronizationContext>(value, SynchronizationContext.Current));
                }
            }
            remove
            {
                lock (canExecuteChanged)
                {
                    // Removes every entry with this delegate, so one remove undoes a handler added
                    // twice.
                    canExecuteChanged.RemoveAll(h => h.Key == value);
                }
            }
        }

        public bool CanExecute(object parameter)
        {
            var canExecute = CanExecuteHandler;
            // With no ExecuteHandler the result is false; with no CanExecuteHandler it is true.
            return ExecuteHandler != null && (canExecute == null || canExecute(parameter));
        }

        public void Execute(object parameter)
        {
            var execute = ExecuteHandler;
            if (execute != null)
            {
                execute(parameter);
            }
        }

        internal void RaiseCanExecuteChanged()
        {
            KeyValuePair<EventHandler, SynchronizationContext>[] handlers;
            lock (canExecuteChanged)
            {
                // The snapshot lets handlers subscribe or unsubscribe while the event is being
                // raised.
                handlers = canExecuteChanged.ToArray();
            }
            foreach (var handler in handlers)
            {
                if (handler.Value != null)
                {
                    // Post is asynchronous, so this method can return before UI-thread handlers
                    // run.
                    handler.Value.Post(o => handler.Key(this, EventArgs.Empty), null);
                }
                else
                {
                    handler.Key(this, EventArgs.Empty);
                }
            }
        }
    }
}
