namespace mirevik
{
    /// <summary>
    /// Tag of a calendar appointment that stands for a project's next touch date.
    /// </summary>
    public class TouchTypeEvent
    {
        public int ProjectID;
    }
}
