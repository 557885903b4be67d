namespace ViewModels.Interfaces.Application.Advanced.Updates
{
    /// <summary>
    /// The software patch update page.
    /// </summary>
    public interface ISoftwarePatchUpdatesViewModel
    {
    }
}
