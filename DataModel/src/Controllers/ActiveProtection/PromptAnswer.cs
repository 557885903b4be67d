/*
 * Answers to an active protection prompt; Unspecified is 0, the default.
 */
namespace DataModel.Controllers.ActiveProtection
{
    public enum PromptAnswer
    {
        Unspecified = 0,
        Allow,
        AllowAlways,
        Block,
        BlockAlways,
        Quarantine,
        PromptAcknowledgement
    }
}
