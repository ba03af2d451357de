/*
 * Manages graph books, which are named groups of graph presets. The constructor loads every preset
 * the current user may see into an editable grid and into per-chart-type value lists, and loads
 * each visible book as a vertical tab. When a tab becomes active, CurrentBookID is reset to 0 and
 * then set to the tab's key; its setter fills the header fields from GraphBooks, and the grid rows
 * joined to that book are marked. Grid edits are written to the database straight away from
 * AfterCellUpdate, which is attached only while a cell is in edit mode; AddToBook and Priority
 * edits reach the join table only when a book is current. Save inserts or updates the book header,
 * and Delete removes the book and then clears the form through the New button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Designer-built user control for editing graph books: a book header strip at the top, book
    /// tabs on the left, the preset grid in the lower left and one item control per preset on the
    /// right.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlGraphBookConfig : UserControl
    {
        /// <summary>
        /// Container that owns the flow layout manager and the tooltip manager, so Dispose releases
        /// them together.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// One tab per book; each tab's Key holds the book ID as text, and the handlers parse it
        /// back with Conversions.ToInteger.
        /// </summary>
        internal UltraTabStripControl UltraTabStripControl1;
        internal UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Panel Panel1;
        internal UltraSplitter UltraSplitter1;
        internal UltraLabel UltraLabel20;
        internal UltraTextEditor txtBookName;
        internal UltraComboEditor cboBookType;
        internal UltraLabel UltraLabel13;
        internal UltraButton btnNew;
        internal UltraButton btnDelete;
        internal UltraButton btnSave;
        internal UltraComboEditor cboApplicationRightID;
        internal UltraLabel UltraLabel1;
        /// <summary>
        /// Holds one ctlGraphBookItem per preset row; it is shown only while a tab is active.
        /// </summary>
        internal Panel pnlContent;
        internal UltraFlowLayoutManager UltraFlowLayoutManager2;
        internal UltraCheckEditor chkActionItems;
        internal UltraCheckEditor chkJobsInstalling;
        internal Panel Panel2;
        internal UltraSplitter UltraSplitter2;
        internal Panel pnlGrid;
        internal UltraToolTipManager UltraToolTipManager1;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, and the finally block
        /// makes sure the base control is always disposed, even if that throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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

        /// <summary>
        /// Builds the layout and wires the tab-change and button handlers; the grid's events are
        /// wired later by the BookConfigGrid setter, because the grid is created in the
        /// constructor. The controls are added with Fill first and the left-docked tab strip last,
        /// so the strip docks first, then the header panel and splitter at the top, and Panel2
        /// fills what is left.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var valueListItem1 = new ValueListItem();
            var valueListItem2 = new ValueListItem();
            UltraTabStripControl1 = new UltraTabStripControl();
            UltraTabStripControl1.ActiveTabChanging += UltraTabStripControl1_ActiveTabChanging;
            UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            Panel1 = new Panel();
            chkActionItems = new UltraCheckEditor();
            chkJobsInstalling = new UltraCheckEditor();
            btnNew = new UltraButton();
            btnNew.Click += btnNew_Click;
            btnDelete = new UltraButton();
            btnDelete.Click += btnDelete_Click;
            btnSave = new UltraButton();
            btnSave.Click += btnSave_Click;
            cboApplicationRightID = new UltraComboEditor();
            UltraLabel1 = new UltraLabel();
            cboBookType = new UltraComboEditor();
            UltraLabel13 = new UltraLabel();
            UltraLabel20 = new UltraLabel();
            txtBookName = new UltraTextEditor();
            UltraSplitter1 = new UltraSplitter();
            pnlContent = new Panel();
            UltraFlowLayoutManager2 = new UltraFlowLayoutManager(components);
            Panel2 = new Panel();
            UltraSplitter2 = new UltraSplitter();
            pnlGrid = new Panel();
            UltraToolTipManager1 = new UltraToolTipManager(components);
            ((ISupportInitialize)UltraTabStripControl1).BeginInit();
            UltraTabStripControl1.SuspendLayout();
            Panel1.SuspendLayout();
            ((ISupportInitialize)chkActionItems).BeginInit();
            ((ISupportInitialize)chkJobsInstalling).BeginInit();
            ((ISupportInitialize)cboApplicationRightID).BeginInit();
            ((ISupportInitialize)cboBookType).BeginInit();
            ((ISupportInitialize)txtBookName).BeginInit();
            ((ISupportInitialize)UltraFlowLayoutManager2).BeginInit();
            Panel2.SuspendLayout();
            SuspendLayout();
            // 
            // UltraTabStripControl1
            // 
            UltraTabStripControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabStripControl1.Dock = DockStyle.Left;
            UltraTabStripControl1.Location = new Point(2, 0);
            UltraTabStripControl1.Name = "UltraTabStripControl1";
            UltraTabStripControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabStripControl1.Size = new Size(22, 536);
            UltraTabStripControl1.TabIndex = 0;
            UltraTabStripControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            UltraTabStripControl1.TabPadding = new Size(1, 2);
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new Point(20, 1);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new Size(0, 532);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(chkActionItems);
            Panel1.Controls.Add(chkJobsInstalling);
            Panel1.Controls.Add(btnNew);
            Panel1.Controls.Add(btnDelete);
            Panel1.Controls.Add(btnSave);
            Panel1.Controls.Add(cboApplicationRightID);
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(cboBookType);
            Panel1.Controls.Add(UltraLabel13);
            Panel1.Controls.Add(UltraLabel20);
            Panel1.Controls.Add(txtBookName);
            Panel1.Dock = DockStyle.Top;
            Panel1.Location = new Point(24, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(738, 98);
            Panel1.TabIndex = 1;
            // 
            // chkActionItems
            // 
            chkActionItems.Location = new Point(472, 34);
            chkActionItems.Name = "chkActionItems";
            chkActionItems.Size = new Size(180, 20);
            chkActionItems.TabIndex = 473;
            chkActionItems.Text = "Include Action Items";
            // 
            // chkJobsInstalling
            // 
            chkJobsInstalling.Location = new Point(472, 8);
            chkJobsInstalling.Name = "chkJobsInstalling";
            chkJobsInstalling.Size = new Size(180, 20);
            chkJobsInstalling.TabIndex = 472;
            chkJobsInstalling.Text = "Include Jobs Installing Map";
            // 
            // btnNew
            // 
            btnNew.Location = new Point(539, 62);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(49, 21);
            btnNew.TabIndex = 471;
            btnNew.Text = "New";
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(472, 62);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(64, 21);
            btnDelete.TabIndex = 470;
            btnDelete.Text = "Delete";
            // 
            // btnSave
            // 
            btnSave.Location = new Point(591, 62);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(54, 21);
            btnSave.TabIndex = 469;
            btnSave.Text = "Save";
            // 
            // cboApplicationRightID
            // 
            cboApplicationRightID.AutoSize = false;
            cboApplicationRightID.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            cboApplicationRightID.DropDownStyle = DropDownStyle.DropDownList;
            cboApplicationRightID.Location = new Point(127, 58);
            cboApplicationRightID.Margin = new Padding(4);
            cboApplicationRightID.Name = "cboApplicationRightID";
            cboApplicationRightID.Size = new Size(275, 20);
            cboApplicationRightID.TabIndex = 467;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new Point(9, 62);
            UltraLabel1.Margin = new Padding(4);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(112, 14);
            UltraLabel1.TabIndex = 468;
            UltraLabel1.Text = "Application Right";
            // 
            // cboBookType
            // 
            cboBookType.AutoSize = false;
            cboBookType.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            cboBookType.DropDownStyle = DropDownStyle.DropDownList;
            valueListItem1.DataValue = "Company";
            valueListItem2.DataValue = "Personal";
            cboBookType.Items.AddRange(new ValueListItem[] { valueListItem1, valueListItem2 });
            cboBookType.Location = new Point(127, 33);
            cboBookType.Margin = new Padding(4);
            cboBookType.Name = "cboBookType";
            cboBookType.Size = new Size(206, 20);
            cboBookType.TabIndex = 465;
            // 
            // UltraLabel13
            // 
            UltraLabel13.Location = new Point(9, 37);
            UltraLabel13.Margin = new Padding(4);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new Size(112, 14);
            UltraLabel13.TabIndex = 466;
            UltraLabel13.Text = "Book Type";
            // 
            // UltraLabel20
            // 
            UltraLabel20.Location = new Point(9, 11);
            UltraLabel20.Margin = new Padding(4);
            UltraLabel20.Name = "UltraLabel20";
            UltraLabel20.Size = new Size(113, 14);
            UltraLabel20.TabIndex = 464;
            UltraLabel20.Text = "Graph Book Name";
            // 
            // txtBookName
            // 
            txtBookName.AutoSize = false;
            txtBookName.Location = new Point(127, 8);
            txtBookName.Margin = new Padding(4);
            txtBookName.Name = "txtBookName";
            txtBookName.Size = new Size(206, 20);
            txtBookName.TabIndex = 463;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = SystemColors.Control;
            UltraSplitter1.Dock = DockStyle.Top;
            UltraSplitter1.Location = new Point(24, 98);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 29;
            UltraSplitter1.Size = new Size(738, 4);
            UltraSplitter1.TabIndex = 2;
            // 
            // pnlContent
            // 
            pnlContent.AutoScroll = true;
            pnlContent.Dock = DockStyle.Fill;
            pnlContent.Location = new Point(739, 0);
            pnlContent.Name = "pnlContent";
            pnlContent.Size = new Size(0, 434);
            pnlContent.TabIndex = 3;
            // 
            // UltraFlowLayoutManager2
            // 
            UltraFlowLayoutManager2.ContainerControl = pnlContent;
            UltraFlowLayoutManager2.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            UltraFlowLayoutManager2.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(pnlContent);
            Panel2.Controls.Add(UltraSplitter2);
            Panel2.Controls.Add(pnlGrid);
            Panel2.Dock = DockStyle.Fill;
            Panel2.Location = new Point(24, 102);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(738, 434);
            Panel2.TabIndex = 4;
            // 
            // UltraSplitter2
            // 
            UltraSplitter2.BackColor = SystemColors.Control;
            UltraSplitter2.Location = new Point(735, 0);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 293;
            UltraSplitter2.Size = new Size(4, 434);
            UltraSplitter2.TabIndex = 5;
            // 
            // pnlGrid
            // 
            pnlGrid.Dock = DockStyle.Left;
            pnlGrid.Location = new Point(0, 0);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Size = new Size(735, 434);
            pnlGrid.TabIndex = 4;
            // 
            // UltraToolTipManager1
            // 
            UltraToolTipManager1.ContainingControl = this;
            // 
            // ctlGraphBookConfig
            // 
            AccessibleDescription = "Graph Books Configuration";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel2);
            Controls.Add(UltraSplitter1);
            Controls.Add(Panel1);
            Controls.Add(UltraTabStripControl1);
            Name = "ctlGraphBookConfig";
            Padding = new Padding(2, 0, 0, 2);
            Size = new Size(762, 538);
            ((ISupportInitialize)UltraTabStripControl1).EndInit();
            UltraTabStripControl1.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            ((ISupportInitialize)chkActionItems).EndInit();
            ((ISupportInitialize)chkJobsInstalling).EndInit();
            ((ISupportInitialize)cboApplicationRightID).EndInit();
            ((ISupportInitialize)cboBookType).EndInit();
            ((ISupportInitialize)txtBookName).EndInit();
            ((ISupportInitialize)UltraFlowLayoutManager2).EndInit();
            Panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs InitializeComponent first so the panels and combos exist, then loads the presets
        /// and books over one connection and fills the application-right combo last.
        /// </summary>
        public ctlGraphBookConfig()
        {
            InitializeComponent();
            {
                var cn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", cn);
                cn.Open();

                // The three extra columns are synthetic: AddToBook (0 or 1) and Priority start at
                // 0 and GraphBookJoinID at null, and are filled per book when a tab is activated.
                // A row is returned if the user owns the preset, if it is public with no
                // application right, or if it is public under a right granted to this user.
                DataTable PresetDT = subs.CreateDataTable("Select 0 as AddToBook, 0 as Priority,  GraphPresetview.*, Null as GraphBookJoinID from GraphPresetView where UserID = " + em7User.CurrentUser.UserID.ToString() + " or (Applicationrightid is null and Pub = 1) or (applicationRightID in (Select applicationrightid from userrights where userid = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1) and Pub = 1)");
                // The band key used in every Bands["Presets"] lookup comes from this table name,
                // so the two must stay equal.
                PresetDT.TableName = "Presets";
                ctlGraphBookItem ctl;
                foreach (DataRow dr in PresetDT.Rows)
                {
                    // Each item control starts with book 0; the tab-change handler later sets
                    // BookID on all of them.
                    ctl = new ctlGraphBookItem(0, dr, this);
                    pnlContent.Controls.Add(ctl);
                    // The graph name is upper-cased, so the match ignores case. A name outside
                    // these six cases is added only to FullList.
                    switch (dr["GraphName"].ToString().ToUpper() ?? "")
                    {
                        case "FUNNEL CHART NO DATES":
                            {
                                FunnelNoDateValList.ValueListItems.Add(dr["PresetGraphID"], Conversions.ToString(dr["PresetName"]));
                                break;
                            }

                        case "FUNNEL CHART DATE":
                            {
                                FunnelDateValList.ValueListItems.Add(dr["PresetGraphID"], Conversions.ToString(dr["PresetName"]));
                                break;
                            }

                        case "PIE CHART NO DATE":
                            {
                                PieNoDateValList.ValueListItems.Add(dr["PresetGraphID"], Conversions.ToString(dr["PresetName"]));
                                break;
                            }

                        case "PIE CHART DATES":
                            {
                                PieDateValList.ValueListItems.Add(dr["PresetGraphID"], Conversions.ToString(dr["PresetName"]));
                                break;
                            }

                        case "BAR CHART NO DATE RANGE":
                            {
                                BarNoDateValList.ValueListItems.Add(dr["PresetGraphID"], Conversions.ToString(dr["PresetName"]));
                                break;
                            }

                        case "BAR CHART WITH DATE RANGE":
                            {
                                BarDateValList.ValueListItems.Add(dr["PresetGraphID"], Conversions.ToString(dr["PresetName"]));
                                break;
                            }
                    }
                    // Every preset goes into FullList as a PresetGraphID to PresetName pair; it is
                    // the column-wide list for SecondaryGraphPresetID. All seven lists are set to
                    // sort in ascending order.
                    FullList.ValueListItems.Add(dr["PresetGraphID"], Conversions.ToString(dr["PresetName"]));
                    FullList.SortStyle = ValueListSortStyle.Ascending;
                    FunnelDateValList.SortStyle = ValueListSortStyle.Ascending;
                    FunnelNoDateValList.SortStyle = ValueListSortStyle.Ascending;
                    PieNoDateValList.SortStyle = ValueListSortStyle.Ascending;
                    PieDateValList.SortStyle = ValueListSortStyle.Ascending;
                    BarNoDateValList.SortStyle = ValueListSortStyle.Ascending;
                    BarDateValList.SortStyle = ValueListSortStyle.Ascending;
                }
                // Setting BookConfigGrid goes through the property setter, which attaches the
                // edit-mode and cell-activate handlers to the new grid.
                BookConfigGridCTL = new mirevik.GridTemplate(null, "", mirevik.DragRecordType.None);
                BookConfigGridCTL.Dock = DockStyle.Fill;
                pnlGrid.Controls.Add(BookConfigGridCTL);
                BookConfigGrid = BookConfigGridCTL.grid;
                BookConfigGrid.DataSource = PresetDT;
                BookConfigGridCTL.GridName = "GraphPreset Book Join";
                // Five columns are made editable: AddToBook, Priority, PresetName,
                // SecondaryGraphPresetID and Category. The AfterCellUpdate handler has a case for
                // each of them.
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["AddToBook"].CellActivation = Activation.AllowEdit;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["AddToBook"].CellClickAction = CellClickAction.Edit;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["Priority"].CellActivation = Activation.AllowEdit;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["PresetName"].CellActivation = Activation.AllowEdit;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["PresetName"].CellClickAction = CellClickAction.EditAndSelectText;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["SecondaryGraphPresetID"].CellActivation = Activation.AllowEdit;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["SecondaryGraphPresetID"].CellClickAction = CellClickAction.Edit;
                // DropDownValidate together with FullList limits SecondaryGraphPresetID to known
                // preset IDs. BeforeCellActivate may later replace a cell's list with a narrower
                // list for its chart type.
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["SecondaryGraphPresetID"].ValueList = FullList;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["SecondaryGraphPresetID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["Category"].CellActivation = Activation.AllowEdit;
                BookConfigGrid.DisplayLayout.Bands["Presets"].Columns["Category"].CellClickAction = CellClickAction.EditAndSelectText;
                BookConfigGrid.Rows.ExpandAll(true);

                // Graph Book Info
                Cmd.CommandText = "Select * from GraphBooks where UserID = " + em7User.CurrentUser.UserID.ToString() + " or (isnull(BookType, '') <> 'Personal' and (Applicationrightid is null or ApplicationrightID in (select applicationrightID from userrights where userid = " + em7User.CurrentUser.UserID.ToString() + " and granted = 1)))";
                SqlDataReader Rdr = Cmd.ExecuteReader();
                while (Rdr.Read())
                {
                    {
                        var tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
                        // Column 0 becomes the tab key, and the rest of the control reads that key
                        // back as the GraphBookID.
                        tab.Key = Conversions.ToString(Rdr[0]);
                        tab.Text = Conversions.ToString(Rdr["BookName"]);
                        UltraTabStripControl1.Tabs.Add(tab);
                    }
                }
                Rdr.Close();
                cn.Close();
            }
            // Fills the application-right combo after the data connection is closed; Save and the
            // CurrentBookID setter read and write it by Value and SelectedIndex.
            subs.ListAppRights(cboApplicationRightID);
        }

        #region ControlBinding
        #region BookConfigGrid
        /// <summary>
        /// Backing field for the grid; it is only set through BookConfigGrid so that its events
        /// stay wired.
        /// </summary>
        private UltraGrid _BookConfigGrid;

        /// <summary>
        /// The setter detaches the three handlers from the old grid before attaching them to the
        /// new one, so replacing the grid never leaves handlers on both. Both accessors lock on the
        /// instance.
        /// </summary>
        internal virtual UltraGrid BookConfigGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _BookConfigGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BookConfigGrid != null)
                {
                    _BookConfigGrid.AfterEnterEditMode -= BookConfigGrid_AfterEnterEditMode;
                    _BookConfigGrid.AfterExitEditMode -= BookConfigGrid_AfterExitEditMode;
                    _BookConfigGrid.BeforeCellActivate -= BookConfigGrid_BeforeCellActivate;
                }

                _BookConfigGrid = value;
                if (_BookConfigGrid != null)
                {
                    _BookConfigGrid.AfterEnterEditMode += BookConfigGrid_AfterEnterEditMode;
                    _BookConfigGrid.AfterExitEditMode += BookConfigGrid_AfterExitEditMode;
                    _BookConfigGrid.BeforeCellActivate += BookConfigGrid_BeforeCellActivate;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// e.Tab is the tab becoming active; when it is null the content panel is hidden.
        /// CurrentBookID is set to 0 first, which clears the header fields and makes
        /// AfterCellUpdate skip the join table while the rows are reset. The real ID is set last,
        /// which loads the header.
        /// </summary>
        private void UltraTabStripControl1_ActiveTabChanging(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventArgs e)
        {
            if (e.Tab is object)
            {
                CurrentBookID = 0;
                // Clears each preset row's book state: AddToBook 0, and Priority and
                // GraphBookJoinID null. Row.Update commits each change to the bound table.
                foreach (UltraGridRow Row in BookConfigGrid.DisplayLayout.Bands["Presets"].GetRowEnumerator(GridRowType.DataRow))
                {
                    {
                        Row.Cells["AddToBook"].Value = 0;
                        Row.Cells["Priority"].Value = System.DBNull.Value;
                        Row.Cells["GraphBookJoinID"].Value = System.DBNull.Value;
                        Row.Update();
                    }
                }
                // Only controls of exactly type ctlGraphBookItem are changed; GetType equality
                // skips subclasses.
                foreach (Control ctl in pnlContent.Controls)
                {
                    if (ctl.GetType() == typeof(ctlGraphBookItem))
                    {
                        ((ctlGraphBookItem)ctl).BookID = Conversions.ToInteger(e.Tab.Key);
                    }
                }
                // For each join row, the first grid row with the same PresetGraphID is marked, and
                // the break stops the search there. For example, a join row with PresetGraphID 7,
                // Priority 20 and GraphBookJoinID 55 sets that grid row to AddToBook 1, Priority
                // 20 and join ID 55. A null Priority in the database leaves the cell null.
                DataTable dt = subs.CreateDataTable("Select * from GraphPresetBookJoin where graphBookID = " + e.Tab.Key);
                foreach (DataRow Rw in dt.Rows)
                {
                    foreach (UltraGridRow Row in BookConfigGrid.DisplayLayout.Bands["Presets"].GetRowEnumerator(GridRowType.DataRow))
                    {
                        // Compares the two object values with VB equality semantics, so numeric
                        // types of different widths still compare equal.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row.Cells["PresetGraphID"].Value, Rw["PresetGraphID"], false)))
                        {
                            {
                                Row.Cells["AddToBook"].Value = 1;
                                if (Rw["Priority"] != System.DBNull.Value)
                                {
                                    Row.Cells["Priority"].Value = Rw["Priority"];
                                }
                                Row.Cells["GraphBookJoinID"].Value = Rw["GraphBookJoinID"];
                                Row.Update();
                            }
                            break;
                        }
                    }
                }
                CurrentBookID = Conversions.ToInteger(e.Tab.Key);
                pnlContent.Visible = true;
            }
            else
            {
                pnlContent.Visible = false;
            }
        }

        /// <summary>
        /// Sets CurrentBookID to 0, which clears the name, type and right fields. It then unselects
        /// the tab so the next Save takes the insert branch, and clears every row's book state as a
        /// tab change does.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            CurrentBookID = 0;
            UltraTabStripControl1.SelectedTab = null;
            foreach (UltraGridRow Row in BookConfigGrid.DisplayLayout.Bands["Presets"].GetRowEnumerator(GridRowType.DataRow))
            {
                {
                    Row.Cells["AddToBook"].Value = 0;
                    Row.Cells["Priority"].Value = System.DBNull.Value;
                    Row.Cells["GraphBookJoinID"].Value = System.DBNull.Value;
                    Row.Update();
                }
            }
        }

        /// <summary>
        /// Book type is checked before name, so only the first missing field is reported.
        /// CurrentBookID above 0 updates that book; otherwise a new book is inserted. The SQL
        /// parameters are named, so the order in which they are added does not matter.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboBookType.SelectedIndex == -1)
            {
                Interaction.MsgBox("Book Type Is Required");
            }
            else if (txtBookName.TextLength == 0)
            {
                Interaction.MsgBox("Book Name Is Required");
            }
            else
            {
                var cn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", cn);
                cn.Open();
                SqlParameter prm;
                if (CurrentBookID > 0)
                {
                    Cmd.CommandText = "Update GraphBooks Set BookName = @BookName, BookType = @BookType, ApplicationRightID = @ApplicationRightID, JobsInstalling = @JobsInstalling, ActionItems = @ActionItems where GraphBookID = " + CurrentBookID.ToString();
                    prm = new SqlParameter("@BookName", txtBookName.Text);
                    Cmd.Parameters.Add(prm);
                    prm = new SqlParameter("@BookType", cboBookType.Value);
                    Cmd.Parameters.Add(prm);
                    // CheckState is stored as a number: Unchecked 0, Checked 1, Indeterminate 2.
                    // The CurrentBookID setter casts it back the same way.
                    prm = new SqlParameter("@JobsInstalling", (short)chkJobsInstalling.CheckState);
                    Cmd.Parameters.Add(prm);
                    prm = new SqlParameter("@ActionItems", (short)chkActionItems.CheckState);
                    Cmd.Parameters.Add(prm);
                    // With no right selected the column is written as null, which the book and
                    // preset queries treat as visible under any right.
                    if (cboApplicationRightID.SelectedIndex > -1)
                    {
                        prm = new SqlParameter("@ApplicationRightID", cboApplicationRightID.Value);
                    }
                    else
                    {
                        prm = new SqlParameter("@ApplicationRightID", System.DBNull.Value);
                    }
                    Cmd.Parameters.Add(prm);
                    Cmd.ExecuteNonQuery();
                    {
                        // Only the caption of the active tab is renamed; its key, the book ID,
                        // stays the same.
                        var activeTab = UltraTabStripControl1.ActiveTab;
                        if (activeTab is object)
                            activeTab.Text = txtBookName.Text;
                    }
                }
                else
                {
                    // The batch returns the new identity value. It is stored in cBookID directly,
                    // so the setter does not reload the fields already on screen, and it becomes
                    // the key of a new tab that is then selected.
                    Cmd.CommandText = "Insert GraphBooks(BookName, BookType, UserID, ApplicationRightID, JobsInstalling, ActionItems) VALUES(@BookName, @BookType, @UserID, @ApplicationRightID, @JobsInstalling, @ActionItems); Select @@Identity";
                    prm = new SqlParameter("@BookName", txtBookName.Text);
                    Cmd.Parameters.Add(prm);
                    prm = new SqlParameter("@BookType", cboBookType.Value);
                    Cmd.Parameters.Add(prm);
                    prm = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                    Cmd.Parameters.Add(prm);
                    if (cboApplicationRightID.SelectedIndex > -1)
                    {
                        prm = new SqlParameter("@ApplicationRightID", cboApplicationRightID.Value);
                    }
                    else
                    {
                        prm = new SqlParameter("@ApplicationRightID", System.DBNull.Value);
                    }
                    Cmd.Parameters.Add(prm);
                    prm = new SqlParameter("@JobsInstalling", (short)chkJobsInstalling.CheckState);
                    Cmd.Parameters.Add(prm);
                    prm = new SqlParameter("@ActionItems", (short)chkActionItems.CheckState);
                    Cmd.Parameters.Add(prm);
                    cBookID = Conversions.ToInteger(Cmd.ExecuteScalar());
                    var tbo = new Infragistics.Win.UltraWinTabControl.UltraTab();
                    tbo.Key = cBookID.ToString();
                    tbo.Text = txtBookName.Text;
                    UltraTabStripControl1.Tabs.Add(tbo);
                    UltraTabStripControl1.SelectedTab = tbo;
                }
                cn.Close();
            }
        }

        /// <summary>
        /// Does nothing unless a tab is selected and the user answers Yes. The delete uses
        /// CurrentBookID, not the tab key. The active tab is then removed, and clicking New resets
        /// the header and the grid rows.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (UltraTabStripControl1.SelectedTab is object && Interaction.MsgBox("Are you sure you want to delete the selected Book?", MsgBoxStyle.YesNo, "Confirm Book Removal") == MsgBoxResult.Yes)
            {
                var cn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", cn);
                cn.Open();

                Cmd.CommandText = "Delete from GraphBooks where GraphBookID = " + CurrentBookID.ToString();
                Cmd.ExecuteNonQuery();
                UltraTabStripControl1.Tabs.Remove(UltraTabStripControl1.ActiveTab);
                btnNew.PerformClick();
                cn.Close();
            }
        }

        /// <summary>
        /// AfterCellUpdate is attached only while a cell is being edited, so value changes made by
        /// code outside edit mode, such as the resets on a tab change, are not written back by that
        /// handler.
        /// </summary>
        private void BookConfigGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            BookConfigGrid.AfterCellUpdate += BookConfigGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Detaches the handler when editing ends, keeping at most one subscription for each edit
        /// session.
        /// </summary>
        private void BookConfigGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            BookConfigGrid.AfterCellUpdate -= BookConfigGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Lists of PresetGraphID to PresetName, one per known chart type and filled in the
        /// constructor; BeforeCellActivate picks one for a SecondaryGraphPresetID cell by the row's
        /// graph name.
        /// </summary>
        private ValueList PieNoDateValList = new ValueList();
        private ValueList PieDateValList = new ValueList();
        private ValueList BarNoDateValList = new ValueList();
        private ValueList BarDateValList = new ValueList();
        private ValueList FunnelNoDateValList = new ValueList();
        private ValueList FunnelDateValList = new ValueList();
        /// <summary>
        /// Holds every loaded preset and is the column-level list for SecondaryGraphPresetID.
        /// </summary>
        private ValueList FullList = new ValueList();

        /// <summary>
        /// Writes one edited cell to the database. The preset columns update GraphPresets whether
        /// or not a book is current. Priority and AddToBook change the join table only when
        /// CurrentBookID is above 0. One command object is reused for both parts.
        /// </summary>
        private void BookConfigGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var cmd = new SqlCommand();
            // A null value matters only for SecondaryGraphPresetID, where it clears the stored
            // secondary preset; null values in other columns write nothing to GraphPresets.
            if (e.Cell.Value == System.DBNull.Value)
            {
                switch ((e.Cell.Column.Key ?? ""))
                {
                    case "SecondaryGraphPresetID":
                        {
                            cmd.CommandText = "Update GraphPresets Set SecondaryGraphPresetID = Null where PresetGraphID = " + e.Cell.Row.Cells["PresetGraphID"].Value;
                            subs.PerformUpdateQry(cmd);
                            break;
                        }
                }
            }
            else
            {
                switch ((e.Cell.Column.Key ?? ""))
                {
                    case "PresetName":
                        {
                            // Single quotes are doubled before the text is put inside the SQL
                            // literal, so a name such as O'Neil is stored with its quote intact.
                            cmd.CommandText = "Update GraphPresets Set PresetName = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' where PresetGraphID = " + e.Cell.Row.Cells["PresetGraphID"].Value;
                            break;
                        }

                    case "SecondaryGraphPresetID":
                        {
                            cmd.CommandText = "Update GraphPresets Set SecondaryGraphPresetID = @SecondaryGraphPresetID where PresetGraphID = @PresetGraphID";
                            cmd.Parameters.Add(new SqlParameter("@SecondaryGraphPresetID", e.Cell.Value));
                            cmd.Parameters.Add(new SqlParameter("@PresetGraphID", e.Cell.Row.Cells["PresetGraphID"].Value));
                            break;
                        }

                    case "Category":
                        {
                            cmd.CommandText = "Update GraphPresets Set Category = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' where PresetGraphID = " + e.Cell.Row.Cells["PresetGraphID"].Value;
                            break;
                        }
                }
                // CompareString above 0 means the command text is not empty, so columns without a
                // case here, such as Priority and AddToBook, send no GraphPresets update.
                if (Operators.CompareString(cmd.CommandText, "", false) > 0)
                    subs.PerformUpdateQry(cmd);
            }
            if (CurrentBookID > 0)
            {
                switch ((e.Cell.Column.Key ?? ""))
                {
                    case "Priority":
                        {
                            // A Priority edit is saved only for a row already joined to the
                            // current book; otherwise it stays only in the grid.
                            if (e.Cell.Row.Cells["GraphBookJoinID"].Value != System.DBNull.Value)
                            {
                                cmd.CommandText = "Update GraphPresetBookJoin set Priority = @Priority where GraphBookJoinID = @GraphBookJoinID";
                                // Clears any parameters added by the SecondaryGraphPresetID case
                                // above before this command is reused.
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add(new SqlParameter("@Priority", e.Cell.Value));
                                cmd.Parameters.Add(new SqlParameter("@GraphBookJoinID", e.Cell.Row.Cells["GraphBookJoinID"].Value));
                                subs.PerformUpdateQry(cmd);
                            }

                            break;
                        }

                    case "AddToBook":
                        {
                            // Checking a preset that has no join yet gives it a priority 10 above
                            // the book's current highest, for example 10 in an empty book, or 40
                            // when the highest is 30. The insert returns the new join ID, which is
                            // stored in the row together with the priority. ToShort throws if that
                            // sum exceeds the short range.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                            {
                                if (e.Cell.Row.Cells["GraphBookJoinID"].Value == System.DBNull.Value)
                                {
                                    cmd.CommandText = "Select isnull(Max(Priority),0) + 10 from GraphPresetBookJoin where GraphBookID = " + CurrentBookID.ToString();
                                    short Priority = Conversions.ToShort(subs.PerformScalarQry(cmd));
                                    cmd.CommandText = "Insert GraphPresetBookJoin(GraphBookID, PresetGraphID, UserID, Priority) VALUES(" + CurrentBookID.ToString() + "," + e.Cell.Row.Cells["PresetGraphID"].Value + "," + em7User.CurrentUser.UserID + "," + Priority + "); Select @@Identity";
                                    e.Cell.Row.Cells["GraphBookJoinID"].Value = subs.PerformScalarQry(cmd);
                                    e.Cell.Row.Cells["Priority"].Value = Priority;
                                    e.Cell.Row.Update();
                                }
                            }
                            else if (e.Cell.Row.Cells["GraphBookJoinID"].Value != System.DBNull.Value)
                            {
                                cmd.CommandText = "Delete from GraphPresetBookJoin where GraphBookJoinID = " + e.Cell.Row.Cells["GraphBookJoinID"].Value;
                                subs.PerformUpdateQry(cmd);
                                e.Cell.Row.Cells["GraphBookJoinID"].Value = System.DBNull.Value;
                                e.Cell.Row.Cells["Priority"].Value = System.DBNull.Value;
                                e.Cell.Row.Update();
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Narrows the SecondaryGraphPresetID choices to presets of the same chart type as the
        /// active row. This only runs when the cell has no value list of its own, so a list is
        /// given once per cell. Graph names outside the six cases keep the column's FullList.
        /// </summary>
        private void BookConfigGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.ValueList is null && e.Cell.Column.Key == "SecondaryGraphPresetID")
            {
                if (BookConfigGrid.ActiveRow is object)
                {
                    switch (BookConfigGrid.ActiveRow.Cells["GraphName"].Value.ToString().ToUpper() ?? "")
                    {
                        case "FUNNEL CHART NO DATES":
                            {
                                e.Cell.ValueList = FunnelNoDateValList;
                                break;
                            }

                        case "FUNNEL CHART DATE":
                            {
                                e.Cell.ValueList = FunnelDateValList;
                                break;
                            }

                        case "PIE CHART NO DATE":
                            {
                                e.Cell.ValueList = PieNoDateValList;
                                break;
                            }

                        case "PIE CHART DATES":
                            {
                                e.Cell.ValueList = PieDateValList;
                                break;
                            }

                        case "BAR CHART NO DATE RANGE":
                            {
                                // Bar charts without a date range get their own copy of the list
                                // for each cell; the other types share one list instance.
                                e.Cell.ValueList = (Infragistics.Win.ValueList)BarNoDateValList.Clone();
                                break;
                            }

                        case "BAR CHART WITH DATE RANGE":
                            {
                                e.Cell.ValueList = BarDateValList;
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Wrapper created in the constructor; its inner grid is exposed through BookConfigGrid.
        /// </summary>
        private GridTemplate BookConfigGridCTL;
        /// <summary>
        /// Backing store for CurrentBookID; 0 means no book is loaded. The insert branch of Save
        /// writes it directly, which skips the setter.
        /// </summary>
        private int cBookID;

        /// <summary>
        /// Any value above 0 reloads the header fields from that book's GraphBooks row; 0 or below
        /// clears the name, type and application-right fields. A missing row changes nothing.
        /// </summary>
        public int CurrentBookID
        {
            get
            {
                return cBookID;
            }

            set
            {
                cBookID = value;
                if (cBookID > 0)
                {
                    var cn = new SqlConnection(Functions.ADONet);
                    var Cmd = new SqlCommand("", cn);
                    cn.Open();
                    Cmd.CommandText = "Select * from GraphBooks where GraphBookID = " + cBookID.ToString();
                    SqlDataReader Rdr = Cmd.ExecuteReader();
                    if (Rdr.Read())
                    {
                        txtBookName.Text = Conversions.ToString(Rdr["BookName"]);
                        cboBookType.Value = Rdr["BookType"];
                        if (Rdr["ApplicationRightID"] != System.DBNull.Value)
                        {
                            cboApplicationRightID.Value = Rdr["ApplicationRightID"];
                        }
                        if (Rdr["JobsInstalling"] != System.DBNull.Value)
                        {
                            // The stored number becomes the CheckState directly, as written by
                            // Save: 0 Unchecked, 1 Checked, 2 Indeterminate; a null value unchecks
                            // the box.
                            chkJobsInstalling.CheckState = (CheckState)Conversions.ToInteger(Rdr["JobsInstalling"]);
                        }
                        else
                        {
                            chkJobsInstalling.CheckState = CheckState.Unchecked;
                        }

                        if (Rdr["ActionItems"] != System.DBNull.Value)
                        {
                            chkActionItems.CheckState = (CheckState)Conversions.ToInteger(Rdr["ActionItems"]);
                        }
                        else
                        {
                            chkActionItems.CheckState = CheckState.Unchecked;
                        }
                    }
                    Rdr.Close();
                    cn.Close();
                }
                else
                {
                    txtBookName.Text = "";
                    cboApplicationRightID.SelectedIndex = -1;
                    cboBookType.SelectedIndex = -1;
                }
            }
        }
    }
}
