namespace ViewModels.Interfaces.Application.MyZENVIVIO.Support
{
    /// <summary>
    /// The about box.
    /// </summary>
    public interface IAboutBoxViewModel
    {
    }
}
