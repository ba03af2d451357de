/*
 * Reads and writes one stored release-notes document through a two-method interface.
 */
namespace mirevik.Updates
{
    public interface IReleaseNotesCache
    {
        ReleaseNotesDocument Read();

        void Write(ReleaseNotesDocument document);
    }
}
