// Stand-in for DevExpress's TextEditStyles enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard, DisableTextEditor, HideTextEditor
    }
}
