// Stand-in for Infragistics's AutoCompleteMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum AutoCompleteMode
    {
        Default, None, Suggest, SuggestAppend, Append
    }
}
