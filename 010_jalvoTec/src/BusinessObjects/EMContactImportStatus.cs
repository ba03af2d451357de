namespace jalvoTec.BusinessObjects
{
    // A contact import row's state.
    public enum EMContactImportStatus
    {
        Ready,
        Warning,
        Error,
        Duplicate,
        Imported,
        Success,
        ImportFailed
    }
}
