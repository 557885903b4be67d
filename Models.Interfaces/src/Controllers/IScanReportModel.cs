// The summary of the last scan.
using System;
using ZENVIVIO.Consumer.Schemas.ScanResults;

namespace Models.Interfaces.Controllers
{
    public interface IScanReportModel
    {
        GARDAZOThreatEngineResultsSummary Report { get; }

        event EventHandler ReportChanged;
    }
}
