namespace ViewModels.Interfaces.Application.MyZENVIVIO.Support
{
    /// <summary>
    /// The support tools page.
    /// </summary>
    public interface ISupportToolsViewModel
    {
    }
}
