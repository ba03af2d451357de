// Stand-in for Infragistics's HAlign enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum HAlign
    {
        Default, Center, Left, Right
    }
}
