/*
 * Lets a user choose which columns of a host UltraGrid become editable, storing each choice as a
 * row in the EditableFields table keyed by grid name. The constructor lists the host grid's bands,
 * embeds a GridTemplate showing the configurations already saved for that grid name, and loads
 * table names, application rights and drop-down lists into the editors. Double-clicking a saved
 * row sets EditableColumnID, whose setter copies that row into the editors and enables Delete.
 * Save inserts when ED is 0 and updates otherwise; both Save and Delete then reset ED to 0 and
 * reload the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class ctlEditableFields : UserControl
{
    /// <summary>
    /// Host grid whose bands and columns are offered for configuration.
    /// </summary>
    private UltraGrid grd;

    /// <summary>
    /// Host template passed in by the caller; Dispose calls CheckForCustomEditableFields on it when
    /// this control closes.
    /// </summary>
    private GridTemplate grdTemplate;

    [field: AccessedThroughProperty("EditableFieldsGrid")]
    private UltraGrid _EditableFieldsGrid;

    /// <summary>
    /// Embedded template that displays the saved configurations; its grid becomes
    /// EditableFieldsGrid.
    /// </summary>
    private GridTemplate EditableFieldsCTL;

    /// <summary>
    /// Grid name used to filter saved configurations and written with each saved row; Save refuses
    /// to run while it is empty.
    /// </summary>
    private string GName;

    /// <summary>
    /// Id of the configuration being edited; 0 means a new record, so Save inserts instead of
    /// updating.
    /// </summary>
    private int ED;

    /// <summary>
    /// The setter moves the DoubleClickRow handler from the old grid to the new one, so only the
    /// current grid loads rows into the editors.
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
            if (_EditableFieldsGrid != null)
            {
                _EditableFieldsGrid.DoubleClickRow -= EditableFieldsGrid_DoubleClickRow;
            }
            _EditableFieldsGrid = value;
            if (_EditableFieldsGrid != null)
            {
                _EditableFieldsGrid.DoubleClickRow += EditableFieldsGrid_DoubleClickRow;
            }
        }
    }

    private int EditableColumnID
    {
        get
        {
            return ED;
        }
        set
        {
            ED = value;
            // A positive id reads from the first selected row, so a row must be selected; the
            // double-click handler checks this before setting the id.
            if (value > 0)
            {
                cboBands.Value = EditableFieldsGrid.Selected.Rows[0].Cells["Band"].Value;
                cboEditableFields.Value = EditableFieldsGrid.Selected.Rows[0].Cells["ColumnName"].Value;
                // The handler is detached while the table is set, so it cannot overwrite the saved
                // identity column with the table's first column; the saved value is written just
                // after.
                this.cboTables.SelectionChanged -= new EventHandler(cboTables_SelectionChanged);
                cboTables.Value = EditableFieldsGrid.Selected.Rows[0].Cells["UpdateTable"].Value;
                this.cboTables.SelectionChanged += new EventHandler(cboTables_SelectionChanged);
                txtIdentityColumn.Text = Conversions.ToString(EditableFieldsGrid.Selected.Rows[0].Cells["UpdateIdentityColumn"].Value);
                // A DBNull application right or drop-down list clears that combo instead of
                // assigning DBNull to it.
                if (EditableFieldsGrid.Selected.Rows[0].Cells["ApplicationRightID"].Value != DBNull.Value)
                {
                    cboApplicationRight.Value = EditableFieldsGrid.Selected.Rows[0].Cells["ApplicationRightID"].Value;
                }
                else
                {
                    cboApplicationRight.SelectedIndex = -1;
                }
                if (EditableFieldsGrid.Selected.Rows[0].Cells["DropDownList"].Value != DBNull.Value)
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
                // Zero or a negative id clears every editor except the band, so the column list
                // for the current band stays available for a new entry.
                cboEditableFields.SelectedIndex = -1;
                cboTables.SelectedIndex = -1;
                cboApplicationRight.SelectedIndex = -1;
                cboDropDownList.SelectedIndex = -1;
                txtIdentityColumn.Text = "";
                btnDelete.Enabled = false;
            }
        }
    }

    public ctlEditableFields(UltraGrid g, GridTemplate ctl, string gn)
    {
        InitializeComponent();
        grd = g;
        grdTemplate = ctl;
        GName = gn;
        // Each band item holds the band index as its value and the band key as its text;
        // LoadConfigurableColumns converts the value back to an index.
        foreach (UltraGridBand item in grd.DisplayLayout.Bands)
        {
            cboBands.Items.Add(item.Index, item.Key);
        }
        // Preselects the first band; cboBands_SelectionChanged loads that band's columns whenever
        // the selection changes.
        cboBands.SelectedIndex = 0;
        EditableFieldsCTL = new GridTemplate(null, "", DragRecordType.None);
        EditableFieldsCTL.Dock = DockStyle.Fill;
        pnlEditableFields.Controls.Add(EditableFieldsCTL);
        // Assigning through the property hooks the double-click handler to the embedded grid.
        EditableFieldsGrid = EditableFieldsCTL.grid;
        LoadConfiguredFields();
        LoadDatabaseTables();
        subs.ListAppRights(cboApplicationRight);
        LoadDLists();
    }

    public void LoadDLists()
    {
        // Clearing first keeps repeated calls from duplicating entries; each item is the trimmed
        // text, which Save stores as DropDownList.
        cboDropDownList.Items.Clear();
        SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
        SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
        sqlConnection.Open();
        sqlCommand.CommandText = "Select * from DropDownLists order by dropdownlisttext";
        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
        while (sqlDataReader.Read())
        {
            cboDropDownList.Items.Add(Strings.RTrim(Conversions.ToString(sqlDataReader["DropDownListText"])));
        }
        sqlDataReader.Close();
        sqlConnection.Close();
    }

    public void LoadDatabaseTables()
    {
        SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
        sqlConnection.Open();
        // In the SQL Server "Tables" schema, column 2 is the table name and column 3 the table
        // type, so views are skipped and only base tables are listed.
        DataTable schema = sqlConnection.GetSchema("Tables");
        sqlConnection.Close();
        foreach (DataRow row in schema.Rows)
        {
            if (Conversions.ToBoolean(Operators.NotObject(Operators.ConditionalCompareObjectEqual(row[3], "VIEW", false))))
            {
                cboTables.Items.Add(row[2]);
            }
        }
    }

    public void LoadConfigurableColumns()
    {
        cboEditableFields.Items.Clear();
        int index = Conversions.ToInteger(cboBands.Value);
        foreach (UltraGridColumn item in grd.DisplayLayout.Bands[index].Columns)
        {
            // Offers only columns that are not already set to AllowEdit and have no formula, with
            // the column key as value and the header caption as text.
            if (item.CellActivation != Activation.AllowEdit && string.IsNullOrEmpty(item.Formula))
            {
                cboEditableFields.Items.Add(item.Key, item.Header.Caption);
                Console.WriteLine(item.DataType);
            }
        }
    }

    public void LoadConfiguredFields()
    {
        // Single quotes in the grid name are doubled so it stays inside the SQL string literal.
        EditableFieldsGrid.DataSource = subs.CreateDataTable("Select * from EditableColumnsView where GridName = '" + GName.Replace("'", "''") + "'");
        EditableFieldsCTL.GridName = "Editable Fields";
    }

    private void cboTables_SelectionChanged(object sender, EventArgs e)
    {
        if (cboTables.SelectedIndex > -1)
        {
            // "where 0 = 1" returns no rows but still returns the column schema; closing brackets
            // are doubled for the bracketed name, and the first column's caption is taken as the
            // identity column.
            DataTable dataTable = subs.CreateDataTable("Select * from [" + Conversions.ToString(cboTables.Value).Replace("]", "]]") + "] where 0 = 1");
            txtIdentityColumn.Text = dataTable.Columns[0].Caption;
        }
        else
        {
            txtIdentityColumn.Text = "";
        }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        // Requires a loaded record and a Yes answer; afterwards the editors are reset and the list
        // reloaded so the deleted row disappears.
        if (ED > 0 && Interaction.MsgBox("Are you sure you want to delete the current editable field configuration?", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes)
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "Delete from EditableFields where EditableColumnID = " + ED;
            subs.PerformUpdateQry(sqlCommand);
            EditableColumnID = 0;
            LoadConfiguredFields();
        }
    }

    private void EditableFieldsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        if (EditableFieldsGrid.Selected.Rows.Count > 0)
        {
            // The setter does the actual loading of the row into the editors.
            EditableColumnID = Conversions.ToInteger(EditableFieldsGrid.Selected.Rows[0].Cells["EditableColumnID"].Value);
        }
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
        EditableColumnID = 0;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // Field, table, identity column and grid name are required; drop-down list and application
        // right are optional and are saved as DBNull when nothing is selected.
        if (cboEditableFields.SelectedIndex > -1 && cboTables.SelectedIndex > -1 && txtIdentityColumn.TextLength > 0 && Operators.CompareString(GName, "", TextCompare: false) > 0)
        {
            SqlCommand sqlCommand = new SqlCommand();
            if (ED == 0)
            {
                sqlCommand.CommandText = "Insert EditableFields(ColumnName, GridName, DropDownList, ApplicationRightID, UpdateTable, UpdateIdentityColumn, Band) VALUES(@ColumnName, @GridName, @DropDownList, @ApplicationRightID, @UpdateTable, @UpdateIdentityColumn, @Band)";
            }
            else
            {
                // ED is an int, so only digits are concatenated into the where clause.
                sqlCommand.CommandText = "Update EditableFields set ColumnName = @ColumnName, GridName = @GridName, DropDownList = @DropDownList, ApplicationRightID = @ApplicationRightID, UpdateTable = @UpdateTable, UpdateIdentityColumn = @UpdateIdentityColumn, Band = @Band where EditableColumnID = " + ED;
            }
            SqlParameter sqlParameter = new SqlParameter("@ColumnName", SqlDbType.VarChar);
            sqlParameter.Value = RuntimeHelpers.GetObjectValue(cboEditableFields.Value);
            sqlCommand.Parameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@GridName", SqlDbType.VarChar);
            sqlParameter.Value = GName;
            sqlCommand.Parameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@DropDownList", SqlDbType.VarChar);
            if (cboDropDownList.SelectedIndex > -1)
            {
                sqlParameter.Value = RuntimeHelpers.GetObjectValue(cboDropDownList.Value);
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlCommand.Parameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ApplicationRightID", SqlDbType.Int);
            if (cboApplicationRight.SelectedIndex > -1)
            {
                sqlParameter.Value = RuntimeHelpers.GetObjectValue(cboApplicationRight.Value);
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlCommand.Parameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@UpdateTable", SqlDbType.VarChar);
            sqlParameter.Value = RuntimeHelpers.GetObjectValue(cboTables.Value);
            sqlCommand.Parameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@UpdateIdentityColumn", SqlDbType.VarChar);
            sqlParameter.Value = txtIdentityColumn.Text;
            sqlCommand.Parameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Band", SqlDbType.Int);
            // The band is stored as the band index held in the cboBands item value, e.g. 0 for the
            // root band.
            sqlParameter.Value = RuntimeHelpers.GetObjectValue(cboBands.Value);
            sqlCommand.Parameters.Add(sqlParameter);
            subs.PerformUpdateQry(sqlCommand);
            // Resetting to 0 clears the editors for a new entry, and the reload shows the inserted
            // or updated row.
            EditableColumnID = 0;
            LoadConfiguredFields();
        }
        else
        {
            Interaction.MsgBox("Required fields are missing, please check the form and try again.");
        }
    }

    private void cboBands_SelectionChanged(object sender, EventArgs e)
    {
        // SelectedIndex -1 means no band is selected, so there are no columns to offer.
        if (cboBands.SelectedIndex > -1)
        {
            LoadConfigurableColumns();
        }
        else
        {
            cboEditableFields.Items.Clear();
        }
    }
}
