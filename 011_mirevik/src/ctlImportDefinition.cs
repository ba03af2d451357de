/*
 * Shows a small form for one import definition: a name box, a file-type list filled from
 * ImportFileTypes, an all-users check box and a Save button. An ID of 0 opens a blank definition.
 * A positive ID loads that row into the controls. Save checks the input, then inserts or updates
 * the row in one parameterised batch. It keeps the returned ID, has the import window reload its
 * list and closes the hosting form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Creates or edits a BOM import definition, its name, file type and whether all users share it
    /// (the import window opens it and then lists the definitions again); the
    /// definition's .sif settings are kept by the import window itself.
    /// </summary>
    public class ctlImportDefinition : UserControl
    {
        private readonly QQImport importWindow;
        /// <summary>
        /// Zero means the definition has not been saved yet. Save overwrites it with the saved
        /// row's ID, so a later Save updates that row instead of inserting another.
        /// </summary>
        private int importDefinitionID;
        private readonly TextBox txtName = new TextBox { Width = 260 };
        private readonly ComboBox cboType = new ComboBox { Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkAllUsers = new CheckBox { Text = "Available to all users", AutoSize = true };

        /// <summary>
        /// Opens the control for a new definition by passing ID 0.
        /// </summary>
        public ctlImportDefinition(QQImport importWindow) : this(0, importWindow) { }

        public ctlImportDefinition(int importDefinitionID, QQImport importWindow)
        {
            this.importDefinitionID = importDefinitionID;
            this.importWindow = importWindow;
            var save = new Button { Text = "Save", AutoSize = true };
            save.Click += (sender, e) => Save();
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Definition Name", AutoSize = true }, txtName, new Label { Text = "File Type", AutoSize = true }, cboType, chkAllUsers, save });
            Controls.Add(panel);
            // Display and value members are set before the data source, so the list shows type
            // names while SelectedValue carries ImportTypeID, which the load below and Save both
            // use.
            cboType.DisplayMember = "ImportType";
            cboType.ValueMember = "ImportTypeID";
            cboType.DataSource = Query("Select ImportTypeID, rtrim(ImportType) as ImportType from ImportFileTypes order by ImportType");
            if (importDefinitionID > 0)
            {
                // If no row has this ID, the controls stay blank but the ID is kept.
                var definition = Query("Select * from ImportDefinitions where ImportDefinitionID = @ID", importDefinitionID);
                if (definition.Rows.Count > 0)
                {
                    // Trailing padding is cut, as the type names are at the query above.
                    txtName.Text = Convert.ToString(definition.Rows[0]["ImportDefinitionName"]).TrimEnd();
                    cboType.SelectedValue = definition.Rows[0]["ImportTypeID"];
                    // AllUsers is stored as 1 or 0; any other value leaves the box unchecked.
                    chkAllUsers.Checked = Convert.ToInt32(definition.Rows[0]["AllUsers"]) == 1;
                }
            }
        }

        private static DataTable Query(string sql, int id = 0)
        {
            var table = new DataTable();
            using (var adapter = new SqlDataAdapter(sql, Functions.ADONet))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@ID", id);
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>Inserts or updates the definition, then has the import window list the definitions again.</summary>
        public void Save()
        {
            // A blank or all-space name, or no chosen type, stops the save before any database
            // work.
            if (string.IsNullOrWhiteSpace(txtName.Text) || cboType.SelectedValue == null)
            {
                MessageBox.Show("Please enter a name and choose a file type.", "Import Definition");
                return;
            }
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("", conn))
            {
                cmd.Parameters.AddWithValue("@Name", txtName.Text.Trim());
                cmd.Parameters.AddWithValue("@TypeID", cboType.SelectedValue);
                cmd.Parameters.AddWithValue("@AllUsers", chkAllUsers.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                cmd.Parameters.AddWithValue("@ID", importDefinitionID);
                // Both statements end in a Select, so ExecuteScalar returns the row's ID either
                // way: the same @ID for an update, or Scope_Identity() for an insert, converted to
                // int.
                cmd.CommandText = importDefinitionID > 0
                    ? "Update ImportDefinitions set ImportDefinitionName = @Name, ImportTypeID = @TypeID, AllUsers = @AllUsers where ImportDefinitionID = @ID; Select @ID"
                    : "Insert ImportDefinitions(ImportDefinitionName, ImportTypeID, UserID, CreateDate, AllUsers) VALUES(@Name, @TypeID, @UserID, getdate(), @AllUsers); Select Scope_Identity()";
                conn.Open();
                importDefinitionID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            // The null check lets the control save without an import window; otherwise the
            // window's list is reloaded so it shows the new or renamed definition.
            importWindow?.LoadImports();
            ParentForm?.Close();
        }
    }
}
