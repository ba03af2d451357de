/*
 * Immutable result of an update attempt: a kind, a headline and body text, fixed at construction.
 */
namespace melbeRel.Shared
{
    public sealed class UpdateOutcome
    {
        public UpdateOutcome(OutcomeKind kind, string headline, string body)
        {
            Kind = kind;
            Headline = headline;
            Body = body;
        }

        public OutcomeKind Kind { get; }
        public string Headline { get; }
        public string Body { get; }
    }
}
