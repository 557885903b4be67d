/*
 * Prompt answers, numbered from Unspecified 0 to PromptAcknowledgement 6. Each Always form (2 and
 * 4) sits directly after its one-time form.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_PromptAnswerEnum
	{
		SBActiveProtection_PromptAnswerUnspecified,
		SBActiveProtection_PromptAnswerAllow,
		SBActiveProtection_PromptAnswerAllowAlways,
		SBActiveProtection_PromptAnswerBlock,
		SBActiveProtection_PromptAnswerBlockAlways,
		SBActiveProtection_PromptAnswerQuarantine,
		SBActiveProtection_PromptAnswerPromptAcknowledgement
	}
}
