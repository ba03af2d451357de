/*
 * A user control for managing which columns of one named grid are configured as editable, with
 * each configuration stored as a row in the EditableFields table. The constructor lists the passed
 * grid's bands in a combo. It hosts a second GridTemplate that shows existing configurations from
 * EditableColumnsView, and it fills the table, application right and drop-down list combos.
 * Double-clicking a configuration row sets EditableColumnID, whose setter copies that row into the
 * editor fields, and New resets it to 0. Save inserts when it is 0 and updates otherwise, and both
 * Save and Delete then reset the editor and reload the configuration grid. Choosing a band refills
 * the column combo, and choosing a table fills in the identity column.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace lorleVo
{
    [DesignerGenerated()]
    public class ctlEditableFields : UserControl
    {

        /// <summary>
        /// g is the grid whose bands and columns are offered, ctl is its template, and gn is the
        /// grid name that filters and keys the stored configurations.
        /// </summary>
        public ctlEditableFields(UltraGrid g, GridTemplate ctl, string gn)
        {
            // This call is required by the designer.
            InitializeComponent();
            // grd is assigned before the band combo is filled and selected, because a band
            // selection change loads columns from grd.
            grd = g;
            grdTemplate = ctl;
            GName = gn;


            Infragistics.Win.UltraWinGrid.BandEnumerator loopEnum1 = grd.DisplayLayout.Bands.GetEnumerator();
            try
            {
                while ( loopEnum1.MoveNext() )
                {
                    Infragistics.Win.UltraWinGrid.UltraGridBand Band = loopEnum1.Current;
                    // Each band's Index is the data value and its Key the display text, so
                    // cboBands.Value later yields the index used by LoadConfigurableColumns and
                    // saved to the Band column.
                    cboBands.Items.Add(Band.Index, Band.Key);
                }
            }
            finally
            {
                if ( loopEnum1 is IDisposable )
                    ( (IDisposable) loopEnum1 ).Dispose();
            }
            cboBands.SelectedIndex = 0;
            // Add any initialization after the InitializeComponent() call
            EditableFieldsCTL = new GridTemplate(null, "", DragRecordType.None);
            EditableFieldsCTL.Dock = DockStyle.Fill;
            pnlEditableFields.Controls.Add(EditableFieldsCTL);
            EditableFieldsGrid = EditableFieldsCTL.grid;
            LoadConfiguredFields();
            LoadDatabaseTables();
            Subs.ListAppRights(cboApplicationRight);
            LoadDLists();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Every dispose first runs CheckForCustomEditableFields on the owning template;
                // the finally still calls base.Dispose if that check throws.
                grdTemplate.CheckForCustomEditableFields();
                if ( disposing && components != null )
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            this.pnlEditableFields = new System.Windows.Forms.Panel();
            this.cboTables = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboTables.SelectionChanged += new System.EventHandler(cboTables_SelectionChanged);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboEditableFields = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboApplicationRight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIdentityColumn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboDropDownList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnNew = new Infragistics.Win.Misc.UltraButton();
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.cboBands = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboBands.SelectionChanged += new System.EventHandler(cboBands_SelectionChanged);
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)this.cboTables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEditableFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboApplicationRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtIdentityColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDropDownList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBands).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEditableFields
            // 
            this.pnlEditableFields.Anchor = (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEditableFields.Location = new System.Drawing.Point(1, 1);
            this.pnlEditableFields.Name = "pnlEditableFields";
            this.pnlEditableFields.Size = new System.Drawing.Size(617, 254);
            this.pnlEditableFields.TabIndex = 0;
            // 
            // cboTables
            // 
            this.cboTables.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cboTables.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboTables.AutoSize = false;
            this.cboTables.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboTables.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.cboTables.Location = new System.Drawing.Point(134, 332);
            this.cboTables.Name = "cboTables";
            this.cboTables.Size = new System.Drawing.Size(270, 21);
            this.cboTables.SortStyle = ValueListSortStyle.AscendingByValue;
            this.cboTables.TabIndex = 2;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel3.Location = new System.Drawing.Point(9, 336);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel3.TabIndex = 359;
            this.UltraLabel3.Text = "Database Table *";
            // 
            // cboEditableFields
            // 
            this.cboEditableFields.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cboEditableFields.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboEditableFields.AutoSize = false;
            this.cboEditableFields.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboEditableFields.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.cboEditableFields.Location = new System.Drawing.Point(134, 305);
            this.cboEditableFields.Name = "cboEditableFields";
            this.cboEditableFields.Size = new System.Drawing.Size(270, 21);
            this.cboEditableFields.SortStyle = ValueListSortStyle.Ascending;
            this.cboEditableFields.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel1.Location = new System.Drawing.Point(9, 309);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel1.TabIndex = 361;
            this.UltraLabel1.Text = "Editable Field *";
            // 
            // cboApplicationRight
            // 
            this.cboApplicationRight.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cboApplicationRight.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboApplicationRight.AutoSize = false;
            this.cboApplicationRight.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboApplicationRight.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            ValueListItem1.DataValue = "0";
            ValueListItem1.DisplayText = "Companies";
            ValueListItem2.DataValue = "1";
            ValueListItem2.DisplayText = "Contacts";
            ValueListItem3.DataValue = "1";
            ValueListItem3.DisplayText = "Projects";
            ValueListItem4.DataValue = "3";
            ValueListItem4.DisplayText = "Service Agreements";
            ValueListItem5.DataValue = "4";
            ValueListItem5.DisplayText = "Serviceable Items";
            ValueListItem6.DataValue = "5";
            ValueListItem6.DisplayText = "Service Tickets";
            ValueListItem7.DataValue = "6";
            ValueListItem7.DisplayText = "Help Desk Incidents";
            ValueListItem8.DataValue = "7";
            ValueListItem8.DisplayText = "Assets";
            this.cboApplicationRight.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8 });
            this.cboApplicationRight.Location = new System.Drawing.Point(134, 387);
            this.cboApplicationRight.Name = "cboApplicationRight";
            this.cboApplicationRight.Size = new System.Drawing.Size(435, 21);
            this.cboApplicationRight.TabIndex = 4;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel4.Location = new System.Drawing.Point(9, 391);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(99, 15);
            this.UltraLabel4.TabIndex = 363;
            this.UltraLabel4.Text = "Application Right";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel2.Location = new System.Drawing.Point(9, 363);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(100, 17);
            this.UltraLabel2.TabIndex = 365;
            this.UltraLabel2.Text = "Identity Column *";
            // 
            // txtIdentityColumn
            // 
            this.txtIdentityColumn.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txtIdentityColumn.Location = new System.Drawing.Point(134, 359);
            this.txtIdentityColumn.Name = "txtIdentityColumn";
            this.txtIdentityColumn.Size = new System.Drawing.Size(270, 22);
            this.txtIdentityColumn.TabIndex = 3;
            // 
            // cboDropDownList
            // 
            this.cboDropDownList.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cboDropDownList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboDropDownList.AutoSize = false;
            this.cboDropDownList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboDropDownList.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.cboDropDownList.Location = new System.Drawing.Point(134, 414);
            this.cboDropDownList.Name = "cboDropDownList";
            this.cboDropDownList.Size = new System.Drawing.Size(270, 21);
            this.cboDropDownList.TabIndex = 5;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel5.Location = new System.Drawing.Point(9, 418);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel5.TabIndex = 367;
            this.UltraLabel5.Text = "Drop Down List";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(414, 413);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            // 
            // btnNew
            // 
            this.btnNew.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnNew.Location = new System.Drawing.Point(470, 413);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(45, 23);
            this.btnNew.TabIndex = 7;
            this.btnNew.Text = "New";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnSave.Location = new System.Drawing.Point(518, 413);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(49, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            // 
            // cboBands
            // 
            this.cboBands.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cboBands.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboBands.AutoSize = false;
            this.cboBands.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBands.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.cboBands.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboBands.Location = new System.Drawing.Point(134, 278);
            this.cboBands.Name = "cboBands";
            this.cboBands.Size = new System.Drawing.Size(270, 21);
            this.cboBands.SortStyle = ValueListSortStyle.Ascending;
            this.cboBands.TabIndex = 0;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel6.Location = new System.Drawing.Point(9, 282);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel6.TabIndex = 372;
            this.UltraLabel6.Text = "Grid Band *";
            // 
            // ctlEditableFields
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cboBands);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboDropDownList);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtIdentityColumn);
            this.Controls.Add(this.cboApplicationRight);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.cboEditableFields);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.cboTables);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.pnlEditableFields);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Name = "ctlEditableFields";
            this.Size = new System.Drawing.Size(619, 457);
            ((System.ComponentModel.ISupportInitialize)this.cboTables).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEditableFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboApplicationRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtIdentityColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDropDownList).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBands).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Panel pnlEditableFields;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTables;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEditableFields;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboApplicationRight;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdentityColumn;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDropDownList;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraButton btnDelete;
        internal Infragistics.Win.Misc.UltraButton btnNew;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBands;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;

        /// <summary>
        /// The grid being configured; its bands and columns feed cboBands and cboEditableFields.
        /// </summary>
        private UltraGrid grd;
        private GridTemplate grdTemplate;

        private UltraGrid _EditableFieldsGrid;

        /// <summary>
        /// The setter moves the DoubleClickRow subscription from the old grid to the new one, so a
        /// replaced grid keeps no handler and only the current grid's double-clicks reach
        /// EditableFieldsGrid_DoubleClickRow.
        /// </summary>
        internal virtual UltraGrid EditableFieldsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _EditableFieldsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if ( _EditableFieldsGrid != null )
                {
                    _EditableFieldsGrid.DoubleClickRow -= EditableFieldsGrid_DoubleClickRow;
                }

                _EditableFieldsGrid = value;
                if ( _EditableFieldsGrid != null )
                {
                    _EditableFieldsGrid.DoubleClickRow += EditableFieldsGrid_DoubleClickRow;
                }
            }
        }

        /// <summary>
        /// Grid name used to filter EditableColumnsView and written to the GridName column on save.
        /// </summary>
        private string GName;
        /// <summary>
        /// Backing value of EditableColumnID; 0 means the editor holds a new, unsaved
        /// configuration.
        /// </summary>
        private int ED;

        /// <summary>
        /// Refills the combo with the right-trimmed DropDownListText of every DropDownLists row in
        /// text order; that text is what Save writes to the DropDownList column.
        /// </summary>
        public void LoadDLists()
        {
            // loads in drop down lists
            cboDropDownList.Items.Clear();
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Select * from DropDownLists order by dropdownlisttext";
            var dr = cmd.ExecuteReader();
            while ( dr.Read() )
                cboDropDownList.Items.Add(Strings.RTrim(dr["DropDownListText"].ToString()));
            dr.Close();
            cn.Close();
        }

        /// <summary>
        /// Setting a value above 0 copies the first selected row of EditableFieldsGrid into the
        /// editor, so a row must be selected; 0 or less clears every field and disables Delete.
        /// </summary>
        int EditableColumnID
        {
            get
            {
                return ED;
            }

            set
            {
                ED = value;
                if ( value > 0 )
                {
                    cboBands.Value = EditableFieldsGrid.Selected.Rows[0].Cells["Band"].Value;
                    cboEditableFields.Value = EditableFieldsGrid.Selected.Rows[0].Cells["ColumnName"].Value;
                    // The table handler is detached while the stored table is assigned, so it does
                    // not replace the saved identity column with that table's first column before
                    // the stored UpdateIdentityColumn is written.
                    cboTables.SelectionChanged -= cboTables_SelectionChanged;
                    cboTables.Value = EditableFieldsGrid.Selected.Rows[0].Cells["UpdateTable"].Value;
                    cboTables.SelectionChanged += cboTables_SelectionChanged;
                    txtIdentityColumn.Text = EditableFieldsGrid.Selected.Rows[0].Cells["UpdateIdentityColumn"].Value.ToString();
                    // A DBNull cell clears the combo to index -1, which Save turns back into
                    // DBNull.
                    if ( !Information.IsDBNull(EditableFieldsGrid.Selected.Rows[0].Cells["ApplicationRightID"].Value) )
                    {
                            cboApplicationRight.Value = EditableFieldsGrid.Selected.Rows[0].Cells["ApplicationRightID"].Value;

                    }
                    else
                    {
                        cboApplicationRight.SelectedIndex = -1;
                    }
                    if ( !Information.IsDBNull(EditableFieldsGrid.Selected.Rows[0].Cells["DropDownList"].Value) )
                    {
                            cboDropDownList.Value = EditableFieldsGrid.Selected.Rows[0].Cells["DropDownList"].Value;

                    }
                    else
                    {
                        cboDropDownList.SelectedIndex = -1;
                    }

                    btnDelete.Enabled = true;
                }
                else
                {
                    cboEditableFields.SelectedIndex = -1;
                    cboTables.SelectedIndex = -1;
                    cboApplicationRight.SelectedIndex = -1;
                    cboDropDownList.SelectedIndex = -1;
                    txtIdentityColumn.Text = "";
                    btnDelete.Enabled = false;
                }
            }
        }

        private GridTemplate EditableFieldsCTL;

        /// <summary>
        /// Lists names from the SqlClient Tables schema collection, where column 2 is TABLE_NAME
        /// and column 3 is TABLE_TYPE; rows typed VIEW are skipped, and schema names are not added.
        /// </summary>
        public void LoadDatabaseTables()
        {
            // loads in the database tables
            var cn = new SqlConnection(Functions.ADONet);
            cn.Open();
            var dTable = cn.GetSchema(SqlClientMetaDataCollectionNames.Tables);
            cn.Close();
            foreach ( DataRow drw in dTable.Rows )
            {
                if ( drw[3].ToString() != "VIEW" )
                {
                    cboTables.Items.Add(drw[2]);
                }
            }
        }

        /// <summary>
        /// Lists columns of the chosen band whose CellActivation is anything other than AllowEdit
        /// and that have no formula, with the key as value and the caption as text; for example, a
        /// read-only column with no formula is listed, while an AllowEdit or calculated column is
        /// not.
        /// </summary>
        public void LoadConfigurableColumns()
        {
            // loads the available columns for the selected grid
            cboEditableFields.Items.Clear();
            // cboBands.Value holds the Band.Index stored by the constructor, so it indexes Bands
            // directly.
            int bndIndex = Conversions.ToInteger(cboBands.Value);
            Infragistics.Win.UltraWinGrid.ColumnEnumerator loopEnum1 = grd.DisplayLayout.Bands[bndIndex].Columns.GetEnumerator();
            try
            {
                while ( loopEnum1.MoveNext() )
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col = loopEnum1.Current;
                    if ( col.CellActivation != Activation.AllowEdit )
                    {
                        if ( string.IsNullOrEmpty(col.Formula) )
                        {
                            cboEditableFields.Items.Add(col.Key, col.Header.Caption);
                            Console.WriteLine(col.DataType);
                        }
                    }
                }
            }
            finally
            {
                if ( loopEnum1 is IDisposable )
                    ( (IDisposable) loopEnum1 ).Dispose();
            }
        }

        /// <summary>
        /// Binds the configuration grid to EditableColumnsView rows for GName, doubling single
        /// quotes so a name such as Order's becomes Order''s inside the literal; the same query
        /// text is placed in the template's qryText box.
        /// </summary>
        public void LoadConfiguredFields()
        {
            // shows the configuration that has previously been set up
            EditableFieldsGrid.DataSource = Subs.CreateDataTable("Select * from EditableColumnsView where GridName = '" + GName.Replace("'", "''") + "'");
            EditableFieldsCTL.qryText.Text = "Select * from EditableColumnsView where GridName = '" + GName.Replace("'", "''") + "'";
            EditableFieldsCTL.GridName = "Editable Fields";
        }

        /// <summary>
        /// Runs the selected table with where 0 = 1, which returns no rows but does return its
        /// columns, and takes the first column's caption; for example, Orders becomes Select * from
        /// [Orders] where 0 = 1, and a first column OrderID fills the text with OrderID.
        /// </summary>
        private void cboTables_SelectionChanged(object sender, EventArgs e)
        {
            // the first column of the selected table is used as the identity column
            if ( cboTables.SelectedIndex > -1 )
            {
                // A closing bracket in the name is doubled so it stays inside the bracketed
                // identifier.
                DataTable dt = Subs.CreateDataTable("Select * from [" + cboTables.Value.ToString().Replace("]", "]]") + "] where 0 = 1");
                txtIdentityColumn.Text = dt.Columns[0].Caption;
            }
            else
            {
                txtIdentityColumn.Text = "";
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion needs a loaded existing configuration (ED above 0) and a Yes answer;
            // afterwards the editor is reset and the grid reloaded.
            if ( ED > 0 && Interaction.MsgBox("Are you sure you want to delete the current editable field configuration?", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes )
            {
                var cmd = new SqlCommand();
                cmd.CommandText = "Delete from EditableFields where EditableColumnID = " + ED.ToString();
                Subs.PerformUpdateQry(cmd);
                EditableColumnID = 0;
                LoadConfiguredFields();
            }
        }

        private void EditableFieldsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if ( EditableFieldsGrid.Selected.Rows.Count > 0 )
            {
                // Loads the first selected row's configuration into the editor through the
                // EditableColumnID setter.
                EditableColumnID = Conversions.ToInteger(EditableFieldsGrid.Selected.Rows[0].Cells["EditableColumnID"].Value);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clears the editor so the next Save inserts rather than updates.
            EditableColumnID = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Column, table, identity text and grid name are required; when ED is 0 the command
            // inserts, otherwise it updates row ED.
            if ( cboEditableFields.SelectedIndex > -1 && cboTables.SelectedIndex > -1 && txtIdentityColumn.TextLength > 0 && !string.IsNullOrEmpty(GName) )
            {
                var cmd = new SqlCommand();
                if ( ED == 0 )
                {
                    cmd.CommandText = "Insert EditableFields(ColumnName, GridName, DropDownList, ApplicationRightID, UpdateTable, UpdateIdentityColumn, Band) VALUES(@ColumnName, @GridName, @DropDownList, @ApplicationRightID, @UpdateTable, @UpdateIdentityColumn, @Band)";
                }
                else
                {
                    cmd.CommandText = "Update EditableFields set ColumnName = @ColumnName, GridName = @GridName, DropDownList = @DropDownList, ApplicationRightID = @ApplicationRightID, UpdateTable = @UpdateTable, UpdateIdentityColumn = @UpdateIdentityColumn, Band = @Band where EditableColumnID = " + ED.ToString();
                }

                var prm = new SqlParameter("@ColumnName", SqlDbType.VarChar);
                prm.Value = cboEditableFields.Value;
                cmd.Parameters.Add(prm);

                prm = new SqlParameter("@GridName", SqlDbType.VarChar);
                prm.Value = GName;
                cmd.Parameters.Add(prm);

                prm = new SqlParameter("@DropDownList", SqlDbType.VarChar);
                // An empty drop-down list or application right selection is saved as DBNull rather
                // than a value.
                if ( cboDropDownList.SelectedIndex > -1 )
                {
                    prm.Value = cboDropDownList.Value;
                }
                else
                {
                    prm.Value = DBNull.Value;
                }
                cmd.Parameters.Add(prm);

                prm = new SqlParameter("@ApplicationRightID", SqlDbType.Int);
                if ( cboApplicationRight.SelectedIndex > -1 )
                {
                    prm.Value = cboApplicationRight.Value;
                }
                else
                {
                    prm.Value = DBNull.Value;
                }
                cmd.Parameters.Add(prm);

                prm = new SqlParameter("@UpdateTable", SqlDbType.VarChar);
                prm.Value = cboTables.Value;
                cmd.Parameters.Add(prm);

                prm = new SqlParameter("@UpdateIdentityColumn", SqlDbType.VarChar);
                prm.Value = txtIdentityColumn.Text;
                cmd.Parameters.Add(prm);

                prm = new SqlParameter("@Band", SqlDbType.Int);
                // The saved Band is the band index from cboBands.Value.
                prm.Value = cboBands.Value;
                cmd.Parameters.Add(prm);

                Subs.PerformUpdateQry(cmd);
                // Resetting ED to 0 after saving means a further Save inserts a new row instead of
                // updating the one just saved.
                EditableColumnID = 0;
                LoadConfiguredFields();
            }
            else
            {
                Interaction.MsgBox("Required fields are missing, please check the form and try again.", MsgBoxStyle.OkOnly);
            }
        }

        private void cboBands_SelectionChanged(object sender, EventArgs e)
        {
            // A band change refreshes the column list, and no selected band empties it.
            if ( cboBands.SelectedIndex > -1 )
            {
                LoadConfigurableColumns();
            }
            else
            {
                cboEditableFields.Items.Clear();
            }
        }
    }
}
