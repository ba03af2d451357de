/*
 * Carries a note ID and a reply-all flag, both set by the constructor.
 */
namespace mirevik
{
    public class ReplyToAlert
    {

        public int NoteID;
        public bool ReplyAll;

        public ReplyToAlert(int OldNoteID, bool ReplyAll)
        {
            this.NoteID = OldNoteID;
            this.ReplyAll = ReplyAll;
        }
    }
}
