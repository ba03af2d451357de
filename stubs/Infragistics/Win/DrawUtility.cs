// Stand-in for Infragistics's DrawUtility (Infragistics is not served): the suite-wide drawing switches; only called members.
namespace Infragistics.Win
{
    public static class DrawUtility
    {
        /// <summary>Whether the suite's controls draw text with GDI+ rather than GDI.</summary>
        public static bool UseGDIPlusTextRendering { get; set; }
    }
}
