namespace jalvoTec.BusinessObjects
{
    // An OFDA part option's kind.
    public enum EMPartOptionTypes
    {
        Option,
        CustomOption,
        SixMax
    }
}
