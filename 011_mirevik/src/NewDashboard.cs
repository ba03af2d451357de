/*
 * Builds a 3×3 tile dashboard with a salesperson filter bar along the bottom, and keeps a shared
 * sales filter string in step with that bar. InitializeComponent creates the tiles and the bottom
 * bar, and each tile holds an empty panel. The constructor picks the application theme from
 * Functions.Theme and fills the filter combo with the salespeople the current user manages. It
 * then pre-checks items, writes Functions.DashboarSalesFilter and calls LoadData, which docks the
 * chart, pivot, action-item and jobs-installing controls into those panels. Later check changes
 * rewrite the same static filter and, when it is non-empty, call ReloadManagerSettings to rebuild
 * chart SQL. LoadData must run before ReloadManagerSettings, the ReloadCombo methods or a tile
 * maximize, because all of them dereference the child-control fields it sets.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    /// <summary>
    /// A designer-built user control. Everything beyond the layout is created at run time by the
    /// constructor and LoadData.
    /// </summary>
    [DesignerGenerated()]
    public class NewDashboard : UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // components is null if InitializeComponent never ran. When disposing is false
                // (the finalizer path), managed components are left alone.
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Owns the components created with it in InitializeComponent: the three popup containers
        /// and the tooltip manager. Disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var StateEditorButton1 = new StateEditorButton("chk");
            UltraTilePanel1 = new UltraTilePanel();
            UltraTilePanel1.TileStateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(UltraTilePanel1_TileStateChanged);
            UltraTile1 = new UltraTile();
            pnlBarChartDateless = new Panel();
            tileBookingsBarChart = new UltraTile();
            pnlBarChartDates = new Panel();
            tileBookPie = new UltraTile();
            pnlPieChartDates = new Panel();
            tileCashManagement = new UltraTile();
            pnlPivot = new Panel();
            UltraTile6 = new UltraTile();
            pnlAI = new Panel();
            UltraTile7 = new UltraTile();
            Panel11 = new Panel();
            pnlNextWeekPlaceholder = new Panel();
            Panel28 = new Panel();
            UltraSplitter16 = new Infragistics.Win.Misc.UltraSplitter();
            Panel17 = new Panel();
            pnlMapNextWeek = new Panel();
            pnlMapThisWeek = new Panel();
            pnlThisWeekPlaceholder = new Panel();
            tileBacklogPie = new UltraTile();
            pnlPieChartDateless = new Panel();
            UltraTile2 = new UltraTile();
            pnlFunnelDates = new Panel();
            tileFunnelNoDates = new UltraTile();
            pnlFunnelDateless = new Panel();
            pcMarketType = new UltraPopupControlContainer(components);
            Panel5 = new Panel();
            btnConfigureBooks = new UltraButton();
            btnConfigureBooks.Click += new EventHandler(btnConfigureBooks_Click);
            UltraLabel1 = new UltraLabel();
            cboSalesFilter = new UltraComboEditor();
            cboSalesFilter.ValueChanged += new EventHandler(cboSalesFilter_ValueChanged);
            cboSalesFilter.EditorButtonClick += cboSalesFilter_EditorButtonClick;
            cboSalesFilter.AfterEditorButtonCheckStateChanged += cboSalesFilter_AfterEditorButtonCheckStateChanged;
            pcDashboardBacklogPie = new UltraPopupControlContainer(components);
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            pcPivotGraphOptions = new UltraPopupControlContainer(components);
            VisualStudio2012LightTheme1 = new Telerik.WinControls.Themes.VisualStudio2012LightTheme();
            VisualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            Office2010BlueTheme1 = new Telerik.WinControls.Themes.Office2010BlueTheme();
            ((System.ComponentModel.ISupportInitialize)UltraTilePanel1).BeginInit();
            UltraTilePanel1.SuspendLayout();
            UltraTile1.SuspendLayout();
            tileBookingsBarChart.SuspendLayout();
            tileBookPie.SuspendLayout();
            tileCashManagement.SuspendLayout();
            UltraTile6.SuspendLayout();
            UltraTile7.SuspendLayout();
            Panel11.SuspendLayout();
            pnlNextWeekPlaceholder.SuspendLayout();
            Panel17.SuspendLayout();
            pnlMapThisWeek.SuspendLayout();
            tileBacklogPie.SuspendLayout();
            UltraTile2.SuspendLayout();
            tileFunnelNoDates.SuspendLayout();
            Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboSalesFilter).BeginInit();
            this.SuspendLayout();
            //
            //UltraTilePanel1
            //
            UltraTilePanel1.Dock = DockStyle.Fill;
            UltraTilePanel1.Location = new Point(0, 0);
            UltraTilePanel1.Name = "UltraTilePanel1";
            UltraTilePanel1.NormalModeDimensions = new Size(3, 3);
            UltraTilePanel1.Size = new Size(986, 683);
            UltraTilePanel1.TabIndex = 0;
            UltraTilePanel1.Tiles.Add(UltraTile1);
            UltraTilePanel1.Tiles.Add(tileBookingsBarChart);
            UltraTilePanel1.Tiles.Add(tileBookPie);
            UltraTilePanel1.Tiles.Add(tileCashManagement);
            UltraTilePanel1.Tiles.Add(UltraTile6);
            UltraTilePanel1.Tiles.Add(UltraTile7);
            UltraTilePanel1.Tiles.Add(tileBacklogPie);
            UltraTilePanel1.Tiles.Add(UltraTile2);
            UltraTilePanel1.Tiles.Add(tileFunnelNoDates);
            //
            //UltraTile1
            //
            UltraTile1.Caption = "Bar Chart - Dateless";
            UltraTile1.Control = pnlBarChartDateless;
            UltraTile1.Controls.Add(pnlBarChartDateless);
            UltraTile1.Name = "UltraTile1";
            UltraTile1.PositionInNormalMode = new Point(2, 1);
            UltraTile1.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            UltraTile1.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            UltraTile1.TabIndex = 0;
            //
            //pnlBarChartDateless
            //
            pnlBarChartDateless.Location = new Point(0, 18);
            pnlBarChartDateless.Name = "pnlBarChartDateless";
            pnlBarChartDateless.Size = new Size(315, 196);
            pnlBarChartDateless.TabIndex = 2;
            //
            //tileBookingsBarChart
            //
            tileBookingsBarChart.Caption = "Bar Chart - Dates";
            tileBookingsBarChart.Control = pnlBarChartDates;
            tileBookingsBarChart.Controls.Add(pnlBarChartDates);
            tileBookingsBarChart.Name = "tileBookingsBarChart";
            tileBookingsBarChart.PositionInNormalMode = new Point(0, 1);
            tileBookingsBarChart.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            tileBookingsBarChart.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            tileBookingsBarChart.TabIndex = 1;
            //
            //pnlBarChartDates
            //
            pnlBarChartDates.Location = new Point(0, 18);
            pnlBarChartDates.Name = "pnlBarChartDates";
            pnlBarChartDates.Size = new Size(315, 196);
            pnlBarChartDates.TabIndex = 2;
            //
            //tileBookPie
            //
            tileBookPie.Caption = "Pie Chart - Dates";
            tileBookPie.Control = pnlPieChartDates;
            tileBookPie.Controls.Add(pnlPieChartDates);
            tileBookPie.Name = "tileBookPie";
            tileBookPie.PositionInNormalMode = new Point(2, 0);
            tileBookPie.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            tileBookPie.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            tileBookPie.TabIndex = 1;
            //
            //pnlPieChartDates
            //
            pnlPieChartDates.Location = new Point(0, 18);
            pnlPieChartDates.Name = "pnlPieChartDates";
            pnlPieChartDates.Size = new Size(315, 196);
            pnlPieChartDates.TabIndex = 2;
            //
            //tileCashManagement
            //
            tileCashManagement.Caption = "Pivot Grid";
            tileCashManagement.Control = pnlPivot;
            tileCashManagement.Controls.Add(pnlPivot);
            tileCashManagement.Name = "tileCashManagement";
            tileCashManagement.PositionInNormalMode = new Point(1, 1);
            tileCashManagement.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            tileCashManagement.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            tileCashManagement.TabIndex = 3;
            //
            //pnlPivot
            //
            pnlPivot.Location = new Point(0, 18);
            pnlPivot.Name = "pnlPivot";
            pnlPivot.Size = new Size(315, 196);
            pnlPivot.TabIndex = 0;
            //
            //UltraTile6
            //
            UltraTile6.Caption = "Action Items";
            UltraTile6.Control = pnlAI;
            UltraTile6.Controls.Add(pnlAI);
            UltraTile6.Name = "UltraTile6";
            UltraTile6.PositionInNormalMode = new Point(0, 0);
            UltraTile6.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            UltraTile6.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            UltraTile6.TabIndex = 3;
            //
            //pnlAI
            //
            pnlAI.Location = new Point(0, 18);
            pnlAI.Name = "pnlAI";
            pnlAI.Size = new Size(315, 196);
            pnlAI.TabIndex = 1;
            //
            //UltraTile7
            //
            UltraTile7.Caption = "Jobs installing";
            UltraTile7.Control = Panel11;
            UltraTile7.Controls.Add(Panel11);
            UltraTile7.Name = "UltraTile7";
            UltraTile7.PositionInNormalMode = new Point(1, 0);
            UltraTile7.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            UltraTile7.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            UltraTile7.TabIndex = 4;
            //
            //Panel11
            //
            Panel11.Controls.Add(pnlNextWeekPlaceholder);
            Panel11.Controls.Add(UltraSplitter16);
            Panel11.Controls.Add(Panel17);
            Panel11.Dock = DockStyle.Fill;
            Panel11.Location = new Point(0, 18);
            Panel11.Name = "Panel11";
            Panel11.Size = new Size(315, 196);
            Panel11.TabIndex = 0;
            //
            //pnlNextWeekPlaceholder
            //
            pnlNextWeekPlaceholder.Controls.Add(Panel28);
            pnlNextWeekPlaceholder.Dock = DockStyle.Fill;
            pnlNextWeekPlaceholder.Location = new Point(426, 0);
            pnlNextWeekPlaceholder.Name = "pnlNextWeekPlaceholder";
            pnlNextWeekPlaceholder.Size = new Size(0, 196);
            pnlNextWeekPlaceholder.TabIndex = 2;
            //
            //Panel28
            //
            Panel28.Location = new Point(394, 0);
            Panel28.Name = "Panel28";
            Panel28.Size = new Size(372, 0);
            Panel28.TabIndex = 0;
            //
            //UltraSplitter16
            //
            UltraSplitter16.Location = new Point(421, 0);
            UltraSplitter16.Name = "UltraSplitter16";
            UltraSplitter16.RestoreExtent = 0;
            UltraSplitter16.Size = new Size(5, 196);
            UltraSplitter16.TabIndex = 3;
            //
            //Panel17
            //
            Panel17.Controls.Add(pnlMapNextWeek);
            Panel17.Controls.Add(pnlMapThisWeek);
            Panel17.Dock = DockStyle.Left;
            Panel17.Location = new Point(0, 0);
            Panel17.Name = "Panel17";
            Panel17.Size = new Size(421, 196);
            Panel17.TabIndex = 1;
            //
            //pnlMapNextWeek
            //
            pnlMapNextWeek.Location = new Point(394, 0);
            pnlMapNextWeek.Name = "pnlMapNextWeek";
            pnlMapNextWeek.Size = new Size(372, 0);
            pnlMapNextWeek.TabIndex = 0;
            //
            //pnlMapThisWeek
            //
            pnlMapThisWeek.Controls.Add(pnlThisWeekPlaceholder);
            pnlMapThisWeek.Dock = DockStyle.Fill;
            pnlMapThisWeek.Location = new Point(0, 0);
            pnlMapThisWeek.Name = "pnlMapThisWeek";
            pnlMapThisWeek.Size = new Size(421, 196);
            pnlMapThisWeek.TabIndex = 1;
            //
            //pnlThisWeekPlaceholder
            //
            pnlThisWeekPlaceholder.Dock = DockStyle.Fill;
            pnlThisWeekPlaceholder.Location = new Point(0, 0);
            pnlThisWeekPlaceholder.Name = "pnlThisWeekPlaceholder";
            pnlThisWeekPlaceholder.Size = new Size(421, 196);
            pnlThisWeekPlaceholder.TabIndex = 0;
            //
            //tileBacklogPie
            //
            tileBacklogPie.Caption = "Pie Chart - Dateless";
            tileBacklogPie.Control = pnlPieChartDateless;
            tileBacklogPie.Controls.Add(pnlPieChartDateless);
            tileBacklogPie.Name = "tileBacklogPie";
            tileBacklogPie.PositionInNormalMode = new Point(0, 2);
            tileBacklogPie.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            tileBacklogPie.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            tileBacklogPie.TabIndex = 6;
            //
            //pnlPieChartDateless
            //
            pnlPieChartDateless.Location = new Point(0, 18);
            pnlPieChartDateless.Name = "pnlPieChartDateless";
            pnlPieChartDateless.Size = new Size(315, 196);
            pnlPieChartDateless.TabIndex = 2;
            //
            //UltraTile2
            //
            UltraTile2.Caption = "Funnel Chart - Dates";
            UltraTile2.Control = pnlFunnelDates;
            UltraTile2.Controls.Add(pnlFunnelDates);
            UltraTile2.Name = "UltraTile2";
            UltraTile2.PositionInNormalMode = new Point(1, 2);
            UltraTile2.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            UltraTile2.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            UltraTile2.TabIndex = 7;
            //
            //pnlFunnelDates
            //
            pnlFunnelDates.Location = new Point(0, 18);
            pnlFunnelDates.Name = "pnlFunnelDates";
            pnlFunnelDates.Size = new Size(315, 196);
            pnlFunnelDates.TabIndex = 0;
            //
            //tileFunnelNoDates
            //
            tileFunnelNoDates.Caption = "Funnel Chart - Dateless";
            tileFunnelNoDates.Control = pnlFunnelDateless;
            tileFunnelNoDates.Controls.Add(pnlFunnelDateless);
            tileFunnelNoDates.Name = "tileFunnelNoDates";
            tileFunnelNoDates.PositionInNormalMode = new Point(2, 2);
            tileFunnelNoDates.Settings.HeaderAppearance.TextHAlignAsString = "Center";
            tileFunnelNoDates.Settings.HeaderAppearance.TextVAlignAsString = "Middle";
            tileFunnelNoDates.TabIndex = 8;
            //
            //pnlFunnelDateless
            //
            pnlFunnelDateless.Location = new Point(0, 18);
            pnlFunnelDateless.Name = "pnlFunnelDateless";
            pnlFunnelDateless.Size = new Size(315, 196);
            pnlFunnelDateless.TabIndex = 0;
            //
            //pcMarketType
            //
            pcMarketType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            //
            //Panel5
            //
            Panel5.Controls.Add(btnConfigureBooks);
            Panel5.Controls.Add(UltraLabel1);
            Panel5.Controls.Add(cboSalesFilter);
            Panel5.Dock = DockStyle.Bottom;
            Panel5.Location = new Point(0, 683);
            Panel5.Name = "Panel5";
            Panel5.Size = new Size(986, 29);
            Panel5.TabIndex = 1;
            //
            //btnConfigureBooks
            //
            btnConfigureBooks.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnConfigureBooks.Location = new Point(844, 4);
            btnConfigureBooks.Name = "btnConfigureBooks";
            btnConfigureBooks.Size = new Size(139, 21);
            btnConfigureBooks.TabIndex = 3;
            btnConfigureBooks.Text = "Configure Graph Books";
            //
            //UltraLabel1
            //
            UltraLabel1.Location = new Point(5, 8);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(98, 14);
            UltraLabel1.TabIndex = 1;
            UltraLabel1.Text = "Salesperson Filter";
            //
            //cboSalesFilter
            //
            cboSalesFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            StateEditorButton1.Key = "chk";
            StateEditorButton1.Text = "";
            cboSalesFilter.ButtonsRight.Add(StateEditorButton1);
            cboSalesFilter.CheckedListSettings.CheckBoxStyle = CheckStyle.CheckBox;
            cboSalesFilter.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
            cboSalesFilter.CheckedListSettings.ListSeparator = ";";
            cboSalesFilter.Location = new Point(107, 4);
            cboSalesFilter.Name = "cboSalesFilter";
            cboSalesFilter.Size = new Size(491, 21);
            cboSalesFilter.TabIndex = 0;
            //
            //UltraToolTipManager1
            //
            UltraToolTipManager1.ContainingControl = this;
            //
            //pcPivotGraphOptions
            //
            pcPivotGraphOptions.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            //
            //NewDashboard
            //
            this.AccessibleDescription = "e-manage ONE Dashboard Graph Config";
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(UltraTilePanel1);
            this.Controls.Add(Panel5);
            this.Name = "NewDashboard";
            this.Size = new Size(986, 712);
            ((System.ComponentModel.ISupportInitialize)UltraTilePanel1).EndInit();
            UltraTilePanel1.ResumeLayout(false);
            UltraTile1.ResumeLayout(false);
            tileBookingsBarChart.ResumeLayout(false);
            tileBookPie.ResumeLayout(false);
            tileCashManagement.ResumeLayout(false);
            UltraTile6.ResumeLayout(false);
            UltraTile7.ResumeLayout(false);
            Panel11.ResumeLayout(false);
            pnlNextWeekPlaceholder.ResumeLayout(false);
            Panel17.ResumeLayout(false);
            pnlMapThisWeek.ResumeLayout(false);
            tileBacklogPie.ResumeLayout(false);
            UltraTile2.ResumeLayout(false);
            tileFunnelNoDates.ResumeLayout(false);
            Panel5.ResumeLayout(false);
            Panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboSalesFilter).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// NormalModeDimensions is 3×3, and each tile's PositionInNormalMode is (column, row). Row
        /// 0 holds Action Items, Jobs installing and Pie Chart - Dates. Row 1 holds Bar Chart -
        /// Dates, Pivot Grid and Bar Chart - Dateless. Row 2 holds Pie Chart - Dateless, Funnel
        /// Chart - Dates and Funnel Chart - Dateless.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
        /// <summary>
        /// Captioned "Bar Chart - Dateless" and hosts pnlBarChartDateless.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTile UltraTile1;
        /// <summary>
        /// Despite its name, its caption is "Bar Chart - Dates" and it hosts pnlBarChartDates.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTile tileBookingsBarChart;
        /// <summary>
        /// Its caption is "Pie Chart - Dates" and it hosts pnlPieChartDates.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTile tileBookPie;
        internal Panel Panel5;
        /// <summary>
        /// Its caption is "Pivot Grid" and it hosts pnlPivot, which receives both pivot grids.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTile tileCashManagement;
        /// <summary>
        /// The Action Items tile. UltraTilePanel1_TileStateChanged finds it by the Name string
        /// "UltraTile6", so changing Name breaks the lazy reload of AIctl.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTile UltraTile6;
        internal System.Windows.Forms.Panel pnlPivot;
        /// <summary>
        /// The Jobs installing tile. The tile-state handler matches it by the Name string
        /// "UltraTile7".
        /// </summary>
        internal Infragistics.Win.Misc.UltraTile UltraTile7;
        /// <summary>
        /// Holds Panel17 docked left at 421 px (the this-week side), a 5 px splitter, and
        /// pnlNextWeekPlaceholder filling the remaining width.
        /// </summary>
        internal Panel Panel11;
        internal Panel pnlThisWeekPlaceholder;
        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
        internal Panel Panel17;
        internal Panel pnlMapThisWeek;
        internal Panel pnlMapNextWeek;
        internal Infragistics.Win.Misc.UltraPopupControlContainer pcMarketType;
        internal Panel pnlNextWeekPlaceholder;
        internal Panel Panel28;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter16;
        internal Infragistics.Win.Misc.UltraPopupControlContainer pcDashboardBacklogPie;
        internal System.Windows.Forms.Panel pnlAI;
        internal Infragistics.Win.Misc.UltraPopupControlContainer pcPivotGraphOptions;
        internal Telerik.WinControls.Themes.VisualStudio2012LightTheme VisualStudio2012LightTheme1;
        internal Telerik.WinControls.Themes.VisualStudio2012DarkTheme VisualStudio2012DarkTheme1;
        internal Telerik.WinControls.Themes.Office2010BlueTheme Office2010BlueTheme1;
        /// <summary>
        /// Its caption is "Pie Chart - Dateless" and it hosts pnlPieChartDateless.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTile tileBacklogPie;
        internal Infragistics.Win.Misc.UltraButton btnConfigureBooks;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        /// <summary>
        /// A checked-list combo whose EditorValueSource is CheckedItems. The code treats a null
        /// Value as nothing checked and then clears the filter. Its right-side StateEditorButton,
        /// keyed "chk", checks or unchecks every item at once.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesFilter;
        internal Infragistics.Win.Misc.UltraTile UltraTile2;
        /// <summary>
        /// Created by LoadData. It is reloaded each time the Action Items tile is maximized.
        /// </summary>
        private ctlActionItemDashboard AIctl;
        internal System.Windows.Forms.Panel pnlFunnelDates;
        internal Infragistics.Win.Misc.UltraTile tileFunnelNoDates;
        internal System.Windows.Forms.Panel pnlFunnelDateless;
        internal System.Windows.Forms.Panel pnlBarChartDateless;
        internal System.Windows.Forms.Panel pnlBarChartDates;
        internal System.Windows.Forms.Panel pnlPieChartDates;
        internal System.Windows.Forms.Panel pnlPieChartDateless;
        private ctlFunnelChartWithDates FunDate;
        private ctlGraphPieNoDate PieNoDate;
        private ctlGraphPieWithDates PieDate;
        private ctlFunnelChartNoDates FunNoDate;
        private ctlGraphBarWithDates BarDate;
        private ctlGraphBarNoDate BarNoDate;
        /// <summary>
        /// Both pivot templates are docked Fill into the same pnlPivot.
        /// </summary>
        private PivotGridTemplate FinancialsPivot;
        private PivotGridTemplate CashPivot;
        /// <summary>
        /// The two jobs-installing instances fill the this-week and next-week placeholders.
        /// Maximizing their tile resets their option sets unless they are dirty.
        /// </summary>
        private ctlJobsInstallingDashboard mpCTLThisWeek;
        private ctlJobsInstallingDashboard mpCTLNextWeek;

        /// <summary>
        /// The order matters. The layout must exist before ButtonsRight[0] is cast and checked, the
        /// filter is built before LoadData, and LoadData comes last.
        /// </summary>
        public NewDashboard()
        {
            InitializeComponent();
            // A null Theme falls through to the default light theme. Only "Dark Gray" and "Light
            // Blue" select other themes.
            switch (Functions.Theme ?? "")
            {
                case "Dark Gray":
                    {
                        ThemeResolutionService.ApplicationThemeName = "VisualStudio2012Dark";
                        break;
                    }

                case "Light Blue":
                    {
                        ThemeResolutionService.ApplicationThemeName = "Office2010Blue";
                        break;
                    }

                default:
                    {
                        ThemeResolutionService.ApplicationThemeName = "VisualStudio2012Light";
                        break;
                    }
            }

            // Returns one column of trimmed salesperson names that the current user manages with
            // Manage = 1. An empty result leaves the combo with no items.
            DataTable dt = subs.CreateDataTable("Select rtrim(Salesperson) from UserManagerOf where userid = " + em7User.CurrentUser.UserID.ToString() + " and Manage = 1");
            // Handlers are detached so that adding and pre-checking items does not fire
            // ValueChanged. That event would call ReloadManagerSettings before LoadData has
            // created the chart controls.
            cboSalesFilter.ValueChanged -= cboSalesFilter_ValueChanged;
            cboSalesFilter.EditorButtonClick -= cboSalesFilter_EditorButtonClick;
            // Managers who show managed salespeople start with the select-all button checked.
            if (em7User.CurrentUser.ShowManaged)
            {
                (cboSalesFilter.ButtonsRight[0] as StateEditorButton).Checked = true;
            }

            foreach (DataRow dr in dt.Rows)
            {
                var item = new ValueListItem();
                // DataValue is single-quoted with embedded quotes doubled, so a name a'b becomes
                // 'a''b'. DisplayText gets only the doubling, giving a''b.
                item.DataValue = "'" + Strings.Replace((Conversions.ToString(dr[0])), "'", "''") + "'";
                item.DisplayText = Strings.Replace((Conversions.ToString(dr[0])), "'", "''");

                // If the current salesperson is the manager.  Default to all choosen
                if (em7User.CurrentUser.ShowManaged)
                {
                    item.CheckState = CheckState.Checked;
                }
                // Else if the Salesperson is the current one default it to checked
                else if (em7User.CurrentUser.IsPrimarySalesperson)
                {
                    // Compares the quote-doubled display text with PrimeSales, treating null on
                    // either side as an empty string. Only a match is pre-checked.
                    if ((item.DisplayText ?? "") == (em7User.CurrentUser.PrimeSales ?? ""))
                        item.CheckState = CheckState.Checked;
                }

                cboSalesFilter.ValueList.ValueListItems.Add(item);
            }

            // Builds the shared filter from the pre-checked items. If none are checked, it is set
            // to an empty string.
            if (cboSalesFilter.Value is not null)
            {
                Functions.DashboarSalesFilter = CheckedSalesFilter();
            }
            else
            {
                Functions.DashboarSalesFilter = "";
            }

            // Handlers are reattached only after the items and the initial filter are in place.
            cboSalesFilter.ValueChanged += cboSalesFilter_ValueChanged;
            cboSalesFilter.EditorButtonClick += cboSalesFilter_EditorButtonClick;
            LoadData();
        }

        /// <summary>
        /// Walks the items in list order and joins the DataValue of each checked item with commas.
        /// For example, 'A' and 'B' checked gives 'A','B', and nothing checked gives an empty
        /// string. The combo's ";" ListSeparator plays no part here.
        /// </summary>
        private string CheckedSalesFilter()
        {
            var values = new System.Collections.Generic.List<string>();
            foreach (ValueListItem item in cboSalesFilter.ValueList.ValueListItems)
            {
                if (item.CheckState == CheckState.Checked)
                    values.Add(Conversions.ToString(item.DataValue));
            }

            return string.Join(",", values);
        }

        /// <summary>
        /// Creates each child control, docks it Fill and adds it to its tile panel. Each call makes
        /// new instances alongside any already present, and the fields then refer to the newest
        /// ones.
        /// </summary>
        public void LoadData()
        {
            // ----------------------------------------------------------------------------------
            // -- SALES ANALYSIS TILES ------------------------------------------------------------
            // ----------------------------------------------------------------------------------

            FunDate = new ctlFunnelChartWithDates("", this, null);
            FunDate.Dock = DockStyle.Fill;
            pnlFunnelDates.Controls.Add(FunDate);

            FunNoDate = new ctlFunnelChartNoDates("", this, null);
            FunNoDate.Dock = DockStyle.Fill;
            pnlFunnelDateless.Controls.Add(FunNoDate);

            AIctl = new ctlActionItemDashboard();
            AIctl.Dock = DockStyle.Fill;
            pnlAI.Controls.Add(AIctl);
            BarNoDate = new ctlGraphBarNoDate("BacklogDashboardDesktopView", this, null);
            BarNoDate.Dock = DockStyle.Fill;
            pnlBarChartDateless.Controls.Add(BarNoDate);
            PieDate = new ctlGraphPieWithDates("BacklogDashboardDesktopView", this, null);
            PieDate.Dock = DockStyle.Fill;
            pnlPieChartDates.Controls.Add(PieDate);
            PieNoDate = new ctlGraphPieNoDate("", this, null);
            PieNoDate.Dock = DockStyle.Fill;
            pnlPieChartDateless.Controls.Add(PieNoDate);
            BarDate = new ctlGraphBarWithDates("SalesAnalysisV7", this, null);
            BarDate.Dock = DockStyle.Fill;
            pnlBarChartDates.Controls.Add(BarDate);
            FinancialsPivot = new PivotGridTemplate();
            FinancialsPivot.Dock = DockStyle.Fill;
            pnlPivot.Controls.Add(FinancialsPivot);
            // Shows the second toolbar (index 1) of the financials pivot's toolbar manager.
            FinancialsPivot.UltraToolbarsManager1.Toolbars[1].Visible = true;
            mpCTLThisWeek = new ctlJobsInstallingDashboard();
            mpCTLThisWeek.Dock = DockStyle.Fill;
            pnlThisWeekPlaceholder.Controls.Add(mpCTLThisWeek);
            mpCTLNextWeek = new ctlJobsInstallingDashboard();
            mpCTLNextWeek.Dock = DockStyle.Fill;
            pnlNextWeekPlaceholder.Controls.Add(mpCTLNextWeek);
            // Added to the same pnlPivot as FinancialsPivot, so the two share one tile.
            CashPivot = new PivotGridTemplate();
            CashPivot.Dock = DockStyle.Fill;
            pnlPivot.Controls.Add(CashPivot);
        }

        /// <summary>
        /// Rebuilds all child controls through LoadData.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Acts only when a tile becomes Large (maximized). Other state changes do nothing.
        /// </summary>
        private void UltraTilePanel1_TileStateChanged(object sender, TileStateChangedEventArgs e)
        {
            // if tile been maximized
            if (e.Tile.State == TileState.Large)
            {
                // Jobs installing: each week view is reset to its default option ("Today" for this
                // week, "Tomorrow" for next week) only when it is not dirty, so user choices
                // survive.
                if (e.Tile.Name == "UltraTile7")
                {
                    // this week tab
                    if (mpCTLThisWeek.isDirty == false)
                    {
                        mpCTLThisWeek.UltraOptionSet1.Value = "Today";
                    }

                    // next week tab
                    if (mpCTLNextWeek.isDirty == false)
                    {
                        mpCTLNextWeek.UltraOptionSet1.Value = "Tomorrow";
                    }
                }
                else if (e.Tile.Name == "UltraTile6")
                {
                    // Action item
                    AIctl.LoadData();
                }
            }
        }

        /// <summary>
        /// For the three dated charts, binds both data-view combos to a fresh query of
        /// CustomTablesforGraphsandPivots rows with NeedsDate = 1. The rows must have no
        /// ApplicationrightID or one granted to the current user. Each combo runs its own query,
        /// and the layout is loaded from CustomTables.xml in the startup folder after binding.
        /// </summary>
        public void ReloadComboWithDate()
        {
            BarDate.cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            BarDate.cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            BarDate.cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            BarDate.cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            FunDate.cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            FunDate.cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            FunDate.cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            FunDate.cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            PieDate.cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            PieDate.cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            PieDate.cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            PieDate.cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
        }

        /// <summary>
        /// Same as ReloadComboWithDate but for the three dateless charts, selecting NeedsDate = 0
        /// rows.
        /// </summary>
        public void ReloadComboWithoutDate()
        {
            FunNoDate.cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            FunNoDate.cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            FunNoDate.cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            FunNoDate.cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            BarNoDate.cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            BarNoDate.cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            BarNoDate.cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            BarNoDate.cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            PieNoDate.cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            PieNoDate.cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
            PieNoDate.cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1))");
            PieNoDate.cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + @"\CustomTables.xml");
        }

        /// <summary>
        /// Rebuilds SQL for PieDate, PieNoDate, BarNoDate and BarDate, but not the funnels. Each
        /// call has its own try, so an exception in one chart is discarded and the others still
        /// run.
        /// </summary>
        public void ReloadManagerSettings()
        {
            try
            {
                // BuildSQLStatement runs only while the chart's UltraSplitter6 is expanded.
                // BuildSQLStatement2 runs regardless.
                if (PieDate.UltraSplitter6.Collapsed == false)
                    PieDate.BuildSQLStatement();
            }
            catch
            {
            }

            try
            {
                PieDate.BuildSQLStatement2();
            }
            catch
            {
            }

            try
            {
                if (PieNoDate.UltraSplitter6.Collapsed == false)
                    PieNoDate.BuildSQLStatement();
            }
            catch (Exception ex)
            {
            }

            try
            {
                PieNoDate.BuildSQLStatement2();
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (BarNoDate.UltraSplitter6.Collapsed == false)
                    BarNoDate.BuildSQLStatement();
            }
            catch (Exception ex)
            {
            }

            try
            {
                BarNoDate.BuildSQLStatement2();
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (BarDate.UltraSplitter6.Collapsed == false)
                    BarDate.BuildSQLStatement();
            }
            catch (Exception ex)
            {
            }

            try
            {
                BarDate.BuildSQLStatement2();
            }
            catch (Exception ex)
            {
            }
        }

        private void cboSalesFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
        }

        private void UltraButton1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the "chk" button acts. ValueChanged is detached while every item is set to the
        /// button's state, so the filter is rebuilt once rather than once per item.
        /// </summary>
        private void cboSalesFilter_AfterEditorButtonCheckStateChanged(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "chk")
            {
                cboSalesFilter.ValueChanged -= cboSalesFilter_ValueChanged;
                bool status = (e.Button as StateEditorButton).Checked;
                foreach (ValueListItem dr in cboSalesFilter.ValueList.ValueListItems)
                {
                    if (status)
                    {
                        dr.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        dr.CheckState = CheckState.Unchecked;
                    }
                }

                // A null Value after unchecking everything leaves the shared filter as an empty
                // string.
                if (cboSalesFilter.Value is not null)
                {
                    Functions.DashboarSalesFilter = CheckedSalesFilter();
                }
                else
                {
                    Functions.DashboarSalesFilter = "";
                }

                cboSalesFilter.ValueChanged += cboSalesFilter_ValueChanged;
                // A case-sensitive comparison with "" is positive for any non-empty string.
                // Clearing every check therefore empties the filter without rebuilding the charts.
                if (Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
                {
                    ReloadManagerSettings();
                }
            }
        }

        /// <summary>
        /// Opens a graph-book configuration window as an MDI child. If CheckIfSingletonWindow,
        /// keyed by the full type name, returns true, no new window is created here.
        /// </summary>
        private void btnConfigureBooks_Click(object sender, EventArgs e)
        {
            ctlGraphBookConfig window;
            if (subs.CheckIfSingletonWindow(typeof(ctlGraphBookConfig).ToString()) == false)
            {
                window = new ctlGraphBookConfig();
                subs.AddNewMDIWindow(window);
            }
        }

        /// <summary>
        /// Recomputes the shared filter on each check change. Charts are rebuilt only when at least
        /// one salesperson remains checked.
        /// </summary>
        private void cboSalesFilter_ValueChanged(object sender, EventArgs e)
        {
            if (cboSalesFilter.Value is not null)
            {
                Functions.DashboarSalesFilter = CheckedSalesFilter();
            }
            else
            {
                Functions.DashboarSalesFilter = "";
            }

            if (Operators.CompareString(Functions.DashboarSalesFilter, "", false) > 0)
            {
                ReloadManagerSettings();
            }
        }
    }
}
