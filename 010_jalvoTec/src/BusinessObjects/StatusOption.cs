namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// A status an action item may set, with the action item it is
    /// recorded for (0 when offered to every action item).
    /// </summary>
    public class StatusOption
    {
        public StatusOption(int id, string name) : this(0, id, name) { }

        public StatusOption(int actionItemId, int id, string name)
        {
            ActionItemID = actionItemId;
            ID = id;
            Name = name;
        }

        public int ActionItemID { get; }
        public int ID { get; }
        public string Name { get; }
    }
}
