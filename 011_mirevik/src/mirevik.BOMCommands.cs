/*
 * Lists four command codes stored as 16-bit shorts, numbered 0 to 3.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum CommandFunctions : short
{
	RefreshBOM,
	HideFlyoutPanel,
	DisableChangesQuoteSubmission,
	EnableChangesQuoteSubmission
}
}
