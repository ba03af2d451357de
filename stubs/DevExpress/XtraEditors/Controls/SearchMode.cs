// Stand-in for DevExpress's SearchMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete,
        AutoFilter,
        AutoSearch,
        AutoSuggest,
        Default
    }
}
