using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlGridExportRights : global::System.Windows.Forms.UserControl
    {
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerNonUserCode()]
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
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton withEventsField_Allow = new Infragistics.Win.UltraWinEditors.EditorButton("Allow");
            withEventsField_Allow.Key = "Allow";
            withEventsField_Allow.Text = "Allow";
            Infragistics.Win.UltraWinEditors.EditorButton withEventsField_Deny = new Infragistics.Win.UltraWinEditors.EditorButton("Deny");
            withEventsField_Deny.Key = "Deny";
            withEventsField_Deny.Text = "Deny";
            Panel1 = new System.Windows.Forms.Panel();
            Panel2 = new System.Windows.Forms.Panel();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            pnlExportGrid = new System.Windows.Forms.Panel();
            cboGroups = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboGroups.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboGroups_EditorButtonClick);
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboGroups).BeginInit();
            base.SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(pnlExportGrid);
            Panel1.Controls.Add(UltraSplitter1);
            Panel1.Controls.Add(Panel2);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(377, 378);
            Panel1.TabIndex = 0;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(cboGroups);
            Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel2.Location = new System.Drawing.Point(0, 346);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(377, 32);
            Panel2.TabIndex = 0;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter1.Location = new System.Drawing.Point(0, 340);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 38;
            UltraSplitter1.Size = new System.Drawing.Size(377, 6);
            UltraSplitter1.TabIndex = 1;
            // 
            // pnlExportGrid
            // 
            pnlExportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlExportGrid.Location = new System.Drawing.Point(0, 0);
            pnlExportGrid.Name = "pnlExportGrid";
            pnlExportGrid.Size = new System.Drawing.Size(377, 340);
            pnlExportGrid.TabIndex = 2;
            // 
            // cboGroups
            // 
            cboGroups.ButtonsRight.Add(withEventsField_Allow);
            cboGroups.ButtonsRight.Add(withEventsField_Deny);
            cboGroups.Location = new System.Drawing.Point(6, 5);
            cboGroups.Name = "cboGroups";
            cboGroups.NullText = "Choose a Group and Press Apply to Set Rights";
            cboGroups.Size = new System.Drawing.Size(367, 21);
            cboGroups.TabIndex = 0;
            // 
            // ctlGridExportRights
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Panel1);
            Name = "ctlGridExportRights";
            Size = new System.Drawing.Size(377, 378);
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboGroups).EndInit();
            base.ResumeLayout(false);
        }

        internal global::System.Windows.Forms.Panel Panel1;
        internal global::System.Windows.Forms.Panel pnlExportGrid;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal global::System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGroups;
        private GridTemplate ExportRightsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ExportRightsGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ExportRightsGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ExportRightsGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

        private string _ParentGridName;
        private string ParentGridName
        {
            get
            {
                return _ParentGridName;
            }

            set
            {
                _ParentGridName = value;
                if (string.Compare(value, "", false) > 0)
                {
                    var Cnx = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var Cmd = new global::System.Data.SqlClient.SqlCommand("", Cnx);
                    global::System.Data.SqlClient.SqlDataReader DRd;
                    global::System.Data.DataRow Row;
                    string UserList = "";
                    Cnx.Open();
                    Cmd.CommandText = "select * from GridExportingRightsView where gridname = @GridName";
                    Cmd.Parameters.AddWithValue("@GridName", value);
                    DRd = Cmd.ExecuteReader();
                    while (DRd.Read())
                    {
                        Row = ExportUsers.NewRow();
                        Row["Allow"] = 1;
                        Row["UserName"] = DRd["UserName"];
                        Row["UserID"] = DRd["UserID"];
                        UserList = UserList + DRd["UserID"].ToString() + ",";
                        ExportUsers.Rows.Add(Row);
                    }

                    DRd.Close();
                    if (string.Compare(UserList, "", false) > 0)
                    {
                        Cmd.CommandText = "Select UserID, rtrim(FullName) as UserName from Users where Disabled = 0 and userid not in(" + UserList.TrimEnd(',') + ")";
                    }
                    else
                    {
                        Cmd.CommandText = "Select UserID, rtrim(FullName) as UserName from Users where Disabled = 0";
                    }

                    DRd = Cmd.ExecuteReader();
                    while (DRd.Read())
                    {
                        Row = ExportUsers.NewRow();
                        Row["Allow"] = 0;
                        Row["UserName"] = DRd["UserName"];
                        Row["UserID"] = DRd["UserID"];
                        ExportUsers.Rows.Add(Row);
                    }

                    DRd.Close();
                    Cnx.Close();
                    ExportRightsGrid.DataSource = ExportUsers;
                    ExportRightsCTL.GridName = "Export Rights V7";
                    ExportRightsGrid.DisplayLayout.Bands[0].Columns["Allow"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ExportRightsGrid.DisplayLayout.Bands[0].Columns["Allow"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                }
            }
        }

        private global::System.Data.DataTable ExportUsers;
        public ctlGridExportRights(string GName) : base()
        {

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            ExportRightsCTL = new GridTemplate((global::System.Data.DataSet)null, "", DragRecordType.None);
            ExportRightsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlExportGrid.Controls.Add(ExportRightsCTL);
            ExportRightsGrid = ExportRightsCTL.grid;
            Subs.ListGroups(cboGroups);
            ExportUsers = new System.Data.DataTable();
            ExportUsers.Columns.Add("Allow", typeof(short));
            ExportUsers.Columns["Allow"].DefaultValue = 0;
            ExportUsers.Columns.Add("UserName", typeof(string));
            ExportUsers.Columns.Add("UserID", typeof(int));
            ParentGridName = GName;
        }

        private void ExportRightsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var Cnx = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Cmd = new global::System.Data.SqlClient.SqlCommand("", Cnx);
            string argstrCaption20 = e.Cell.Column.Key ?? "";
            switch (argstrCaption20 ?? "")
            {
                case "Allow":
                    {
                        Cmd.Parameters.AddWithValue("@UserID", e.Cell.Row.Cells["UserID"].Value);
                        Cmd.Parameters.AddWithValue("@GridName", ParentGridName);
                        if (Conversions.ToShort(e.Cell.Value) == 0)
                        {
                            Cmd.CommandText = "Delete from GridExportingRights where UserID = @UserID and GridName = @GridName";
                            Cnx.Open();
                            Cmd.ExecuteNonQuery();
                            Cnx.Close();
                        }
                        else if (Conversions.ToShort(e.Cell.Value) == 1)
                        {
                            Cmd.CommandText = "Select Count(UserID) from GridExportingRights where UserID = @UserID and GridName = @GridName";
                            Cnx.Open();
                            if (Conversions.ToInteger(Cmd.ExecuteScalar()) == 0)
                            {
                                Cmd.CommandText = "Insert GridExportingRights(GridName, UserID) VALUES(@GridName, @UserID)";
                                Cmd.ExecuteNonQuery();
                            }

                            Cnx.Close();
                        }

                        break;
                    }
            }
        }

        private void ExportRightsGrid_AfterEnterEditMode(object sender, global::System.EventArgs e)
        {
            ExportRightsGrid.AfterCellUpdate += ExportRightsGrid_AfterCellUpdate;
        }

        private void ExportRightsGrid_AfterExitEditMode(object sender, global::System.EventArgs e)
        {
            ExportRightsGrid.AfterCellUpdate -= ExportRightsGrid_AfterCellUpdate;
        }

        private void cboGroups_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (cboGroups.SelectedIndex > -1)
            {
                var Cnx = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var Cmd = new global::System.Data.SqlClient.SqlCommand("", Cnx);
                global::System.Data.SqlClient.SqlDataReader DR;
                Infragistics.Win.UltraWinGrid.UltraGridRow Row;
                var Cmdx = new global::System.Data.SqlClient.SqlCommand();
                Cnx.Open();
                string argstrCaption3 = e.Button.Key ?? "";
                switch (argstrCaption3 ?? "")
                {
                    case "Allow":
                        {
                            Cmd.CommandText = "Select UserID from UserGroupMembers where UserGroupID = @UserGroupID";
                            Cmd.Parameters.AddWithValue("@UserGroupID", cboGroups.Value);
                            DR = Cmd.ExecuteReader();
                            while (DR.Read())
                            {
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow tempLoopVar_Row in ExportRightsGrid.Rows)
                                {
                                    Row = tempLoopVar_Row;
                                    if ((Row.Cells["UserID"].Value.ToString() ?? "") == (DR[0].ToString() ?? ""))
                                    {
                                        Row.Cells["Allow"].Value = 1;
                                        Cmdx.CommandText = "Select Count(UserID) from GridExportingRights where UserID = " + Row.Cells["UserID"].Value.ToString() + " and GridName = '" + ParentGridName.Replace("'", "''") + "'";
                                        if (Conversions.ToInteger(Subs.PerformScalarQry(Cmdx)) == 0)
                                        {
                                            Cmdx.CommandText = "Insert GridExportingRights(GridName, UserID) VALUES('" + ParentGridName.Replace("'", "''") + "', " + Row.Cells["UserID"].Value.ToString() + ")";
                                            Subs.PerformUpdateQry(Cmdx);
                                        }
                                    }
                                }
                            }

                            DR.Close();
                            break;
                        }

                    case "Deny":
                        {
                            Cmd.CommandText = "Select UserID from UserGroupMembers where UserGroupID = @UserGroupID";
                            Cmd.Parameters.AddWithValue("@UserGroupID", cboGroups.Value);
                            DR = Cmd.ExecuteReader();
                            while (DR.Read())
                            {
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow tempLoopVar_Row in ExportRightsGrid.Rows)
                                {
                                    Row = tempLoopVar_Row;
                                    if ((Row.Cells["UserID"].Value.ToString() ?? "") == (DR[0].ToString() ?? ""))
                                    {
                                        Row.Cells["Allow"].Value = 0;
                                        Cmdx.CommandText = "Delete from GridExportingRights where UserID = " + Row.Cells["UserID"].Value.ToString() + " and GridName = '" + ParentGridName.Replace("'", "''") + "'";
                                        Subs.PerformUpdateQry(Cmdx);
                                    }
                                }
                            }

                            DR.Close();
                            break;
                        }
                }

                Cnx.Close();
            }
            else
            {
                Interaction.MsgBox("You must choose a group from the Drop Down Box before clicking Allow or Deny.  Please try again.");
            }
        }
    }
}
