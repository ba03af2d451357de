using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using global::DevExpress.Data;
using global::DevExpress.Utils;
using global::DevExpress.XtraEditors;

using global::jalvoTec.BusinessObjects;
using global::Infragistics.Win;
using global::Infragistics.Win.Misc;
using global::Infragistics.Win.Printing;
using global::Infragistics.Win.UltraWinEditors;
using global::Infragistics.Win.UltraWinGrid;
using global::Infragistics.Win.UltraWinToolbars;
using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class GridTemplate : XtraUserControl
    {
        private readonly ToolTipController zoomHintController = new ToolTipController();
        private readonly Timer zoomHintTimer = new Timer { Interval = 1200 };

        private RowSizing originalRowSizing = RowSizing.Default;
        private readonly Dictionary<UltraGridColumn, (float Bold, float Italic)> originalColumnFonts = new Dictionary<UltraGridColumn, (float Bold, float Italic)>();
        private readonly Dictionary<UltraGridBand, (int RowHeight, int SpecialSep)> originalBandRowHeights = new Dictionary<UltraGridBand, (int, int)>();
        private int zoomPercent = 100;

        internal virtual UltraGridPrintDocument UltraGridPrintDocument1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGridPrintDocument1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGridPrintDocument1 = value;
            }
        }

        internal virtual UltraPrintPreviewDialog UltraPrintPreviewDialog1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPrintPreviewDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraPrintPreviewDialog1 = value;
            }
        }

        public DragRecordType RecordType
        {
            get
            {
                return _GridType;
            }

            set
            {
                _GridType = value;
            }
        }

        private void UltraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.FormulaRowIndexSource = FormulaRowIndexSource.ListIndex;
            if (string.IsNullOrEmpty(SQLQuery))
            {
                UltraGrid1.Visible = true;
                if ((object)grid.DataSource.GetType() == typeof(DataTable))
                {
                    var dt = (DataTable)grid.DataSource;
                    SQLQuery = Conversions.ToString(dt.ExtendedProperties["SQL"]);
                }
            }
        }

        public string GridName
        {
            get
            {
                return gName;
            }

            set
            {
                if (value.Length > 149)
                {   // ALLOWS UP TO 150 CHARACTERS IN GRID LAYOUT TABLE
                    value = Strings.Mid(value, 1, 144) + "...";
                }
                if ((gName ?? "") != (value ?? "") | ((StateButtonTool)TBar.Tools["stReloadGridLayout"]).Checked) // Prevents continuous refreshing which was causing it to lose its layout after it is refreshed at end of routine
                {
                    UltraButton2.Visible = true;
                    UltraButton5.Visible = true;
                    if (FullColList is null)
                        FullColList = new Infragistics.Win.ValueList();
                    if (!string.IsNullOrEmpty(value))
                    {
                        gName = value;
                        UltraGrid1.SuspendRowSynchronization();
                        UltraGrid1.Layouts.Clear();
                        if (!string.IsNullOrEmpty(value))
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            if (value != "Unknown")
                            {
                                new NewGridLayout(grid, value, cboLayouts, this);
                                GridTemplate_Load((object)null, (EventArgs)null);
                            }
                            grid.Rows.FixedRows.Clear();
                            grid.Rows.FixedRows.Clear();
                            grid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;

                            FullColList.ValueListItems.Clear();
                            FullColList.ValueListItems.Add((object)null, "");
                            pCol.ValueList.ValueListItems.Add((object)null, "");
                            for (int h = 0, loopTo = grid.DisplayLayout.Bands.Count - 1; h <= loopTo; h++)
                            {
                                if (grid.DisplayLayout.Bands[h].Columns.Exists("User1") && Operators.CompareString(Functions.User1Name, "", false) > 0)
                                {
                                    grid.DisplayLayout.Bands[h].Columns["User1"].Header.Caption = Functions.User1Name;
                                }

                                if (grid.DisplayLayout.Bands[h].Columns.Exists("User2") && Operators.CompareString(Functions.User2Name, "", false) > 0)
                                {
                                    grid.DisplayLayout.Bands[h].Columns["User2"].Header.Caption = Functions.User2Name;
                                }

                                if (grid.DisplayLayout.Bands[h].Columns.Exists("User3") && Operators.CompareString(Functions.User3Name, "", false) > 0)
                                {
                                    grid.DisplayLayout.Bands[h].Columns["User3"].Header.Caption = Functions.User3Name;
                                }

                                if (grid.DisplayLayout.Bands[h].Columns.Exists("User4") && Operators.CompareString(Functions.User4Name, "", false) > 0)
                                {
                                    grid.DisplayLayout.Bands[h].Columns["User4"].Header.Caption = Functions.User4Name;
                                }

                                foreach (UltraGridColumn currentgCol in grid.DisplayLayout.Bands[h].Columns)
                                {
                                    gCol = currentgCol;
                                    gCol.CellActivation = Activation.NoEdit;
                                    if (gCol.IsVisibleInLayout)
                                    {
                                        cboCaptionList.Items.Add(gCol, gCol.Header.Caption);
                                        FullColList.ValueListItems.Add(gCol, gCol.Header.Caption);
                                        gCol.Header.Column.ColumnChooserCaption = gCol.Header.Caption;
                                        pCol.ValueList.ValueListItems.Add(gCol, gCol.Header.Caption);
                                    }
                                }
                            }

                            sTip = (ComboBoxTool)TBar.Tools["ScrollTipColumn"];
                            if (FullColList.ValueListItems.Count > 0)
                            {
                                sTip.ValueList = FullColList.Clone();
                            }

                            UltraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
                            UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                            ((StateButtonTool)TBar.Tools["tbarShowAlways"]).Checked = Functions.tBarShow.ContainsValue(value);
                            UltraToolbarsManager1.Toolbars["New Grid Options"].Visible = Functions.tBarShow.ContainsValue(value);
                            SplitContainerControl1.PanelVisibility = UltraToolbarsManager1.Toolbars["New Grid Options"].Visible ? global::DevExpress.XtraEditors.SplitPanelVisibility.Both : global::DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

                            InitFilterUI();
                            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;

                            grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
                            grid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
                            grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                            grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                            grid.DisplayLayout.Override.SelectedAppearancesEnabled = DefaultableBoolean.True;

                            Cursor.Current = Cursors.Default;
                        }
                        UpdateGridMenuProps();
                        CheckForCustomEditableFields();
                        TBar.Tools["btnEditable"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("User Can Configure Editable Fields");
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Select Count(UserID) from GridExportingRights where UserID = @UserID and GridName = @GridName";
                        cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        cmd.Parameters.AddWithValue("@GridName", value);
                        bool ex = (int)subs.PerformScalarQry(cmd) > 0 || Globals.LoggedInUser.CheckRight("Manage Users");
                        TBar.Tools["PEC"].SharedProps.Enabled = ex;
                        TBar.Tools["PrintGrid"].SharedProps.Enabled = ex;
                        TBar.Tools["Export"].SharedProps.Enabled = ex;
                        TBar.Tools["CopySelection"].SharedProps.Enabled = ex;
                        if (!(value == "Export Rights V7"))
                        {
                            ExportRights = new ctlGridExportRights(value);
                        }
                        ((PopupControlContainerTool)TBar.Tools["popSetExportRights"]).Control = ExportRights;
                        UltraGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;

                        ((StateButtonTool)TBar.Tools["ExpandAllRows"]).Checked = ExpandRows;

                        UltraGrid1.DisplayLayout.Override.SpecialRowSeparatorHeight = 4;
                        UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = SpecialRowSeparator.FilterRow | SpecialRowSeparator.SummaryRow;
                        UltraGrid1.DisplayLayout.Override.DefaultRowHeight = 22;
                        UltraGrid1.DisplayLayout.Override.GroupByRowPadding = 6;
                        UltraGrid1.DisplayLayout.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.OncePerGroupedRowIsland;

                        UltraGrid1.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
                        UltraGrid1.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Hide;

                        UltraGrid1.DrawFilter = Functions.NoFoc;
                        UltraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.None;

                        UltraGrid1.ResumeRowSynchronization();
                    }
                    if (!gridRightsApplied && UltraGrid1.DataSource != null)
                    {
                        subs.RemoveEmployeeRatesIfAppropriate(ref UltraGrid1);
                        gridRightsApplied = true;
                    }
                    ((StateButtonTool)TBar.Tools["stReloadGridLayout"]).Checked = false;           // THIS PREVENTS CONTINUOUS REFRESH
                }
                if (!(zoomPercent == 100)) ApplyZoom();
            }
        }


        public void InitFilterUI()
        {
            // Create Filter Provider 
            filterUIProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(components);

            // Assign the objects to grid.
            UltraGrid1.DisplayLayout.Override.FilterUIProvider = filterUIProvider;

            // Attach the AfterMenuPopulate event handler
            filterUIProvider.AfterMenuPopulate += filterUIProvider_AfterMenuPopulate;
        }

        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider filterUIProvider = null;

        private void btnTitle_Click(object sender, System.EventArgs e)
        {
        }

        private void SetupFilterTools(string columnKey, System.Collections.Generic.IList<Infragistics.Win.SupportDialogs.FilterUIProvider.FilterTool> toolList)
        {
            Infragistics.Win.SupportDialogs.FilterUIProvider.FilterTool tShowAll =
                new Infragistics.Win.SupportDialogs.FilterUIProvider.FilterButtonTool("ShowAll");
            tShowAll.DisplayText = "Show All";
        }

        // Handler for after the context menu is populated.
        private void filterUIProvider_AfterMenuPopulate(
            object sender,
            Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventArgs e)
        {
            var filterUIProvider = (Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider)sender;
            if (e.ColumnFilter is null)
                return;
            UltraGridColumn column = e.ColumnFilter.Column;
            string columnKey = column.Key;

            SetupFilterTools(columnKey, e.MenuItems);
        }

        public string SQLQuery
        {
            get
            {
                return sQ;
            }

            set
            {
                sQ = value;

                qryText.Text = sQ;
                if (string.IsNullOrEmpty(value))
                {
                    UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = false;
                    UltraToolbarsManager1.Tools["grdRefreshWLayout"].SharedProps.Enabled = false;
                }
                else
                {
                    UltraToolbarsManager1.Tools["btnRefreshGrid"].SharedProps.Enabled = true;
                    UltraToolbarsManager1.Tools["grdRefreshWLayout"].SharedProps.Enabled = true;
                }
            }
        }
        public bool DoCurrencyAndTotals = false;
        private UltraGridColumn m_oColumn = null;
        public bool isCustomField = false;

        public GridTemplate(DataSet PresetDataSet, string gName, DragRecordType RecType)
        {
            InitializeComponent();

            var sTool = (ComboBoxTool)UltraToolbarsManager1.Tools["cboSize"];
            sTool.ValueList.ValueListItems.Add("6", "6");
            sTool.ValueList.ValueListItems.Add("7", "7");
            sTool.ValueList.ValueListItems.Add("8", "8");
            sTool.ValueList.ValueListItems.Add("9", "9");
            sTool.ValueList.ValueListItems.Add("10", "10");
            sTool.ValueList.ValueListItems.Add("12", "12");
            sTool.ValueList.ValueListItems.Add("14", "14");
            sTool.ValueList.ValueListItems.Add("16", "16");
            sTool.ValueList.ValueListItems.Add("18", "18");
            sTool.ValueList.ValueListItems.Add("24", "24");
            sTool.ValueList.ValueListItems.Add("32", "32");
            grid = UltraGrid1;
            UltraGrid1.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            UltraGrid1.DisplayLayout.Override.DataErrorCellAppearance.BackColor = Color.Red;
            UltraGrid1.DisplayLayout.Override.DataErrorRowSelectorAppearance.BackColor = Color.Red;
            UltraGrid1.DisplayLayout.Override.DataErrorRowAppearance.BackColor = Color.Gainsboro;



            if (em7User.CurrentUser.FullName == "Jordan Blake" && em7User.CurrentUser.UserID == 4)
            {
                cboLayouts.ButtonsRight["MarketDefault"].Visible = true;
                cboLayouts.ButtonsRight["btnDeleteMPlace"].Visible = true;
            }

            cboLayouts.ButtonsRight["MyCompDefault"].Visible = Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");
            TBar = UltraToolbarsManager1;
            if (PresetDataSet is object)
            {
                ds = PresetDataSet;
                grid.DataSource = ds;
                this.gName = gName;
            }

            if (Functions.HasGridToolbarLayout)
            {
                if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\grdTbar.xml") == true)
                {
                    UltraToolbarsManager1.LoadFromXml(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\grdTbar.xml");
                }
            }
            pBox = (StateEditorButton)cboLayouts.ButtonsRight["Public"];
            dBox = (StateEditorButton)cboLayouts.ButtonsRight["Default"];
            sButton = (EditorButton)cboLayouts.ButtonsRight["Save"];
            lButton = (EditorButton)cboLayouts.ButtonsRight["Load"];
            cboGBT = (ComboBoxTool)UltraToolbarsManager1.Tools["GroupByType"];
            pCol = (ComboBoxTool)UltraToolbarsManager1.Tools["cboPreviewColumn"];
            RecordType = RecType;
            cboLayouts.Visible = true;
            UltraToolbarsManager1.Tools["Layouts"].SharedProps.Visible = true;
            UltraToolbarsManager1.Tools["popSetExportRights"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Manage Users");

            subs.UserControlBackgroundChanger(this);
            subs.ReccursiveColorChangeRemade(this);

            UltraGridPrintDocument1 = _UltraGridPrintDocument1;
            UltraPrintPreviewDialog1 = _UltraPrintPreviewDialog1;
            UltraPrintPreviewDialog1.Name = "UltraPrintPreviewDialog1";
        }

        public GridTemplate(string MainQueryText, string gName, string MainDTName, string FirstSubQueryText, string FirstSubQueryRelation, string FirstSubQueryDTName, string SecondSubQueryText, string SecondSubQueryRelation, string SecondSubQueryDTName, string ThirdSubQueryQueryText, string ThirdSubQueryRelation, string ThirdSubQueryDTName)
        {
            InitializeComponent();
            UltraToolbarsManager1.FormDisplayStyle = FormDisplayStyle.Default;

            if (em7User.CurrentUser.UserID == 38)
            {
                if (Functions.ADONet.Contains("Catalog=Marketplace") | Functions.ADONet.Contains("Catalog=marketplace"))
                {
                    cboLayouts.ButtonsRight["MarketDefault"].Visible = true;
                }
            }

            cboLayouts.ButtonsRight["MyCompDefault"].Visible = Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");
            grid = UltraGrid1;
            TBar = UltraToolbarsManager1;
            ds = new DataSet();

            pBox = (StateEditorButton)cboLayouts.ButtonsRight["Public"];
            dBox = (StateEditorButton)cboLayouts.ButtonsRight["Default"];
            sButton = (EditorButton)cboLayouts.ButtonsRight["Save"];
            lButton = (EditorButton)cboLayouts.ButtonsRight["Load"];
            dButton = (EditorButton)cboLayouts.ButtonsRight["Delete"];
            cButton = (EditorButton)cboLayouts.ButtonsRight["MyCompDefault"];
            EditorButton mp = (EditorButton)cboLayouts.ButtonsRight["MarketDefault"];
            UltraGridPrintDocument1 = _UltraGridPrintDocument1;
            UltraPrintPreviewDialog1 = _UltraPrintPreviewDialog1;
            UltraPrintPreviewDialog1.Name = "UltraPrintPreviewDialog1";
        }
    }
}
