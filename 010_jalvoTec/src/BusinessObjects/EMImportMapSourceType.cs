namespace jalvoTec.BusinessObjects
{
    // Where a saved import map field takes its value from.
    public enum EMImportMapSourceType
    {
        Column,
        Fixed
    }
}
