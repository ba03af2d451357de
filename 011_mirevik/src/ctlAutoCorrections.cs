/*
 * Shows the user's auto-correction pairs in a grid hosted inside pnlAutoCorrect. The Save button
 * adds a new pair, ticking GlobalInclude in the grid updates that flag, and the Delete key removes
 * the selected rows. The right "User Can Configure Auto-Correct Items for Everyone" decides four
 * things: whether every row is listed, whether the "Apply To All Users" box is enabled, whether
 * the GlobalInclude column can be edited, and whether deleting is allowed. The grid's
 * AfterCellUpdate and KeyDown handlers are attached when the grid is assigned to the
 * AutoCorrectGrid property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace mirevik
{
    public partial class ctlAutoCorrections : System.Windows.Forms.UserControl
    {
        public ctlAutoCorrections()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            AutoCorrectCTL = new GridTemplate(null, "", DragRecordType.None);
            AutoCorrectCTL.Dock = DockStyle.Fill;
            pnlAutoCorrect.Controls.Add(AutoCorrectCTL);
            // Assigning through the property wires the grid's AfterCellUpdate and KeyDown
            // handlers. It must come before LoadAutoCorrections, which uses AutoCorrectGrid.
            AutoCorrectGrid = AutoCorrectCTL.grid;
            LoadAutoCorrections();
            // Users with the right start with "Apply To All Users" enabled and ticked. For
            // everyone else the box is disabled and keeps its unset designer state, so their saves
            // send 0.
            if (Globals.LoggedInUser.CheckRight("User Can Configure Auto-Correct Items for Everyone"))
            {
                chkGlobalInclude.Enabled = true;
                chkGlobalInclude.Checked = true;
            }
            else
            {
                chkGlobalInclude.Enabled = false;
            }
        }

        public void LoadAutoCorrections()
        {
            if (Globals.LoggedInUser.CheckRight("User Can Configure Auto-Correct Items for Everyone"))
            {
                // With the right, every row in the table is listed.
                AutoCorrectGrid.DataSource = subs.CreateDataTable("Select * from AutoCorrections");
            }
            else
            {
                // Without the right, only this user's rows and rows flagged GlobalInclude = 1 are
                // listed.
                AutoCorrectGrid.DataSource = subs.CreateDataTable("Select * from AutoCorrections where userid = " + em7User.CurrentUser.UserID + " or GlobalInclude = 1");
            }

            AutoCorrectCTL.GridName = "Auto Corrections";
            // Only users with the right get an editable GlobalInclude column. Those edits are
            // written to the database by AutoCorrectGrid_AfterCellUpdate.
            if (Globals.LoggedInUser.CheckRight("User Can Configure Auto-Correct Items for Everyone"))
            {
                AutoCorrectGrid.DisplayLayout.Bands[0].Columns["GlobalInclude"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                AutoCorrectGrid.DisplayLayout.Bands[0].Columns["GlobalInclude"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both boxes must hold text; if either is empty the click does nothing.
            if (txtMisType.TextLength > 0 && txtCorrectWith.TextLength > 0)
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
                cn.Open();
                cmd.CommandText = "Insert AutoCorrections(BadValue, GoodValue, UserID, GlobalInclude) VALUES(@BadValue, @GoodValue, @UserID, @GlobalInclude)";
                cmd.Parameters.AddWithValue("@BadValue", txtMisType.Text);
                cmd.Parameters.AddWithValue("@GoodValue", txtCorrectWith.Text);
                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                // The checkbox state is stored as 1 when ticked and 0 otherwise.
                cmd.Parameters.AddWithValue("@GlobalInclude", chkGlobalInclude.Checked ? 1 : 0);
                cmd.ExecuteNonQuery();
                cn.Close();
                // The new pair is also added to Functions.autoCorrections, next to the database
                // row.
                Functions.autoCorrections.Add(txtMisType.Text, txtCorrectWith.Text);
                // Reloading rebinds the grid so the inserted row appears. The checkbox is then
                // re-ticked for users with the right, ready for the next entry.
                LoadAutoCorrections();
                if (Globals.LoggedInUser.CheckRight("User Can Configure Auto-Correct Items for Everyone"))
                {
                    chkGlobalInclude.Checked = true;
                }

                txtCorrectWith.Text = "";
                txtMisType.Text = "";
            }
        }

        private void AutoCorrectGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "GlobalInclude")
            {
                var sqlAux = new System.Data.SqlClient.SqlCommand();
                sqlAux.CommandText = "Update AutoCorrections set GlobalInclude = @GlobalInclude where AutoCorrectionID = @AutoCorrectionID";
                // The cell value is compared with true using Visual Basic object comparison. A
                // ticked cell sends 1 and anything else sends 0.
                sqlAux.Parameters.AddWithValue("@GlobalInclude", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)), 1, 0));
                // The edited row is found by its AutoCorrectionID cell.
                sqlAux.Parameters.AddWithValue("@AutoCorrectionID", e.Cell.Row.Cells["AutoCorrectionID"].Value);
                subs.PerformUpdateQry(sqlAux);
            }
        }


        private void AutoCorrectGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key only acts when at least one row is selected and the user has the
                // right.
                if (AutoCorrectGrid.Selected.Rows.Count > 0 && Globals.LoggedInUser.CheckRight("User Can Configure Auto-Correct Items for Everyone"))
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected entries?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        var sqlAux = new System.Data.SqlClient.SqlCommand();
                        foreach (UltraGridRow row in AutoCorrectGrid.Selected.Rows)
                        {
                            // One command is reused for every row. Clearing its parameters on each
                            // pass makes each delete carry only the current row's ID.
                            sqlAux.CommandText = "Delete from AutoCorrections where autoCorrectionID = @AutoCorrectionID";
                            sqlAux.Parameters.Clear();
                            sqlAux.Parameters.AddWithValue("@AutoCorrectionID", row.Cells["AutoCorrectionID"].Value);
                            subs.PerformUpdateQry(sqlAux);
                        }

                        // The rows are removed from the grid after their database deletes. Passing
                        // false skips the grid's own confirmation, since the message box above
                        // already asked.
                        AutoCorrectGrid.DeleteSelectedRows(false);
                    }
                }
            }
        }
    }
}
