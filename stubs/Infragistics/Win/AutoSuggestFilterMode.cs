// Stand-in for Infragistics's AutoSuggestFilterMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum AutoSuggestFilterMode
    {
        Default, StartsWith, Contains
    }
}
