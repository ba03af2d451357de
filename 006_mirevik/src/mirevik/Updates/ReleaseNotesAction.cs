/*
 * Three answers for release notes: do nothing, record silently, or show them.
 */
namespace mirevik.Updates
{
    public enum ReleaseNotesAction
    {
        Nothing,
        RecordSilently,
        Show
    }
}
