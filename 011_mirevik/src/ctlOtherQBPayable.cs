/*
 * Records a general vendor payable with an invoice number, dates, amount, tax, division, remit-to
 * and memo, and splits its total across payable accounts and accounting classes. The constructor
 * loads divisions and vendors and binds the in-memory split table GLList to a grid. Choosing a
 * division loads that division's accounts and classes, which enables Panel1, but only for users
 * with the bookkeeping right. POInvoiceID is the shared switch: while it is 0, Apply and Delete
 * change only GLList, and Save later writes the invoice through InsertGeneralPayable and then each
 * split. Once it is positive, Apply, Delete and the two check boxes write straight to the
 * database. ReCalcRemaining keeps the remaining amount, and Save refuses to run until that amount
 * reaches zero.
 */
using System;
using System.Collections.Immutable;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ctlOtherQBPayable
    {

        /// <summary>
        /// Remit-to picker placed in pnlRemitTo. Save aborts while its RecordID is 0, and choosing
        /// a vendor can fill it from that vendor's lookup row.
        /// </summary>
        private DropCompanyLabel RemitLabel;
        /// <summary>
        /// Id of the stored invoice. It is 0 while the invoice is unsaved, takes the id returned by
        /// Save, and returns to 0 after Save and New.
        /// </summary>
        private int _POInvoiceID = 0;
        /// <summary>
        /// Split rows shown in the grid, with Amount, AccountID, AccountNum, Name, AccountType,
        /// ClassName and ClassID. Apply, Delete, LoadAccounts and Save all address these columns by
        /// name, so a renamed column breaks every one of them.
        /// </summary>
        private DataTable GLList;
        /// <summary>
        /// Grid host created once in the constructor and docked in Panel2. Its grid is reached
        /// through aListGrid.
        /// </summary>
        private GridTemplate aList;
        Infragistics.Win.UltraWinGrid.UltraGrid _aListGrid;
        /// <summary>
        /// The accessors are synchronized, so each get or set takes a lock on this control
        /// instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid aListGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _aListGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _aListGrid = value;
            }
        }

        /// <summary>
        /// Replaced on every division load with that division's DefaultClass. When it is positive,
        /// that class is preselected in cboClassList.
        /// </summary>
        int holdClass = 0;
        //0 is none is not zero it is the ClassID of the division default

        int defAcct = 0;
        /// <summary>
        /// Payment terms copied from the vendor's lookup row when a vendor is chosen. It is 0 when
        /// that value is null.
        /// </summary>
        private short Terms = 0;

        /// <summary>
        /// Decides between the database path (positive) and the in-memory path (0) in Apply, Delete
        /// and the check box handlers.
        /// </summary>
        private int POInvoiceID
        {
            get
            {
                return _POInvoiceID;
            }
            set
            {
                _POInvoiceID = value;
            }
        }
        
        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {
            if (POInvoiceID > 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update POInvoices set QBInvoice = " + (int)chkQB.CheckState + " where POInvoiceID = " + POInvoiceID;
                subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// A change to the invoice amount moves the remaining amount and the suggested amount to
        /// post.
        /// </summary>
        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
            ReCalcRemaining();
        }

        /// <summary>
        /// Writes SendToAccounting for a saved invoice only. While POInvoiceID is 0, a change to
        /// this box issues no query.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            if (POInvoiceID > 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update POInvoices set SendToAccounting = " + (int)CheckBoxEx1.CheckState + " where POInvoiceID = " + POInvoiceID;
                subs.PerformUpdateQry(cmd);
            }
        }
        
        /// <summary>
        /// InitializeComponent must run first because it creates the controls and wires their
        /// handlers. After that the division and vendor lists are filled, and the remit-to picker
        /// is docked into its panel.
        /// </summary>
        public ctlOtherQBPayable(int POInvID)
        {
            InitializeComponent();
            subs.LoadCorporateDivisionsInfra(cboDivision);
            ddlists.LoadVendorDropDown(cboVendor);
            RemitLabel = new DropCompanyLabel("Remit To", false);
            RemitLabel.Dock = DockStyle.Fill;
            RemitLabel.UltraGroupBox1.Text = "Remit To";
            pnlRemitTo.Controls.Add(RemitLabel);
            // Selects the first division in the list. cboDivision_SelectionChanged, wired in
            // InitializeComponent, loads accounts when the selected division id is positive.
            cboDivision.SelectedIndex = 0;
            POInvoiceID = POInvID;
            // Defines the split table before it is bound to the grid. LoadAccounts builds the same
            // columns if GLList is ever null.
            GLList = new DataTable();
            GLList.Columns.Add("Amount", typeof(decimal));
            GLList.Columns.Add("AccountID", typeof(int));
            GLList.Columns.Add("AccountNum", typeof(string));
            GLList.Columns.Add("Name", typeof(string));
            GLList.Columns.Add("AccountType", typeof(string));
            GLList.Columns.Add("ClassName", typeof(string));
            GLList.Columns.Add("ClassID", typeof(int));
            // Creates the grid host, docks it in Panel2 and keeps a reference to its grid in
            // aListGrid.
            if (aList == null)
            {
                aList = new GridTemplate(null, "", DragRecordType.None);
                aList.Dock = DockStyle.Fill;
                aListGrid = aList.grid;
                Panel2.Controls.Add(aList);
            }
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
        }

        /// <summary>
        /// Compares the combo's object Value with 0 using Visual Basic late-bound rules, so only a
        /// selection with a positive division id reloads the lists. If defAcct is positive, that
        /// account is preselected after the reload.
        /// </summary>
        private void cboDivision_SelectionChanged(object sender, EventArgs e)
        {
            if (cboDivision.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboDivision.Value, 0, false)))
            {
                LoadQBAccountList();
                if (defAcct > 0)
                {
                    glAccount.Value = defAcct;
                }

            }

        }
        public void LoadQBAccountList()
        {
            if (Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
            {
                glAccount.Items.Clear();
                cboAccount.Items.Clear();
                cboClass.Items.Clear();
                cboClassList.Items.Clear();
                Panel1.Enabled = true;
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlSelect10 = new SqlCommand();
                sqlSelect10.Connection = conn;
                conn.Open();
                sqlSelect10.Parameters.AddWithValue("@DivisionID", cboDivision.Value ?? DBNull.Value);
                // The user's display setting chooses the label format and the sort order. For
                // example, a number of "2000 " and a name of "Payables" give "2000 - Payables"
                // sorted by number, or "Payables - 2000" sorted by name.
                if (em7User.CurrentUser.AccountDisplay)
                {
                    sqlSelect10.CommandText = "Select AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE Active = 1 and UseInMirevik = 1 and PayableAccount = 1 and CorporateDivisionID = @DivisionID ORDER BY AccountNumber";
                }
                else
                {
                    sqlSelect10.CommandText = "Select AccountID, rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE Active = 1 and UseInMirevik = 1 and PayableAccount = 1 and corporatedivisionid = @DivisionID ORDER BY Name";
                }
                var myReader = sqlSelect10.ExecuteReader(CommandBehavior.Default);
                glAccount.Items.Clear();
                cboAccount.Items.Clear();
                while (myReader.Read())
                {
                    glAccount.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
                    cboAccount.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
                }
                myReader.Close();
                // The same command still carries @DivisionID, so this query reads the default
                // class of the division just used for the accounts.
                sqlSelect10.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = @DivisionID";
                holdClass = Conversions.ToInteger(sqlSelect10.ExecuteScalar());
                // Unless account typing is allowed, the account and class combos accept only items
                // from their lists.
                if (!Functions.TypeAccount)
                {
                    glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                    cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                    cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                }
                CheckBoxEx1.Enabled = true;
                cboClassList.Items.Clear();
                cboClass.Items.Clear();
                sqlSelect10.CommandText = "Select ClassID, ClassFullName from AccountingClasses where UseInMirevik = 1 and CorporateDivisionID = @DivisionID";
                myReader = sqlSelect10.ExecuteReader();
                while (myReader.Read())
                {
                    cboClassList.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
                    cboClass.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
                }
                myReader.Close();
                // Marks the class label as required when the division has more than one class.
                if (cboClassList.Items.Count > 1)
                    UltraLabel14.Text += " *";
                if (holdClass > 0)
                    cboClassList.Value = holdClass;
                conn.Close();
            }
            else
                CheckBoxEx1.Enabled = false;
        }

        /// <summary>
        /// Needs a selected account and a nonzero amount to post; the currency mask allows negative
        /// amounts. When the division has any classes, one must be chosen. A saved invoice gets its
        /// split inserted at once and reloaded from the database. An unsaved invoice gets a row
        /// added to GLList only.
        /// </summary>
        private void glApply_Click(object sender, EventArgs e)
        {
            if (glAccount.SelectedIndex > -1 && glAmount.Value != 0M)
            {
                if (cboClassList.Items.Count > 0 && cboClassList.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must Supply a Class For This Vendor Invoice");
                }
                else
                {
                    SqlConnection conn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    conn.Open();
                    if (POInvoiceID > 0)
                    {
                        // The insert names ClassID only when a class is selected, so an unclassed
                        // split is stored with ClassID null.
                        if (cboClassList.SelectedIndex > -1)
                            cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (@VendorInvoiceID, @AccountID, @Amount, @ClassID)";
                        else
                            cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (@VendorInvoiceID, @AccountID, @Amount)";
                        cmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                        cmd.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Amount", glAmount.Value);
                        cmd.Parameters.AddWithValue("@ClassID", cboClassList.Value ?? DBNull.Value);
                        cmd.ExecuteNonQuery();
                        // Clears the inputs, then LoadAccounts rebuilds the grid and the applied
                        // amount from the stored splits.
                        glAccount.Text = "";
                        glAmount.Value = 0M;
                        LoadAccounts();
                    }
                    else
                    {
                        // Looks up the account's number, name and type so that the new grid row
                        // can show them next to the id and amount.
                        var newRow = GLList.NewRow();
                        cmd.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                        cmd.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);
                        var rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                        if (rdr.Read())
                        {
                            newRow["AccountID"] = glAccount.Value;
                            newRow["Amount"] = glAmount.Value;
                            newRow["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["AccountNumber"], "")));
                            newRow["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["Name"], "")));
                            newRow["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["AccountType"], "")));
                            if (cboClassList.SelectedIndex > -1)
                            {
                                newRow["ClassName"] = cboClassList.Text;
                                newRow["ClassID"] = cboClassList.Value;
                            }
                        }

                        rdr.Close();
                        GLList.Rows.Add(newRow);
                        aList.GridName = "New Applied Vendor Accounts";
                        // Sums the Amount of every data row in the grid. For example, rows of
                        // 100.00 and 25.50 give an applied amount of 125.50. With an invoice
                        // amount of 150.00 and no tax, ReCalcRemaining then shows 24.50 remaining
                        // and suggests 24.50 as the next amount to post.
                        double holdNum = 0;
                        foreach (UltraGridRow gridRow in aListGrid.Rows)
                        {
                            if (gridRow.IsDataRow)
                            {
                                holdNum += Conversions.ToDouble(gridRow.Cells["Amount"].Value);
                            }
                        }

                        glAccount.SelectedIndex = -1;
                        glAmount.Value = 0M;
                        glAppliedAmount.Value = (decimal)holdNum;
                        glAccount.Focus();
                        ReCalcRemaining();
                    }

                    conn.Close();
                    glAccount.Focus();
                }
            }
            else
            {
                Interaction.MsgBox("Please supply an account and amount to post.");
            }
        }

        private void glDelete_Click(object sender, EventArgs e)
        {
            UltraGridRow Row;
            if (aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                // For a saved invoice, the delete matches on invoice, account, amount and class,
                // and removes one stored split for each selected row.
                foreach (UltraGridRow Row_loopVariable in aListGrid.Selected.Rows)
                {
                    Row = Row_loopVariable;
                    if (Row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            if (Row.IsDataRow)
                            {
                                // ClassID = @ClassID never matches when both sides are NULL, so
                                // the IS NULL branch is what lets unclassed splits be found.
                                cmd.CommandText = "DELETE TOP (1) FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = @VendorInvoiceID AND AccountID = @AccountID AND Amount = @Amount AND (ClassID = @ClassID OR (ClassID IS NULL AND @ClassID IS NULL))";
                                // The same command is reused for every selected row, so its
                                // parameters are cleared before each row's values are added.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                                cmd.Parameters.AddWithValue("@AccountID", Row.Cells["AccountID"].Value ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@Amount", Row.Cells["Amount"].Value ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@ClassID", Row.Cells["ClassID"].Value ?? DBNull.Value);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }


                // Removes the selected rows from the grid without another prompt, and then totals
                // the rows that are left.
                aListGrid.DeleteSelectedRows(false);
                double holdNum = 0;
                foreach (UltraGridRow Row_loopVariable in aListGrid.Rows)
                {
                    Row = Row_loopVariable;
                    holdNum += Conversions.ToDouble(Row.Cells["Amount"].Value);
                }

                // For a saved invoice, the grid is rebuilt from the database so it matches what
                // the deletes left behind.
                if (POInvoiceID > 0)
                    LoadAccounts();
                glAppliedAmount.Value = (decimal)holdNum;
                ReCalcRemaining();
            }

        }

        /// <summary>
        /// Remaining equals amount plus tax minus applied, and that figure is also written into
        /// glAmount as the default next split. For example, 200.00 + 16.00 - 150.00 gives 66.00 in
        /// both fields. Save requires this figure to be exactly 0 whenever accounts are loaded.
        /// </summary>
        public void ReCalcRemaining()
        {
            glTotalAmount.Value = AxAeEntryBox3.Value + AxAeEntryBox4.Value - glAppliedAmount.Value;
            glAmount.Value = glTotalAmount.Value;
        }

        /// <summary>
        /// Reads the stored splits of the current POInvoiceID from
        /// ProjectVendorInvoiceItemAccountView. Clearing rows rather than replacing the table keeps
        /// the grid binding and the column layout.
        /// </summary>
        private void LoadAccounts()
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand sqlSelect2 = new SqlCommand("", conn);
            conn.Open();
            sqlSelect2.CommandText = "SELECT * From ProjectVendorInvoiceItemAccountView WHERE VendorInvoiceID = " + POInvoiceID;
            var MyReader2 = sqlSelect2.ExecuteReader(CommandBehavior.Default);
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
            GLList.Rows.Clear();
            decimal Total = default(decimal);
            while (MyReader2.Read())
            {
                var newRow = GLList.NewRow();
                newRow["Amount"] = MyReader2["Amount"];
                newRow["AccountID"] = MyReader2["AccountID"];
                newRow["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(MyReader2["AccountNumber"], "")));
                newRow["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(MyReader2["Name"], "")));
                newRow["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(MyReader2["AccountType"], "")));
                // The running total becomes the applied amount shown once all rows are read.
                Total += Conversions.ToDecimal(MyReader2["Amount"]);
                newRow["ClassName"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(MyReader2["ClassFullName"], "")));
                // ClassID is left null for unclassed splits, which is the case that Delete's IS
                // NULL match relies on.
                if (!(MyReader2["ClassID"] is DBNull))
                    newRow["ClassID"] = MyReader2["ClassID"];
                GLList.Rows.Add(newRow);
            }
            MyReader2.Close();
            conn.Close();
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
            glAppliedAmount.Text = Total.ToString();
            ReCalcRemaining();
        }

        /// <summary>
        /// After a successful save, the control returns to a new, unsaved invoice. POInvoiceID goes
        /// back to 0, the splits and the invoice fields are cleared, and vendor, division, remit-to
        /// and memo are kept.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                POInvoiceID = 0;
                GLList.Rows.Clear();
                AxAeEntryBox1.Text = "";
                AxAeEntrybox2.Value = null;
                AxAeEntrybox6.Value = null;
                AxAeEntryBox4.Value = 0M;
                AxAeEntryBox3.Value = 0M;
                glAppliedAmount.Value = 0M;
                ReCalcRemaining();
            }
        }

        /// <summary>
        /// The checks run in order, and the first failure shows a message and returns false. The
        /// split checks apply only when the account list has items. When they apply, at least one
        /// split must exist and the remaining amount must be exactly 0.
        /// </summary>
        private bool Save()
        {
            bool ret = true;
            if (RemitLabel.RecordID == 0)
            {
                Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.");
                return false;
            }
            else if (cboDivision.SelectedIndex == -1)
            {
                Interaction.MsgBox("Corporate Division Is Required. Save Aborted.");
                return false;
            }
            else if (glAccount.Items.Count > 0 && GLList.Rows.Count == 0)
            {
                Interaction.MsgBox("You have not mapped the invoice to accounts. Save aborted.");
                return false;
            }
            else if (glAccount.Items.Count > 0 && glTotalAmount.Value != 0M)
            {
                Interaction.MsgBox("You have not accounted for all of the money on this invoice. Please map the entire amount and try again.");
                return false;
            }
            else
            {
                try
                {

                    SqlConnection conn = new SqlConnection(Functions.ADONet);
                    var sqlSelect2 = new SqlCommand("", conn);

                    conn.Open();

                    // --don't close it here, we need to run all the GL Accounts through getting the InvoiceNumber back
                    if (!string.IsNullOrEmpty(AxAeEntryBox1.Text) & Information.IsDate(AxAeEntrybox2.Text) & Information.IsNumeric(AxAeEntryBox3.Value) & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text))
                    {
                        // Runs InsertGeneralPayable as a command text, and its scalar result is
                        // taken as the new invoice id.
                        sqlSelect2.CommandText = "InsertGeneralPayable @UserID, @InvoiceNumber, @InvoiceDate, @Amount, @Tax, @DueDate, @QBInvoice, @RemitTo, @RemitAttention, @DivisionID, @Memo";
                        sqlSelect2.Parameters.AddWithValue("@UserID", Functions.UserID);
                        sqlSelect2.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
                        sqlSelect2.Parameters.AddWithValue("@InvoiceDate", AxAeEntrybox2.Text);
                        sqlSelect2.Parameters.AddWithValue("@Amount", AxAeEntryBox3.Value);
                        sqlSelect2.Parameters.AddWithValue("@Tax", AxAeEntryBox4.Value);
                        sqlSelect2.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value ?? DBNull.Value);
                        // The QuickBooks flag is sent as 1 or 0 from the check box state.
                        sqlSelect2.Parameters.AddWithValue("@QBInvoice", Interaction.IIf(chkQB.Checked, 1, 0));
                        sqlSelect2.Parameters.AddWithValue("@RemitTo", RemitLabel.RecordID);
                        sqlSelect2.Parameters.AddWithValue("@RemitAttention", RemitLabel.txtBillToAttention.Text ?? "");
                        sqlSelect2.Parameters.AddWithValue("@DivisionID", cboDivision.Value ?? DBNull.Value);
                        sqlSelect2.Parameters.AddWithValue("@Memo", txtMemo.Text ?? "");

                        // From this point POInvoiceID is the new invoice's id. It keys every split
                        // insert below, and it makes the check boxes write directly to that
                        // invoice afterwards.
                        POInvoiceID = Conversions.ToInteger(sqlSelect2.ExecuteScalar());

                        // Writes each grid row as one split. A row added without a class holds
                        // DBNull in ClassID, so it takes the insert that omits that column.
                        foreach (UltraGridRow Row in aListGrid.Rows)
                        {
                            if (Row.IsDataRow)
                            {
                                sqlSelect2.Parameters.Clear();
                                if (!(Row.Cells["ClassID"].Value == DBNull.Value))
                                    sqlSelect2.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (@VendorInvoiceID, @AccountID, @Amount, @ClassID)";
                                else
                                    sqlSelect2.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (@VendorInvoiceID, @AccountID, @Amount)";
                                sqlSelect2.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                                sqlSelect2.Parameters.AddWithValue("@AccountID", Row.Cells["AccountID"].Value ?? DBNull.Value);
                                sqlSelect2.Parameters.AddWithValue("@Amount", Row.Cells["Amount"].Value ?? DBNull.Value);
                                sqlSelect2.Parameters.AddWithValue("@ClassID", Row.Cells["ClassID"].Value ?? DBNull.Value);
                                sqlSelect2.ExecuteNonQuery();
                            }
                        }

                    }
                    else
                    {
                        // Reached when the invoice number is empty, either date does not parse, or
                        // an amount is not numeric. Nothing is written in that case.
                        Interaction.MsgBox("One or more fields does not have the correct values.  Please check that Invoice date has a date and amounts have at least 0.");
                        ret = false;
                    }

                    conn.Close();
                }
                catch (Exception ex)
                {

                    // Any exception from the connection, the procedure or a split insert is shown
                    // to the user, and Save reports failure.
                    Interaction.MsgBox(ex.Message);
                    ret = false;
                }

                return ret;
            }
        }

        /// <summary>
        /// Closes the hosting form only when Save succeeded, so a failed save keeps the entered
        /// values on screen.
        /// </summary>
        private void btnSave2_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Reads the chosen vendor's lookup row. When the row is missing, nothing changes. A
        /// remit-to location is applied only when RemitTo is present, and the attention text only
        /// along with it. A default payable account is preselected in glAccount when one is set.
        /// </summary>
        private void cboVendor_SelectionChanged(object sender, EventArgs e)
        {
            if (cboVendor.SelectedIndex > -1)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", conn);
                conn.Open();
                cmd.CommandText = "Select * from TermsAndAccountLookup where companyid = @CompanyID";
                cmd.Parameters.AddWithValue("@CompanyID", cboVendor.Value ?? DBNull.Value);
                var rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    if (!(rdr["RemitTo"] == DBNull.Value))
                    {
                        RemitLabel.RecordID = Conversions.ToInteger(rdr["RemitTo"]);
                        if (!(rdr["RemitAttention"] == DBNull.Value))
                            RemitLabel.txtBillToAttention.Text = Conversions.ToString(rdr["RemitAttention"]);
                    }
                    // Terms falls back to 0 when the lookup has no value for it.
                    if (!(rdr["Terms"] == DBNull.Value))
                        Terms = Conversions.ToShort(rdr["Terms"]);
                    else
                        Terms = 0;
                    if (!(rdr["DefaultAPAccount"] == DBNull.Value))
                        glAccount.Value = rdr["DefaultAPAccount"];

                }
                rdr.Close();
                conn.Close();
            }
        }
    }
}
