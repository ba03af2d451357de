/*
 * Lets a user pick a purchase order, enter one vendor invoice against it, split the invoice across
 * GL accounts and classes, and mark the order's open acknowledgements as covered by that invoice.
 * Choosing an order in cboOrder splits its value into POID, ServTicketID and CorporateDivisionID,
 * prefills the amount, runs StartMe to load accounts, classes and defaults, then binds the open
 * acknowledgements. GLList holds the account splits; while POInvoiceID is 0 every edit stays in
 * memory until Save, and once it is set, Apply, Delete and the class or account menus write to
 * ProjectVendorInvoiceItemAccount at once. ReCalcRemaining and FigureApplied keep the two
 * remaining figures in step with the amount, tax, splits and checked acknowledgements.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using mirevik;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlBatchSTPOInvoice
    {
        /// <summary>
        /// Holds the remit-to company. Its RecordID is the company id that Save requires to be
        /// nonzero and that the due-date terms lookup uses.
        /// </summary>
        private DropCompanyLabel RemitLabel;

        /// <summary>
        /// Taken from the third '@' segment of the chosen order; filters the account, class and
        /// terms queries, so it must be set before StartMe runs.
        /// </summary>
        private int CorporateDivisionID;
        /// <summary>
        /// Template that hosts the acknowledgement grid inside pnlAckGrid; its grid is exposed
        /// through AppliedAcksGrid.
        /// </summary>
        private GridTemplate AppliedAcksCTl;

        private UltraGrid _AppliedAcksGrid;

        internal virtual UltraGrid AppliedAcksGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _AppliedAcksGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AppliedAcksGrid = value; }
        }

        /// <summary>
        /// Taken from the first '@' segment of the chosen order and set back to 0 after Save / New;
        /// every PO query is keyed on it.
        /// </summary>
        private int _POID;

        public int POID
        {
            get { return _POID; }
            set { _POID = value; }
        }

        /// <summary>
        /// In-memory account splits bound to aListGrid. Save turns its rows into
        /// ProjectVendorInvoiceItemAccount inserts, and LoadAccounts refills it from the database
        /// for a saved invoice.
        /// </summary>
        private DataTable GLList;
        /// <summary>
        /// Template that hosts the account split grid inside Panel2.
        /// </summary>
        private GridTemplate aList;

        private UltraGrid _aListGrid;

        /// <summary>
        /// The setter moves the MouseUp handler from the old grid to the new one, so the
        /// right-click class menu always follows whichever grid is assigned.
        /// </summary>
        internal virtual UltraGrid aListGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _aListGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_aListGrid != null)
                {
                    _aListGrid.MouseUp -= aListGrid_MouseUp;
                }

                _aListGrid = value;
                if (_aListGrid != null)
                {
                    _aListGrid.MouseUp += aListGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// Default class of the corporate division; isnull makes it 0 when there is none, and only
        /// a positive value is preselected in cboClassList.
        /// </summary>
        private int holdClass;

        /// <summary>
        /// InitializeComponent has to run first because every later step touches designer controls.
        /// GLList is given its schema before aListGrid is bound to it.
        /// </summary>
        public ctlBatchSTPOInvoice()
        {
            InitializeComponent();
            // The QB payable box starts from the global QuickBooks setting; LoadExisting may
            // overwrite it with the stored value.
            chkQB.Checked = Functions.UseQuickBooks;
            subs.LoadBatchPOSearchItems(cboOrder, "Service Tickets");

            RemitLabel = new DropCompanyLabel("Remit To", false);
            RemitLabel.Dock = DockStyle.Fill;
            RemitLabel.UltraGroupBox1.Text = "Remit To";
            pnlRemitTo.Controls.Add(RemitLabel);

            GLList = new DataTable();
            GLList.Columns.Add("Amount", typeof(decimal));
            GLList.Columns.Add("AccountID", typeof(int));
            GLList.Columns.Add("AccountNum", typeof(string));
            GLList.Columns.Add("Name", typeof(string));
            GLList.Columns.Add("AccountType", typeof(string));
            GLList.Columns.Add("ClassName", typeof(string));
            GLList.Columns.Add("ClassID", typeof(int));
            // The split grid is created only once, so it is never added to Panel2 twice.
            if (aList == null)
            {
                aList = new GridTemplate((DataSet)null, "", DragRecordType.None);
                aList.Dock = DockStyle.Fill;
                aListGrid = aList.grid;
                Panel2.Controls.Add(aList);
            }

            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";

            // The acknowledgement grid is created empty here; cboOrder_SelectionChanged gives it a
            // data source once an order is chosen.
            AppliedAcksCTl = new GridTemplate((DataSet)null, "", DragRecordType.None);
            AppliedAcksCTl.Dock = DockStyle.Fill;
            pnlAckGrid.Controls.Add(AppliedAcksCTl);
            AppliedAcksGrid = AppliedAcksCTl.grid;
        }

        /// <summary>
        /// Adds one account split. It needs an account and a nonzero amount, and a class only when
        /// the class list has any entries.
        /// </summary>
        private void glApply_Click(object sender, EventArgs e)
        {
            // The single & evaluates both tests; the message at the bottom covers either one
            // failing.
            if (glAccount.SelectedIndex > -1 & glAmount.Value != 0m)
            {
                if (cboClassList.Items.Count > 0 && cboClassList.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must Supply a Class For This Vendor Invoice");
                    return;
                }

                var cnt = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand();
                com.Connection = cnt;
                cnt.Open();
                // A saved invoice gets its split written straight to the table and then reloaded.
                // An unsaved one only gets a row added to GLList.
                if (POInvoiceID > 0)
                {
                    if (cboClassList.SelectedIndex > -1)
                    {
                        // The amount is formatted with the invariant culture so the SQL literal
                        // always uses '.' as the decimal mark, for example 12.50 and never 12,50.
                        com.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + "," + glAccount.Value + "," + glAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + cboClassList.Value + ")";
                    }
                    else
                    {
                        com.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + "," + glAccount.Value + "," + glAmount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
                    }

                    com.ExecuteNonQuery();

                    glAccount.Text = "";
                    glAmount.Value = 0m;
                    // Reloading rebuilds GLList and the applied total from the table, so the grid
                    // shows exactly what was stored.
                    LoadAccounts();
                }
                else
                {
                    SqlDataReader rdr;
                    DataRow aRow = GLList.NewRow();

                    // The account number, name and type are read so the in-memory row shows the
                    // same columns the database view would give.
                    com.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = " + glAccount.Value;
                    rdr = com.ExecuteReader(CommandBehavior.SingleRow);
                    if (rdr.Read())
                    {
                        aRow["AccountID"] = glAccount.Value;
                        aRow["Amount"] = glAmount.Value;
                        aRow["AccountNum"] = Strings.RTrim(rdr["AccountNumber"] + "");
                        aRow["Name"] = Strings.RTrim(rdr["Name"] + "");
                        aRow["AccountType"] = Strings.RTrim(rdr["AccountType"] + "");
                        // Class columns stay null when no class is chosen; Save then uses the
                        // insert without ClassID.
                        if (cboClassList.SelectedIndex > -1)
                        {
                            aRow["ClassName"] = cboClassList.Text;
                            aRow["ClassID"] = cboClassList.Value;
                        }
                    }

                    rdr.Close();
                   
                    GLList.Rows.Add(aRow);
                    aListGrid.DataSource = GLList;
                    aList.GridName = "New Applied Vendor Accounts";
                    // Sums every data row. For example, splits of 100.00 and 25.50 give an applied
                    // amount of 125.50, and ReCalcRemaining then subtracts that from amount plus
                    // tax.
                    double Total = 0.0;
                    foreach (UltraGridRow row in aListGrid.Rows)
                    {
                        if (row.IsDataRow)
                        {
                            Total += Conversions.ToDouble(row.Cells["Amount"].Value);
                        }
                    }

                    glAccount.SelectedIndex = -1;
                    glAmount.Value = 0m;
                    // ReCalcRemaining reads this applied value, so it must be set before the call
                    // below.
                    glAppliedAmount.Value = (decimal)Total;

                    glAccount.Focus();
                    ReCalcRemaining();
                }

                cnt.Close();
                glAccount.Focus();
            }
            else
                Interaction.MsgBox("Please supply an account and amount to post.");
        }


        /// <summary>
        /// Removes the selected split rows after a Yes/No prompt; both conditions are evaluated, so
        /// the prompt shows even when nothing is selected.
        /// </summary>
        private void glDelete_Click(object sender, EventArgs e)
        {
            if (aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                var cnt = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand();
                com.Connection = cnt;
                cnt.Open();
                UltraGridRow currentRow;
                foreach (UltraGridRow selrow in aListGrid.Selected.Rows)
                {
                    currentRow = selrow;

                    // Splits of an unsaved invoice exist only in GLList, so only a saved invoice
                    // needs a database delete.
                    if (POInvoiceID > 0)
                    {
                        if (currentRow.IsDataRow)
                        {
                            // TOP (1) removes one matching row for each selected grid row, so two
                            // identical splits are not both deleted by one selection. The ClassID
                            // test also matches when both sides are null.
                            com.CommandText = "DELETE TOP (1) FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID + " AND AccountID = " + currentRow.Cells["AccountID"].Value + " AND Amount = @Amount AND (ClassID = @ClassID OR (ClassID IS NULL AND @ClassID IS NULL))";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@Amount", currentRow.Cells["Amount"].Value ?? DBNull.Value);
                            com.Parameters.AddWithValue("@ClassID", currentRow.Cells["ClassID"].Value ?? DBNull.Value);
                            com.ExecuteNonQuery();
                        }
                    }
                }

                // false removes the rows without the grid's own confirmation, since the user has
                // already confirmed above.
                aListGrid.DeleteSelectedRows(false);
                cnt.Close();
                double Total = 0.0;
                foreach (UltraGridRow row in aListGrid.Rows)
                {
                    currentRow = row;
                    Total += Conversions.ToDouble(currentRow.Cells["Amount"].Value);
                }

                // For a saved invoice the reload replaces the locally summed total with the stored
                // one.
                if (POInvoiceID > 0)
                    LoadAccounts();
                glAppliedAmount.Value = (decimal)Total;
                ReCalcRemaining();

            }
        }

        /// <summary>
        /// Remaining equals amount plus tax minus applied splits. For example 1000 + 80 − 600 =
        /// 480, and that 480 is put into glAmount as the default for the next split.
        /// </summary>
        public void ReCalcRemaining()
        {
            glTotalAmount.Value = AxAeEntryBox3.Value + AxAeEntryBox4.Value - glAppliedAmount.Value;
            glAmount.Value = glTotalAmount.Value;
        }

        /// <summary>
        /// Shows the stored invoice whose id is POInvoiceID: header fields from LoadOnePOInvoice,
        /// the remit company's default AP account, the two check boxes, and then the splits through
        /// LoadAccounts.
        /// </summary>
        public void LoadExisting()
        {
            RemitLabel.ParentID = POInvoiceID;
            var cnt = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", cnt);
            cnt.Open();
            com.CommandText = "LoadOnePOInvoice " + POInvoiceID;
            SqlDataReader rdr = com.ExecuteReader(CommandBehavior.SingleRow);
            if (rdr.Read())
            {
                AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(rdr["InvoiceNumber"]));
                AxAeEntrybox2.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["InvDate"]), DateFormat.ShortDate);
                AxAeEntryBox3.Text = Conversions.ToString(rdr["Amount"]);
                AxAeEntryBox4.Text = Conversions.ToString(rdr["Tax"]);
                if (rdr["DueDate"] is DBNull)
                {
                    AxAeEntrybox6.Text = "";
                }
                else
                {
                    AxAeEntrybox6.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["DueDate"]), DateFormat.ShortDate);
                }

                if (rdr["QBInvoice"] != System.DBNull.Value)
                    chkQB.Checked = Conversions.ToBoolean(rdr["QBInvoice"]);
                // The remaining box first shows amount plus tax; LoadAccounts then recalculates it
                // once the splits are known.
                glTotalAmount.Text = Conversions.ToString(Operators.AddObject(rdr["Amount"], rdr["Tax"]));
                if (!(rdr["RemitTo"] is DBNull))
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rdr["RemitTo"]);
                    RemitLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["RemitToAttention"], "")));
                }
            }

            rdr.Close();
            // RemitLabel.RecordID is whatever the invoice row set or had before, so the default AP
            // account comes from that company.
            com.CommandText = "Select DefaultAPAccount from Companies Where CompanyID = " + RemitLabel.RecordID;
            if (com.ExecuteScalar() == DBNull.Value)
            {
            }
            else
            {
                glAccount.Text = subs.LoadAccountName(Conversions.ToInteger(com.ExecuteScalar()));
            }

            com.CommandText = "Select isnull(SendToAccounting,0), QBInvoice from POInvoices where POInvoiceID = " + POInvoiceID;
            rdr = com.ExecuteReader(CommandBehavior.SingleRow);
            if (rdr.Read())
            {
                // Both handlers are detached while the stored values are set, because they would
                // otherwise write those same values straight back to POInvoices.
                chkQB.CheckedChanged -= chkQB_CheckedChanged;
                CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged_1;
                // The stored SendToAccounting number is cast to CheckState: 0 gives unchecked and
                // 1 gives checked.
                CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(rdr[0]);
                chkQB.Checked = Conversions.ToBoolean(rdr["QBInvoice"]);
                chkQB.CheckedChanged += chkQB_CheckedChanged;
                CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
            }

            rdr.Close();
            cnt.Close();
            LoadAccounts();
        }

        /// <summary>
        /// Rebuilds GLList from the split view for the current POInvoiceID and sets the applied
        /// total. The null branch recreates the same schema the constructor builds.
        /// </summary>
        private void LoadAccounts()
        {
            var cnt = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", cnt);
            cnt.Open();
            com.CommandText = "SELECT * From ProjectVendorInvoiceItemAccountView WHERE VendorInvoiceID = " + POInvoiceID;

            SqlDataReader rdr = com.ExecuteReader();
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

            // Rows are cleared but the table object is kept, so the grid binding and column layout
            // survive the reload.
            GLList.Rows.Clear();
            decimal Total = 0m;
            while (rdr.Read())
            {
                DataRow aRow = GLList.NewRow();
                aRow["Amount"] = rdr["Amount"];
                aRow["AccountID"] = rdr["AccountID"];
                aRow["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["AccountNumber"], "")));
                aRow["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["Name"], "")));
                aRow["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["AccountType"], "")));
                Total += Conversions.ToDecimal(rdr["Amount"]);

                aRow["ClassName"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["ClassFullName"], "")));
                // ClassID stays null when the database has none, which keeps the null-safe match
                // in glDelete_Click and the no-class insert in Save working.
                if (!(rdr["ClassID"] is DBNull))
                {
                    aRow["ClassID"] = rdr["ClassID"];
                }

                GLList.Rows.Add(aRow);
            }

            rdr.Close();
            cnt.Close();

            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
            // Applied amount is the decimal sum of the stored split amounts; ReCalcRemaining then
            // updates the remaining figure from it.
            glAppliedAmount.Text = Total.ToString();
            ReCalcRemaining();
        }

        /// <summary>
        /// Fills the account and class lists for CorporateDivisionID and enables the split panel,
        /// but only for users with the bookkeeping right. Without it Panel1 stays disabled from the
        /// designer and Sent To Accounting is locked.
        /// </summary>
        public void LoadQBAccountList()
        {
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
            {
                Panel1.Enabled = true;
                var cnt = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand();
                com.Connection = cnt;
                cnt.Open();
                // The user's AccountDisplay choice picks both the label format and the order:
                // "number - name" sorted by number, or "name - number" sorted by name.
                if (em7User.CurrentUser.AccountDisplay)
                    com.CommandText = "Select AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE Active = 1 and UseInMirevik = 1 and PayableAccount = 1 and CorporateDivisionID = " + CorporateDivisionID + " ORDER BY AccountNumber";
                else
                    com.CommandText = "Select AccountID, rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE Active = 1 and UseInMirevik = 1 and PayableAccount = 1 and corporatedivisionid = " + CorporateDivisionID + " ORDER BY Name";
                SqlDataReader rdr = com.ExecuteReader(CommandBehavior.Default);
                glAccount.Items.Clear();
                cboAccount.Items.Clear();
                while (rdr.Read())
                {
                    // glAccount and cboAccount get the same items keyed by AccountID, so a value
                    // from either can be written to AccountID.
                    glAccount.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
                    cboAccount.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
                }

                rdr.Close();

                com.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = " + CorporateDivisionID;
                holdClass = Conversions.ToInteger(com.ExecuteScalar());
                // Without Functions.TypeAccount the combos only accept listed items, so free text
                // cannot end up in Value.
                if (!Functions.TypeAccount)
                {
                    glAccount.DropDownStyle = DropDownStyle.DropDownList;
                    cboClassList.DropDownStyle = DropDownStyle.DropDownList;
                    cboClass.DropDownStyle = DropDownStyle.DropDownList;
                }

                CheckBoxEx1.Enabled = true;
                cboClassList.Items.Clear();
                cboClass.Items.Clear();
                com.CommandText = "Select ClassID, ClassFullName from AccountingClasses where UseInMirevik = 1 and CorporateDivisionID = " + CorporateDivisionID;
                rdr = com.ExecuteReader();
                while (rdr.Read())
                {
                    cboClassList.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
                    cboClass.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
                }

                rdr.Close();
                // The asterisk is added only when there is more than one class, and the EndsWith
                // check stops repeated calls from adding a second one.
                if (cboClassList.Items.Count > 1 && UltraLabel14.Text.EndsWith("*") == false)
                {
                    UltraLabel14.Text = UltraLabel14.Text + " *";
                }

                if (holdClass > 0)
                {
                    cboClassList.Value = holdClass;
                }

                cnt.Close();
            }
            else
            {
                CheckBoxEx1.Enabled = false;
            }
        }

        /// <summary>
        /// Groups the PO's item prices and taxes by the part's AP account and AP tax account into
        /// ht. For example, two parts on the same AP account priced 40 and 60 give one entry of
        /// 100.
        /// </summary>
        public void GenerateAccounts()
        {
            var cnt = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", cnt);
            cnt.Open();
            // A second connection is needed because the first one is held by the open item reader
            // while the part lookups run.
            var cnt2 = new SqlConnection(Functions.ADONet);
            var com2 = new SqlCommand();
            com2.Connection = cnt2;
            cnt2.Open();
            object accid;
            var ht = new Hashtable();
            com.CommandText = "SELECT PartNumber, TotalPrice, Tax FROM ProjectPurchaseOrderItems WHERE POID = " + _POID;

            SqlDataReader rdr = com.ExecuteReader();
            double Total = 0.0;
            while (rdr.Read())
            {
                com2.CommandText = "SELECT APAccountID FROM Parts WHERE PartNumber = @PartNumber";
                com2.Parameters.Clear();
                com2.Parameters.AddWithValue("@PartNumber", rdr[0]);
                accid = com2.ExecuteScalar();
                if (accid != DBNull.Value)
                {
                    if (!ht.Contains(accid))
                        ht.Add(accid, rdr["TotalPrice"]);
                    else
                        ht[accid] = Operators.AddObject(ht[accid], rdr["TotalPrice"]);
                }

                // The tax account is looked up only for items with positive tax; its amount is
                // summed under the tax account the same way.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["Tax"], 0, false)))
                {
                    com2.CommandText = "SELECT APTaxAccountID FROM Parts WHERE PartNumber = @PartNumber";
                    com2.Parameters.Clear();
                    com2.Parameters.AddWithValue("@PartNumber", rdr[0]);
                    accid = com2.ExecuteScalar();
                    if (accid != DBNull.Value)
                    {
                        if (!ht.Contains(accid))
                            ht.Add(accid, rdr["Tax"]);
                        else
                            ht[accid] = Operators.AddObject(ht[accid], rdr["Tax"]);
                    }
                }
            }

            rdr.Close();
            cnt2.Close();
            ReCalcRemaining();
            cnt.Close();
            glAppliedAmount.Text = Strings.FormatCurrency(Total);
            ReCalcRemaining();
        }

        /// <summary>
        /// The parent form closes only when Save reports success.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e) // Save Invoice / Close
        {
            if (Save())
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Checks in order: remit-to present, acknowledgement mismatch confirmed, splits present
        /// and fully mapped, then field formats. It then inserts the invoice, links the service
        /// ticket, updates PO actuals, rewrites the splits and stamps the checked acknowledgements,
        /// and returns false on any refusal or exception.
        /// </summary>
        private bool Save()
        {
            bool Save = true;
            if (RemitLabel.RecordID == 0)
            {
                Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.");
                return false;
            }

            // curRemainingAmt is amount minus checked acknowledgement costs, so any nonzero
            // difference asks for confirmation when acknowledgements exist.
            if (curRemainingAmt.Value != 0m & AppliedAcksGrid.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to save this Invoice without applying the exact amount of the acknowldgments?", MsgBoxStyle.YesNo, "Confirm Acknowledgment Override") == MsgBoxResult.No)
                    return false;
            }

            // When any accounts are listed, at least one split is required and the remaining
            // figure must be exactly zero.
            if (glAccount.Items.Count > 0 & GLList.Rows.Count == 0)
            {
                Interaction.MsgBox("You have not mapped the Bill to accounts. Save aborted.");
                return false;
            }

            if (glAccount.Items.Count > 0 & glTotalAmount.Value != 0m)
            {
                Interaction.MsgBox("You have not accounted for all of the money on this Bill. Please map the entire amount and try again.");
                return false;
            }

            try
            {
                var cnt = new SqlConnection(Functions.ADONet);
                var com = new SqlCommand("", cnt);
                cnt.Open();
                // Every listed test must pass, and the due date is among them, so a blank due date
                // also falls through to the message in default.
                switch (Strings.Len(AxAeEntryBox1.Text) > 0 & Information.IsDate(AxAeEntrybox2.Text) & Information.IsNumeric(AxAeEntryBox3.Value) & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text))
                {
                    case true:
                    {
                        // The duplicate check looks only at invoices on the same PO; the user may
                        // still choose to go on.
                        com.CommandText = "SELECT Count(POInvoiceID) FROM POInvoices WHERE InvoiceNumber = @InvoiceNumber and POID = " + POID;
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(com.ExecuteScalar(), 0, false)))
                        {
                            if (Interaction.MsgBox("This Vendor Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                            {
                                cnt.Close();
                                return false;
                            }
                        }

                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@POID", POID);
                        com.Parameters.AddWithValue("@UserID", Functions.UserID);
                        com.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
                        com.Parameters.AddWithValue("@InvDate", AxAeEntrybox2.Text);
                        com.Parameters.AddWithValue("@Amount", AxAeEntryBox3.Value);
                        com.Parameters.AddWithValue("@Tax", AxAeEntryBox4.Value);
                        com.Parameters.AddWithValue("@DueDate", Convert.ToString(AxAeEntrybox6.Value));
                        com.Parameters.AddWithValue("@QBInvoice", chkQB.Checked ? 1 : 0);
                        com.Parameters.AddWithValue("@RemitTo", RemitLabel.RecordID);
                        com.Parameters.AddWithValue("@RemitToAttention", RemitLabel.txtBillToAttention.Text);
                        // The procedure that takes @PaidOn is used only when a paid-on date was
                        // entered.
                        if (!string.IsNullOrEmpty(txtPaidOn.Text))
                        {
                            com.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
                            com.CommandText = "InsertPOInvoiceQB4 @POID, @UserID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @PaidOn, @RemitTo, @RemitToAttention";
                        }
                        else
                        {
                            com.CommandText = "InsertPOInvoiceQB5 @POID, @UserID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @RemitTo, @RemitToAttention";
                        }

                        // The procedure returns the new invoice id. From here on POInvoiceID is
                        // nonzero, so the other handlers write to the database at once.
                        POInvoiceID = Conversions.ToInteger(com.ExecuteScalar());
                        com.Parameters.Clear();
                        com.CommandText = "Update POInvoices set ServiceTicketID = " + ServTicketID + " where POInvoiceID = " + POInvoiceID;
                        com.ExecuteNonQuery();
                        // subs.CheckActuals decides which actual-cost update runs for the PO: 1
                        // runs UpdatePOActual3 and 0 runs UpdatePOActual.
                        short Actual = Conversions.ToShort(subs.CheckActuals());
                        switch (Actual)
                        {
                            case 1:
                            {
                                com.CommandText = "UpdatePOActual3 " + POID;
                                break;
                            }

                            case 0:
                            {
                                com.CommandText = "UpdatePOActual " + POID;
                                break;
                            }
                        }

                        com.ExecuteNonQuery();
                        // All existing splits for the invoice are deleted first, so re-inserting
                        // the grid rows leaves the table matching the grid with no duplicates.
                        com.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID;
                        com.ExecuteNonQuery();
                        UltraGridRow aRow;
                        foreach (UltraGridRow row in aListGrid.Rows)
                        {
                            aRow = row;
                            if (aRow.IsDataRow)
                            {
                                if (!(aRow.Cells["ClassID"].Value == DBNull.Value))
                                {
                                    com.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + "," + aRow.Cells["AccountID"].Value + "," + Conversions.ToDecimal(aRow.Cells["Amount"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + aRow.Cells["ClassID"].Value + ")";
                                }
                                else
                                {
                                    com.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + "," + aRow.Cells["AccountID"].Value + "," + Conversions.ToDecimal(aRow.Cells["Amount"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
                                }

                                com.ExecuteNonQuery();
                            }
                        }

                        UltraGridRow currentRow;
                        foreach (UltraGridRow row in AppliedAcksGrid.Rows)
                        {
                            currentRow = row;
                            // Only acknowledgements checked Apply and not yet tied to an invoice
                            // are stamped with the new invoice id.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(currentRow.Cells["Apply"].Value, true, false)) && currentRow.Cells["POInvoiceID"].Value is DBNull)
                            {
                                com.CommandText = "Update ProjectPurchaseOrderAcknowledgements set POInvoiceID = " + POInvoiceID + " where ProjectPOAcknowledgementID = " + currentRow.Cells["ProjectPOAcknowledgementID"].Value;
                                com.ExecuteNonQuery();
                            }
                        }

                        // Other views are told the PO invoice list has changed.
                        subs.OnPOInvoiceListChanged();

                        break;
                    }

                    default:
                    {
                        Interaction.MsgBox("One or more fields does not have the correct values.  Please check that Invoice date has a date and amounts have at least 0.");
                        Save = false;
                        break;
                    }
                }

                cnt.Close();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
                Save = false;
            }

            return Save;
        }

        /// <summary>
        /// Prepares the form for the chosen PO: loads the account and class lists, picks the
        /// remit-to company and chooses the default GL account. Defaults are cleared first so
        /// values from a previously chosen PO do not carry over.
        /// </summary>
        public void StartMe()
        {
            LoadQBAccountList();
            DefaultWIPAccount = null;
            DefaultAPAccount = null;
            glTotalAmount.Value = 0m;
            glAccount.SelectedIndex = -1;
            var cnt = new SqlConnection(Functions.ADONet);
            var com = new SqlCommand("", cnt);
            cnt.Open();
            com.CommandText = "Select DefaultBillToRemitTo, DefaultBillToAttention, CompanyID from companies where companyid = (Select VendorID from ProjectPurchaseOrders where POID = " + POID + ")";
            SqlDataReader rdr = com.ExecuteReader();

            if (rdr.Read())
            {
                // The vendor's default remit-to wins; otherwise the vendor company itself is used
                // as remit-to.
                if (!(rdr["DefaultBillToRemitTo"] is DBNull))
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rdr["DefaultBillToRemitTo"]);
                    RemitLabel.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["DefaultbillToAttention"], "")));
                }
                else
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rdr["CompanyID"]);
                }
            }

            rdr.Close();

            com.CommandText = "Select DefaultAPAccount, DefaultWIPAccount, CompanyID from Companies Where CompanyID = (Select VendorID from ProjectPurchaseOrders where POID = " + POID + ")";
            rdr = com.ExecuteReader();
            if (rdr.Read())
            {
                VendorID = Conversions.ToInteger(rdr["CompanyID"]);
                // A stored account id is kept only when it is greater than 0, so null and 0 both
                // leave the default unset.
                if (!(rdr[0] == DBNull.Value))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr[0], 0, false)))
                    {
                        DefaultAPAccount = rdr[0];
                    }
                }

                if (!(rdr[1] == DBNull.Value))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr[1], 0, false)))
                    {
                        DefaultWIPAccount = rdr[1];
                    }
                }
            }

            rdr.Close();
            // UseWIP counts matching PNLV72 rows whose Sale minus Invoices minus Discounts exceeds
            // 0.50.
            com.CommandText = "Select Count(ProjectOrderID) from PNLV72 where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = " + POID + ")  and Sale - Invoices - Discounts > 0.50";
            UseWIP = Conversions.ToShort(com.ExecuteScalar());
            // With such rows the WIP account is preferred and the AP account is the fallback;
            // without them only the AP account is used.
            if (UseWIP > 0)
            {
                if (DefaultWIPAccount != null)
                {
                    glAccount.Value = Conversions.ToInteger(DefaultWIPAccount);
                }
                else if (DefaultAPAccount != null)
                {
                    glAccount.Value = Conversions.ToInteger(DefaultAPAccount);
                }
            }
            else if (UseWIP == 0)
            {
                if (DefaultAPAccount != null)
                {
                    glAccount.Value = Conversions.ToInteger(DefaultAPAccount);
                }
            }

            cnt.Close();
        }

        // Control defaults
        private void POInvoice_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the invoice number field when the control loads.
            AxAeEntryBox1.Select();
        }

        /// <summary>
        /// For an unsaved invoice, leaving the invoice date fills the due date as invoice date plus
        /// the remit company's terms days, for example 30 days after 3/1 gives 3/31. isnull gives
        /// 10 days when the matched terms row has no day count.
        /// </summary>
        private void AxAeEntrybox2_Leave(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox2.Text) && POInvoiceID == 0)
            {
                {
                    var cnt = new SqlConnection(Functions.ADONet);
                    var com = new SqlCommand("", cnt);
                    cnt.Open();
                    com.CommandText = "Select isnull(TermsOfSaleDays,10) from CorporateDivisionDropDownListItemView2 where dropdownlistitemtext = (Select DefaultTerms from Companies where CompanyID = " + RemitLabel.RecordID + ") and corporatedivisionid = " + CorporateDivisionID.ToString();
                    if (com.ExecuteScalar() != DBNull.Value)
                    {
                        int AddDates = Conversions.ToShort(com.ExecuteScalar());
                        AxAeEntrybox6.Text = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, AddDates, Conversions.ToDate(AxAeEntrybox2.Text)));
                    }

                    cnt.Close();
                }
            }
        }

        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {
            if (POInvoiceID > 0)
            {
                var com = new SqlCommand();
                // The CheckState cast writes 0 for unchecked and 1 for checked.
                com.CommandText = "Update POInvoices set QBInvoice = " + (int)chkQB.CheckState + " where POInvoiceID = " + POInvoiceID;
                subs.PerformUpdateQry(com);
            }
        }

        /// <summary>
        /// Sets the chosen class on every selected split. For a saved invoice the update matches on
        /// account only, so every stored split with that account gets the class.
        /// </summary>
        private void cboClass_SelectionChanged(object sender, EventArgs e)
        {
            if (cboClass.SelectedIndex > -1)
            {
                var com = new SqlCommand();
                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            com.CommandText = "UPdate ProjectVendorInvoiceItemAccount set classid = " + cboClass.Value + " where VendorInvoiceID = " + POInvoiceID + " and AccountID = " + row.Cells["AccountID"].Value;
                            subs.PerformUpdateQry(com);
                        }

                        row.Cells["ClassID"].Value = cboClass.Value;
                        row.Cells["ClassName"].Value = cboClass.Text;
                        row.Update();
                    }
                }

                // Clearing the selection lets the same class be picked again; the SelectedIndex
                // guard makes the resulting event do nothing.
                cboClass.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Enter applies the split only for a positive amount; a negative one has to be applied
        /// with the Apply button.
        /// </summary>
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return & glAmount.Value > 0m)
            {
                glApply.PerformClick();
            }
        }

        /// <summary>
        /// Moves the selected splits to the chosen account. For a saved invoice every stored split
        /// with the old account is updated, and the grid row's Name shows the combo text.
        /// </summary>
        private void cboAccount_SelectionChanged(object sender, EventArgs e)
        {
            if (cboAccount.SelectedIndex > -1)
            {
                var com = new SqlCommand();
                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            com.CommandText = "UPdate ProjectVendorInvoiceItemAccount set Accountid = " + cboAccount.Value + " where VendorInvoiceID = " + POInvoiceID + " and AccountID = " + row.Cells["AccountID"].Value;
                            subs.PerformUpdateQry(com);
                        }

                        row.Cells["AccountID"].Value = cboAccount.Value;
                        row.Cells["Name"].Value = cboAccount.Text;
                        row.Update();
                    }
                }

                cboAccount.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Shows the class and account popup only when QuickBooks is in use, aList.currentColumn is
        /// null, the right button was used and rows are selected.
        /// </summary>
        private void aListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (Functions.UseQuickBooks && aList.currentColumn == null && e.Button == MouseButtons.Right)
            {
                if (aListGrid.Selected.Rows.Count > 0)
                {
                    UltraToolbarsManager1.ShowPopup("ClassContextMenu", aListGrid);
                }
            }
        }

        /// <summary>
        /// The amount drives both remaining figures, so both are recalculated.
        /// </summary>
        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
            ReCalcRemaining();
            FigureApplied();
        }

        /// <summary>
        /// Writes Sent To Accounting at once for a saved invoice; before the first save the box is
        /// not stored.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged_1(object sender, EventArgs e) // Sent to Accounting
        {
            if (POInvoiceID > 0)
            {
                var com = new SqlCommand();
                com.CommandText = "Update POInvoices set SendToAccounting = " + (int)CheckBoxEx1.CheckState + " where POInvoiceID = " + POInvoiceID;
                subs.PerformUpdateQry(com);
            }
        }

        /// <summary>
        /// Only changes to the Apply check box affect the acknowledged total.
        /// </summary>
        private void AppliedAcksGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Apply")
            {
                FigureApplied();
            }
        }

        /// <summary>
        /// Sum of AcknowledgedCost over the checked acknowledgements; FigureApplied resets and
        /// rebuilds it each time.
        /// </summary>
        private decimal appliedAmount;

        /// <summary>
        /// Null Apply or cost cells are skipped. Remaining uses the amount without tax: an amount
        /// of 500 with checked costs of 200 and 250 gives 450 applied and 50 remaining, which
        /// triggers Save's confirmation.
        /// </summary>
        public void FigureApplied()
        {
            appliedAmount = 0m;
            foreach (UltraGridRow row in AppliedAcksGrid.Rows)
            {
                if (!(row.Cells["Apply"].Value == System.DBNull.Value))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Apply"].Value, true, false)))
                    {
                        if (!(row.Cells["AcknowledgedCost"].Value == System.DBNull.Value))
                            appliedAmount += Conversions.ToDecimal(row.Cells["AcknowledgedCost"].Value);
                    }
                }
            }

            curAckAmt.Value = appliedAmount;
            curRemainingAmt.Value = AxAeEntryBox3.Value - appliedAmount;
        }

        /// <summary>
        /// Taken from the second '@' segment of the chosen order; Save writes it to POInvoices and
        /// the order combo's Open button uses it.
        /// </summary>
        private int ServTicketID;
        private int VendorID;
        private object DefaultAPAccount;
        private object DefaultWIPAccount;
        private short UseWIP;
        /// <summary>
        /// 0 means the invoice is not saved yet, so edits stay in GLList; Save sets it, and Save /
        /// New sets it back to 0.
        /// </summary>
        private int POInvoiceID;

        /// <summary>
        /// The Open button does nothing until an order with a service ticket has been chosen.
        /// </summary>
        private void cboOrder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (ServTicketID > 0)
            {
                subs.OpenTicketSubWindow(ServTicketID, "");
            }
        }

        /// <summary>
        /// The order value holds six '@'-separated parts: POID, ticket id, division id, then three
        /// numbers that set the starting amount. When part 4 is positive the amount is part 4 minus
        /// part 3 with a floor of 0, for example 1200 − 450 = 750 and 300 − 450 gives 0; otherwise
        /// part 5 is used.
        /// </summary>
        private void cboOrder_SelectionChanged(object sender, EventArgs e)
        {
            if (cboOrder.SelectedIndex > -1)
            {
                var colleg = cboOrder.Value.ToString().Split('@');
                POID = Conversions.ToInteger(colleg[0]);
                ServTicketID = Conversions.ToInteger(colleg[1]);
                CorporateDivisionID = Conversions.ToInteger(colleg[2]);
                if (Conversions.ToDouble(colleg[4]) > 0.0)
                {
                    if (Conversions.ToDouble(colleg[4]) > Conversions.ToDouble(colleg[3]))
                    {
                        AxAeEntryBox3.Value = Conversions.ToDecimal(Conversions.ToDouble(colleg[4]) - Conversions.ToDouble(colleg[3]));
                    }
                    else
                    {
                        AxAeEntryBox3.Value = 0m;
                    }
                }
                else
                {
                    AxAeEntryBox3.Value = Conversions.ToDecimal(colleg[5]);
                }

                // StartMe needs POID and CorporateDivisionID, so it runs only after they are
                // parsed.
                StartMe();

                // Only acknowledgements not yet tied to an invoice are listed. The added Apply
                // column defaults to false and is made editable on a single click.
                var Acks = subs.CreateDataTable("Select * from AcknowledgementView where POID = " + POID + " and POInvoiceID is null");
                Acks.TableName = "Acknowledgements";
                Acks.Columns.Add("Apply", typeof(bool));
                Acks.Columns["Apply"].DefaultValue = false;

                AppliedAcksGrid.DataSource = Acks;

                AppliedAcksCTl.GridName = "Apply Acks To PO Invoice";
                AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellActivation = Activation.AllowEdit;
                AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellClickAction = CellClickAction.Edit;
                // Every row is set to false explicitly before the update handler is attached, so
                // these changes do not each run FigureApplied.
                foreach (UltraGridRow row in AppliedAcksGrid.Rows)
                {
                    row.Cells["Apply"].Value = false;
                    row.Update();
                }

                ReCalcRemaining();
                FigureApplied();
                // The handler is added on each order selection, so choosing orders several times
                // adds more than one subscription.
                AppliedAcksGrid.AfterCellUpdate += AppliedAcksGrid_AfterCellUpdate;
            }
        }

        /// <summary>
        /// After a successful save, the fields, ids and splits are cleared and the order list is
        /// reloaded. POInvoiceID goes back to 0, so later edits are kept in memory again.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e) // Save Invoice / New
        {
            if (Save())
            {
                AxAeEntryBox1.Text = "";
                AxAeEntrybox6.Value = null;
                AxAeEntrybox2.Value = null;
                AxAeEntryBox3.Value = 0m;
                AxAeEntryBox4.Value = 0m;
                UltraCurrencyEditor1.Value = 0m;
                UltraCurrencyEditor2.Value = 0m;
                txtPaidOn.Value = null;
                POInvoiceID = 0;
                POID = 0;
                Functions.ProjectID = 0;
                CorporateDivisionID = 0;
                GLList.Rows.Clear();
                subs.LoadBatchPOSearchItems(cboOrder, "Service Tickets");
                appliedAmount = 0m;
                FigureApplied();
            }
        }
    }
}
