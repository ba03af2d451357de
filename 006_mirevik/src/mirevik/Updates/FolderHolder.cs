namespace mirevik.Updates
{
    /// <summary>
    /// One process holding an app folder: the name a user knows it by, its exe's file name (empty
    /// when it could not be read), how it holds the folder, and its id.
    /// </summary>
    public sealed class FolderHolder
    {
        public FolderHolder(string name, string exeName, HoldReason reason, int processId)
        {
            Name = name;
            ExeName = exeName;
            Reason = reason;
            ProcessId = processId;
        }

        public string Name { get; }
        public string ExeName { get; }
        public HoldReason Reason { get; }
        public int ProcessId { get; }
    }
}
