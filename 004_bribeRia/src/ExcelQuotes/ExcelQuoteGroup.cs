/*
 * Defines the kinds of Excel quote group and three alignments.
 */
namespace bribeRia.ExcelQuotes
{
    public enum ExcelQuoteGroupKind
    {
        Option,
        Phase,
        BOM,
        Vendor
    }

    public enum ExcelQuoteGroupAlignment
    {
        Left,
        Center,
        Right
    }
}
