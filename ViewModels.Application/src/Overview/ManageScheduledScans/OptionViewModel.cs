/*
 * Closes OptionViewModelBase over the Option type for scheduled-scan choices.
 */
namespace ViewModels.Application.Overview.ManageScheduledScans
{
    public sealed class OptionViewModel : OptionViewModelBase<Option>
    {
    }
}
