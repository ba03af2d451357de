// Stand-in for Infragistics's Alpha enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum Alpha
    {
        Default, Opaque, Transparent, UseAlphaLevel
    }
}
