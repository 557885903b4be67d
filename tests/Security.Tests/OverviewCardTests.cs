// The overview's idle card reads the last definitions update's time from its view model.
using System;
using System.IO;
using Models.Controllers.ThreatDefinition;
using Services.Controllers.ThreatDefinition;
using ViewModels.Application.Overview.HealthReport;
using Xunit;

namespace Security.Tests
{
    [Collection("Models")]
    public sealed class OverviewCardTests
    {
        private readonly ModelHost host;

        public OverviewCardTests(ModelHost host)
        {
            this.host = host;
        }

        /// <summary>The card's "Last checked" line: an applied definitions update's time reaches the health report.</summary>
        [Fact]
        public void TheCardsLastDefinitionCheckFollowsAnAppliedUpdate()
        {
            var report = ViewModelJoin.BuildUp(host, HealthReportDetailsViewModel.Instance);
            var version = ThreatDefinitionModel.Instance.Version.Version;
            var update = Path.Combine(host.NewFolder("card-update"), "update.def");
            File.WriteAllText(update, "version=" + (version + 1) + "\nthreat=9005|Test.Card|Test File|ZENVIVIO-CARD-THREAT\n");
            var before = DateTime.Now.AddSeconds(-1);

            ThreatDefinition.Instance.ApplyThreatUpdateBlocking(update);

            ModelHost.WaitFor(() => report.LastDefinitionCheck > before && report.LastDefinitionCheck == ThreatDefinitionModel.Instance.LastUpdateDateTime, "the update's time on the card");
        }
    }
}
