/*
 * Maintains preventative maintenance defaults. A small form takes the agreement type, an interval
 * count and a unit, and a grid lists the stored defaults. The constructor fills both combos,
 * places a GridTemplate in Panel1, adopts its grid as PMDefGrid (which hooks KeyDown) and loads
 * the defaults. Save calls InsertMaintenanceDefault and reloads the grid. The Delete key, after a
 * confirmation, runs DeletePMDefault for each selected row and then removes those rows from the
 * grid.
 */
using global::System.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class ConfigurePreventativeMaintenance : System.Windows.Forms.UserControl
    {
        public ConfigurePreventativeMaintenance()
        {
            InitializeComponent();
            // A property can't be passed by ref, so the combo is copied to a local and assigned
            // back afterwards.
            UltraComboEditor agreementCombo = cboAgreementType;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref agreementCombo, "Service Agreement Types");
            cboAgreementType = agreementCombo;
            // The keys d, m and y are sent as @MaintenanceCode and the display text as
            // @MaintenanceText.
            cboLabor.Items.Add("d", "Day(s)");
            cboLabor.Items.Add("m", "Month(s)");
            cboLabor.Items.Add("y", "Year(s)");
            PMDefCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            PMDefCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(PMDefCTL);
            PMDefGrid = PMDefCTL.grid;
            LoadDefaults();
        }

        public void LoadDefaults()
        {
            PMDefGrid.DataSource = subs.CreateDataTable("LoadPMDefaults");
            PMDefCTL.GridName = "PM Defaults V7";
        }

        public void ClearForm()
        {
            // Only the agreement type selection is cleared.
            cboAgreementType.SelectedIndex = -1;
        }

        private void PMDefGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // The confirmation box appears only for the Delete key, because && stops at the key
            // test.
            if (e.KeyCode == Keys.Delete && Interaction.MsgBox("Are you sure you want to delete the selected maintenance default?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                SqlCommand cmd = new SqlCommand();
                foreach (UltraGridRow row in PMDefGrid.Selected.Rows)
                {
                    // One command is reused for every row, so its parameters are cleared each time
                    // to avoid a duplicate @PMID.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "DeletePMDefault @PMID";
                    cmd.Parameters.AddWithValue("@PMID", row.Cells["PMID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(cmd);
                }
                // False skips the grid's own delete prompt, because the user has already
                // confirmed.
                PMDefGrid.DeleteSelectedRows(false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All three inputs are required. The count is compared late-bound against 0, so 0
            // fails. For example, agreement selected, 3 and "Month(s)" passes, while 0 or no unit
            // shows the message instead.
            if (cboAgreementType.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(mAtUp.Value, 0, false)) && cboLabor.SelectedIndex > -1)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", conn);
                conn.Open();
                // As a stored procedure call, the command text is the procedure name alone.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "InsertMaintenanceDefault";
                SqlParameter param = new SqlParameter("@AgreementType", cboAgreementType.Text);
                cmd.Parameters.Add(param);
                param = new SqlParameter("@MaintenanceNum", mAtUp.Value);
                cmd.Parameters.Add(param);
                // Value gives the item key, for example "m", and Text gives "Month(s)".
                param = new SqlParameter("@MaintenanceCode", cboLabor.Value);
                cmd.Parameters.Add(param);
                param = new SqlParameter("@MaintenanceText", cboLabor.Text);
                cmd.Parameters.Add(param);
                param = new SqlParameter("@UserID", Functions.UserID);
                cmd.Parameters.Add(param);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                conn.Close();
                // Reloading makes the new default appear in the grid.
                LoadDefaults();
            }
            else
            {
                Interaction.MsgBox("All fields are required.  Please try again.", MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
