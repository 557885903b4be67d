// The overview's screens joined to their view models: what a screen's control sets reaches the service stand-in.
using Infrastructure;
using Services.Controllers.ActiveProtection;
using Services.Controllers.Service;
using ViewModels.Application.MyZENVIVIO.Support;
using Xunit;
using ZENVIVIO.Consumer.Schemas.ServiceConfig;

namespace Security.Tests
{
    [Collection("Models")]
    public sealed class OverviewScreenTests
    {
        public OverviewScreenTests(ModelHost host)
        {
        }

        /// <summary>The support tools' logging check boxes set the service's event log and active protection's logging.</summary>
        [Fact]
        public void SupportToolsLoggingChoicesReachTheService()
        {
            var tools = SupportToolsViewModel.Instance;
            var eventLog = tools.LogToEventLog;
            var activeProtection = tools.LogActiveProtectionActivity;
            try
            {
                tools.LogToEventLog = !eventLog;
                Assert.Equal(!eventLog, XmlUtils.Deserialize<ServiceConfig>(Service.Instance.Configuration).LogToWindowsEventLog);
                tools.LogActiveProtectionActivity = !activeProtection;
                Assert.Equal(!activeProtection, ActiveProtection.Instance.IsLoggingEnabled);
            }
            finally
            {
                tools.LogToEventLog = eventLog;
                tools.LogActiveProtectionActivity = activeProtection;
            }
        }
    }
}
