// Stand-in for Infragistics's SpinButtonDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum SpinButtonDisplayStyle
    {
        None, OnRight
    }
}
