/*
 * Sets up and saves a project invoice (billing record) inside a Windows Forms user control, with
 * an optional panel where the invoice amount is split across receivable accounts and classes.
 * InitializeQuickBooks must run first: it builds the account grid and its backing DataTable, fills
 * the account, class and tax combos for the control's corporate division, and sets the qbTax and
 * useQBO flags the other methods read. Editing the amount recalculates the percentage and tax, and
 * each amount or tax change ends in UpdateBalance. CreateInvoice validates the form, inserts or
 * updates the record named by _InvoiceID, rewrites its account lines from the grid, then runs the
 * project recalculation procedures and deposit updates on one connection.
 */
using System;

namespace lorleVo
{
    public partial class ProjectInvoice : System.Windows.Forms.UserControl
    {
        public void InitializeQuickBooks()
        {
            // When the company flag is off, the account panel is hidden and the control shrinks to
            // 684 by 248. UpdateBalance and CreateInvoice test Panel1.Visible, so they then skip
            // all account-split work.
            if (!Functions.CompanyUsesQuickbooks)
            {
                Panel1.Visible = false;
                Size = new System.Drawing.Size(684, 248);
            }
            else
            {
                // Reset on each call. It is set to true again below if any loaded account has an
                // empty first display column.
                HideAccountNumber = false;
                // The grid and the table are created only once, so repeated calls reuse them
                // instead of adding a second grid to Panel2.
                if (aList == null)
                {
                    aList = new GridTemplate(null, "", DragRecordType.None);
                    aList.Dock = System.Windows.Forms.DockStyle.Fill;
                    aListGrid = aList.grid;
                    Panel2.Controls.Add(aList);
                }
                if (GLList == null)
                {
                    // These column names are the ones the grid setup below and the insert loop in
                    // CreateInvoice look up by name, so renaming one here means renaming it there
                    // too.
                    GLList = new System.Data.DataTable("AccountList");
                    GLList.Columns.Add("Amount", typeof(decimal));
                    GLList.Columns.Add("AccountID", typeof(int));
                    GLList.Columns.Add("AccountNum", typeof(string));
                    GLList.Columns.Add("Name", typeof(string));
                    GLList.Columns.Add("AccountType", typeof(string));
                    GLList.Columns.Add("ClassName", typeof(string));
                    GLList.Columns.Add("ClassID", typeof(int));
                    // ClassID may be empty. CreateInvoice checks for DBNull and then omits ClassID
                    // from its insert.
                    GLList.Columns["ClassID"].AllowDBNull = true;
                    GLList.Columns.Add("Taxable", typeof(short));
                    GLList.Columns.Add("TaxCode", typeof(string));
                }
                // The column lookups below use the band built from this binding, so they must come
                // after it.
                aListGrid.DataSource = GLList;
                aList.GridName = "New Applied Accounts";
                aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                // The AccountID cell is edited through the _cboAccount dropdown. The cell holds
                // the AccountID value, and the dropdown shows the matching text.
                aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].EditorComponent = _cboAccount;
                aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].EditorComponent = cboClass;
                var con = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = con;
                con.Open();
                // AccountDisplay decides which reader column comes first and how the list is
                // sorted. It is number then name, ordered by number, or name then number, ordered
                // by name. Only active, receivable accounts with UseInMirevik set for this
                // division are loaded.
                if (em7User.CurrentUser.AccountDisplay)
                {
                    cmd.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + CorpDivID.ToString() + " ORDER BY AccountNumber";
                }
                else
                {
                    cmd.CommandText = "Select AccountID, rtrim(Name) , rtrim(AccountNumber) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + CorpDivID.ToString() + " ORDER BY Name";
                }

                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                _glAccount.Items.Clear();
                _cboAccount.Items.Clear();
                TextComboBox1.Items.Clear();
                cboClass.Items.Clear();
                while (dr.Read())
                {
                    string txt;
                    // If column 1 is non-empty, the text is "first - second", for example "4000 -
                    // Sales" or, in name-first mode, "Sales - 4000". Otherwise only the second
                    // column is shown and HideAccountNumber is set.
                    if (Microsoft.VisualBasic.Strings.Len(dr[1].ToString()) > 0)
                    {
                        txt = dr[1].ToString() + " - " + dr[2].ToString();
                    }
                    else
                    {
                        txt = dr[2].ToString();
                        HideAccountNumber = true;
                    }

                    // Both account combos get the same AccountID and text items, so the
                    // single-account box and the grid editor offer the same choices.
                    _glAccount.Items.Add(dr[0], txt);
                    _cboAccount.Items.Add(dr[0], txt);
                }

                dr.Close();
                // The same command and connection are reused for the class query once the account
                // reader is closed.
                cmd.CommandText =
                    "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = " + CorpDivID.ToString() + " and UseInMirevik = 1 order by ClassID";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    TextComboBox1.Items.Add(dr[0], dr[1].ToString());
                    cboClass.Items.Add(dr[0], dr[1].ToString());
                }

                dr.Close();
                // The held class is applied only after the class list is filled, so the combo can
                // match the value to a loaded item.
                if (holdClass > 0)
                {
                    TextComboBox1.Value = holdClass;
                }

                // Only the division matching CorpDivID is read. useQBO is only ever set to true
                // here and is not cleared.
                foreach (CorporateDivision div in em7User.CurrentUser.AllCorporateDivisions)
                {
                    if (div.CorporateDivisionID == CorpDivID)
                    {
                        if (div.UseQBOnline == 1)
                            useQBO = true;
                        if (div.UseQBTax)
                        {
                            qbTax = true;
                            lblSalesTaxItem.Visible = true;
                            cboSalesTaxItem.Visible = true;
                        }
                        else
                        {
                            qbTax = false;
                            lblSalesTaxItem.Visible = true;
                            cboSalesTaxItem.Visible = true;
                        }

                        break;
                    }
                }

                // Tax codes and sales tax items are loaded only when the division uses qbTax. The
                // TaxCode column then uses cboTaxCode as its editor, with a plain Edit click
                // action replacing the one set above.
                if (qbTax)
                {
                    cmd.CommandText = "Select TaxCodeName from QBTaxCodes where CorporateDivisionID = " + CorpDivID.ToString() + " order by TaxCodeName";
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                        cboTaxCode.Items.Add(dr[0]);
                    dr.Close();
                    cmd.CommandText =
                        "Select SalesTaxItemName from QBSalesTaxItems where CorporateDivisionID = " + CorpDivID.ToString() + " order by SalesTaxItemName";
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                        cboSalesTaxItem.Items.Add(dr[0]);
                    dr.Close();
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation =
                        Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction =
                        Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                    aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].EditorComponent = cboTaxCode;
                    // A single sales tax item is selected automatically. This meets the check in
                    // CreateInvoice that stops a qbTax save with no item chosen.
                    if (cboSalesTaxItem.Items.Count == 1)
                    {
                        cboSalesTaxItem.SelectedIndex = 0;
                    }
                }

                con.Close();

                // TypeAccount picks between list-only combos and typeable ones that suggest any
                // account whose text contains what was typed.
                if (!Functions.TypeAccount)
                {
                    _glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                    _TextComboBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                    _cboAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                }
                else
                {
                    _glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                    _glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    _glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                    _cboAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                    _cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    _cboAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                }
            }
        }

        public void UpdateBalance()
        {
            // New balance = amount + tax − deposits (only if Apply Deposit is checked) − discounts
            // − credits. For example, 1000 + 80 − 200 − 50 − 30 = 800; with the box unchecked the
            // deposit counts as 0, giving 1000.
            txtNewBalance.Value = AxAeEntryBox8.Value + AxAeEntryBox10.Value -
                                  System.Convert.ToDecimal(chkApplyDeposit.Checked ? (object)txtDeposits.Value : 0) - txtDiscounts.Value -
                                  txtCredits.Value;

            if (Panel1.Visible)
            {
                // With qbTax the accounts need only cover the pre-tax amount; otherwise tax is
                // included. For amount 1000, tax 80 and 600 already applied, the remainder is 400
                // or 480. glAmount then starts from that remainder.
                if (qbTax)
                {
                    glTotalAmount.Value = AxAeEntryBox8.Value - glAppliedAmount.Value;
                }
                else
                {
                    glTotalAmount.Value = AxAeEntryBox8.Value + AxAeEntryBox10.Value - glAppliedAmount.Value;
                }

                glAmount.Value = glTotalAmount.Value;
            }
        }

        private void AxAeEntryBox8_Change(object sender, System.EventArgs e)
        {
            // Both branches set the percentage to amount / _Total × 100, but only when the amount
            // is positive. For example, 250 / 1000 × 100 = 25. Otherwise the percentage keeps its
            // last value.
            if (_InvoiceTotal > 0d)
            {
                if (AxAeEntryBox8.Value > 0)
                {
                    AxAeEntryBox3.Value = (double)AxAeEntryBox8.Value / _Total * 100d;
                }

                // Tax is the not-yet-invoiced tax scaled by amount / _Total. For example, (100 −
                // 20) × 250 / 1000 = 20.
                AxAeEntryBox10.Value = ((decimal)_TotalTax - (decimal)_TotalInvoicedTax) * AxAeEntryBox8.Value / (decimal)_Total;
            }
            else
            {
                if (AxAeEntryBox8.Value > 0)
                {
                    AxAeEntryBox3.Value = (double)AxAeEntryBox8.Value / _Total * 100d;
                }

                // Here tax comes from the percentage instead: (100 − 20) × 25 / 100 = 20. With a
                // non-positive amount, that percentage is whatever was last set.
                AxAeEntryBox10.Value = (decimal)(_TotalTax - _TotalInvoicedTax) * (System.Convert.ToDecimal(AxAeEntryBox3.Value) / new decimal(100));
            }

            UpdateBalance();
        }

        private void AxAeEntryBox10_Changed(object sender, System.EventArgs e)
        {
            // Tax edits feed the same balance and remainder calculation as amount edits.
            UpdateBalance();
        }

        private void Button5_Click(object sender, System.EventArgs e)
        {
            // The parent form closes only when the save succeeds. On failure the message has
            // already been shown and the form stays open.
            if (CreateInvoice())
                ParentForm.Close();
        }

        public bool CreateInvoice()
        {
            try
            {
                // A sales tax item is required only when qbTax is on, the account panel is shown,
                // none is selected, and the division does not use QBO.
                if (qbTax && Panel1.Visible && cboSalesTaxItem.SelectedIndex == -1 && !useQBO)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("You must supply a sales tax item to continue.", Microsoft.VisualBasic.MsgBoxStyle.Critical, "Save aborted");
                    return false;
                }

                // The invoice date (AxAeEntrybox9), description (AxAeEntryBox7) and due date
                // (AxAeEntrybox6) must all be filled in. Otherwise the final else reports missing
                // fields.
                if (AxAeEntrybox9.Value != null && !(string.IsNullOrEmpty(AxAeEntryBox7.Text)) && AxAeEntrybox6.Value != null)
                {
                    dolApplyBreakout = false;
                    var con = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", con);
                    string jobInvoiceNum;
                    string r = "";
                    bool s = false;
                    con.Open();
                    // Int truncates, so the prompt appears only for a new invoice whose percentage
                    // is from 100 up to, but not including, 101. For example, 99.9 gives 99 and no
                    // prompt.
                    if (Microsoft.VisualBasic.Conversion.Int(AxAeEntryBox3.Value) == 100 && _InvoiceID == 0)
                    {
                        if (Microsoft.VisualBasic.Interaction.MsgBox("Would you like to make " + AxAeEntrybox9.Value + " the final invoice date on this order?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Update Final Invoice Date") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                        {
                            cmd.CommandText = "Update ProjectOrderEntry Set OrderInvoiceDate = @InvoiceDate where ProjectOrderID = " +
                                              _PendingInvoiceID;
                            // One @InvoiceDate parameter serves both updates. It is cleared
                            // afterwards so the later AddWithValue calls start from an empty
                            // collection.
                            cmd.Parameters.AddWithValue("@InvoiceDate", AxAeEntrybox9.Value.ToString());
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Update Projects set InvoiceDate = @InvoiceDate where projectid = " + _ProjectID;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                    }

                    int invid = 0;
                    if (_InvoiceID > 0)
                        invid = _InvoiceID;

                    if (_InvoiceID == 0)
                    {
                        if (Microsoft.VisualBasic.Conversion.Int(AxAeEntryBox3.Value) == 100)
                        {
                            // A 100% new invoice marks every issued stock item without ApplyCost
                            // for this project before running the cost procedure.
                            cmd.CommandText = "Update InventoryStockItems set ApplyCost = 1 where ProjectID = " + _ProjectID + " and (applycost = 0 or applycost is NULL) and type = 'Issued'";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "UpdateActualCosts8 " + _ProjectID.ToString();
                            cmd.ExecuteNonQuery();
                            // '13429 -The Added UpdateActualCosts8 to verify that the most up to date cost of the product is used in the invoice 
                        }

                        // The placeholder text asks for a generated number: the trimmed job number
                        // plus "-" plus one more than the project's payment count. For example,
                        // job "J100 " with 2 payments gives "J100-3". Answering No to the
                        // duplicate prompt closes the connection and returns false without saving.
                        if (TextBoxEx1.Text == "[Use Job Number]")
                        {
                            cmd.CommandText = "select count(ProjectPaymentID) + 1 from Projectpayments where ProjectID = " + _ProjectID.ToString();
                            jobInvoiceNum = cmd.ExecuteScalar().ToString();
                            cmd.CommandText = "SELECT Count(ProjectPaymentID) FROM ProjectPayments WHERE InvoiceNumber = '" +
                                              Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.RTrim(_jobNum) + "-" + jobInvoiceNum, "'", "''") + "'";
                            if (System.Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                            {
                                if (Microsoft.VisualBasic.Interaction.MsgBox("This Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?",
                                        Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.No)
                                {
                                    con.Close();
                                    return false;
                                }
                            }

                            // The two commands differ only in the flag after the checkbox value: 1
                            // for a 100% invoice and 0 otherwise. The last argument is
                            // CheckBoxEx2's state as an int (0, 1 or 2). Text values have single
                            // quotes doubled before they are placed in the command text.
                            if (Microsoft.VisualBasic.Conversion.Int(AxAeEntryBox3.Value) == 100)
                            {
                                cmd.CommandText = "InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + System.Convert.ToDateTime(AxAeEntrybox9.Value).ToShortDateString() +
                                              "','" + Microsoft.VisualBasic.Strings.Replace(AxAeEntryBox7.Text, "'", "''") + "'," + AxAeEntryBox8.Value + "," + AxAeEntryBox10.Value + ",'" + System.Convert.ToDateTime(AxAeEntrybox6.Value).ToShortDateString() + "'," +
                                              Functions.UserID + ",'" + Microsoft.VisualBasic.Strings.Replace(TextBoxEx2.Text, "'", "''") + "','" + Microsoft.VisualBasic.Strings.Replace(_jobNum, "'", "''") + "','" + jobInvoiceNum + "', " +
                                              Microsoft.VisualBasic.Interaction.IIf(chkQB.Checked, 1, 0) + ",1," + ((int)CheckBoxEx2.CheckState) + "";
                            }
                            else
                            {
                                cmd.CommandText = "InsertBillingAutoJobNum3 " + _PendingInvoiceID + "," + _ProjectID + ",'" + System.Convert.ToDateTime(AxAeEntrybox9.Value).ToShortDateString() +
                                              "','" + Microsoft.VisualBasic.Strings.Replace(AxAeEntryBox7.Text, "'", "''") + "'," + AxAeEntryBox8.Value + "," + AxAeEntryBox10.Value + ",'" + System.Convert.ToDateTime(AxAeEntrybox6.Value).ToShortDateString() + "'," +
                                              Functions.UserID + ",'" + Microsoft.VisualBasic.Strings.Replace(TextBoxEx2.Text, "'", "''") + "','" + Microsoft.VisualBasic.Strings.Replace(_jobNum, "'", "''") + "','" + jobInvoiceNum + "', " +
                                              Microsoft.VisualBasic.Interaction.IIf(chkQB.Checked, 1, 0) + ",0," + ((int)CheckBoxEx2.CheckState) + "";
                            }

                            // The scalar result is taken as the new payment ID. Storing it in
                            // _InvoiceID makes any later save from this control take the update
                            // branch instead of inserting again.
                            invid = System.Convert.ToInt32(cmd.ExecuteScalar());
                            _InvoiceID = invid;
                        }
                        else
                        {
                            // A typed invoice number is checked for duplicates only when it is
                            // non-empty. A blank number is filled in after the insert.
                            if (!(string.IsNullOrEmpty(TextBoxEx1.Text)))
                            {
                                cmd.CommandText = "SELECT Count(ProjectPaymentID) FROM ProjectPayments WHERE InvoiceNumber = '" +
                                                  Microsoft.VisualBasic.Strings.Replace(TextBoxEx1.Text, "'", "''") + "'";
                                if (System.Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                                {
                                    if (Microsoft.VisualBasic.Interaction.MsgBox("This Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?",
                                            Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.No)
                                    {
                                        con.Close();
                                        return false;
                                    }
                                }
                            }

                            cmd.Parameters.AddWithValue("@InvoiceDate", Microsoft.VisualBasic.Strings.FormatDateTime(System.Convert.ToDateTime(AxAeEntrybox9.Text), Microsoft.VisualBasic.DateFormat.ShortDate));
                            cmd.Parameters.AddWithValue("@Description", AxAeEntryBox7.Text);
                            cmd.Parameters.AddWithValue("@Amount", AxAeEntryBox8.Value);
                            cmd.Parameters.AddWithValue("@Tax", AxAeEntryBox10.Value);
                            cmd.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value.ToString());
                            cmd.Parameters.AddWithValue("@InvoiceNumber", TextBoxEx1.Text);
                            cmd.Parameters.AddWithValue("@Notes", TextBoxEx2.Text);
                            if (Microsoft.VisualBasic.Conversion.Int(AxAeEntryBox3.Value) == 100)
                            {
                                // This procedure gets the same 1/0 completion flag but no
                                // CheckBoxEx2 argument. All user text travels through the
                                // parameters added above.
                                cmd.CommandText = "InsertBillingNoAutoJobNum2 " + _PendingInvoiceID + "," + _ProjectID + ",@InvoiceDate,@Description," +
                                              "@Amount,@Tax,@DueDate," + Functions.UserID + ",@InvoiceNumber" +
                                              ",@Notes, " + Microsoft.VisualBasic.Interaction.IIf(chkQB.Checked, 1, 0) + ",1";
                            }
                            else
                            {
                                cmd.CommandText = "InsertBillingNoAutoJobNum2 " + _PendingInvoiceID + "," + _ProjectID + ",@InvoiceDate,@Description," +
                                              "@Amount,@Tax,@DueDate," + Functions.UserID + ",@InvoiceNumber" +
                                              ",@Notes, " + Microsoft.VisualBasic.Interaction.IIf(chkQB.Checked, 1, 0) + ",0";
                            }

                            invid = System.Convert.ToInt32(cmd.ExecuteScalar());
                            // Cleared here so the parameters that the line-item loop and later
                            // statements add do not collide with these.
                            cmd.Parameters.Clear();
                            _InvoiceID = invid;
                            // AND binds tighter than OR, so this reads as (this project AND empty
                            // number) OR (this project AND null number). Each such payment gets
                            // its own ProjectPaymentID as its number.
                            cmd.CommandText = "Update ProjectPayments set InvoiceNumber = ProjectPaymentID where ProjectID = " + _ProjectID + " and InvoiceNumber = '' or ProjectID = " + _ProjectID.ToString() +
                                              " and invoicenumber is null";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else // Update this invoice
                    {
                        invid = _InvoiceID;
                        // The parameters referenced in this text are added just below. SqlCommand
                        // binds them only at execution, so that order works.
                        cmd.CommandText = "UpdateBilling4 " + _InvoiceID + ",@InvoiceDate" +
                                          ",@Description,@Amount,@Tax,@DueDate,@InvoiceNumber," +
                                          "@Notes, " + Microsoft.VisualBasic.Interaction.IIf(chkQB.Checked, 1, 0) + "," + ((int)CheckBoxEx2.CheckState);
                        cmd.Parameters.AddWithValue("@InvoiceDate", Microsoft.VisualBasic.Strings.FormatDateTime(System.Convert.ToDateTime(AxAeEntrybox9.Text), Microsoft.VisualBasic.DateFormat.ShortDate));
                        cmd.Parameters.AddWithValue("@Description", AxAeEntryBox7.Text);
                        cmd.Parameters.AddWithValue("@Amount", AxAeEntryBox8.Value);
                        cmd.Parameters.AddWithValue("@Tax", AxAeEntryBox10.Value);
                        cmd.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value.ToString());
                        cmd.Parameters.AddWithValue("@InvoiceNumber", TextBoxEx1.Text);
                        cmd.Parameters.AddWithValue("@Notes", TextBoxEx2.Text);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        // After the update, the placeholder is swapped for the job number plus "-"
                        // plus the project's payment count, which already includes this payment.
                        // For example, 4 payments give "J100-4".
                        if (TextBoxEx1.Text == "[Use Job Number]")
                        {
                            cmd.CommandText = "select count(ProjectPaymentID) from Projectpayments where ProjectID = " + _ProjectID;
                            jobInvoiceNum = cmd.ExecuteScalar().ToString();
                            cmd.CommandText = "Update ProjectPayments set InvoiceNumber = '" + Microsoft.VisualBasic.Strings.Replace(_jobNum + "-" + jobInvoiceNum, "'", "''") + "' where projectpaymentID = " + _InvoiceID.ToString();
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // Insert New Line Items
                    if (Panel1.Visible)
                    {
                        CheckBoxEx1.Enabled = Functions.CompanyUsesQuickbooks;
                        // The chosen sales tax item is stored on the payment only when one is
                        // selected. Otherwise the existing value is left as it is.
                        if (cboSalesTaxItem.SelectedIndex > -1)
                        {
                            cmd.CommandText = "Update ProjectPayments set QBSalesTaxItem = '" + Microsoft.VisualBasic.Strings.Replace(cboSalesTaxItem.Value.ToString(), "'", "''") + "' where ProjectPaymentID = " + _InvoiceID.ToString();
                            cmd.ExecuteNonQuery();
                        }

                        // Every existing account line for this invoice is deleted and then rebuilt
                        // from the grid. Rows removed from the grid therefore disappear from the
                        // database.
                        cmd.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + invid.ToString();
                        cmd.ExecuteNonQuery();
                        // The text is blanked before and after each row, so rows that are not data
                        // rows leave it empty and are skipped by the length check.
                        cmd.CommandText = "";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in aListGrid.Rows)
                        {
                            if (dr.IsDataRow)
                            {
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@InvoiceID", invid);
                                cmd.Parameters.AddWithValue("@AccountID", dr.Cells["AccountID"].Value);
                                cmd.Parameters.AddWithValue("@Amount", dr.Cells["Amount"].Value);
                                cmd.Parameters.AddWithValue("@Taxable", dr.Cells["Taxable"].Value);
                                // A DBNull tax code becomes an empty string through ToString, so
                                // it is stored as "".
                                cmd.Parameters.AddWithValue("@TaxCode", dr.Cells["TaxCode"].Value.ToString());
                                // Rows with no class use the insert that omits ClassID, matching
                                // the nullable ClassID column of GLList.
                                if (dr.Cells["ClassID"].Value != System.DBNull.Value)
                                {
                                    cmd.Parameters.AddWithValue("@ClassID", dr.Cells["ClassID"].Value);
                                    cmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) "
                                                  + "VALUES (@InvoiceID,@AccountID,@Amount,@ClassID,@Taxable,@TaxCode)";
                                }
                                else
                                {
                                    cmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) "
                                                  + "VALUES (@InvoiceID,@AccountID,@Amount,@Taxable,@TaxCode)";
                                }
                            }

                            if (Microsoft.VisualBasic.Strings.Len(cmd.CommandText) > 0)
                            {
                                cmd.ExecuteNonQuery();
                            }

                            cmd.CommandText = "";
                        }

                        cmd.Parameters.Clear();
                    }

                    // These project-wide procedures run on every successful save, whether or not
                    // the account panel is shown.
                    cmd.CommandText = "Updateinvoices3 " + _ProjectID.ToString();
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UpdatePayment3 " + _ProjectID.ToString();
                    cmd.ExecuteNonQuery();

                    // 'Function to Create commissions
                    if (s && r == "Comm. Pd on final invoice")
                    {
                        cmd.CommandText = "Select * from ProjectSalespeople where projectid = " + _ProjectID + " and salescredit > 0";
                        var ReadSalesrep = cmd.ExecuteReader();
                        while (ReadSalesrep.Read())
                        {
                            var newcomm = new CommDetails(0, CorpDivID, _ProjectID);
                            newcomm.cboSalesperson.Value = ReadSalesrep["projectSalespersonID"];
                            newcomm.Tag = ReadSalesrep["SalesCredit"];
                            newcomm.PayBasedOnInvoiced = 1d;
                            newcomm.PayBasedOnPaid = 1d;
                            newcomm.StartMe();
                            newcomm.cboCommType.Text = "Final Commission";
                            newcomm.dtPayOn.Text = Microsoft.VisualBasic.Strings.FormatDateTime(Subs.GetServerDate(), Microsoft.VisualBasic.DateFormat.ShortDate);
                            newcomm.txtNote.Tag = _ProjectID;
                            newcomm.Button3.PerformClick();
                            Subs.AddV7ToolWindow(newcomm, "Pay Commissions");
                        }

                        ReadSalesrep.Close();
                    }

                    // DepositApplied mirrors the checkbox. Unchecking only resets this flag;
                    // Deposits rows already linked to this payment are left as they are.
                    cmd.CommandText = "Update ProjectPayments set DepositApplied = " + Microsoft.VisualBasic.Interaction.IIf(chkApplyDeposit.Checked, 1, 0) + " where ProjectPaymentID = " + _InvoiceID;
                    cmd.ExecuteNonQuery();
                    if (chkApplyDeposit.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // When the box is checked, every deposit of the order in _PendingInvoiceID
                        // is linked to this payment.
                        cmd.CommandText = "Update Deposits set ProjectpaymentID = " + _InvoiceID.ToString() + " where projectOrderID = " + _PendingInvoiceID;
                        cmd.ExecuteNonQuery();
                    }

                    con.Close();
                    // populate the Job List
                    try
                    {
                        // A failure while refreshing the job list is ignored, so it cannot turn a
                        // completed save into a false result.
                        if (tmpInv != null)
                            tmpInv.LoadJobs();
                    }
                    catch (System.Exception)
                    {
                    }

                    // Listeners of the invoice-list change are notified only after all database
                    // work has finished.
                    Subs.OnInvoiceListChanged();
                    return true;
                }
                else
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                    return false;
                }
            }
            catch (Exception exc)
            {
                // Any exception is shown as a message and reported as false. Statements that had
                // already run are not rolled back, since no transaction wraps them.
                Microsoft.VisualBasic.Interaction.MsgBox(exc.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return false;
            }
        }
    }
}
