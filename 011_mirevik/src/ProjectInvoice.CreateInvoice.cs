/*
 * Saves a project billing record from the form and keeps its account split in step with the
 * account grid. CreateInvoice validates the inputs and resolves the project. It then builds the
 * payment row through MapInvoiceObject and picks a number, using GetInitialsForInvoiceNumber. Next
 * it inserts or updates the row, links account rows, the deposit and custom items, and finally
 * runs two stored procedures for the project. The field _InvoiceID is shared: zero means the
 * record is not yet saved, and after the first insert it holds the new key, so the grid and
 * checkbox handlers write straight to the database only once it is positive. The shared running
 * flag makes the checkbox handlers return early while another handler is rebuilding the grid or
 * awaiting ApplyBreakout.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ProjectInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns false when a check fails or the user answers No to a prompt, and true once
        /// everything is written. A project that cannot be resolved throws instead of returning
        /// false.
        /// </summary>
        public bool CreateInvoice()
        {
            // A sales tax item is demanded only when qbTax is set, the combo is enabled, nothing
            // is selected and useQBO is off; any other combination skips this check.
            if (qbTax == true && cboSalesTaxItem.Enabled == true && cboSalesTaxItem.SelectedIndex == -1 && this.useQBO == false)
            {
                XtraMessageBox.Show("You must supply a sales tax item to continue.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Invoice date, billing type and due date must all be present; Bill To is checked
            // separately below so it gets its own message.
            if ((dtInvoiceDate.EditValue == null || String.IsNullOrEmpty(cboBillingType.Text) || dtDueDate.EditValue == null) )
            {
                XtraMessageBox.Show("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if(cboBillTo.EditValue == null)
            {
                XtraMessageBox.Show("Bill To is required.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Validate that line items are all mapped out
            if (Math.Round(glTotalAmount.Value, 2) > 0 && qbTax == false)
            {
                // A positive remainder in glTotalAmount is treated as sale amount not yet spread
                // over accounts, rounded to cents so tiny leftovers do not prompt. Answering Yes
                // lets the save go on unmapped.
                if (XtraMessageBox.Show("You have not mapped out the full amount of the sale to accounts, would you like to continue anyway?", "QB Accounts Not Fully Mapped", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return false;
            }
            else if(Math.Round(glTotalAmount.Value - txtInvoiceTax.Value, 2) > 0 && qbTax == true)
            {
                // With qbTax set, the tax is taken out before the check: 110.00 remaining with
                // 10.00 tax leaves 100.00 and prompts, while 10.00 remaining with 10.00 tax leaves
                // 0 and passes.
                if (XtraMessageBox.Show("You have not mapped out the full amount of the sale to accounts, would you like to continue anyway?", "QB Accounts Not Fully Mapped", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return false;
            }


            // Uses the open project window's project when there is one; otherwise the project is
            // loaded from the database below once _ProjectID is known.
            var thisProj = MainProjWindow?.ThisProject;
            

            using (jalvoTec.EMDataContext cxt = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // _ProjectID is resolved in a fixed order: the open project window, then the
                // pending order, then the existing invoice. FirstOrDefault yields 0 when no row
                // matches, and a null ProjectId also becomes 0.
                if (_ProjectID == 0)
                {
                    if (MainProjWindow != null)
                    {
                        _ProjectID = MainProjWindow.ThisProject.ID;
                    }
                    else if (_PendingInvoiceID > 0)
                    {
                        _ProjectID = cxt.ProjectOrderEntry.Where(o => o.ProjectOrderId == _PendingInvoiceID).Select(o => o.ProjectId).FirstOrDefault();  
                    }
                    else
                    {
                        _ProjectID = cxt.ProjectPayments.Where(i => i.ProjectPaymentId == _InvoiceID).Select(i => i.ProjectId ?? 0).FirstOrDefault();
                    }

                }

                if (thisProj == null)
                {
                    var projRepo = new EMProjectRepository(cxt);
                    thisProj = projRepo.GetProjectValues(_ProjectID);
                }

                // Reached when neither the window nor the repository produced a project, for
                // example when _ProjectID stayed 0.
                if (thisProj == null) throw new Exception($"ProjectInvoice - Create Invoice: Could not find the project with ID: {_ProjectID}");

                dolApplyBreakout = false;
                string jobNum = thisProj.JobNumber;
                string invNum = "";
                decimal aPercent = Convert.ToDecimal(txtPercentOfBalance.Value);

                // Only a new invoice at exactly 100 percent offers to close the order. Answering
                // Yes stamps the invoice date on both the order and the project and locks the
                // order; these tracked changes are written by the SaveChanges further down.
                if (aPercent == 100 && _InvoiceID == 0)
                {
                    if (XtraMessageBox.Show($"Would you like to make {dtInvoiceDate.DateTime.ToString("MM/dd/yyyy")} the final invoice date on this order?", "Update Final Invoice Date", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        var order = cxt.ProjectOrderEntry.Find(_PendingInvoiceID);
                        var proj = cxt.Projects.Find(_ProjectID);

                        if (order != null)
                        {
                            order.OrderInvoiceDate = dtInvoiceDate.DateTime;
                            order.OrderLocked = 1;
                            cxt.ProjectOrderEntry.Update(order);
                        }

                        if (proj != null)
                        {
                            proj.InvoiceDate = dtInvoiceDate.DateTime;
                            cxt.Projects.Update(proj);
                        }
                    }
                }

                // At 100 percent, stock items allocated to this project and pending order are
                // moved onto the project and lose their allocation. Any error while loading or
                // updating them is ignored so the invoice can still be saved.
                if (aPercent == 100)
                {
                    try
                    {
                        var poList = cxt.InventoryStockItems
                            .Where(i => i.AllocatedToProject == thisProj.ID 
                            && i.ProjectOrderId == _PendingInvoiceID)
                            .ToList();

                        if (poList.Any())
                        {
                            foreach (var item in poList)
                            {
                                item.ProjectId = _ProjectID;
                                item.AllocatedToProject = null;
                                cxt.InventoryStockItems.Update(item);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // For an existing invoice the returned entity comes from a separate, already
                // disposed context, so it is not tracked by cxt; that is why the edit path below
                // calls Update instead of relying on change tracking.
                var p = MapInvoiceObject(_InvoiceID);

                // The next sequence is the project's invoice count plus one. For example, job
                // "J100" with 3 invoices gives "J100-4"; initials "AB" give "ABJ100-4", and
                // initials "-AB" give "J100-4-AB".
                invNum = (thisProj.TotalInvoiceCount + 1).ToString();
                var initials = GetInitialsForInvoiceNumber(thisProj);

                string invoiceNumber = string.Empty;
                // The placeholder text or an empty box means the number is generated; any other
                // text is used as typed, trimmed.
                if (txtInvoiceNumber.Text?.Trim() == "[Use Job Number]" || string.IsNullOrEmpty(txtInvoiceNumber.Text))
                {
                    invoiceNumber = jobNum + "-" + invNum;
                    if (!string.IsNullOrEmpty(initials))
                    {
                        invoiceNumber = initials.Contains("-") ? invoiceNumber + initials : initials + invoiceNumber;
                    }
                }
                else if (!string.IsNullOrEmpty(txtInvoiceNumber.Text))
                {
                    invoiceNumber = txtInvoiceNumber.Text?.Trim();
                }
                else
                {
                    invoiceNumber = (cxt.ProjectPayments.Max(p => p.ProjectPaymentId) + 1).ToString();
                }

                // Counts stored invoices already using this number. Only a new invoice prompts,
                // because an invoice being edited would always find its own row.
                var j = cxt.ProjectPayments.Where(p => p.InvoiceNumber == invoiceNumber).Count();

                // Answering No here returns while the context is disposed without a save, so the
                // final-date and stock-item changes tracked above are not written either.
                if (j > 0 && _InvoiceID == 0)
                {
                    if (XtraMessageBox.Show("This Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?", "Duplicate Invoice Number", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return false;
                }

                p.InvoiceNumber = invoiceNumber;
                // Writes the chosen number back to the box, so a generated number becomes visible
                // and a later save of the same invoice reuses it.
                txtInvoiceNumber.Text = invoiceNumber;

                // A new invoice is saved immediately so the database key exists; the account rows,
                // deposit link and custom items below all need _InvoiceID. The project counters
                // are raised in memory so that a following call numbers from the new count.
                if (_InvoiceID == 0)
                {
                    cxt.ProjectPayments.Add(p);
                    cxt.SaveChanges();

                    _InvoiceID = p.ProjectPaymentId;
                    thisProj.TotalInvoiceCount += 1;
                    thisProj.InvoicedPreTaxAmount += p.InvoiceAmount;
                    thisProj.InvoicedTaxAmount += p.Tax.GetValueOrDefault();

                }
                else
                {
                    cxt.ProjectPayments.Update(p);
                    cxt.SaveChanges();
                }

                // The stored account rows for the invoice are all removed and rebuilt from the
                // grid, so the grid is the single source of the split. This replaces the rows that
                // AddGLPosting and the deposit handler insert directly. ListSourceRowCount walks
                // every underlying row, whatever filtering or sorting is applied.
                if (pnlQBInfo.Visible)
                {
                    chkSentToQB.Enabled = Functions.UseQuickBooks;

                    var invAccChts = cxt.ProjectInvoiceItemAccount.Where(a => a.InvoiceId == _InvoiceID).ToList();
                    cxt.ProjectInvoiceItemAccount.RemoveRange(invAccChts);

                    var accounts = new List<ProjectInvoiceItemAccount>();
                    for(var i = 0; i < viewGLAccounts.DataController.ListSourceRowCount; i++)
                    {
                        var accountIdValue = viewGLAccounts.GetListSourceRowCellValue(i, "AccountID");
                        // Rows without an account are skipped. In the rows that are kept, a
                        // missing amount becomes 0, a missing class stays null and a missing
                        // taxable flag becomes 0.
                        if (accountIdValue == null || accountIdValue == DBNull.Value) continue;

                        var amt = viewGLAccounts.GetListSourceRowCellValue(i, "Amount");
                        var cls = viewGLAccounts.GetListSourceRowCellValue(i, "ClassID");
                        var tax = viewGLAccounts.GetListSourceRowCellValue(i, "Taxable");
                        var taxC = viewGLAccounts.GetListSourceRowCellValue(i, "TaxCode");
                        var acc = new ProjectInvoiceItemAccount
                        {
                            InvoiceId = _InvoiceID,
                            AccountId = Convert.ToInt32(accountIdValue),
                            Amount = amt == null || amt == DBNull.Value ? 0 : Convert.ToDecimal(amt),
                            ClassId = cls == null || cls == DBNull.Value ? (int?) null : Convert.ToInt32(cls),
                            Taxable = tax == null || tax == DBNull.Value ? (short)0 : Convert.ToInt16(tax),
                            TaxCode = taxC?.ToString()
                        };
                        accounts.Add(acc);
                    }

                    cxt.ProjectInvoiceItemAccount.AddRange(accounts);
                }

                if (chkApplyDeposit.Checked)
                {
                    // Only the first deposit found for the pending order is linked to this
                    // invoice, and nothing happens when none exists.
                    var deposit = cxt.Deposits.Where(d => d.ProjectOrderId == _PendingInvoiceID).FirstOrDefault();
                    if (deposit != null)
                    {
                        deposit.ProjectPaymentId = _InvoiceID;
                    }
                }

                // p is tracked here either as added or through Update, so this flag is written by
                // the SaveChanges that follows, together with the account rows and the deposit
                // link.
                if(CustomInvoiceItems != null && CustomInvoiceItems.Count > 0)
                {
                    // track that we have custom items on this invoice if we have any to associate
                    p.HasCustomItems = true;                    
                }
                cxt.SaveChanges();

                if (CustomInvoiceItems != null && CustomInvoiceItems.Count > 0)
                {
                    // Assign items to this billing record                 
                    var custInvIDs = new HashSet<int>(CustomInvoiceItems.Select(ci => ci.ID));

                    var cInvRepo = new EMCustomerInvoiceRepository(cxt);
                    cInvRepo.AssignCustomInvoiceItemsToInvoice(_InvoiceID, custInvIDs);
                }
            }
            

            // Save Invoice By Line Item if the option is checked
            if (UseInvoiceByLineItem()) SaveInvoiceLineItems(_InvoiceID);

            // Runs after the context is disposed and after the line-item save, passing only the
            // project ID. Both procedures share the one command and its single parameter, changing
            // only the command text between calls.
            SqlConnection Conn = new SqlConnection(Functions.ADONet);
            SqlCommand qry = new SqlCommand("", Conn);

            Conn.Open();
            qry.Parameters.AddWithValue("@ProjectID", _ProjectID);
            qry.CommandText = "EXEC Updateinvoices3 @ProjectID";
            qry.ExecuteNonQuery();
            qry.CommandText = "EXEC UpdatePayment3 @ProjectID";
            qry.ExecuteNonQuery();

            Conn.Close();

            // refresh the project in payment screen if it open.
            try
            {
                // Refreshes another open screen's job list when one is referenced; any failure
                // there is ignored so a successful save still returns true.
                if (tmpInv != null)
                    tmpInv.LoadJobs();
            }
            catch (Exception )
            {
            }

            return true;
        }

        /// <summary>
        /// Returns initials only when the current user has UseSalespersonInitials set to 1;
        /// otherwise it returns an empty string. It takes the first letter of the first two words
        /// of the project manager's name when PreferPM is 1 and a name exists. In every other case
        /// it uses the primary salesperson's Name, falling back to its Salesperson field. For
        /// example, "Ann Marie Lee" gives "AM", a single word "Lee" gives "L", and AddToEnd turns
        /// "AM" into "-AM", which the caller then appends after the number.
        /// </summary>
        private string GetInitialsForInvoiceNumber(EMProject proj)
        {
            if (em7User.CurrentUser.UseSalespersonInitials == 1)
            {
                string[] j = null;
                string returnString = string.Empty;

                if (em7User.CurrentUser.PreferPM == 1 && !string.IsNullOrEmpty(proj.ProjectManager))
                {
                    j = proj.ProjectManager?.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    var s = !string.IsNullOrEmpty(proj.PrimarySalesperson?.Name) ? proj.PrimarySalesperson.Name : proj.PrimarySalesperson?.Salesperson;
                    j = (s ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                }

                // A missing or blank name yields no initials, and the invoice number then has no
                // prefix or suffix.
                if (j == null || j.Length == 0) return returnString;

                returnString = $"{j[0].Substring(0, 1)}";
                if (j.Length > 1)
                {
                    returnString = $"{returnString}{j[1].Substring(0, 1)}";
                }

                if (em7User.CurrentUser.AddToEnd == 1)
                {
                    returnString = $"-{returnString}";
                }

                return returnString;
            }

            return string.Empty;
        }

        /// <summary>
        /// Adds one account posting to the in-memory grid table. When the invoice already exists it
        /// also inserts the same row directly into the database, then recomputes the applied total
        /// and clears the entry fields for the next posting.
        /// </summary>
        private void AddGLPosting()
        {
            if (cboGLAccount.EditValue != null)
            {
                // The account is matched by its display name; a name with no match returns without
                // adding anything or showing a message.
                EMAccount acc = allAccounts.Where(a => a.Name == cboGLAccount.EditValue.ToString()).FirstOrDefault();
                if (acc == null)
                    return;
                dolApplyBreakout = false;

                DataRow newrw = GLList.NewRow();
                if (acc != null)
                {
                    newrw["AccountID"] = acc.ID;
                    newrw["Amount"] = txtAmountToPost.Value;
                    // The class column is filled only when accounting classes exist.
                    if (allClasses.Count > 0)
                    {
                        // When accounting classes exist, the selected class's ID is stored, or null
                        // when no class is chosen.
                        newrw["ClassID"] = (object)(cboGLClass.EditValue as EMAccountingClasses)?.ID ?? DBNull.Value;
                    }
                    //Disabling the Is Taxable12/10/18
                    newrw["Taxable"] = 0;
                    newrw["TaxCode"] = "";
                }
                GLList.Rows.Add(newrw);

                gridCustomerInvoiceGLAccs.DataSource = GLList;

                SqlConnection Conn = new SqlConnection(Functions.ADONet);
                SqlCommand qry = new SqlCommand();
                qry.Connection = Conn;

                Conn.Open();
                // A new invoice has no key yet, so its rows stay in GLList until CreateInvoice
                // writes them from the grid.
                if (_InvoiceID > 0)
                {
                    qry.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                    qry.Parameters.AddWithValue("@AccountID", acc.ID);
                    qry.Parameters.AddWithValue("@Amount", txtAmountToPost.Value);
                    // The class parameter is added only when a class is selected, and each branch
                    // uses a statement with a matching column list.
                    if (cboGLClass.EditValue == null)
                    {
                        qry.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, 0, '')";
                    }
                    else
                    {
                        qry.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, @ClassID, 0, '')";
                        qry.Parameters.AddWithValue("@ClassID", (cboGLClass.EditValue as EMAccountingClasses).ID);
                    }

                    qry.ExecuteNonQuery();
                }
                Conn.Close();

                // The applied total skips deleted rows, rows without an account and rows on the
                // deposit account, and counts a null amount as 0. For example, rows of 200 and 50
                // plus a -100 deposit row give 250.
                decimal Total = GLList.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && r.Field<int?>("AccountID") != null && r.Field<int>("AccountID") != DepositAccountID).Sum(r => r.Field<decimal?>("Amount") ?? 0);

                txtAmountToPost.Value = 0;
                glAppliedAmount.Value = Total;
                cboGLAccount.EditValue = null;

                UpdateBalance();
                RemovedColumns();

                cboGLAccount.Focus();
                dolApplyBreakout = true;

            }
            else
            {
                XtraMessageBox.Show("Please choose an item from the account drop down list box.", "Select an Account", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies the form fields onto a payment record. For an existing invoice it first loads the
        /// stored row in a short-lived context and overwrites its fields; otherwise it starts from
        /// a new record. The project ID prefers the open window's project and falls back to
        /// _ProjectID.
        /// </summary>
        private jalvoTec.ProjectPayments MapInvoiceObject(int invId)
        {
            var proj = MainProjWindow?.ThisProject;
            decimal aPercent = Convert.ToDecimal(txtPercentOfBalance.Value);
            
            var pendOrder = new jalvoTec.ProjectPayments();
            if (invId > 0)
            {
                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    pendOrder = context.ProjectPayments.Find(invId);
                }
            }

            pendOrder.ProjectOrderId = _PendingInvoiceID;
            pendOrder.ProjectId = proj?.ID ?? _ProjectID;
            pendOrder.InvoiceDate = dtInvoiceDate.DateTime;
            pendOrder.PaymentType = cboBillingType.Text?.Trim();
            pendOrder.InvoiceAmount = txtInvoiceAmount.Value;
            pendOrder.Tax = txtInvoiceTax.Value;
            pendOrder.DueBy = dtDueDate.DateTime;
            pendOrder.UserId = Functions.UserID;
            pendOrder.SpecialText = txtSpecialInstructions.Text?.Trim();
            pendOrder.Qbinvoice = Convert.ToInt16(chkShowInQB.Checked);
            pendOrder.ShowPartNumber = Convert.ToInt16(chkShowPartNumOnInvoice.CheckState);
            // Only exactly 100 percent marks the invoice as final; 99.99 does not.
            pendOrder.FinalInvoice = aPercent == 100 ? (short)1 : (short)0;
            // CreateDate is set to the current time on every save, including edits of an existing
            // invoice.
            pendOrder.CreateDate = DateTime.Now;
            // The placeholder text stores null, so the order's own PO number stays in effect; any
            // other text is stored trimmed.
            pendOrder.CustomerPO = txtCustomerPO.Text != "[Use from Order]" ? txtCustomerPO.Text.Trim() : null;
            pendOrder.BillToId = cboBillTo.EditValue == null ? (int?) null : (cboBillTo.EditValue as EMCompany).ID;
            pendOrder.BillToAttn = !string.IsNullOrEmpty(txtBillToAttn.Text) ? txtBillToAttn.Text : string.Empty;
            pendOrder.ShowStatement = Convert.ToInt16(chkShowStatement.Checked);
            pendOrder.RecordType = "Project";
            pendOrder.DepositApplied = Convert.ToInt16(chkApplyDeposit.Checked);
            // The tax item is stored only when one is selected in the combo.
            pendOrder.QbsalesTaxItem = cboSalesTaxItem.SelectedIndex > -1 ? cboSalesTaxItem.EditValue.ToString() : null;

            return pendOrder;
        }
        /// <summary>
        /// In line-item mode the percent, amount and tax fields become read-only, and the line grid
        /// and its buttons are enabled. Leaving the mode resets the percent to 100 and reruns the
        /// breakout.
        /// </summary>
        private async void chkUseInvoiceByLineItem_CheckedChanged(object sender, System.EventArgs e)
        {
            splitContainerControl1.Collapsed = !chkUseInvoiceByLineItem.Checked;
            gridInvoiceLineItems.Enabled = chkUseInvoiceByLineItem.Checked;
            txtPercentOfBalance.ReadOnly = chkUseInvoiceByLineItem.Checked;
            txtPercentOfOrder.ReadOnly = chkUseInvoiceByLineItem.Checked;
            txtInvoiceAmount.ReadOnly = chkUseInvoiceByLineItem.Checked;
            txtInvoiceTax.ReadOnly = chkUseInvoiceByLineItem.Checked;
            layoutItemLineItemGridApply.Enabled = chkUseInvoiceByLineItem.Checked;
            layoutItemClearLines.Enabled = chkUseInvoiceByLineItem.Checked;
            UpdateFormSize();

            if (chkUseInvoiceByLineItem.Checked) UpdateTotalSelected();

            if (!chkUseInvoiceByLineItem.Checked)
            {
                txtPercentOfBalance.Value = 100;
                await ApplyBreakout();
            }
            return;
        }
        /// <summary>
        /// Skipped while another handler holds running. For a saved invoice the flag is written
        /// immediately. The CheckState cast stores 0 for Unchecked, 1 for Checked and 2 for
        /// Indeterminate.
        /// </summary>
        private void chkShowInQB_CheckedChanged(object sender, EventArgs e)
        {
            if (running) return;

            if (_InvoiceID > 0)
            {
                SqlCommand cmd = new SqlCommand();

                cmd.CommandText = "Update Projectpayments set QBInvoice = @QBInvoice where ProjectpaymentID = @InvoiceID";
                cmd.Parameters.AddWithValue("@QBInvoice", (int)chkShowInQB.CheckState);
                cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);

                subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Follows the same rules as the show-in-accounting handler, but writes the
        /// sent-to-accounting flag.
        /// </summary>
        private void chkSentToQB_CheckedChanged(object sender, EventArgs e)
        {
            if (running) return;

            if (_InvoiceID > 0)
            {
                SqlCommand cmd = new SqlCommand();

                cmd.CommandText = "Update Projectpayments set SentToAccounting = @SentToAccounting where ProjectpaymentID = @InvoiceID";
                cmd.Parameters.AddWithValue("@SentToAccounting", (int)chkSentToQB.CheckState);
                cmd.Parameters.AddWithValue("@InvoiceID", _InvoiceID);

                subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Holds running for the whole change so other handlers do not react while the deposit row
        /// is added or removed.
        /// </summary>
        private void chkApplyDeposit_CheckedChanged(object sender, EventArgs e)
        {
            if (running) return;
            running = true;
            if (chkApplyDeposit.CheckState == CheckState.Unchecked)
            {
                foreach (DataRow r in GLList.Rows)
                {
                    // Unchecking removes the first live grid row on the deposit account. For a
                    // saved invoice it also deletes every stored row on that account for the
                    // invoice. The loop stops after that one row because the row is removed from
                    // the table it is iterating.
                    if (r.RowState != DataRowState.Deleted && r["AccountID"] != DBNull.Value && (int)r["AccountID"] == DepositAccountID)
                    {
                        if (_InvoiceID > 0)
                        {
                            SqlCommand qry = new SqlCommand();
                            qry.CommandText = "Delete from ProjectInvoiceItemAccount where InvoiceID = @InvoiceID and AccountID = @AccountID";
                            qry.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                            qry.Parameters.AddWithValue("@AccountID", r["AccountID"]);
                            subs.PerformUpdateQry(qry);
                        }
                        r.Delete();
                        // AcceptChanges drops the deleted row from the table, so it never reaches
                        // the grid or the rows saved later.
                        GLList.AcceptChanges();
                        break;
                    }
                }
            }
            else
            {
                SqlConnection Conn = new SqlConnection(Functions.ADONet);
                SqlCommand qry = new SqlCommand("", Conn);
                Conn.Open();
                SqlDataReader r;
                DataRow newrw = GLList.NewRow();

                qry.CommandText = "Select * from InvoiceDepositV7 where ProjectOrderID = @ProjectOrderID";
                qry.Parameters.AddWithValue("@ProjectOrderID", _PendingInvoiceID);
                r = qry.ExecuteReader();
                // Checking adds one row from the pending order's deposit view, and adds nothing
                // when the view has no row.
                if (r.Read())
                {
                    newrw["AccountID"] = r["AccountID"];
                    // The deposit is posted as a negative amount, so a 500.00 deposit adds a
                    // -500.00 row that offsets the sale in the split.
                    newrw["Amount"] = -Convert.ToDecimal(r["depositAmount"]);
                    newrw["ClassID"] = DBNull.Value;
                    newrw["Taxable"] = 0;
                    newrw["TaxCode"] = "";
                    GLList.Rows.Add(newrw);
                }
                r.Close();

                // For a saved invoice the stored row uses DepositAccountID and _deposits rather
                // than the values just read into the grid row.
                if (_InvoiceID > 0)
                {
                    qry.Parameters.Clear();
                    qry.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, 0, '')";
                    qry.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                    qry.Parameters.AddWithValue("@AccountID", DepositAccountID);
                    qry.Parameters.AddWithValue("@Amount", -_deposits);
                    qry.ExecuteNonQuery();
                }

                Conn.Close();
            }

            decimal Total = GLList.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && r.Field<int?>("AccountID") != null && r.Field<int>("AccountID") != DepositAccountID).Sum(r => r.Field<decimal?>("Amount") ?? 0);

            gridCustomerInvoiceGLAccs.DataSource = GLList;
            RemovedColumns();
            UpdateBalance();
            running = false;
        }

        /// <summary>
        /// running stays set across the await, so handlers triggered while the breakout rebuilds
        /// the form return early.
        /// </summary>
        private async void chkApplyWIP_CheckedChanged(object sender, System.EventArgs e)
        {
            if (running) return;

            running = true;

            await ApplyBreakout();

            running = false;

            return;
        }

        private async void chkUseAccruedLiabilities_CheckedChanged(object sender, EventArgs e)
        {
            // The accrued-liability setting is stored before the running check, so the new value
            // is kept even when the breakout is skipped because another handler is running.
            IUseAccruedLiabilities = chkUseAccruedLiabilities.Checked;

            if (running) return;

            running = true;

            await ApplyBreakout();

            running = false;

            return;
        }
    }
}
