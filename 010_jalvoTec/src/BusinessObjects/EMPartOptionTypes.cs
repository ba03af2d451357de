namespace jalvoTec.BusinessObjects
{
    // Written from its callers: an OFDA part option's kind.
    public enum EMPartOptionTypes
    {
        Option,
        CustomOption,
        SixMax
    }
}
