/*
 * Builds the account breakdown for a vendor invoice on a project purchase order and saves that
 * invoice. GenerateAccounts totals item prices and taxes per AP account.
 * FigureAppliednoFocusChange refills GLList, which is bound to aListGrid, and
 * RecalcAppliesNoFocusChange totals it. Save runs its checks, inserts or updates the invoice
 * through stored procedures, refreshes PO actuals and rewrites the account rows from aListGrid.
 * POInvoiceID is shared state: it is 0 until the first successful insert and holds the new key
 * afterwards, so a later Save updates instead of inserting.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlBatchProjectVendorInvoice2 : UserControl
    {
        /// <summary>
        /// When greater than zero, Save stamps the saved invoice with this ProjectID and, for GST
        /// users, copies the GST/PST backout amounts; zero skips both.
        /// </summary>
        public int projid = 0;
        public double Tax = 0;
        /// <summary>
        /// Purchase order key that GenerateAccounts uses to select item rows; it stays 0 unless set
        /// elsewhere.
        /// </summary>
        private int _POID = 0;
        /// <summary>
        /// Holds account, amount and class rows for aListGrid. FigureAppliednoFocusChange assigns
        /// its AccountID, Amount and ClassID columns by name, so those columns must exist before it
        /// runs.
        /// </summary>
        private System.Data.DataTable GLList = new System.Data.DataTable();
        /// <summary>
        /// Only its GridName is set in this part of the class.
        /// </summary>
        private GridTemplate aList = new GridTemplate(null, "", DragRecordType.None);
        /// <summary>
        /// Save writes this value to POInvoices.HMIID only when it is non-empty.
        /// </summary>
        private string HMIIDNum = "";

        /// <summary>
        /// Replacing the grid detaches the three handlers from the old instance before attaching
        /// them to the new one. This keeps the old grid from still raising events and stops a
        /// handler being attached twice. Both accessors lock the instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POItemsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _POItemsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_POItemsGrid != null)
                {
                    _POItemsGrid.AfterEnterEditMode -= POItemsGrid_AfterEnterEditMode;
                    _POItemsGrid.AfterExitEditMode -= POItemsGrid_AfterExitEditMode;
                    _POItemsGrid.KeyDown -= POItemsGrid_KeyDown;
                }

                _POItemsGrid = value;
                if (_POItemsGrid != null)
                {
                    _POItemsGrid.AfterEnterEditMode += POItemsGrid_AfterEnterEditMode;
                    _POItemsGrid.AfterExitEditMode += POItemsGrid_AfterExitEditMode;
                    _POItemsGrid.KeyDown += POItemsGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Groups each PO item's TotalPrice under its part's AP account, and its Tax under the
        /// part's AP tax account when Tax &gt; 0. Example: part A costs 100 with tax 5 and part B
        /// costs 50 with tax 0, both mapped to account 7 with tax account 9; the result is {7:150,
        /// 9:5} and a total of 155. A part with no account adds nothing to the total. conn2 runs
        /// the lookups because rdr keeps conn busy while it is open.
        /// </summary>
        public void GenerateAccounts()
        {
            using SqlConnection conn = new SqlConnection(Functions.ADONet);
            using SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader rdr;
            using SqlConnection conn2 = new SqlConnection(Functions.ADONet);
            using SqlCommand cmd2 = new SqlCommand();
            cmd2.Connection = conn2;
            conn.Open();
            conn2.Open();
            object dbresult;
            var GLTable = new System.Collections.Hashtable();
            cmd.CommandText = "SELECT PartNumber, TotalPrice, Tax FROM ProjectPurchaseOrderItems WHERE POID = " + _POID.ToString();
            rdr = cmd.ExecuteReader(CommandBehavior.Default);
            double total = 0.0d;
            while (rdr.Read())
            {
                // Parameters are cleared for each item so @PartNumber is added once. The tax
                // lookup below reuses it.
                cmd2.Parameters.Clear();
                cmd2.Parameters.AddWithValue("@PartNumber", rdr[0]);
                cmd2.CommandText = "SELECT APAccountID FROM Parts WHERE PartNumber = @PartNumber";
                dbresult = cmd2.ExecuteScalar();
                // A missing part or a null account skips the amount instead of filing it under a
                // null key.
                if (dbresult != null && dbresult != DBNull.Value)
                {
                    if (!GLTable.Contains(dbresult))
                    {
                        GLTable.Add(dbresult, rdr["TotalPrice"]);
                    }
                    else
                    {
                        // AddObject adds the two late-bound values under Visual Basic rules,
                        // keeping a running sum per account.
                        GLTable[dbresult] = Operators.AddObject(GLTable[dbresult], rdr["TotalPrice"]);
                    }
                }

                // The tax account is looked up only for items whose Tax is positive; zero or
                // negative tax is never posted.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["Tax"], 0, false)))
                {
                    cmd2.CommandText = "SELECT APTaxAccountID FROM Parts WHERE PartNumber = @PartNumber";
                    dbresult = cmd2.ExecuteScalar();
                    if (dbresult != null && dbresult != DBNull.Value)
                    {
                        if (!GLTable.Contains(dbresult))
                        {
                            GLTable.Add(dbresult, rdr["Tax"]);
                        }
                        else
                        {
                            GLTable[dbresult] = Operators.AddObject(GLTable[dbresult], rdr["Tax"]);
                        }
                    }
                }
            }

            rdr.Close();
            // The grand total is the sum over every account bucket, so it equals only the amounts
            // that found an account.
            foreach (System.Collections.DictionaryEntry entry in GLTable)
                total += Conversions.ToDouble(entry.Value);

            conn2.Close();
            ReCalcRemaining();

            conn.Close();
            // Only the formatted total is kept. The per-account table is dropped when the method
            // returns, and the second ReCalcRemaining sees the new text.
            glAppliedAmount.Text = Strings.FormatCurrency(total);
            ReCalcRemaining();
        }

        /// <summary>
        /// Works as a flag, not a count. It returns 1 as soon as a top-level row has Apply true or
        /// one of its child rows has ApplyToInvoice true, and 0 otherwise. It reads ChildBands[0]
        /// on every top-level row, so each row needs a first child band.
        /// </summary>
        private short CountCheckedItemsInAcksGrid()
        {
            short cnt = 0;

            foreach (UltraGridRow supaRow in AppliedAcksGrid.Rows)
            {
                // The DBNull check runs first, so an unset Apply cell counts as unchecked.
                if (!ReferenceEquals(supaRow.Cells["Apply"].Value, DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(supaRow.Cells["Apply"].Value, true, false)))
                {
                    cnt = 1;
                    return cnt;
                }

                foreach (UltraGridRow row in supaRow.ChildBands[0].Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["ApplyToInvoice"].Value, true, false)))
                    {
                        cnt = 1;
                        return cnt;
                    }
                }
            }

            return cnt;
        }

        /// <summary>
        /// Returns 1 at the first PO item row with ApplyToInvoice true, and 0 otherwise.
        /// </summary>
        private short CountCheckedItemsInPOGrid()
        {
            short cnt = 0;

            foreach (UltraGridRow row in POItemsGrid.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["ApplyToInvoice"].Value, true, false)))
                {
                    cnt = 1;
                    return cnt;
                }
            }

            return cnt;
        }

        /// <summary>
        /// The parent form closes only when Save returns true, so any aborted save leaves the form
        /// open for correction.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (Save())
                ParentForm.Close();
        }

        /// <summary>
        /// Checks run in this order: final-invoice account mapping, remit-to, grid usage (new
        /// invoices only), then the field checks before any invoice write. Every abort returns
        /// false.
        /// </summary>
        private bool Save()
        {
            bool success = true;

            // On a final invoice, every account-list row must carry an AccountID. One empty row
            // blocks the whole save.
            if (chkIsFinalInvoice.Checked)
            {
                foreach (UltraGridRow row in aListGrid.Rows)
                {
                    if (ReferenceEquals(row.Cells["AccountID"].Value, DBNull.Value))
                    {
                        Interaction.MsgBox("Please change the account of the adjustment line in the account list to an actual QuickBooks Account", MsgBoxStyle.Exclamation, "Save Aborted - Adjustment Not Mapped");
                        return false;
                    }
                }
            }

            // A remit-to RecordID of 0 means none was chosen, and the save stops.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(RemitLabel.RecordID, 0, false)))
            {
                Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.", MsgBoxStyle.OkOnly);
                return false;
            }

            // The grid checks apply only when creating an invoice. Editing an existing one
            // (POInvoiceID nonzero) skips them.
            if (POInvoiceID == 0)
            {
                // The acknowledgement grid takes precedence. The PO items grid is checked only
                // when AppliedAcksGrid is null.
                if (AppliedAcksGrid != null)
                {
                    if (AppliedAcksGrid.Rows.Count > 0)
                    {
                        // When mapping is checked but nothing is selected, Reverse WIP aborts the
                        // save. Otherwise the user either turns off AP account mapping for the PO
                        // or aborts.
                        if (CountCheckedItemsInAcksGrid() == 0 && chkQBMapping.Checked)
                        {
                            if (RevWip)
                            {
                                Interaction.MsgBox("Your company is setup to use Reverse WIP, therefore you cannot save a vendor invoice without using the qty of items being invoiced for in the grid below.", MsgBoxStyle.Exclamation, "Save Aborted");
                                return false;
                            }
                            else if (Interaction.MsgBox("You are saving a vendor invoice without specifying the qty of items being invoiced using the grid below.\r\n\r\nWould you like to turn off the un-billed cost functionality for this invoice?", MsgBoxStyle.YesNo, "No Line Item(s) Chosen") == MsgBoxResult.Yes)
                            {
                                // This update runs at once, before the field checks below. It
                                // stays in effect even if the save later fails those checks.
                                subs.PerformUpdateQry("Update ProjectPurchaseOrders Set EligibleForAPAccountMapping = 0 where POID = " + POID.ToString());
                            }
                            else
                            {
                                Interaction.MsgBox("You cannot keep the un-billed cost functionality and not use the items grid to build invoice. Save Aborted", MsgBoxStyle.Exclamation, "Save Aborted");
                                return false;
                            }
                        }

                        // A tolerance of one cent applies. A remaining 0.005 passes silently,
                        // while 0.02 asks for confirmation. A negative remaining amount never
                        // prompts.
                        if (Conversions.ToDouble(curRemainingAmt.Value) > 0.01d)
                        {
                            if (Interaction.MsgBox("Are you sure you want to save this Invoice without applying the exact amount of the acknowledgments?", MsgBoxStyle.YesNo, "Confirm Acknowledgment Override") == MsgBoxResult.No)
                                return false;
                        }
                    }
                }
                else if (POItemsGrid != null)
                {
                    if (POItemsGrid.Rows.Count > 0)
                    {
                        if (CountCheckedItemsInPOGrid() == 0 && chkQBMapping.Checked)
                        {
                            if (RevWip)
                            {
                                Interaction.MsgBox("Your company is setup to use Reverse WIP, therefore you cannot save a vendor invoice without using the qty of items being invoiced for in the grid below.", MsgBoxStyle.Exclamation, "Save Aborted");
                                return false;
                            }
                            else if (Interaction.MsgBox("You are saving a vendor invoice without specifying the qty of items being invoiced using the grid below.\r\n\r\nWould you like to turn off the un-billed cost functionality for this invoice?", MsgBoxStyle.YesNo, "No Line Item(s) Chosen") == MsgBoxResult.Yes)
                            {
                                // Same immediate, persistent update as in the acknowledgement
                                // branch, for the PO items path.
                                subs.PerformUpdateQry("Update ProjectPurchaseOrders Set EligibleForAPAccountMapping = 0 where POID = " + POID.ToString());
                            }
                            else
                            {
                                Interaction.MsgBox("You cannot keep the un-billed cost functionality and not use the items grid to build invoice. Save Aborted", MsgBoxStyle.Exclamation, "Save Aborted");
                                return false;
                            }
                        }

                        // Same one-cent tolerance, measured against the items being invoiced.
                        if (Conversions.ToDouble(curRemainingAmt.Value) > 0.01d)
                        {
                            if (Interaction.MsgBox("Are you sure you want to save this Invoice without applying the exact amount of the items being invoiced?", MsgBoxStyle.YesNo, "Confirm PO Items Override") == MsgBoxResult.No)
                                return false;
                        }
                    }
                }
            }

            // This is only a warning; the save continues.
            if (!chkQBMapping.Checked && POInvoiceID == 0)
                Interaction.MsgBox("You have not entered this vendor bill by using the PO line items or vendor acknowledgments. This prevents e-manage automation and will prevent reverse WIP on this purchase order.", MsgBoxStyle.Exclamation, "Reverse WIP Unavailability Alert");

            // All five checks use non-short-circuit &, so every one is evaluated. The save needs
            // an invoice number, date-like invoice and due dates, a nonzero amount and a numeric
            // AxAeEntryBox4. An amount of 0 sends the save to the error message.
            if (!string.IsNullOrEmpty(AxAeEntryBox1.Text) & Information.IsDate(AxAeEntrybox2.Text) & AxAeEntryBox3.Value != 0m & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text))
            {
                using SqlConnection conn = new SqlConnection(Functions.ADONet);
                using SqlCommand cmd = new SqlCommand("", conn);
                conn.Open();
                cmd.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
                cmd.Parameters.AddWithValue("@InvoiceDate", AxAeEntrybox2.Text);
                // A null due date is sent as DBNull so the parameter still has a value.
                cmd.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
                cmd.Parameters.AddWithValue("@Attention", RemitLabel.txtBillToAttention.Text);
                short z;
                if (POInvoiceID == 0)
                {
                    // Add
                    cmd.CommandText = "SELECT Count(POInvoiceID) FROM POInvoices WHERE InvoiceNumber = @InvoiceNumber and POID = " + POID.ToString();
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
                    {
                        if (Interaction.MsgBox("This Vendor Invoice Number Already Exists in e-manage for the selected purchase order. Did you mean to create a duplicate invoice number?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                        {
                            conn.Close();
                            return false;
                        }
                    }

                    // A non-empty PaidOn chooses the procedure variant that takes @PaidOn.
                    // Otherwise the variant without it runs.
                    if (!string.IsNullOrEmpty(txtPaidOn.Text))
                    {
                        // Amounts are formatted with the invariant culture so the SQL text always
                        // uses '.' as the decimal separator. The QB checkbox is sent as 1 or 0.
                        cmd.CommandText = "InsertPOInvoiceQB4 " + POID.ToString() + "," + Functions.UserID.ToString() + ",@InvoiceNumber,@InvoiceDate," + AxAeEntryBox3.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + AxAeEntryBox4.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",@DueDate, " + Interaction.IIf(chkQB.Checked, 1, 0) + ",@PaidOn," + RemitLabel.RecordID + ",@Attention";
                    }
                    else
                    {
                        cmd.CommandText = "InsertPOInvoiceQB5 " + POID.ToString() + "," + Functions.UserID.ToString() + ",@InvoiceNumber,@InvoiceDate," + AxAeEntryBox3.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + AxAeEntryBox4.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",@DueDate, " + Interaction.IIf(chkQB.Checked, 1, 0) + "," + RemitLabel.RecordID + ",@Attention";
                    }

                    // The insert procedure's scalar result becomes POInvoiceID. From here on the
                    // control treats the invoice as existing.
                    POInvoiceID = Conversions.ToInteger(cmd.ExecuteScalar());
                    // Attaches this PO's invoice item rows that have no invoice yet to the new
                    // invoice.
                    cmd.CommandText = "Update POInvoiceItems set POInvoiceID = " + POInvoiceID.ToString() + " where POID = " + POID.ToString() + " and POINvoiceID is null";
                    cmd.ExecuteNonQuery();
                    // Runs after POInvoiceID is set, because CheckAcksForBalance writes that key
                    // into the acknowledgements it links.
                    if (UseAcks != 0)
                        CheckAcksForBalance();
                }
                else
                {
                    // Update
                    if (!string.IsNullOrEmpty(txtPaidOn.Text))
                    {
                        cmd.CommandText = "UpdatePOInvoiceQB3 " + POInvoiceID.ToString() + ",@InvoiceNumber,@InvoiceDate," + AxAeEntryBox3.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + AxAeEntryBox4.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",@DueDate," + Interaction.IIf(chkQB.Checked, 1, 0) + ",@PaidOn," + RemitLabel.RecordID + ",@Attention";
                    }
                    else
                    {
                        cmd.CommandText = "UpdatePOInvoiceQB4 " + POInvoiceID.ToString() + ",@InvoiceNumber,@InvoiceDate," + AxAeEntryBox3.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + AxAeEntryBox4.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",@DueDate," + Interaction.IIf(chkQB.Checked, 1, 0) + "," + RemitLabel.RecordID + ",@Attention";
                    }

                    cmd.ExecuteNonQuery();
                }

                // The project stamp and the GST/PST backout copy both depend on projid being
                // positive.
                if (projid > 0)
                {
                    cmd.CommandText = "Update POInvoices set ProjectID = " + projid.ToString() + " where POInvoiceID = " + POInvoiceID.ToString();
                    cmd.ExecuteNonQuery();
                    if (em7User.CurrentUser.UseGST)
                    {
                        cmd.CommandText = "update gstpstbackoutvalues set gsttax = gstamount, psttax = pstamount where POInvoiceID = " + POInvoiceID.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }

                z = Conversions.ToShort(subs.CheckActuals());
                // A CheckActuals result of 1 refreshes actuals through UpdatePOActual3, and 0
                // through UpdatePOActual.
                switch (z)
                {
                    case 1:
                        {
                            cmd.CommandText = "UpdatePOActual3 " + POID.ToString();
                            break;
                        }

                    case 0:
                        {
                            cmd.CommandText = "UpdatePOActual " + POID.ToString();
                            break;
                        }
                }

                cmd.ExecuteNonQuery();
                // Account rows are replaced wholesale. Deleting first means rows removed from the
                // grid also leave the database.
                cmd.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID.ToString();
                cmd.ExecuteNonQuery();    
                foreach (UltraGridRow row in aListGrid.Rows)
                {
                    // Only data rows are written, so group-by or summary rows in the grid never
                    // become account records.
                    if (row.IsDataRow)
                    {
                        // Clearing drops the header parameters and the previous row's values.
                        // ClassID is bound, and its column inserted, only when the cell has a
                        // value.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value);
                        cmd.Parameters.AddWithValue("@Amount", row.Cells["Amount"].Value);
                        if (!ReferenceEquals(row.Cells["ClassID"].Value, DBNull.Value))
                        {
                            cmd.Parameters.AddWithValue("@ClassID", row.Cells["ClassID"].Value);
                            cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID.ToString() + ",@AccountID,@Amount,@ClassID)";
                        }
                        else
                        {
                            cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID.ToString() + ",@AccountID,@Amount)";
                        }

                        cmd.ExecuteNonQuery();
                    }
                }

                // CompareString with "" is positive for any non-empty string, so an empty HMIIDNum
                // skips the update.
                if (Operators.CompareString(HMIIDNum, "", false) > 0)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@HMIID", HMIIDNum);
                    cmd.CommandText = "Update POInvoices set HMIID = @HMIID where POInvoiceID = " + POInvoiceID.ToString();
                    cmd.ExecuteNonQuery();
                }

                conn.Close();

                // The list-changed notice is raised only after every write above has run.
                subs.OnPOInvoiceListChanged();
            }
            else
            {
                // No invoice rows are written on this path, though a mapping change made earlier
                // in Save remains.
                Interaction.MsgBox("One or more fields does not have the correct values.  Please check that Invoice date has a date and amounts have at least 0.", MsgBoxStyle.OkOnly);
                success = false;
            }


            return success;
        }

        /// <summary>
        /// 0 means the invoice has not been inserted yet. Save replaces it with the key returned by
        /// the insert procedure.
        /// </summary>
        private int POInvoiceID = 0;
        /// <summary>
        /// Holds only the GST and PST tax amounts loaded by FigureAppliednoFocusChange, not the
        /// breakout amounts.
        /// </summary>
        private decimal appliedAmount = 0;

        /// <summary>
        /// Rebuilds the account rows from AutoPayableBreakout for POID, then adds GST and PST rows
        /// when the current user uses GST. Any class picked beyond the first entry of cboClassList
        /// is applied to every row.
        /// </summary>
        public void FigureAppliednoFocusChange()
        {
            using SqlConnection conn = new SqlConnection(Functions.ADONet);
            using SqlCommand cmd = new SqlCommand("", conn);
            conn.Open();
            appliedAmount = 0m;
            // Clearing first keeps repeated calls from piling up duplicate rows, and appliedAmount
            // is reset for the same reason.
            GLList.Rows.Clear();
            cmd.CommandText = "SELECT * from AutoPayableBreakout where POID = " + POID.ToString();
            SqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                DataRow newRow = GLList.NewRow();
                newRow["AccountID"] = rdr["AccountID"];
                newRow["Amount"] = rdr["Amount"];
                if (cboClassList.SelectedIndex > 0)
                {
                    newRow["ClassID"] = cboClassList.Value;
                }

                GLList.Rows.Add(newRow);
            }

            rdr.Close();
            if (em7User.CurrentUser.UseGST)
            {
                cmd.CommandText = "Select * from GSTPOInvoiceItems where POID = " + POID.ToString();
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    DataRow newRow = GLList.NewRow();
                    newRow["AccountID"] = rdr["AccountID"];
                    newRow["Amount"] = rdr["GSTTax"];
                    // Tax rows add to appliedAmount, but breakout rows above do not.
                    appliedAmount += Conversions.ToDecimal(rdr["GSTTax"]);
                    if (cboClassList.SelectedIndex > 0)
                    {
                        newRow["ClassID"] = cboClassList.Value;
                    }

                    GLList.Rows.Add(newRow);
                }

                rdr.Close();
                cmd.CommandText = "Select * from PSTPOInvoiceItems where POID = " + POID.ToString();
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    DataRow newRow = GLList.NewRow();
                    newRow["AccountID"] = rdr["AccountID"];
                    newRow["Amount"] = rdr["PSTTax"];
                    appliedAmount += Conversions.ToDecimal(rdr["PSTTax"]);
                    if (cboClassList.SelectedIndex > 0)
                    {
                        newRow["ClassID"] = cboClassList.Value;
                    }

                    GLList.Rows.Add(newRow);
                }

                rdr.Close();
            }

            // The table is rebound after refilling so the grid shows the new rows before the
            // totals are computed.
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
            MakeClassDropDown();
            conn.Close();
            RecalcAppliesNoFocusChange();
        }

        /// <summary>
        /// Sums Amount over data rows and skips empty cells. Example: 100, empty and 25.50 give
        /// 125.50 in glAppliedAmount. It then shows appliedAmount and sets the remaining amount to
        /// the invoice amount minus appliedAmount, for example 500 − 35 = 465.
        /// </summary>
        public void RecalcAppliesNoFocusChange()
        {
            double total = 0.0d;
            foreach (UltraGridRow supaRow in aListGrid.Rows)
            {
                if (supaRow.IsDataRow)
                {
                    if (!ReferenceEquals(supaRow.Cells["Amount"].Value, DBNull.Value))
                    {
                        total += Conversions.ToDouble(supaRow.Cells["Amount"].Value);
                    }
                }
            }

            glAppliedAmount.Value = (decimal)total;
            ReCalcRemaining();
            curAckAmt.Value = appliedAmount;
            // This assignment comes after ReCalcRemaining, so curRemainingAmt ends up holding this
            // difference.
            curRemainingAmt.Value = AxAeEntryBox3.Value - appliedAmount;
        }

        /// <summary>
        /// For each acknowledgement row, sums its balance in WIPAPView and links the
        /// acknowledgement to POInvoiceID when the sum is exactly zero. It depends on Save having
        /// set POInvoiceID first.
        /// </summary>
        public void CheckAcksForBalance()
        {
            using SqlConnection conn = new SqlConnection(Functions.ADONet);
            using SqlCommand cmd = new SqlCommand("", conn);
            conn.Open();
            foreach (UltraGridRow row in AppliedAcksGrid.Rows)
            {
                // Parameters are cleared for each row so @AckID is bound once, to the current
                // acknowledgement.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AckID", row.Cells["ProjectPOAcknowledgementID"].Value);
                cmd.CommandText = "Select Sum(Balance) from WIPAPView where ProjectPOAcknowledgementID = @AckID";
                // Only an exact zero sum links the acknowledgement. A remaining balance of 0.40,
                // or an empty sum, leaves it unlinked.
                object res = cmd.ExecuteScalar();
                if (res != null && res != DBNull.Value && Conversions.ToDecimal(res) == 0m)
                {
                    cmd.CommandText = "Update ProjectPurchaseOrderAcknowledgements set POInvoiceID = " + POInvoiceID.ToString() + " where ProjectPOAcknowledgementID = @AckID";
                    cmd.ExecuteNonQuery();
                }
            }

            cmd.CommandText = "";
            conn.Close();
        }

    }
}
