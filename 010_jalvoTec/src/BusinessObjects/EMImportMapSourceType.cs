namespace jalvoTec.BusinessObjects
{
    // Written from its callers: where a saved import map field takes its value from.
    public enum EMImportMapSourceType
    {
        Column,
        Fixed
    }
}
