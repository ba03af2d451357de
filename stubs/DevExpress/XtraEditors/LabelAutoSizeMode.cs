// Stand-in for DevExpress's LabelAutoSizeMode (DevExpress is not served).
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}
