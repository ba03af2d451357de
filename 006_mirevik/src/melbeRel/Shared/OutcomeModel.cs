/*
 * Declares two enums: four kinds of outcome and five step states.
 */
namespace melbeRel.Shared
{
    public enum OutcomeKind { Success, Failure, Blocked, Handoff }
    public enum StepState { Pending, Active, Done, Failed, Skipped }
}
