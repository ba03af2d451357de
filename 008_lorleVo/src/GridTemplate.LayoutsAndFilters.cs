/*
 * Hosts the grid's main setup and its saved-layout handling. Setting GridName is the main
 * initialisation step. It loads the saved layout through NewGridLayout, locks every column and
 * rebuilds the visible-column lists, configures toolbars and selection, attaches a filter UI,
 * reopens editable fields, and checks export rights. The cboLayouts values are strings of the form
 * id@public@default@ownerUserID, with an optional fifth flag. Save, Load, Delete and the default
 * buttons split these on "@" and pass the parts to NewGridLayout. Every layout operation is
 * followed by InitFilterUI, which attaches a fresh filter provider.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using System.Collections.Generic;
using System.Linq;
namespace lorleVo
{
    public partial class GridTemplate : UserControl
    {
        /// <summary>
        /// A null or empty value changes nothing except making sure FullColList exists.
        /// </summary>
        public string GridName
        {
            get
            {
                return this.gName;
            }
            set
            {
                if (FullColList == null)
                {
                    FullColList = new ValueList();
                }

                if (!string.IsNullOrEmpty(value))
                {
                    this.gName = value;
                    // Existing layouts are cleared before NewGridLayout loads the layout for the
                    // new name.
                    this.UltraGrid1.Layouts.Clear();

                    if (!string.IsNullOrEmpty(value))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // "Unknown" skips loading a saved layout, but the column lists and
                        // toolbars are still rebuilt.
                        if (value != "Unknown")
                        {
                            NewGridLayout NGL = new NewGridLayout(this.grid, value, cboLayouts, this);
                        }
                        this.grid.Rows.FixedRows.Clear();
                        this.grid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
                        this.FullColList.ValueListItems.Clear();
                        // Both the full column list and the preview-column list start with a blank
                        // item whose data value is null, so "no column" can be picked.
                        this.FullColList.ValueListItems.Add(null, "");
                        var pcVl = pCol.ValueList;
                        pcVl.ValueListItems.Add(null, "");
                        int i, loopTo;
                        var loopTo1 = Conversions.ToInteger(this.grid.DisplayLayout.Bands.Count) - 1;
                        // Every column in every band is locked to NoEdit. Only columns visible in
                        // the layout go into the caption list, FullColList and the preview list,
                        // and they get their chooser caption synced to the header.
                        for (i = 0; i <= loopTo1; i++)
                        {
                            foreach (UltraGridColumn gridColumn in this.grid.DisplayLayout.Bands[i].Columns)
                            {
                                gCol = gridColumn;
                                gCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                if (gCol.IsVisibleInLayout == true)
                                {
                                    this.cboCaptionList.Items.Add(gCol, gCol.Header.Caption);
                                    // Add this column to the list of available columns
                                    this.FullColList.ValueListItems.Add(gCol, gCol.Header.Caption);

                                    // Update the column chooser caption as well
                                    gCol.Header.Column.ColumnChooserCaption = gCol.Header.Caption;

                                    pcVl.ValueListItems.Add(gCol, gCol.Header.Caption);
                                }
                            }
                        }

                        sTip = (ComboBoxTool)this.UltraToolbarsManager1.Tools["ScrollTipColumn"];
                        if (this.FullColList.ValueListItems.Count > 0)
                        {
                            // The scroll-tip tool gets a cloned copy of FullColList rather than
                            // the same instance.
                            sTip.ValueList = this.FullColList.Clone();
                        }


                        this.UltraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;

                        // ToolClick is detached while tbarShowAlways is set in code, so changing
                        // Checked does not run the click handler. It is reattached only after
                        // InitFilterUI.
                        UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;


                        if (Functions.tBarShow.ContainsValue(value))
                        {
                            ((StateButtonTool)this.UltraToolbarsManager1.Tools["tbarShowAlways"]).Checked = true;
                            UltraToolbarsManager1.Toolbars["New Grid Options"].Visible = true;
                        }
                        else
                        {
                            ((StateButtonTool)this.UltraToolbarsManager1.Tools["tbarShowAlways"]).Checked = false;
                            UltraToolbarsManager1.Toolbars[1].Visible = false;
                        }

                        this.InitFilterUI();


                        UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;

                        // Clicking a cell selects its whole row, rows and cells allow extended
                        // selection, and multi-cell operations are turned off.
                        this.grid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;



                        this.grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                        this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                        this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                        this.grid.DisplayLayout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.True;



                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        this.qryText.Text = "";
                    }
                    // This must run after the columns were locked above; otherwise the blanket
                    // NoEdit would undo the columns it reopens.
                    UpdateGridMenuProps();
                    CheckForCustomEditableFields();
                    // The Editable button depends only on the named right, not on whether any
                    // editable fields exist.
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Configure Editable Fields"))
                    {
                        UltraToolbarsManager1.Tools["btnEditable"].SharedProps.Enabled = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnEditable"].SharedProps.Enabled = false;
                    }


                    // PEC is enabled when at least one GridExportingRights row matches the current
                    // user and this grid name. The grid name is passed as a parameter.
                    var Cmd = new SqlCommand();
                    Cmd.CommandText = "Select Count(UserID) from GridExportingRights where UserID = " + Conversions.ToString(em7User.CurrentUser.UserID) + " and GridName = @GridName";
                    Cmd.Parameters.AddWithValue("@GridName", value);
                    if (Conversions.ToInteger(Subs.PerformScalarQry(Cmd)) > 0)
                    {
                        UltraToolbarsManager1.Tools["PEC"].SharedProps.Enabled = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["PEC"].SharedProps.Enabled = false;
                    }


                    // The export-rights control is created once per GridTemplate and never for the
                    // "Export Rights V7" grid. In that case the popup receives whatever
                    // ExportRights already holds.
                    if (value != "Export Rights V7" & ExportRights == null)
                    {
                        ExportRights = new ctlGridExportRights(value);
                    }

                    ((PopupControlContainerTool)this.UltraToolbarsManager1.Tools["popSetExportRights"]).Control = ExportRights;
                    this.UltraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                    // ExpandRows is a one-shot request. It is cleared only after rows existed and
                    // were expanded, so with no rows it stays pending for a later GridName
                    // assignment.
                    if (this.ExpandRows)
                    {
                        if (this.UltraGrid1.Rows.Count > 0)
                        {
                            this.UltraGrid1.Rows.ExpandAll(true);
                            this.ExpandRows = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each call builds a new provider, registers it in components so it is disposed with the
        /// control, and makes it the grid's filter provider. Handlers stay attached to any earlier
        /// provider.
        /// </summary>
        public void InitFilterUI()
        {
            _filterUIProvider = new UltraGridFilterUIProvider(components);
            UltraGrid1.DisplayLayout.Override.FilterUIProvider = _filterUIProvider;
            // hook up the event to push our desired providers in after the list is initially built
            _filterUIProvider.AfterMenuPopulate +=
                new AfterMenuPopulateEventHandler(this.filterUIProvider_AfterMenuPopulate);
            _filterUIProvider.ButtonToolClick += filterUIProvider_ButtonToolClick;
        }

        private void filterUIProvider_ButtonToolClick(object sender, ButtonToolClickEventArgs e)
        {
        }



        private UltraGridFilterUIProvider _filterUIProvider = null;

        private void btnTitle_Click(object sender, System.EventArgs e)
        {
        }


        private void SetupFilterTools(string columnKey, IList<FilterTool> toolList)
        {
            FilterTool tool;
            tool = new FilterButtonTool("ShowAll");
            tool.DisplayText = "Show All";

        }
        /// <summary>
        /// Menus opened without a column filter are ignored. currentColumnFilter is updated only
        /// after the menu tools are set up, so it always names the column whose filter menu was
        /// last populated.
        /// </summary>
        private void filterUIProvider_AfterMenuPopulate(object sender, AfterMenuPopulateEventArgs e)
        {
            var _sender = (UltraGridFilterUIProvider)sender;

            if (e.ColumnFilter is null)
                return;
            var oCol = e.ColumnFilter.Column;
            string colKey = oCol.Key;
            this.SetupFilterTools(colKey, e.MenuItems);
            currentColumnFilter = e.ColumnFilter;
        }


        /// <summary>
        /// These private properties pass straight through to their backing fields with no checks.
        /// </summary>
        private string MainQueryCommandText
        {
            get
            {
                return this.qText;
            }
            set
            {
                this.qText = value;
            }
        }
        private string MainDataTableName
        {
            get
            {
                return this.MainDTName;
            }
            set
            {
                this.MainDTName = value;
            }
        }
        private string ChildQuery1CommandText
        {
            get
            {
                return this.c1;
            }
            set
            {
                this.c1 = value;
            }
        }
        private string Child1DataTableName
        {
            get
            {
                return this.c1DTName;
            }
            set
            {
                this.c1DTName = value;
            }
        }
        private string ChildQuery1Relation
        {
            get
            {
                return this.c1Relation;
            }
            set
            {
                this.c1Relation = value;
            }
        }
        private string ChildQuery2CommandText
        {
            get
            {
                return this.c2;
            }
            set
            {
                this.c2 = value;
            }
        }
        private string Child2DataTableName
        {
            get
            {
                return this.c2DTName;
            }
            set
            {
                this.c2DTName = value;
            }
        }
        private string ChildQuery2Relation
        {
            get
            {
                return this.c2Relation;
            }
            set
            {
                this.c2Relation = value;
            }
        }
        private UltraGridColumn m_oColumn = null;
        private bool c_blnGrid1LeftMouseDown = false;

        /// <summary>
        /// Builds the control around an optional preset DataSet.
        /// </summary>
        public GridTemplate(DataSet PresetDataSet, string gName, DragRecordType RecType)
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            var cboSzVL = ((ComboBoxTool)this.UltraToolbarsManager1.Tools["cboSize"]).ValueList;
            // Font-size choices are stored as strings, with the same text as both data value and
            // display text.
            cboSzVL.ValueListItems.Add("6", "6");
            cboSzVL.ValueListItems.Add("7", "7");
            cboSzVL.ValueListItems.Add("8", "8");
            cboSzVL.ValueListItems.Add("9", "9");
            cboSzVL.ValueListItems.Add("10", "10");
            cboSzVL.ValueListItems.Add("12", "12");
            cboSzVL.ValueListItems.Add("14", "14");
            cboSzVL.ValueListItems.Add("16", "16");
            cboSzVL.ValueListItems.Add("18", "18");
            cboSzVL.ValueListItems.Add("24", "24");
            cboSzVL.ValueListItems.Add("32", "32");
            // Clones of UltraButton2's hot-track and normal background images are kept as the
            // toolbar on and off images.
            this.ToolbarOn = (Image)UltraButton2.HotTrackAppearance.ImageBackground.Clone();
            this.ToolbarOff = (Image)UltraButton2.Appearance.ImageBackground.Clone();
            this.grid = UltraGrid1;

            // MarketDefault is shown only when both the full name and the user ID match one
            // specific account.
            if (em7User.CurrentUser.FullName == "Jordan Miller" && em7User.CurrentUser.UserID == 4)
            {
                cboLayouts.ButtonsRight["MarketDefault"].Visible = true;
            }

            cboLayouts.ButtonsRight["MyCompDefault"].Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");
            this.TBar = UltraToolbarsManager1;
            // With a preset DataSet, the grid is bound at once and gName is written directly. This
            // bypasses the GridName setter, so no layout is loaded here. Without one, ds keeps its
            // prior value.
            if (PresetDataSet is not null)
            {
                ds = PresetDataSet;
                grid.DataSource = ds;
                this.gName = gName;
            }

            // This constructor never assigns dButton, cButton or mButton.
            // cboLayouts_SelectionChanged therefore checks dButton for null and treats a null
            // cButton as not visible.
            this.pBox = (StateEditorButton)this.cboLayouts.ButtonsRight["Public"];
            this.dBox = (StateEditorButton)this.cboLayouts.ButtonsRight["Default"];
            this.sButton = (EditorButton)this.cboLayouts.ButtonsRight["Save"];
            this.lButton = (EditorButton)this.cboLayouts.ButtonsRight["Load"];
            this.cboGBT = (ComboBoxTool)this.UltraToolbarsManager1.Tools["GroupByType"];
            this.pCol = (ComboBoxTool)this.UltraToolbarsManager1.Tools["cboPreviewColumn"];
            this.cboLayouts.Visible = true;
            this.UltraToolbarsManager1.Tools["Layouts"].SharedProps.Visible = true;
            this.UltraToolbarsManager1.Tools["popSetExportRights"].SharedProps.Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users");
            Subs.UserControlBackgroundChanger(this);
            Subs.ReccursiveColorChanger(this);
        }
        /// <summary>
        /// Builds the control for query-driven use with an empty DataSet. Unlike the other
        /// constructor, it also assigns the Delete, MyCompDefault and MarketDefault buttons.
        /// </summary>
        public GridTemplate(string MainQueryText, string gName, string MainDTName, string FirstSubQueryText, string FirstSubQueryRelation, string FirstSubQueryDTName, string SecondSubQueryText, string SecondSubQueryRelation, string SecondSubQueryDTName, string ThirdSubQueryQueryText, string ThirdSubQueryRelation, string ThirdSubQueryDTName)
        {

            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
            this.UltraToolbarsManager1.FormDisplayStyle = FormDisplayStyle.Standard;
            // MarketDefault appears only for this user ID and only when the connection string
            // names that catalog, in either capitalisation.
            if (em7User.CurrentUser.UserID == 38)
            {
                if (Functions.ADONet.Contains("Catalog=Marketplace") | Functions.ADONet.Contains("Catalog=marketplace"))
                {
                    this.cboLayouts.ButtonsRight["MarketDefault"].Visible = true;
                }
            }

            this.cboLayouts.ButtonsRight["MyCompDefault"].Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");
            // Add any initialization after the InitializeComponent() call.
            this.grid = UltraGrid1;
            this.TBar = UltraToolbarsManager1;
            this.ds = new DataSet();
            this.pBox = (StateEditorButton)this.cboLayouts.ButtonsRight["Public"];
            this.dBox = (StateEditorButton)this.cboLayouts.ButtonsRight["Default"];
            this.sButton = (EditorButton)this.cboLayouts.ButtonsRight["Save"];
            this.lButton = (EditorButton)this.cboLayouts.ButtonsRight["Load"];
            this.dButton = (EditorButton)this.cboLayouts.ButtonsRight["Delete"];
            this.cButton = (EditorButton)this.cboLayouts.ButtonsRight["MyCompDefault"];
            this.mButton = (EditorButton)this.cboLayouts.ButtonsRight["MarketDefault"];
        }

        #region Layouts

        private void cboLayouts_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            var Button = (EditorButton)e.Button;
            // A null key becomes "" and matches no case.
            switch (Button.Key ?? "")
            {
                case "MarketDefault":  

                        // The market default is always built with layout id 0 and owner 0,
                        // regardless of the current selection.
                        var NGLMarket = new NewGridLayout(this.UltraGrid1, this.GridName, 0, 0, this.cboLayouts, 0, 0, true, 0, this);
                        this.InitFilterUI();
                    break;
                case "MyCompDefault":  
                    {
                        if (this.cboLayouts.Value is null)
                            return;
                        string[] SplitL;
                        // For example, "15@1@0@4" splits into four parts: layout 15 with owner 4
                        // is used. Typed text, or a non-numeric first part, uses layout id 0 with
                        // the current user as owner.
                        SplitL = Strings.Split(Conversions.ToString(this.cboLayouts.Value), "@");
                        if (SplitL.Length > 3)
                        {
                            if (Information.IsNumeric(SplitL[0]))
                            {
                                var NGL = new NewGridLayout(this.UltraGrid1, this.GridName, 0, 0, this.cboLayouts, Conversions.ToInteger(SplitL[0]), 1, false, Conversions.ToInteger(SplitL[3]), this);
                            }
                            else

                            {
                                var NGL = new NewGridLayout(this.UltraGrid1, this.GridName, 0, 0, this.cboLayouts, 0, 1, false, em7User.CurrentUser.UserID, this);
                            }
                        }
                        else

                        {
                            var NGL = new NewGridLayout(this.UltraGrid1, this.GridName, 0, 0, this.cboLayouts, 0, 1, false, em7User.CurrentUser.UserID, this);
                        }

                        this.InitFilterUI();
                    }
                    break;
                case "Delete":  
                        short i;
                        // i becomes 2 only when an item is selected and its Value is not null.
                        // Otherwise i is 1, which has no case, so nothing is deleted or reloaded.
                        if (this.cboLayouts.SelectedIndex > -1)
                        {
                            i = (short)(this.cboLayouts.Value is null ? 1 : 2);
                        }

                        else
                        {
                            i = 1;
                        }
                        switch (i)
                        {
                            case 2:   
                                    string[] SplitL;
                                    SplitL = Strings.Split(Conversions.ToString(this.cboLayouts.Value), "@");
                                    // The database row is deleted only when the value carries at
                                    // least four parts and a numeric id. In every case-2 path, the
                                    // layout list is then rebuilt.
                                    if (SplitL.Length > 3)
                                    {
                                        if (Information.IsNumeric(SplitL[0]))
                                        {
                                            var cmdDelLayout = new SqlCommand();
                                            cmdDelLayout.CommandText = "Delete from GridLayout where gridlayoutid = @GridLayoutID";
                                            cmdDelLayout.Parameters.AddWithValue("@GridLayoutID", SplitL[0]);
                                            Subs.PerformUpdateQry(cmdDelLayout);

                                        }
                                    }
                                    var NGL = new NewGridLayout(this.UltraGrid1, this.GridName, this.cboLayouts, this);
                                    this.InitFilterUI();

                                break;
                        }
                    break;
                case "Save":

                        this.SaveLayoutSub();

                    break;
                case "Load":

                        this.LoadLayout();

                    break;
            }
        }
        /// <summary>
        /// Saves the chosen layout, passing the Public and Default check states as shorts (0
        /// unchecked, 1 checked, 2 indeterminate).
        /// </summary>
        public void SaveLayoutSub()
        {
            if (this.cboLayouts.Value is null)
                return;


            string[] SplitL;
            SplitL = Strings.Split(Conversions.ToString(this.cboLayouts.Value), "@");
            // A numeric id overwrites that layout under its stored owner. A name typed into the
            // box splits into one part, so it is saved with id 0 under the current user.
            if (SplitL.Length > 3)
            {
                if (Information.IsNumeric(SplitL[0]))
                {
                    var NGL = new NewGridLayout(this.UltraGrid1, this.GridName, (short)this.pBox.CheckState, (short)this.dBox.CheckState, this.cboLayouts, Conversions.ToInteger(SplitL[0]), 0, false, Conversions.ToInteger(SplitL[3]), this);
                }
                else
                {
                    NewGridLayout NGL = new NewGridLayout(this.UltraGrid1, this.GridName, (short)this.pBox.CheckState, (short)this.dBox.CheckState, this.cboLayouts, 0, 0, false, em7User.CurrentUser.UserID, this);
                }
            }
            else
            {
                NewGridLayout NGL = new NewGridLayout(this.UltraGrid1, this.GridName, (short)this.pBox.CheckState, (short)this.dBox.CheckState, this.cboLayouts, 0, 0, false, em7User.CurrentUser.UserID, this);
            }

            this.InitFilterUI();
        }
        /// <summary>
        /// Loads a layout by id only when the selected value starts with a number; a selected
        /// non-numeric value does nothing.
        /// </summary>
        public void LoadLayout()
        {
            if (this.cboLayouts.SelectedIndex > -1)
            {
                string[] SplitL;
                SplitL = Strings.Split(Conversions.ToString(this.cboLayouts.Value), "@");
                if (Information.IsNumeric(SplitL[0]))
                {
                    var NGL = new NewGridLayout(this.UltraGrid1, Conversions.ToInteger(SplitL[0]), this);
                }
            }
            else

            {
                // Even after this message, InitFilterUI and UpdateGridMenuProps still run below.
                Interaction.MsgBox("No Valid Layout Chosen", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }

            this.InitFilterUI();

            UpdateGridMenuProps();
        }
        private void cboLayouts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter with no list item selected saves the typed name as a layout; with
                // an item selected, it loads that item.
                switch (this.cboLayouts.SelectedIndex)
                {
                    case -1:
                        {
                            SaveLayoutSub();
                            break;
                        }
                    default:
                        {
                            LoadLayout();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Sets which layout buttons are enabled from the selected value's parts.
        /// </summary>
        private void cboLayouts_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cboLayouts.SelectedIndex > -1)
            {
                string tmpStr;
                tmpStr = this.cboLayouts.Value.ToString();
                string[] SplitL;
                // Saved Layout Options
                if (tmpStr.Contains("@"))
                {
                    SplitL = Strings.Split(Conversions.ToString(this.cboLayouts.Value), "@");
                    if (SplitL.Length > 3)
                    {
                        // For example, user 7 selects "15@1@0@4@1". Public is checked and Default
                        // unchecked. Owner 4 is not user 7, so Save and Delete are turned off. The
                        // fifth part is 1, so if cButton is visible they are turned back on. Id 15
                        // is numeric, so Load is on.
                        pBox.Checked = Conversions.ToBoolean(Interaction.IIf(SplitL[1] == "1", true, false));
                        dBox.Checked = Conversions.ToBoolean(Interaction.IIf(SplitL[2] == "1", true, false));

                        if (Conversions.ToInteger(SplitL[3]) == em7User.CurrentUser.UserID)
                        {
                            sButton.Enabled = true;
                            if (dButton is not null)
                            {
                                dButton.Enabled = true;
                            }
                        }
                        else
                        {
                            sButton.Enabled = false;
                            if (dButton is not null)
                            {
                                dButton.Enabled = false;
                            }

                            if (SplitL.Length > 4 && Conversions.ToInteger(SplitL[4]) == 1)
                            {
                                if (cButton is null || !cButton.Visible)
                                {
                                    sButton.Enabled = false;
                                    if (dButton is not null)
                                    {
                                        dButton.Enabled = false;
                                    }
                                }
                                else
                                {
                                    sButton.Enabled = true;
                                    if (dButton is not null)
                                    {
                                        dButton.Enabled = true;
                                    }
                                }
                            }
                        }

                        // A non-numeric id always ends with Load and Delete off, even if the
                        // company-default branch enabled Delete.
                        if (Information.IsNumeric(SplitL[0]))
                        {
                            // Is Numeric -- Original Layout Chosen
                            lButton.Enabled = true;
                        }
                        else

                        {
                            // Text Only - Current Layout Chosen
                            lButton.Enabled = false;
                            if (dButton is not null)
                            {
                                dButton.Enabled = false;
                            }
                        }
                    }
                    else

                    {
                        // A value containing "@" but with fewer than four parts can be saved, but
                        // not loaded or deleted.
                        sButton.Enabled = true;
                        lButton.Enabled = false;
                        if (dButton is not null)
                        {
                            dButton.Enabled = false;
                        }
                    }
                }
                else

                {
                    //   Drop Down / Text Value Only - User only has List Value Chosen, not Original Value
                    sButton.Enabled = true;
                    if (dButton is not null)
                    {
                        dButton.Enabled = false;
                    }
                }
            }
            else

            {
                // With nothing selected, the typed text can be saved as a new layout, but Delete
                // stays off.
                sButton.Enabled = true;
                if (dButton is not null)
                {
                    dButton.Enabled = false;
                }
            }
        }
        private void UltraToolbarsManager1_AfterToolCloseup(object sender, ToolDropdownEventArgs e)
        {
            // Detaching before attaching keeps the mouse-leave handlers from being attached twice
            // if they were still attached. This undoes what
            // UltraToolbarsManager1_BeforeToolDropdown did when the column menu opened.
            if (e.Tool.Key == "Grid Column Options")
            {
                this.NoElementCheck = false;
                this.UltraGrid1.MouseLeaveElement -= this.UltraGrid1_MouseLeaveElement;
                this.UltraGrid1.MouseLeave -= this.UltraGrid1_MouseLeave;
                this.UltraGrid1.MouseLeaveElement += this.UltraGrid1_MouseLeaveElement;
                this.UltraGrid1.MouseLeave += this.UltraGrid1_MouseLeave;
            }
        }

        #endregion


        private void UltraToolbarsManager1_AfterToolDropdown(object sender, ToolDropdownEventArgs e)
        {
        }

        public bool ActivateExplorer
        {
            get
            {
                return this.ExpActivate;
            }
            set
            {
                this.ExpActivate = value;
            }
        }

        /// <summary>
        /// Runs the text in qryText as a query and binds the grid to a new DataTable in place of
        /// its earlier source. An empty qryText leaves the grid untouched.
        /// </summary>
        public void ReloadGrid()
        {
            if (this.qryText.TextLength > 0)
            {
                // The grid is unbound before the query runs, so it drops its old source first.
                this.UltraGrid1.DataSource = null;
                var Cmd = new SqlCommand();
                Cmd.CommandText = this.qryText.Text;
                var Conn = new SqlConnection(Functions.ADONet);
                var dt = new DataTable();
                var da = new SqlDataAdapter();
                Cmd.Connection = Conn;
                da.SelectCommand = Cmd;
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again when
                // done.
                da.Fill(dt);
                this.UltraGrid1.DataSource = dt;
            }
        }

    }
}
