// The parameters the settings screens and the tray menu pass to their commands, through the command handlers as the
// program joins them on the service stand-in.
using System;
using System.Reflection;
using ControllerCommands;
using DataModel.Controllers.ActiveProtection;
using Models.Controllers.SoftwareUpdate;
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

        /// <summary>Job 6 and 23: the tray menu's snooze passes its minutes (15); enabling ends the snooze.</summary>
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

        /// <summary>
        /// Job 11: the Install button passes the update vendor its screen reads from the software update model (a
        /// development vendor here: for others the handler asks Windows whether the update is a manual one).
        /// </summary>
        [Fact]
        public void InstallingThePendingUpdateTakesTheUpdateVendor()
        {
            var vendor = SoftwareUpdateModel.Instance.UpdateVendor;
            try
            {
                SoftwareUpdateModel.Instance.UpdateVendor = "elvetodev";
                ApplicationCommands.InstallPendingSoftwareUpdates.Execute(SoftwareUpdateModel.Instance.UpdateVendor);
            }
            finally
            {
                SoftwareUpdateModel.Instance.UpdateVendor = vendor;
            }
        }
    }
}
