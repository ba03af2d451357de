// Stand-in for Infragistics's ColumnStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnStyle
{
    Default,
    CheckBox,
    DropDownList,
    ImageWithShadow,
    DropDownValidate,
    Image,
    Integer,
    TriStateCheckBox
}
}
