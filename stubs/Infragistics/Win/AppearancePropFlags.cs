// Stand-in for Infragistics's AppearancePropFlags (Infragistics is not served): a flags enumeration of appearance properties to resolve; only called members.
namespace Infragistics.Win
{
    public enum AppearancePropFlags
    {
        FontData = 1,
        BackColor = 2,
        ForeColor = 4,
        AllRender = 7
    }
}
