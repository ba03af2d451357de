// Stand-in for DevExpress's ToolTipIconType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum ToolTipIconType
    {
        None,
        Information,
        Hand,
        Question,
    }
}
