/*
 * Handles the order entry screen's grid, tab and button events, and writes each change straight to
 * the database through its own SQL commands. OrderListingGrid's selected row supplies the current
 * order's ProjectOrderID and its OrderLocked flag, which most handlers read first; when
 * OrderLocked equals 1, edits, deletes and double-click editing are refused. A double-click on a
 * line item stores the item's ID in txtPartNumber.Tag and switches tabs, and the tab-changing
 * handler reads that Tag back. Deleting items and calculating sales tax change ProjectOrderItems,
 * then reload the line items or invoice data so the screen matches the tables.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace mirevik
{
    public partial class OrderEntry : UserControl
    {
        // Method: btnInvoice_Click
        // Description: Event handler for the Invoice button. It opens a new Invoice form if a single order is selected in the OrderListingGrid.
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            // Invoicing works on exactly one order. With none or several selected nothing happens,
            // and a row whose ProjectOrderID is null is also skipped.
            if (OrderListingGrid.Selected.Rows.Count == 1)
            {
                if (!(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value is null))
                {
                    ProjectInvoice ProjData = new ProjectInvoice(ProjNumber, 
                        Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value),
                        CorpDivID, 
                        (ProjectMainForm)ParentForm);
                    // The invoice form is built from the project number, the order's ID, the
                    // division and the hosting ProjectMainForm. It is handed to
                    // subs.AddDXToolWindow with its title before its date and focus are set.
                    subs.AddDXToolWindow(ProjData, "Create New Invoice", null);

                    // Convert current date text to a date type and set the Invoice Date date control to current date
                    ProjData.dtInvoiceDate.EditValue = Conversions.ToDate(DateTime.Now.ToShortDateString());
                    ProjData.cboBillingType.Focus();
                }
            }
        }

        // Method: LineItemGrid_AfterCellUpdate
        // Description: Updates the database when a cell is updated in the Line Item Grid.
        private void LineItemGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Each cell edit opens its own connection, runs at most one UPDATE and closes it. A
            // column not named in either switch is written nowhere, so an edit to it stays only in
            // the grid.
            SqlConnection myConn = new SqlConnection(Functions.ADONet);
            SqlCommand myCmd = new SqlCommand("", myConn);

            myConn.Open();

            // Check whether the updated cell is in the "Sif Options" band
            if (e.Cell.Band.Key == "Sif Options")
            {
                // Update SQL database with the new value based on the updated cell's column key
                switch (e.Cell.Column.Key ?? "")
                {
                    case "OptionNumber":
                        // Single quotes in the text are doubled, so a value such as 2'x4' stays
                        // inside the quoted SQL literal. The row is found by its
                        // ProjectOrderItemSifOptionsID cell.
                        myCmd.CommandText = "Update ProjectOrderItemsSifOptions Set OptionNumber = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where ProjectOrderItemSifOptionsID = " + e.Cell.Row.Cells["ProjectOrderItemSifOptionsID"].Value;
                        myCmd.ExecuteNonQuery();
                        break;
                    case "OptionDescription":
                        myCmd.CommandText = "Update ProjectOrderItemsSifOptions Set OptionDescription = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where ProjectOrderItemSifOptionsID = " + e.Cell.Row.Cells["ProjectOrderItemSifOptionsID"].Value;
                        myCmd.ExecuteNonQuery();
                        break;
                    case "OptionGroup":
                        myCmd.CommandText = "Update ProjectOrderItemsSifOptions Set OptionGroup = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where ProjectOrderItemSifOptionsID = " + e.Cell.Row.Cells["ProjectOrderItemSifOptionsID"].Value;
                        myCmd.ExecuteNonQuery();
                        break;
                    case "error":
                        // The checkbox value becomes a bit: only a value equal to true writes 1,
                        // so false, null or DBNull all write 0.
                        myCmd.CommandText = "Update ProjectOrderItemsSifOptions Set error = " + (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)) ? 1 : 0) + " where ProjectOrderItemSifOptionsID = " + e.Cell.Row.Cells["ProjectOrderItemSifOptionsID"].Value;
                        myCmd.ExecuteNonQuery();
                        break;
                    case "Priority":
                        myCmd.CommandText = "Update ProjectOrderItemsSifOptions Set Priority = @Value where ProjectOrderItemSifOptionsID = " + e.Cell.Row.Cells["ProjectOrderItemSifOptionsID"].Value;
                        // A null cell value is passed as DBNull.Value, which ADO.NET sends as SQL
                        // NULL.
                        myCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        myCmd.ExecuteNonQuery();
                        break;
                }
            }
            else
            {
                // Rows outside the Sif Options band are line items, keyed by
                // ProjectOrderLineItemID.
                switch (e.Cell.Column.Key ?? "")
                {
                    case "Priority":
                        myCmd.CommandText = "Update ProjectOrderItems set Priority = @Value where ProjectOrderLineItemID = " + e.Cell.Row.Cells["ProjectOrderLineItemID"].Value;
                        myCmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        myCmd.ExecuteNonQuery();
                        break;
                    case "Note":
                    case "OptSort":
                    case "PhaseSort":
                        if (e.Cell.Value != DBNull.Value)
                        {
                            // The column key is also used as the table column name, so these three
                            // grid columns must share their names with ProjectOrderItems columns.
                            // The value is always stored in its string form.
                            myCmd.CommandText = "Update ProjectOrderItems set " + e.Cell.Column.Key + " = @Value where ProjectOrderLineItemID = " + e.Cell.Row.Cells["ProjectOrderLineItemID"].Value;
                            myCmd.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value));
                        }
                        else
                        {
                            // A cleared cell arrives as DBNull and is written as a literal NULL,
                            // without a parameter.
                            myCmd.CommandText = "Update ProjectOrderItems set " + e.Cell.Column.Key + " = Null where ProjectOrderLineItemID = " + e.Cell.Row.Cells["ProjectOrderLineItemID"].Value;
                        }
                        myCmd.ExecuteNonQuery();
                        break;
                }
            }
            myConn.Close();
        }

        // Method: LineItemGrid_AfterSelectChange
        // Description: Updates available items to move to another order when a different line item is selected.
        private void LineItemGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The move-to list offers every order except the selected ones, with ProjectOrderID as
            // the value and Name as the text. With no line item selected the list is emptied.
            if (LineItemGrid.Selected.Rows.Count > 0)
            {
                cboMoveToOrder.Items.Clear();
                foreach (UltraGridRow row in OrderListingGrid.Rows)
                {
                    if (!row.Selected)
                    {
                        cboMoveToOrder.Items.Add(row.Cells["ProjectOrderID"].Value, Conversions.ToString(row.Cells["Name"].Value));
                    }
                }
            }
            else
            {
                cboMoveToOrder.Items.Clear();
            }

            // An empty list makes the combo read-only. For example, a project whose only order is
            // the selected one yields no targets, so nothing can be moved.
            if (cboMoveToOrder.Items.Count > 0) 
                cboMoveToOrder.ReadOnly = false;
            else
                cboMoveToOrder.ReadOnly = true;
        }

        // Method: LineItemGrid_BeforeCellUpdate
        // Description: Checks if the parent order is locked before allowing a cell to be updated in the Line Item Grid.
        private void LineItemGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Reads OrderLocked from the first selected order row, so it relies on an order being
            // selected. A value equal to 1 cancels the edit before the grid commits it, so
            // AfterCellUpdate never writes it.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value, 1, false)))
            {
                Interaction.MsgBox("This order is locked because it has been 100% invoiced. In order to make changes or delete this order, you will need to delete the corresponding invoice from e-manage | ONE and QuickBooks if it was sent to QuickBooks already.", MsgBoxStyle.Critical, "Unable To Delete Order");
                e.Cancel = true;
            }
        }

        // Method: LineItemGrid_DoubleClickRow
        // Description: Opens details of the double-clicked row in the Line Item Grid.
        private void LineItemGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Only a data row that is also the grid's active row opens for editing; group-by rows
            // and a missing active row are ignored.
            if (!e.Row.IsDataRow)
                return;

            if (LineItemGrid.ActiveRow == null)
                return;
            if (!LineItemGrid.ActiveRow.IsDataRow)
                return;

            // A filled-in job number is treated as a booked order, and the user must then pass the
            // rights check. CheckRight leaves its answer in Functions.ReturnRights, which is read
            // next.
            if (!string.IsNullOrEmpty(txtJobNumber.Text))
            {
                jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(26);
                if (!Functions.ReturnRights)
                {
                    Interaction.MsgBox("You do not have sufficient rights to edit line items after booking.", MsgBoxStyle.OkOnly, null);
                    return;
                }
            }

            if (OrderListingGrid.Selected.Rows.Count > 0 && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value, 1, false)))
            {
                Interaction.MsgBox("This order is locked because it has been 100% invoiced. In order to make changes or delete this order, you will need to delete the corresponding invoice from e-manage | ONE and QuickBooks if it was sent to QuickBooks already.", MsgBoxStyle.Critical, "Unable To Delete Order");
            }
            else
            {
                // The line item's ID is kept in txtPartNumber.Tag, where
                // UltraTabControl1_ActiveTabChanging reads it. Any value other than int 0 keeps
                // that handler from running its Button3 branch.
                txtPartNumber.Tag = LineItemGrid.ActiveRow.Cells["ProjectOrderLineItemID"].Value;
                ButtonEx9.Enabled = true;
                // ButtonEx9 is enabled and the second tab shown before the project window's
                // TaxRate is copied in and LoadExistingItem runs.
                UltraTabControl1.SelectedTab = UltraTabControl1.Tabs[1];

                txtTaxRate.Value = MainProjWindow.TaxRate;

                // Load the order item details
                LoadExistingItem();
            }
        }

        // Method: txtTaxCode_EditorButtonClick
        // Description: Handles the Tax Code's button click event.
        private void txtTaxCode_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The SP button recalculates sales tax for exactly one selected order and stores it as
            // a separate tax-only line item. Any other button applies txtTaxCode's rate to every
            // line of the selected order instead.
            if (e.Button.Key == "SP") // Calculate the sales tax for the selected order
            {
                if (OrderListingGrid.Selected.Rows.Count < 1)
                    Interaction.MsgBox("No Order Selected.  Please select an order and try again.", MsgBoxStyle.OkOnly, null);
                else if (OrderListingGrid.Selected.Rows.Count > 1)
                    Interaction.MsgBox("Only one Order can be selected.  Please select a single order and try again.", MsgBoxStyle.OkOnly, null);
                else
                {
                    string state;
                    if (stLabel.RecordID == 0)
                        state = euLabel.State;
                    else
                        state = stLabel.State;

                    SqlConnection myConn = new SqlConnection(Functions.ADONet);
                    SqlCommand myCmd = new SqlCommand("", myConn);
                    myConn.Open();

                    myCmd.CommandText = "Select TaxExempt from projects where projectid = " + ProjNumber.ToString();
                    // Only a TaxExempt value equal to 1 stops the calculation; 0 or a null result
                    // goes on to compute tax.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(myCmd.ExecuteScalar(), 1, false)))
                    {
                        myConn.Close();
                        Interaction.MsgBox("This project is tax exempt.  No Tax applied.", MsgBoxStyle.OkOnly, null);
                    }
                    else
                    {
                        decimal orderTotal;
                        decimal tax;
                        decimal extraTax = default;

                        if (state == "FL")
                        {
                            myCmd.CommandText = "GetTaxRateFull " + Conversion.Val(ProjNumber).ToString();
                            decimal fullRate = Conversions.ToDecimal(myCmd.ExecuteScalar());
                            myCmd.CommandText = "GetTaxRateStateOnly " + Conversion.Val(ProjNumber).ToString();
                            decimal stateRate = Conversions.ToDecimal(myCmd.ExecuteScalar());

                            // Tax-only rows from an earlier run, with a zero line total and
                            // positive tax, are removed before summing. Recalculating therefore
                            // replaces the previous tax line instead of adding a second one.
                            myCmd.CommandText = "Delete from ProjectOrderItems where ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value + " and linetotal = 0 and Tax > 0";
                            myCmd.ExecuteNonQuery();
                            // IsNull makes an order with no line items total 0, which then gives a
                            // tax of 0.
                            myCmd.CommandText = "Select IsNull(Sum(LineTotal), 0) from ProjectOrderItems where ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
                            orderTotal = Conversions.ToDecimal(myCmd.ExecuteScalar());

                            // The full rate applies to the first 5000, the state rate to the remainder
                            if (orderTotal > 5000m)
                            {
                                // Example with orderTotal 8000, fullRate 7 and stateRate 6: tax =
                                // 5000 × 0.07 = 350 and extraTax = 3000 × 0.06 = 180, so 530 is
                                // inserted. A total of 4000 uses the full rate throughout and
                                // gives 280.
                                tax = 5000m * (fullRate / 100m);
                                extraTax = (orderTotal - 5000m) * (stateRate / 100m);
                            }
                            else
                            {
                                tax = orderTotal * (fullRate / 100m);
                            }
                        }
                        else
                        {
                            decimal taxedSoFar = default;

                            // Removes earlier tax-only rows here too, before the total is read, as
                            // in the FL branch.
                            myCmd.CommandText = "Delete from ProjectOrderItems where ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value + " and linetotal = 0 and Tax > 0";
                            myCmd.ExecuteNonQuery();
                            myCmd.CommandText = "Select IsNull(Sum(LineTotal), 0) from ProjectOrderItems where ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
                            orderTotal = Conversions.ToDecimal(myCmd.ExecuteScalar());

                            // A TaxRate above 1 is read as a percentage and divided by 100, while
                            // 1 or less is taken as a fraction already. Both 7 and 0.07 give 0.07,
                            // so an 8000 total yields a base tax of 560.
                            tax = orderTotal * (MainProjWindow.TaxRate > 1m ? MainProjWindow.TaxRate / 100m : MainProjWindow.TaxRate);

                            // Add tax for each state income range the order total reaches
                            myCmd.CommandText = "Select * from SalesTaxRanges where State = @State order by TaxableIncomeLow";
                            myCmd.Parameters.AddWithValue("@State", (object)state ?? DBNull.Value);
                            SqlDataReader myReader = myCmd.ExecuteReader();
                            while (myReader.Read())
                            {
                                // Ranges come in ascending TaxableIncomeLow order, and taxedSoFar
                                // marks the top of the last fully passed range, so each range
                                // taxes only its own slice at its TaxRate, used as a fraction.
                                // Example with ranges 0–1000 at 0.01 and 1000–5000 at 0.02: a
                                // total of 3000 adds 1000 × 0.01 = 10, then (3000 − 1000) × 0.02 =
                                // 40, on top of the base tax. Ranges whose low is not below the
                                // total add nothing.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(orderTotal, myReader["TaxableIncomeLow"], false)))
                                {
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(orderTotal, myReader["TaxableIncomeHigh"], false)))
                                    {
                                        tax += Conversions.ToDecimal(Operators.MultiplyObject(Operators.SubtractObject(myReader["TaxableIncomeHigh"], taxedSoFar), myReader["TaxRate"]));
                                        taxedSoFar = Conversions.ToDecimal(myReader["TaxableIncomeHigh"]);
                                    }
                                    else
                                    {
                                        tax += Conversions.ToDecimal(Operators.MultiplyObject(orderTotal - taxedSoFar, myReader["TaxRate"]));
                                    }
                                }
                            }
                            myReader.Close();
                        }

                        // The tax is stored as a new line with quantity 1, zero price, weight and
                        // commission, Taxable set to 1, and Tax holding tax plus extraTax. Outside
                        // the FL branch extraTax stays 0. ChangeInvoiceInfo runs after the
                        // connection is closed.
                        myCmd.CommandText = "Insert ProjectOrderItems(ProjectID, Qty, PartNumber,Description, Unit,  PriceEach, WeightEach, Commissionable, NonCommissionable, TaxRate, Taxable, Tax, ProjectOrderID) VALUES(" + ProjNumber.ToString() + ",1,'', '', '', 0, 0, 0, 0, 0, 1, @Tax," + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value + ")";
                        myCmd.Parameters.AddWithValue("@Tax", tax + extraTax);
                        myCmd.ExecuteNonQuery();
                        myConn.Close();
                        ChangeInvoiceInfo();
                    }
                }
            }
            else if (txtTaxCode.Value != null)
            {
                // Without SP, a non-null tax code sets every line of the first selected order to
                // that rate and recomputes Tax as LineTotal times the rate, then saves the code's
                // text on the order. The command is created without a connection and handed to
                // subs.PerformUpdateQry.
                SqlCommand myCmd = new SqlCommand();

                myCmd.CommandText = "Update ProjectOrderItems set TaxRate = @TaxRate" +
                    ", Tax = LineTotal * @TaxRate where ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
                myCmd.Parameters.AddWithValue("@TaxRate", txtTaxCode.Value);
                subs.PerformUpdateQry(myCmd);

                myCmd.CommandText = "Update ProjectOrderEntry set taxcode = @TaxCode where projectorderid = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
                // The same command is reused, so @TaxRate is still attached when the second UPDATE
                // runs, which references only @TaxCode.
                myCmd.Parameters.AddWithValue("@TaxCode", (object)txtTaxCode.Text ?? DBNull.Value);
                subs.PerformUpdateQry(myCmd);
            }
        }

        // Method: LineItemGrid_KeyDown
        // Description: Handles the Delete key press event in the Line Item Grid.
        private void LineItemGrid_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete acts only when line items are selected, and it refuses when the
                    // selected order's OrderLocked equals 1, before any confirmation is asked.
                    if (LineItemGrid.Selected.Rows.Count > 0)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value, 1, false)))
                        {
                            Interaction.MsgBox("This order is locked because it has been 100% invoiced. In order to make changes or delete this order, you will need to delete the corresponding invoice from e-manage | ONE and QuickBooks if it was sent to QuickBooks already.", MsgBoxStyle.Critical, "Unable To Delete Order");
                            return;
                        }

                        if (Interaction.MsgBox("Are you sure you want to delete the selected item(s)?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
                        {
                            SqlConnection myConn = new SqlConnection(Functions.ADONet);
                            myConn.Open();
                            SqlCommand myCmd = new SqlCommand();
                            myCmd.Connection = myConn;
                            SqlDataReader myReader;
                            string attachedEntries = null;

                            // Warn when billable time or part usage entries are attached to the order
                            myCmd.CommandText = "SELECT count(ProjectBillableHourID), (SELECT count(ProjectBillablePartUsageID) FROM ProjectBillablePartUsage WHERE ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value + ") FROM ProjectBillableHours WHERE ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
                            myReader = myCmd.ExecuteReader(CommandBehavior.SingleRow);
                            if (myReader.Read())
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myReader[0], 0, false)))
                                    attachedEntries = " Billable Time entries";
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myReader[1], 0, false)))
                                    attachedEntries = !string.IsNullOrEmpty(attachedEntries) ? attachedEntries + " and Part Usage entries" : " Part Usage enteries";
                            }
                            myReader.Close();

                            if (!string.IsNullOrEmpty(attachedEntries))
                            {
                                // Answering No here cancels the whole delete before any row is
                                // touched.
                                if (Interaction.MsgBox("This Customer Order has " + attachedEntries + " attached to it. The deletion of these items will not be reflected in their respective Time Billing associations. Are you sure you wish to continue?", MsgBoxStyle.YesNo, null) == MsgBoxResult.No)
                                    return;
                            }

                            string lineItemIDs = "";
                            // Each selected data row's ID is appended as "12," and its BOM items
                            // are detached from the order: by BOMItemID when the row has one,
                            // otherwise through ProjectOrderItemAccount. This must run before
                            // those account rows are deleted below, or the subquery would find
                            // nothing.
                            foreach (UltraGridRow row in LineItemGrid.Selected.Rows)
                            {
                                if (row.IsDataRow)
                                {
                                    lineItemIDs += row.Cells["ProjectOrderLineItemID"].Value + ",";
                                    if (row.Cells["BOMItemID"].Value == DBNull.Value)
                                    {
                                        myCmd.CommandText = "Update ProjectBOMItems set ProjectOrderID = Null where BOMItemID in (Select BOMitemID from ProjectOrderItemAccount where ProjectOrderItemID = " + row.Cells["ProjectOrderLineItemID"].Value + " and BOMItemID is not null)";
                                        myCmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        myCmd.CommandText = "Update ProjectBOMItems set ProjectOrderID = Null where BOMItemID = " + row.Cells["BOMItemID"].Value;
                                        myCmd.ExecuteNonQuery();
                                    }
                                }
                            }

                            // With no data rows selected the ID list stays empty and every delete
                            // is skipped, though the grids are still reloaded.
                            if (lineItemIDs.Length > 0)
                            {
                                // TrimEnd drops the trailing comma, so "12,15," becomes the list
                                // 12,15.
                                myCmd.CommandText = "Delete from ProjectOrderItems where projectorderlineitemid in (" + lineItemIDs.TrimEnd(',') + ")";
                                myCmd.ExecuteNonQuery();

                                // When every row was selected, the order's account rows and
                                // remaining BOM links are cleared by ProjectOrderID; otherwise
                                // only the deleted IDs' account rows go. The counts are compared
                                // before the reload, while the grid still holds the deleted rows.
                                if (LineItemGrid.Rows.Count == LineItemGrid.Selected.Rows.Count)
                                    myCmd.CommandText = "Delete from ProjectOrderItemAccount where projectorderid = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
                                else
                                    myCmd.CommandText = "DELETE FROM ProjectOrderItemAccount WHERE ProjectOrderItemID in (" + lineItemIDs.TrimEnd(',') + ")";
                                myCmd.ExecuteNonQuery();

                                myCmd.CommandText = "DELETE FROM ProjectOrderItemsSifOptions WHERE ProjectOrderLineItemID in (" + lineItemIDs.TrimEnd(',') + ")";
                                myCmd.ExecuteNonQuery();

                                if (LineItemGrid.Selected.Rows.Count == LineItemGrid.Rows.Count)
                                {
                                    myCmd.CommandText = "Update projectbomitems set projectorderid = null where projectorderid = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
                                    myCmd.ExecuteNonQuery();
                                }
                            }

                            // Line items are reloaded first. The order list is then rebuilt around
                            // the selected order, or the first order when none is selected, and
                            // the parent form is notified with "Delete".
                            NewLoadOrderItems();
                            myConn.Close();
                            subs.LoadProjectOrdersGrid(Conversions.ToInteger(OrderListingGrid.Selected.Rows.Count > 0 ? OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value : OrderListingGrid.Rows[0].Cells["ProjectOrderID"].Value), ProjNumber, OrderListingGrid, OrderListingCTL);
                            ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, 0, "Delete");
                        }
                    }
                    break;
            }
        }

        // Method: UltraTabControl1_ActiveTabChanging
        // Description: Event handler for the ActiveTabChanging event of the UltraTabControl1. This validates actions on the active tab based on the newly selected tab.
        public void UltraTabControl1_ActiveTabChanging(
            object sender,
            ActiveTabChangingEventArgs e)
        {
            // The tab key decides the check. NewPart needs exactly one selected order and at most
            // one selected line item, and cancels the switch otherwise; LineItem reloads the
            // order's items.
            switch (e.Tab.Key ?? "")
            {
                case "NewPart":
                    if (OrderListingGrid.Selected.Rows.Count == 1)
                    {
                        if (LineItemGrid.Selected.Rows.Count > 1)
                        {
                            Interaction.MsgBox(
                                "You have multiple parts selected. Line items can only be edited one at a time. Please select only the part you wish to modify",
                                MsgBoxStyle.OkOnly);
                            e.Cancel = true;
                        }
                        else
                        {
                            // The constant pattern case 0 matches only a boxed int equal to 0. Any
                            // other ID, null, or a zero of another numeric type skips Button3 and
                            // leaves ButtonEx9 as it is.
                            switch (txtPartNumber.Tag)
                            {
                                case 0:
                                    Button3.PerformClick();
                                    ButtonEx9.Enabled = false;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        Interaction.MsgBox("No Customer Order Selected to Add Items to.");
                        e.Cancel = true;
                    }
                    break;
                case "LineItem":
                    NewLoadOrderItems();
                    break;
            }
        }
    }
}
