// Stand-in for Infragistics's DropDownStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum DropDownStyle
    {
        Default, DropDown, DropDownList
    }
}
