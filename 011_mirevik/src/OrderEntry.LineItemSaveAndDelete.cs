/*
 * Handles the line-item part of an order entry control: it recalculates tax and total weight as
 * fields change, looks up a new part's details, and saves, reloads or deletes one line item
 * through SQL Server. txtPartNumber.Tag carries the line item's database ID, where null or 0 means
 * a new item and a positive value means a saved one. The insert-or-update, load and delete paths
 * all read that ID. Functions.Perform is a shared switch: LoadExistingItem turns it off while it
 * fills the fields, so the change handlers here skip their recalculation. Saving first writes the
 * line item and then writes or updates its account mapping row, using the same command object and
 * clearing its parameters between steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class OrderEntry : UserControl
    {
        /// <summary>
        /// Runs only when recalculation is enabled and both AxAeEntrybox10 and the weight hold
        /// numeric text. The weight only decides between the two branches; it is not part of the
        /// product.
        /// </summary>
        private void txtWeight_TextChanged(object sender, System.EventArgs e)
        {
            if (!Functions.Perform)
                return;
            if (!Information.IsNumeric(AxAeEntrybox10.Value))
                return;
            if (!Information.IsNumeric(txtWeight.Value))
                return;
            // The values are compared late-bound, so numeric text such as "2.5" is compared as a
            // number. A weight of zero or less sets the total to 0.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtWeight.Value, 0, false)))
            {
                txtTotalWeight.Value = Operators.MultiplyObject(AxAeEntrybox10.Value, AxAeEntryBox3.Value);
            }
            else
            {
                txtTotalWeight.Value = 0;
            }
        }

        /// <summary>
        /// Recomputes the line's tax whenever the rate changes, but only if the rate, quantity and
        /// price are all numeric. Otherwise the previous tax value is left as it is.
        /// </summary>
        private void txtTaxRate_TextChanged(object sender, System.EventArgs e)
        {
            if (!Functions.Perform)
                return;
            if (!Information.IsNumeric(txtTaxRate.Value))
                return;
            if (!Information.IsNumeric(txtQty.Value))
                return;
            if (!Information.IsNumeric(txtPrice.Value))
                return;
            // The rate is entered as a percent. For example, quantity 4, price 25 and rate 8 give
            // (4 * 25) * (8 / 100) = 8.00.
            txtTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(Operators.MultiplyObject(txtQty.Value, txtPrice.Value), Operators.DivideObject(txtTaxRate.Value, 100)));
        }

        /// <summary>
        /// Fills in a new line item from the part catalogue when the user leaves the part number
        /// box. Only a Tag that is a boxed int equal to 0 triggers the lookup. A null Tag, a
        /// non-int Tag or a saved item's ID does nothing.
        /// </summary>
        private void txtPartNumber_Leave(object sender, System.EventArgs e)
        {
            object tag;
            int lineItemID;
            tag = txtPartNumber.Tag;
            if ((tag is int))
            {
                lineItemID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(tag);
                switch (lineItemID)
                {
                    case 0:
                        {
                            // Turning recalculation on before filling the fields lets the
                            // Perform-gated change handlers in this file act on the values
                            // assigned below.
                            Functions.Perform = true;
                            var cn = new SqlConnection(Functions.ADONet);
                            var cm = new SqlCommand("", cn);
                            // The lookup is limited to the current corporate division, so the same
                            // part number in another division is not matched.
                            cm.CommandText = "Select * from AddparttoOrderEntryView Where PartNumber = @PartNumber and corporatedivisionID = @CorporateDivisionID";
                            cm.Parameters.Add(new SqlParameter("@PartNumber", txtPartNumber.Text));
                            cm.Parameters.Add(new SqlParameter("@CorporateDivisionID", CorpDivID));
                            cn.Open();
                            var dr = cm.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                            // When no row matches, every field keeps what the user typed.
                            if (dr.Read())
                            {
                                txtPartNumber.Text = Strings.RTrim(Conversions.ToString(dr["PartNumber"]));
                                txtDescription.Text = Strings.RTrim(Conversions.ToString(dr["Description"]));
                                cboUOM.Text = Strings.RTrim(Conversions.ToString(dr["UnitofMeasure"]));
                                txtPrice.Value = Conversions.ToDecimal(dr["CustomerPrice"]);
                                txtWeight.Value = dr["Weight"];
                                cboProductType.Value = Strings.RTrim(Conversions.ToString(dr["ProductType"]));
                                // The extended amount, catalogue price times the current quantity,
                                // goes to either commissionable or non-commissionable income
                                // depending on the part's flag. The other box is not cleared.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["Commissionable"], 1, false)))
                                {
                                    txtCommIncome.Value = Conversions.ToDecimal(Operators.MultiplyObject(dr["CustomerPrice"], txtQty.Value));
                                }
                                else
                                {
                                    txtNonCommIncome.Value = Conversions.ToDecimal(Operators.MultiplyObject(dr["CustomerPrice"], txtQty.Value));
                                }
                                // For taxable parts, DefTaxRate sets the default tax rate.
                                // Non-taxable parts leave the rate box unchanged.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["Taxable"], 1, false)))
                                {
                                    DefTaxRate();
                                }
                            }
                            dr.Close();
                            cn.Close();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Saves the line item being edited, either as an insert or an update, and then maintains
        /// its account mapping row before refreshing the order views. A product type is required
        /// before anything touches the database.
        /// </summary>
        private void ButtonEx6_Click(System.Object sender, System.EventArgs e)
        {

            // CompareString returning 0 or less against "" means the product type text is empty.
            if (cboProductType.SelectedIndex<= -1 || Operators.CompareString(cboProductType.Text, "", false) <= 0) 
            { 
                Interaction.MsgBox("Product Type is required in order to save an item here. Please try again.", MsgBoxStyle.Critical, "Missing Product Type");
                return;
            }
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cn.Open();
            // Nothing is saved unless exactly one order row is selected; with no selection or
            // several, the connection is simply closed. The selected row supplies the
            // ProjectOrderID used below.
            if (OrderListingGrid.Selected.Rows.Count == 1)
            {
                // Part number, description, unit, price, weight and line total must all be
                // non-empty. Quantity, tax and income are not checked here.
                if (txtPartNumber.TextLength > 0 & txtDescription.TextLength > 0 && cboUOM.TextLength > 0 && !string.IsNullOrEmpty(txtPrice.Text) && !string.IsNullOrEmpty(txtWeight.Text) && !string.IsNullOrEmpty(txtLineTotal.Text))
                {
                    // A Tag of null or 0 marks a new item, which is inserted under the project and
                    // selected order. Any other Tag is the existing line item's ID and is updated
                    // in place.
                    if (txtPartNumber.Tag == null || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(txtPartNumber.Tag, 0, false)))
                    {
                        cm.CommandText = "InsertOrderPartONE";
                        var projectID = new SqlParameter("@ProjectID", ProjNumber);
                        cm.Parameters.Add(projectID);
                        var projectOrderID = new SqlParameter("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                        cm.Parameters.Add( projectOrderID);
                    }
                    else
                    {
                        cm.CommandText = "UpdateOrderPartONE";
                        var projectOrderLineItemID = new SqlParameter("@ProjectOrderLineItemID", txtPartNumber.Tag);
                        cm.Parameters.Add(projectOrderLineItemID);
                    }

                    var partNumber = new SqlParameter("@Partnumber", txtPartNumber.Text);
                    cm.Parameters.Add(partNumber);

                    var description = new SqlParameter("@Description",txtDescription.Text);
                    cm.Parameters.Add(description);

                    var unit = new SqlParameter("@Unit",cboUOM.Text);
                    cm.Parameters.Add(unit);

                    var priceEach = new SqlParameter("@PriceEach", txtPrice.Value);
                    cm.Parameters.Add(priceEach);

                    var weightEach = new SqlParameter("@WeightEach", Conversions.ToDecimal(txtWeight.Value));
                    cm.Parameters.Add(weightEach);

                    var qty = new SqlParameter("@Qty", txtQty.Value);
                    cm.Parameters.Add( qty);

                    var commissionable = new SqlParameter("@Commissionable", txtCommIncome.Value);
                    cm.Parameters.Add(commissionable);

                    var nonCommissionable = new SqlParameter("@NonCommissionable", txtNonCommIncome.Value);
                    cm.Parameters.Add(nonCommissionable);

                    // The rate is stored as a fraction, so a displayed 8 is sent as 0.08.
                    // LoadExistingItem multiplies it back by 100.
                    var taxRate = new SqlParameter("@TaxRate",Operators.DivideObject(txtTaxRate.Value, 100));
                    cm.Parameters.Add(taxRate);

                    var tax = new SqlParameter("@Tax",txtTax.Value);
                    cm.Parameters.Add(tax);

                    // The line item is always sent as taxable here; whether tax applies shows up
                    // in the tax amount.
                    var taxable = new SqlParameter("@Taxable", 1);
                    cm.Parameters.Add(taxable);

                    // CheckState converts to 0 for unchecked, 1 for checked and 2 for
                    // indeterminate.
                    var printOnPackingSlip = new SqlParameter("@PrintOnPackingSlip", (short)this.chkPack.CheckState);
                    cm.Parameters.Add(printOnPackingSlip);

                    var productType = new SqlParameter("@ProductType",cboProductType.Value);
                    cm.Parameters.Add(productType);
                    // An empty vendor or phase selection is sent as DBNull rather than left out,
                    // so the procedure always receives both parameters.
                    if(cboVendor.SelectedIndex > -1 && cboVendor.Value != null)
                    {
                        var vendorID = new SqlParameter("@VendorID",cboVendor.Value);
                        cm.Parameters.Add( vendorID);
                    }
                    else
                    {
                        var vendorID = new SqlParameter("@VendorID", DBNull.Value);
                        cm.Parameters.Add(vendorID);
                    }
                    if(cboPhase.SelectedIndex > -1 && cboPhase.Value != null)
                    {
                        var projectPhaseID = new SqlParameter("@ProjectPhaseID",cboPhase.Value);
                        cm.Parameters.Add(projectPhaseID);
                    }
                    else
                    {
                        var projectPhaseID = new SqlParameter("@ProjectPhaseID", DBNull.Value);
                        cm.Parameters.Add(projectPhaseID);
                    }
                    // The new ID comes back from the insert procedure's scalar result. An update
                    // reuses the Tag, so later steps have a valid item ID either way.
                    int ProjectOrderItemID = 0;
                    if (txtPartNumber.Tag == null || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(txtPartNumber.Tag, 0, false)))
                    {
                        ProjectOrderItemID = Conversions.ToInteger(cm.ExecuteScalar());
                    }
                    else
                    {
                        cm.ExecuteNonQuery();
                        ProjectOrderItemID =  Conversions.ToInteger(txtPartNumber.Tag);
                    }
                    // The command is reused for the following queries, so its parameters must be
                    // cleared each time or they would pile up on later calls.
                    cm.Parameters.Clear();
                    // The account mapping step is skipped when no positive item ID was obtained.
                    if(ProjectOrderItemID > 0)
                    {
                        cm.CommandType = System.Data.CommandType.Text;
                        // The stock (income) account and tax account for the chosen product type
                        // are read from the division's "Product Types" dropdown list. Missing
                        // account values come back as 0 because of isnull.
                        cm.CommandText = "Select isnull(AccountID,0), isnull(TaxAccountID,0) from CorporateDivisionDropDownListItemView2 where corporatedivisionid = @CorporateDivisionID and DropdownListItemText = @DropdownListItemText and dropdownlisttext = 'Product Types'";
                        cm.Parameters.Add(new SqlParameter("@CorporateDivisionID", CorpDivID));
                        cm.Parameters.Add(new SqlParameter("@DropdownListItemText", cboProductType.Value.ToString()));
                        int StockAccountID = 0;
                        int TaxAccountID = 0;
                        var dr = cm.ExecuteReader();
                        // If the product type has no row, both account IDs stay 0, which later
                        // skips the mapping.
                        if(dr.Read())
                        {
                            StockAccountID = Conversions.ToInteger(dr[0]);
                            TaxAccountID = Conversions.ToInteger(dr[1]);
                        }
                        dr.Close();
                        cm.Parameters.Clear();
                        cm.CommandText = "Select isnull(ProjectOrderItemAccountID,0) from ProjectOrderItemAccount where ProjectOrderItemID = @ProjectOrderItemID";
                        cm.Parameters.Add(new SqlParameter("@ProjectOrderItemID", ProjectOrderItemID));
                        // With no existing mapping row, ExecuteScalar returns null and VB
                        // conversion turns it into 0. That 0 selects the insert branch below.
                        int ProjectOrderItemAccountID = Conversions.ToInteger(cm.ExecuteScalar());
                        cm.Parameters.Clear();
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                        // A mapping row is written only when the product type has an income
                        // account. Otherwise any existing mapping is left as it is.
                        if(StockAccountID > 0)
                        {
                            if(ProjectOrderItemAccountID == 0)
                            {
                                cm.CommandText = "InsertOrderItemQBMapping";
                                var projectOrderItemID = new SqlParameter("@ProjectOrderItemID", ProjectOrderItemID);
                                cm.Parameters.Add(projectOrderItemID);
                                var BOMItemID = new SqlParameter("@BOMItemID", DBNull.Value);
                                cm.Parameters.Add(BOMItemID);
                                var projectOrderID = new SqlParameter("@ProjectOrderID",OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
                                cm.Parameters.Add(projectOrderID);
                            }
                            else
                            {
                                cm.CommandText = "UpdateOrderItemQBMapping";
                                var projectOrderItemAccountID = new SqlParameter("@ProjectOrderItemAccountID", ProjectOrderItemAccountID);
                                cm.Parameters.Add(projectOrderItemAccountID);
                            }
                            var accountID = new SqlParameter("@AccountID", StockAccountID);
                            cm.Parameters.Add(accountID);
                            // The mapped amount is the sum of both income boxes. For example, 100
                            // commissionable plus 20 non-commissionable sends 120.
                            var amount = new SqlParameter("@Amount",(txtCommIncome.Value + txtNonCommIncome.Value));
                            cm.Parameters.Add(amount);
                            // Any positive tax marks the mapping as taxable and picks the default
                            // taxable tax code. Zero or negative tax picks the non-taxable code.
                            if(txtTax.Value > 0)
                            {
                                var itemTaxable = new SqlParameter("@Taxable", 1);
                                cm.Parameters.Add(itemTaxable);
                            }
                            else
                            {
                                var itemTaxable = new SqlParameter("@Taxable", (object)0);
                                cm.Parameters.Add(itemTaxable);
                            }
                            if(txtTax.Value > 0)
                            {
                                var taxCode = new SqlParameter("@TaxCode", Functions.DefTaxableTaxCode);
                                cm.Parameters.Add(taxCode);
                            }
                            else
                            {
                                var taxCode = new SqlParameter("@TaxCode", Functions.DefNonTaxableTaxCode);
                                cm.Parameters.Add(taxCode);
                            }
                            var itemQty = new SqlParameter("@Qty", txtQty.Value);
                            cm.Parameters.Add(itemQty);
                            var priceEa = new SqlParameter("@PriceEa", txtPrice.Value);
                            cm.Parameters.Add(priceEa);
                            var saleTax = new SqlParameter("@SalesTax", txtTax.Value);
                            cm.Parameters.Add(saleTax);
                            // Unlike @TaxRate on the line item, this rate is passed as shown in
                            // the box, without dividing by 100.
                            var salesTaxRate = new SqlParameter("@SalesTaxRate", txtTaxRate.Value);
                            cm.Parameters.Add(salesTaxRate);
                            // A tax account of 0 means none was configured, and it is sent as
                            // DBNull.
                            if(TaxAccountID > 0)
                            {
                                var taxAccountID = new SqlParameter("@TaxAccountID", TaxAccountID);
                                cm.Parameters.Add(taxAccountID);
                            }
                            else
                            {
                                var taxAccountID = new SqlParameter("@TaxAccountID", DBNull.Value);
                                cm.Parameters.Add(taxAccountID);
                            }
                            cm.ExecuteNonQuery();
                        }
                    }

                    // After the save, Button3's click is raised. The orders grid is then reloaded
                    // for the selected order, falling back to the first row's order if none is
                    // selected. The parent project form is told the order was edited.
                    this.Button3.PerformClick();
                    subs.LoadProjectOrdersGrid(Conversions.ToInteger(Interaction.IIf((OrderListingGrid.Selected.Rows.Count > 0), OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value, this.OrderListingGrid.Rows[0].Cells["ProjectOrderID"].Value)), ProjNumber, OrderListingGrid, OrderListingCTL);
                    ((ProjectMainForm)this.ParentForm).OrderAddDeleteUpdate(this, (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value)), "Edit");
                }
                else
                {
                    Interaction.MsgBox("All fields must be filled out... Please try again.");
                }
            }
            // The connection is closed on both the saved path and the skipped path. The validation
            // failure at the top returns before it is opened.
            cn.Close();
        }

        /// <summary>
        /// Sets the non-commissionable income box from the first column of the first row returned
        /// by LoadNonCommV7 for the current project. A DBNull result becomes 0, and no row leaves
        /// the box unchanged.
        /// </summary>
        public void LoadDefaultAmount()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            cm.CommandText = "EXEC LoadNonCommV7 @ProjectID";
            cm.Parameters.Add(new SqlParameter("@ProjectID", ProjNumber));
            cn.Open();
            var dr = cm.ExecuteReader(CommandBehavior.SingleResult);
            if (dr.Read())
            {
                if (dr[0] is not DBNull)
                {
                    txtNonCommIncome.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(dr[0]);
                }
                else
                {
                    txtNonCommIncome.Value = 0M;
                }
            }
            dr.Close();
            cn.Close();
        }

        /// <summary>
        /// Fills the edit fields from the saved line item whose ID is in txtPartNumber.Tag.
        /// Recalculation is switched off for the whole load, so change handlers do not overwrite
        /// the stored tax or totals while fields are assigned one by one.
        /// </summary>
        public void LoadExistingItem()
        {
            Functions.Perform = false;
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "EXEC LoadOneOrderItem @ProjectOrderLineItemID";
            // A null Tag is sent as DBNull; no row is then expected and the fields stay as they
            // were.
            cm.Parameters.Add(new SqlParameter("@ProjectOrderLineItemID", txtPartNumber.Tag ?? DBNull.Value));
            var dr = cm.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            if (dr.Read())
            {
                txtQty.Value = dr["Qty"];
                txtPartNumber.Text = Strings.RTrim(Conversions.ToString(dr["Partnumber"]));
                txtDescription.Text = Strings.RTrim(Conversions.ToString(dr["Description"]));
                cboUOM.Value = Strings.RTrim(Conversions.ToString(dr["Unit"]));
                txtPrice.Value = Conversions.ToDecimal(dr["PriceEach"]);
                txtWeight.Value = dr["WeightEach"];
                txtCommIncome.Value = Conversions.ToDecimal(dr["Commissionable"]);
                txtNonCommIncome.Value = Conversions.ToDecimal(dr["NonCommissionable"]);
                cboProductType.Value = Operators.ConcatenateObject(dr["Producttype"], "");
                // The stored rate is a fraction, so 0.08 is shown as 8.
                txtTaxRate.Value = Operators.MultiplyObject(dr["TaxRate"], 100);
                txtTax.Value = Conversions.ToDecimal(dr["Tax"]);
                // The displayed line total includes tax. For example, a stored LineTotal of 100
                // and Tax of 8 shows 108.
                txtLineTotal.Value = Conversions.ToDecimal(Operators.AddObject(dr["LineTotal"], dr["Tax"]));
                // A null phase or vendor leaves those dropdowns on whatever value they already
                // held.
                if (dr["ProjectPhaseID"] != DBNull.Value)
                {
                    cboPhase.Value = dr["ProjectPhaseID"];
                }
                if (dr["VendorID"] != DBNull.Value)
                {
                    cboVendor.Value = dr["VendorID"];
                }
                // The stored 0/1/2 maps directly onto CheckState. A null value defaults to
                // checked.
                if (!(dr["PrintOnPackingSlip"] is System.DBNull))
                {
                    this.chkPack.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["PrintonPackingSlip"]);
                }
                else
                {
                    this.chkPack.CheckState = CheckState.Checked;
                }

            }
            dr.Close();
            cn.Close();
            // Recalculation is switched back on only after every field has been set.
            Functions.Perform = true;
        }

        /// <summary>
        /// Rebuilds the two GL dropdowns: line item part numbers from the line item grid, and
        /// active accounts from the database.
        /// </summary>
        private void RestoreGLListing()
        {
            glPartNumber.Items.Clear();
            // Group-by and other non-data rows are skipped. Each item's value is the line item ID
            // and its display text is the part number.
            foreach (UltraGridRow r in LineItemGrid.Rows)
            {
                if (r.IsDataRow == true)
                    glPartNumber.Items.Add(r.Cells["ProjectOrderLineItemID"].Value, Conversions.ToString(r.Cells["PartNumber"].Value));
            }
            if (LineItemGrid.ActiveRow is not null)
            {
                if (LineItemGrid.ActiveRow.IsDataRow)
                    glPartNumber.Text = Conversions.ToString(LineItemGrid.ActiveRow.Cells["PartNumber"].Value);
            }
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand();
            cm.Connection = cn;
            cn.Open();
            // The user's display preference decides whether accounts show as "number - name"
            // sorted by number, or "name - number" sorted by name.
            if (em7User.CurrentUser.AccountDisplay)
                cm.CommandText = "Select AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE Active = 1 ORDER BY AccountNumber";
            else
                cm.CommandText = "Select AccountID, rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE Active = 1 ORDER BY Name";
            var dr = cm.ExecuteReader();
            glAccount.Items.Clear();
            while (dr.Read())
                glAccount.Items.Add(dr[0], Conversions.ToString(dr[1]));
            dr.Close();
            cn.Close();
            // When typing accounts is not allowed, the account box is limited to picking from the
            // list.
            if (!Functions.TypeAccount)
                glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }

        /// <summary>
        /// Deletes the saved line item after confirmation, with a stronger warning if the order
        /// already has payments recorded against it.
        /// </summary>
        private void ButtonEx9_Click(System.Object sender, System.EventArgs e)
        {
            // New items (Tag null or 0) have nothing to delete, so the handler returns without
            // asking.
            if (!Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtPartNumber.Tag, 0, false)))
                return;
            string msg = "Are you sure you want to delete the selected item?";
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand();
            cm.Connection = cn;
            cn.Open();
            cm.CommandText = "SELECT Count(ProjectPaymentID) FROM ProjectPayments WHERE ProjectOrderID = @ProjectOrderID";
            cm.Parameters.Add(new SqlParameter("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value ?? DBNull.Value));
            // A payment count above zero swaps in the warning that deleting will not adjust
            // existing invoices.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cm.ExecuteScalar(), 0, false)))
                msg = "There are one or more Invoices attahed to this Customer Order. Deleting line items will not be applied to these Invoices and may cause a problem with your data. Are you sure you wish to continue?.";
            cm.Parameters.Clear();
            // Answering No only closes the connection. Yes deletes the item, raises Button3's
            // click and returns to the LineItems tab.
            if (Interaction.MsgBox(msg, MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                cm.CommandText = "EXEC DeleteOrderItem @ProjectOrderLineItemID";
                cm.Parameters.Add(new SqlParameter("@ProjectOrderLineItemID", txtPartNumber.Tag));
                cm.ExecuteNonQuery();
                Button3.PerformClick();
                UltraTabControl1.SelectedTab = UltraTabControl1.Tabs["LineItems"];
            }
            cn.Close();
        }

        /// <summary>
        /// Runs SOrder and, if it reports success, refreshes every open "Create Purchase Orders"
        /// view. Only then does it show the saved popup and start its timer.
        /// </summary>
        private async void btnSaveOrder_Click(object sender, EventArgs e)
        {
            if (SOrder())
            {
                // Both docked and floating documents are searched, because a view can live in
                // either collection. Each reload is awaited in turn before the next is started.
                foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument item in MainProjWindow.TabbedView1.Documents)
                {
                    if (item.Caption == "Create Purchase Orders")
                    {
                        await ((ctlCreateProjectPurchaseOrders)item.Control).ReloadOrders();
                    }
                }

                foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument item in MainProjWindow.TabbedView1.FloatDocuments)
                {
                    if (item.Caption == "Create Purchase Orders")
                    {
                        await ((ctlCreateProjectPurchaseOrders)item.Control).ReloadOrders();
                    }
                }


                saveFlyoutPanel.ShowPopup();
                panelTimer.Start();
            }
        }
    }
}
