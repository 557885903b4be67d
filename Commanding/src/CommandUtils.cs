/*
 * Tracks every RelayCommand through weak references, so the registry does not keep commands alive.
 * UpdateCanExecute makes each command still alive raise CanExecuteChanged.
 */
using System;
using System.Collections.Generic;

namespace Commanding
{
    public static class CommandUtils
    {
        private static readonly List<WeakReference> commands = new List<WeakReference>();

        internal static void Register(RelayCommand command)
        {
            lock (commands)
            {
                // Dropping collected entries on each registration keeps the list from growing with
                // dead references.
                commands.RemoveAll(c => !c.IsAlive);
                commands.Add(new WeakReference(command));
            }
        }

        /// <summary>
        /// Tells every live command's subscribers to query CanExecute again.
        /// </summary>
        public static void UpdateCanExecute()
        {
            // Handlers run after the lock is released, so a handler that builds a RelayCommand
            // cannot change the list mid-loop.
            var live = new List<RelayCommand>();
            lock (commands)
            {
                foreach (var reference in commands)
                {
                    var command = reference.Target as RelayCommand;
                    if (command != null)
                    {
                        live.Add(command);
                    }
                }
            }
            foreach (var command in live)
            {
                command.RaiseCanExecuteChanged();
            }
        }
    }
}
