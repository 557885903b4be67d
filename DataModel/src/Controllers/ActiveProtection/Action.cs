/*
 * Active protection responses; Unspecified is -1, so AllowWithoutNotify is 0, the type's default
 * value.
 */
namespace DataModel.Controllers.ActiveProtection
{
    public enum Action
    {
        Unspecified = -1,
        AllowWithoutNotify,
        AllowWithNotify,
        BlockWithoutNotify,
        BlockWithNotify,
        QuarantineWithoutNotify,
        QuarantineWithNotify,
        PromptUser
    }
}
