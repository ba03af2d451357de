namespace jalvoTec.BusinessObjects
{
    // Written from its callers: how an order's margin rates against its targets.
    public enum EMOrderRatingType
    {
        NotRated,
        Fail,
        Pass,
        Target
    }
}
