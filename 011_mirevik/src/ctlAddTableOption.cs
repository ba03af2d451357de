/*
 * Edits one row of CustomTablesforGraphsandPivots, which records a table or view name, its column
 * lists, two flags, an optional application right and the date added. Setting CustomTableID either
 * loads a row into the controls or clears them, so it carries all loading; the Save, New and
 * Delete buttons go through it again after writing. The "Set" button on the name box reads the
 * table's schema to pre-fill the three column lists. Save, Marketplace and Delete each refresh the
 * owning dashboard through dBoard and then close the parent form, so the caller must set dBoard
 * and host the control in a form before any of these buttons is used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlAddTableOption : UserControl
    {
        public ctlAddTableOption(int tableID)
        {
            InitializeComponent();
            // Runs before CustomTableID is assigned, so whatever subs.ListAppRights does to the
            // combo is done before a loaded ApplicationRightID is applied to it.
            subs.ListAppRights(cboApplicationRight);
            CustomTableID = tableID;
            // The Marketplace button stays hidden unless the connection string holds this exact
            // substring, including the trailing semicolon.
            if (Functions.ADONet.Contains("Initial Catalog=Marketplace;"))
                btnMarketplace.Visible = true;
        }

        /// <summary>
        /// Backing field for CustomTableID; 0 means a new, unsaved entry.
        /// </summary>
        private int cTab = 0;
        public int CustomTableID
        {
            get
            {
                return cTab;
            }
            // Assignment is not a plain store: any value above zero queries the database and fills
            // the controls, while zero or a negative value empties them.
            set
            {
                cTab = value;
                if (cTab > 0)
                {
                    SqlConnection newConn = new SqlConnection(Functions.ADONet);
                    SqlCommand newComm = new SqlCommand("", newConn);
                    newConn.Open();
                    newComm.CommandText = "Select * from CustomTablesforGraphsandPivots where UseableDataViewID = " + cTab;
                    SqlDataReader newData;
                    newData = newComm.ExecuteReader();
                    // When no row matches, nothing is overwritten, so the controls keep whatever
                    // they showed before.
                    if (newData.Read())
                    {
                        txtTableName.Text = Conversions.ToString(newData["TableName"]);
                        // A saved entry's name is locked, and the UPDATE in btnSave_Click never
                        // writes TableName, so the name is fixed once a row exists.
                        txtTableName.ReadOnly = true;
                        txtDescription.Text = Conversions.ToString(newData["Description"]);
                        txtGroupby.Text = Conversions.ToString(newData["GroupByColumns"]);
                        txtNumeric.Text = Conversions.ToString(newData["NumericColumns"]);
                        txtDate.Text = Conversions.ToString(newData["DateColumns"]);
                        // The stored integer maps directly onto the enum: 0 gives Unchecked, 1
                        // Checked and 2 Indeterminate.
                        chkManagerSettings.CheckState = (CheckState)Conversions.ToInteger(newData["UsesManagerSettings"]);
                        chkNeedsDate.CheckState = (CheckState)Conversions.ToInteger(newData["NeedsDate"]);
                        lblDateAdded.Text = Conversions.ToString(newData["DateAdded"]);
                        // A NULL right leaves the combo's earlier selection in place rather than
                        // clearing it.
                        if (!(newData["ApplicationRightID"] == DBNull.Value))
                            cboApplicationRight.Value = newData["ApplicationRightID"];
                    }
                    newData.Close();
                    newConn.Close();
                }
                else
                {
                    // This branch does not touch the two check boxes, so they keep their previous
                    // state; btnDelete_Click relies on that when it picks which dashboard reload
                    // to run.
                    txtTableName.Text = "";
                    txtTableName.ReadOnly = false;
                    txtDescription.Text = "";
                    txtGroupby.Text = "";
                    txtNumeric.Text = "";
                    txtDate.Text = "";
                    lblDateAdded.Text = "";
                    cboApplicationRight.SelectedIndex = -1;
                }
            }
        }
        private void txtTableName_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Any non-empty string compares greater than "", so this only tests that a name was
            // typed.
            if (Operators.CompareString(txtTableName.Text, "", false) > 0)
            {
                try
                {
                    // The 0 = 1 filter returns no rows, so only the column schema is fetched.
                    DataTable dt = subs.CreateDataTable("Select * from " + QuoteTableName(txtTableName.Text) + " where 0 = 1");
                    foreach (DataColumn column in dt.Columns)
                    {
                        // Names are appended with a trailing comma to any text already in the
                        // boxes, so a second click repeats them. Text columns go to group-by,
                        // DateTime to dates, and double, decimal, short or int to numeric; any
                        // other type, such as long, bool or float, is left out.
                        if (column.DataType == typeof(string))
                            txtGroupby.Text += column.Caption + ",";
                        else if (column.DataType == typeof(DateTime))
                            txtDate.Text += column.Caption + ",";
                        else if ((column.DataType == typeof(double)) | (column.DataType == typeof(decimal)) | (column.DataType == typeof(short)) | (column.DataType == typeof(int)))
                            txtNumeric.Text += column.Caption + ",";
                    }
                }
                catch
                {
                    // Any failure, whether a bad name, a missing object or a connection error,
                    // ends in this same message.
                    Interaction.MsgBox("Table / View Name Not Found");
                }
            }
        }
        /// <summary>
        /// Brackets each dot-separated part of a possibly multi-part name. For example " dbo . My
        /// Table " becomes "[dbo].[My Table]", an already bracketed "[x]" is unquoted and requoted
        /// to "[x]", and a ']' inside a part is doubled, so "a]b" becomes "[a]]b]". Empty parts
        /// stay empty, so "db..t" gives "[db]..[t]".
        /// </summary>
        private static string QuoteTableName(string name)
        {
            SqlCommandBuilder builder = new SqlCommandBuilder();
            return string.Join(".", name.Trim().Split('.').Select(part => part.Trim().Length == 0 ? "" : builder.QuoteIdentifier(builder.UnquoteIdentifier(part.Trim()))));
        }

        /// <summary>
        /// Dashboard to refresh after a change; it must be set before Save, Marketplace or Delete
        /// is clicked.
        /// </summary>
        public NewDashboard dBoard;

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(txtTableName.Text, "", false) > 0)
            {
                SqlConnection newConn = new SqlConnection(Functions.ADONet);
                SqlCommand newComm = new SqlCommand("", newConn);
                newConn.Open();
                SqlParameter parameter;
                // Zero means no row has been saved yet, so this inserts; any other ID updates the
                // row that was loaded.
                if (CustomTableID == 0)
                {
                    newComm.CommandText = "Insert CustomTablesforGraphsandPivots(TableName,Description,UsesManagerSettings,ApplicationRightID,NeedsDate,GroupByColumns,DateColumns,NumericColumns) VALUES(@TableName,@Description,@UsesManagerSettings,@ApplicationRightID,@NeedsDate,@GroupByColumns,@DateColumns,@NumericColumns); Select @@Identity";
                    parameter = new SqlParameter("@TableName", txtTableName.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@Description", txtDescription.Text);
                    newComm.Parameters.Add(parameter);
                    // CheckState is stored as a smallint, so Checked is sent as 1, Unchecked as 0
                    // and Indeterminate as 2.
                    parameter = new SqlParameter("@UsesManagerSettings", (short)(int)chkManagerSettings.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NeedsDate", (short)(int)chkNeedsDate.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@GroupByColumns", txtGroupby.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@DateColumns", txtDate.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NumericColumns", txtNumeric.Text);
                    newComm.Parameters.Add(parameter);
                    // On insert a right is stored only when a value is selected and that value is
                    // greater than 0; otherwise NULL is stored.
                    if (cboApplicationRight.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboApplicationRight.Value, 0, false)))
                        parameter = new SqlParameter("@ApplicationRightID", cboApplicationRight.Value);
                    else
                        parameter = new SqlParameter("@ApplicationRightID", DBNull.Value);
                    newComm.Parameters.Add(parameter);
                    // ExecuteScalar returns the new identity, and assigning it through the
                    // property reloads the controls from the row just written and locks the name.
                    CustomTableID = Conversions.ToInteger(newComm.ExecuteScalar());
                    if (chkNeedsDate.Checked)
                        dBoard.ReloadComboWithDate();
                    else
                        dBoard.ReloadComboWithoutDate();
                }
                else
                {
                    newComm.CommandText = "Update CustomTablesforGraphsandPivots set Description = @Description,UsesManagerSettings = @UsesManagerSettings,ApplicationRightID = @ApplicationRightID,NeedsDate = @NeedsDate,GroupByColumns = @GroupByColumns,DateColumns = @DateColumns,NumericColumns = @NumericColumns where UseableDataViewID = " + CustomTableID;
                    parameter = new SqlParameter("@Description", txtDescription.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@UsesManagerSettings", (short)chkManagerSettings.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NeedsDate", (short)chkNeedsDate.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@GroupByColumns", txtGroupby.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@DateColumns", txtDate.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NumericColumns", txtNumeric.Text);
                    newComm.Parameters.Add(parameter);
                    // On update any selected value is written, with no check that it is positive.
                    if (cboApplicationRight.SelectedIndex > -1)
                        parameter = new SqlParameter("@ApplicationRightID", cboApplicationRight.Value);
                    else
                        parameter = new SqlParameter("@ApplicationRightID", DBNull.Value);
                    newComm.Parameters.Add(parameter);
                    newComm.ExecuteNonQuery();
                }
                newConn.Close();
                if (chkNeedsDate.Checked)
                    dBoard.ReloadComboWithDate();
                else
                    dBoard.ReloadComboWithoutDate();
                // ParentForm must not be null here; the control is expected to be hosted inside a
                // form.
                this.ParentForm.Close();
            }
            else
                Interaction.MsgBox("Please Supply a Table / View Name");
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Going through the property empties the fields and unlocks the name, but the check
            // boxes keep their state.
            CustomTableID = 0;
        }

        private void btnMarketplace_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(txtTableName.Text, "", false) > 0)
            {
                // Uses the ADOHelp connection rather than ADONet, so this writes to a different
                // database from the one the control loads from.
                SqlConnection newConn = new SqlConnection(Functions.ADOHelp);
                SqlCommand newComm = new SqlCommand("", newConn);
                SqlParameter parameter;
                int tvid = 0;
                newConn.Open();
                // Matches by table name instead of by CustomTableID, so an existing row with that
                // name in the ADOHelp database is updated instead of duplicated.
                newComm.CommandText = "Select UseableDataViewID from CustomTablesforGraphsandPivots where tablename = @LookupTableName";
                newComm.Parameters.AddWithValue("@LookupTableName", txtTableName.Text);
                object tvobject = newComm.ExecuteScalar();
                // Clears the lookup parameter so it is not sent again with the insert or update
                // that reuses this command.
                newComm.Parameters.Clear();
                // ExecuteScalar gives null when no row matches, and then tvid stays 0 and an
                // insert follows.
                if (tvobject != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(tvobject, 0, false)))
                    tvid = Conversions.ToInteger(tvobject);
                if (tvid == 0)
                {
                    newComm.CommandText = "Insert CustomTablesforGraphsandPivots(TableName,Description,UsesManagerSettings,ApplicationRightID,NeedsDate,GroupByColumns,DateColumns,NumericColumns) VALUES(@TableName,@Description,@UsesManagerSettings,@ApplicationRightID,@NeedsDate,@GroupByColumns,@DateColumns,@NumericColumns); Select @@Identity";
                    parameter = new SqlParameter("@TableName", txtTableName.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@Description", txtDescription.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@UsesManagerSettings", (short)chkManagerSettings.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NeedsDate", (short)chkNeedsDate.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@GroupByColumns", txtGroupby.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@DateColumns", txtDate.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NumericColumns", txtNumeric.Text);
                    newComm.Parameters.Add(parameter);
                    if (cboApplicationRight.SelectedIndex > -1)
                        parameter = new SqlParameter("@ApplicationRightID", cboApplicationRight.Value);
                    else
                        parameter = new SqlParameter("@ApplicationRightID", DBNull.Value);
                    newComm.Parameters.Add(parameter);
                    // The new identity is kept only in tvid; CustomTableID and the controls are
                    // left unchanged.
                    tvid = Conversions.ToInteger(newComm.ExecuteScalar());
                }
                else
                {
                    newComm.CommandText = "Update CustomTablesforGraphsandPivots set Description = @Description,UsesManagerSettings = @UsesManagerSettings,ApplicationRightID = @ApplicationRightID,NeedsDate = @NeedsDate,GroupByColumns = @GroupByColumns,DateColumns = @DateColumns,NumericColumns = @NumericColumns where UseableDataViewID = " + tvid;
                    parameter = new SqlParameter("@Description", txtDescription.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@UsesManagerSettings", (short)chkManagerSettings.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NeedsDate", (short)chkNeedsDate.CheckState);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@GroupByColumns", txtGroupby.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@DateColumns", txtDate.Text);
                    newComm.Parameters.Add(parameter);
                    parameter = new SqlParameter("@NumericColumns", txtNumeric.Text);
                    newComm.Parameters.Add(parameter);
                    if (cboApplicationRight.SelectedIndex > -1)
                        parameter = new SqlParameter("@ApplicationRightID", cboApplicationRight.Value);
                    else
                        parameter = new SqlParameter("@ApplicationRightID", DBNull.Value);
                    newComm.Parameters.Add(parameter);
                    newComm.ExecuteNonQuery();
                }
                newConn.Close();
                if (chkNeedsDate.Checked)
                    dBoard.ReloadComboWithDate();
                else
                    dBoard.ReloadComboWithoutDate();
                this.ParentForm.Close();
            }
            else
                Interaction.MsgBox("Please Supply a Table / View Name");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens for an unsaved entry or when the user answers No.
            if (CustomTableID > 0 && Interaction.MsgBox("Are you sure you want to delete the table / view?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                SqlConnection newConn = new SqlConnection(Functions.ADONet);
                SqlCommand newComm = new SqlCommand("", newConn);
                newConn.Open();
                newComm.CommandText = "Delete from CustomTablesforGraphsandPivots where UseableDataViewID = " + CustomTableID;
                newComm.ExecuteNonQuery();
                newConn.Close();
                // Resetting the ID clears the text fields, but chkNeedsDate still holds the
                // deleted row's value, which chooses the reload below.
                CustomTableID = 0;
                if (chkNeedsDate.Checked)
                    dBoard.ReloadComboWithDate();
                else
                    dBoard.ReloadComboWithoutDate();
                this.ParentForm.Close();
            }
        }
    }
}
