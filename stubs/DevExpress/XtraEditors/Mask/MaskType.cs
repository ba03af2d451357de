// Stand-in for DevExpress's MaskType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None, DateTime, Numeric
,Regular,
        RegEx
    }
}
