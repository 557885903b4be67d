namespace ViewModels.Interfaces.Application.Advanced.Updates
{
    /// <summary>
    /// The threat definition update page.
    /// </summary>
    public interface IThreatDefinitionUpdateViewModel
    {
    }
}
