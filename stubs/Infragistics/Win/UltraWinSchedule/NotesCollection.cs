// Stand-in for Infragistics's NotesCollection (Infragistics is not served): the calendar's notes; only called members.
using System;

namespace Infragistics.Win.UltraWinSchedule
{
    public class NotesCollection : System.Collections.ObjectModel.Collection<Note>
    {
        public Note Add(DateTime date, string description)
        {
            var note = new Note(date, description);
            Add(note);
            return note;
        }
    }
}
