// Stand-in for DevExpress's CheckBoxStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckBoxStyle
    {
        CheckBox, Custom
    }
}
