// Stand-in for DevExpress's LabelAutoSizeMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default, None, Horizontal, Vertical
    }
}
