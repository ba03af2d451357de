// Stand-in for Infragistics's DefaultableBoolean enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default, False, True
    }
}
