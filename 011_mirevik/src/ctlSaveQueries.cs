/*
 * A Windows Forms control that lets a user save the current search of a host GridTemplate as a
 * named query, list the saved queries they can see, edit a query's name, favorite and public flags
 * in place, delete queries, and re-run one by double-clicking it. The constructor builds an inner
 * GridTemplate for the list and assigns its grid through sQueriesGrid, which hooks the edit and
 * double-click handlers, then loads rows with RefreshQueryGrid. Saving writes a SavedQueriesV7 row
 * from the host's SQLQuery and adds a favorite row for the current user. Every save and delete
 * ends with a refresh so the list matches the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlSaveQueries : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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
                // The base Dispose sits in finally so it still runs if disposing the component
                // container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtLayout = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblDivision = new Infragistics.Win.Misc.UltraLabel();
            cbPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbPublic.CheckedChanged += new EventHandler(cbPublic_CheckedChanged);
            cbFavorite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnSave = new Infragistics.Win.Misc.UltraButton();
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete = new Infragistics.Win.Misc.UltraButton();
            btnDelete.Click += new EventHandler(btnDelete_Click);
            pnlSavedGrid = new Panel();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbPublic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbFavorite).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel26
            // 
            UltraLabel26.AutoSize = true;
            UltraLabel26.Location = new Point(8, 8);
            UltraLabel26.Name = "UltraLabel26";
            UltraLabel26.Size = new Size(34, 14);
            UltraLabel26.TabIndex = 325;
            UltraLabel26.Text = "Name";
            // 
            // txtName
            // 
            txtName.AutoSize = false;
            txtName.Location = new Point(48, 3);
            txtName.Name = "txtName";
            txtName.Size = new Size(191, 22);
            txtName.TabIndex = 324;
            // 
            // txtLayout
            // 
            txtLayout.AutoSize = false;
            txtLayout.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            txtLayout.Location = new Point(299, 3);
            txtLayout.Name = "txtLayout";
            txtLayout.Size = new Size(210, 22);
            txtLayout.TabIndex = 326;
            // 
            // lblDivision
            // 
            lblDivision.AutoSize = true;
            lblDivision.Location = new Point(249, 7);
            lblDivision.Name = "lblDivision";
            lblDivision.Size = new Size(38, 14);
            lblDivision.TabIndex = 327;
            lblDivision.Text = "Layout";
            // 
            // cbPublic
            // 
            cbPublic.AutoSize = true;
            cbPublic.Location = new Point(51, 29);
            cbPublic.Name = "cbPublic";
            cbPublic.Size = new Size(52, 17);
            cbPublic.TabIndex = 328;
            cbPublic.TabStop = false;
            cbPublic.Text = "Public";
            // 
            // cbFavorite
            // 
            cbFavorite.AutoSize = true;
            cbFavorite.Checked = true;
            cbFavorite.CheckState = CheckState.Checked;
            cbFavorite.Location = new Point(120, 29);
            cbFavorite.Name = "cbFavorite";
            cbFavorite.Size = new Size(62, 17);
            cbFavorite.TabIndex = 329;
            cbFavorite.TabStop = false;
            cbFavorite.Text = "Favorite";
            cbFavorite.Visible = false;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(470, 28);
            btnSave.Name = "btnSave";
            btnSave.ShowFocusRect = false;
            btnSave.Size = new Size(39, 22);
            btnSave.TabIndex = 330;
            btnSave.Text = "Save";
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(421, 28);
            btnDelete.Name = "btnDelete";
            btnDelete.ShowFocusRect = false;
            btnDelete.Size = new Size(48, 22);
            btnDelete.TabIndex = 332;
            btnDelete.Text = "Delete";
            // 
            // pnlSavedGrid
            // 
            pnlSavedGrid.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            pnlSavedGrid.Location = new Point(2, 53);
            pnlSavedGrid.Name = "pnlSavedGrid";
            pnlSavedGrid.Size = new Size(508, 250);
            pnlSavedGrid.TabIndex = 333;
            // 
            // ctlSaveQueries
            // 
            Controls.Add(pnlSavedGrid);
            Controls.Add(btnDelete);
            Controls.Add(btnSave);
            Controls.Add(cbFavorite);
            Controls.Add(cbPublic);
            Controls.Add(txtLayout);
            Controls.Add(lblDivision);
            Controls.Add(UltraLabel26);
            Controls.Add(txtName);
            Name = "ctlSaveQueries";
            Size = new Size(512, 305);
            ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLayout).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbPublic).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbFavorite).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        internal Infragistics.Win.Misc.UltraLabel UltraLabel26;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtLayout;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPublic;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor cbFavorite;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraButton btnDelete;
        internal Panel pnlSavedGrid;
        /// <summary>
        /// Inner template that shows the saved-query list, separate from GrTemp, the host grid
        /// whose query is saved and into which results are loaded.
        /// </summary>
        GridTemplate sQueries;
        /// <summary>
        /// Filters which saved queries are listed and is written as Type on every insert and
        /// update.
        /// </summary>
        public string queryType;
        Infragistics.Win.UltraWinGrid.UltraGrid _sQueriesGrid;
        /// <summary>
        /// The setter moves the AfterCellUpdate and DoubleClickRow handlers from the old grid to
        /// the new one, so assigning a grid here is what makes in-place edits and double-click
        /// loading work; both accessors lock on the instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid sQueriesGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _sQueriesGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_sQueriesGrid != null)
                {
                    _sQueriesGrid.AfterCellUpdate -= sQueriesGrid_AfterCellUpdate1;
                    _sQueriesGrid.DoubleClickRow -= sQueriesGrid_DoubleClickRow;
                }

                _sQueriesGrid = value;
                if (_sQueriesGrid != null)
                {
                    _sQueriesGrid.AfterCellUpdate += sQueriesGrid_AfterCellUpdate1;
                    _sQueriesGrid.DoubleClickRow += sQueriesGrid_DoubleClickRow;
                }
            }
        }

        /// <summary>
        /// Zero means the next save inserts a new row and a positive value means it updates that
        /// row; it is set from the new identity after an insert and reset to 0 at the end of each
        /// save.
        /// </summary>
        int SavedQueryID;

        /// <summary>
        /// GName is the host's grid name, restored on the host before results are shown; QueryText
        /// is replaced with the host's SQLQuery on each save.
        /// </summary>
        string GName, QueryText;
        GridTemplate GrTemp;
        public ctlSaveQueries(GridTemplate gTemplate, string qType)
        {
            InitializeComponent();
            // The list template starts with the host's grid name and no drag record type;
            // RefreshQueryGrid renames it afterwards.
            sQueries = new GridTemplate(null, gTemplate.GridName, DragRecordType.None);
            sQueries.Dock = DockStyle.Fill;
            pnlSavedGrid.Controls.Add(sQueries);


            // Must run before RefreshQueryGrid, which binds its table to sQueriesGrid.
            sQueriesGrid = sQueries.grid;
            GName = gTemplate.GridName;

            queryType = qType;
            GrTemp = gTemplate;
            QueryText = GrTemp.qryText.Text;
            RefreshQueryGrid();
        }
        public void RefreshQueryGrid()
        {
            // fill in queries datatable - from the database

            var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", connection);
            var dataAdapter = new System.Data.SqlClient.SqlDataAdapter(cmd);
            var sQueryTable = new DataTable("SavedQueriesV7");
            // Lists the current user's own queries plus any marked public, limited to this
            // control's query type.
            cmd.CommandText = "Select * FROM SavedQueryViewV7 WHERE (UserID =  @UserID OR Pub = 1) AND Type = @Type";
            cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
            cmd.Parameters.AddWithValue("@Type", queryType);
            dataAdapter.Fill(sQueryTable);

            // These three columns are made writable in the DataTable so grid edits to them can be
            // committed to the bound rows.
            sQueryTable.Columns["Favorite"].ReadOnly = false;
            sQueryTable.Columns["QueryName"].ReadOnly = false;
            sQueryTable.Columns["Pub"].ReadOnly = false;


            sQueriesGrid.DataSource = sQueryTable;
            // now to set up the grid
            sQueries.GridName = "Saved Query Grid V7";
            // Only Favorite, QueryName and Pub are editable, and each edit is written straight to
            // the database by sQueriesGrid_AfterCellUpdate1.
            sQueriesGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            sQueriesGrid.DisplayLayout.Bands[0].Columns["Favorite"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            sQueriesGrid.DisplayLayout.Bands[0].Columns["QueryName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            sQueriesGrid.DisplayLayout.Bands[0].Columns["QueryName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            sQueriesGrid.DisplayLayout.Bands[0].Columns["Pub"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            sQueriesGrid.DisplayLayout.Bands[0].Columns["Pub"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cn.Open();

            int layoutid = 0;
            if (txtLayout.SelectedIndex > -1 )
            {
                // The layout value is read as text and the part before the first '@' is parsed, so
                // "12@Main" gives 12; with no selection the id stays 0.
                layoutid = Conversions.ToInteger(Conversions.ToString(txtLayout.Value).Split('@')[0]);
            }
            // The saved query is the host's current SQLQuery, not the text read at construction;
            // an empty value means no search has been run.
            QueryText = GrTemp.SQLQuery;

            if ((SavedQueryID > 0))
            {
                // Updating rewrites only the metadata of the existing row; the stored Query and
                // gName columns are not changed.
                cmd.CommandText = "Update SavedQueriesV7 SET Type = @Type, QueryName = @QueryName, Pub = @Pub, UserID = @UserID, IsManagerOfSensitive = 1, GridLayoutID = @GridLayoutID, DragRecordType = @DragRecordType WHERE SavedQueryID = @SavedQueryID";
                cmd.Parameters.AddWithValue("@Type", queryType);
                cmd.Parameters.AddWithValue("@QueryName", txtName.Text);
                cmd.Parameters.AddWithValue("@Pub", cbPublic.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                cmd.Parameters.AddWithValue("@GridLayoutID", txtLayout.SelectedIndex > -1 ? Conversions.ToInteger(txtLayout.Value) : 0);
                cmd.Parameters.AddWithValue("@DragRecordType", System.Convert.ToInt32(GrTemp.RecordType));
                cmd.Parameters.AddWithValue("@SavedQueryID", SavedQueryID);
                cmd.ExecuteNonQuery();
            }
            else if (!string.IsNullOrEmpty(QueryText) && SavedQueryID == 0)
            {
                // With no layout chosen, the GridLayoutID column is left out of the insert.
                if (layoutid == 0)
                {
                    cmd.CommandText = "Insert SavedQueriesV7(Type, QueryName, Pub, Query, UserID, IsManagerOfSensitive, gName, DragRecordType) VALUES (@Type, @QueryName, @Pub, @Query, @UserID, 1, @gName, @DragRecordType); SELECT @@IDENTITY";
                }
                else
                {
                    cmd.CommandText = "Insert SavedQueriesV7(Type, QueryName, Pub, Query, UserID, IsManagerOfSensitive, GridLayoutID, gName, DragRecordType) VALUES (@Type, @QueryName, @Pub, @Query, @UserID, 1, @GridLayoutID, @gName, @DragRecordType); SELECT @@IDENTITY";
                    cmd.Parameters.AddWithValue("@GridLayoutID", layoutid);
                }
                cmd.Parameters.AddWithValue("@Type", queryType);
                cmd.Parameters.AddWithValue("@QueryName", txtName.Text);
                cmd.Parameters.AddWithValue("@Pub", cbPublic.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@Query", QueryText);
                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                cmd.Parameters.AddWithValue("@gName", GrTemp.GridName);
                cmd.Parameters.AddWithValue("@DragRecordType", System.Convert.ToInt32(GrTemp.RecordType));
                
                // SELECT @@IDENTITY returns the new key, which is converted to an int so the
                // favorite insert below can use it.
                SavedQueryID = Conversions.ToInteger(cmd.ExecuteScalar());
            }
            else
            {
                // Reached when there is no query text and no existing id; the connection is closed
                // here because the later Close is skipped by the return.
                Interaction.MsgBox("The query has not been initialized. Please run your search and try again. Save Aborted.", MsgBoxStyle.OkOnly);
                cn.Close();
                return;
            }

            // Both the insert and update paths end by marking the query as a favorite of the
            // current user.
            if (SavedQueryID > 0)
            {
                cmd.CommandType = CommandType.Text;
                // The same command still holds the save's parameters, so they are cleared before
                // the favorite insert.
                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO SavedQueryFavoritesV7 (SavedQueryID, UserID) VALUES (@SavedQueryID, @UserID)";
                cmd.Parameters.AddWithValue("@SavedQueryID", SavedQueryID);
                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                cmd.ExecuteNonQuery();
            }

            cn.Close();

            RefreshQueryGrid();
            // Reset so the next click inserts a new row instead of updating this one.
            SavedQueryID = 0;


        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no rows are selected or the user answers No.
            if (sQueriesGrid.Selected.Rows.Count == 0 || Interaction.MsgBox("Are you sure you want to delete the selected saved queries?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.No)
            {
                return;
            }

            var cmd = new System.Data.SqlClient.SqlCommand();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in sQueriesGrid.Selected.Rows)
            {
                // Ownership is judged by comparing the row's FullName, trimmed on the right, with
                // the current user's full name, with null on either side treated as empty.
                if ((Strings.RTrim(Conversions.ToString(row.Cells["FullName"].Value)) ?? "") != (em7User.CurrentUser.FullName ?? ""))
                {
                    if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                    {
                        Interaction.MsgBox("You do not have sufficient rights to delete other user's saved queries", MsgBoxStyle.OkOnly);
                        // Returning leaves the loop at once, so rows earlier in the selection are
                        // already deleted and the grid is not refreshed.
                        return;
                    }
                }
                // You are the owner, or you manage users.
                cmd.Parameters.Clear();
                // One command is reused for each row, with parameters cleared every pass, and
                // handed to subs.PerformUpdateQry.
                cmd.CommandText = "Delete from savedqueriesV7 where SavedQueryID = @SavedQueryID";
                cmd.Parameters.AddWithValue("@SavedQueryID", row.Cells["SavedQueryID"].Value);
                subs.PerformUpdateQry(cmd);
            }


            RefreshQueryGrid();

        }
        /// <summary>
        /// Runs after a cell edit and writes only that column's change, keyed by the row's
        /// SavedQueryID; edits to other columns are ignored.
        /// </summary>
        private void sQueriesGrid_AfterCellUpdate1(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();
            switch ( e.Cell.Column.Key ?? "")
            {
                case "Favorite":
                    // The value is compared with 1 using loose object equality: equal adds a
                    // favorite row for the current user, anything else removes it.
                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false))))
                    {
                        cmd.CommandText = "INSERT INTO SavedQueryFavoritesV7 (SavedQueryID, UserID) VALUES (@SavedQueryID, @UserID)";
                    }
                    else
                    {
                        cmd.CommandText = "DELETE FROM SavedQueryFavoritesV7 WHERE UserID = @UserID AND SavedQueryID = @SavedQueryID";
                    }
                    cmd.Parameters.AddWithValue("@SavedQueryID", e.Cell.Row.Cells["SavedQueryID"].Value);
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);

                    subs.PerformUpdateQry(cmd);
                    break;
                case "Pub":
                    cmd.CommandText = "Update SavedQueriesV7 set Pub = @Pub where SavedQueryID = @SavedQueryID";
                    // The public flag is passed as the cell value itself, without conversion.
                    cmd.Parameters.AddWithValue("@Pub", e.Cell.Value);
                    cmd.Parameters.AddWithValue("@SavedQueryID", e.Cell.Row.Cells["SavedQueryID"].Value);
                    subs.PerformUpdateQry(cmd);
                    break;
                case "QueryName":
                    cmd.CommandText = "Update SavedQueriesV7 set QueryName = @QueryName where SavedQueryID = @SavedQueryID";
                    // A null name is stored as an empty string, so null never reaches the
                    // parameter.
                    cmd.Parameters.AddWithValue("@QueryName", Convert.ToString(e.Cell.Value) ?? "");
                    cmd.Parameters.AddWithValue("@SavedQueryID", e.Cell.Row.Cells["SavedQueryID"].Value);
                    subs.PerformUpdateQry(cmd);
                    break;
            }
        }
        // Load saved queries into the appropriate name
        private void sQueriesGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Only data rows load a query; header or group rows are ignored.
            if (e.Row.IsDataRow)
            {
                // 1. clean the table.
                var dtTest = new DataTable(queryType);
                // 2. fill the table with the query
                var results = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                // The saved row's Query text is run as the select command, and its result becomes
                // the host grid's data.
                var adapterResults = new System.Data.SqlClient.SqlDataAdapter(Conversions.ToString(e.Row.Cells["Query"].Value), results);
                // The timeout is in seconds, so 130000 allows roughly a day and a half.
                adapterResults.SelectCommand.CommandTimeout = 130000;
                adapterResults.Fill(dtTest);
                // 3. set the grid to display the table - this may need tweaking for columns and so on.
                GrTemp.grid.DataSource = dtTest;
                // Restores the host's grid name captured at construction.
                GrTemp.GridName = GName;
                // A layout is applied only when the saved row has one, and the host's cboLayouts
                // value is set before LoadLayout reads it.
                if (e.Row.Cells["gridlayoutid"].Value != DBNull.Value)
                {
                    GrTemp.cboLayouts.Value = e.Row.Cells["GridLayoutID"].Value;
                    GrTemp.LoadLayout();
                }

            }
        }

        /// <summary>
        /// Hooked to cbPublic in InitializeComponent but empty; the public flag is read only when
        /// saving.
        /// </summary>
        private void cbPublic_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
