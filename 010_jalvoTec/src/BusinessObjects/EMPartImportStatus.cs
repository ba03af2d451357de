namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a part import row's state.
    public enum EMPartImportStatus
    {
        Ready,
        Warning,
        Error,
        Duplicate,
        DuplicateInFile,
        MissingData,
        NotFound,
        Skipped,
        Imported,
        Failed
    }
}
