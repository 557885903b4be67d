namespace ViewModels.Interfaces.Application.Overview
{
    /// <summary>
    /// The overview page.
    /// </summary>
    public interface IOverviewViewModel
    {
    }
}
