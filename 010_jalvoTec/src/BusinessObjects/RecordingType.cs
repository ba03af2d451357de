namespace jalvoTec.BusinessObjects
{
    // Whether an invoice records order line items or custom line items.
    public enum RecordingType
    {
        LineItem,
        CustomLineItem
    }
}
