// Stand-in for DevExpress's ShowNullValuePromptOptions enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    [System.Flags]
    public enum ShowNullValuePromptOptions
    {
        Default = 0, EditorFocused = 1, EmptyValue = 2, NullValue = 4, EditorActiveAndFocused = 8
    }
}
