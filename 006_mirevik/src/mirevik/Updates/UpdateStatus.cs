namespace mirevik.Updates
{
    /// <summary>
    /// What the main window's update item shows: a state, the version and download percentage it
    /// concerns, and the message of a failed check.
    /// </summary>
    public sealed class UpdateStatus
    {
        public static UpdateStatus Idle { get; } = new UpdateStatus(UpdateUiState.Idle);

        public UpdateStatus(UpdateUiState state, string version = null, int percent = 0, string message = null)
        {
            State = state;
            Version = version;
            Percent = percent;
            Message = message;
        }

        public UpdateUiState State { get; }
        public string Version { get; }
        public int Percent { get; }
        public string Message { get; }
    }
}
