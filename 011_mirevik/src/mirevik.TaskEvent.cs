namespace mirevik
{
    /// <summary>
    /// Tag of a calendar appointment that stands for a task (a quick note with a due date).
    /// </summary>
    public class TaskEvent
    {
        public int QuickNoteID;
    }
}
