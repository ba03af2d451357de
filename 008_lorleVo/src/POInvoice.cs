/*
 * Edits one vendor invoice that belongs to a purchase order, and splits its amount across payable
 * accounts and classes in a grid backed by the in-memory GLList table. StartMe prepares a new
 * invoice and LoadExisting fills a saved one; both rely on LoadQBAccountList to fill the account
 * and class lists. POInvoiceID works as the mode switch: while it is 0, grid changes stay in
 * GLList, and once it is above 0, apply, delete, class and account changes and the two check boxes
 * write to the database at once. Button1_Click saves the header through stored procedures, keeps
 * the new POInvoiceID, replaces every stored item-account row with the grid's rows, and closes the
 * parent form. ReCalcRemaining keeps Remaining equal to the invoice Amount minus the applied
 * total.
 */
using System;
using static lorleVo.em7User;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Environment = System.Environment;

namespace lorleVo
{
    public partial class POInvoice : UserControl
    {
        /// <summary>
        /// Makes the AccountID and ClassID cells editable and attaches cboAccount and cboClass as
        /// their editors. Every place in this file that binds aListGrid calls this again
        /// afterwards, so the editors are set on the band that is currently bound.
        /// </summary>
        private void MakeClassDropDown()
        {
            aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellActivation = Activation.AllowEdit;
            aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellClickAction = CellClickAction.CellSelect;
            aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellActivation = Activation.AllowEdit;
            aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellClickAction = CellClickAction.CellSelect;
            // The cells keep the ID values from GLList, and the combos supply the lists to choose
            // from.
            aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].EditorComponent = cboAccount;
            aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].EditorComponent = cboClass;
        }

        /// <summary>
        /// Adds one account line. For a saved invoice it inserts the row into
        /// ProjectVendorInvoiceItemAccount and reloads the grid from the database. For an unsaved
        /// invoice it builds a GLList row from an Accounts lookup and recomputes the applied total
        /// itself.
        /// </summary>
        private void glApply_Click(object sender, EventArgs e)
        {
            // Insert Quick book Payment Record 
            if (glAccount.SelectedIndex > -1 && glAmount.Value != 0m)
            {
                // A class is demanded only when the division has at least one class loaded; with
                // an empty class list, lines are accepted without one.
                if (cboClassList.Items.Count > 0 && cboClassList.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must Supply a Class For This Vendor Invoice",
                        MsgBoxStyle.OkOnly);
                }
                else
                {
                    // The connection is opened only after both checks pass, and it is closed near
                    // the end of the method whichever branch runs.
                    SqlConnection cnn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand();
                    cmd.Connection = cnn;
                    cnn.Open();
                    SqlDataReader rdr;
                    // @AccountID is shared by both branches: the insert below and the Accounts
                    // lookup in the unsaved branch.
                    cmd.Parameters.AddWithValue("@AccountID", glAccount.Value);

                    // POInvoiceID above 0 means the invoice header already exists, so the line is
                    // written straight away; at 0 it waits in GLList until Button1_Click saves
                    // everything.
                    if (POInvoiceID > 0)
                    {
                        cmd.Parameters.AddWithValue("@Amount", glAmount.Value);
                        if (cboClassList.SelectedIndex > -1)
                        {
                            // Insert Quick book Account Transfer Record With Class
                            cmd.Parameters.AddWithValue("@ClassID", cboClassList.Value);
                            // VendorInvoiceID is built from the integer POInvoiceID, and the
                            // account, amount and class are sent as parameters.
                            cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" +
                                              POInvoiceID + ",@AccountID,@Amount,@ClassID)";
                        }
                        // Insert Quick book Payment Record Without Class
                        else
                            cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" +
                                              POInvoiceID + ",@AccountID,@Amount)";

                        cmd.ExecuteNonQuery();
                        glAccount.Text = "";
                        glAmount.Value = 0m;
                        // Reloading from the view gives the new line its
                        // ProjectVendorInvoiceItemAccountID, which delete and the class and
                        // account popups need. It also resets the applied and remaining totals.
                        LoadAccounts();
                    }
                    else
                    {
                        // The row is added even when no Accounts row matches, and in that case it
                        // has no column values filled in.
                        var newRow = GLList.NewRow();

                        cmd.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                        rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                        if (rdr.Read())
                        {
                            newRow["AccountID"] = glAccount.Value;
                            newRow["Amount"] = glAmount.Value;
                            newRow["AccountNum"] = Strings.RTrim(rdr["AccountNumber"].ToString());
                            newRow["Name"] = Strings.RTrim(rdr["Name"].ToString());
                            newRow["AccountType"] = Strings.RTrim(rdr["AccountType"].ToString());
                            // Without a class, ClassName and ClassID stay DBNull, which later
                            // makes Button1_Click insert the line without a class.
                            if (cboClassList.SelectedIndex > -1)
                            {
                                newRow["ClassName"] = cboClassList.Text;
                                newRow["ClassID"] = cboClassList.Value;
                            }
                        }

                        rdr.Close();
                        GLList.Rows.Add(newRow);
                        // After the table is bound again, the column editors and the grid caption
                        // are applied again to the grid.
                        aListGrid.DataSource = null;
                        aListGrid.DataSource = GLList;
                        MakeClassDropDown();
                        aList.GridName = "New Applied Vendor Accounts";
                        // Only data rows count. For example, lines of 100 and 25.50 give an
                        // applied total of 125.50; with an invoice Amount of 200, ReCalcRemaining
                        // then shows 74.50.
                        decimal appliedAmount = 0m;
                        foreach (UltraGridRow row in aListGrid.Rows)
                        {
                            if (row.IsDataRow)
                                appliedAmount += Conversions.ToDecimal(row.Cells["Amount"].Value);
                        }

                        // The zero written to glAmount here does not last: ReCalcRemaining puts
                        // the remaining amount into it, ready for the next line.
                        glAccount.SelectedIndex = -1;
                        glAmount.Value = 0m;
                        glAppliedAmount.Value = appliedAmount;
                        glAccount.Focus();
                        ReCalcRemaining();
                    }

                    cnn.Close();
                    glAccount.Focus();
                }
            }
            else
            {
                // Only a zero amount is refused here, so negative amounts are accepted by the
                // button.
                Interaction.MsgBox("Please supply an account and amount to post.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Removes the selected grid lines. For a saved invoice it first deletes their stored rows,
        /// using each row's item-account ID.
        /// </summary>
        private void glDelete_Click(object sender, EventArgs e) // Delete Vendor Item Account
        {
            // The non-short-circuit & evaluates both sides, so the confirmation box appears even
            // when no row is selected. Work goes ahead only on Yes with at least one row selected.
            if (aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items",
                    MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                // Delete Quick book Account Transfer Records
                SqlConnection cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = cnn;
                cnn.Open();
                UltraGridRow row;
                foreach (UltraGridRow row_loopVariable in aListGrid.Selected.Rows)
                {
                    row = row_loopVariable;
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            if (row.IsDataRow)
                            {
                                // SetParameter replaces @ItemAccountID on each pass, so the reused
                                // command never holds that name twice. The ID column exists only
                                // after LoadAccounts has run.
                                SetParameter(cmd, "@ItemAccountID", row.Cells["ProjectVendorInvoiceItemAccountID"].Value);
                                // The VendorInvoiceID condition limits the delete to rows of this
                                // invoice.
                                cmd.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " +
                                                  POInvoiceID + " AND ProjectVendorInvoiceItemAccountID = @ItemAccountID";
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // The false argument removes the rows without the grid's own prompt; because the
                // grid is bound, the rows also leave GLList.
                aListGrid.DeleteSelectedRows(false);
                decimal appliedAmount = 0m;
                foreach (UltraGridRow row_loopVariable in aListGrid.Rows)
                {
                    row = row_loopVariable;
                    appliedAmount += Conversions.ToDecimal(row.Cells["Amount"].Value);
                }

                // Recalc the UI
                if (POInvoiceID > 0)
                    LoadAccounts();
                // For a saved invoice LoadAccounts has just reloaded the grid, but the total
                // written here is the sum taken from the rows left in the grid before that reload.
                glAppliedAmount.Value = appliedAmount;
                ReCalcRemaining();
            }
        }

        private static void SetParameter(SqlCommand cmd, string name, object value)
        {
            if (cmd.Parameters.Contains(name))
                cmd.Parameters.RemoveAt(name);
            cmd.Parameters.AddWithValue(name, value);
        }

        // Recalc the Remaining field
        public void ReCalcRemaining()
        {
            // Remaining is the invoice Amount minus the applied total, with Tax not included; for
            // example 500 minus 320 gives 180. That 180 is copied into glAmount so the next Apply
            // defaults to what is left.
            glTotalAmount.Value = AxAeEntryBox3.Value - glAppliedAmount.Value;
            glAmount.Value = glTotalAmount.Value;
        }

        /// <summary>
        /// Fills the control for a saved invoice: header fields and remit-to, the remit company's
        /// default AP account, the two check boxes, and then the grid through LoadAccounts.
        /// POInvoiceID must already be set, and RemitLabel receives it as its ParentID first.
        /// </summary>
        public void LoadExisting()
        {
            RemitLabel.ParentID = POInvoiceID;
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);

            cnn.Open();
            // Dispaly Vendor Invoice Items
            cmd.CommandText = "LoadOnePOInvoice " + POInvoiceID;
            var rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (rdr.Read())
            {
                AxAeEntryBox1.Text = Strings.RTrim(rdr["InvoiceNumber"].ToString());
                // Dates are shown as short-date text taken from the stored date.
                AxAeEntrybox2.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["InvDate"]),
                    DateFormat.ShortDate);
                AxAeEntryBox3.Text = rdr["Amount"].ToString();
                AxAeEntryBox4.Text = rdr["Tax"].ToString();
                // A null DueDate leaves the due date box empty; otherwise the date is formatted
                // like the invoice date.
                var tempdate = rdr["DueDate"] is DBNull;

                if (Conversions.ToBoolean(tempdate))
                {
                    AxAeEntrybox6.Text = "";
                }
                else
                {
                    AxAeEntrybox6.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["DueDate"]),
                        DateFormat.ShortDate);
                }

                // The chkQB handler is still attached at this point, so if this changes the box,
                // CheckBoxEx1_CheckedChanged writes QBInvoice back for this saved invoice. The
                // value is set again below with the handlers detached.
                if (!(rdr["QBInvoice"] == DBNull.Value))
                    chkQB.Checked = Conversions.ToBoolean(rdr["QBInvoice"]);
                // This Amount plus Tax figure is temporary: LoadAccounts runs at the end and
                // ReCalcRemaining replaces it with Amount minus the applied total.
                glTotalAmount.Text =
                    (Conversions.ToDouble(rdr["Amount"]) + Conversions.ToDouble(rdr["Tax"])).ToString();
                if (!(rdr["RemitTo"] is DBNull))
                {
                    // The remit-to company and its attention text are set only when RemitTo is not
                    // null.
                    RemitLabel.RecordID = Conversions.ToInteger(rdr["RemitTo"]);
                    RemitLabel.txtBillToAttention.Text = Strings.RTrim(rdr["RemitToAttention"].ToString());
                }
            }

            rdr.Close();
            // The default AP account comes from the remit-to company. The scalar query runs once
            // to test for DBNull and again to read the value.
            cmd.CommandText = "Select DefaultAPAccount from Companies Where CompanyID = " + RemitLabel.RecordID;
            if (cmd.ExecuteScalar() == DBNull.Value)
            {
            }
            else
            {
                // Here the account is set through its display name as text, whereas StartMe sets
                // glAccount.Value directly.
                glAccount.Text = Subs.LoadAccountName(Conversions.ToInteger(cmd.ExecuteScalar()));
            }

            // isnull turns a null SendToAccounting into 0, so the integer cast below gives
            // Unchecked (0) or Checked (1).
            cmd.CommandText =
                "Select isnull(SendToAccounting,0), QBInvoice from POInvoices where POInvoiceID = " +
                POInvoiceID;
            rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (rdr.Read())
            {
                // Both handlers are detached while the stored values are shown, so loading the
                // boxes does not run update queries that write the same values back.
                chkQB.CheckedChanged -= CheckBoxEx1_CheckedChanged;
                CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged_1;
                CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(rdr[0]);
                chkQB.Checked = Conversions.ToBoolean(rdr["QBInvoice"]);
                chkQB.CheckedChanged += CheckBoxEx1_CheckedChanged;
                CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
            }

            rdr.Close();
            cnn.Close();

            // Load Existing Accounts
            LoadAccounts();
        }

        /// <summary>
        /// Rebuilds GLList from ProjectVendorInvoiceItemAccountView for this invoice, sums the
        /// amounts into the applied total and recalculates Remaining. In this file it runs only
        /// when POInvoiceID is above 0.
        /// </summary>
        private void LoadAccounts()
        {
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();

            cmd.CommandText = "SELECT * From ProjectVendorInvoiceItemAccountView WHERE VendorInvoiceID = " +
                              POInvoiceID;
            var rdr = cmd.ExecuteReader(CommandBehavior.Default);
            if (GLList == null)
            {
                GLList = new DataTable();
                GLList.Columns.Add("Amount", typeof(decimal));
                GLList.Columns.Add("AccountID", typeof(int));
                GLList.Columns.Add("AccountNum", typeof(string));
                GLList.Columns.Add("Name", typeof(string));
                GLList.Columns.Add("AccountType", typeof(string));
                GLList.Columns.Add("ClassName", typeof(string));
                GLList.Columns.Add("ClassID", typeof(int));
            }

            // The constructor builds GLList without the item-account ID that the delete, class and
            // account changes of a saved invoice look up, so it is added on the first load.
            if (!GLList.Columns.Contains("ProjectVendorInvoiceItemAccountID"))
                GLList.Columns.Add("ProjectVendorInvoiceItemAccountID", typeof(int));

            // Clearing the rows first means the grid shows only what is stored, so any lines held
            // only in memory are dropped.
            GLList.Rows.Clear();
            decimal tot = 0m;
            while (rdr.Read())
            {
                var newRow = GLList.NewRow();
                newRow["Amount"] = rdr["Amount"];
                newRow["AccountID"] = rdr["AccountID"];
                newRow["ProjectVendorInvoiceItemAccountID"] = rdr["ProjectVendorInvoiceItemAccountID"];
                newRow["AccountNum"] = Strings.RTrim(rdr["AccountNumber"].ToString());
                newRow["Name"] = Strings.RTrim(rdr["Name"].ToString());
                newRow["AccountType"] = Strings.RTrim(rdr["AccountType"].ToString());
                // The running total becomes the applied amount; for example stored lines of 40 and
                // 60 give 100.
                tot += Conversions.ToDecimal(rdr["Amount"]);
                // ClassName is always written, and is empty for a null class; ClassID is written
                // only when present, so it stays DBNull for lines without a class.
                newRow["ClassName"] = Strings.RTrim(rdr["ClassFullName"].ToString());
                if (!(rdr["ClassID"] is DBNull))
                {
                    newRow["ClassID"] = rdr["ClassID"];
                }

                GLList.Rows.Add(newRow);
            }

            rdr.Close();
            cnn.Close();
            aListGrid.DataSource = GLList;
            MakeClassDropDown();
            aList.GridName = "New Applied Vendor Accounts";
            glAppliedAmount.Text = tot.ToString();
            ReCalcRemaining();
        }

        /// <summary>
        /// Runs only for users with the bookkeeping right. It enables Panel1, which starts
        /// disabled, fills the two account combos with the same payable accounts and the two class
        /// combos with the same classes, and preselects the division's default class. Without the
        /// right, the panel stays disabled and the Sent To Accounting box is disabled too.
        /// </summary>
        public void LoadQBAccountList()
        {
            if (Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
            {
                Panel1.Enabled = true;
                var cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = cnn;
                cnn.Open();
                // Load Account Drop Down Lists
                if (CurrentUser.AccountDisplay)
                {
                    // AccountDisplay chooses the label order and the sort. An account numbered
                    // 2000 and named Payables shows as "2000 - Payables" sorted by number, or
                    // "Payables - 2000" sorted by name.
                    cmd.CommandText =
                        "Select AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and PayableAccount = 1 and CorporateDivisionID = " +
                        CorporateDivisionID + " ORDER BY AccountNumber";
                }
                else
                {
                    cmd.CommandText =
                        "Select AccountID, rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and PayableAccount = 1 and corporatedivisionid = " +
                        CorporateDivisionID + " ORDER BY Name";
                }

                var rdr = cmd.ExecuteReader(CommandBehavior.Default);
                // glAccount is used to apply new lines, and cboAccount is the grid's cell editor
                // and the account popup; both are cleared so repeated calls do not duplicate
                // entries.
                glAccount.Items.Clear();
                cboAccount.Items.Clear();
                while (rdr.Read())
                {
                    glAccount.Items.Add(rdr[0], rdr[1].ToString());
                    cboAccount.Items.Add(rdr[0], rdr[1].ToString());
                }

                rdr.Close();
                cmd.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = " +
                                  CorporateDivisionID;
                // isnull turns a missing default class into 0, and a holdClass of 0 skips the
                // preselection below.
                holdClass = Conversions.ToInteger(cmd.ExecuteScalar());
                // cboClassList and cboClass are already DropDownList in the designer, so in effect
                // this stops typing free text into glAccount.
                if (Functions.TypeAccount == false)
                {
                    glAccount.DropDownStyle = DropDownStyle.DropDownList;
                    cboClassList.DropDownStyle = DropDownStyle.DropDownList;
                    cboClass.DropDownStyle = DropDownStyle.DropDownList;
                }

                // Load Class Drop Down Lists
                CheckBoxEx1.Enabled = true;
                cboClassList.Items.Clear();
                cboClass.Items.Clear();
                cmd.CommandText =
                    "Select ClassID, ClassFullName from AccountingClasses where UseInEmanage = 1 and CorporateDivisionID = " +
                    CorporateDivisionID;
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    cboClassList.Items.Add(rdr[0], rdr[1].ToString());
                    cboClass.Items.Add(rdr[0], rdr[1].ToString());
                }

                rdr.Close();
                // The required-field marker is added to the Class label only when two or more
                // classes are loaded.
                if (cboClassList.Items.Count > 1)
                {
                    UltraLabel14.Text += " *";
                }

                if (holdClass > 0)
                {
                    // Setting Value selects the item whose data value equals the default ClassID.
                    cboClassList.Value = holdClass;
                }

                cnn.Close();
            }
            else
            {
                CheckBoxEx1.Enabled = false;
            }
        }

        /// <summary>
        /// Builds account lines from the purchase order's items. Each part's TotalPrice goes to its
        /// APAccountID and its Tax to its APTaxAccountID, with amounts summed per account. For
        /// example, two items on AP account 7 at 100 and 50, each with 8 tax on tax account 9, give
        /// account 7 = 150 and account 9 = 16. The rows are added to GLList after any rows already
        /// there, with no class.
        /// </summary>
        public void GenerateAccounts()
        {
            // This function Generates the Credit accounts for the Invoice
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            // A second connection is used because the first one is busy with the open item reader
            // while the Parts lookups run.
            var cnn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand();
            cmd2.Connection = cnn2;
            cnn.Open();
            cnn2.Open();
            // loop through PO items and find Part AP Account And add the TotalPrice amount the Account Collection
            int accountID;
            var accountHold = new Hashtable();
            cmd.CommandText = "SELECT PartNumber, TotalPrice, Tax FROM ProjectPurchaseOrderItems WHERE POID = " + _POID;
            var reader = cmd.ExecuteReader();
            double appliedAmount = 0;
            while (reader.Read())
            {
                // The parameter is cleared and added again for each item, and the tax lookup below
                // reuses the same @PartNumber.
                cmd2.CommandText = "SELECT isnull(APAccountID,0) FROM Parts WHERE PartNumber = @PartNumber";
                cmd2.Parameters.Clear();
                cmd2.Parameters.AddWithValue("@PartNumber", reader[0].ToString());
                accountID = Conversions.ToInteger(cmd2.ExecuteScalar());
                // An account ID of 0 means the part has no AP account, so its price is not posted
                // anywhere.
                if (accountID != 0)
                {
                    // The first amount for an account is stored as read; later amounts for the
                    // same account are converted to double and added to it.
                    if (!accountHold.Contains(accountID))
                        accountHold.Add(accountID, reader["TotalPrice"]);
                    else
                        accountHold[accountID] = Conversions.ToDouble(accountHold[accountID]) +
                                                                            Conversions.ToDouble(reader["TotalPrice"]);
                }

                // The tax account is looked up only for items whose Tax is above zero.
                if (Conversions.ToDouble(reader["Tax"]) > 0d)
                {
                    cmd2.CommandText = "SELECT isnull(APTaxAccountID,0) FROM Parts WHERE PartNumber = @PartNumber";
                    accountID = Conversions.ToInteger(cmd2.ExecuteScalar());
                    if (accountID != 0)
                    {
                        if (!accountHold.Contains(accountID))
                            accountHold.Add(accountID, reader["Tax"]);
                        else
                            accountHold[accountID] = Conversions.ToDouble(accountHold[accountID]) + Conversions.ToDouble(reader["Tax"]);
                    }
                }
            }

            reader.Close();
            cnn2.Close();
            // Hashtable enumeration order is not defined, so the generated lines appear in no set
            // order.
            foreach (DictionaryEntry entry in accountHold)
            {
                var newRow = GLList.NewRow();
                newRow["AccountID"] = entry.Key;
                newRow["Amount"] = Conversions.ToDecimal(entry.Value);
                SetParameter(cmd, "@AccountID", entry.Key);
                cmd.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                var rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (rdr.Read())
                {
                    newRow["AccountNum"] = Strings.RTrim(rdr["AccountNumber"].ToString());
                    newRow["Name"] = Strings.RTrim(rdr["Name"].ToString());
                    newRow["AccountType"] = Strings.RTrim(rdr["AccountType"].ToString());
                }

                rdr.Close();
                GLList.Rows.Add(newRow);
            }

            aListGrid.DataSource = null;
            aListGrid.DataSource = GLList;
            MakeClassDropDown();
            // The total covers every data row in the grid, including rows that were there before
            // generation, not only the new ones.
            foreach (UltraGridRow row in aListGrid.Rows)
            {
                if (row.IsDataRow)
                    appliedAmount += Conversions.ToDouble(row.Cells["Amount"].Value);
            }
            // Recalc
            ReCalcRemaining();
            cnn.Close();
            // glAppliedAmount is written between the two ReCalcRemaining calls, so only the second
            // call uses the new applied total.
            glAppliedAmount.Text = Strings.FormatCurrency(appliedAmount);
            ReCalcRemaining();
        }

        /// <summary>
        /// The "Default" button fills Tax from the project's rate times the invoice Amount, and
        /// does nothing when no project is set. A rate above 1 is read as a percent: 8.25 becomes
        /// 0.0825, so an Amount of 200 gives a tax of 16.50. A rate of 0.07 is used as it is,
        /// giving 14.
        /// </summary>
        private void AxAeEntryBox4_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (projid > 0)
            {
                var cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cnn);
                cnn.Open();
                cmd.CommandText = "GetTaxRate " + projid;
                var rdr = cmd.ExecuteReader(CommandBehavior.SingleResult);
                if (rdr.Read())
                {
                    AxAeEntryBox4.Value = Conversions.ToDecimal((Conversions.ToDecimal(rdr[0]) > 1m) ? Conversions.ToDecimal(rdr[0]) / 100m : rdr[0]) * AxAeEntryBox3.Value;
                }
                else
                {
                    // When the project has no rate row, the tax is set to zero.
                    AxAeEntryBox4.Value = 0.0m;
                }

                rdr.Close();
                cnn.Close();
            }
        }

        private void POInvoice_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the invoice number box when the control loads.
            AxAeEntryBox1.Select();
        }

        private void AxAeEntrybox2_Leave(object sender, EventArgs e)
        {
            // Applies only to a new invoice with a valid invoice date. The due date becomes the
            // invoice date plus the terms days of the remit company's DefaultTerms, and isnull
            // uses 10 when that terms item has no day count. For example, 30 terms days give a due
            // date 30 days after the invoice date.
            if (Information.IsDate(AxAeEntrybox2.Text) & POInvoiceID == 0)
            {
                var cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cnn);
                cnn.Open();
                cmd.CommandText =
                    "Select isnull(TermsOfSaleDays,10) from dropdownlistitems where dropdownlistitemtext = (Select DefaultTerms from Companies where CompanyID = " +
                    RemitLabel.RecordID + ")";
                if (cmd.ExecuteScalar() == DBNull.Value)
                {
                }
                else
                {
                    short tempShort = Conversions.ToShort(cmd.ExecuteScalar());
                    AxAeEntrybox6.Text = DateAndTime.DateAdd(DateInterval.Day, tempShort, Conversions.ToDate(AxAeEntrybox2.Text))
                        .ToString();
                }

                cnn.Close();
            }
        }

        // Set Quick Book Boolean - Do you wish to send to accounting
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            // Writes QBInvoice at once for a saved invoice. A new invoice passes chkQB.Checked
            // into its insert procedure in Button1_Click instead.
            if (POInvoiceID > 0)
            {
                var cmd = new SqlCommand();
                cmd.CommandText = "Update POInvoices set QBInvoice = " + (int)chkQB.CheckState + " where POInvoiceID = " + POInvoiceID;
                Subs.PerformUpdateQry(cmd);
            }
        }

        // Performs Class Changes In GL List
        private void cboClass_SelectionChanged(object sender, EventArgs e)
        {
            // Runs when a class is picked in the grid popup, and applies that class to every
            // selected data row, also in the database when the invoice is saved. Resetting
            // SelectedIndex to -1 at the end raises this event again, and the guard here ignores
            // that second call.
            if (cboClass.SelectedIndex > -1)
            {
                var cmd = new SqlCommand();
                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            // Update Quick book Account Transfer Record With Class
                            SetParameter(cmd, "@ClassID", cboClass.Value);
                            SetParameter(cmd, "@ItemAccountID", row.Cells["ProjectVendorInvoiceItemAccountID"].Value);
                            cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount set classid = @ClassID where ProjectVendorInvoiceItemAccountID = @ItemAccountID";
                            Subs.PerformUpdateQry(cmd);
                        }

                        row.Cells["ClassID"].Value = cboClass.Value;
                        row.Cells["ClassName"].Value = cboClass.Text;
                        // Update commits the edited cells to the bound GLList row.
                        row.Update();
                    }
                }

                cboClass.SelectedIndex = -1;
            }
        }

        // Adds GL record on Enter
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter posts the line only when the amount is positive, so zero or negative amounts
            // entered with Enter are ignored.
            if (e.KeyCode == Keys.Return)
            {
                if (glAmount.Value > 0m)
                {
                    glApply.PerformClick();
                }
            }
        }

        // Performs Account Changes In GL List
        private void cboAccount_SelectionChanged(object sender, EventArgs e)
        {
            // Changes the account of every selected data row, also in the database when the
            // invoice is saved. Name receives the combo's display text, which includes the account
            // number, and AccountNum and AccountType are left as they were.
            if (cboAccount.SelectedIndex > -1)
            {
                var cmd = new SqlCommand();
                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            // Update Quick book Account Transfer Record With Account
                            SetParameter(cmd, "@AccountID", cboAccount.Value);
                            SetParameter(cmd, "@ItemAccountID", row.Cells["ProjectVendorInvoiceItemAccountID"].Value);
                            cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount set Accountid = @AccountID where ProjectVendorInvoiceItemAccountID = @ItemAccountID";
                            Subs.PerformUpdateQry(cmd);
                        }

                        row.Cells["AccountID"].Value = cboAccount.Value;
                        row.Cells["Name"].Value = cboAccount.Text;
                        row.Update();
                    }
                }

                cboAccount.SelectedIndex = -1;
            }
        }

        private void aListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Show Class Cotextual Menu for Grid
            if (aList.currentColumn == null & e.Button == MouseButtons.Right)
            {
                // The popup holds the Set QB Class and Set QB Account tools, which host cboClass
                // and cboAccount. It opens only on a right-click when aList.currentColumn is null
                // and at least one row is selected.
                if (aListGrid.Selected.Rows.Count > 0)
                {
                    UltraToolbarsManager1.ShowPopup("ClassContextMenu", aListGrid);
                }
            }
        }

        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the invoice Amount recalculates Remaining and the suggested line
            // amount.
            ReCalcRemaining();
        }

        // Set Quick Book Boolean - Do you wish to send to accounting
        private void CheckBoxEx1_CheckedChanged_1(object sender, EventArgs e)
        {
            // Writes SendToAccounting at once, and only for a saved invoice; the check state is
            // sent as 0 or 1.
            if (POInvoiceID > 0)
            {
                var cmd = new SqlCommand();
                cmd.CommandText = "Update POInvoices set SendToAccounting = " + (int)CheckBoxEx1.CheckState +
                                  " where POInvoiceID = " + POInvoiceID;
                Subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Prepares a new invoice. It loads the lists, clears Remaining, and picks the remit-to
        /// from the purchase order's vendor: the vendor's DefaultBillToRemitTo when set, otherwise
        /// the vendor company itself. It then preselects the remit company's default AP account.
        /// </summary>
        public void StartMe()
        {
            // Load Contents and ready current window
            LoadQBAccountList();
            glTotalAmount.Value = 0m;
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();
            // Load Default Remit To
            cmd.CommandText =
                "Select DefaultBillToRemitTo, DefaultBillToAttention, CompanyID from companies where companyid = (Select VendorID from ProjectPurchaseOrders where POID = " +
                POID + ")";
            var rdr = cmd.ExecuteReader(CommandBehavior.Default);
            if (rdr.Read())
            {
                if (!(rdr["DefaultBillToRemitTo"] is DBNull))
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rdr["DefaultBillToRemitTo"]);
                    // Here the attention text goes to RemitLabel.Text, whereas LoadExisting writes
                    // it into txtBillToAttention.
                    RemitLabel.Text = Strings.RTrim(rdr["DefaultbillToAttention"].ToString());
                }
                else
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rdr["CompanyID"]);
                }
            }

            rdr.Close();
            // A RecordID of 0 means no remit-to was found, so no default account is looked up.
            if (RemitLabel.RecordID > 0)
            {
                cmd.CommandText = "Select DefaultAPAccount from Companies Where CompanyID = " + RemitLabel.RecordID;
                if (cmd.ExecuteScalar() == DBNull.Value)
                {
                }
                else
                {
                    glAccount.Value = cmd.ExecuteScalar();
                }
            }

            cnn.Close();
        }

        // Saves a vendor invoice
        private void Button1_Click(object sender, EventArgs e)
        {
            if (RemitLabel.RecordID == 0)
            {
                Interaction.MsgBox(
                    "Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.",
                    MsgBoxStyle.OkOnly);
            }
            else
            {
                try
                {
                    var cnn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cnn);
                    cnn.Open();

                    // Insert Vendor Invoice Items and set Vendor Invoice Item ID
                    if (!string.IsNullOrEmpty(AxAeEntryBox1.Text) & Information.IsDate(AxAeEntrybox2.Text) & Information.IsNumeric(AxAeEntryBox3.Value) & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text))
                    {
                        // Reaching here needs a non-empty invoice number, valid invoice and due
                        // dates, and numeric Amount and Tax. The & operators evaluate all of these
                        // checks.
                        cmd.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
                        cmd.Parameters.AddWithValue("@InvDate", AxAeEntrybox2.Text);
                        cmd.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value.ToString());
                        cmd.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
                        cmd.Parameters.AddWithValue("@Attention", RemitLabel.txtBillToAttention.Text);
                        cmd.Parameters.AddWithValue("@InvAmount", AxAeEntryBox3.Value);
                        cmd.Parameters.AddWithValue("@Tax", AxAeEntryBox4.Value);
                        // The duplicate check covers only invoices of the same purchase order, and
                        // answering No closes the connection and leaves before anything is
                        // written.
                        if (POInvoiceID == 0)
                        {
                            // Do a duplicate Check on Invoice Nmber
                            cmd.CommandText = "SELECT Count(POInvoiceID) FROM POInvoices WHERE InvoiceNumber = @InvoiceNumber and POID = " + POID;
                            if (Conversions.ToInteger(cmd.ExecuteScalar()) > 0)
                            {
                                if (Interaction.MsgBox(
                                        "This Vendor Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?",
                                        MsgBoxStyle.YesNo) == MsgBoxResult.No)
                                {
                                    cnn.Close();
                                    return;
                                }
                            }

                            // A blank Paid On picks the procedure variant that takes no @PaidOn
                            // argument.
                            if (!string.IsNullOrEmpty(txtPaidOn.Text))
                            {
                                //if user entered a date, include it in initial insert
                                cmd.CommandText = "InsertPOInvoiceQB4 " + POID + "," + Functions.UserID +
                                                  ",@InvoiceNumber,@InvDate,@InvAmount,@Tax,@DueDate, " +
                                                  Interaction.IIf(chkQB.Checked, 1, 0) + ",@PaidOn," +
                                                  RemitLabel.RecordID + ",@Attention";
                            }
                            else
                            {
                                //user left paid on blank, exclude it from insert
                                cmd.CommandText = "InsertPOInvoiceQB5 " + POID + "," + Functions.UserID +
                                                  ",@InvoiceNumber,@InvDate,@InvAmount,@Tax,@DueDate, " +
                                                  Interaction.IIf(chkQB.Checked, 1, 0) + "," +
                                                  RemitLabel.RecordID + ",@Attention";
                            }
                            // From here on the invoice counts as saved: the later steps, and any
                            // later click, use the update branch and write the item-account rows
                            // immediately.
                            POInvoiceID = Conversions.ToInteger(cmd.ExecuteScalar());
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(txtPaidOn.Text))
                            {
                                cmd.CommandText = "UpdatePOInvoiceQB3 " + POInvoiceID +
                                                  ",@InvoiceNumber,@InvDate,@InvAmount,@Tax,@DueDate," +
                                                  Interaction.IIf(chkQB.Checked, 1, 0) + ",@PaidOn," +
                                                  RemitLabel.RecordID + ",@Attention";
                            }
                            else
                            {
                                cmd.CommandText = "UpdatePOInvoiceQB4 " + POInvoiceID +
                                                  ",@InvoiceNumber,@InvDate,@InvAmount,@Tax,@DueDate," +
                                                  Interaction.IIf(chkQB.Checked, 1, 0) + "," +
                                                  RemitLabel.RecordID + ",@Attention";
                            }

                            cmd.ExecuteNonQuery();
                        }

                        // Assign Project ID
                        if (projid > 0)
                        {
                            cmd.CommandText = "Update POInvoices set ProjectID = " + projid +
                                              " where POInvoiceID = " + POInvoiceID;
                            cmd.ExecuteNonQuery();
                        }

                        // Update Project Actual Amounts
                        var updatetype = Subs.CheckActuals();
                        // A CheckActuals result of 1 runs UpdatePOActual3 and a result of 0 runs
                        // UpdatePOActual for this purchase order.
                        switch (updatetype)
                        {
                            case 1:
                                {
                                    cmd.CommandText = "UpdatePOActual3 " + POID;
                                    break;
                                }

                            case 0:
                                {
                                    cmd.CommandText = "UpdatePOActual " + POID;
                                    break;
                                }
                        }

                        cmd.ExecuteNonQuery();
                        // Save all account items in the grid
                        // First delete all records, then re-insert all since the budget and sales category values can be changed on the fly.
                        cmd.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID;
                        // The grid is the only source of stored lines, so lines removed from the
                        // grid are gone from the database after this save.
                        cmd.ExecuteNonQuery();
                        foreach (UltraGridRow row in aListGrid.Rows)
                        {
                            // Create Quick book Account Transfer Record With ClASS
                            if (row.IsDataRow)
                            {
                                SetParameter(cmd, "@AccountID", row.Cells["AccountID"].Value);
                                SetParameter(cmd, "@Amount", row.Cells["Amount"].Value);
                                // A DBNull ClassID chooses the insert without a class column.
                                if (row.Cells["ClassID"].Value != DBNull.Value)
                                {
                                    SetParameter(cmd, "@ClassID", row.Cells["ClassID"].Value);
                                    cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + ",@AccountID,@Amount,@ClassID)";
                                }
                                else
                                {
                                    // Create Quick book Account Transfer Record Without Class
                                    cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + ",@AccountID,@Amount)";
                                }

                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Refesh POIn
                        Subs.OnPOInvoiceListChanged();
                        // The hosting form closes only on this successful path; failed validation
                        // leaves it open.
                        ParentForm.Close();
                    }
                    else
                    {
                        Interaction.MsgBox(
                            "One or more fields does not have the correct values.  Please check that Invoice date has a date and amounts have at least 0.",
                            MsgBoxStyle.OkOnly);
                    }

                    cnn.Close();
                }
                catch (Exception ex)
                {
                    // Any exception is shown as a message. Statements that ran before the failure
                    // stay in effect, because they run without a transaction.
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                }
            }
        }
    }
}
