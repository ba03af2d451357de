/*
 * Lets a user pick an Excel workbook, choose one of its sheets and load it into a grid as text,
 * then map grid columns to fields and write the selected rows to the OFDAAccounts or OFDAContracts
 * table. The steps must run in order: Browse loads the workbook and lists its sheets, choosing a
 * sheet enables Load Data, and Load Data fills both the grid and the column-mapping combos. Only
 * then can Import Selected read mapped cells from the selected rows. The workbook, the current
 * sheet and the grid are shared across these handlers. Imported rows are removed from the grid
 * afterwards.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;


namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlImportOFDASettings : UserControl
    {
        /// <summary>
        /// Workbook opened by the Browse button; set to null when loading fails.
        /// </summary>
        Workbook xl;
        /// <summary>
        /// Holds the last sheet listed during Browse, then the sheet chosen in the combo when Load
        /// Data runs.
        /// </summary>
        Worksheet xlSheet;
        string ImportType;
        /// <summary>
        /// Vendor scope used in every lookup and insert the import handlers run.
        /// </summary>
        int VendorID;
        GridTemplate ImportCTL;
        /// <summary>
        /// Written into CorporateDivisionID on every insert, and on every account update.
        /// </summary>
        public int corpDivID;
        /// <summary>
        /// ImpType "BP" shows the account panel and hides the contract panel; any other value does
        /// the reverse. The vendor and division ids are kept for the import handlers, and the grid
        /// hosted in pnlImpGrid is exposed as ImportGrid.
        /// </summary>
        public ctlImportOFDASettings(string ImpType, int VID, int cDivID)
        {
            //This call is required by the designer.
            InitializeComponent();
            cboTableName.Enabled = true;
            lblTableName.Enabled = true;
            corpDivID = cDivID;
            // The .xlsx entry comes first, so it is the filter the dialog starts with.
            OpenFileDialog1.Filter = "Excel 2007-2010 File (*.xlsx)|*.xlsx|Excel 97-2003 File (*.xls)|*.xls";
            ImportCTL = new GridTemplate(null, "", DragRecordType.None);
            this.ImportCTL.Dock = DockStyle.Fill;
            this.pnlImpGrid.Controls.Add(ImportCTL);
            VendorID = VID;
            // Load Data binds to this grid and both import handlers read its selected rows.
            ImportGrid = ImportCTL.grid;
            if (ImpType == "BP")
            {
                pnlImportSPA.Visible = false;
                pnlImportBP.Enabled = true;
            }
            else
            {
                pnlImportBP.Visible = false;
                pnlImportSPA.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the sheet list first, so it only ever shows sheets of the latest chosen workbook.
        /// </summary>
        private void txtDataLocation_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            cboTableName.Items.Clear();
            OpenFileDialog1.ShowDialog();
            // An empty file name, as when the dialog is cancelled before any file was picked,
            // loads nothing.
            if ((OpenFileDialog1.FileName ?? "") == "")
            {
            }
            else
            {
                txtDataLocation.Text = OpenFileDialog1.FileName;
                try
                {
                    // A workbook that fails to load clears xl, so no sheets are listed for it.
                    xl = Workbook.Load(txtDataLocation.Text);
                }
                catch (Exception ex)
                {
                    xl = null;
                    Interaction.MsgBox("The selected Excel file could not be opened.\r\n\r\n" + ex.Message);
                }
                if (xl != null)
                {
                    // Sets the save format from the extension, and the check is case-sensitive.
                    // For example, "book.xlsx" does not end in ".xls" and takes the second branch,
                    // while "BOOK.XLS" matches neither and leaves the format as loaded.
                    if (txtDataLocation.Text.EndsWith(".xls"))
                    {
                        xl.SetCurrentFormat(WorkbookFormat.Excel97To2003);
                    }
                    else if (txtDataLocation.Text.EndsWith(".xlsx"))
                    {
                        xl.SetCurrentFormat(WorkbookFormat.Excel2007);
                    }
                    // Each sheet is added with the Worksheet object as its value and its name as
                    // display text; Load Data reads the object back through cboTableName.Value.
                    foreach (Worksheet Xlsheet1 in xl.Worksheets)
                    {
                        xlSheet = Xlsheet1;
                        cboTableName.Items.Add(xlSheet, xlSheet.Name);
                    }
                }
            }
        }
        internal virtual UltraGrid ImportGrid { get; set; }

        /// <summary>
        /// Row 0 is the header row and every later row becomes a DataRow of strings. For example,
        /// headers A="Code", B blank, C="Name" give columns Code and Name, and column B is skipped
        /// in every data row. The mapping combos are then filled with the grid's column keys.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            if (cboTableName.SelectedIndex > -1)
            {
                DataTable tb = new DataTable();
                // The combo value is the Worksheet stored by the Browse handler.
                xlSheet = (Worksheet)cboTableName.Value;
                System.Collections.ArrayList sk = new System.Collections.ArrayList();
                WorksheetRow ws = null;
                WorksheetRow wb = xlSheet.Rows[1];
                foreach (WorksheetRow r in xlSheet.Rows)
                {
                    if (r.Index == 0)
                    {
                        // The header row is kept so each data cell can find its column name by
                        // column index.
                        ws = r;
                        foreach (WorksheetCell c in r.Cells)
                        {
                            if (c.Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(c.Value, "", false)))
                            {
                                // Blank header columns are recorded here so data rows skip them.
                                sk.Add(c.ColumnIndex);
                            }
                            else if (tb.Columns.Contains(Conversions.ToString(r.Cells[c.ColumnIndex].Value)))
                            {
                                // A repeated header reuses the column already added for it.
                            }
                            else
                            {
                                // Every column is typed string, so dates and numbers arrive as
                                // their displayed text.
                                tb.Columns.Add(Conversions.ToString(r.Cells[c.ColumnIndex].Value), typeof(string));
                            }
                        }
                    }
                    else
                    {
                        DataRow tr = tb.NewRow();
                        foreach (WorksheetCell c in r.Cells)
                        {
                            if (!sk.Contains(c.ColumnIndex))
                            {
                                if ((object)r.Cells[c.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth) != DBNull.Value)
                                {
                                    try
                                    {
                                        // IgnoreCellWidth gives the full formatted text rather
                                        // than what fits the column width. If the header text
                                        // names no table column, the indexer throws. The catch
                                        // then writes DBNull when the header cell has a value, and
                                        // otherwise drops the cell.
                                        tr[Conversions.ToString(ws.Cells[c.ColumnIndex].Value)] = r.Cells[c.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
                                    }
                                    catch
                                    {
                                        if (ws.Cells[c.ColumnIndex].Value != null)
                                        {
                                            tr[Conversions.ToString(ws.Cells[c.ColumnIndex].Value)] = DBNull.Value;
                                        }
                                    }
                                }
                                else
                                {
                                    tr[Conversions.ToString(ws.Cells[c.ColumnIndex].Value)] = "";
                                }
                            }
                        }

                        // Every non-header row is added, including rows whose cells were all
                        // skipped.
                        tb.Rows.Add(tr);
                    }
                }
                // Binding creates the grid's band columns from the table columns, which the loop
                // below offers for mapping.
                ImportGrid.DataSource = tb;
                cboBPCode.Items.Clear();
                cboBPName.Items.Clear();
                cboBPAddress.Items.Clear();
                foreach (UltraGridColumn rec1 in ImportGrid.DisplayLayout.Bands[0].Columns)
                {
                    // A column keyed "CapitalCase" is never offered as a mapping choice.
                    if (rec1.Key != "CapitalCase")
                    {
                        cboBPCode.Items.Add(rec1.Key, rec1.Key);
                        cboBPName.Items.Add(rec1.Key, rec1.Key);
                        cboSPACode.Items.Add(rec1.Key, rec1.Key);
                        cboSPACustomer.Items.Add(rec1.Key, rec1.Key);
                        cboSPAExpiration.Items.Add(rec1.Key, rec1.Key);
                        cboPAOption.Items.Add(rec1.Key, rec1.Key);
                        cboBPAddress.Items.Add(rec1.Key, rec1.Key);
                        cboSPADescription.Items.Add(rec1.Key, rec1.Key);
                        cboPAOptionDescription.Items.Add(rec1.Key, rec1.Key);
                        cboSPAStart.Items.Add(rec1.Key, rec1.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Requires the code and name mappings. For each selected row it looks up the account by
        /// number and vendor, inserting when none is found and otherwise updating the name, address
        /// and division. One connection is used for lookups and a second for writes.
        /// </summary>
        private void btnImportBP_Click(object sender, EventArgs e)
        {
            if (cboBPCode.SelectedIndex > -1 && cboBPName.SelectedIndex > -1)
            {
                if (ImportGrid.Selected.Rows.Count > 0)
                {
                    System.Data.SqlClient.SqlConnection Connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand("", Connection);
                    Connection.Open();
                    System.Data.SqlClient.SqlConnection Connection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand com1 = new System.Data.SqlClient.SqlCommand("", Connection1);
                    Connection1.Open();
                    System.Data.SqlClient.SqlParameter Param;
                    foreach (UltraGridRow rec in ImportGrid.Selected.Rows)
                    {
                        // When no row matches, ExecuteScalar returns null and
                        // Conversions.ToInteger turns it into 0, so a RecordID of 0 means
                        // "insert".
                        com.CommandText = "Select isnull(OFDAAccountRecordID,0) from OFDAAccounts where OFDAAccountNum = @AccountNum and VendorID = " + VendorID.ToString();
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@AccountNum", rec.Cells[cboBPCode.Text].Value.ToString());
                        int RecordID = Conversions.ToInteger(com.ExecuteScalar());
                        if (RecordID == 0)
                        {
                            com1.CommandText = "Insert OFDAAccounts(OFDAAccountNum, OFDAAccountName, VendorID, AddressInfo, CorporateDivisionID) VALUES(@OFDAAccountNum, @OFDAAccountName, @VendorID, @AddressInfo," + corpDivID.ToString() + ")";
                            Param = new System.Data.SqlClient.SqlParameter("@OFDAAccountNum", rec.Cells[cboBPCode.Text].Value.ToString());
                            com1.Parameters.Add(Param);
                            Param = new System.Data.SqlClient.SqlParameter("@OFDAAccountName", rec.Cells[cboBPName.Text].Value.ToString());
                            com1.Parameters.Add(Param);
                            if (cboBPAddress.SelectedIndex > -1)
                            {
                                // The address is trimmed and each pair of spaces is removed. For
                                // example, " 12  Main St " becomes "12Main St".
                                Param = new System.Data.SqlClient.SqlParameter("@AddressInfo", rec.Cells[cboBPAddress.Text].Value.ToString().Trim().Replace("  ", ""));
                            }
                            else
                            {
                                Param = new System.Data.SqlClient.SqlParameter("@AddressInfo", "");
                            }
                            com1.Parameters.Add(Param);
                            Param = new System.Data.SqlClient.SqlParameter("@VendorID", VendorID);
                            com1.Parameters.Add(Param);
                            com1.ExecuteNonQuery();
                            // Parameters are cleared after each row, so the next row's parameters
                            // of the same names can be added again.
                            com1.Parameters.Clear();
                        }
                        else
                        {
                            // The account number and vendor stay as they are; only the division,
                            // name and address change.
                            com1.CommandText = "Update OFDAAccounts set CorporateDivisionID = " + corpDivID.ToString() + ",OFDAAccountName = @OFDAAccountName, AddressInfo = @AddressInfo where OFDAAccountRecordID = " + RecordID.ToString();
                            Param = new System.Data.SqlClient.SqlParameter("@OFDAAccountName", rec.Cells[cboBPName.Text].Value.ToString());
                            com1.Parameters.Add(Param);
                            if (cboBPAddress.SelectedIndex > -1)
                            {
                                Param = new System.Data.SqlClient.SqlParameter("@AddressInfo", rec.Cells[cboBPAddress.Text].Value.ToString().Trim().Replace("  ", ""));
                            }
                            else
                            {
                                Param = new System.Data.SqlClient.SqlParameter("@AddressInfo", "");
                            }
                            com1.Parameters.Add(Param);
                            com1.ExecuteNonQuery();
                            com1.Parameters.Clear();
                        }
                    }
                    Connection1.Close();
                    Connection.Close();
                    // Passing false removes the imported rows without a confirmation prompt, so
                    // they cannot be imported twice from this grid.
                    ImportGrid.DeleteSelectedRows(false);
                }
                else
                {
                    Interaction.MsgBox("You must Select the rows you want To import", MsgBoxStyle.OkOnly);
                }
            }
        }

        /// <summary>
        /// Requires the code, customer, expiration and option mappings. A contract number is the
        /// code and option joined by a space, so "123" and "A" give "123 A". A row is inserted only
        /// when no contract with that number exists for the vendor; existing contracts are left
        /// unchanged.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (cboSPACode.SelectedIndex > -1 && cboSPACustomer.SelectedIndex > -1 && cboSPAExpiration.SelectedIndex > -1 && cboPAOption.SelectedIndex > -1)
            {
                if (ImportGrid.Selected.Rows.Count > 0)
                {
                    System.Data.SqlClient.SqlConnection Connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand("", Connection);
                    Connection.Open();
                    System.Data.SqlClient.SqlConnection Connection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand com1 = new System.Data.SqlClient.SqlCommand("", Connection1);
                    Connection1.Open();
                    System.Data.SqlClient.SqlParameter Param;
                    foreach (UltraGridRow rec in ImportGrid.Selected.Rows)
                    {
                        com.CommandText = "Select Count(OFDAContractID) from OFDAContracts where OFDAContractNum = @ContractNum and VendorID = " + VendorID.ToString();
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@ContractNum", rec.Cells[cboSPACode.Text].Value.ToString() + " " + rec.Cells[cboPAOption.Text].Value.ToString());
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(com.ExecuteScalar(), 0, false)))
                        {
                            com1.CommandText = "Insert OFDAContracts(OFDAContractNum, OFDAContractType, ExpiresOn, VendorID, StartsOn, CorporateDivisionID) VALUES(@OFDAContractNum, @OFDAContractType, @ExpiresOn, @VendorID, @StartsOn, " + corpDivID.ToString() + ")";
                            Param = new System.Data.SqlClient.SqlParameter("@OFDAContractNum", rec.Cells[cboSPACode.Text].Value.ToString() + " " + rec.Cells[cboPAOption.Text].Value.ToString());
                            com1.Parameters.Add(Param);
                            // The type joins three mapped columns with " / ". For example, "Acme",
                            // "Desc", "Opt" give "Acme / Desc / Opt". Description and Option
                            // Description are not among the required selections checked above; an unmapped one gives an empty part.
                            Param = new System.Data.SqlClient.SqlParameter("@OFDAContractType", rec.Cells[cboSPACustomer.Text].Value.ToString() + " / " + (string.IsNullOrEmpty(cboSPADescription.Text) ? "" : rec.Cells[cboSPADescription.Text].Value.ToString()) + " / " + (string.IsNullOrEmpty(cboPAOptionDescription.Text) ? "" : rec.Cells[cboPAOptionDescription.Text].Value.ToString()));
                            com1.Parameters.Add(Param);
                            // ExpiresOn is sent as NULL when no column is mapped or the cell text
                            // is empty; otherwise it is the parsed date.
                            if (string.IsNullOrEmpty(cboSPAExpiration.Text) || string.IsNullOrEmpty(rec.Cells[cboSPAExpiration.Text].Value.ToString() ?? ""))
                            {
                                Param = new System.Data.SqlClient.SqlParameter("@ExpiresOn", DBNull.Value);
                            }
                            else
                            {
                                // The date is parsed with VB conversion and passed as a date value.
                                Param = new System.Data.SqlClient.SqlParameter("@ExpiresOn", Conversions.ToDate(rec.Cells[cboSPAExpiration.Text].Value));
                            }
                            com1.Parameters.Add(Param);
                            Param = new System.Data.SqlClient.SqlParameter("@VendorID", VendorID);
                            com1.Parameters.Add(Param);
                            // The start date is optional: without a mapping or cell text it is
                            // sent as NULL, otherwise it is converted like the expiry date.
                            if (string.IsNullOrEmpty(cboSPAStart.Text) || string.IsNullOrEmpty(rec.Cells[cboSPAStart.Text].Value.ToString() ?? ""))
                            {
                                Param = new System.Data.SqlClient.SqlParameter("@StartsOn", System.DBNull.Value);
                            }
                            else
                            {
                                Param = new System.Data.SqlClient.SqlParameter("@StartsOn", Conversions.ToDate(rec.Cells[cboSPAStart.Text].Value));
                            }
                            com1.Parameters.Add(Param);
                            com1.ExecuteNonQuery();
                            com1.Parameters.Clear();
                        }

                    }

                    Connection1.Close();
                    Connection.Close();
                    // As in the account import, imported rows are removed from the grid without a
                    // prompt.
                    ImportGrid.DeleteSelectedRows(false);
                }
                else
                {
                    Interaction.MsgBox("You must Select the rows you want To import", MsgBoxStyle.OkOnly);
                }
            }
        }

        /// <summary>
        /// Load Data becomes usable once any sheet is chosen; this handler never disables it again.
        /// </summary>
        private void cboTableName_SelectionChanged(object sender, EventArgs e)
        {
            if(cboTableName.SelectedIndex > -1)
            {
                btnLoadData.Enabled = true;
            }
        }
    }
}
