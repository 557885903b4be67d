// The parameters the tray menu passes to its commands, through the command handlers as the
// program joins them on the service stand-in.
using System;
using System.Reflection;
using DataModel.Controllers.ActiveProtection;
using Services.Controllers.ActiveProtection;
using Tray;
using Xunit;

namespace Security.Tests
{
    [Collection("Models")]
    public sealed class SettingsScreenTests
    {
        public SettingsScreenTests(ModelHost host)
        {
        }

        /// <summary>The tray menu's snooze passes its minutes (15); enabling ends the snooze.</summary>
        [Fact]
        public void TheTraySnoozeSnoozesProtectionForTheMinutesItPasses()
        {
            var timer = (System.Timers.Timer)typeof(ActiveProtection).GetField("activeProtectionSnoozeTimer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ActiveProtection.Instance);
            TrayCommands.EnableActiveProtection.Execute(null);
            Assert.True(ServiceJoin.WaitFor(() => ActiveProtection.Instance.State == State.Enabled));

            TrayCommands.SnoozeActiveProtection.Execute("15");
            Assert.True(ServiceJoin.WaitFor(() => ActiveProtection.Instance.State == State.Snoozed));
            Assert.True(timer.Enabled);
            Assert.Equal(TimeSpan.FromMinutes(15).TotalMilliseconds, timer.Interval);

            TrayCommands.EnableActiveProtection.Execute(null);
            Assert.True(ServiceJoin.WaitFor(() => ActiveProtection.Instance.State == State.Enabled));
            Assert.False(timer.Enabled);
        }
    }
}
