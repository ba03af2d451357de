namespace jalvoTec.BusinessObjects
{
    // A part import row's state.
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
