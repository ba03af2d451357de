/*
 * Handles events for two grids on this control. AfterCellUpdate handlers are attached only while a
 * grid is in edit mode. The AckInvGrid handlers view, retype, mark and delete SavedOFDAXML rows,
 * using the OFDAXMLID of each selected grid row. Deleting and marking end with ReloadAcksInvoices,
 * so the grid shows the database state again. The start-date handler keeps chkNewOnly in step with
 * the two date editors.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace mirevik
{
    public partial class ctlHermanMillerOM45 : DevExpress.XtraEditors.XtraUserControl
    {
        #region Event handlers

        /// <summary>
        /// Subscribing on enter and unsubscribing on exit limits AfterCellUpdate to changes made
        /// while the user edits. Each enter adds one subscription and each exit removes one, so an
        /// enter with no matching exit makes the handler run twice per update.
        /// </summary>
        private void ZalvebexOrderGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            ZalvebexOrderGrid.AfterCellUpdate += ZalvebexOrderGrid_AfterCellUpdate;
        }

        private void ZalvebexOrderGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            ZalvebexOrderGrid.AfterCellUpdate -= ZalvebexOrderGrid_AfterCellUpdate;
        }

        /// <summary>
        /// For each selected row, fetches the stored XML text by OFDAXMLID, saves it as a file and
        /// opens that file in Internet Explorer, one window per row.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDocument1 = new XmlDocument();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in AckInvGrid.Selected.Rows)
            {
                object xmlString;
                using (System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
                using (System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand("Select XMLString from SavedOFDAXML where OFDAXMLID = @OFDAXMLID", sqlConnection1))
                {
                    // A null cell is passed as DBNull.Value, because a parameter whose value is
                    // null counts as not supplied.
                    sqlCommand1.Parameters.AddWithValue("@OFDAXMLID", row.Cells["OFDAXMLID"].Value ?? DBNull.Value);
                    sqlConnection1.Open();
                    xmlString = sqlCommand1.ExecuteScalar();
                }
                // LoadXml replaces the previous row's content, so one XmlDocument serves the whole
                // loop.
                xmlDocument1.LoadXml(Conversions.ToString(xmlString));
                // The file name is the last '/' segment of ZALVEBEXUniqueID followed by XMLType. For
                // example, "A/B/123" with "Ack" gives "123Ack.xml". Rows with the same pair
                // overwrite each other's file.
                xmlDocument1.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + Conversions.ToString(row.Cells["ZALVEBEXUniqueID"].Value).Split('/')[Enumerable.Count<string>(Conversions.ToString(row.Cells["ZALVEBEXUniqueID"].Value).Split('/')) - 1] + Conversions.ToString(row.Cells["XMLType"].Value) + ".xml");
                // Rebuilds the exact path passed to Save so the browser opens the file just
                // written; nothing here creates the mirevik\Documents folder, so Save needs it to
                // exist already.
                Process.Start("iexplore.exe", Conversions.ToString(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + Conversions.ToString(row.Cells["ZALVEBEXUniqueID"].Value).Split('/')[Enumerable.Count<string>(Conversions.ToString(row.Cells["ZALVEBEXUniqueID"].Value).Split('/')) - 1] + Conversions.ToString(row.Cells["XMLType"].Value) + ".xml"));
            }
        }

        private void AckInvGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && AckInvGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected Item(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                string testres = null;
                System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in AckInvGrid.Selected.Rows)
                {
                    // VB string comparison treats null as equal to "", so no comma goes before the
                    // first placeholder; three selected rows build "@id0,@id1,@id2".
                    if (Operators.CompareString(testres, "", false) > 0)
                        testres += ",";
                    // The placeholder number is ids.Count before the Add, so each @idN lines up
                    // with ids[N].
                    testres += "@id" + ids.Count;
                    ids.Add(row.Cells["OFDAXMLID"].Value.ToString());
                }
                if (Operators.CompareString(testres, "", false) > 0)
                {
                    System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand("", sqlConnection1);
                    sqlConnection1.Open();
                    // Only placeholder names are joined into the SQL text; the IDs themselves are
                    // bound as parameters below.
                    sqlCommand1.CommandText = "Delete from SavedOFDAXML where OFDAXMLID in (" + testres + ")";
                    for (int i = 0; i < ids.Count; i++)
                        sqlCommand1.Parameters.AddWithValue("@id" + i, ids[i]);
                    sqlCommand1.ExecuteNonQuery();
                    sqlConnection1.Close();
                    // Reloads so the deleted rows leave the grid.
                    ReloadAcksInvoices();
                }
            }
        }

        /// <summary>
        /// chkNewOnly ends up checked only when both dates are empty. It is cleared when exactly
        /// one date is set, and left as it is when both are set.
        /// </summary>
        private void dtStart_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dtStart.EditValue == null)
            {
                if (this.dtEnd.EditValue == null)
                    this.chkNewOnly.Checked = true;
                else
                    this.chkNewOnly.Checked = false;
            }
            else if (this.dtEnd.EditValue == null)
                this.chkNewOnly.Checked = false;
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            ReloadAcksInvoices();
        }

        /// <summary>
        /// Same edit-mode-only subscription as ZalvebexOrderGrid, so only user edits of XMLType reach
        /// the database.
        /// </summary>
        private void AckInvGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            AckInvGrid.AfterCellUpdate += AckInvGrid_AfterCellUpdate;
        }

        private void AckInvGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            AckInvGrid.AfterCellUpdate -= AckInvGrid_AfterCellUpdate;
        }

        private void AckInvGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Key ?? "")
            {
                case "XMLType":
                    {
                        // ConcatenateObject with "" turns a null cell value into "", so an empty
                        // XMLType is never written back; any non-empty text compares greater than
                        // "".
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(e.Cell.Value, ""), "", false)))
                        {
                            using (System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
                            using (System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand("Update SavedOFDAXML set XMLType = @XMLType where ofdaXMLID = @OFDAXMLID", sqlConnection1))
                            {
                                sqlCommand1.Parameters.AddWithValue("@XMLType", Conversions.ToString(e.Cell.Value));
                                sqlCommand1.Parameters.AddWithValue("@OFDAXMLID", e.Cell.Row.Cells["ofdaxmlID"].Value ?? DBNull.Value);
                                sqlConnection1.Open();
                                sqlCommand1.ExecuteNonQuery();
                            }
                        }

                        break;
                    }
            }
        }

        private void btnMarkProcessed_Click(object sender, EventArgs e)
        {
            // Each selected row gets "Processed " put before its current XMLType, so "Ack" becomes
            // "Processed Ack", and marking it again gives "Processed Processed Ack".
            if (Interaction.MsgBox("Are you sure you want to mark the selected row(s) as Processed?", MsgBoxStyle.YesNo, "Confirm Mark as Processed") == MsgBoxResult.Yes)
            {
                System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand("", sqlConnection1);
                sqlConnection1.Open();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in AckInvGrid.Selected.Rows)
                {
                    sqlCommand1.CommandText = "Update savedofdaxml set xmltype = \'Processed \' + xmltype where OFDAXMLID = @OFDAXMLID";
                    // One command is reused for every row, so its parameters are cleared first;
                    // otherwise the next row would add a second @OFDAXMLID.
                    sqlCommand1.Parameters.Clear();
                    sqlCommand1.Parameters.AddWithValue("@OFDAXMLID", row.Cells["OFDAXMLID"].Value ?? DBNull.Value);
                    sqlCommand1.ExecuteNonQuery();
                }

                sqlConnection1.Close();
                // Reloads so the grid shows the changed XMLType values.
                ReloadAcksInvoices();
            }
        }

        #endregion
    }
}
