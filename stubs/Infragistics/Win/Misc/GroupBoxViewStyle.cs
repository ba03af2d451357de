// Stand-in for Infragistics's GroupBoxViewStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle
{
    Default,
    Office2007,
    Office2003
}
}
