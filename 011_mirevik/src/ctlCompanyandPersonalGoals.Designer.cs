using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGauge;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlCompanyandPersonalGoals : UserControl
    {
        private Infragistics.Win.UltraWinGauge.UltraGauge UltraGauge1;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var gauge1 = new LinearGauge();
            var linearGaugeScale1 = new LinearGaugeScale();
            var strokeElement1 = new StrokeElement();
            var linearGaugeScale2 = new LinearGaugeScale();
            var numericAxis1 = new NumericAxis();
            var linearGaugeBarMarker1 = new LinearGaugeBarMarker();
            var simpleGradientBrushElement1 = new SimpleGradientBrushElement();
            var multiStopLinearGradientBrushElement1 = new MultiStopLinearGradientBrushElement();
            var colorStop1 = new ColorStop();
            var colorStop2 = new ColorStop();
            var colorStop3 = new ColorStop();
            var colorStop4 = new ColorStop();
            var linearGaugeRange1 = new LinearGaugeRange();
            var simpleGradientBrushElement2 = new SimpleGradientBrushElement();
            var strokeElement2 = new StrokeElement();
            var linearGaugeScale3 = new LinearGaugeScale();
            var numericAxis2 = new NumericAxis();
            var solidFillBrushElement1 = new SolidFillBrushElement();
            var solidFillBrushElement2 = new SolidFillBrushElement();
            var strokeElement3 = new StrokeElement();

            UltraGauge1 = new Infragistics.Win.UltraWinGauge.UltraGauge();
            SuspendLayout();

            // UltraGauge1
            UltraGauge1.BackColor = System.Drawing.Color.Transparent;

            gauge1.CornerExtent = 10.0;
            gauge1.Margin = new Infragistics.UltraGauge.Resources.Margin(0.0, 0.0, 0.0, 0.0, Measure.Pixels);

            linearGaugeScale1.EndExtent = 98.0;
            linearGaugeScale1.InnerExtent = 50.0;
            linearGaugeScale1.OuterExtent = 95.0;
            linearGaugeScale1.StartExtent = 2.0;
            strokeElement1.Color = System.Drawing.Color.Transparent;
            linearGaugeScale1.StrokeElement = strokeElement1;

            numericAxis1.EndValue = 100.0;
            numericAxis1.TickmarkInterval = 12.5;
            linearGaugeScale2.Axes.Add(numericAxis1);
            linearGaugeScale2.MajorTickmarks.EndExtent = 35.0;
            linearGaugeScale2.MajorTickmarks.StartExtent = 22.0;
            linearGaugeScale2.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.Transparent;
            simpleGradientBrushElement1.EndColor = System.Drawing.Color.DimGray;
            simpleGradientBrushElement1.StartColor = System.Drawing.Color.FromArgb(64, 64, 64);
            linearGaugeBarMarker1.Background.BrushElements.Add(simpleGradientBrushElement1);
            multiStopLinearGradientBrushElement1.Angle = 90f;
            colorStop1.Color = System.Drawing.Color.FromArgb(253, 119, 119);
            colorStop2.Color = System.Drawing.Color.FromArgb(239, 87, 87);
            colorStop2.Stop = 0.4172414f;
            colorStop3.Color = System.Drawing.Color.FromArgb(224, 0, 0);
            colorStop3.Stop = 0.4288991f;
            colorStop4.Color = System.Drawing.Color.FromArgb(199, 0, 0);
            colorStop4.Stop = 1.0f;
            multiStopLinearGradientBrushElement1.ColorStops.Add(colorStop1);
            multiStopLinearGradientBrushElement1.ColorStops.Add(colorStop2);
            multiStopLinearGradientBrushElement1.ColorStops.Add(colorStop3);
            multiStopLinearGradientBrushElement1.ColorStops.Add(colorStop4);
            linearGaugeBarMarker1.BrushElements.Add(multiStopLinearGradientBrushElement1);
            linearGaugeBarMarker1.BulbSpan = 10.0;
            linearGaugeBarMarker1.InnerExtent = 20.0;
            linearGaugeBarMarker1.OuterExtent = 80.0;
            linearGaugeBarMarker1.SegmentSpan = 99.0;
            linearGaugeBarMarker1.Value = 50.0;
            linearGaugeScale2.Markers.Add(linearGaugeBarMarker1);
            simpleGradientBrushElement2.EndColor = System.Drawing.Color.DimGray;
            simpleGradientBrushElement2.StartColor = System.Drawing.Color.FromArgb(64, 64, 64);
            linearGaugeRange1.BrushElements.Add(simpleGradientBrushElement2);
            linearGaugeRange1.EndValue = 100.0;
            linearGaugeRange1.InnerExtent = 20.0;
            linearGaugeRange1.OuterExtent = 80.0;
            linearGaugeRange1.StartValue = 0.0;
            linearGaugeScale2.Ranges.Add(linearGaugeRange1);
            strokeElement2.Color = System.Drawing.Color.Transparent;
            linearGaugeScale2.StrokeElement = strokeElement2;

            numericAxis2.EndValue = 100.0;
            numericAxis2.TickmarkInterval = 50.0;
            linearGaugeScale3.Axes.Add(numericAxis2);
            linearGaugeScale3.EndExtent = 90.0;
            solidFillBrushElement1.Color = System.Drawing.Color.White;
            solidFillBrushElement1.RelativeBounds = new System.Drawing.Rectangle(0, 0, 80, 0);
            solidFillBrushElement1.RelativeBoundsMeasure = Measure.Percent;
            linearGaugeScale3.Labels.BrushElements.Add(solidFillBrushElement1);
            linearGaugeScale3.Labels.Extent = 50.0;
            linearGaugeScale3.Labels.Font = new System.Drawing.Font("Trebuchet MS", 12f, FontStyle.Bold);
            linearGaugeScale3.Labels.Shadow.BrushElements.Add(solidFillBrushElement2);
            linearGaugeScale3.Labels.Shadow.Depth = 2;
            linearGaugeScale3.Labels.ZPosition = LinearTickmarkZPosition.AboveMarkers;
            linearGaugeScale3.MajorTickmarks.EndExtent = 50.0;
            linearGaugeScale3.MajorTickmarks.EndWidth = 2;
            linearGaugeScale3.MajorTickmarks.StartExtent = 10.0;
            linearGaugeScale3.MajorTickmarks.StartWidth = 2;
            linearGaugeScale3.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.Transparent;
            linearGaugeScale3.MinorTickmarks.EndExtent = 75.0;
            linearGaugeScale3.MinorTickmarks.Frequency = 0.2;
            linearGaugeScale3.MinorTickmarks.StartExtent = 65.0;
            linearGaugeScale3.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Transparent;
            linearGaugeScale3.StartExtent = 5.0;

            gauge1.Scales.Add(linearGaugeScale1);
            gauge1.Scales.Add(linearGaugeScale2);
            gauge1.Scales.Add(linearGaugeScale3);
            strokeElement3.Thickness = 0.0;
            gauge1.StrokeElement = strokeElement3;

            UltraGauge1.Gauges.Add(gauge1);
            UltraGauge1.Location = new System.Drawing.Point(17, 30);
            UltraGauge1.Name = "UltraGauge1";
            UltraGauge1.Size = new System.Drawing.Size(250, 80);
            UltraGauge1.TabIndex = 22;

            // ctlCompanyandPersonalGoals
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(UltraGauge1);
            Name = "ctlCompanyandPersonalGoals";
            Size = new System.Drawing.Size(692, 598);
            ResumeLayout(false);
        }
    }
}
