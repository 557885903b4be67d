namespace ViewModels.Interfaces.Application.Overview
{
    /// <summary>
    /// The scan card and its progress.
    /// </summary>
    public interface IScanViewModel
    {
    }
}
