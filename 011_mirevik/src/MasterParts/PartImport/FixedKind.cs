/*
 * Eight kinds, numbered 0 to 7 in order; Text is the default.
 */
namespace mirevik.MasterParts.PartImport
{
    public enum FixedKind
    {
        Text,
        Number,
        Percent,
        Bool,
        DropDown,
        Vendor,
        Manufacturer,
        ProductLine
    }
}
