/*
 * Validates, saves and loads a purchase-order vendor invoice on a WinForms control. SaveClose
 * checks the form, then inserts a new invoice or updates an existing one on one open
 * SqlConnection, rewrites its account split rows, posts actuals and closes the parent form.
 * POInvoiceID is the shared state: 0 means a new invoice, and SaveClose sets it from the insert
 * result so that later steps and CheckAcksForBalance can use it. StartMe fills either the
 * acknowledgement grid or the PO item grid (chosen by UseAcks) that the save checks read.
 * setDueDate and the QuickBooks checkbox handler change fields or the stored flag without a full
 * save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;

using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class POInvoice : System.Windows.Forms.UserControl
    {
        #region Class Variables
        /// <summary>
        /// CheckAcks picks what happens when a new invoice number already exists on this PO. When
        /// true, the user is asked whether to save a duplicate. When false, no new invoice is made:
        /// only HMIID is written onto the existing invoice.
        /// </summary>
        public void SaveClose(bool CheckAcks)
        {
            // A final invoice cannot be saved while any account-list row has no AccountID. Other
            // invoices skip such rows silently in the insert loop further down.
            if (chkIsFinalInvoice.Checked)
            {
                foreach (UltraGridRow r in aListGrid.Rows)
                {
                    if (r.Cells["AccountID"].Value == DBNull.Value)
                    {
                        Interaction.MsgBox("Please change the account of the adjustment line in the account list to an actual QuickBooks Account", MsgBoxStyle.Exclamation, "Save Aborted - Adjustment Not Mapped");
                        return;
                    }
                }
            }
            // RecordID 0 means no remit-to location has been chosen, and its ID is sent to the
            // insert and update procedures.
            if (RemitLabel.RecordID == 0)
            {
                Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.");
                return;
            }

            // The matching checks run only for a new invoice. The acknowledgement grid is checked
            // first; the PO item grid is checked only if that grid is null or empty. If both are
            // empty, there is nothing to match and the save goes on.
            if (POInvoiceID == 0)
            {
                if (AppliedAcksGrid != null && AppliedAcksGrid.Rows.Count > 0)
                {
                    if (CountCheckedItemsInAcksGrid() == 0)
                    {
                        Interaction.MsgBox("You have not matched any items for this invoice to the acknowledged items.  You must apply at least one (1) item in the grid below to create this invoice.", MsgBoxStyle.Critical, "No Line Item(s) Chosen");
                        return;
                    }
                }
                else if (POItemsGrid != null && POItemsGrid.Rows.Count > 0)
                {
                    if (CountCheckedItemsInPOGrid() == 0)
                    {
                        Interaction.MsgBox("You have not matched any items for this invoice to the purchase order items.  You must apply at least one (1) item in the grid below to create this invoice.", MsgBoxStyle.Critical, "No Line Item(s) Chosen");
                        return;
                    }
                }
            }
            // This check and the next only warn and never abort. The GL amount warns only when it
            // is above 1, so a leftover of 1 or less passes with no message.
            if (curRemainingAmt.Value > 0)
            {
                Interaction.MsgBox(string.Format("There is ${0} remaining to apply. Please review this Invoice for completeness.", curRemainingAmt.Value), MsgBoxStyle.OkOnly);
            }

            if (_glAmount.Value > 1)
            {
                Interaction.MsgBox(string.Format("There is ${0} remaining to apply. Please review this invoice for completeness.", _glAmount.Value), MsgBoxStyle.OkOnly);
            }
            // This validation runs after the warnings above, so the user may see those warnings
            // and then still have the save aborted here.
            if (string.IsNullOrEmpty(AxAeEntryBox1.Text) ||
                Information.IsDate(AxAeEntrybox2.Text) == false ||
                Information.IsNumeric(AxAeEntryBox3.Value) == false ||
                Information.IsNumeric(AxAeEntryBox4.Value) == false ||
                Information.IsDate(AxAeEntrybox6.Text) == false)
            {
                Interaction.MsgBox("One or more fields does not have the correct values.  Please check that Invoice date has a date and amounts have at least 0.");
                return;
            }
            // This is a warning only. An invoice with no mapping still saves.
            if (!chkQBMapping.Checked && POInvoiceID == 0)
            {
                Interaction.MsgBox("You have not entered this vendor bill by using the PO line items or vendor acknowledgments. This prevents e-manage automation and will prevent reverse WIP on this purchase order.", MsgBoxStyle.Exclamation, "Reverse WIP Unavailability Alert");
            }
            // One connection and one command object are reused for every statement below. The
            // parameters added here stay on the command for all later CommandText values.
            SqlConnection con = new SqlConnection(Functions.ADONet);
            SqlCommand qry = new SqlCommand("", con);
            con.Open();
            qry.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
            qry.Parameters.AddWithValue("@InvoiceDate", AxAeEntrybox2.Text);
            qry.Parameters.AddWithValue("@Amount1", AxAeEntryBox3.Value);
            qry.Parameters.AddWithValue("@Amount2", AxAeEntryBox4.Value);
            qry.Parameters.AddWithValue("@DueDate", Convert.ToString(AxAeEntrybox6.Value));
            qry.Parameters.AddWithValue("@Attention", RemitLabel.txtBillToAttention.Text ?? string.Empty);
            switch (POInvoiceID)
            {
                // This branch handles a new invoice. It rejects or reroutes duplicate invoice
                // numbers, inserts the header row and then takes ownership of the pending item
                // rows.
                case 0:
                    qry.CommandText = "SELECT Count(POInvoiceID) FROM POInvoices WHERE InvoiceNumber = @InvoiceNumber and POID = " + POID;
                    // ExecuteScalar returns the count as an object. The VB comparison is true when
                    // at least one invoice on this PO already has this number.
                    if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(qry.ExecuteScalar(), 0, false))))
                    {
                        if (CheckAcks)
                        {
                            if (Interaction.MsgBox("This Vendor Invoice Number Already Exists in e-manage for the selected purchase order. Did you mean to create a duplicate invoice number?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                            {
                                // The connection is closed by hand before each early return,
                                // because the method does not use a using block.
                                con.Close();
                                return;
                            }
                        }
                        else
                        {
                            qry.CommandText = "SELECT POInvoiceID FROM POInvoices WHERE InvoiceNumber = @InvoiceNumber and POID = " + POID;
                            qry.Parameters.AddWithValue("@HMIID", (object)HMIIDNum ?? string.Empty);
                            qry.CommandText = "Update POInvoices set HMIID = @HMIID where POInvoiceID = " + qry.ExecuteScalar();
                            qry.ExecuteNonQuery();
                            con.Close();
                            subs.OnPOInvoiceListChanged();
                            if (ParentForm != null)
                            {
                                ParentForm.Close();
                            }
                            return;
                        }
                    }

                    // The Paid On value decides between two insert procedures. Only the first one
                    // takes @PaidOn. The QuickBooks flag is inlined as 1 or 0.
                    if (!string.IsNullOrEmpty(txtPaidOn.Text))
                    {
                        qry.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
                        qry.CommandText = "InsertPOInvoiceQB4 " + POID + "," + Functions.UserID + ",@InvoiceNumber,@InvoiceDate,@Amount1,@Amount2,@DueDate, " + Interaction.IIf(chkQB.Checked, 1, 0) + ",@PaidOn," + RemitLabel.RecordID + ",@Attention";
                    }
                    else
                    {
                        qry.CommandText = "InsertPOInvoiceQB5 " + POID + "," + Functions.UserID + ",@InvoiceNumber,@InvoiceDate,@Amount1,@Amount2,@DueDate, " + Interaction.IIf(chkQB.Checked, 1, 0) + "," + RemitLabel.RecordID + ",@Attention";

                    }
                    // The insert procedure returns the new invoice ID as its scalar result. Every
                    // later statement and CheckAcksForBalance need this ID, so it must be set
                    // before them.
                    POInvoiceID = Conversions.ToInteger(qry.ExecuteScalar());
                    // Item rows already stored for this PO with a null POInvoiceID are attached to
                    // the new invoice. This must run before CheckAcksForBalance so their
                    // quantities count in the balance.
                    qry.CommandText = "Update POInvoiceItems set POInvoiceID = " + POInvoiceID + " where POID = " + POID + " and POINvoiceID is null";
                    qry.ExecuteNonQuery();
                    if (UseAcks != 0)
                    {
                        CheckAcksForBalance();
                    }
                    break;
                // This branch updates an existing invoice. As with the insert, the procedure is
                // chosen by whether Paid On is filled.
                default:
                    // there's no need to increment this number because there should be no additional
                    // checks for account numbers and invoice numbers as this is an existing invoice

                    if (!string.IsNullOrEmpty(txtPaidOn.Text))
                    {
                        qry.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
                        qry.CommandText = "UpdatePOInvoiceQB3 " + POInvoiceID + ",@InvoiceNumber,@InvoiceDate,@Amount1,@Amount2,@DueDate," + Interaction.IIf(chkQB.Checked, 1, 0) + ",@PaidOn," + RemitLabel.RecordID + ",@Attention";
                    }
                    else
                    {
                        qry.CommandText = "UpdatePOInvoiceQB4 " + POInvoiceID + ",@InvoiceNumber,@InvoiceDate,@Amount1,@Amount2,@DueDate," + Interaction.IIf(chkQB.Checked, 1, 0) + "," + RemitLabel.RecordID + ",@Attention";
                    }
                    qry.ExecuteNonQuery();
                    break;
            }

            // The account split rows are deleted and then inserted again from the grid, so a save
            // always replaces them instead of merging.
            qry.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID;
            qry.ExecuteNonQuery();

            foreach (UltraGridRow row in aListGrid.Rows)
            {
                // Non-data rows and rows with no AccountID are not saved. A null ClassID leaves
                // that column out of the insert instead of writing a value.
                if (row.IsDataRow && row.Cells["AccountID"].Value != DBNull.Value)
                {
                    if (row.Cells["ClassID"].Value != DBNull.Value)
                    {
                        qry.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + "," + row.Cells["AccountID"].Value + "," + row.Cells["Amount"].Value + "," + row.Cells["ClassID"].Value + ")";
                    }
                    else
                    {
                        qry.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + "," + row.Cells["AccountID"].Value + "," + row.Cells["Amount"].Value + ")";
                    }

                    qry.ExecuteNonQuery();
                }
            }
            // The project link and the GST/PST steps run only when projid is positive. The tax
            // copy and the template ID are written only for users with UseGST set.
            if (projid > 0)
            {
                qry.CommandText = "Update POInvoices set ProjectID = " + projid + " where POInvoiceID = " + POInvoiceID;
                qry.ExecuteNonQuery();
                if (em7User.CurrentUser.UseGST)
                {
                    qry.CommandText = "Update gstpstbackoutvalues set GSTTax = GSTAmount, PSTTax = PSTAmount where POInvoiceID = " + POInvoiceID;
                    qry.ExecuteNonQuery();

                    if (cboGSTPST.Value != null)
                    {
                        qry.CommandText = $"Update POInvoices SET PayableGSTPSTTemplateID = {cboGSTPST.Value} WHERE POInvoiceID = {POInvoiceID}";
                        qry.ExecuteNonQuery();
                    }

                }
            }

            // The result of CheckActuals picks the actuals procedure. 0 selects UpdatePOActual and
            // 1 selects UpdatePOActual3, and either runs for this POID.
            switch (Conversions.ToShort(subs.CheckActuals()))
            {
                case 0:
                    qry.CommandText = "UpdatePOActual " + POID;
                    break;
                case 1:
                    qry.CommandText = "UpdatePOActual3 " + POID;
                    break;
            }

            qry.ExecuteNonQuery();
            // In VB string comparison, Nothing compares equal to "". So this block runs only when
            // HMIIDNum has text.
            if (Operators.CompareString(HMIIDNum, "", false) > 0)
            {
                qry.Parameters.AddWithValue("@HMIID", HMIIDNum);
                qry.CommandText = "Update POInvoices set HMIID = @HMIID where POInvoiceID = " + POInvoiceID;
                qry.ExecuteNonQuery();
            }
            // The connection is closed before the open PO windows are refreshed, because those
            // refreshes do their own data access.
            con.Close();
            if (frmSTPOShip != null)
            {
                frmSTPOShip.ListInvoices(POID);
                frmSTPOShip.UpdateActualTotals();

            }
            if (frmPOShipTo != null)
            {
                frmPOShipTo.ListInvoices(POID);
                frmPOShipTo.UpdateActualTotals();
            }
            // The invoice-list change is signalled before the hosting form closes. The early
            // duplicate path does the same.
            subs.OnPOInvoiceListChanged();
            if (ParentForm != null)
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// For each acknowledgement row in the grid, this computes the acknowledged quantity minus
        /// the invoiced quantity across all invoices. A fully invoiced acknowledgement is stamped
        /// with this POInvoiceID. It needs POInvoiceID already set and the item rows attached,
        /// which the new-invoice branch of SaveClose does first.
        /// </summary>
        public void CheckAcksForBalance()
        {
            SqlConnection con = new SqlConnection(Functions.ADONet);
            SqlCommand qry = new SqlCommand("", con);
            con.Open();
            // The grid's top-level Rows are the acknowledgement band, so each pass checks one
            // acknowledgement and never its child item rows.
            foreach (UltraGridRow row in AppliedAcksGrid.Rows)
            {
                // The LEFT JOIN keeps acknowledged items that have never been invoiced, and ISNULL
                // turns their missing sums into 0. Example: 10 acknowledged and 10 invoiced gives
                // 0, so the row is stamped. 10 acknowledged and 4 invoiced gives 6, so it is left
                // alone.
                qry.CommandText = "Select (isnull(sum(ack.AcknowledgedQty), 0) - ISNULL(SUM(inv.InvoiceQty), 0)) AS Balance " +
                    "FROM ProjectPOItemsAckQty ack LEFT OUTER JOIN (Select POAckItemID, SUM(InvoiceQty) AS InvoiceQty FROM POInvoiceItems GROUP BY POAckItemID) inv " +
                    "ON ack.POAckItemID = inv.POAckItemID WHERE ack.ProjectPOAcknowledgementID = " + row.Cells["ProjectPOAcknowledgementID"].Value;
                int balance = Conversions.ToInteger(qry.ExecuteScalar());
                if (balance == 0)
                {
                    qry.CommandText = "Update ProjectPurchaseOrderAcknowledgements set POInvoiceID = " + POInvoiceID + " where ProjectPOAcknowledgementID = " + row.Cells["ProjectPOAcknowledgementID"].Value;
                    qry.ExecuteNonQuery();
                }
            }
            qry.CommandText = "";
            con.Close();
        }
        #endregion
        #region Subroutines

        /// <summary>
        /// This resets the deposit flags and the GL total. It then shows one tab and binds one
        /// grid, depending on UseAcks. For a new invoice the grid gets editable apply, quantity and
        /// price columns. For an existing one it gets read-only rows already tied to the invoice.
        /// </summary>
        public void StartMe()
        {
            LoadQBAccountList();
            DepositWillUsePOs = false;
            DepositWillUseAcks = false;

            glTotalAmount.Value = 0;

            if (UseAcks == 1)
            {
                UltraTabControl1.Tabs[0].Visible = true;
                UltraTabControl1.Tabs[1].Visible = false;
                // The grid control is created and docked only on the first call. Later calls
                // rebind the same grid.
                if (AppliedAcksCTl == null)
                {
                    AppliedAcksCTl = new GridTemplate(null, "", DragRecordType.None);
                    AppliedAcksCTl.Dock = DockStyle.Fill;
                    pnlAckGrid.Controls.Add(AppliedAcksCTl);
                    AppliedAcksGrid = AppliedAcksCTl.grid;
                }

                DataSet ds = new DataSet("AcknowledgmentsforInvoicing");
                DataTable dtAcks;
                // An existing invoice loads the acknowledgements its items came from. A new
                // invoice loads only acknowledgements on this PO that still have a positive
                // balance.
                if (POInvoiceID > 0)
                {
                    dtAcks = subs.CreateDataTable("Select * from AcknowledgementView where ProjectPOAcknowledgementID in (select Distinct ProjectPOAcknowledgementID from POInvoiceItems where POInvoiceID = " + POInvoiceID + ")");
                }
                else
                {
                    dtAcks = subs.CreateDataTable("Select * from AcknowledgementView where POID = " + POID + " and ProjectPOAcknowledgementID in (Select Distinct ProjectPOAcknowledgementID from WIPAPView where POID = " + POID + " And balance > 0)");
                }

                DataTable dtAckItems;
                if (POInvoiceID > 0)
                {
                    dtAckItems = subs.CreateDataTable("Select * from WIPAPView3 where POInvoiceID = " + POInvoiceID);
                }
                else
                {
                    // When no invoice exists yet, users with HasZalvovex read items from a
                    // different view, still limited to acknowledgements and items with a positive
                    // balance.
                    if (em7User.CurrentUser.HasZalvovex)
                    {
                        dtAckItems = subs.CreateDataTable("Select * from ZalvovexWIPAPView where POID = " + POID
                    + " And ProjectPOAcknowledgementID In (Select Distinct ProjectPOAcknowledgementID from WIPAPView where POID = "
                    + POID + " And balance > 0) And Balance > 0");
                    }
                    else
                    {
                        dtAckItems = subs.CreateDataTable("Select * from WIPAPView where POID = " + POID + " and Balance > 0");
                    }
                }



                // The table names are the band keys of the DataSet relation. dtAcks is band 0 and
                // dtAckItems, reached through the relation, is band 1.
                dtAckItems.TableName = "AckItems";
                dtAcks.TableName = "Acknowledgements";
                // The input columns are added only for new invoices. The column layout code below
                // touches them under the same condition.
                if (POInvoiceID == 0)
                {
                    dtAckItems.Columns.Add("ApplyToInvoice", typeof(bool));
                    dtAckItems.Columns["ApplyToInvoice"].DefaultValue = false;
                    dtAckItems.Columns.Add("InvoiceThisQty", typeof(System.Decimal));
                    dtAckItems.Columns.Add("InvoiceAmtEach", typeof(System.Double));
                    dtAckItems.Columns.Add("POInvoiceItemID", typeof(int));
                    dtAcks.Columns.Add("Apply", typeof(bool));
                    dtAcks.Columns["Apply"].DefaultValue = false;

                    // DefaultValue applies only to rows added later, so rows that are already
                    // loaded are set to false by hand.
                    foreach (DataRow row in dtAcks.Rows) row["Apply"] = false;
                    foreach (DataRow row in dtAckItems.Rows) row["ApplyToinvoice"] = false;
                }
                ds.Tables.Add(dtAcks);
                ds.Tables.Add(dtAckItems);
                // With createConstraints false, no keys or constraints are created. Item rows
                // whose acknowledgement is missing from dtAcks therefore do not throw.
                ds.Relations.Add("InvItems", dtAcks.Columns["ProjectPOAcknowledgementID"], dtAckItems.Columns["ProjectPOAcknowledgementID"], false);
                AppliedAcksGrid.DataSource = ds;
                AppliedAcksCTl.GridName = "Apply Acks To PO Invoice";
                if (POInvoiceID == 0)
                {
                    AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellActivation = Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellClickAction = CellClickAction.Edit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["ApplyToInvoice"].CellActivation = Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["ApplyToInvoice"].CellClickAction = CellClickAction.Edit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceThisQty"].CellActivation = Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceThisQty"].CellClickAction = CellClickAction.EditAndSelectText;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceAmtEach"].CellActivation = Activation.AllowEdit;
                    AppliedAcksGrid.DisplayLayout.Bands[1].Columns["InvoiceAmtEach"].CellClickAction = CellClickAction.EditAndSelectText;
                }
                // Any row in any band sets DepositWillUseAcks, whether the invoice is new or
                // existing.
                if (AppliedAcksGrid.Rows.GetAllNonGroupByRows().Count() > 0)
                {
                    DepositWillUseAcks = true;
                }
            }
            else
            {
                // This is the PO item path, used when UseAcks is any value other than 1. It has a
                // single band with no acknowledgement parent.
                UltraTabControl1.Tabs[0].Visible = false;
                UltraTabControl1.Tabs[1].Visible = true;
                if (POItemListCTL == null)
                {
                    POItemListCTL = new GridTemplate(null, "", DragRecordType.None);
                    POItemListCTL.Dock = DockStyle.Fill;
                    PNLPOItems.Controls.Add(POItemListCTL);
                    POItemsGrid = POItemListCTL.grid;
                }

                DataTable dt;
                // An existing invoice shows its own items. A new one shows PO items with a
                // remaining balance and gets the same input columns as the acknowledgement path.
                if (POInvoiceID > 0)
                {
                    dt = subs.CreateDataTable("Select * from WIPAPView4 where POInvoiceID = " + POInvoiceID);
                }
                else
                {
                    dt = subs.CreateDataTable("Select * from WIPAPView2 where POID = " + POID + " And balance > 0");
                    dt.Columns.Add("ApplyToInvoice", typeof(bool));
                    dt.Columns["ApplyToInvoice"].DefaultValue = false;
                    dt.Columns.Add("InvoiceThisQty", typeof(System.Decimal));
                    dt.Columns.Add("InvoiceAmtEach", typeof(System.Double));
                    dt.Columns.Add("POInvoiceItemID", typeof(int));
                    foreach (DataRow row in dt.Rows) row["ApplyToinvoice"] = false;
                }
                POItemsGrid.DataSource = dt;
                POItemListCTL.GridName = "Apply PO Items To invoice";
                if (POInvoiceID == 0)
                {
                    POItemsGrid.DisplayLayout.Bands[0].Columns["ApplyToInvoice"].CellActivation = Activation.AllowEdit;
                    POItemsGrid.DisplayLayout.Bands[0].Columns["ApplyToInvoice"].CellClickAction = CellClickAction.Edit;
                    POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceThisQty"].CellActivation = Activation.AllowEdit;
                    POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceThisQty"].CellClickAction = CellClickAction.EditAndSelectText;
                    POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceAmtEach"].CellActivation = Activation.AllowEdit;
                    POItemsGrid.DisplayLayout.Bands[0].Columns["InvoiceAmtEach"].CellClickAction = CellClickAction.EditAndSelectText;

                    // Unlike the acknowledgement path, DepositWillUsePOs is set only for a new
                    // invoice that has rows.
                    if (POItemsGrid.Rows.GetAllNonGroupByRows().Count() > 0)
                    {
                        DepositWillUsePOs = true;
                    }
                }

            }


        }
        #endregion

        private void AxAeEntrybox2_Leave(object sender, EventArgs e)
        {
            setDueDate();
        }


        /// <summary>
        /// The due date is filled in only for new invoices with a valid invoice date. It is the
        /// invoice date plus tosDays, so a tosDays of 30 gives a date 30 days later. Existing
        /// invoices keep the due date they already have.
        /// </summary>
        public void setDueDate()
        {
            if (Information.IsDate(AxAeEntrybox2.Text) && POInvoiceID == 0)
                AxAeEntrybox6.Text = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, tosDays, Conversions.ToDate(AxAeEntrybox2.Text)));
        }


        /// <summary>
        /// For a saved invoice, the QuickBooks flag is written at once from CheckState: 0 when
        /// unchecked, 1 when checked and 2 when indeterminate. For a new invoice, the flag reaches
        /// the database only through SaveClose.
        /// </summary>
        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {
            if (POInvoiceID > 0)
            {
                SqlCommand proQry = new SqlCommand();
                proQry.CommandText = "Update POInvoices Set QBInvoice = " + (int)chkQB.CheckState + " where POInvoiceID = " + POInvoiceID;
                subs.PerformUpdateQry(proQry);
            }
        }
    }
}
