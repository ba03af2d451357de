/*
 * Shows an action item dashboard: a queue grid beside a 3D doughnut chart, above a pivot of items
 * completed or rejected this year. The constructor builds the docked panels, then puts the grid
 * and pivot templates into their host panels. LoadData must run after that, because it binds data
 * through the fields CreateControls sets.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using System.Windows.Forms;
using System;
using DevExpress.XtraLayout;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace mirevik
{
	public class ctlActionItemDashboard : UserControl
	{
		private System.ComponentModel.IContainer components;
		internal Panel Panel10;
		internal Panel Panel13;
		internal Panel Panel18;
		internal Panel Panel12;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter5;
		internal Panel pnlCurrentAI;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter4;
		internal Panel pnlAICompleteYTD;
		private UltraChart pieCurrentActionItems;
		private GridTemplate AiQueueCTL;
		private UltraGrid AIQueueGrid;
		private PivotGridTemplate AIThisYearPivot;

		public ctlActionItemDashboard()
		{
			InitializeComponent();
			// CreateControls adds its templates to pnlCurrentAI and pnlAICompleteYTD, so
			// InitializeComponent must create those panels first.
			CreateControls();
		}

		[System.Diagnostics.DebuggerNonUserCode]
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

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.DoughnutChartAppearance doughnutChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.DoughnutChartAppearance();
			Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect1 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
			Panel10 = new Panel();
			Panel13 = new Panel();
			Panel18 = new Panel();
			Panel12 = new Panel();
			pieCurrentActionItems = new UltraChart();
			UltraSplitter5 = new Infragistics.Win.Misc.UltraSplitter();
			pnlCurrentAI = new Panel();
			UltraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
			pnlAICompleteYTD = new Panel();
			Panel10.SuspendLayout();
			Panel13.SuspendLayout();
			Panel18.SuspendLayout();
			Panel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pieCurrentActionItems).BeginInit();
			this.SuspendLayout();
			//
			// Panel10
			//
			Panel10.Controls.Add(Panel13);
			Panel10.Controls.Add(UltraSplitter4);
			Panel10.Controls.Add(pnlAICompleteYTD);
			Panel10.Dock = DockStyle.Fill;
			Panel10.Location = new Point(0, 0);
			Panel10.Name = "Panel10";
			Panel10.Size = new Size(845, 613);
			Panel10.TabIndex = 1;
			//
			// Panel13
			//
			Panel13.Controls.Add(Panel18);
			Panel13.Dock = DockStyle.Fill;
			Panel13.Location = new Point(0, 0);
			Panel13.Name = "Panel13";
			Panel13.Size = new Size(845, 348);
			Panel13.TabIndex = 3;
			//
			// Panel18
			//
			Panel18.Controls.Add(Panel12);
			Panel18.Dock = DockStyle.Fill;
			Panel18.Location = new Point(0, 0);
			Panel18.Name = "Panel18";
			Panel18.Size = new Size(845, 348);
			Panel18.TabIndex = 5;
			//
			// Panel12
			//
			Panel12.Controls.Add(pieCurrentActionItems);
			Panel12.Controls.Add(UltraSplitter5);
			Panel12.Controls.Add(pnlCurrentAI);
			Panel12.Dock = DockStyle.Fill;
			Panel12.Location = new Point(0, 0);
			Panel12.Name = "Panel12";
			Panel12.Size = new Size(845, 348);
			Panel12.TabIndex = 3;
			//
			// pieCurrentActionItems
			//
			pieCurrentActionItems.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DoughnutChart3D;
			pieCurrentActionItems.Axis.BackColor = Color.FromArgb(245, 245, 245);
			paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
			paintElement1.Fill = Color.WhiteSmoke;
			pieCurrentActionItems.Axis.PE = paintElement1;
			pieCurrentActionItems.Axis.X.Labels.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			pieCurrentActionItems.Axis.X.Labels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
			pieCurrentActionItems.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			pieCurrentActionItems.Axis.X.Labels.SeriesLabels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.X.Labels.SeriesLabels.FormatString = "";
			pieCurrentActionItems.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			pieCurrentActionItems.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.X.Labels.SeriesLabels.Visible = true;
			pieCurrentActionItems.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.X.Labels.Visible = true;
			pieCurrentActionItems.Axis.X.MajorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.X.MajorGridLines.Color = Color.Gainsboro;
			pieCurrentActionItems.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.X.MajorGridLines.Visible = true;
			pieCurrentActionItems.Axis.X.MinorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.X.MinorGridLines.Color = Color.LightGray;
			pieCurrentActionItems.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.X.MinorGridLines.Visible = false;
			pieCurrentActionItems.Axis.X.Visible = true;
			pieCurrentActionItems.Axis.X2.Labels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
			pieCurrentActionItems.Axis.X2.Labels.ItemFormatString = "";
			pieCurrentActionItems.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			pieCurrentActionItems.Axis.X2.Labels.SeriesLabels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.X2.Labels.SeriesLabels.FormatString = "";
			pieCurrentActionItems.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			pieCurrentActionItems.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			pieCurrentActionItems.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.X2.Labels.SeriesLabels.Visible = true;
			pieCurrentActionItems.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.X2.Labels.Visible = false;
			pieCurrentActionItems.Axis.X2.MajorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
			pieCurrentActionItems.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.X2.MajorGridLines.Visible = true;
			pieCurrentActionItems.Axis.X2.MinorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.X2.MinorGridLines.Color = Color.LightGray;
			pieCurrentActionItems.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.X2.MinorGridLines.Visible = false;
			pieCurrentActionItems.Axis.X2.Visible = false;
			pieCurrentActionItems.Axis.Y.Labels.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			pieCurrentActionItems.Axis.Y.Labels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
			pieCurrentActionItems.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
			pieCurrentActionItems.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Y.Labels.SeriesLabels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Y.Labels.SeriesLabels.FormatString = "";
			pieCurrentActionItems.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
			pieCurrentActionItems.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Y.Labels.SeriesLabels.Visible = true;
			pieCurrentActionItems.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Y.Labels.Visible = true;
			pieCurrentActionItems.Axis.Y.LineThickness = 1;
			pieCurrentActionItems.Axis.Y.MajorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
			pieCurrentActionItems.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Y.MajorGridLines.Visible = true;
			pieCurrentActionItems.Axis.Y.MinorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Y.MinorGridLines.Color = Color.LightGray;
			pieCurrentActionItems.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Y.MinorGridLines.Visible = false;
			pieCurrentActionItems.Axis.Y.Visible = true;
			pieCurrentActionItems.Axis.Y2.Labels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.Y2.Labels.ItemFormatString = "";
			pieCurrentActionItems.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Y2.Labels.SeriesLabels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			pieCurrentActionItems.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Y2.Labels.SeriesLabels.Visible = true;
			pieCurrentActionItems.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Y2.Labels.Visible = false;
			pieCurrentActionItems.Axis.Y2.MajorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
			pieCurrentActionItems.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Y2.MajorGridLines.Visible = true;
			pieCurrentActionItems.Axis.Y2.MinorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Y2.MinorGridLines.Color = Color.LightGray;
			pieCurrentActionItems.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Y2.MinorGridLines.Visible = false;
			pieCurrentActionItems.Axis.Y2.Visible = false;
			pieCurrentActionItems.Axis.Z.Labels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
			pieCurrentActionItems.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Z.Labels.SeriesLabels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Z.Labels.SeriesLabels.Visible = true;
			pieCurrentActionItems.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Z.Labels.Visible = false;
			pieCurrentActionItems.Axis.Z.MajorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
			pieCurrentActionItems.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Z.MajorGridLines.Visible = true;
			pieCurrentActionItems.Axis.Z.MinorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Z.MinorGridLines.Color = Color.LightGray;
			pieCurrentActionItems.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Z.MinorGridLines.Visible = false;
			pieCurrentActionItems.Axis.Z.Visible = false;
			pieCurrentActionItems.Axis.Z2.Labels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
			pieCurrentActionItems.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Z2.Labels.SeriesLabels.FontColor = Color.Empty;
			pieCurrentActionItems.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
			pieCurrentActionItems.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			pieCurrentActionItems.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Z2.Labels.SeriesLabels.Visible = true;
			pieCurrentActionItems.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
			pieCurrentActionItems.Axis.Z2.Labels.Visible = false;
			pieCurrentActionItems.Axis.Z2.MajorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
			pieCurrentActionItems.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Z2.MajorGridLines.Visible = true;
			pieCurrentActionItems.Axis.Z2.MinorGridLines.AlphaLevel = 255;
			pieCurrentActionItems.Axis.Z2.MinorGridLines.Color = Color.LightGray;
			pieCurrentActionItems.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Axis.Z2.MinorGridLines.Visible = false;
			pieCurrentActionItems.Axis.Z2.Visible = false;
			pieCurrentActionItems.BackgroundImageLayout = ImageLayout.Center;
			pieCurrentActionItems.Border.Thickness = 0;
			pieCurrentActionItems.ColorModel.AlphaLevel = 255;
			pieCurrentActionItems.ColorModel.ColorBegin = Color.FromArgb(51, 153, 255);
			pieCurrentActionItems.ColorModel.ColorEnd = Color.Ivory;
			pieCurrentActionItems.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			pieCurrentActionItems.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Increasing;
			pieCurrentActionItems.Dock = DockStyle.Fill;
			doughnutChartAppearance1.BreakAllSlices = true;
			doughnutChartAppearance1.BreakOthersSlice = true;
			doughnutChartAppearance1.OthersCategoryPercent = 1d;
			doughnutChartAppearance1.PieThickness = 14;
			doughnutChartAppearance1.StartAngle = 220;
			pieCurrentActionItems.DoughnutChart3D = doughnutChartAppearance1;
			shadowEffect1.Angle = 49d;
			shadowEffect1.Depth = 4;
			pieCurrentActionItems.Effects.Effects.Add(shadowEffect1);
			pieCurrentActionItems.EmptyChartText = "Please use the Options button to choose data";
			pieCurrentActionItems.Legend.BackgroundColor = Color.FromArgb(242, 242, 242);
			pieCurrentActionItems.Legend.BorderColor = Color.FromArgb(231, 231, 231);
			pieCurrentActionItems.Legend.Font = new Font("Segoe UI", 7.8f);
			pieCurrentActionItems.Legend.FormatString = " <DATA_VALUE> - <ITEM_LABEL>";
			pieCurrentActionItems.Legend.SpanPercentage = 30;
			pieCurrentActionItems.Legend.Visible = true;
			pieCurrentActionItems.Location = new Point(451, 0);
			pieCurrentActionItems.Name = "pieCurrentActionItems";
			pieCurrentActionItems.Size = new Size(394, 348);
			pieCurrentActionItems.TabIndex = 18;
			pieCurrentActionItems.TitleBottom.Font = new Font("Segoe UI", 8.25f);
			pieCurrentActionItems.TitleBottom.Text = "Current Action Items";
			pieCurrentActionItems.TitleLeft.HorizontalAlign = StringAlignment.Far;
			pieCurrentActionItems.Tooltips.BorderStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			pieCurrentActionItems.Tooltips.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			pieCurrentActionItems.Tooltips.FormatString = "<DATA_VALUE> - <ITEM_LABEL>";
			pieCurrentActionItems.Tooltips.HighlightFillColor = Color.Gainsboro;
			//
			// UltraSplitter5
			//
			UltraSplitter5.Location = new Point(447, 0);
			UltraSplitter5.Name = "UltraSplitter5";
			UltraSplitter5.RestoreExtent = 0;
			UltraSplitter5.Size = new Size(4, 348);
			UltraSplitter5.TabIndex = 3;
			//
			// pnlCurrentAI
			//
			pnlCurrentAI.Dock = DockStyle.Left;
			pnlCurrentAI.Location = new Point(0, 0);
			pnlCurrentAI.Name = "pnlCurrentAI";
			pnlCurrentAI.Size = new Size(447, 348);
			pnlCurrentAI.TabIndex = 1;
			//
			// UltraSplitter4
			//
			UltraSplitter4.BackColor = SystemColors.Control;
			UltraSplitter4.Dock = DockStyle.Bottom;
			UltraSplitter4.Location = new Point(0, 348);
			UltraSplitter4.Name = "UltraSplitter4";
			UltraSplitter4.RestoreExtent = 230;
			UltraSplitter4.Size = new Size(845, 4);
			UltraSplitter4.TabIndex = 2;
			//
			// pnlAICompleteYTD
			//
			pnlAICompleteYTD.Dock = DockStyle.Bottom;
			pnlAICompleteYTD.Location = new Point(0, 352);
			pnlAICompleteYTD.Name = "pnlAICompleteYTD";
			pnlAICompleteYTD.Size = new Size(845, 261);
			pnlAICompleteYTD.TabIndex = 0;
			//
			// ctlActionItemDashboard
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(Panel10);
			this.Name = "ctlActionItemDashboard";
			this.Size = new Size(845, 613);
			Panel10.ResumeLayout(false);
			Panel13.ResumeLayout(false);
			Panel18.ResumeLayout(false);
			Panel12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pieCurrentActionItems).EndInit();
			this.ResumeLayout(false);
		}

		public void CreateControls()
		{
			AiQueueCTL = new GridTemplate(null, String.Empty, DragRecordType.None);
			AiQueueCTL.Dock = DockStyle.Fill;
			pnlCurrentAI.Controls.Add(AiQueueCTL);
			AiQueueCTL.ExpandRows = true;
			// Holds the template's inner grid so LoadData can set its data source and caption
			// directly.
			AIQueueGrid = AiQueueCTL.grid;

			AIThisYearPivot = new PivotGridTemplate();
			AIThisYearPivot.Dock = DockStyle.Fill;
			pnlAICompleteYTD.Controls.Add(AIThisYearPivot);

		}
		public void LoadData()
		{
			AIQueueGrid.DataSource = subs.CreateDataTable("emanageActionItemDashForDesktop");
			AiQueueCTL.GridName = "Dash AI Queue";
			AIQueueGrid.Text = "Current Action Item Queue";
			AIQueueGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;

			// Only rows whose CompletedRejected date falls in the current server year are loaded,
			// limited to salespeople in the dashboard filter list.
			AIThisYearPivot.setDatatable("Select * from ActionItemAnalysisViewV7 where CompletedRejected is not null and Year(CompletedRejected) = year(getdate()) and PrimarySalesperson in (" + Functions.DashboarSalesFilter + ")");
			AIThisYearPivot.GridName = "TK Dash AI Complete";

			pieCurrentActionItems.DataSource = subs.CreateDataTable("emanageActionItemDashForPie");
		}


	}
}
