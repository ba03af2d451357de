/*
 * Turns the invoice screen's grid edits into invoice item records and rebuilds the general-ledger
 * distribution from them. Checking ApplyToInvoice on a row, or Apply on a parent row, inserts or
 * deletes POInvoiceItems records. Editing quantity or unit cost on a saved row updates its record.
 * After each database change the grid row is reloaded from a view, and FigureAppliedCommon
 * rebuilds GLList from scratch while summing appliedAmount. Postings draw on the
 * accrued-liabilities balance first, may add variance offsets when AllPurchaseOrdersAreComplete is
 * true, and end with GST/PST or vendor sales-tax rows. The cell-update handler is normally
 * attached only during cell editing, and ImWorkingOnIt keeps its own cell writes from re-entering
 * it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class POInvoice : System.Windows.Forms.UserControl
    {
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a positive amount runs glApply's Click handler, as if the button were
            // pressed. A zero or negative amount makes Enter do nothing here.
            if (e.KeyCode == Keys.Enter && glAmount.Value > 0)
            {
                glApply.PerformClick();
            }
        }

        private void AxAeEntryBox3_Enter(object sender, System.EventArgs e)
        {
            // Selecting the whole text on entry means typing replaces the current value instead of
            // being inserted into it.
            AxAeEntryBox3.SelectAll();
        }

        private void AxAeEntryBox4_Enter(object sender, System.EventArgs e)
        {
            AxAeEntryBox4.SelectAll();
        }

        private void CheckBoxEx1_CheckedChanged_1(object sender, EventArgs e)
        {
            // Only an invoice already stored with a positive ID is written. On an unsaved invoice
            // the checkbox changes the control alone.
            if (POInvoiceID > 0)
            {
                SqlCommand sql = new SqlCommand();
                // The CheckState enum is stored as its integer value: Unchecked is 0, Checked is 1
                // and Indeterminate is 2.
                sql.CommandText = "Update POInvoices Set SendToAccounting = " + ((int)CheckBoxEx1.CheckState).ToString() + " where POInvoiceID = " + POInvoiceID.ToString();
                subs.PerformUpdateQry(sql);
            }
        }

        private void AxAeEntryBox4_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Without a positive projid there is no project to look up a rate for, so the tax box
            // keeps its current value.
            if (projid > 0)
            {
                SqlConnection cnn = new SqlConnection(Functions.ADONet);
                SqlCommand sql = new SqlCommand("", cnn);
                cnn.Open();
                sql.CommandText = "GetTaxRate " + projid.ToString();
                SqlDataReader dr = sql.ExecuteReader(CommandBehavior.SingleResult);
                if (dr.Read())
                {
                    decimal rate = Convert.ToDecimal(dr[0]);
                    // The rate is accepted either as a percentage or as a fraction. A stored 8
                    // becomes 0.08, while 0.08 is used as is, so either form on a base of 200
                    // gives a tax of 16.
                    AxAeEntryBox4.Value = (rate > 1 ? rate / 100 : rate) * AxAeEntryBox3.Value;
                }
                else
                {
                    // When the lookup returns no row, the tax is set to zero instead of keeping a
                    // stale figure.
                    AxAeEntryBox4.Value = 0;
                }
                dr.Close();
                cnn.Close();
            }
        }

        /// <summary>
        /// Detaches the enter/exit pair, so AfterCellUpdate stays attached to AppliedAcksGrid all
        /// the time. From then on, changes made in code also run the handler.
        /// </summary>
        public void ChangeEditMode()
        {
            AppliedAcksGrid.AfterEnterEditMode -= AppliedAcksGrid_AfterEnterEditMode;
            AppliedAcksGrid.AfterExitEditMode -= AppliedAcksGrid_AfterExitEditMode;
            AppliedAcksGrid.AfterCellUpdate += AppliedAcksGrid_AfterCellUpdate;
        }

        private void POItemsGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            // Attaching the handler only while a POItemsGrid cell is being edited keeps changes
            // made in code outside an edit from triggering database saves.
            POItemsGrid.AfterCellUpdate += AppliedAcksGrid_AfterCellUpdate;
        }

        private void POItemsGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            POItemsGrid.AfterCellUpdate -= AppliedAcksGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Enter and exit form a pair. The handler is live only from entering edit mode until
        /// leaving it, so each add is matched by the remove in the exit handler.
        /// </summary>
        public void AppliedAcksGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            AppliedAcksGrid.AfterCellUpdate += AppliedAcksGrid_AfterCellUpdate;
        }

        public void AppliedAcksGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            AppliedAcksGrid.AfterCellUpdate -= AppliedAcksGrid_AfterCellUpdate;
        }

        public void AppliedAcksGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The handler writes cells itself, such as defaults, IDs and reloaded balances. Each
            // of those writes raises AfterCellUpdate again, and this flag turns the nested calls
            // into no-ops.
            if (ImWorkingOnIt)
            {
                return;
            }
            ImWorkingOnIt = true;
            int POInvoiceItemID = 0;
            switch (e.Cell.Column.Key ?? "")
            {
                case "Apply":
                    {
                        // A row counts as a parent only if its first child band exists and holds
                        // at least one row. Without children the Apply branch skips straight to
                        // the tax handling below.
                        bool HaveChilds = e.Cell.Row.ChildBands.Count > 0 ? e.Cell.Row.ChildBands[0].Rows.Count > 0 : false;
                        // apply to all
                        if (HaveChilds)
                        {
                            if (Convert.ToBoolean(e.Cell.Value))
                            {
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow childRw in e.Cell.Row.ChildBands[0].Rows)
                                {
                                    var r1 = childRw;
                                    // Defaults are filled only for child rows not yet applied that
                                    // still have a positive Balance. Quantity defaults to the full
                                    // balance, and the unit cost defaults to AcknowledgedPrice
                                    // only when the quantity was also empty.
                                    if (Convert.ToBoolean(r1.Cells["ApplyToInvoice"].Value) == false && Convert.ToDecimal(r1.Cells["Balance"].Value) > 0)
                                    {
                                        if (r1.Cells["InvoiceThisQty"].Value == DBNull.Value || Convert.ToDecimal(r1.Cells["InvoiceThisQty"].Value) == 0)
                                        {
                                            r1.Cells["InvoiceThisQty"].Value = r1.Cells["Balance"].Value;
                                            if (r1.Cells["InvoiceAmtEach"].Value == DBNull.Value || Convert.ToDecimal(r1.Cells["InvoiceAmtEach"].Value) == 0)
                                            {
                                                r1.Cells["InvoiceAmtEach"].Value = r1.Cells["AcknowledgedPrice"].Value;
                                            }
                                        }
                                    } // end if not applying 
                                    /* save anyway because it applies to all the remaining ones and we have to send the ID*/
                                    POInvoiceItemID = SaveItemsToDatabase(ref r1);
                                    // A return of zero means the insert was aborted for a missing
                                    // account mapping. The row then keeps its old ID and is still
                                    // marked applied below.
                                    if (POInvoiceItemID > 0)
                                    {
                                        r1.Cells["POInvoiceItemID"].Value = POInvoiceItemID;
                                        ReloadanItemRow(ref r1);
                                    }
                                    // This write happens while ImWorkingOnIt is set, so the
                                    // ApplyToInvoice branch does not run for each child. All
                                    // saving for the child was already done above.
                                    r1.Cells["ApplyToInvoice"].Value = true;
                                }
                            }

                            else // remove apply to all
                            {
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow childRw in e.Cell.Row.ChildBands[0].Rows)
                                {
                                    var r1 = childRw;
                                    // Only rows that are checked and carry a saved POInvoiceItemID
                                    // are deleted. Rows checked without a saved record are left as
                                    // they are.
                                    if (r1.Cells["ApplyToInvoice"].Value != DBNull.Value && Convert.ToBoolean(r1.Cells["ApplyToInvoice"].Value))
                                    {
                                        if (r1.Cells["POInvoiceItemID"].Value != DBNull.Value)
                                        {
                                            RemoveItemsFromInvoice(ref r1);
                                            // QtyCalc is cleared on the first removal only, so the
                                            // PO's QtyCalculated flag is reset with one update per
                                            // batch rather than once per row.
                                            if (QtyCalc == true)
                                            {
                                                QtyCalc = false;
                                                subs.PerformUpdateQry("Update ProjectPurchaseOrders Set QtyCalculated = 0 where POID = " + POID.ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // This tax step runs whether Apply was checked or cleared, and also for
                        // parents without children.
                        if (em7User.CurrentUser.UseGST)
                        {
                            ApplyGSTPST(true);
                        }
                        else if (AxAeEntryBox4.Value > 0)
                        {
                            // With GST off and a tax amount entered, one extra GL row is added for
                            // the vendor's tax account. The account comes from the PO's vendor,
                            // WIP or non-WIP depending on UseWIP.
                            SqlConnection cnn = new SqlConnection(Functions.ADONet);
                            SqlCommand sql = new SqlCommand("SELECT VendorID FROM ProjectPurchaseOrders WHERE POID = " + POID.ToString(), cnn);
                            cnn.Open();
                            int vendorCompanyID = Convert.ToInt32(sql.ExecuteScalar());
                            if (UseWIP == 1)
                            {
                                sql.CommandText = "SELECT VendorWIPTaxAccountID FROM Companies WHERE CompanyID = " + vendorCompanyID.ToString();
                            }
                            else
                            {
                                sql.CommandText = "SELECT VendorNonWIPTaxAccountID FROM Companies WHERE CompanyID = " + vendorCompanyID.ToString();
                            }
                            int taxAccountID = Convert.ToInt32(sql.ExecuteScalar());
                            cnn.Close();
                            DataRow taxRow = GLList.NewRow();
                            taxRow["AccountID"] = taxAccountID;
                            taxRow["Amount"] = AxAeEntryBox4.Value;
                            // The tax is counted into appliedAmount here as well as being posted,
                            // so RecalcApplies sees the total including tax.
                            appliedAmount += AxAeEntryBox4.Value;
                            if (cboClassList.SelectedIndex > 0)
                            {
                                taxRow["ClassID"] = cboClassList.Value;
                            }
                            GLList.Rows.Add(taxRow);
                            // The tax row is added directly to GLList instead of through
                            // CreateGLRow. A zero amount cannot reach here because of the check
                            // above.
                            RecalcApplies();
                        }
                        break;
                    }

                case "ApplyToInvoice":
                    {
                        if (Convert.ToBoolean(e.Cell.Value))
                        {
                            // put in default values
                            if (Convert.ToDecimal(e.Cell.Row.Cells["Balance"].Value) > 0)
                            {
                                // The default quantity is only filled in when the balance is
                                // positive and the quantity is empty or zero. A quantity typed
                                // earlier is kept.
                                if (e.Cell.Row.Cells["InvoiceThisQty"].Value == DBNull.Value || Convert.ToDecimal(e.Cell.Row.Cells["InvoiceThisQty"].Value) == 0)
                                {
                                    e.Cell.Row.Cells["InvoiceThisQty"].Value = e.Cell.Row.Cells["Balance"].Value; /* default qty*/
                                }
                            }
                            // The default unit cost comes from AcknowledgedPrice when
                            // acknowledgements are in use (UseAcks == 1). Otherwise it comes from
                            // the PO's PriceEa.
                            if (e.Cell.Row.Cells["InvoiceAmtEach"].Value == DBNull.Value || Convert.ToDecimal(e.Cell.Row.Cells["InvoiceAmtEach"].Value) == 0)
                            {
                                if (UseAcks == 1)
                                {
                                    e.Cell.Row.Cells["InvoiceAmtEach"].Value = e.Cell.Row.Cells["AcknowledgedPrice"].Value; /* default cost amount each*/
                                }
                                else
                                {
                                    e.Cell.Row.Cells["InvoiceAmtEach"].Value = e.Cell.Row.Cells["PriceEa"].Value; /* default cost amount each*/
                                }
                            }
                            // A record is inserted only when there is a positive quantity and a
                            // unit cost. A row with zero balance and no typed quantity stays
                            // checked without a saved record.
                            if (e.Cell.Row.Cells["InvoiceThisQty"].Value != DBNull.Value && Convert.ToDecimal(e.Cell.Row.Cells["InvoiceThisQty"].Value) > 0 && e.Cell.Row.Cells["InvoiceAmtEach"].Value != DBNull.Value)
                            {
                                var rw1 = e.Cell.Row;
                                POInvoiceItemID = SaveItemsToDatabase( ref rw1);
                            }
                            if (POInvoiceItemID > 0)
                            {
                                e.Cell.Row.Cells["POInvoiceItemID"].Value = POInvoiceItemID;
                                // Update commits the new ID to the grid's data source before the
                                // reload, which switches the row to the invoice-item view.
                                e.Cell.Row.Update();
                                var rw1 = e.Cell.Row;
                                ReloadanItemRow(ref rw1);
                            }
                            if (e.Cell.Band.ParentBand != null)
                            {
                                // While any child row is individually applied, the parent's Apply
                                // column is locked. Activation is set on the column, so this
                                // affects every row of the parent band.
                                e.Cell.Band.ParentBand.Columns["Apply"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            }
                        }
                        else
                        {
                            if (e.Cell.Row.Cells["POInvoiceItemID"].Value != DBNull.Value)
                            {
                                var rw1 = e.Cell.Row;
                                RemoveItemsFromInvoice(ref rw1);
                                if (QtyCalc == true)
                                {
                                    QtyCalc = false;
                                    subs.PerformUpdateQry("Update ProjectPurchaseOrders Set QtyCalculated = 0 where POID = " + POID.ToString());
                                }
                            }
                            // if there are no longer any applied 'Apply To' cells enable 'Apply' check cell
                            bool blank_rows_in_band = false;
                            // Despite its name, the flag becomes true if any data row in this band
                            // is still applied. The OR with its previous value keeps it true once
                            // found.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in e.Cell.Band.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow))
                                blank_rows_in_band = (r1.Cells["ApplyToInvoice"].Value != DBNull.Value && Convert.ToBoolean(r1.Cells["ApplyToInvoice"].Value)) || blank_rows_in_band;
                            if (!blank_rows_in_band && e.Cell.Band.ParentBand != null)
                            {
                                // Apply is unlocked again only after the last applied row in the
                                // band is cleared.
                                e.Cell.Band.ParentBand.Columns["Apply"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            }
                        }

                        break;
                    }

                case "InvoiceThisQty":
                    {
                        // Edits to the quantity or unit cost reach the database only for rows that
                        // already have a saved invoice item. Unsaved rows just hold the value
                        // until ApplyToInvoice saves them.
                        if (e.Cell.Row.Cells["POInvoiceItemID"].Value != DBNull.Value)
                        {
                            var rw1 = e.Cell.Row;
                            // The first argument is the POInvoiceItems column to write, and the
                            // second is the grid cell whose value is written.
                            UpdatePOInvoiceItem(ref rw1, "InvoiceQty", "InvoiceThisQty");
                        }
                        break;
                    }
                case "InvoiceAmtEach":
                    {
                        if (e.Cell.Row.Cells["POInvoiceItemID"].Value != DBNull.Value)
                        {
                            var rw1 = e.Cell.Row;
                            UpdatePOInvoiceItem(ref rw1, "CostEach", "InvoiceAmtEach");
                        }
                        break;
                    }
            }



            // These recalculations run after every cell update, including columns that none of the
            // cases above handle.
            RecalcAppliesCommon();
            ReCalcRemaining();
            // The flag is cleared only at the end, so every cell write made above stays
            // suppressed.
            ImWorkingOnIt = false;


        }
        public void UpdatePOInvoiceItem(ref Infragistics.Win.UltraWinGrid.UltraGridRow r, string UpdateColumn, string rowMember)
        {
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand sql = new SqlCommand("", cnn);
            cnn.Open();
            // The column name is joined into the SQL text while the value and ID go in as
            // parameters. In this document the only names passed are InvoiceQty and CostEach.
            sql.CommandText = "Update POInvoiceItems Set " + UpdateColumn + " = @Value where poinvoiceItemID = @POInvoiceItemID";
            sql.Parameters.Add(new SqlParameter("@Value", r.Cells[rowMember].Value));
            sql.Parameters.Add(new SqlParameter("@POInvoiceItemID", r.Cells["POInvoiceItemID"].Value));
            sql.ExecuteNonQuery();
            cnn.Close();
            // The reload pulls the view's recomputed balances into the row. FigureApplied then
            // rebuilds the GL distribution from the changed record.
            ReloadanItemRow(ref r);
            FigureApplied();
        }

        public void ReloadanItemRow(ref Infragistics.Win.UltraWinGrid.UltraGridRow rw)
        {
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand sql = new SqlCommand("", cnn);
            cnn.Open();
            // A row with a saved invoice item is read from the invoice-item views (view 4 without
            // acknowledgements, view 3 with them) by POInvoiceItemID. Any other row is read from
            // the PO-item views by ProjectPOItemID.
            if (rw.Cells["POInvoiceItemID"].Value != DBNull.Value && Convert.ToInt32(rw.Cells["POInvoiceItemID"].Value) > 0)
            {
                if (UseAcks == 0)
                {
                    sql.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView4 where POInvoiceItemID = @POInvoiceItemID";
                }
                else
                {
                    sql.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView3 where POInvoiceItemID = @POInvoiceItemID";
                }
                sql.Parameters.Add(new SqlParameter("@POInvoiceItemID", rw.Cells["POInvoiceItemID"].Value));
            }
            else if (UseAcks == 0)
            {
                sql.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView where ProjectPOItemID = @ProjectPOItemID";
                sql.Parameters.Add(new SqlParameter("@ProjectPOItemID", rw.Cells["ProjectPOItemID"].Value));
            }
            else
            {
                sql.CommandText = "Select InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice From WIPAPView2 where ProjectPOItemID = @ProjectPOItemID";
                sql.Parameters.Add(new SqlParameter("@ProjectPOItemID", rw.Cells["ProjectPOItemID"].Value));
            }


            // Values are copied by position, so the five columns of each SELECT must stay in the
            // order InvoicedQty, Balance, InvoicedQty, Invoiced, BalanceToInvoice. When no row
            // matches, the cells keep their previous values.
            SqlDataReader dr = sql.ExecuteReader(CommandBehavior.Default);
            if (dr.Read())
            {
                rw.Cells["InvoicedQty"].Value = dr[0];
                rw.Cells["Balance"].Value = dr[1];
                rw.Cells["InvoicedQty"].Value = dr[2];
                rw.Cells["Invoiced"].Value = dr[3];
                rw.Cells["BalanceToInvoice"].Value = dr[4];
            }
            dr.Close();
            cnn.Close();
        }
        public int SaveItemsToDatabase(ref Infragistics.Win.UltraWinGrid.UltraGridRow r)
        {
            int identity;
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand sql = new SqlCommand("", cnn);
            cnn.Open();
            SqlParameter aggParam;
            int accountID = 0;
            // Without WIP only the COGS account is used. With WIP the WIP account comes first and
            // COGS is the fallback, so a row with only a COGS mapping still saves.
            if (UseWIP == 0)
            {
                if (r.Cells["CogsAccountID"].Value != DBNull.Value)
                {
                    accountID = Convert.ToInt32(r.Cells["COGSAccountID"].Value);
                }
            }
            else if (r.Cells["WIPAccountID"].Value != DBNull.Value)
            {
                accountID = Convert.ToInt32(r.Cells["WIPAccountID"].Value);
            }
            else if (r.Cells["CogsAccountID"].Value != DBNull.Value)
            {
                accountID = Convert.ToInt32(r.Cells["COGSAccountID"].Value);
            }
            // Zero means no usable mapping. The user is told, nothing is inserted, and callers
            // read the returned zero as "not saved".
            if (accountID == 0)
            {
                sql.Connection.Close();
                Interaction.MsgBox("There are item(s) that you are trying To apply that Do Not have the appropriate account mapping For either WIP Or COGS. Please correct this In the administrator In the Product Type drop down list", Constants.vbCritical, "Save Aborted");
                return 0;
            }
            // SCOPE_IDENTITY() in the same batch returns the ID generated by this insert.
            // ExecuteScalar gives it back as a decimal, which is converted to int below.
            sql.CommandText = "Insert POInvoiceItems(ProjectPOItemID,POAckItemID,InvoiceQty,CostEach,AccountID,ProjectPOAcknowledgementID,POID,Userid) " + "VALUES(@ProjectPOItemID,@POAckItemID,@InvoiceQty,@CostEach,@AccountID,@ProjectPOAcknowledgementID,@POID,@UserID); Select SCOPE_IDENTITY()";
            aggParam = new SqlParameter("@ProjectPOItemID", r.Cells["ProjectPOItemID"].Value);
            sql.Parameters.Add(aggParam);
            if (UseAcks == 1)
            {
                aggParam = new SqlParameter("@POAckItemID", r.Cells["POAckItemID"].Value);
            }
            else
            {
                // Without acknowledgements both acknowledgement references are stored as NULL and
                // not read from the grid.
                aggParam = new SqlParameter("@POAckItemID", DBNull.Value);
            }
            sql.Parameters.Add(aggParam);
            aggParam = new SqlParameter("@InvoiceQty", r.Cells["InvoiceThisQty"].Value);
            sql.Parameters.Add(aggParam);
            aggParam = new SqlParameter("@CostEach", r.Cells["InvoiceAmtEach"].Value);
            sql.Parameters.Add(aggParam);
            aggParam = new SqlParameter("@AccountID", accountID);
            sql.Parameters.Add(aggParam);
            if (UseAcks == 1)
            {
                aggParam = new SqlParameter("@ProjectPOAcknowledgementID", r.Cells["ProjectPOAcknowledgementID"].Value);
            }
            else
            {
                aggParam = new SqlParameter("@ProjectPOAcknowledgementID", DBNull.Value);
            }
            sql.Parameters.Add(aggParam);
            aggParam = new SqlParameter("@POID", POID);
            sql.Parameters.Add(aggParam);
            aggParam = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
            sql.Parameters.Add(aggParam);
            identity = Convert.ToInt32(sql.ExecuteScalar());
            cnn.Close();
            // The GL distribution is rebuilt after every insert. During apply-to-all that means
            // one rebuild per child row.
            FigureAppliednoFocusChange();
            return identity;
        }

        public void RemoveItemsFromInvoice(ref Infragistics.Win.UltraWinGrid.UltraGridRow r)
        {
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand sql = new SqlCommand("", cnn);
            cnn.Open();
            // A row without a saved invoice item makes no database change, though the GL rebuild
            // at the end still runs.
            if (r.Cells["POInvoiceItemID"].Value != DBNull.Value)
            {
                sql.CommandText = "Delete from POInvoiceItems where POInvoiceItemID = @POInvoiceItemID";
                sql.Parameters.Add(new SqlParameter("@POInvoiceItemID", r.Cells["POInvoiceItemID"].Value));
                sql.ExecuteNonQuery();
                if (r.Cells["InvoiceThisQty"].Value != DBNull.Value && Convert.ToDecimal(r.Cells["InvoiceThisQty"].Value) > 0)
                {
                    // The quantity that was invoiced goes back into Balance for the moment. The
                    // reload below replaces it whenever the view returns a row.
                    r.Cells["Balance"].Value = r.Cells["InvoiceThisQty"].Value;
                }
                r.Cells["InvoiceThisQty"].Value = DBNull.Value;
                r.Cells["InvoiceAmtEach"].Value = DBNull.Value;
                // The ID is cleared before the reload, so the reload reads the PO-item view
                // instead of the invoice-item view.
                r.Cells["POInvoiceItemID"].Value = DBNull.Value;
                ReloadanItemRow(ref r);
            }
            cnn.Close();
            // The distribution is rebuilt after each removal so GLList no longer includes the
            // deleted item.
            FigureAppliednoFocusChange();
        }

        public void FigureApplied()
        {
            FigureAppliedCommon();
        }


        /// <summary>
        /// Used by the save and remove paths, which also rebuild the class drop-down and
        /// recalculate the applied totals through the no-focus-change variant.
        /// </summary>
        public void FigureAppliednoFocusChange()
        {
            FigureAppliedCommon();
            MakeClassDropDown();
            RecalcAppliesNoFocusChange();
        }

        private void AddToOrCreateHashtableRow(ref Hashtable table, object key, decimal valueToAdd)
        {
            // Amounts for the same key are summed and a new key starts at the given value. Values
            // are always boxed decimals, so the cast back to decimal holds. Keys are matched by
            // Equals on the boxed objects.
            if (table.ContainsKey(key))
                table[key] = (decimal)table[key] + valueToAdd;
            else
                table.Add(key, valueToAdd);
        }

        private void CreateGLRow(int AccountID, decimal Amount)
        {
            DataRow DR;

            // Zero amounts are dropped, so accounts whose postings cancel out leave no row in the
            // list.
            if(Amount==0) return;

            DR = GLList.NewRow();
            DR["AccountID"] = AccountID;
            DR["Amount"] = Amount;

            // A class is stored only when an entry after index 0 is selected. Index 0 leaves
            // ClassID unset.
            if (cboClassList.SelectedIndex > 0) DR["ClassID"] = cboClassList.Value;

            GLList.Rows.Add(DR);
        }
        private void FigureAppliedCommon()
        {
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand sql = new SqlCommand("", cnn);

            cnn.Open();
            // The running total and GLList both start empty on each call. Everything below is
            // rebuilt from the database, not added to an earlier result.
            appliedAmount = 0;
            GLList.Rows.Clear();

            var dbc = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var accountRepository = new EMAccountRepository(dbc);            
            var orderRepository = new EMOrderRepository(dbc);
            EMAccount accruedLiabilitiesAccount = accountRepository.GetAccruedLiabilitiesAccount(em7User.CurrentUser.DefaultCorporateDivisionID);
            // The accrued balance is read once and then used up row by row. A nonzero value means
            // part of the payable is charged to the accrued-liabilities account before the items'
            // own accounts.
            decimal accruedBalance = accountRepository.GetAccruedLiabilitiesBalance(ProjectOrderID);

            sql.CommandText = "Select * from AutoPayableBreakout where POID = " + POID.ToString();
            SqlDataReader rdr = sql.ExecuteReader();
            Hashtable values = new Hashtable();

            while (rdr.Read())
            {
                decimal amount = Convert.ToDecimal(rdr["Amount"]);
                // When the balance covers the row, the whole amount goes to the accrued account
                // and the balance moves toward zero. For example, a balance of -100 and an amount
                // of 30 post 30 and leave -70.
                if (Math.Abs(accruedBalance) > 0 && Math.Abs(accruedBalance) >= amount)
                {
                    AddToOrCreateHashtableRow(ref values, accruedLiabilitiesAccount.ID, amount);
                    accruedBalance += amount;
                    appliedAmount += amount;
                }
                else if (Math.Abs(accruedBalance) > 0 && Math.Abs(accruedBalance) < amount)
                {
                    // When the balance only partly covers the row, it is used up and the rest goes
                    // to the row's own account. For example, a balance of -20 and an amount of 50
                    // post 20 to accrued and 30 to the account, leaving 0.
                    decimal difference = amount - Math.Abs(accruedBalance);
                    AddToOrCreateHashtableRow(ref values, accruedLiabilitiesAccount.ID, Math.Abs(accruedBalance));
                    AddToOrCreateHashtableRow(ref values, rdr["AccountID"], (decimal)Interaction.IIf(UseWIP == 1, difference, difference));
                    appliedAmount += difference;
                    appliedAmount += Math.Abs(accruedBalance);
                    accruedBalance = 0;
                }
                else
                {
                    // Once no accrued balance is left, each amount goes straight to its breakout
                    // account.
                    AddToOrCreateHashtableRow(ref values, rdr["AccountID"], amount);
                    appliedAmount += amount;
                }
            }
            rdr.Close();

            // GL rows are created only after all breakout rows are summed, so each account appears
            // once with its total.
            foreach (object AccountID in values.Keys)
                CreateGLRow(Convert.ToInt32(AccountID), Convert.ToDecimal(values[AccountID]));
            
           
            // Bug report 24274 Accrued Liabilities debit if PO closed (0 balance) and invoice qty entered on less
            // clear out any remaining accrued balance amount, turn around and remove it as an offset against the expected cost/actual cost variance account
            if (orderRepository.AllPurchaseOrdersAreComplete(ProjectOrderID) && Math.Abs(accruedBalance) > 0)
            {
                // Both tables are keyed by account. Only accounts present in expectedCosts are
                // walked.
                Hashtable expectedCosts = orderRepository.GetExpectedCostAccountPostings(ProjectOrderID); // s/b > 0
                Hashtable actualCosts = orderRepository.GetActualCostAccountPostings(ProjectOrderID);     // s/b < 0
                decimal appliedVarianceBalance = Convert.ToDecimal(0.00);

                // keys can be: Inventory or COGS, per what the PO was paying toward
                foreach (object accountID in expectedCosts.Keys)
                {
                    // This leaves the loop only. The offset rows are skipped, while the tax rows
                    // and the grid rebinding below still run.
                    if (actualCosts.Count == 0)
                    {
                        // there isn't an actual cost yet, can't do any other complete buys either
                        break;
                    }

                    // Magnitudes are compared, so the sign convention of the two postings does not
                    // matter. For example, expected 500 and actual 450 leave a difference of 50.
                    decimal expected = Convert.ToDecimal(Math.Abs((decimal)expectedCosts[accountID]));
                    // An account with no actual-cost entry is taken as an actual cost of zero.
                    decimal actual = actualCosts.ContainsKey(accountID) ? Convert.ToDecimal(Math.Abs((decimal)actualCosts[accountID])) : 0;

                    // Accounts where actual cost has reached or passed the expected cost add
                    // nothing to the variance.
                    if (expected > actual)
                    {
                        decimal difference = expected - actual;

                        appliedVarianceBalance += difference;

                        // Once the running variance passes the remaining accrual, only the portion
                        // that fits is posted. For example, with accrual 100, running 70 and
                        // difference 50, the running total reaches 120 and 50 - 20 = 30 is posted.
                        // That amount is posted as negative, like the amounts in the other
                        // branches.
                        if (appliedVarianceBalance > Math.Abs(accruedBalance))
                        {
                            // partial amount only; brring applied variance balance to accrued value, return to continue
                            CreateGLRow(Convert.ToInt32(accountID), (difference - (appliedVarianceBalance - Math.Abs(accruedBalance))) * -1);
                            break;
                        }
                        else if (appliedVarianceBalance == Math.Abs(accruedBalance))
                        {
                            // full amount
                            CreateGLRow(Convert.ToInt32(accountID), difference * -1);
                            // An exact match uses up the accrual, so no further account is
                            // examined.
                            break;
                        }
                        else
                        {
                            // more to do
                            CreateGLRow(Convert.ToInt32(accountID), difference * -1);
                        }
                    }
                }

                // When actual costs exist, the accrued account is posted the full leftover
                // magnitude whether or not the variance loop covered all of it.
                if (actualCosts.Count > 0)
                    CreateGLRow(accruedLiabilitiesAccount.ID, Math.Abs(accruedBalance)); // positive offset to expense
            }

            // With GST on, each GST and PST record for the PO adds a GL row and its tax to the
            // applied total. The vendor sales-tax branch is then not used.
            if (em7User.CurrentUser.UseGST)
            {
                sql.CommandText = "Select * from GSTPOInvoiceItems where POID = " + POID.ToString();
                rdr = sql.ExecuteReader();

                while (rdr.Read())
                {
                    CreateGLRow(Convert.ToInt32(rdr["AccountID"]), Convert.ToDecimal(rdr["GSTTax"]));
                    appliedAmount += Convert.ToDecimal(rdr["GSTTax"]);
                }
                rdr.Close();

                sql.CommandText = "Select * from PSTPOInvoiceItems where POID = " + POID.ToString();
                rdr = sql.ExecuteReader();

                while (rdr.Read())
                {
                    CreateGLRow(Convert.ToInt32(rdr["AccountID"]), Convert.ToDecimal(rdr["PSTTax"]));
                    appliedAmount += Convert.ToDecimal(rdr["PSTTax"]);
                }
                rdr.Close();

            }
            else
            {
                // add Sales Tax puke
                if (Tax > 0)
                {
                    // The vendor's WIP or non-WIP tax account is chosen to match the account
                    // choice made for the items.
                    if (UseWIP == 1)
                    {
                        sql.CommandText = "SELECT VendorWIPTaxAccountID FROM Companies WHERE CompanyID = " + CompanyID;
                    }
                    else
                    {
                        sql.CommandText = "SELECT VendorNonWIPTaxAccountID FROM Companies WHERE CompanyID = " + CompanyID;
                    }

                    object acctTax = sql.ExecuteScalar();
                    // A vendor with no tax account stops the whole rebuild with an exception.
                    // GLList stays partly filled and the grid is not rebound.
                    if (acctTax == DBNull.Value)
                        throw new Exception("Vendor WIP and Non WIP accounts not set in the Vendor's Company Record");

                    CreateGLRow((short)acctTax, (decimal)Tax);
                }
                // Tax is added to the applied total outside the positive check, so a zero tax
                // leaves the total unchanged.
                appliedAmount += (decimal)Tax;
            }
                      
            // The grid is bound to the rebuilt table at the end, and the caption is reset each
            // time.
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
            cnn.Close();
        }

    }
}
