// Stand-in for Infragistics's DoughnutChartAppearance (Infragistics is not served): a doughnut chart's settings; only called members.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class DoughnutChartAppearance
    {
        public bool BreakAllSlices { get; set; }
        public bool BreakOthersSlice { get; set; }
        public double OthersCategoryPercent { get; set; }
        public int PieThickness { get; set; }
        public int StartAngle { get; set; }
    }
}
