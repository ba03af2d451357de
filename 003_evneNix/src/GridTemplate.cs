/*
 * Hosts an Infragistics grid with a toolbar manager and a layout combo, and manages saved grid
 * layouts by constructing NewGridLayout objects. Both constructors cache the layout combo's editor
 * buttons in fields. One binds a supplied DataSet and the other starts with an empty one. Setting
 * GridName rebuilds the layouts and the column pick lists, re-subscribes the toolbar and filter
 * handlers, and sets selection behaviour. Layout combo values are '@'-separated strings whose
 * first part is numeric once saved, and the click, selection and load handlers branch on that
 * format to pick a NewGridLayout overload and to enable the save, delete and load buttons.
 */
#pragma warning disable
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using System.Collections;
using System.Collections.Generic;
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace evneNix
{
    public partial class GridTemplate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The getter returns the stored name. The setter ignores null or empty values, so the name
        /// cannot be cleared through it, and any non-empty value rebuilds the layout and column
        /// lists again.
        /// </summary>
        public string GridName
        {
            get
            {
                return gName;
            }

            set
            {
                // FullColList is created lazily so that the Clear and Add calls below never hit
                // null; it is later the source of the scroll-tip column list.
                if (FullColList is null)
                    FullColList = new ValueList();
                if (!string.IsNullOrEmpty(value))
                {
                    gName = value;
                    // Existing layouts are cleared before NewGridLayout is constructed for the new
                    // name, so layouts from a previous GridName do not remain.
                    UltraGrid1.Layouts.Clear();
                    if (!string.IsNullOrEmpty(value))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        grid.DisplayLayout.Bands[0].PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
                        // The NewGridLayout reference is not kept, so whatever it does to the
                        // grid, the name and the layout combo happens during construction.
                        NewGridLayout ng = new NewGridLayout(grid, value, cboLayouts, this);
                        grid.Rows.FixedRows.Clear();
                        cboColumn.Items.Clear();
                        // "All Columns" is always item 0 of cboColumn; only string-typed visible
                        // columns are added after it.
                        cboColumn.Items.Add("All Columns");
                        grid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
                        FullColList.ValueListItems.Clear();
                        // A blank entry goes first so that the column lists offer an empty choice
                        // ahead of the real columns.
                        FullColList.ValueListItems.Add(null, "");
                        pCol.ValueList.ValueListItems.Add(null, "");
                        // BandCount holds the last band index and the loop bound is inclusive, so
                        // every band is visited; with no bands it is -1 and the loop does not run.
                        int BandCount = grid.DisplayLayout.Bands.Count - 1;
                        for (int b = 0, loopTo = BandCount; b <= loopTo; b++)
                        {
                            foreach (UltraGridColumn c in grid.DisplayLayout.Bands[b].Columns)
                            {
                                gCol = c;
                                // Every column becomes read-only, hidden ones included, but only
                                // columns visible in the layout reach the pick lists below.
                                gCol.CellActivation = Activation.NoEdit;
                                if (gCol.IsVisibleInLayout)
                                {
                                    // Example: visible columns Name (string) and Amount (decimal)
                                    // plus a hidden Id give FullColList entries "", Name, Amount,
                                    // and cboColumn entries All Columns, Name.
                                    cboCaptionList.Items.Add(gCol, gCol.Header.Caption);
                                    FullColList.ValueListItems.Add(gCol, gCol.Header.Caption);
                                    gCol.Header.Column.ColumnChooserCaption = gCol.Header.Caption;
                                    pCol.ValueList.ValueListItems.Add(gCol, gCol.Header.Caption);
                                    // Type identity is compared, so only columns whose DataType is
                                    // exactly string qualify for cboColumn.
                                    if (ReferenceEquals(gCol.DataType, typeof(string)))
                                    {
                                        cboColumn.Items.Add(gCol, gCol.Header.Caption);
                                    }
                                }
                            }
                        }

                        sTip = (ComboBoxTool)this.UltraToolbarsManager1.Tools["ScrollTipColumn"];
                        // The blank item added above means the list holds at least one item here,
                        // so the scroll-tip combo always receives a clone.
                        if (FullColList.ValueListItems.Count > 0)
                        {
                            sTip.ValueList = FullColList.Clone();
                        }

                        UltraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;

                        // ToolClick is detached while the tbarShowAlways state is set in code, so
                        // that setting Checked does not run the click handler; it is reattached
                        // below. The paired -= and += also keep a single subscription when
                        // GridName is set repeatedly.
                        UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                        // The "New Grid Options" toolbar and the tbarShowAlways check follow
                        // whether this grid name is among the values of AdminFunctions.tBarShow.
                        if (AdminFunctions.tBarShow.ContainsValue(value))
                        {
                            ((StateButtonTool)this.UltraToolbarsManager1.Tools["tbarShowAlways"]).Checked = true;
                            UltraToolbarsManager1.Toolbars["New Grid Options"].Visible = true;
                        }
                        else
                        {
                            ((StateButtonTool)this.UltraToolbarsManager1.Tools["tbarShowAlways"]).Checked = false;
                            UltraToolbarsManager1.Toolbars["New Grid Options"].Visible = false;
                        }

                        // A new filter UI provider is created on every name change, registered in
                        // the components container, assigned to the grid, and given both handlers.
                        filterUIProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(components);
                        UltraGrid1.DisplayLayout.Override.FilterUIProvider = filterUIProvider;
                        filterUIProvider.AfterMenuPopulate += filterUIProvider_AfterMenuPopulate;
                        filterUIProvider.ButtonToolClick += filterUIProvider_ButtonToolClick;

                        UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                        // Clicking a cell selects its whole row, extended selection allows many
                        // rows or cells, and active-row highlighting is turned off.
                        grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
                        grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                        grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                        grid.DisplayLayout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
                        grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        qryText.Text = "";
                    }

                    // Runs for every non-empty name, and LoadLayout also ends with it.
                    UpdateGridMenuProps();
                }
            }
        }

        /// <summary>
        /// Assigned in the GridName setter, and stays null until a non-empty name is set.
        /// </summary>
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider filterUIProvider = null;
        private void filterUIProvider_ButtonToolClick(object sender, Infragistics.Win.SupportDialogs.FilterUIProvider.ButtonToolClickEventArgs e)
        {
        }

        private void btnTitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called from filterUIProvider_AfterMenuPopulate with the filtered column's key and the
        /// menu's tool list; it builds a FilterButtonTool keyed "ShowAll" with the display text
        /// "Show All".
        /// </summary>
        private void SetupFilterTools(string columnKey, IList<Infragistics.Win.SupportDialogs.FilterUIProvider.FilterTool> toolList)
        {
            var showAllTool = new Infragistics.Win.SupportDialogs.FilterUIProvider.FilterButtonTool("ShowAll");
            showAllTool.DisplayText = "Show All";
        }

        /// <summary>
        /// Filter menus without a column filter are ignored; otherwise the column key and menu
        /// items go to SetupFilterTools, and the filter is stored in currentColumnFilter.
        /// </summary>
        private void filterUIProvider_AfterMenuPopulate(object sender, Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventArgs e)
        {
            Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider filterUI = (Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider)sender;
            if (e.ColumnFilter == null)
                return;

            // get the column related to the column filter
            UltraGridColumn column = e.ColumnFilter.Column;
            string columnKey = column.Key;
            // setup custom filter tools
            SetupFilterTools(columnKey, e.MenuItems);
            currentColumnFilter = e.ColumnFilter;
        }

        private UltraGridColumn m_oColumn = null;
        private bool c_blnGrid1LeftMouseDown = false;

        /// <summary>
        /// This property and the seven below are pass-through accessors over backing fields (qText,
        /// MainDTName, c1, c1DTName, c1Relation, c2, c2DTName, c2Relation) with no validation or
        /// side effects.
        /// </summary>
        private string MainQueryCommandText
        {
            get
            {
                return qText;
            }

            set
            {
                qText = value;
            }
        }

        private string MainDataTableName
        {
            get
            {
                return MainDTName;
            }

            set
            {
                MainDTName = value;
            }
        }

        private string ChildQuery1CommandText
        {
            get
            {
                return c1;
            }

            set
            {
                c1 = value;
            }
        }

        private string Child1DataTableName
        {
            get
            {
                return c1DTName;
            }

            set
            {
                c1DTName = value;
            }
        }

        private string ChildQuery1Relation
        {
            get
            {
                return c1Relation;
            }

            set
            {
                c1Relation = value;
            }
        }

        private string ChildQuery2CommandText
        {
            get
            {
                return c2;
            }

            set
            {
                c2 = value;
            }
        }

        private string Child2DataTableName
        {
            get
            {
                return c2DTName;
            }

            set
            {
                c2DTName = value;
            }
        }

        private string ChildQuery2Relation
        {
            get
            {
                return c2Relation;
            }

            set
            {
                c2Relation = value;
            }
        }

        public void MakeMainDataSet()
        {
        }

        /// <summary>
        /// Binds an existing DataSet when one is given; the column lists are built only when
        /// GridName is later set through its setter.
        /// </summary>
        public GridTemplate(DataSet PresetDataSet, string GName)
        {
            InitializeComponent();
            UltraToolbarsManager1.FormDisplayStyle = FormDisplayStyle.Default;
            // The font-size combo gets fixed sizes from 6 to 32, each with a key equal to its
            // display text.
            var cboSizes = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.UltraToolbarsManager1.Tools["cboSize"];
            cboSizes.ValueList.ValueListItems.Add("6", "6");
            cboSizes.ValueList.ValueListItems.Add("7", "7");
            cboSizes.ValueList.ValueListItems.Add("8", "8");
            cboSizes.ValueList.ValueListItems.Add("9", "9");
            cboSizes.ValueList.ValueListItems.Add("10", "10");
            cboSizes.ValueList.ValueListItems.Add("12", "12");
            cboSizes.ValueList.ValueListItems.Add("14", "14");
            cboSizes.ValueList.ValueListItems.Add("16", "16");
            cboSizes.ValueList.ValueListItems.Add("18", "18");
            cboSizes.ValueList.ValueListItems.Add("24", "24");
            cboSizes.ValueList.ValueListItems.Add("32", "32");
            // grid aliases UltraGrid1, and the rest of the control uses both names for the same
            // grid.
            grid = UltraGrid1;
            // The MarketDefault button is shown only when the user's full name matches a fixed
            // name and the user ID equals 38; the non-short-circuit & evaluates both comparisons.
            if (string.CompareOrdinal(AdminFunctions.FullName, "Jordan Ellis") == 0 & AdminFunctions.UserID == 38)
            {
                this.cboLayouts.ButtonsRight["MarketDefault"].Visible = true;
            }

            // The company-default button is visible only to users holding the named right;
            // cboLayouts_SelectionChanged reads this visibility through cButton.
            this.cboLayouts.ButtonsRight["MyCompDefault"].Visible = PublicSubs.CheckRight("Can Create / Modify Default Layouts For Entire Organization");
            TBar = UltraToolbarsManager1;

            if (!ReferenceEquals(PresetDataSet, null))
            {
                // With a null DataSet, ds, the grid's DataSource and gName are left unchanged.
                // gName is assigned directly, which bypasses the GridName setter's rebuild.
                ds = PresetDataSet;
                grid.DataSource = ds;
                gName = GName;
            }

            // Only the public, default, save and load buttons are cached here, so dButton, cButton
            // and mButton stay unassigned; the null checks in cboLayouts_SelectionChanged allow
            // for that.
            pBox = (Infragistics.Win.UltraWinEditors.StateEditorButton)cboLayouts.ButtonsRight["Public"]; // public
            dBox = (Infragistics.Win.UltraWinEditors.StateEditorButton)cboLayouts.ButtonsRight["Default"]; // default
            sButton = (Infragistics.Win.UltraWinEditors.EditorButton)cboLayouts.ButtonsRight["Save"]; // save
            lButton = (Infragistics.Win.UltraWinEditors.EditorButton)cboLayouts.ButtonsRight["Load"]; // load
            cboGBT = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.UltraToolbarsManager1.Tools["GroupByType"];
            pCol = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.UltraToolbarsManager1.Tools["cboPreviewColumn"];
            cboLayouts.Visible = true; // these two lines make the layouts buttons appear
            UltraToolbarsManager1.Tools["Layouts"].SharedProps.Visible = true;
        }

        /// <summary>
        /// None of the query, relation or table-name parameters is read in this body. It sets up
        /// toolbar state, rights-based buttons and an empty DataSet.
        /// </summary>
        public GridTemplate(string MainQueryText, string gName, string MainDTName, string FirstSubQueryText, string FirstSubQueryRelation, string FirstSubQueryDTName, string SecondSubQueryText, string SecondSubQueryRelation, string SecondSubQueryDTName, string ThirdSubQueryQueryText, string ThirdSubQueryRelation, string ThirdSubQueryDTName)
        {
            InitializeComponent();
            UltraToolbarsManager1.FormDisplayStyle = FormDisplayStyle.Default;
            // For user ID 38, MarketDefault appears only when the connection string names the
            // Marketplace catalog in either of the two spellings checked.
            if (AdminFunctions.UserID == 38)
            {
                if (AdminFunctions.AdoNet.Contains("Catalog=Marketplace") | AdminFunctions.AdoNet.Contains("Catalog=marketplace"))
                {
                    this.cboLayouts.ButtonsRight["MarketDefault"].Visible = true;
                }
            }

            this.cboLayouts.ButtonsRight["MyCompDefault"].Visible = PublicSubs.CheckRight("Can Create / Modify Default Layouts For Entire Organization");

            grid = UltraGrid1;
            TBar = UltraToolbarsManager1;
            // ds starts as an empty DataSet and is not bound to the grid here.
            ds = new DataSet();
            pBox = (Infragistics.Win.UltraWinEditors.StateEditorButton)cboLayouts.ButtonsRight["Public"]; // public
            dBox = (Infragistics.Win.UltraWinEditors.StateEditorButton)cboLayouts.ButtonsRight["Default"]; // default
            sButton = (Infragistics.Win.UltraWinEditors.EditorButton)cboLayouts.ButtonsRight["Save"]; // save
            lButton = (Infragistics.Win.UltraWinEditors.EditorButton)cboLayouts.ButtonsRight["Load"]; // load
            // Unlike the DataSet constructor, this one also caches the delete, company-default and
            // market-default buttons.
            dButton = (Infragistics.Win.UltraWinEditors.EditorButton)cboLayouts.ButtonsRight["Delete"]; // delete
            cButton = (Infragistics.Win.UltraWinEditors.EditorButton)cboLayouts.ButtonsRight["MyCompDefault"];
            mButton = (Infragistics.Win.UltraWinEditors.EditorButton)cboLayouts.ButtonsRight["MarketDefault"];
        }

        /// <summary>
        /// Dispatches on the clicked button's key with ordinal comparisons, and each recognised
        /// branch returns. The branches differ in which NewGridLayout overload and arguments they
        /// pass.
        /// </summary>
        private void cboLayouts_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (string.CompareOrdinal(e.Button.Key, "MarketDefault") == 0)
            {
                // MarketDefault passes zero ids and flags with the boolean argument true, the only
                // branch here that does so.
                var ng10 = new NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, 0, 0, true, 0, this);
                return;
            }

            if (string.CompareOrdinal(e.Button.Key, "MyCompDefault") == 0)
            {
                // The company default needs a selected value; without one, nothing happens.
                if (ReferenceEquals(cboLayouts.Value, null))
                {
                    return;
                }

                // Example: "15@1@0@7" has four parts with numeric id 15, so layout 15 owned by
                // user 7 is passed. "Untitled" has one part, so id 0 and the current user are
                // passed. The argument after the id is 1 here, where Save passes 0.
                string[] GL = Conversions.ToString(cboLayouts.Value).Split('@');
                if (GL.Length > 3)
                {
                    if (Information.IsNumeric(GL[0]))
                    {
                        var ng9 = new evneNix.NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, Conversions.ToInteger(GL[0]), 1, false, Conversions.ToInteger(GL[3]), this);
                    }
                    else
                    {
                        var ng15 = new evneNix.NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, 0, 1, false, AdminFunctions.UserID, this);
                    }
                }
                else
                {
                    var ng16 = new evneNix.NewGridLayout(UltraGrid1, GridName, 0, 0, cboLayouts, 0, 1, false, AdminFunctions.UserID, this);
                }

                return;
            }

            // Requires the Delete key, a selected index and a non-null value; otherwise it falls
            // through to the Save and Load checks, which do not match.
            if (string.CompareOrdinal(e.Button.Key, "Delete") == 0 && cboLayouts.SelectedIndex > -1 && !ReferenceEquals(cboLayouts.Value, null)) // device is set to delete, and item is chosen
            {
                string[] strGridParams = cboLayouts.Value.ToString().Split('@');
                // Values with three or fewer parts, or with a non-numeric first part, skip the
                // database delete. Every path then rebuilds through NewGridLayout.
                if (strGridParams.Length <= 3)
                {
                    // item being deleted is brand new to the user, and hasnt yet been saved
                }
                else if (Information.IsNumeric(strGridParams[0]))
                {
                    // was saved to the database, and needs to be deleted from there
                    string strSQL = "Delete from GridLayout where gridlayoutid = @gridlayoutid";
                    SqlCommand sCmd = new SqlCommand();
                    sCmd.CommandText = strSQL;
                    // The id is bound as a parameter (passed as the string part), not concatenated
                    // into the SQL.
                    sCmd.Parameters.AddWithValue("@gridlayoutid", strGridParams[0]);
                    subs.PerformUpdateQry(sCmd);
                }

                // Same overload as the GridName setter, which rebuilds the layout combo after the
                // delete.
                var ng11 = new evneNix.NewGridLayout(UltraGrid1, GridName, cboLayouts, this);
                return;
            }

            if (string.CompareOrdinal(e.Button.Key, "Save") == 0)
            {
                // With no value, Save does nothing. Otherwise the public and default check states
                // are converted to shorts (Unchecked 0, Checked 1) and passed as the first two
                // flags.
                if (!ReferenceEquals(cboLayouts.Value, null))
                {
                    string[] GL = cboLayouts.Value.ToString().Split('@');
                    if (GL.Length > 3)
                    {
                        if (Information.IsNumeric(GL[0]))
                        {
                            // element is existing item - perform a save, not a setconfiguration
                            var ng12 = new evneNix.NewGridLayout(UltraGrid1, GridName, Conversions.ToShort(pBox.CheckState), Conversions.ToShort(dBox.CheckState), cboLayouts, Conversions.ToInteger(GL[0]), 0, false, Conversions.ToInteger(GL[3]), this);
                        }
                        else
                        {
                            // element is new, and therefore save it as a new item
                            var ng13 = new evneNix.NewGridLayout(UltraGrid1, GridName, Conversions.ToShort(pBox.CheckState), Conversions.ToShort(dBox.CheckState), cboLayouts, 0, 0, false, AdminFunctions.UserID, this);
                        }
                    }
                    else
                    {
                        // A value without an '@' owner suffix is saved as a new layout owned by
                        // the current user.
                        var ng14 = new evneNix.NewGridLayout(UltraGrid1, GridName, Conversions.ToShort(pBox.CheckState), Conversions.ToShort(dBox.CheckState), cboLayouts, 0, 0, false, AdminFunctions.UserID, this);
                    }
                }

                return;
            }

            if (string.CompareOrdinal(e.Button.Key, "Load") == 0)
            {
                LoadLayout();
                return;
            }
        }

        /// <summary>
        /// Reached from the Load button and from Return in the combo, and it ends with
        /// UpdateGridMenuProps whether or not a layout was loaded.
        /// </summary>
        public void LoadLayout()
        {
            if (cboLayouts.SelectedIndex > -1) // selected from the combo box
            {
                // The value is split on '@' and GL[0] is converted only when it is numeric; an
                // unsaved layout shows the same message as no selection.
                string[] GL = Conversions.ToString(cboLayouts.Value).Split('@');
                // Split always returns at least one element, so GL[0] exists. Example: "15@1@0@7"
                // loads layout 15, while "Untitled" shows the message.
                if (Information.IsNumeric(GL[0]))
                {
                    var ng = new NewGridLayout(UltraGrid1, Conversions.ToInteger(GL[0]), this);
                }
                else
                {
                    Interaction.MsgBox("No Valid Layout Chosen", MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                Interaction.MsgBox("No Valid Layout Chosen", MsgBoxStyle.OkOnly, null);
            }

            UpdateGridMenuProps();
        }

        private void cboLayouts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return in the layout combo loads the selected layout, the same as clicking Load.
            if (e.KeyCode == Keys.Return)
            {
                LoadLayout();
            }
        }

        /// <summary>
        /// With no selection, the buttons keep their previous states. Part 1 of the value is the
        /// public flag, part 2 the default flag, part 3 the owner's user ID, and an optional part 4
        /// a tagged-default flag.
        /// </summary>
        private void cboLayouts_SelectionChanged(object sender, EventArgs e)
        {
            if (cboLayouts.SelectedIndex > -1)
            {
                // these items are formatted with user name / public indicator / default indicator at the end
                if (cboLayouts.Value.ToString().Contains("@"))
                {
                    string[] PublicLayoutsIndicator = Strings.Split(Conversions.ToString(cboLayouts.Value), "@");
                    if (PublicLayoutsIndicator.Length > 3)
                    {
                        // A flag counts as set only when the part is exactly "1".
                        pBox.Checked = Conversions.ToBoolean(Interaction.IIf(PublicLayoutsIndicator[1] == "1", true, false));
                        dBox.Checked = Conversions.ToBoolean(Interaction.IIf(PublicLayoutsIndicator[2] == "1", true, false));
                        // The owner may save and delete; for any other user both start disabled
                        // here.
                        if (Conversions.ToInteger(PublicLayoutsIndicator[3]) == AdminFunctions.UserID)
                        {
                            sButton.Enabled = true;
                            if (!ReferenceEquals(dButton, null))
                            {
                                dButton.Enabled = true;
                            }
                        }
                        else
                        {
                            sButton.Enabled = false;
                            if (!ReferenceEquals(dButton, null))
                            {
                                dButton.Enabled = false;
                            }

                            // For a layout tagged as default and owned by someone else, save and
                            // delete follow cButton. When cButton was never assigned, as with the
                            // first constructor, or is hidden for lack of the right, they stay
                            // disabled.
                            if (PublicLayoutsIndicator.Length > 4 && Conversions.ToInteger(PublicLayoutsIndicator[4]) == 1) // this item is a layout that was tagged as a default layout
                            {
                                if (ReferenceEquals(cButton, null) || !cButton.Visible)
                                {
                                    sButton.Enabled = false;
                                    if (!ReferenceEquals(dButton, null))
                                    {
                                        dButton.Enabled = false;
                                    }
                                }
                                else
                                {
                                    sButton.Enabled = true;
                                    if (!ReferenceEquals(dButton, null))
                                    {
                                        dButton.Enabled = true;
                                    }
                                }
                            }
                        }

                        // This runs after the ownership checks, so a non-numeric id disables
                        // delete even for the owner. Load is enabled only for a saved, numeric id.
                        // Example: "15@1@0@7@1" viewed by user 9 checks pBox, clears dBox, lets
                        // cButton decide save and delete, and enables load.
                        if (Information.IsNumeric(PublicLayoutsIndicator[0]))
                        {
                            lButton.Enabled = true;
                        }
                        else
                        {
                            lButton.Enabled = false;
                            if (!ReferenceEquals(dButton, null))
                            {
                                dButton.Enabled = false;
                            }
                        }
                    }
                    else
                    {
                        // An '@' value with three or fewer parts is treated as unsaved: save on,
                        // load and delete off.
                        sButton.Enabled = true;
                        lButton.Enabled = false;
                        if (!ReferenceEquals(dButton, null))
                        {
                            dButton.Enabled = false;
                        }
                    }
                }
                else
                {
                    // A value without '@' enables save and disables delete, and leaves load
                    // unchanged.
                    sButton.Enabled = true;
                    if (!ReferenceEquals(dButton, null))
                    {
                        dButton.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through accessor over ExpActivate.
        /// </summary>
        public bool ActivateExplorer
        {
            get
            {
                return ExpActivate;
            }

            set
            {
                ExpActivate = value;
            }
        }

        /// <summary>
        /// Undoes what BeforeToolDropdown does for "Grid Column Options": the mouse-leave handlers
        /// are reattached and NoElementCheck is cleared once the menu closes.
        /// </summary>
        private void UltraToolbarsManager1_AfterToolCloseup(object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "Grid Column Options")
            {
                NoElementCheck = false;
                UltraGrid1.MouseLeaveElement += UltraGrid1_MouseLeaveElement;
                UltraGrid1.MouseLeave += UltraGrid1_MouseLeave;
            }
        }

        /// <summary>
        /// Does nothing when qryText is empty. Otherwise it runs that text against
        /// AdminFunctions.AdoNet and binds a new DataTable.
        /// </summary>
        public void ReloadGrid()
        {
            if (this.qryText.TextLength > 0)
            {
                // The grid is unbound first, so if Fill throws it stays without a data source.
                this.UltraGrid1.DataSource = null;
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = this.qryText.Text;
                var myConnection = new SqlConnection(AdminFunctions.AdoNet);
                var dt = new DataTable();
                var da = new SqlDataAdapter();
                myCommand.Connection = myConnection;
                da.SelectCommand = myCommand;
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again
                // afterwards.
                da.Fill(dt);
                this.UltraGrid1.DataSource = dt;
            }
        }

        /// <summary>
        /// Prepares two menus before they open: column options from currentColumn, and the preview
        /// line count from the active row or cell.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "Grid Column Options")
            {
                if (!ReferenceEquals(currentColumn, null))
                {
                    // The formula button is shown only for a formula that is non-blank after
                    // trailing spaces are trimmed.
                    if (!ReferenceEquals(currentColumn.Formula, null) && Strings.RTrim(currentColumn.Formula) != "")
                    {
                        UltraToolbarsManager1.Tools["btnModifyFormula"].SharedProps.Visible = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnModifyFormula"].SharedProps.Visible = false;
                    }

                    // The remove-sort button appears only for a column already in its band's sort;
                    // otherwise it is hidden and add-to-sort is shown.
                    if (currentColumn.Band.SortedColumns.Contains(currentColumn))
                    {
                        UltraToolbarsManager1.Tools["btnRemoveSort"].SharedProps.Visible = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnRemoveSort"].SharedProps.Visible = false;
                        if (currentColumn.Band.SortedColumns.Count > 0 && grid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti)
                        {
                            UltraToolbarsManager1.Tools["btnAddToSort"].SharedProps.Visible = true;
                        }
                        else
                        {
                            UltraToolbarsManager1.Tools["btnAddToSort"].SharedProps.Visible = true;
                        }
                    }
                }

                // This runs even when currentColumn is null: mouse-leave tracking is suspended and
                // NoElementCheck is set while the menu is open, and AfterToolCloseup restores
                // both.
                UltraGrid1.MouseLeaveElement -= UltraGrid1_MouseLeaveElement;
                UltraGrid1.MouseLeave -= UltraGrid1_MouseLeave;
                NoElementCheck = true;
            }
            else if (e.Tool.Key == "Grid Functions")
            {
                // ToolValueChanged is detached while txtPreviewMax is filled in code, so the text
                // change is not handled as a user edit.
                UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                // The active row takes precedence over the active cell. With neither, the text
                // keeps its previous value.
                if (!ReferenceEquals(UltraGrid1.ActiveRow, null))
                {
                    ((TextBoxTool)this.UltraToolbarsManager1.Tools["txtPreviewMax"]).Text = UltraGrid1.ActiveRow.Band.AutoPreviewMaxLines.ToString();
                }
                else if (!ReferenceEquals(UltraGrid1.ActiveCell, null))
                {
                    ((TextBoxTool)this.UltraToolbarsManager1.Tools["txtPreviewMax"]).Text = UltraGrid1.ActiveCell.Band.AutoPreviewMaxLines.ToString();
                }

                UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            }
        }
    }
}
