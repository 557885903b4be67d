/*
 * Firewall verdict, prompt answer, rule scope, publishing and prompt-subject enums.
 */
namespace DataModel.Settings.Firewall
{
    // enum
    public enum Action
    {
        /// <summary>
        /// The verdict values pair up as bits: 2 marks block and 1 marks notify, so BlockNotify is
        /// 3; Ask is 4, outside that pair.
        /// </summary>
        Allow = 0,
        Block = 2,
        AllowNotify = 1,
        BlockNotify = 3,
        Ask = 4,
    }

    public enum PromptAnswer
    {
        Unspecified = 0,
        Allow = 1,
        Block = 2,
        /// <summary>
        /// A single high bit clear of Allow and Block, so it can be combined with either by OR.
        /// </summary>
        PromptAcknowledgement = 0x10000000,
    }

    public enum RuleScope
    {
        TrustIn = 0,
        TrustOut = 1,
        InetIn = 2,
        InetOut = 3,
    }

    public enum Publishing
    {
        AutoProcessing,
        Notification,
        Prompt,
    }

    public enum PromptSubject
    {
        None = 0,
        User = 1,
        Timeout = 2,
        Policy = 3,
    }
}
