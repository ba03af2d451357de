// Stand-in for Infragistics's WinChartHelper (Infragistics is not served): the kinds of chart preset.
namespace Infragistics.Win.UltraWinChart
{
    public class WinChartHelper
    {
        public enum PresetType
        {
            All = -1,
            Appearance = 0,
        }
    }
}
