namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a contact import row's state.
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
