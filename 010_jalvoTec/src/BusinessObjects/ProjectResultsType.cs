namespace jalvoTec.BusinessObjects
{
    // Written from its caller: the kinds of default value line a company type holds (DefaultValueLine.ProjectResultType).
    public enum ProjectResultsType
    {
        Address1 = 1,
    }
}
