// Stand-in for DevExpress's CompletionMode (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.Utils.Behaviors.Common
{
    public enum CompletionMode
    {
        Suggest,
        Append,
        SuggestAppend
    }
}
