// Stand-in for Infragistics's UltraChart (Infragistics is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>
    /// Nothing is drawn from DataSource or the appearance objects, LoadPreset and SavePreset do
    /// nothing, and SaveTo writes nothing to the stream here, unlike Infragistics, which renders
    /// the chart and writes its image.
    /// </summary>
    public class UltraChart : Control, System.ComponentModel.ISupportInitialize
    {
        public Infragistics.UltraChart.Resources.Appearance.AxisAppearances Axis { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisAppearances();
        public Infragistics.UltraChart.Resources.Appearance.ColorAppearance ColorModel { get; set; } = new Infragistics.UltraChart.Resources.Appearance.ColorAppearance();
        public Infragistics.UltraChart.Resources.Appearance.EffectsAppearance Effects { get; set; } = new Infragistics.UltraChart.Resources.Appearance.EffectsAppearance();
        public Infragistics.UltraChart.Resources.Appearance.WinTooltipAppearance Tooltips { get; set; } = new Infragistics.UltraChart.Resources.Appearance.WinTooltipAppearance();
        public Infragistics.UltraChart.Shared.Styles.ChartType ChartType { get; set; }
        public System.Data.DataTable DataSource { get; set; }
        public string EmptyChartText { get; set; }
        public void LoadPreset(System.IO.MemoryStream p0, bool p1) { }
        public void SavePreset(System.IO.MemoryStream p0, string p1, string p2, object p3) { }
        public void SaveTo(System.IO.MemoryStream p0, System.Drawing.Imaging.ImageFormat p1) { }
        public System.Drawing.Text.TextRenderingHint TextRenderingHint { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.BorderAppearance Border { get; set; } = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
        public Infragistics.UltraChart.Resources.Appearance.DataAppearance Data { get; set; } = new Infragistics.UltraChart.Resources.Appearance.DataAppearance();
        public Infragistics.UltraChart.Resources.Appearance.LegendAppearance Legend { get; set; } = new Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
        public Infragistics.UltraChart.Resources.Appearance.PieChartAppearance PieChart { get; set; } = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
        public Infragistics.UltraChart.Resources.Appearance.TitleAppearance TitleBottom { get; set; } = new Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
        public Infragistics.UltraChart.Resources.Appearance.TitleAppearance TitleLeft { get; set; } = new Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
        public Infragistics.UltraChart.Resources.Appearance.TitleAppearance TitleRight { get; set; } = new Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
        public Infragistics.UltraChart.Resources.Appearance.TitleAppearance TitleTop { get; set; } = new Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
        public Infragistics.UltraChart.Resources.Appearance.View3DAppearance Transform3D { get; set; } = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
        public Infragistics.UltraChart.Resources.Appearance.FunnelChartAppearance FunnelChart { get; set; } = new Infragistics.UltraChart.Resources.Appearance.FunnelChartAppearance();
        public Infragistics.UltraChart.Resources.Appearance.DoughnutChartAppearance DoughnutChart3D { get; set; } = new Infragistics.UltraChart.Resources.Appearance.DoughnutChartAppearance();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
