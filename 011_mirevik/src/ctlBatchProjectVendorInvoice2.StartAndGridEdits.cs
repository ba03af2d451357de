/*
 * Sets up and drives a purchase-order invoice editor. StartMe picks an acknowledgement view or a
 * plain PO item view from UseAcks, loads matching rows into the chosen grid and, for a new
 * invoice, adds editable working columns. Grid edits go through AfterCellUpdate handlers that are
 * attached only while a cell is in edit mode; they save, remove or update invoice items in the
 * database and then refresh the edited row from a view. Other handlers write checkbox states
 * straight to POInvoices once an invoice exists, derive a due date from the company's default
 * terms, and compute tax from a project tax rate.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBatchProjectVendorInvoice2 : UserControl
    {
        /// <summary>
        /// Call after POID or POInvoiceID, UseAcks and CorporateDivisionID are set. POInvoiceID
        /// &gt; 0 means an existing invoice, so rows come from that invoice's items. Zero means a
        /// new invoice, so rows are this PO's lines that still have a balance above zero. The
        /// deposit flags are cleared first and set again only if the chosen grid ends up with rows.
        /// </summary>
        public void StartMe()
        {
            LoadQBAccountList();
            glTotalAmount.Value = 0m;
            DepositWillUsePOs = false;
            DepositWillUseAcks = false;
            glTotalAmount.Value = 0m;


            // The GST/PST picker is shown only for users with GST enabled, and its templates are
            // loaded for this control's corporate division.
            if (em7User.CurrentUser.UseGST)
            {
                cboGSTPST.Visible = true;
                lblGSTPST.Visible = true;

                subs.LoadGSTTemplates(cboGSTPST, CorporateDivisionID);
            }

            // Only the value 1 selects the acknowledgement tab; any other value falls through to
            // the PO item tab.
            if (UseAcks == 1)
            {
                UltraTabControl1.Tabs[0].Visible = true;
                UltraTabControl1.Tabs[1].Visible = false;

                // The grid template is built once and kept across calls; later calls only replace
                // its DataSource.
                if (AppliedAcksCTl is null)
                {
                    AppliedAcksCTl = new GridTemplate(null, "", DragRecordType.None);
                    AppliedAcksCTl.Dock = DockStyle.Fill;
                    pnlAckGrid.Controls.Add(AppliedAcksCTl);
                    AppliedAcksGrid = AppliedAcksCTl.grid;
                }

                // Parent Acknowledgements and child AckItems tables share this DataSet so the grid
                // can show them as two bands linked by a relation.
                DataSet sql = new DataSet("AcknowledgmentsforInvoicing");
                DataTable ASQLD1;
                if (POInvoiceID > 0)
                {
                    // For an existing invoice, only acknowledgements that have at least one item
                    // on this invoice are listed.
                    ASQLD1 = subs.CreateDataTable("Select * from AcknowledgementView where ProjectPOAcknowledgementID in (select Distinct ProjectPOAcknowledgementID from POInvoiceItems where POInvoiceID = " + POInvoiceID.ToString() + ")");
                }
                else
                {
                    // For a new invoice, only this PO's acknowledgements that still have an item
                    // with a balance above zero are listed.
                    ASQLD1 = subs.CreateDataTable("Select * from AcknowledgementView where POID = " + POID.ToString() + " and ProjectPOAcknowledgementID  in (select Distinct ProjectPOAcknowledgementID from WIPAPView where POID = " + POID.ToString() + " and balance > 0)");
                }

                DataTable ASQLD2;
                if (POInvoiceID > 0)
                {
                    ASQLD2 = subs.CreateDataTable("Select * from WIPAPView3 where POInvoiceID = " + POInvoiceID.ToString());
                }
                else
                {
                    // Child items use the same acknowledgement filter as the parent query, and
                    // each row must also have a positive balance of its own.
                    ASQLD2 = subs.CreateDataTable("Select * from WIPAPView where POID = " + POID.ToString() + " and ProjectPOAcknowledgementID in (select Distinct ProjectPOAcknowledgementID from WIPAPView where POID = " + POID.ToString() + " and balance > 0) and Balance > 0");
                }


                ASQLD2.TableName = "AckItems";

                ASQLD1.TableName = "Acknowledgements";

                // The working columns exist only for a new invoice, which is why the column setup
                // below sits behind the same test.
                if (POInvoiceID == 0)
                {
                    ASQLD2.Columns.Add("ApplyToInvoice", typeof(bool));
                    ASQLD2.Columns["ApplyToInvoice"].DefaultValue = false;
                    ASQLD2.Columns.Add("InvoiceThisQty", typeof(decimal));
                    ASQLD2.Columns.Add("InvoiceAmtEach", typeof(double));
                    ASQLD2.Columns.Add("POInvoiceItemID", typeof(int));

                    ASQLD1.Columns.Add("Apply", typeof(bool));
                    ASQLD1.Columns["Apply"].DefaultValue = false;
                    // DefaultValue affects only rows added later, so rows already loaded are set
                    // to false explicitly.
                    foreach (DataRow dr in ASQLD1.Rows)
                        dr["Apply"] = false;
                    foreach (DataRow dr in ASQLD2.Rows)
                        dr["ApplyToinvoice"] = false;
                }

                sql.Tables.Add(ASQLD1);
                sql.Tables.Add(ASQLD2);


                // The relation is created without constraints (last argument false), so a child
                // row with no matching parent acknowledgement does not raise an error.
                sql.Relations.Add("InvItems", ASQLD1.Columns["ProjectPOAcknowledgementID"], ASQLD2.Columns["ProjectPOAcknowledgementID"], false);

                // Band 0 of the grid is Acknowledgements and band 1 is AckItems. The column keys
                // below refer to these bands.
                AppliedAcksGrid.DataSource = sql;
                AppliedAcksCTl.GridName = "Apply Acks To PO Invoice";
                if (POInvoiceID == 0)
                {
                    AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["ApplyToInvoice"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["ApplyToInvoice"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceThisQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceThisQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceAmtEach"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceAmtEach"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                }

                // GetAllNonGroupByRows counts data rows rather than group-by headers, so the flag
                // is set only when at least one row was loaded.
                if (AppliedAcksGrid.Rows.GetAllNonGroupByRows().Count() > 0)
                {
                    DepositWillUseAcks = true;
                }
            }
            else
            {
                // PO item mode shows a single flat band of PO lines with no acknowledgement
                // parent.
                UltraTabControl1.Tabs[0].Visible = false;
                UltraTabControl1.Tabs[1].Visible = true;

                if (POItemListCTL is null)
                {
                    POItemListCTL = new GridTemplate(null, "", DragRecordType.None);
                    POItemListCTL.Dock = DockStyle.Fill;
                    PNLPOItems.Controls.Add(POItemListCTL);
                    POItemsGrid = POItemListCTL.grid;
                }


                DataTable ASQLD2;
                if (POInvoiceID > 0)
                {
                    // Existing invoice: the lines already on this invoice are loaded, and no
                    // working columns are added here.
                    ASQLD2 = subs.CreateDataTable("Select * from WIPAPView4 where POInvoiceID = " + POInvoiceID.ToString());
                }
                else
                {
                    // New invoice: this PO's lines with a positive balance are loaded, and the
                    // same working columns as the acknowledgement child band are added.
                    ASQLD2 = subs.CreateDataTable("Select * from WIPAPView2 where POID = " + POID.ToString() + " and balance > 0");
                    ASQLD2.Columns.Add("ApplyToInvoice", typeof(bool));
                    ASQLD2.Columns["ApplyToInvoice"].DefaultValue = false;
                    ASQLD2.Columns.Add("InvoiceThisQty", typeof(decimal));
                    ASQLD2.Columns.Add("InvoiceAmtEach", typeof(double));
                    ASQLD2.Columns.Add("POInvoiceItemID", typeof(int));

                    foreach (DataRow dr in ASQLD2.Rows)
                        dr["ApplyToinvoice"] = false;
                }


                POItemsGrid.DataSource = ASQLD2;
                POItemListCTL.GridName = "Apply PO Items To invoice";
                // These column lookups run for both new and existing invoices, so the
                // existing-invoice result has to carry these column keys too.
                POItemsGrid.DisplayLayout.Bands[0].Columns["ApplyToInvoice"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POItemsGrid.DisplayLayout.Bands[0].Columns["ApplyToInvoice"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceThisQty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceThisQty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceAmtEach"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceAmtEach"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

                if (POItemsGrid.Rows.GetAllNonGroupByRows().Count() > 0)
                {
                    DepositWillUsePOs = true;
                }
            }

        }

        /// <summary>
        /// Places the cursor in the first entry box when the control loads.
        /// </summary>
        private void POInvoice_Load(object sender, EventArgs e)
        {
            AxAeEntryBox1.Select();
        }

        /// <summary>
        /// Leaving the date box recomputes the due date from that date.
        /// </summary>
        private void AxAeEntrybox2_Leave(object sender, EventArgs e)
        {
            SetDueDateBasedOnTerms();
        }

        /// <summary>
        /// The due date is the entered date plus the terms days returned for the remit-to company's
        /// default terms in this division. A value of 30 puts the due date 30 days after the
        /// entered date.
        /// </summary>
        public void SetDueDateBasedOnTerms()
        {
            // If invoice is already created, donot do anything.
            // if TermsofSale Day changes after, it would not effect ealier written records.
            if (Information.IsDate(AxAeEntrybox2.Text) && POInvoiceID == 0)
            {
                var myConn = new SqlConnection(Functions.ADONet);
                var myCommand = new SqlCommand("", myConn);
                myConn.Open();

                // isnull supplies 10 days when a matching row has no TermsOfSaleDays. When no row
                // matches, ExecuteScalar returns null rather than DBNull.Value, so the else branch
                // still runs.
                myCommand.CommandText = "Select isnull(TermsOfSaleDays,10) from CorporateDivisionDropDownListItemView2 where dropdownlistitemtext = (Select DefaultTerms from Companies where CompanyID = " + RemitLabel.RecordID.ToString() + ") and corporatedivisionid = " + CorporateDivisionID.ToString();
                if (myCommand.ExecuteScalar() == DBNull.Value)
                {
                }
                else
                {
                    // The scalar query runs a second time here to obtain the value that the DBNull
                    // check has just tested.
                    short TermsOfSale = Conversions.ToShort(myCommand.ExecuteScalar());

                    AxAeEntrybox6.Text = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, TermsOfSale, Conversions.ToDate(AxAeEntrybox2.Text)));
                }

                myConn.Close();
            }
        }

        /// <summary>
        /// The QB flag is written immediately only for a saved invoice. CheckState converts to 0
        /// for unchecked, 1 for checked and 2 for indeterminate.
        /// </summary>
        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {

            if (POInvoiceID > 0)
            {
                var myCommand = new SqlCommand
                {
                    CommandText = "Update POInvoices set QBInvoice = " + Conversions.ToInteger(chkQB.CheckState).ToString() + " where POInvoiceID = " + POInvoiceID.ToString()
                };
                subs.PerformUpdateQry(myCommand);
            }
        }

        /// <summary>
        /// The cell update handler is attached only while a cell is being edited, so values set
        /// from code outside edit mode do not write to the database.
        /// </summary>
        private void aListGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            aListGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(aListGrid_AfterCellUpdate);
        }

        /// <summary>
        /// Both branches run only for a saved invoice. An AccountID edit finds the record by the
        /// cell's OriginalValue, the account held before the edit. A ClassID edit finds it by the
        /// row's current AccountID. A cleared cell writes NULL instead of a parameter.
        /// </summary>
        private void aListGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var myConn = new SqlConnection(Functions.ADONet);
            var myCommand = new SqlCommand("", myConn);
            myConn.Open();

            if (e.Cell.Column.Key == "AccountID" && POInvoiceID > 0)
            {
                if (e.Cell.Value != DBNull.Value)
                {
                    myCommand.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set Accountid = @Value where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                    myCommand.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                }
                else
                {
                    myCommand.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set Accountid = NULL where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                }
                myCommand.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                myCommand.Parameters.AddWithValue("@AccountID", e.Cell.OriginalValue ?? DBNull.Value);
                subs.PerformUpdateQry(myCommand);
            }

            if (e.Cell.Column.Key == "ClassID" && POInvoiceID > 0)
            {
                if (e.Cell.Value != DBNull.Value)
                {
                    myCommand.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set classid = @Value where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                    myCommand.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                }
                else
                {
                    myCommand.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set classid = Null where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                }
                myCommand.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                myCommand.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                subs.PerformUpdateQry(myCommand);
            }

            myConn.Close();
        }

        /// <summary>
        /// Detaches the handler attached on entering edit mode, keeping it to a single attachment
        /// for each edit.
        /// </summary>
        private void aListGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            aListGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(aListGrid_AfterCellUpdate);
        }


        /// <summary>
        /// Pressing Enter acts as clicking Apply, but only when the amount is above zero.
        /// </summary>
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && glAmount.Value > 0m)
            {
                glApply.PerformClick();
            }
        }

        /// <summary>
        /// Remaining is recalculated before the applied figures are refreshed.
        /// </summary>
        private void AxAeEntryBox3_Leave(object sender, EventArgs e)
        {
            ReCalcRemaining();
            FigureApplied();
        }

        /// <summary>
        /// Writes the SendToAccounting flag straight to a saved invoice, with the same
        /// CheckState-to-integer mapping as the QB checkbox.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (POInvoiceID > 0)
            {
                var myCommand = new SqlCommand
                {
                    CommandText = "Update POInvoices set SendToAccounting = " + Conversions.ToInteger(CheckBoxEx1.CheckState).ToString() + " where POInvoiceID = " + POInvoiceID.ToString()
                };
                subs.PerformUpdateQry(myCommand);
            }
        }

        /// <summary>
        /// GetTaxRate runs for the project. A rate above 1 is read as a percentage and divided by
        /// 100 before it multiplies the amount in AxAeEntryBox3. For example, 7.5 on 1000 gives 75,
        /// and 0.075 on 1000 also gives 75. A rate of exactly 1 is used as is. No result row sets
        /// the tax to 0, and nothing happens when projid is 0 or less.
        /// </summary>
        private void AxAeEntryBox4_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (projid > 0)
            {
                var myConn = new SqlConnection(Functions.ADONet);
                var myCommand = new SqlCommand("", myConn);
                myConn.Open();

                myCommand.CommandText = "GetTaxRate " + projid.ToString();
                SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SingleResult);

                if (myReader.Read())
                {
                    AxAeEntryBox4.Value = Conversions.ToDecimal(Operators.MultiplyObject(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myReader[0], 1, false)), Operators.DivideObject(myReader[0], 100), myReader[0]), AxAeEntryBox3.Value));
                }
                else
                {
                    AxAeEntryBox4.Value = 0m;
                }

                myReader.Close();
                myConn.Close();
            }
        }

        /// <summary>
        /// The PO item grid reuses the acknowledgement grid's update handler, which works on the
        /// same column keys in either grid.
        /// </summary>
        private void POItemsGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            POItemsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(AppliedAcksGrid_AfterCellUpdate);
        }

        private void POItemsGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            POItemsGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(AppliedAcksGrid_AfterCellUpdate);
        }
        private void AppliedAcksGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            AppliedAcksGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(AppliedAcksGrid_AfterCellUpdate);
        }

        private void AppliedAcksGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            AppliedAcksGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(AppliedAcksGrid_AfterCellUpdate);
        }

        /// <summary>
        /// ImWorkingOnIt is set while this handler writes cells itself, so nested AfterCellUpdate
        /// events raised by those writes are ignored.
        /// </summary>
        private void AppliedAcksGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (!ImWorkingOnIt)
            {
                ImWorkingOnIt = true;
                int POInvoiceItemID = 0;

                // Apply is a parent acknowledgement cell. Ticking it fills and saves every child
                // item, and unticking it removes every child that was saved to the invoice.
                if (e.Cell.Column.Key == "Apply")
                {
                    if (e.Cell.Row.ChildBands.Count > 0 && e.Cell.Row.ChildBands[0].Rows.Count > 0)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)))
                        {
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in e.Cell.Row.ChildBands[0].Rows)
                            {
                                var row = r;
                                // Only unapplied rows with a positive balance get defaults.
                                // Example: Balance 12 with an empty quantity becomes 12, and an
                                // empty or zero price takes AcknowledgedPrice.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["ApplyToInvoice"].Value, false, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["Balance"].Value, 0, false)))
                                {
                                    if (row.Cells["InvoiceThisQty"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["InvoiceThisQty"].Value, 0, false)))
                                    {
                                        row.Cells["InvoiceThisQty"].Value = row.Cells["Balance"].Value;
                                        if (row.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["InvoiceAmtEach"].Value, 0, false)))
                                        {
                                            row.Cells["InvoiceAmtEach"].Value = row.Cells["AcknowledgedPrice"].Value;
                                        }
                                        row.Update();
                                    }
                                }
                                // SaveItemsToDatabase is called for every child row, not only the
                                // rows filled above. A returned id above zero is stored on the
                                // row, and the row is then refreshed from the database.
                                POInvoiceItemID = SaveItemsToDatabase(ref row);
                                if (POInvoiceItemID > 0)
                                {
                                    row.Cells["POInvoiceItemID"].Value = POInvoiceItemID;

                                    row.Update();
                                    ReloadanItemRow(ref row);
                                }
                                // Marking the child as applied does not trigger the ApplyToInvoice
                                // branch, because the guard flag is still set.
                                row.Cells["ApplyToInvoice"].Value = true;
                            }
                        }
                        else
                        {
                            // Only children marked applied that already carry a POInvoiceItemID
                            // are removed from the invoice.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in e.Cell.Row.ChildBands[0].Rows)
                            {
                                if (r.Cells["ApplyToInvoice"].Value != DBNull.Value)
                                {
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["ApplyToInvoice"].Value, true, false)))
                                    {
                                        if (r.Cells["POInvoiceItemID"].Value != DBNull.Value)
                                        {
                                            { var row = r; RemoveItemsFromInvoice(ref row); }
                                            // The QtyCalc flag is cleared once, and on that first
                                            // removal the PO is marked as no longer
                                            // quantity-calculated.
                                            if (QtyCalc)
                                            {
                                                QtyCalc = false;
                                                subs.PerformUpdateQry("Update ProjectPurchaseOrders set QtyCalculated = 0 where POID = " + POID.ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (e.Cell.Column.Key == "ApplyToInvoice")
                {
                    // Ticking a single item fills an empty or zero quantity from a positive
                    // balance and an empty or zero price from AcknowledgedPrice or PriceEa,
                    // depending on UseAcks. Example: Balance 5 with quantity 0 becomes 5.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)))
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["Balance"].Value, 0, false)))
                        {
                            if (e.Cell.Row.Cells["InvoiceThisQty"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["InvoiceThisQty"].Value, 0, false)))
                            {
                                e.Cell.Row.Cells["InvoiceThisQty"].Value = e.Cell.Row.Cells["Balance"].Value;
                                e.Cell.Row.Update();
                            }
                        }
                        if (e.Cell.Row.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["InvoiceAmtEach"].Value, 0, false)))
                        {
                            if (UseAcks == 1)
                            {
                                e.Cell.Row.Cells["InvoiceAmtEach"].Value = e.Cell.Row.Cells["AcknowledgedPrice"].Value;
                            }
                            else
                            {
                                e.Cell.Row.Cells["InvoiceAmtEach"].Value = e.Cell.Row.Cells["PriceEa"].Value;
                            }
                            e.Cell.Row.Update();
                        }

                        // The item is saved only with a quantity above zero and a price present.
                        // Otherwise POInvoiceItemID stays 0 and the row is not refreshed.
                        if (e.Cell.Row.Cells["InvoiceThisQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["InvoiceThisQty"].Value, 0, false)) && e.Cell.Row.Cells["InvoiceAmtEach"].Value != DBNull.Value)
                        {
                            { var row = e.Cell.Row; POInvoiceItemID = SaveItemsToDatabase(ref row); }
                        }

                        if (POInvoiceItemID > 0)
                        {
                            e.Cell.Row.Cells["POInvoiceItemID"].Value = POInvoiceItemID;
                            e.Cell.Row.Update();
                            { var row = e.Cell.Row; ReloadanItemRow(ref row); }
                        }
                    }
                    else if (e.Cell.Row.Cells["POInvoiceItemID"].Value != DBNull.Value)
                    {
                        { var row = e.Cell.Row; RemoveItemsFromInvoice(ref row); }

                        if (QtyCalc)
                        {
                            QtyCalc = false;
                            subs.PerformUpdateQry("Update ProjectPurchaseOrders set QtyCalculated = 0 where POID = " + POID.ToString());
                        }
                    }
                }
                else if (e.Cell.Column.Key == "InvoiceThisQty")
                {
                    // Quantity and price edits reach the database only for rows already saved as
                    // invoice items; unsaved rows keep the value in the grid until applied.
                    if ((e.Cell.Row.Cells["POInvoiceItemID"].Value != DBNull.Value))
                    {
                        { var row = e.Cell.Row; UpdatePOInvoiceItem(ref row, "InvoiceQty", "InvoiceThisQty"); }
                    }
                }
                else if (e.Cell.Column.Key == "InvoiceAmtEach")
                {
                    if ((e.Cell.Row.Cells["POInvoiceItemID"].Value != DBNull.Value))
                    {
                        { var row = e.Cell.Row; UpdatePOInvoiceItem(ref row, "CostEach", "InvoiceAmtEach"); }
                    }
                }

                ImWorkingOnIt = false;
            }           
        }

        /// <summary>
        /// UpdateColumn is placed into the SQL text, while the value is passed as a parameter. The
        /// callers here pass only InvoiceQty or CostEach. After the write, the row is reloaded and
        /// the applied totals are refigured, in that order.
        /// </summary>
        public void UpdatePOInvoiceItem(ref Infragistics.Win.UltraWinGrid.UltraGridRow r, string UpdateColumn, string rowMember)
        {
            var myConn = new SqlConnection(Functions.ADONet);
            var myCommand = new SqlCommand("", myConn);
            myConn.Open();

            myCommand.CommandText = "Update POInvoiceItems set " + UpdateColumn + " = @Value where poinvoiceItemID = @POInvoiceItemID";
            myCommand.Parameters.AddWithValue("@Value", r.Cells[rowMember].Value ?? DBNull.Value);
            myCommand.Parameters.AddWithValue("@POInvoiceItemID", r.Cells["POInvoiceItemID"].Value ?? DBNull.Value);
            myCommand.ExecuteNonQuery();

            myConn.Close();

            ReloadanItemRow(ref r);
            FigureApplied();
        }

        /// <summary>
        /// Refreshes the row's invoiced and balance figures. A saved item is looked up by
        /// POInvoiceItemID and an unsaved one by ProjectPOItemID, with the view chosen by UseAcks
        /// in each case.
        /// </summary>
        public void ReloadanItemRow(ref Infragistics.Win.UltraWinGrid.UltraGridRow rw)
        {
            var myConn = new SqlConnection(Functions.ADONet);
            var myCommand = new SqlCommand("", myConn);

            myConn.Open();

            if (rw.Cells["POInvoiceItemID"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rw.Cells["POInvoiceItemID"].Value, 0, false)))
            {
                if (UseAcks == 0)
                {
                    myCommand.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView4 where POInvoiceItemID = @ItemID";
                }
                else
                {
                    myCommand.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView3 where POInvoiceItemID = @ItemID";
                }
                myCommand.Parameters.AddWithValue("@ItemID", rw.Cells["POInvoiceItemID"].Value ?? DBNull.Value);
            }
            else
            {
                if (UseAcks == 0)
                {
                    myCommand.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView where ProjectPOItemID = @ItemID";
                }
                else
                {
                    myCommand.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView2 where ProjectPOItemID = @ItemID";
                }
                myCommand.Parameters.AddWithValue("@ItemID", rw.Cells["ProjectPOItemID"].Value ?? DBNull.Value);
            }


            SqlDataReader rst = myCommand.ExecuteReader(CommandBehavior.Default);

            // When no row is found, the grid cells keep their current values.
            if (rst.Read())
            {
                rw.Cells["InvoicedQty"].Value = rst[0];
                rw.Cells["Balance"].Value = rst[1];
                rw.Cells["InvoicedQty"].Value = rst[2];
                rw.Cells["Invoiced"].Value = rst[3];
                rw.Cells["BalanceToInvoice"].Value = rst[4];
            }
            rst.Close();
            myConn.Close();
        }

    }
}
