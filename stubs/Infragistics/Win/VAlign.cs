// Stand-in for Infragistics's VAlign enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum VAlign
    {
        Default, Bottom, Middle, Top
    }
}
