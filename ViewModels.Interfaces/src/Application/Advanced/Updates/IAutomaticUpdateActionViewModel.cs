namespace ViewModels.Interfaces.Application.Advanced.Updates
{
    /// <summary>
    /// The automatic update action page.
    /// </summary>
    public interface IAutomaticUpdateActionViewModel
    {
    }
}
