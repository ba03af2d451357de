// Stand-in for DevExpress's ShowNullValuePromptOptions enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum ShowNullValuePromptOptions
    {
        Default, EditorFocused, EmptyValue, NullValue
,EditorActiveAndFocused = 8    }
}
