namespace ViewModels.Interfaces.Application.Overview
{
    /// <summary>
    /// The report of the last scan.
    /// </summary>
    public interface IScanReportViewModel
    {
    }
}
