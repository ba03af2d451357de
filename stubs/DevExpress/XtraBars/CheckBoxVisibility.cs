// Stand-in for DevExpress's CheckBoxVisibility enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars
{
    public enum CheckBoxVisibility
    {
        None,
        BeforeText,
        AfterText
    }
}
