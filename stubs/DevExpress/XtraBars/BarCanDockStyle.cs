// Stand-in for DevExpress's BarCanDockStyle (DevExpress is not served): a flags enumeration; only called members.
namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle
    {
        Floating = 1,
        Top = 2,
        Left = 4,
        Right = 8,
        Bottom = 16,
        Standalone = 32,
        All = 63
    }
}
