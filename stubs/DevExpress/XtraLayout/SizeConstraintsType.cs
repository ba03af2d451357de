// Stand-in for DevExpress's SizeConstraintsType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        Custom,
        SupportHorzAlignment
    }
}
