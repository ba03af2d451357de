namespace mirevik
{
    public partial class DashboardAnalysis : System.Windows.Forms.UserControl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart2()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.StrokeEffect StrokeEffect1 = new Infragistics.UltraChart.Resources.Appearance.StrokeEffect();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.StrokeEffect StrokeEffect2 = new Infragistics.UltraChart.Resources.Appearance.StrokeEffect();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance2 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement PaintElement4 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            
            //
            //chartSalesQTD.Axis.Z.Labels.SeriesLabels
            //
            this.chartSalesQTD.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesQTD.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesQTD.Axis.Z.Labels.SeriesLabels.Visible = (true);
            //
            //chartSalesQTD.Axis.Z.Labels
            //
            this.chartSalesQTD.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesQTD.Axis.Z.Labels.Visible = (true);
            //
            //chartSalesQTD.Axis.Z
            //
            this.chartSalesQTD.Axis.Z.LineThickness = 1;
            this.chartSalesQTD.Axis.Z.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesQTD.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesQTD.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesQTD.Axis.Z.MajorGridLines.Visible = (true);
            this.chartSalesQTD.Axis.Z.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesQTD.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesQTD.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesQTD.Axis.Z.MinorGridLines.Visible = (false);
            this.chartSalesQTD.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesQTD.Axis.Z.Visible = (true);
            //
            //chartSalesQTD.Axis.Z2.Labels
            //
            this.chartSalesQTD.Axis.Z2.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesQTD.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesQTD.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesQTD.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartSalesQTD.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesQTD.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesQTD.Axis.Z2.Labels.SeriesLabels
            //
            this.chartSalesQTD.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesQTD.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesQTD.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesQTD.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesQTD.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesQTD.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesQTD.Axis.Z2.Labels.SeriesLabels.Visible = (true);
            this.chartSalesQTD.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesQTD.Axis.Z2.Labels.Visible = (false);
            //
            //chartSalesQTD.Axis.Z2
            //
            this.chartSalesQTD.Axis.Z2.LineThickness = 1;
            this.chartSalesQTD.Axis.Z2.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesQTD.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesQTD.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesQTD.Axis.Z2.MajorGridLines.Visible = (true);
            this.chartSalesQTD.Axis.Z2.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesQTD.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesQTD.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesQTD.Axis.Z2.MinorGridLines.Visible = (false);
            this.chartSalesQTD.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesQTD.Axis.Z2.Visible = (false);
            this.chartSalesQTD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            //
            //chartSalesQTD.Border
            //
            this.chartSalesQTD.Border.Color = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesQTD.Border.CornerRadius = 10;
            //
            //chartSalesQTD.ColorModel
            //
            this.chartSalesQTD.ColorModel.AlphaLevel = (byte)(255);
            this.chartSalesQTD.ColorModel.ColorBegin = System.Drawing.Color.FromArgb(75, 172, 198);
            this.chartSalesQTD.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            //
            //chartSalesQTD.ColorModel.Skin
            //
            this.chartSalesQTD.ColorModel.Skin.ApplyRowWise = false;
            //
            //PaintElement1
            //
            PaintElement1.Fill = System.Drawing.Color.FromArgb(79, 129, 189);
            PaintElement1.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Vertical;
            PaintElement1.FillStopColor = System.Drawing.Color.FromArgb(29, 82, 145);
            PaintElement1.Stroke = System.Drawing.Color.FromArgb(79, 129, 189);
            this.chartSalesQTD.ColorModel.Skin.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
                PaintElement1});
            //
            //StrokeEffect1
            //
            StrokeEffect1.StrokeColor = System.Drawing.Color.FromArgb(71, 138, 156);
            StrokeEffect1.StrokeOpacity = (byte)(255);
            StrokeEffect1.StrokeWidth = 2;
            this.chartSalesQTD.Effects.Effects.Add(StrokeEffect1);
            //
            //chartSalesQTD.Legend
            //
            this.chartSalesQTD.Legend.BackgroundColor = System.Drawing.Color.Transparent;
            this.chartSalesQTD.Legend.BorderThickness = 0;
            this.chartSalesQTD.Legend.Font = new System.Drawing.Font("Calibri", (float)(9.75f), (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), (byte)(0));
            this.chartSalesQTD.Legend.FontColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.chartSalesQTD.Legend.Visible = (true);
            this.chartSalesQTD.Location = new System.Drawing.Point(0, 18);
            this.chartSalesQTD.Name = "chartSalesQTD";
            this.chartSalesQTD.Size = new System.Drawing.Size(163, 82);
            this.chartSalesQTD.TabIndex = 5;
            this.chartSalesQTD.Tag = "17";
            //
            //chartSalesQTD.Tooltips
            //
            this.chartSalesQTD.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chartSalesQTD.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            //
            //view3DAppearance1
            //
            view3DAppearance1.Scale = 75F;
            this.chartSalesQTD.Transform3D = view3DAppearance1;
            //
            //UltraTile10
            //
            this.UltraTile10.Caption = "Sales YTD";
            this.UltraTile10.Control = this.chartSalesYTD;
            this.UltraTile10.Controls.Add(this.chartSalesYTD);
            this.UltraTile10.Name = "UltraTile10";
            this.UltraTile10.PositionInNormalMode = new System.Drawing.Point(1, 1);
            this.UltraTile10.TabIndex = 8;
            //
            //chartSalesYTD
            //
            this.chartSalesYTD.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DynamicFloatBar;
            //
            //chartSalesYTD.Axis
            //
            this.chartSalesYTD.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            //
            //PaintElement2
            //
            PaintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.ColorFill;
            PaintElement2.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.chartSalesYTD.Axis.PE = PaintElement2;
            this.chartSalesYTD.Axis.X.Extent = 20;
            //
            //chartSalesYTD.Axis.X.Labels
            //
            this.chartSalesYTD.Axis.X.Labels.Font = new System.Drawing.Font("Calibri", (float)(9.75f));
            this.chartSalesYTD.Axis.X.Labels.FontColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.chartSalesYTD.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartSalesYTD.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            //
            //chartSalesYTD.Axis.X.Labels.SeriesLabels
            //
            this.chartSalesYTD.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesYTD.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chartSalesYTD.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesYTD.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartSalesYTD.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.X.Labels.SeriesLabels.Visible = (false);
            this.chartSalesYTD.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.X.Labels.Visible = (true);
            this.chartSalesYTD.Axis.X.LineColor = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesYTD.Axis.X.LineThickness = 1;
            this.chartSalesYTD.Axis.X.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesYTD.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.X.MajorGridLines.Visible = (false);
            this.chartSalesYTD.Axis.X.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesYTD.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.X.MinorGridLines.Visible = (false);
            this.chartSalesYTD.Axis.X.TickmarkInterval = 400.0;
            this.chartSalesYTD.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Number;
            this.chartSalesYTD.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesYTD.Axis.X.Visible = (true);
            //
            //chartSalesYTD.Axis.X2.Labels
            //
            this.chartSalesYTD.Axis.X2.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesYTD.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesYTD.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartSalesYTD.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            //
            //chartSalesYTD.Axis.X2.Labels.SeriesLabels
            //
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.X2.Labels.SeriesLabels.Visible = (true);
            this.chartSalesYTD.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.X2.Labels.Visible = (false);
            //
            //chartSalesYTD.Axis.X2
            //
            this.chartSalesYTD.Axis.X2.LineThickness = 1;
            this.chartSalesYTD.Axis.X2.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesYTD.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.X2.MajorGridLines.Visible = (true);
            this.chartSalesYTD.Axis.X2.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesYTD.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.X2.MinorGridLines.Visible = (false);
            this.chartSalesYTD.Axis.X2.TickmarkInterval = 400.0;
            this.chartSalesYTD.Axis.X2.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Number;
            this.chartSalesYTD.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesYTD.Axis.X2.Visible = (false);
            this.chartSalesYTD.Axis.Y.Extent = 20;
            //
            //chartSalesYTD.Axis.Y.Labels
            //
            this.chartSalesYTD.Axis.Y.Labels.Font = new System.Drawing.Font("Tahoma", (float)(8));
            this.chartSalesYTD.Axis.Y.Labels.FontColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.chartSalesYTD.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesYTD.Axis.Y.Labels.ItemFormatString = "";
            this.chartSalesYTD.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesYTD.Axis.Y.Labels.SeriesLabels
            //
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Y.Labels.SeriesLabels.Visible = (true);
            this.chartSalesYTD.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Y.Labels.Visible = (true);
            this.chartSalesYTD.Axis.Y.LineColor = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesYTD.Axis.Y.LineThickness = 1;
            this.chartSalesYTD.Axis.Y.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Y.MajorGridLines.Color = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesYTD.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Y.MajorGridLines.Visible = (true);
            this.chartSalesYTD.Axis.Y.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesYTD.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Y.MinorGridLines.Visible = (false);
            this.chartSalesYTD.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesYTD.Axis.Y.Visible = (true);
            //
            //chartSalesYTD.Axis.Y2.Labels
            //
            this.chartSalesYTD.Axis.Y2.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesYTD.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesYTD.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartSalesYTD.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesYTD.Axis.Y2.Labels.SeriesLabels
            //
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Y2.Labels.SeriesLabels.Visible = (true);
            this.chartSalesYTD.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Y2.Labels.Visible = (false);
            //
            //chartSalesYTD.Axis.Y2
            //
            this.chartSalesYTD.Axis.Y2.LineThickness = 1;
            this.chartSalesYTD.Axis.Y2.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesYTD.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Y2.MajorGridLines.Visible = (true);
            this.chartSalesYTD.Axis.Y2.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesYTD.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Y2.MinorGridLines.Visible = (false);
            this.chartSalesYTD.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesYTD.Axis.Y2.Visible = (false);
            //
            //chartSalesYTD.Axis.Z.Labels
            //
            this.chartSalesYTD.Axis.Z.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesYTD.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesYTD.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartSalesYTD.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesYTD.Axis.Z.Labels.SeriesLabels
            //
            this.chartSalesYTD.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesYTD.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesYTD.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesYTD.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Z.Labels.SeriesLabels.Visible = (true);
            this.chartSalesYTD.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Z.Labels.Visible = (true);
            //
            //chartSalesYTD.Axis.Z
            //
            this.chartSalesYTD.Axis.Z.LineThickness = 1;
            this.chartSalesYTD.Axis.Z.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesYTD.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Z.MajorGridLines.Visible = (true);
            this.chartSalesYTD.Axis.Z.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesYTD.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Z.MinorGridLines.Visible = (false);
            this.chartSalesYTD.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesYTD.Axis.Z.Visible = (true);
            //
            //chartSalesYTD.Axis.Z2.Labels
            //
            this.chartSalesYTD.Axis.Z2.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesYTD.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesYTD.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartSalesYTD.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesYTD.Axis.Z2.Labels.SeriesLabels
            //
            this.chartSalesYTD.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesYTD.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesYTD.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesYTD.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesYTD.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesYTD.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Z2.Labels.SeriesLabels.Visible = (true);
            this.chartSalesYTD.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesYTD.Axis.Z2.Labels.Visible = (false);
            //
            //chartSalesYTD.Axis.Z2
            //
            this.chartSalesYTD.Axis.Z2.LineThickness = 1;
            this.chartSalesYTD.Axis.Z2.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesYTD.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Z2.MajorGridLines.Visible = (true);
            this.chartSalesYTD.Axis.Z2.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesYTD.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesYTD.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesYTD.Axis.Z2.MinorGridLines.Visible = (false);
            this.chartSalesYTD.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesYTD.Axis.Z2.Visible = (false);
            this.chartSalesYTD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            //
            //chartSalesYTD.Border
            //
            this.chartSalesYTD.Border.Color = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesYTD.Border.CornerRadius = 10;
            //
            //chartSalesYTD.ColorModel
            //
            this.chartSalesYTD.ColorModel.AlphaLevel = (byte)(255);
            this.chartSalesYTD.ColorModel.ColorBegin = System.Drawing.Color.FromArgb(75, 172, 198);
            this.chartSalesYTD.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            //
            //chartSalesYTD.ColorModel.Skin
            //
            this.chartSalesYTD.ColorModel.Skin.ApplyRowWise = false;
            //
            //PaintElement3
            //
            PaintElement3.Fill = System.Drawing.Color.FromArgb(79, 129, 189);
            PaintElement3.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Vertical;
            PaintElement3.FillStopColor = System.Drawing.Color.FromArgb(29, 82, 145);
            PaintElement3.Stroke = System.Drawing.Color.FromArgb(79, 129, 189);
            this.chartSalesYTD.ColorModel.Skin.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
                PaintElement3});
            //
            //StrokeEffect2
            //
            StrokeEffect2.StrokeColor = System.Drawing.Color.FromArgb(71, 138, 156);
            StrokeEffect2.StrokeOpacity = (byte)(255);
            StrokeEffect2.StrokeWidth = 2;
            this.chartSalesYTD.Effects.Effects.Add(StrokeEffect2);
            //
            //chartSalesYTD.Legend
            //
            this.chartSalesYTD.Legend.BackgroundColor = System.Drawing.Color.Transparent;
            this.chartSalesYTD.Legend.BorderThickness = 0;
            this.chartSalesYTD.Legend.Font = new System.Drawing.Font("Calibri", (float)(9.75f), (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), (byte)(0));
            this.chartSalesYTD.Legend.FontColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.chartSalesYTD.Legend.Visible = (true);
            this.chartSalesYTD.Location = new System.Drawing.Point(0, 18);
            this.chartSalesYTD.Name = "chartSalesYTD";
            this.chartSalesYTD.Size = new System.Drawing.Size(163, 82);
            this.chartSalesYTD.TabIndex = 5;
            this.chartSalesYTD.Tag = "17";
            //
            //chartSalesYTD.Tooltips
            //
            this.chartSalesYTD.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chartSalesYTD.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            //
            //view3DAppearance2
            //
            view3DAppearance2.Scale = 75F;
            this.chartSalesYTD.Transform3D = view3DAppearance2;
            //
            //UltraTile11
            //
            this.UltraTile11.Caption = "Sales By Month (YTD)";
            this.UltraTile11.Control = this.chartSalesByMonthYTD;
            this.UltraTile11.Controls.Add(this.chartSalesByMonthYTD);
            this.UltraTile11.Name = "UltraTile11";
            this.UltraTile11.PositionInNormalMode = new System.Drawing.Point(3, 0);
            this.UltraTile11.TabIndex = 9;
            //
            //chartSalesByMonthYTD
            //
            this.chartSalesByMonthYTD.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DynamicFloatBar;
            //
            //chartSalesByMonthYTD.Axis
            //
            this.chartSalesByMonthYTD.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            //
            //PaintElement4
            //
            PaintElement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.ColorFill;
            PaintElement4.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.chartSalesByMonthYTD.Axis.PE = PaintElement4;
            this.chartSalesByMonthYTD.Axis.X.Extent = 20;
            //
            //chartSalesByMonthYTD.Axis.X.Labels
            //
            this.chartSalesByMonthYTD.Axis.X.Labels.Font = new System.Drawing.Font("Calibri", (float)(9.75f));
            this.chartSalesByMonthYTD.Axis.X.Labels.FontColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.chartSalesByMonthYTD.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesByMonthYTD.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartSalesByMonthYTD.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            //
            //chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels
            //
            this.chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.X.Labels.SeriesLabels.Visible = (false);
            this.chartSalesByMonthYTD.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.X.Labels.Visible = (true);
            this.chartSalesByMonthYTD.Axis.X.LineColor = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesByMonthYTD.Axis.X.LineThickness = 1;
            this.chartSalesByMonthYTD.Axis.X.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesByMonthYTD.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.X.MajorGridLines.Visible = (false);
            this.chartSalesByMonthYTD.Axis.X.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesByMonthYTD.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.X.MinorGridLines.Visible = (false);
            this.chartSalesByMonthYTD.Axis.X.TickmarkInterval = 500.0;
            this.chartSalesByMonthYTD.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Number;
            this.chartSalesByMonthYTD.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesByMonthYTD.Axis.X.Visible = (true);
            //
            //chartSalesByMonthYTD.Axis.X2.Labels
            //
            this.chartSalesByMonthYTD.Axis.X2.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesByMonthYTD.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesByMonthYTD.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartSalesByMonthYTD.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            //
            //chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels
            //
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.X2.Labels.SeriesLabels.Visible = (true);
            this.chartSalesByMonthYTD.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.X2.Labels.Visible = (false);
            //
            //chartSalesByMonthYTD.Axis.X2
            //
            this.chartSalesByMonthYTD.Axis.X2.LineThickness = 1;
            this.chartSalesByMonthYTD.Axis.X2.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesByMonthYTD.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.X2.MajorGridLines.Visible = (true);
            this.chartSalesByMonthYTD.Axis.X2.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesByMonthYTD.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.X2.MinorGridLines.Visible = (false);
            this.chartSalesByMonthYTD.Axis.X2.TickmarkInterval = 500.0;
            this.chartSalesByMonthYTD.Axis.X2.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Number;
            this.chartSalesByMonthYTD.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesByMonthYTD.Axis.X2.Visible = (false);
            this.chartSalesByMonthYTD.Axis.Y.Extent = 20;
            //
            //chartSalesByMonthYTD.Axis.Y.Labels
            //
            this.chartSalesByMonthYTD.Axis.Y.Labels.Font = new System.Drawing.Font("Tahoma", (float)(8));
            this.chartSalesByMonthYTD.Axis.Y.Labels.FontColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.chartSalesByMonthYTD.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesByMonthYTD.Axis.Y.Labels.ItemFormatString = "";
            this.chartSalesByMonthYTD.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels
            //
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Y.Labels.SeriesLabels.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Y.Labels.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Y.LineColor = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesByMonthYTD.Axis.Y.LineThickness = 1;
            this.chartSalesByMonthYTD.Axis.Y.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.Y.MajorGridLines.Color = System.Drawing.Color.FromArgb(134, 134, 134);
            this.chartSalesByMonthYTD.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.Y.MajorGridLines.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Y.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesByMonthYTD.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.Y.MinorGridLines.Visible = (false);
            this.chartSalesByMonthYTD.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesByMonthYTD.Axis.Y.Visible = (true);
            //
            //chartSalesByMonthYTD.Axis.Y2.Labels
            //
            this.chartSalesByMonthYTD.Axis.Y2.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartSalesByMonthYTD.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels
            //
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.SeriesLabels.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Y2.Labels.Visible = (false);
            //
            //chartSalesByMonthYTD.Axis.Y2
            //
            this.chartSalesByMonthYTD.Axis.Y2.LineThickness = 1;
            this.chartSalesByMonthYTD.Axis.Y2.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesByMonthYTD.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.Y2.MajorGridLines.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Y2.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesByMonthYTD.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.Y2.MinorGridLines.Visible = (false);
            this.chartSalesByMonthYTD.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesByMonthYTD.Axis.Y2.Visible = (false);
            //
            //chartSalesByMonthYTD.Axis.Z.Labels
            //
            this.chartSalesByMonthYTD.Axis.Z.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesByMonthYTD.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesByMonthYTD.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartSalesByMonthYTD.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels
            //
            this.chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Z.Labels.SeriesLabels.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Z.Labels.Visible = (true);
            //
            //chartSalesByMonthYTD.Axis.Z
            //
            this.chartSalesByMonthYTD.Axis.Z.LineThickness = 1;
            this.chartSalesByMonthYTD.Axis.Z.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesByMonthYTD.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.Z.MajorGridLines.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Z.MinorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartSalesByMonthYTD.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.Z.MinorGridLines.Visible = (false);
            this.chartSalesByMonthYTD.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartSalesByMonthYTD.Axis.Z.Visible = (true);
            //
            //chartSalesByMonthYTD.Axis.Z2.Labels
            //
            this.chartSalesByMonthYTD.Axis.Z2.Labels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartSalesByMonthYTD.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            //
            //chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels
            //
            this.chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Tahoma", (float)(7));
            this.chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.SeriesLabels.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartSalesByMonthYTD.Axis.Z2.Labels.Visible = (false);
            //
            //chartSalesByMonthYTD.Axis.Z2
            //
            this.chartSalesByMonthYTD.Axis.Z2.LineThickness = 1;
            this.chartSalesByMonthYTD.Axis.Z2.MajorGridLines.AlphaLevel = (byte)(255);
            this.chartSalesByMonthYTD.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartSalesByMonthYTD.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.LargeDash;
            this.chartSalesByMonthYTD.Axis.Z2.MajorGridLines.Visible = (true);
            this.chartSalesByMonthYTD.Axis.Z2.MinorGridLines.AlphaLevel = (byte)(255);
        }
    }
}
