/*
 * These tests check RelayCommand and CommandUtils. A command with no handlers cannot execute, and
 * every attached execute handler runs. A predicate combined into CanExecuteHandler takes part in
 * deciding availability, and UpdateCanExecute raises CanExecuteChanged within five seconds.
 */
using System;
using System.Threading;
using Commanding;
using Xunit;

namespace Security.Tests
{
    public class CommandingTests
    {
        [Fact]
        public void AttachedHandlersAllRunAndDecideAvailability()
        {
            var command = new RelayCommand();
            Assert.False(command.CanExecute(null));

            int runs = 0;
            command.ExecuteHandler += o => runs++;
            command.ExecuteHandler += o => runs += 10;
            Assert.True(command.CanExecute(null));
            command.Execute(null);
            Assert.Equal(11, runs);

            // The predicate is appended to whatever CanExecuteHandler already holds; after that,
            // null fails and 1 passes.
            command.CanExecuteHandler = (Predicate<object>)Delegate.Combine(command.CanExecuteHandler, new Predicate<object>(o => o != null));
            Assert.False(command.CanExecute(null));
            Assert.True(command.CanExecute(1));
        }

        [Fact]
        public void UpdateCanExecuteTellsEveryCommand()
        {
            var command = new RelayCommand(o => { }, o => true);
            var raised = new ManualResetEventSlim();
            command.CanExecuteChanged += (s, e) => raised.Set();

            CommandUtils.UpdateCanExecute();

            Assert.True(raised.Wait(5000));
        }
    }
}
