namespace jalvoTec.BusinessObjects
{
    // Written from its callers: whether an invoice records order line items or custom line items.
    public enum RecordingType
    {
        LineItem,
        CustomLineItem
    }
}
