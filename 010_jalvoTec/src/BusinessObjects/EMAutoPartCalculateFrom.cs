namespace jalvoTec.BusinessObjects
{
    // What an auto part's quantity is calculated from; None when no flag is set.
    public enum EMAutoPartCalculateFrom
    {
        None,
        Cost,
        List,
        Weight,
        Manhours,
        Qty,
        CustomerPrice,
        Cubes,
        BaseQty,
        FixedQuantity,
        LinealFoot,
        LinealFootAdd,
        SquareFoot,
        SquareFootAdd,
        Multiple,
        Quantity,
        BaseQuantity,
        Number,
        Condition,
        AddLinealFoot,
        AddSquareFoot
    }
}
