namespace ViewModels.Interfaces.Application
{
    /// <summary>
    /// The main window's view model.
    /// </summary>
    public interface IMainViewModel
    {
    }
}
