// Stand-in for Infragistics's HeaderStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum HeaderStyle
    {
        Default, WindowsXPCommand,
        Standard,
        XPThemed,
    }
}
