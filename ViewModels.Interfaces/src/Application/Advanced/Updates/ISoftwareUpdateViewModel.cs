namespace ViewModels.Interfaces.Application.Advanced.Updates
{
    /// <summary>
    /// The program update page.
    /// </summary>
    public interface ISoftwareUpdateViewModel
    {
    }
}
