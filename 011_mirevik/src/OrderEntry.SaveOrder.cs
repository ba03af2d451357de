/*
 * Validates the customer order form and saves it to the project and to the selected order. SOrder
 * returns false at the first failed check after showing a message, closing the connection if one
 * is open, and returns true once the updates have run. Field checks run first without a
 * connection. One connection then handles the quote reuse check, job number assignment and two
 * UPDATE statements built as text: sDate collects columns for Projects and sDate2 for
 * ProjectOrderEntry. Finally the main project window is refreshed and the order entry tab is
 * activated.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class OrderEntry
    {

        /// <summary>
        /// Needs a selected grid row. That row's ProjectOrderID is the target of every order update
        /// below.
        /// </summary>
        private bool SOrder()
        {
            if (txtJobNumber.Enabled)
            {
                // The tax code is required only when the job number box is enabled and the tax
                // code list has entries.
                if (txtTaxCode.Items.Count > 0 && txtTaxCode.Value == null)
                {
                    XtraMessageBox.Show("Sales Tax Code is a Required Field. Please fill it out before saving", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // If quotes are available but none is chosen, the user must confirm. Answering No
            // returns focus to the quote box and cancels the save.
            if (cboChosenQuote.SelectedIndex == -1 && cboChosenQuote.Items.Count > 0)
            {
                if (XtraMessageBox.Show("You have not chosen a quote to use for processing line items onto this order." + Environment.NewLine + "If you do not choose a quote, you will need to manually type in line items and map your QuickBooks Accounts." + Environment.NewLine + "Are you sure you want to do this?", "No Quote Selected", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    cboChosenQuote.Focus();
                    return false;
                }
            }

            // These checks form one else-if chain, so only the first failing one is reported. The
            // order is: billing record, job book date (when the job number box is enabled), order
            // book date, then a selected order row.
            if (btLabel.RecordID == 0)
            {
                {
                    XtraMessageBox.Show("Billing information is required when saving a Customer Order", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    return false;
                }
            }
            else if (txtJobNumber.Enabled && dtJobBookDate.Value == null)
            {
                XtraMessageBox.Show("Job Book Date is a Required Field. Please fill it out and try saving again.", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (dtOrderbookDate.Value == null)
            {
                XtraMessageBox.Show("Order Book Date is a Required Field. Please fill it out and try saving again.", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (OrderListingGrid.Selected.Rows.Count == 0)
            {
                XtraMessageBox.Show("Please select an order from the list to update", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                if (dtOrderbookDate.Value != null)
                {
                    // && binds tighter than ||. The test therefore reads: expected date missing,
                    // or expected date in the past while the order has no line items. A past date
                    // with three line items skips the default below.
                    if (dtExpectedComplete.Value == null || Conversions.ToDate(dtExpectedComplete.Value) < DateTime.Today && LineItemGrid.Rows.Count == 0)
                    {
                        SqlCommand cmd = new SqlCommand();
                        // The default lead time comes from the Redleads value for the chosen order
                        // type in this division, and isnull turns a missing value into 0. With 14
                        // days, the expected date becomes the order book date plus 14 days. With 0
                        // days, the user must enter the date.
                        cmd.CommandText = "Select isnull(Redleads,0) from CorporateDivisionDropDownListItemView2 where CorporateDivisionID = " + CorpDivID + " and DropDownListText = 'Order Types' and DropDownListItemText = '" + Strings.Replace(Conversions.ToString(cboOrderType.Value), "'", "''") + "'";
                        short TheDays = Conversions.ToShort(subs.PerformScalarQry(cmd));
                        if (TheDays > 0)
                        {
                            dtExpectedComplete.Value = Conversions.ToDate(dtOrderbookDate.Value).AddDays(TheDays);
                        }
                        else
                        {
                            XtraMessageBox.Show("Expected Complete is Required and must be greater than today", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dtExpectedComplete.Focus();
                            return false;
                        }
                    }
                }

                // The single | operators evaluate all three tests. Any empty field stops the save.
                if (string.IsNullOrEmpty(AxAeEntryBox1.Text) | string.IsNullOrEmpty(AxAeEntryBox3.Text) | string.IsNullOrEmpty(cboOrderType.Text))
                {
                    XtraMessageBox.Show("You must fill out the Order Type, Contract Type, Terms of Sale, and Ship Via to save this Customer Order.", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    return false;
                }
                else
                {
                    // A job number without a book date offers today's date. It is built from the
                    // short date string, so no time part is stored.
                    if (Operators.CompareString(txtJobNumber.Text, "", false) > 0 & dtJobBookDate.Value == null)
                    {
                        if (XtraMessageBox.Show("You must supply a Book Date with this JobNumber. Would you like to set today as the Booking Date?", "Book Date", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            dtJobBookDate.Value = Conversions.ToDate(DateTime.Now.ToShortDateString());
                        }
                        else
                        {
                            XtraMessageBox.Show("No Book Date supplied. Save Aborted", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Cursor = Cursors.Default;
                            return false;
                        }
                    }

                    var cn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cn);
                    cn.Open();
                    // Together the two comparisons require a quote value above 0. The count finds
                    // other orders on this project, excluding the selected one, that already use
                    // the same quote. Reuse is allowed after the user confirms.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboChosenQuote.Value, -1, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboChosenQuote.Value, 0, false)))
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select Count(ProjectOrderID) from ProjectOrderEntry where ProjectID = " + ProjNumber + " and ProjectOrderID <> ", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), " and ProjectQuoteID = "), cboChosenQuote.Value));
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
                        {
                            if (XtraMessageBox.Show("This quote has already been used on another order. You should always have a differnt quote for each order." + Environment.NewLine + "Are you sure you sure you want to use this quote number again?.", "Error Saving", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                            {
                                cn.Close();
                                return false;
                            }
                        }
                    }

                    // Job number handling runs only while the book date control is enabled.
                    if (dtJobBookDate.Enabled)
                    {
                        if (Functions.AutoJobNumber)
                        {
                            if (txtJobNumber.TextLength == 0 & dtJobBookDate.Value != null)
                            {
                                try
                                {
                                    // Without ProjectAsJob, job numbers run in sequence across
                                    // projects. The first number ever is asked from the user and
                                    // must be numeric. Later numbers are the highest numeric job
                                    // number plus one.
                                    if (!Functions.ProjectAsJob)
                                    {
                                        cmd.CommandText = "Select count(JobNumber) from projects where rtrim(jobnumber) > ''";
                                        object NumExists = cmd.ExecuteScalar();
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NumExists, 0, false)))
                                        {
                                            // insert initital value
                                            string answer = Interaction.InputBox("Please enter the starting number for auto-numbering feature.", "First Auto Job Number", "1");
                                            if (Operators.CompareString(Strings.RTrim(answer), "", false) > 0 && Information.IsNumeric(answer))
                                            {
                                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update projects set jobnumber = '" + answer + "',BookDate = '", dtJobBookDate.Value), "' where projectid = "), ProjNumber));
                                                cmd.ExecuteNonQuery();
                                                txtJobNumber.Text = answer;
                                                MainProjWindow.ThisProject.JobNumber = answer;
                                                MainProjWindow.IsJob = true;
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("The Auto Numbering Feature for Job Numbers is turned on.  You must supply an initial number value to continue. Save Aborted", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                Cursor = Cursors.Default;
                                                cn.Close();
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // The batch updates the project and selects the
                                            // trimmed number in one round trip. ExecuteScalar
                                            // returns the SELECT's value because the UPDATE
                                            // produces no result set. If the highest job number is
                                            // 1041, this project gets 1042. convert(char, ...)
                                            // pads the number with spaces, which rtrim removes.
                                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update projects set jobnumber = convert(char, (SElect max(convert(int,jobnumber)) + 1 from projects)),BookDate = '", dtJobBookDate.Value), "' where projectid = "), ProjNumber), "; Select rtrim(JobNumber) from Projects where projectid = "), ProjNumber));
                                            txtJobNumber.Text = Conversions.ToString(cmd.ExecuteScalar());
                                            MainProjWindow.ThisProject.JobNumber = txtJobNumber.Text;
                                            MainProjWindow.IsJob = true;
                                        }
                                    }
                                    else if (txtJobNumber.TextLength == 0)
                                    {
                                        // With ProjectAsJob, the job number is the project number
                                        // itself.
                                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update Projects set jobnumber = '" + ProjNumber + "',BookDate = '", dtJobBookDate.Value), "' where projectid = "), ProjNumber));
                                        cmd.ExecuteNonQuery();
                                        txtJobNumber.Text = ProjNumber.ToString();
                                        MainProjWindow.ThisProject.JobNumber = txtJobNumber.Text;
                                        MainProjWindow.IsJob = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any failure while numbering aborts the save with the
                                    // exception text. One example is a job number that
                                    // convert(int) cannot parse.
                                    XtraMessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + "Save aborted.");
                                    cn.Close();
                                    return false;
                                }
                            }
                            else if (dtJobBookDate.Value == null && dtJobBookDate.Enabled)
                            {
                                // removing the job number from the project, jobnumber becomes null
                                cmd.CommandText = "Update Projects set jobnumber = '',BookDate = null where projectid = " + ProjNumber;
                                // Clearing the book date removes the job. The project's job number
                                // and book date are blanked, the selected order's OrderBookDate is
                                // cleared, and the main window is marked as not a job.
                                cmd.ExecuteNonQuery();
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update projectorderentry set OrderBookDate = Null where projectorderid = ", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value));
                                cmd.ExecuteNonQuery();
                                txtJobNumber.Text = "";
                                MainProjWindow.ThisProject.JobNumber = string.Empty;
                                MainProjWindow.IsJob = false;
                            }
                            else if (dtJobBookDate.Value != null && txtJobNumber.TextLength > 0)
                            {
                                // changing the job number from the project
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update Projects set jobnumber = '" + txtJobNumber.Text.Replace("'", "''") + "',BookDate = '", dtJobBookDate.Value), "' where projectid = "), ProjNumber));
                                // A typed job number with a book date is saved as entered, with
                                // apostrophes doubled.
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Without auto numbering, the user must type a job number whenever a
                            // book date is set.
                            if (txtJobNumber.TextLength == 0 & dtJobBookDate.Value != null)
                            {
                                XtraMessageBox.Show("You must supply a Job Number for this Project. Save Aborted", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                cn.Close();
                                return false;
                            }

                            if (txtJobNumber.TextLength > 0 & dtJobBookDate.Value != null)
                            {
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update Projects set jobnumber = '" + txtJobNumber.Text.Replace("'", "''") + "',BookDate = '", dtJobBookDate.Value), "' where projectid = "), ProjNumber));
                                cmd.ExecuteNonQuery();
                            }
                            else if (txtJobNumber.TextLength > 0 & dtJobBookDate.Value == null)
                            {
                                // A job number without a book date clears both on the project and
                                // clears the selected order's OrderBookDate. The text box keeps
                                // its text.
                                cmd.CommandText = "Update Projects Set JobNumber = '', BookDate = Null where projectID = " + ProjNumber;
                                cmd.ExecuteNonQuery();
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update projectorderentry set OrderBookDate = Null where projectorderid = ", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value));
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    // Every SET fragment ends in a comma. The trailing comma is trimmed when each
                    // statement is built, so "RequestedShip = Null,RequestedComplete = Null,"
                    // becomes "RequestedShip = Null,RequestedComplete = Null".
                    string sDate, sDate2;
                    // The same date is written as InstallationCompletedOn on the project and as
                    // ImplementationCompletedOn on the order.
                    if (datepicker1.Value != null)
                    {
                        sDate = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("InstallationCompletedOn = '", datepicker1.Value), "',"));
                        sDate2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("ImplementationCompletedOn = '", datepicker1.Value), "',"));
                    }
                    else
                    {
                        sDate = "InstallationCompletedOn = Null,";
                        sDate2 = "ImplementationCompletedOn = Null,";
                    }

                    if (cboChosenQuote.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboChosenQuote.Value, 0, false)))
                        sDate2 += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("ProjectQuoteID = ", cboChosenQuote.Value), ","));
                    else
                        sDate2 += "ProjectQuoteID = Null,";
                    // CheckState is cast to int, so Unchecked, Checked and Indeterminate are
                    // stored as 0, 1 and 2.
                    sDate2 += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("RequiresInstallation = " + (int)chkRequiresInstallation.CheckState + ", ExpectedComplete = '", dtExpectedComplete.Value), "',"));

                    // The requested ship, install start and complete dates go to both tables, or
                    // Null when the box is empty.
                    if (AxAeEntrybox11.Value != null)
                    {
                        sDate += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("RequestedShip = '", AxAeEntrybox11.Value), "',"));
                        sDate2 += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("RequestedShip = '", AxAeEntrybox11.Value), "',"));
                    }
                    else
                    {
                        sDate += "RequestedShip = Null,";
                        sDate2 += "RequestedShip = Null,";
                    }

                    if (AxAeEntrybox10.Value != null)
                    {
                        sDate += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("RequestedInstallStart = '", AxAeEntrybox10.Value), "',"));
                        sDate2 += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("RequestedInstallStart = '", AxAeEntrybox10.Value), "',"));
                    }
                    else
                    {
                        sDate += "RequestedInstallStart = Null,";
                        sDate2 += "RequestedInstallStart = Null,";
                    }

                    if (Axaeentrybox9.Value != null)
                    {
                        sDate += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("RequestedComplete = '", Axaeentrybox9.Value), "',"));
                        sDate2 += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("RequestedComplete = '", Axaeentrybox9.Value), "',"));
                    }
                    else
                    {
                        sDate += "RequestedComplete = Null,";
                        sDate2 += "RequestedComplete = Null,";
                    }

                    // BookingCredit is written only while its box is enabled. Otherwise the stored
                    // value is left as it is.
                    if (_AxAeEntryBox8.Enabled)
                        sDate2 += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("BookingCredit = '", _AxAeEntryBox8.Value), "',"));

                    // Invoice dates are written only while the box is enabled, and the short date
                    // string drops the time. When the box is disabled, neither column is touched.
                    if (AxAeEntrybox12.Enabled && AxAeEntrybox12.Value != null)
                    {
                        sDate += "InvoiceDate = '" + Conversions.ToDate(AxAeEntrybox12.Value).ToShortDateString() + "',";
                        sDate2 += "OrderInvoiceDate = '" + Conversions.ToDate(AxAeEntrybox12.Value).ToShortDateString() + "',";
                    }
                    else if (AxAeEntrybox12.Enabled && AxAeEntrybox12.Value == null)
                    {
                        sDate += "InvoiceDate = Null,";
                        sDate2 += "OrderInvoiceDate = Null,";
                    }

                    // OrderBookDate is saved only when the project has a job number. The grid row
                    // is also updated and committed, so the listing shows the new date without a
                    // reload.
                    if (dtOrderbookDate.Value != null && dtOrderbookDate.Enabled && txtJobNumber.TextLength > 0)
                    {
                        sDate2 += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("OrderBookDate = '", dtOrderbookDate.Value), "',"));
                        OrderListingGrid.Selected.Rows[0].Cells["OrderBookDate"].Value = dtOrderbookDate.Value;
                        OrderListingGrid.Selected.Rows[0].Update();
                    }
                    else if (dtOrderbookDate.Value == null && dtOrderbookDate.Enabled)
                    {
                        sDate2 += "OrderBookDate = Null,";
                    }

                    // Text values have their apostrophes doubled so each stays inside its quoted
                    // literal. CompanyID and ShipTo come from the RecordID of btLabel and stLabel.
                    sDate2 += "UseAutomations = " + (int)chkUseAutomations.CheckState + ", PortfolioItem = " + (int)chkPortfolioItem.CheckState + ", OrderType = '" + Strings.Replace(cboOrderType.Text, "'", "''") + "', ContractType = '" + Strings.Replace(AxAeEntryBox1.Text, "'", "''") + "', TermsofSale = '" + Strings.Replace(AxAeEntryBox3.Text, "'", "''") + "', ShipVia = '" + Strings.Replace(AxAeEntryBox2.Text, "'", "''") + "', CustomerPO = '" + Strings.Replace(AxAeEntryBox5.Text, "'", "''") + "', ConfirmedWith = '" + Strings.Replace(AxAeEntryBox4.Text, "'", "''") + "', AccountingID = '" + Strings.Replace(AxAeEntryBox7.Text, "'", "''") + "', TaxCode = '" + Strings.Replace(txtTaxCode.Text, "'", "''") + "', CompanyID = " + btLabel.RecordID + ", ShipTo = " + stLabel.RecordID + ", ShipToAttention = '" + Strings.Replace(stLabel.txtBillToAttention.Text, "'", "''") + "', Attention = '" + Strings.Replace(btLabel.txtBillToAttention.Text, "'", "''") + "',";

                    if (Operators.CompareString(sDate, "", false) > 0)
                    {
                        cmd.CommandText = "Update Projects Set " + sDate.TrimEnd(new char[] { ',' }) + " where projectid = " + ProjNumber;
                        cmd.ExecuteNonQuery();
                    }

                    if (Operators.CompareString(sDate2, "", false) > 0)
                    {
                        // The selected row's ProjectOrderID is the target of the order update.
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectOrderEntry Set " + sDate2.TrimEnd(new char[] { ',' }) + " where projectOrderid = ", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value));
                        cmd.ExecuteNonQuery();
                    }

                    // The project file step runs only when CheckInfoLinx is set and the current
                    // user has InfoLinkOnBook. It is passed Functions.ProjectID, not ProjNumber.
                    if (CheckInfoLinx)
                    {
                        if (em7User.CurrentUser.InfoLinkOnBook)
                        {
                            subs.CreateInfoLinxProjectFile(Functions.ProjectID);
                        }
                    }

                    // enter ship to info for order
                    if (DelToLabel.RecordID > 0)
                    {
                        // A deliver-to address is written only when one is chosen. A RecordID of 0
                        // leaves the stored address unchanged.
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectOrderEntry set DeliverTo = " + DelToLabel.RecordID + ", DeliverToAttention = '" + DelToLabel.txtBillToAttention.Text.Replace("'", "''") + "' where ProjectOrderID = ", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value));
                        cmd.ExecuteNonQuery();
                    }

                    // A blank job number with an enabled book date control leaves the project with
                    // no job number and no book date.
                    if (txtJobNumber.TextLength == 0 && dtJobBookDate.Enabled)
                    {
                        cmd.CommandText = "Update Projects set jobnumber = '', BookDate = null where projectid = " + ProjNumber;
                        cmd.ExecuteNonQuery();
                    }

                    // The confirmation is skipped for customization type 2, and also when showMSG
                    // is false.
                    if (em7User.CurrentUser.CustomizationType != 2)
                    {
                        if (showMSG)
                            XtraMessageBox.Show("Customer Order Updated");
                    }

                    // The connection is closed before the main window is refreshed. NumberOfOrders
                    // is taken from the grid's row count.
                    cn.Close();
                    MainProjWindow.UpdateInfo(false);
                    MainProjWindow.ThisProject.NumberOfOrders = OrderListingGrid.Rows.Count;

                    // activate the order entry form
                    foreach (BaseDocument gr in MainProjWindow.TabbedView1.Documents)
                    {
                        // The order entry tab is found by caption among the docked documents and
                        // activated. Floating documents are not searched.
                        if (gr.Caption == "Customer Orders / Order Entry")
                            MainProjWindow.TabbedView1.ActivateDocument(gr.Control);
                    }

                    Cursor = Cursors.Default;
                    return true;
                }
            }
        }
    }
}
