namespace jalvoTec.BusinessObjects
{
    // How an order's margin rates against its targets.
    public enum EMOrderRatingType
    {
        NotRated,
        Fail,
        Pass,
        Target
    }
}
