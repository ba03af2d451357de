namespace jalvoTec.BusinessObjects
{
    // The kinds of default value line a company type holds (DefaultValueLine.ProjectResultType).
    public enum ProjectResultsType
    {
        Address1 = 1,
    }
}
