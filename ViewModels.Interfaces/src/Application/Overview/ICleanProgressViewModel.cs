namespace ViewModels.Interfaces.Application.Overview
{
    /// <summary>
    /// The progress of cleaning the threats found.
    /// </summary>
    public interface ICleanProgressViewModel
    {
    }
}
