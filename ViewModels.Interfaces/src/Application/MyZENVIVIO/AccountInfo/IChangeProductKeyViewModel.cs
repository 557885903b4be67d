namespace ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo
{
    /// <summary>
    /// The change product key window.
    /// </summary>
    public interface IChangeProductKeyViewModel
    {
    }
}
