/*
 * Shows every user with an Allow flag for exporting one named grid, and writes each change
 * straight to the GridExportingRights table. The constructor puts a grid into pnlExportGrid and
 * builds an empty three-column DataTable. Setting ParentGridName then loads the rows: users listed
 * in GridExportingRightsView come first with Allow 1, and the remaining enabled users follow with
 * Allow 0. Edits to the Allow cell are saved per user, because the AfterCellUpdate handler is
 * attached only between entering and leaving edit mode. The group combo's Allow and Deny buttons
 * apply the same insert or delete to each member of the chosen group and update the matching grid
 * rows.
 */
#pragma warning disable CC0021 // Use nameof
#pragma warning disable CC0068 // Unnecessary usings
#pragma warning disable CC0091 // Use static method
#pragma warning disable IDE0011 // Add braces
#pragma warning disable IDE0017 // Simplify object initialization
#pragma warning disable IDE0019 // Use pattern matching
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlGridExportRights : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base cleanup happens even if disposing the component list
                // throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The order matters. ExportRightsGrid is assigned through its property so the edit-mode
        /// handlers get wired. ExportUsers needs its columns before ParentGridName is set last,
        /// because that setter fills the table and binds it to the grid.
        /// </summary>
        public ctlGridExportRights(string GName)
        {
            InitializeComponent();
            ExportRightsCTL = new GridTemplate(null, "", DragRecordType.None);
            ExportRightsCTL.Dock = DockStyle.Fill;
            pnlExportGrid.Controls.Add(ExportRightsCTL);
            // Goes through the property setter rather than the backing field, which subscribes the
            // edit-mode handlers on the template's grid.
            ExportRightsGrid = ExportRightsCTL.grid;
            subs.ListGroups(cboGroups);
            ExportUsers = new DataTable();
            // Allow is a short holding 0 or 1, and new rows default to 0. The handlers below
            // compare the cell with those two values.
            ExportUsers.Columns.Add("Allow", typeof(short));
            ExportUsers.Columns["Allow"].DefaultValue = 0;
            ExportUsers.Columns.Add("UserName", typeof(string));
            ExportUsers.Columns.Add("UserID", typeof(int));
            ParentGridName = GName;
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Allow");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Deny");
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.cboGroups = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlExportGrid = new System.Windows.Forms.Panel();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboGroups).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.pnlExportGrid);
            this.Panel1.Controls.Add(this.UltraSplitter1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(377, 378);
            this.Panel1.TabIndex = 0;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.cboGroups);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 346);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(377, 32);
            this.Panel2.TabIndex = 0;
            // 
            // cboGroups
            // 
            editorButton1.Key = "Allow";
            editorButton1.Text = "Allow";
            editorButton2.Key = "Deny";
            editorButton2.Text = "Deny";
            this.cboGroups.ButtonsRight.Add(editorButton1);
            this.cboGroups.ButtonsRight.Add(editorButton2);
            this.cboGroups.Location = new System.Drawing.Point(6, 5);
            this.cboGroups.Name = "cboGroups";
            this.cboGroups.NullText = "Choose a Group and Press Apply to Set Rights";
            this.cboGroups.Size = new System.Drawing.Size(367, 21);
            this.cboGroups.TabIndex = 0;
            this.cboGroups.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboGroups_EditorButtonClick);
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 340);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 38;
            this.UltraSplitter1.Size = new System.Drawing.Size(377, 6);
            this.UltraSplitter1.TabIndex = 1;
            // 
            // pnlExportGrid
            // 
            this.pnlExportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExportGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlExportGrid.Name = "pnlExportGrid";
            this.pnlExportGrid.Size = new System.Drawing.Size(377, 340);
            this.pnlExportGrid.TabIndex = 2;
            // 
            // ctlGridExportRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Name = "ctlGridExportRights";
            this.Size = new System.Drawing.Size(377, 378);
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboGroups).EndInit();
            this.ResumeLayout(false);

        }

        internal Panel Panel1;
        internal Panel pnlExportGrid;
        internal UltraSplitter UltraSplitter1;
        internal Panel Panel2;
        internal UltraComboEditor cboGroups;
        /// <summary>
        /// The hosted template control. ExportRightsGrid is its inner grid, and its GridName is set
        /// once data is bound.
        /// </summary>
        private GridTemplate ExportRightsCTL;

        /// <summary>
        /// Both accessors lock on the instance. The setter detaches the handlers from the previous
        /// grid before attaching them to the new one, so replacing the grid neither leaves handlers
        /// on the old grid nor subscribes twice.
        /// </summary>
        internal virtual UltraGrid ExportRightsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ExportRightsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ExportRightsGrid != null)
                {
                    _ExportRightsGrid.AfterEnterEditMode -= ExportRightsGrid_AfterEnterEditMode;
                    _ExportRightsGrid.AfterExitEditMode -= ExportRightsGrid_AfterExitEditMode;
                }

                _ExportRightsGrid = value;
                if (_ExportRightsGrid != null)
                {
                    _ExportRightsGrid.AfterEnterEditMode += ExportRightsGrid_AfterEnterEditMode;
                    _ExportRightsGrid.AfterExitEditMode += ExportRightsGrid_AfterExitEditMode;
                }
            }
        }

        private UltraGrid _ExportRightsGrid;
        private string _ParentGridName;
        private DataTable ExportUsers;
        /// <summary>
        /// Setting this property is what loads the data. The getter only returns the stored name.
        /// </summary>
        private string ParentGridName
        {
            get
            {
                return _ParentGridName;
            }

            set
            {
                _ParentGridName = value;
                // Operators.CompareString treats null as an empty string, so a null or empty name
                // is stored without any query or binding.
                if (Operators.CompareString(value, "", false) > 0)
                {
                    var cn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cn);
                    SqlDataReader SQLRead;
                    // Collects the IDs already granted, each followed by a comma. For example, IDs
                    // 5 and 12 give "5,12,", which TrimEnd turns into "5,12" for the NOT IN list.
                    string UsersIn = null;
                    // First get the users that already have Rights
                    cn.Open();
                    cmd.CommandText = "select * from GridExportingRightsView where gridname = @GridName";
                    cmd.Parameters.AddWithValue("@GridName", value);
                    SQLRead = cmd.ExecuteReader();
                    while (SQLRead.Read())
                    {
                        DataRow r = ExportUsers.NewRow();
                        r["Allow"] = 1;
                        r["UserName"] = SQLRead["UserName"];
                        r["UserID"] = SQLRead["UserID"];
                        UsersIn = UsersIn + Operators.ConcatenateObject(SQLRead["UserID"], ",").ToString();
                        ExportUsers.Rows.Add(r);
                    }

                    SQLRead.Close();
                    // When no user holds rights, UsersIn is still null and compares as empty. The
                    // unfiltered query runs instead, since NOT IN () would not be valid SQL.
                    if (Operators.CompareString(UsersIn, "", false) > 0)
                    {
                        cmd.CommandText = "Select UserID, rtrim(FullName) as UserName from Users where Disabled = 0 and userid not in(" + UsersIn.TrimEnd(',') + ")";
                    }
                    else
                    {
                        cmd.CommandText = "Select UserID, rtrim(FullName) as UserName from Users where Disabled = 0";
                    }

                    // Reuses cmd with @GridName still attached. The query text does not refer to
                    // it, so it has no effect.
                    SQLRead = cmd.ExecuteReader();
                    while (SQLRead.Read())
                    {
                        DataRow r = ExportUsers.NewRow();
                        r["Allow"] = 0;
                        r["UserName"] = SQLRead["UserName"];
                        r["UserID"] = SQLRead["UserID"];
                        ExportUsers.Rows.Add(r);
                    }

                    SQLRead.Close();
                    cn.Close();
                    // Bound only after both reads have filled ExportUsers. The Allow column is
                    // then made editable on a single click so the flag can be toggled in place.
                    ExportRightsGrid.DataSource = ExportUsers;
                    ExportRightsCTL.GridName = "Export Rights V7";
                    ExportRightsGrid.DisplayLayout.Bands[0].Columns["Allow"].CellActivation = Activation.AllowEdit;
                    ExportRightsGrid.DisplayLayout.Bands[0].Columns["Allow"].CellClickAction = CellClickAction.Edit;
                }
            }
        }

        /// <summary>
        /// Persists one user's flag for ParentGridName. A value of 0 deletes the rights row. A
        /// value of 1 inserts one only if a count shows none exists, so repeated toggles do not
        /// create duplicate rows. Any other value writes nothing.
        /// </summary>
        private void ExportRightsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            switch (e.Cell.Column.Key ?? "")
            {
                case "Allow":
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)))
                        {
                            cmd.CommandText = "Delete from GridExportingRights where UserID = @UserID and GridName = @GridName";
                            cmd.Parameters.AddWithValue("@UserID", e.Cell.Row.Cells["UserID"].Value);
                            cmd.Parameters.AddWithValue("@GridName", ParentGridName);
                            cn.Open();
                            cmd.ExecuteNonQuery();
                            cn.Close();
                        }
                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                        {
                            cmd.CommandText = "Select Count(UserID) from GridExportingRights where UserID = @UserID and GridName = @GridName";
                            cmd.Parameters.AddWithValue("@UserID", e.Cell.Row.Cells["UserID"].Value);
                            cmd.Parameters.AddWithValue("@GridName", ParentGridName);
                            cn.Open();
                            // The insert reuses cmd and the @UserID and @GridName parameters
                            // already bound for the count. The connection stays open between the
                            // two statements.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                            {
                                cmd.CommandText = "Insert GridExportingRights(GridName, UserID) VALUES(@GridName, @UserID)";
                                cmd.ExecuteNonQuery();
                            }

                            cn.Close();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// The save handler lives only while a cell is in edit mode. Cell values set in code while
        /// no cell is being edited do not reach the database through it.
        /// </summary>
        private void ExportRightsGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            ExportRightsGrid.AfterCellUpdate += ExportRightsGrid_AfterCellUpdate;
        }

        private void ExportRightsGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            ExportRightsGrid.AfterCellUpdate -= ExportRightsGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Applies Allow or Deny to every member of the selected group. With no selection it only
        /// shows a message.
        /// </summary>
        private void cboGroups_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (cboGroups.SelectedIndex > -1)
            {
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                SqlDataReader SQLRead;
                // cmd2 has no connection of its own and is passed to subs.PerformScalarQry and
                // PerformUpdateQry. cn stays busy with the open reader while the loop runs.
                var cmd2 = new SqlCommand();
                cn.Open();
                switch (e.Button.Key ?? "")
                {
                    case "Allow":
                        {
                            cmd.CommandText = "Select UserID from UserGroupMembers where UserGroupID = @UserGroupID";
                            cmd.Parameters.AddWithValue("@UserGroupID", cboGroups.Value);
                            SQLRead = cmd.ExecuteReader();
                            // For each member ID, every grid row is scanned. A group of 3 members
                            // against 40 rows makes 120 comparisons. Members with no row in the
                            // grid match nothing and get no write.
                            while (SQLRead.Read())
                            {
                                UltraGridRow r;
                                foreach (UltraGridRow currentR in ExportRightsGrid.Rows)
                                {
                                    r = currentR;
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["UserID"].Value, SQLRead[0], false)))
                                    {
                                        // Updates the visible flag in the grid. The database write
                                        // for this row is then done directly through cmd2.
                                        r.Cells["Allow"].Value = 1;
                                        // cmd2 is reused for every match. Without the clear, each
                                        // later match would add another @UserID and @GridName to
                                        // the collection.
                                        cmd2.Parameters.Clear();
                                        cmd2.CommandText = "Select Count(UserID) from GridExportingRights where UserID = @UserID and GridName = @GridName";
                                        cmd2.Parameters.AddWithValue("@UserID", r.Cells["UserID"].Value);
                                        cmd2.Parameters.AddWithValue("@GridName", ParentGridName);
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(cmd2), 0, false)))
                                        {
                                            // Uses the parameters bound for the count above. The
                                            // insert runs only when that count is 0, which keeps
                                            // one row per user and grid.
                                            cmd2.CommandText = "Insert GridExportingRights(GridName, UserID) VALUES(@GridName, @UserID)";
                                            subs.PerformUpdateQry(cmd2);
                                        }
                                    }
                                }
                            }

                            SQLRead.Close();
                            break;
                        }

                    case "Deny":
                        {
                            cmd.CommandText = "Select UserID from UserGroupMembers where UserGroupID = @UserGroupID";
                            cmd.Parameters.AddWithValue("@UserGroupID", cboGroups.Value);
                            SQLRead = cmd.ExecuteReader();
                            while (SQLRead.Read())
                            {
                                UltraGridRow r;
                                foreach (UltraGridRow currentR1 in ExportRightsGrid.Rows)
                                {
                                    r = currentR1;
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["UserID"].Value, SQLRead[0], false)))
                                    {
                                        r.Cells["Allow"].Value = 0;
                                        cmd2.Parameters.Clear();
                                        // The delete runs unconditionally. A user with no rights
                                        // row simply has nothing removed.
                                        cmd2.CommandText = "Delete from GridExportingRights where UserID = @UserID and GridName = @GridName";
                                        cmd2.Parameters.AddWithValue("@UserID", r.Cells["UserID"].Value);
                                        cmd2.Parameters.AddWithValue("@GridName", ParentGridName);
                                        subs.PerformUpdateQry(cmd2);
                                    }
                                }
                            }

                            SQLRead.Close();
                            break;
                        }
                }

                // Closes the connection once, after whichever branch ran. A button key other than
                // Allow or Deny only opens and closes it.
                cn.Close();
            }
            else
            {
                Interaction.MsgBox("You must choose a group from the Drop Down Box before clicking Allow or Deny.  Please try again.");
            }
        }
    }
}
