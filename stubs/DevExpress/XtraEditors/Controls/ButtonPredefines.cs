// Stand-in for DevExpress's ButtonPredefines enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Delete,
        Glyph,
        Clear,
        DropDown,
        Plus, OK, Redo, Right, Up
    }
}
