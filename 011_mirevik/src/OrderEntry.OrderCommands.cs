/*
 * Runs the order commands of the order entry control. Assigning the project number loads the
 * lookup combos, end-user labels, job number, book date and quotes. The buttons open
 * acknowledgment and packing-slip reports, create an order, move selected line items onto a
 * duplicated order, and process a chosen quote's bill of materials onto the selected order. Each
 * database handler opens its own SqlConnection and reuses one SqlCommand, swapping CommandText and
 * parameters between statements. After an order is added or edited, the parent ProjectMainForm is
 * told through OrderAddDeleteUpdate, and every "Create Purchase Orders" document, docked or
 * floating, reloads its orders.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
namespace mirevik;

public partial class OrderEntry : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Reading returns PID, but assigning does far more than store it. It reloads six lookup combos
    /// for CorpDivID, rebinds the end-user labels, fills job number and book date, sets the BOM
    /// buttons and ends with LoadQuotes. CorpDivID and MainProjWindow.ThisProject must therefore be
    /// ready first, and assigning again repeats all of this loading.
    /// </summary>
    public int ProjNumber
    {
        get  
        {
            return PID;
        }

        set
        {
            PID = value;
            // Each combo goes through a local because it is passed by ref, and whatever reference
            // the call leaves in the local is written back to the member. The string argument
            // picks the lookup list, and the same three-line pattern repeats for all six combos.
            UltraComboEditor argUltraDropDown = cboOrderType;
            subs.LoadDropDownInfra(CorpDivID, ref argUltraDropDown, "Order Types");
            cboOrderType = argUltraDropDown;
            UltraComboEditor argUltraDropDown1 = AxAeEntryBox1;
            subs.LoadDropDownInfra(CorpDivID, ref argUltraDropDown1, "Contract Types");
            AxAeEntryBox1 = argUltraDropDown1;
            UltraComboEditor argUltraDropDown2 = AxAeEntryBox2;
            subs.LoadDropDownInfra(CorpDivID, ref argUltraDropDown2, "Ship Via");
            AxAeEntryBox2 = argUltraDropDown2;
            UltraComboEditor argUltraDropDown3 = AxAeEntryBox3;
            subs.LoadDropDownInfra(CorpDivID, ref argUltraDropDown3, "Terms of Sale");
            AxAeEntryBox3 = argUltraDropDown3;
            UltraComboEditor argUltraDropDown4 = cboUOM;
            subs.LoadDropDownInfra(CorpDivID, ref argUltraDropDown4, "Units of Measure");
            cboUOM = argUltraDropDown4;
            UltraComboEditor argUltraDropDown5 = cboProductType;
            subs.LoadDropDownInfra(CorpDivID, ref argUltraDropDown5, "Product Types");
            cboProductType = argUltraDropDown5;
            // euLabel takes the project as parent and the project's company ID as record. stLabel
            // and DelToLabel then copy that record ID as their EndUserID, so the order of these
            // assignments matters.
            euLabel.ParentID = value;
            euLabel.RecordID = ((EMObject)MainProjWindow.ThisProject.Company).ID;
            stLabel.EndUserID = euLabel.RecordID;
            DelToLabel.EndUserID = euLabel.RecordID;
            // A null JobNumber yields null here, which leaves the box empty; Strings.Len is then
            // 0, so a project without a job number sets CheckInfoLinx.
            txtJobNumber.Text = MainProjWindow.ThisProject.JobNumber?.TrimEnd();
            if (Strings.Len(txtJobNumber.Text) == 0)
                CheckInfoLinx = true;
            // Once a job number exists, both BOM-processing buttons follow the logged-in user's
            // right 26; without one they are always enabled.
            if (txtJobNumber.TextLength > 0)
            {
                btnProcessBOM.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(26);
                Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(26);
            }
            else
            {
                btnProcessBOM.Enabled = true;
                Button3.Enabled = true;
            }
            // The date is copied only when present, so a null book date leaves whatever value the
            // picker already held.
            if (MainProjWindow.ThisProject.JobBookDate != null)
            {
                dtJobBookDate.Value = MainProjWindow.ThisProject.JobBookDate;
            }
            LoadQuotes();
        }
    }

    /// <summary>
    /// Opens the acknowledgment report only when exactly one order is selected, passing its
    /// ProjectOrderID as text; with zero or several rows selected the click does nothing.
    /// </summary>
    private void btnPrintOrder_Click(object sender, EventArgs e)
    {
        if (OrderListingGrid.Selected.Rows.Count == 1)
        {
            var R = new NewReport("Acknowledgment", Functions.UserID.ToString(), Conversions.ToString(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), ProjNumber.ToString());
            R.AccessibleDescription = "Order Acknowldgment for Project " + ProjNumber;
            subs.AddNewMDIWindow(R);
        }
    }

    /// <summary>
    /// The new order's ID from subs.CreateNewOrder is passed to the grid reload so that order can
    /// be targeted. The parent form is then notified with "Add". Because the handler is async void,
    /// control returns to the message loop at the first await, and each ReloadOrders call is
    /// awaited in turn.
    /// </summary>
    private async void btnNewOrder_Click(object sender, EventArgs e)
    {
        int NewOrderID = subs.CreateNewOrder(ProjNumber);
        _AxAeEntryBox8.Value = 0;
        subs.LoadProjectOrdersGrid(NewOrderID, ProjNumber, OrderListingGrid, OrderListingCTL);
        ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, NewOrderID, "Add");
        // Docked and floating documents sit in two separate collections, so both are scanned.
        // Matching is by caption text, so a document with a different caption is not reloaded.
        foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument document in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
        {
            if (document.Caption == "Create Purchase Orders")
            {
                await ((ctlCreateProjectPurchaseOrders)document.Control).ReloadOrders();   
            }
        }
        foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument floatDocument in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
        {
            if (floatDocument.Caption == "Create Purchase Orders")
            {
                await ((ctlCreateProjectPurchaseOrders)floatDocument.Control).ReloadOrders();
            }
        }
    }

    /// <summary>
    /// Moves the selected line items onto a copy of the selected order. The handler checks the
    /// lock, duplicates the order and moves or splits each row. It then offers to split the
    /// deposit, updates booking credit on both orders and notifies the parent and the
    /// purchase-order documents.
    /// </summary>
    private async void UltraButton1_Click(object sender, EventArgs e)
    {
        if (LineItemGrid.Selected.Rows.Count > 0)
        {
            // A locked order (OrderLocked equal to 1) stops the move before anything is written to
            // the database.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value, 1, false)))
            {
                Interaction.MsgBox("This order is locked because it has been 100% invoiced. In order to make changes or delete this order, you will need to delete the corresponding invoice from e-manage | ONE and QuickBooks if it was sent to QuickBooks already.", MsgBoxStyle.Critical, "Unable To Delete Order");
                return;
            }

            Interaction.MsgBox("WARNING - Moving items to a new order does not update purchase orders. If there are existing purchase orders, you must move these items to a new purchase order and attach it to the new order", MsgBoxStyle.Critical);

            // One connection is opened here and shared by every statement below until it is closed
            // after the booking-credit updates.
            var dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var dCom = new System.Data.SqlClient.SqlCommand("", dCon);

            dCon.Open();

            // These figures are captured before any item moves, so frmSplitDeposit later sees the
            // pre-move total and deposit. For example, SalePrice 1000 plus Tax 80 gives an
            // OrderTotalAmount of 1080.
            double OrderTotalAmount = Conversions.ToDouble(Operators.AddObject(OrderListingGrid.Selected.Rows[0].Cells["SalePrice"].Value, OrderListingGrid.Selected.Rows[0].Cells["Tax"].Value));
            double OrderDeposit = Conversions.ToDouble(OrderListingGrid.Selected.Rows[0].Cells["AvailableDeposit"].Value);
            int OldOENum = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);

            // The scalar result of DuplicateOrder is taken as the new order's ID, and every move
            // and split below targets it.
            dCom.CommandText = "DuplicateOrder @ProjectOrderID, @UserID";
            dCom.Parameters.AddWithValue("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
            dCom.Parameters.AddWithValue("@UserID", Functions.UserID);
            int NewOENum = Conversions.ToInteger(dCom.ExecuteScalar());

            foreach (UltraGridRow r in LineItemGrid.Selected.Rows)
            {
                // IsDataRow skips group-by and other non-data rows that a selection can contain.
                if (r.IsDataRow)
                {
                    // Parameters are cleared per row because each branch adds its own names;
                    // without this, a second row would add @LineItemID again.
                    dCom.Parameters.Clear();
                    dCom.Parameters.AddWithValue("@LineItemID", r.Cells["ProjectOrderLineItemID"].Value);

                    // When the whole quantity moves, three updates repoint the item, its account
                    // rows and their linked BOM items to the new order. With Qty 10, MoveQty 10
                    // takes this path, while MoveQty 4 goes to the split path below.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["MoveQty"].Value, r.Cells["Qty"].Value, false)))
                    {
                        dCom.CommandText = "Update ProjectOrderItems set ProjectOrderID = " + NewOENum + " where projectorderLineitemid = @LineItemID";
                        dCom.ExecuteNonQuery();
                        dCom.CommandText = "Update ProjectOrderItemAccount Set ProjectOrderID = " + NewOENum + " Where projectorderitemid = @LineItemID";
                        dCom.ExecuteNonQuery();
                        dCom.CommandText = "Update ProjectBOMItems set ProjectOrderID = " + NewOENum + " where BOMItemID in (Select BOMItemID from ProjectOrderItemAccount where ProjectOrderItemID = @LineItemID)";
                        dCom.ExecuteNonQuery();
                    }
                    else
                    {
                        // For a partial move, the procedure receives the item, new order, price,
                        // quantity to move and current quantity. Its scalar result is used as the
                        // account ID when the BOM item is split.
                        dCom.Parameters.AddWithValue("@PriceEach", r.Cells["PriceEach"].Value);
                        dCom.Parameters.AddWithValue("@MoveQty", r.Cells["MoveQty"].Value);
                        dCom.Parameters.AddWithValue("@Qty", r.Cells["Qty"].Value);
                        dCom.CommandText = "MoveOrderItemsWithQtyNew @LineItemID," + NewOENum + ",@PriceEach,@MoveQty,@Qty";
                        int NewOrderAccountID = Conversions.ToInteger(dCom.ExecuteScalar());

                        // Only rows linked to a BOM item are split. The split reuses the same
                        // @MoveQty plus the new order and account IDs, and
                        // subs.AddNewPartsToQuoteByProject is then called once per split row.
                        if (r.Cells["BOMItemID"].Value != DBNull.Value)
                        {
                            dCom.Parameters.AddWithValue("@BOMItemID", r.Cells["BOMItemID"].Value);
                            dCom.CommandText = "SplitBOMItem @BOMItemID,@MoveQty," + NewOENum + "," + NewOrderAccountID;

                            int newBOMItemID = Conversions.ToInteger(dCom.ExecuteScalar());

                            subs.AddNewPartsToQuoteByProject(ProjNumber);
                        }
                    }
                }
            }

            // Cleared so the statements below, which embed their values in the text, run with no
            // leftover parameters.
            dCom.Parameters.Clear();

            // The split is offered only for a positive available deposit. Both orders' SalePrice +
            // Tax are re-read after the move, so the dialog gets post-move amounts next to the
            // pre-move total and deposit.
            if (OrderDeposit > 0d)
            {
                if ((Interaction.MsgBox("There is a deposit on the original order. Would you like to split the deposit amount between the original and new orders?", MsgBoxStyle.YesNo, "Split Deposit?") == MsgBoxResult.Yes))
                {
                    dCom.CommandText = "select SalePrice + Tax from ProjectOrdersViewV7 where ProjectOrderID = " + OldOENum;
                    double FirstOrderAmount = Conversions.ToDouble(dCom.ExecuteScalar());
                    dCom.CommandText = "select SalePrice + Tax from ProjectOrdersViewV7 where ProjectOrderID = " + NewOENum;
                    double SecondOrderAmount = Conversions.ToDouble(dCom.ExecuteScalar());

                    var SplitDeposit = new frmSplitDeposit(OrderTotalAmount, OrderDeposit, FirstOrderAmount, SecondOrderAmount, OldOENum, NewOENum);
                    SplitDeposit.ShowDialog();
                }
            }

            // Booking credit is recalculated for both orders whether or not the deposit was split.
            dCom.CommandText = "UpdateBookingCreditOrder " + OldOENum;
            dCom.ExecuteNonQuery();

            dCom.CommandText = "UpdateBookingCreditOrder " + NewOENum;
            dCom.ExecuteNonQuery();

            dCon.Close();

            ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, NewOENum, "Add");
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument document in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
            {
                if (document.Caption == "Create Purchase Orders")
                {
                    await ((ctlCreateProjectPurchaseOrders)document.Control).ReloadOrders();  
                }
            }
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument floatDocument in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
            {
                if (floatDocument.Caption == "Create Purchase Orders")
                {
                    await ((ctlCreateProjectPurchaseOrders)floatDocument.Control).ReloadOrders();
                }
            }

            Interaction.MsgBox("REMINDER - If there are existing purchase orders, you must move these items to a new purchase order and attach it to the new order", MsgBoxStyle.Critical);
        }
    }

    /// <summary>
    /// Processes the chosen quote's BOM onto the single selected order. It runs SOrder with
    /// messages suppressed, checks quote and lock, counts BOM, vendor and legacy errors, and forces
    /// the quote to Most Likely. When the division has a QB file, it confirms mapped totals before
    /// opening frmProcessBOM.
    /// </summary>
    private void btnProcessBOM_Click(object sender, EventArgs e)
    {
        // showMSG is false only while SOrder runs and is set back to true on both outcomes; a
        // false result from SOrder aborts the click.
        showMSG = false;

        if (!SOrder())
        {
            showMSG = true;
            return;
        }

        showMSG = true;

        if (cboChosenQuote.SelectedIndex == -1)
        {
            Interaction.MsgBox("You must choose a quote from the 'Chosen Quote' Drop Down Box to Process the BOM.  Please try again.", MsgBoxStyle.Critical, "Chosen Quote Missing");
            cboChosenQuote.Focus();
            return;
        }

        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value, 1, false)))
        {
            Interaction.MsgBox("This order is locked because it has been 100% invoiced. In order to make changes or delete this order, you will need to delete the corresponding invoice from e-manage | ONE and QuickBooks if it was sent to QuickBooks already.", MsgBoxStyle.Critical, "Unable To Delete Order");
            return;
        }

        var dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
        var dCom = new System.Data.SqlClient.SqlCommand("", dCon);

        dCon.Open();

        // The quote parameter is added once and shared by every statement below; a null combo
        // value is sent as DBNull.
        dCom.Parameters.AddWithValue("@ProjectQuoteID", cboChosenQuote.Value ?? DBNull.Value);

        // Stays true unless the order already has items and the user answers No below.
        bool deleteOldItems = true;

        dCom.CommandText = "GetBOMErrorCountQuote @ProjectQuoteID";
        // BOM and legacy counts are combined into one warning while vendor errors get their own.
        // For example, 2 BOM plus 1 legacy error shows "You have 3 items". Each No answer closes
        // the connection before returning.
        short hasBOMErrors = Conversions.ToShort(dCom.ExecuteScalar());

        dCom.CommandText = "GetVendorErrorCountQuote @ProjectQuoteID";
        short hasVendorErrors = Conversions.ToShort(dCom.ExecuteScalar());

        dCom.CommandText = "GetLegacyErrorCountQuote @ProjectQuoteID";
        short hasLegacyErrors = Conversions.ToShort(dCom.ExecuteScalar());

        dCom.CommandText = "Select MostLikely From Projectquotes WHERE ProjectQuoteID = @ProjectQuoteID";
        int isMostLikely = Conversions.ToInteger(dCom.ExecuteScalar());

        if (hasBOMErrors + hasLegacyErrors > 0)
        {
            if ((Interaction.MsgBox("You have " + (hasBOMErrors + hasLegacyErrors) + " items on your BOM that either the options have not been completely selected or someone has marked as an error. YOU SHOULD NOT PROCESS AN ORDER BEFORE ALL ERRORS ARE TAKEN CARE OF." + Microsoft.VisualBasic.Constants.vbCrLf + Microsoft.VisualBasic.Constants.vbCrLf + "Would you like to continue anyway?", MsgBoxStyle.YesNo, "Errors Detected on BOM for Chosen Quote") == MsgBoxResult.No))
            {
                dCon.Close();
                return;
            }
        }

        if ((hasVendorErrors > 0))
        {
            if ((Interaction.MsgBox("You have " + hasVendorErrors + " parts on the bill of materials from the chosen quote used with this order without a vendor assigned.  You should pen the BOM / Estimating / Quoting Window and update the vendor for these items or delete them before processing the BOM onto an order." + Microsoft.VisualBasic.Constants.vbCrLf + Microsoft.VisualBasic.Constants.vbCrLf + "Would you like to continue anyway?", MsgBoxStyle.YesNo, "BOM Errors Detected") == MsgBoxResult.No))
            {
                dCon.Close();
                return;
            }
        }

        // A quote whose MostLikely is 0 is set to 1 after a notice, with no way to decline.
        if (isMostLikely == 0)
        {
            MessageBox.Show(("You have selected a quote that is not marked as Most Likely in the Quotes tab of the BOM. This quote will be updated to Most Likely."), "Notification");
            dCom.CommandText = "Update ProjectQuotes SET MostLikely = 1 WHERE ProjectQuoteID = @ProjectQuoteID";
            dCom.ExecuteScalar();
        }

        // Applies only when the order already has items. Balance under 0.5 with SalePrice over 0.5
        // is treated as fully invoiced: SalePrice 1200 with Balance 0.30 warns, while SalePrice 0
        // never does. The next prompt's Yes replaces existing items, No appends and Cancel aborts.
        if (LineItemGrid.Rows.Count > 0)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(OrderListingGrid.Selected.Rows[0].Cells["Balance"].Value, 0.5d, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(OrderListingGrid.Selected.Rows[0].Cells["SalePrice"].Value, 0.5d, false)))
            {
                if ((Interaction.MsgBox("This order has been invoiced already. " + Microsoft.VisualBasic.Constants.vbCrLf + Microsoft.VisualBasic.Constants.vbCrLf + "The BOM cannot be reprocessed when it has been fully invoiced unless you plan to inovice for the value that is greater, (credit or discount) the balance or you are sure the balance will be the same." + Microsoft.VisualBasic.Constants.vbCrLf + Microsoft.VisualBasic.Constants.vbCrLf + "If you are trying to get the QB Account Mapping corrected, please use the Redo Account Map button instead." + Microsoft.VisualBasic.Constants.vbCrLf + Microsoft.VisualBasic.Constants.vbCrLf + "Would you like to continue anyway?", MsgBoxStyle.YesNo, "REPROCESS WARNING") == MsgBoxResult.No))
                {
                    dCon.Close();
                    return;
                }
            }

            var result = Interaction.MsgBox("This Customer Order already has line items. " + Microsoft.VisualBasic.Constants.vbCrLf + Microsoft.VisualBasic.Constants.vbCrLf + " Would you like to delete the existing items and start over? if not then any new items will be added to the existing order", MsgBoxStyle.YesNoCancel);

            if (result == MsgBoxResult.Cancel)
            {
                dCon.Close();
                return;
            }
            else if (result == MsgBoxResult.No)
            {
                deleteOldItems = false;
            }
            else
            {
                deleteOldItems = true;
            }
        }

        if (OrderListingGrid.Selected.Rows.Count == 1)
        {
            CorporateDivision CorpDiv = subs.ReturnCorpDivisionObject(CorpDivID);

            // With a QB file, quote totals must agree before processing. Replacing items compares
            // the whole quote, while appending compares only BOM items with no order yet.
            // Commission items are excluded either way, and processing goes ahead when totals are
            // equal or the QB total is 0. For example, 5000 against 5000 proceeds, but 4800
            // against 5000 lists the unmapped product types.
            if (CorpDiv.HasQBFile)
            {
                subs.AddNewPartsToQuoteByProject(ProjNumber);
                double QBOptionTotal;
                double ProjectOptionTotal;

                if (deleteOldItems)
                {
                    dCom.CommandText = "Select isnull(Sum(Amount),0) from qbBOMItemsForOrderTotal where ProjectQuoteID = @ProjectQuoteID";
                    QBOptionTotal = Conversions.ToDouble(dCom.ExecuteScalar());
                    dCom.CommandText = "Select isnull(Sum(TaxedTotal),0) from ProjectBOMItems where ProjectOptionID in (select projectoptionID from ProjectQuoteOptions where ProjectQuoteID = @ProjectQuoteID) and (VendorCommission is null or VendorCommission = 0)";
                    ProjectOptionTotal = Conversions.ToDouble(dCom.ExecuteScalar());
                }
                else
                {
                    dCom.CommandText = "Select isnull(Sum(Amount),0) from qbBOMItemsForOrder where ProjectQuoteID = @ProjectQuoteID";
                    QBOptionTotal = Conversions.ToDouble(dCom.ExecuteScalar());
                    dCom.CommandText = "Select isnull(Sum(TaxedTotal),0) from ProjectBOMItems where ProjectOptionID in (select projectoptionID from ProjectQuoteOptions where ProjectQuoteID = @ProjectQuoteID) and ProjectOrderID is null and (VendorCommission is null or VendorCommission = 0)";
                    ProjectOptionTotal = Conversions.ToDouble(dCom.ExecuteScalar());
                }

                if (QBOptionTotal == ProjectOptionTotal | QBOptionTotal == 0)
                {

                    dCom.CommandText = "Select rtrim(QuotePrintType) from ProjectQuotes where projectquoteid = @ProjectQuoteID";
                    // Concatenating the scalar with "" turns a null or DBNull result into an empty
                    // string, which then selects "LineItem" below.
                    var MyPrintType = Conversions.ToString(Operators.ConcatenateObject(dCom.ExecuteScalar(), ""));

                    // The dialog gets the order, project, quote, division and the delete-or-append
                    // choice, plus this control's GST and PST.
                    var frmProcessBOM = new frmProcessBOM((int)Conversions.ToInteger((object)OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), ProjNumber, (int)Conversions.ToInteger(cboChosenQuote.Value), CorpDivID, deleteOldItems);

                    frmProcessBOM.GST = this.GST;
                    frmProcessBOM.PST = this.PST;

                    if (MyPrintType == "Phase")
                    {
                        frmProcessBOM.OptProcessBy.EditValue = "Phase";
                    }
                    else
                    {
                        frmProcessBOM.OptProcessBy.EditValue = "LineItem";
                    }

                    frmProcessBOM.Text = "Process Bill of Materials";
                    frmProcessBOM.ShowDialog();
                    // After the dialog closes, the items and orders grid are reloaded, keeping the
                    // same order ID, and the parent is notified with "Edit".
                    NewLoadOrderItems();
                    subs.LoadProjectOrdersGrid((int)Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), ProjNumber, OrderListingGrid, OrderListingCTL);
                    ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, (int)Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), "Edit");
                }
                else
                {
                    // Lists the distinct product types of quote items missing from the QB view.
                    // strBoms starts null, and ConcatenateObject treats that as empty, so the list
                    // is one type per line.
                    dCom.CommandText = "Select distinct rtrim(ProductType) from projectbomitems where ProjectOptionID in (select projectoptionid from projectquoteoptions where projectquoteid = @ProjectQuoteID) and BOMItemID not in (Select BOMItemID from qbBOMItemsForOrderTotal where ProjectQuoteID = @ProjectQuoteID)";
                    string strBoms = null;
                    System.Data.SqlClient.SqlDataReader dReader;
                    dReader = dCom.ExecuteReader();
                    while (dReader.Read())
                        strBoms = Conversions.ToString(Operators.ConcatenateObject(strBoms, dReader[0] + Constants.vbCrLf));
                    dReader.Close();

                    Interaction.MsgBox("There are items on the Bill of Materials for the chosen quote that do not map to QuickBooks properly. Please change items with the following product type(s) to product type(s) that will map to a QuickBooks Account:" + Constants.vbCrLf + Constants.vbCrLf + strBoms, MsgBoxStyle.Critical, "QB Mapping Error");
                }
            }
            else
            {
                // Without a QB file there is no totals check. After the dialog, this branch
                // notifies the parent and sets NumberOfOrders from the grid's row count, but does
                // not reload the items or the orders grid.
                dCom.CommandText = "Select rtrim(QuotePrintType) from ProjectQuotes where projectquoteid = @ProjectQuoteID";
                var MyPrintType = Conversions.ToString(Operators.ConcatenateObject(dCom.ExecuteScalar(), ""));

                var frmProcessBOM = new frmProcessBOM(Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), ProjNumber, (int)Conversions.ToInteger(cboChosenQuote.Value), CorpDivID, deleteOldItems);

                frmProcessBOM.GST = this.GST;
                frmProcessBOM.PST = this.PST;

                if (MyPrintType == "Phase")
                {
                    frmProcessBOM.OptProcessBy.EditValue = "Phase";
                }
                else
                {
                    frmProcessBOM.OptProcessBy.EditValue = "LineItem";
                }

                frmProcessBOM.Text = "Process Bill of Materials";
                frmProcessBOM.ShowDialog();
                ((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, (int)Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), "Edit");
                MainProjWindow.ThisProject.NumberOfOrders = OrderListingGrid.Rows.Count;
            }
        }
        else
        {
            // Reached when zero or several orders are selected; the connection is still closed
            // below.
            Interaction.MsgBox("You must first select one and no more than one named Customer Order to process line items onto.  Please select an order from the list above or make a new one.", MsgBoxStyle.OkOnly);
        }

        dCon.Close();
    }

    /// <summary>
    /// Opens the packing-slip report for exactly one selected order, the same way the
    /// acknowledgment button does.
    /// </summary>
    private void UltraButton3_Click(object sender, EventArgs e)
    {
        if (OrderListingGrid.Selected.Rows.Count == 1)
        {
            var R = new NewReport("PackingSlip", Functions.UserID.ToString(), Conversions.ToString(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value), ProjNumber.ToString());
            R.AccessibleDescription = "Packing Slip for Project " + ProjNumber;
            subs.AddNewMDIWindow(R);
        }
    }
}
