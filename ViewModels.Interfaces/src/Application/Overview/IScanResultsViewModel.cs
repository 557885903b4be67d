namespace ViewModels.Interfaces.Application.Overview
{
    /// <summary>
    /// The threats a scan found.
    /// </summary>
    public interface IScanResultsViewModel
    {
    }
}
