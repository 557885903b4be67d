namespace ViewModels.Interfaces.Application.Overview.HealthReport
{
    /// <summary>
    /// The health report details.
    /// </summary>
    public interface IHealthReportDetailsViewModel
    {
    }
}
