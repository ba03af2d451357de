/*
 * Shows one part's stock in one warehouse and lets the user add units, mark them lost or stolen,
 * or remove them. The constructor places a variations grid inside Panel1 and calls LoadPartInfo,
 * which fills the labels and binds the part's variation rows. Each button handler checks its
 * input, opens its own SqlConnection, and inserts or updates InventoryStockItems rows. It then
 * shows the flyout message, starts the 2000 ms timer that hides it, refreshes the owning
 * InventoryStock window if one was passed, and calls LoadPartInfo again. The grid's row count
 * picks the path: zero rows works on the part itself, otherwise each selected variant row is
 * handled in turn.
 */
using DevExpress.Utils;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class AdjustInvLevels : UserControl
    {
        /// <summary>
        /// Part key used by every query. All inserts and updates write this PartID, including the
        /// per-variant paths.
        /// </summary>
        private int PID;
        /// <summary>
        /// Warehouse key. LoadPartInfo only filters on it when it is above zero, but the variations
        /// query and all three handlers always use it.
        /// </summary>
        private int InvWarehouse;
        private decimal AvgCost;
        /// <summary>
        /// Stays null when no stock window is passed; each handler checks it before asking that
        /// window to reload.
        /// </summary>
        private InventoryStock invWindow;
        private GridTemplate VariationsCTL;
        /// <summary>
        /// Set by LoadPartInfo. If no row matches, this and VendorID keep their previous values
        /// (false and 0 at first).
        /// </summary>
        private bool Serialized;
        private int VendorID;

        /// <summary>
        /// InitializeComponent must run first so Panel1 exists. VariationsGrid must point at the
        /// template's grid before LoadPartInfo binds data to it.
        /// </summary>
        public AdjustInvLevels(int PartID, int InvWarehouseID, decimal AVCost, InventoryStock stockWind)
        {
            InitializeComponent();
            this.PID = PartID;
            this.InvWarehouse = InvWarehouseID;
            this.AvgCost = AVCost;
            if(stockWind != null)
            {
                this.invWindow = stockWind;
            }
            // The grid template fills Panel1, and VariationsGrid becomes another name for its
            // inner grid, so the handlers read rows and selection through VariationsGrid.
            this.VariationsCTL = new GridTemplate(null, "", DragRecordType.None);
            this.VariationsCTL.Dock = DockStyle.Fill;
            this.Panel1.Controls.Add(this.VariationsCTL);
            this.VariationsGrid = this.VariationsCTL.grid;
            LoadPartInfo();
        }

        /// <summary>
        /// Called from the constructor and after every adjustment, so labels, cost and variation
        /// rows show the current database state.
        /// </summary>
        public void LoadPartInfo()
        {
            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            con.Open();
            // Example: PID 5 and InvWarehouse 0 give "Select * from invMinMaxView where partid =
            // 5", with no warehouse condition.
            cmd.CommandText = "Select * from invMinMaxView where partid = " + PID.ToString() + (InvWarehouse > 0 ? " and invWarehouseID = " + InvWarehouse.ToString() : "");
            // SingleRow reads at most one row. If none matches, the labels keep their previous
            // text, which at first is the designer text "MFG Part #".
            var rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if(rs.Read())
            {
                lblMFGPartNum.Text = Strings.RTrim(Conversions.ToString(rs["MFGPartNum"]));
                lblPartNumber.Text = Strings.RTrim(Conversions.ToString(rs["PartNum"]));
                lblDescription.Text = Strings.RTrim(Conversions.ToString(rs["Description"]));
                // lblOnHand.Text is later parsed as a decimal by
                // cboProjectOrders_EditorButtonClick, so it must hold a number when that handler
                // runs.
                lblOnHand.Text = Conversions.ToString(rs["OnHand"]);
                // Fills the cost editor with the stored cost, which the add handler then uses as
                // the price paid for each new row.
                txtCost.Text = Conversions.ToString(rs["Cost"]);
                Serialized = Conversions.ToBoolean(rs["IsSerialized"]);
                VendorID = Conversions.ToInteger(rs["VendorID"]);
            }
            rs.Close();
            con.Close();
            var variations = subs.CreateDataTable("Select * from InventoryVariations where PartID = " + PID.ToString() + " and InvWarehouseID = " + InvWarehouse.ToString());
            VariationsGrid.DataSource = variations;
            VariationsCTL.GridName = "Inventory Variation Details";
            // A single variation is preselected. The handlers loop only over selected rows, so
            // without this a one-variant part would change nothing.
            if (VariationsGrid.Rows.Count == 1) VariationsGrid.Rows[0].Selected = true;
        }

        /// <summary>
        /// Checks run in a fixed order: quantity zero is refused, an empty bin location needs
        /// confirmation, several variations need a selection, and zero cost needs confirmation.
        /// Only then does the database work start.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only an exact zero is refused here. A quantity below 1 passes but makes the insert
            // loops below run zero times.
            if(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(txtQty.Value, 0, false)))
            {
                Interaction.MsgBox("You must supply a quantity greater than ZERO to add to stock");
                return;
            }
            if(txtBinLocation.TextLength == 0)
            {
                if(Interaction.MsgBox("You have not supplied a Bin Location to use when adding to inventory. Are you sure you want to continue with this action?", MsgBoxStyle.YesNo, "Confirm No Bin Location") == MsgBoxResult.No)
                return;
            }
            if(VariationsGrid.Rows.Count > 1 && VariationsGrid.Selected.Rows.Count == 0)
            {
                Interaction.MsgBox("Please choose a variant of this part in order to add to inventory");
                return;
            }
			if(txtCost.Value == 0M)
            {
				if(Interaction.MsgBox("You are about to add items to inventory at ZERO cost, are you sure you want to continue with this action?", MsgBoxStyle.YesNo, "Confirm ZERO Cost") == MsgBoxResult.No)
					return;
            }
            SqlConnection con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            int parentInventoryStockID;
            con.Open();
            // Parameters are added once and reused by every command in this handler; only
            // @VariantPartID and CommandText change per pass.
            cmd.Parameters.AddWithValue("@PartID", PID);
            cmd.Parameters.AddWithValue("@InvWarehouseID", InvWarehouse);
            cmd.Parameters.AddWithValue("@Cost", txtCost.Value);
            cmd.Parameters.AddWithValue("@Note", txtNote.Text);
            cmd.Parameters.AddWithValue("@BinLocation", txtBinLocation.Text);
            cmd.Parameters.AddWithValue("@VendorID", VendorID);
            cmd.Parameters.AddWithValue("@VariantPartID", DBNull.Value);
            // With no variation rows, one InventoryStockItems row is inserted per unit.
            if(VariationsGrid.Rows.Count == 0)
			{
                int i = 1;
                // The loop runs from 1 to the quantity converted to short. Example: quantity 3
                // gives i = 1, 2, 3 and three inserts. Fractional quantities are rounded by the
                // conversion, and values above 32767 make it throw.
                while(!(i > Conversions.ToShort(txtQty.Value)))
				{
                    cmd.CommandText = "Insert InventoryStockItems(PartID,InvWarehouseID,AddToStock,ReceivedDate,PriceEachPaid, Note,Type, BinLocation, VendorID) VALUES(@PartID,@InvWarehouseID,1,GetDate(),@Cost,@Note,'Manual Adjustment Add', @BinLocation, @VendorID)";
                    cmd.ExecuteNonQuery();
                    i++;
                }
                // For serialized parts, a tool-window dialog opens for the same quantity so serial
                // numbers can be entered. It gets an empty string where the variant path passes a
                // part number.
                if (Serialized)
                {
                    ctlAdjustSerializedInventory ser = new ctlAdjustSerializedInventory(PID, Conversions.ToInteger(txtQty.Value), InvWarehouse, "", txtBinLocation.Text);
                    subs.AddV7ToolWindowDialog(ser, "Adjust Serialized Inventory Items");
                }
            }
            else foreach (UltraGridRow item in VariationsGrid.Selected.Rows)
				{
                    // A null PartID cell becomes DBNull, so the lookup below then matches no rows.
                    cmd.Parameters["@VariantPartID"].Value = item.Cells["PartID"].Value ?? DBNull.Value;
                    cmd.CommandText = "Select Top 1 InventoryStockID from FullInventoryAdjustmentView where PartID = @VariantPartID and InvWarehouseID = @InvWarehouseID";
                    // ExecuteScalar returns null when the variant has no stock row, and the
                    // conversion then yields 0 as the parent id.
                    parentInventoryStockID = Conversions.ToInteger(cmd.ExecuteScalar());
                    int i = 1;
                    while (!(i > Conversions.ToShort(txtQty.Value)))
                    {
                        // The insert still writes the base PartID. The appended "Select
                        // @@Identity" returns the new row's key to ExecuteScalar.
                        cmd.CommandText = "Insert InventoryStockItems(PartID,InvWarehouseID,AddToStock,ReceivedDate,PriceEachPaid, Note,Type, BinLocation, VendorID) VALUES(@PartID,@InvWarehouseID,1,GetDate(),@Cost,@Note,'Manual Adjustment Add', @BinLocation, @VendorID); Select @@Identity";
                        int newInventoryStockID = Conversions.ToInteger(cmd.ExecuteScalar());
                        // Calls the stored procedure CopyInventorySifOptions with the new row's id
                        // first and the parent id second, building the text by concatenating the
                        // two integers.
                        cmd.CommandText = "CopyInventorySifOptions " + newInventoryStockID + "," + parentInventoryStockID;
                        cmd.ExecuteNonQuery();
                        i++;
                    }
                    if (Serialized)
                    {
                        // One serial-entry dialog opens per selected variant, labelled with that
                        // row's FullPartNumber.
                        ctlAdjustSerializedInventory reset = new ctlAdjustSerializedInventory(PID, Conversions.ToInteger(txtQty.Value), InvWarehouse, Conversions.ToString(item.Cells["FullPartNumber"].Value), txtBinLocation.Text);
                        subs.AddV7ToolWindowDialog(reset, "Adjust Serialized Inventory Items");
                    }
                }
            con.Close();
            // Shows "Action Item Saved Successfully". The timer's tick hides it about two seconds
            // later.
            _FlyoutPanel1.ShowPopup();
            _panelTimer.Start();
            if (invWindow != null) invWindow.LoadInventoryItems();
            LoadPartInfo();
        }

        /// <summary>
        /// For the "Issue" button, refuses a quantity above the on-hand figure parsed from
        /// lblOnHand. For "Allocate" it does nothing.
        /// </summary>
        private void cboProjectOrders_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Issue")
            {
                if(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtQty.Value, Conversions.ToDecimal(lblOnHand.Text), false)))
                {
                    Interaction.MsgBox("You cannot issue more items that you have on hand.", MsgBoxStyle.Critical, "Operation Aborted");
                    return;
                }
            }
            else if (e.Button.Key == "Allocate")
            {

            }
        }

        /// <summary>
        /// Serialized parts are never adjusted here. The user may open the
        /// AvailableInventoryDetails window, and the method returns either way.
        /// </summary>
        private void btnLost_Click(object sender, EventArgs e)
        {
            if(Serialized)
            {
                if(Interaction.MsgBox("You must use the Inventory Details Window to make this adjustment. Would you like to open that window now?", MsgBoxStyle.YesNo, "Open Details Window?") == MsgBoxResult.Yes)
                {
                    AvailableInventoryDetails details = new AvailableInventoryDetails(InvWarehouse);
                    details.AccessibleDescription = "Inventory Details";
                    subs.AddNewMDIWindow(details);
                }
                return;
            }
            else if(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(txtQty.Value, 0, false)))
            {
                Interaction.MsgBox("You must supply a quantity greater than ZERO to change inventory to lost / stolen");
                return;
            }
            else if(VariationsGrid.Rows.Count > 1 && VariationsGrid.Selected.Rows.Count == 0)
            {
                Interaction.MsgBox("Please choose a variant of this part in order to Remove from inventory");
                return;
            }
			if(txtCost.Value == 0M)
            {
				if(Interaction.MsgBox("You are about to add items to inventory at ZERO cost, are you sure you want to continue with this action?", MsgBoxStyle.YesNo, "Confirm ZERO Cost") == MsgBoxResult.No)
					return;
            }
            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            con.Open();
            // @Qty feeds TOP (@Qty), so at most that many rows change. Example: quantity 2 with
            // five eligible rows marks two; with one eligible row it marks one and raises no
            // error.
            cmd.Parameters.AddWithValue("@Qty", Conversions.ToLong(txtQty.Value));
            cmd.Parameters.AddWithValue("@PartID", PID);
            cmd.Parameters.AddWithValue("@InvWarehouseID", InvWarehouse);
            cmd.Parameters.AddWithValue("@BinLocation", txtBinLocation.Text);
            cmd.Parameters.AddWithValue("@VariantPartID", DBNull.Value);
            // Eligible rows are received, unallocated and unassigned. They get ProjectID 0, the
            // current UsedDate and type 'Lost / Stolen'. A blank or all-space bin location matches
            // any bin; otherwise only that bin's rows are changed.
            if (VariationsGrid.Rows.Count == 0)
            {
                if(string.IsNullOrEmpty(txtBinLocation.Text.Trim()))
                    cmd.CommandText = "Update Top (@Qty) InventoryStockItems set " + "ProjectID = 0, UsedDate = getdate(), " + "type = 'Lost / Stolen' where " + "PartID = @PartID and " + "InvWarehouseID = @InvWarehouseID and " + "allocatedToProject Is Null and " + "AllocatedToServiceTicket is null and " + "ProjectID Is Null and " + "ServiceticketID is null and " + "WarehouseforCompanyID is null and " + "ReceivedDate is not null";
                else
                    cmd.CommandText = "Update Top (@Qty) InventoryStockItems set " + "ProjectID = 0, UsedDate = getdate(), " + "type = 'Lost / Stolen' where " + "PartID = @PartID and " + "InvWarehouseID = @InvWarehouseID and " + "allocatedToProject Is Null and " + "AllocatedToServiceTicket is null and " + "ProjectID Is Null and " + "ServiceticketID is null and " + "WarehouseforCompanyID is null and " + "ReceivedDate is not null and " + "BinLocation = @BinLocation";
                cmd.ExecuteNonQuery();
            }
            else foreach (UltraGridRow item in VariationsGrid.Selected.Rows)
				{
                    // Per variant, rows are further limited to InventoryStockIDs that
                    // FullInventoryAdjustmentView lists for the variant in this warehouse.
                    cmd.Parameters["@VariantPartID"].Value = item.Cells["PartID"].Value ?? DBNull.Value;
                    cmd.CommandText = "Select Top 1 InventoryStockID from FullInventoryAdjustmentView where PartID = @VariantPartID and InvWarehouseID = @InvWarehouseID";
                    int parentInventoryStockID = Conversions.ToInteger(cmd.ExecuteScalar());
                    if (string.IsNullOrEmpty(txtBinLocation.Text.Trim()))
                        cmd.CommandText = "Update Top (@Qty) InventoryStockItems set " + "ProjectID = 0, UsedDate = getdate(), " + "type = 'Lost / Stolen' where " + "PartID = @PartID and " + "InvWarehouseID = @InvWarehouseID and " + "allocatedToProject Is Null and " + "AllocatedToServiceTicket is null and " + "ProjectID Is Null and " + "ServiceticketID is null and " + "WarehouseforCompanyID is null and " + "ReceivedDate is not null and " + "InventoryStockID In (Select InventoryStockID from FullInventoryAdjustmentView where PartID = @VariantPartID and InvWarehouseID = @InvWarehouseID)";
                    else
                        cmd.CommandText = "Update Top (@Qty) InventoryStockItems set " + "ProjectID = 0, UsedDate = getdate(), " + "type = 'Lost / Stolen' where " + "PartID = @PartID and " + "InvWarehouseID = @InvWarehouseID and " + "allocatedToProject Is Null and " + "AllocatedToServiceTicket is null and " + "ProjectID Is Null and " + "ServiceticketID is null and " + "WarehouseforCompanyID is null and " + "ReceivedDate is not null and " + "BinLocation = @BinLocation and " + "InventoryStockID In (Select InventoryStockID from FullInventoryAdjustmentView where PartID = @VariantPartID and InvWarehouseID = @InvWarehouseID)";
                    cmd.ExecuteNonQuery();
                }
            _FlyoutPanel1.ShowPopup();
            _panelTimer.Start();
            con.Close();
            if (invWindow != null) invWindow.LoadInventoryItems();
            LoadPartInfo();
        }

        /// <summary>
        /// Unlike the other two handlers, this one has no quantity or cost check. A quantity of 0
        /// makes TOP (0) change no rows.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (VariationsGrid.Rows.Count > 1 && VariationsGrid.Selected.Rows.Count == 0)
            {
                Interaction.MsgBox("Please choose a variant of this part in order to Remove from inventory");
                return;
            }
            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", con);
            con.Open();
            cmd.Parameters.AddWithValue("@Qty", Conversions.ToLong(txtQty.Value));
            cmd.Parameters.AddWithValue("@PartID", PID);
            cmd.Parameters.AddWithValue("@InvWarehouseID", InvWarehouse);
            cmd.Parameters.AddWithValue("@BinLocation", txtBinLocation.Text);
            cmd.Parameters.AddWithValue("@VariantPartID", DBNull.Value);
            if (VariationsGrid.Rows.Count == 0)
            {
                // Rows qualify only when their type is 'Manual Adjustment Add' or 'Received',
                // rather than being filtered on ReceivedDate. They are marked 'Removed', with
                // ProjectID 0 and the current UsedDate.
                if (string.IsNullOrEmpty(txtBinLocation.Text.Trim()))
                    cmd.CommandText = "Update Top (@Qty) InventoryStockItems set ProjectID = 0, UsedDate = getdate(), type = 'Removed' where PartID = @PartID and InvWarehouseID = @InvWarehouseID and allocatedToProject Is Null and AllocatedToServiceTicket is null and ProjectID Is Null and ServiceticketID is null and WarehouseforCompanyID is null and Type IN ('Manual Adjustment Add', 'Received')";
                else
                    cmd.CommandText = "Update Top (@Qty) InventoryStockItems set ProjectID = 0, UsedDate = getdate(), type = 'Removed' where PartID = @PartID and InvWarehouseID = @InvWarehouseID and allocatedToProject Is Null and AllocatedToServiceTicket is null and ProjectID Is Null and ServiceticketID is null and WarehouseforCompanyID is null and Type IN ('Manual Adjustment Add', 'Received') and BinLocation = @BinLocation";
                cmd.ExecuteNonQuery();
            }
            else
            {
                // Same variant narrowing as the lost/stolen path: each selected row's PartID
                // limits the update to that variant's stock ids in this warehouse.
                foreach (UltraGridRow item in VariationsGrid.Selected.Rows)
                {
                    cmd.Parameters["@VariantPartID"].Value = item.Cells["PartID"].Value ?? DBNull.Value;
                    cmd.CommandText = "Select Top 1 InventoryStockID from FullInventoryAdjustmentView where PartID = @VariantPartID and InvWarehouseID = @InvWarehouseID";
                    int parentInventoryStockID = Conversions.ToInteger(cmd.ExecuteScalar());
                    if (string.IsNullOrEmpty(txtBinLocation.Text.Trim()))
                        cmd.CommandText = "Update Top (@Qty) InventoryStockItems set ProjectID = 0, UsedDate = getdate(), type = 'Removed' where PartID = @PartID and InvWarehouseID = @InvWarehouseID and allocatedToProject Is Null and AllocatedToServiceTicket is null and ProjectID Is Null and ServiceticketID is null and WarehouseforCompanyID is null and Type IN ('Manual Adjustment Add', 'Received') and InventoryStockID In (Select InventoryStockID from FullInventoryAdjustmentView where PartID = @VariantPartID and InvWarehouseID = @InvWarehouseID)";
                    else
                        cmd.CommandText = "Update Top (@Qty) InventoryStockItems set ProjectID = 0, UsedDate = getdate(), type = 'Removed' where PartID = @PartID and InvWarehouseID = @InvWarehouseID and allocatedToProject Is Null and AllocatedToServiceTicket is null and ProjectID Is Null and ServiceticketID is null and WarehouseforCompanyID is null and Type IN ('Manual Adjustment Add', 'Received') and BinLocation = @BinLocation and InventoryStockID In (Select InventoryStockID from FullInventoryAdjustmentView where PartID = @VariantPartID and InvWarehouseID = @InvWarehouseID)";
                    cmd.ExecuteNonQuery();
                }
            }
            _FlyoutPanel1.ShowPopup();
            _panelTimer.Start();
            con.Close();
            if (invWindow != null) invWindow.LoadInventoryItems();
            LoadPartInfo();
        }

        /// <summary>
        /// Stopping the timer after hiding the flyout makes it fire once per Start, so each
        /// adjustment shows the message for about 2000 ms.
        /// </summary>
        private void _panelTimer_Tick(object sender, EventArgs e)
        {
            _FlyoutPanel1.HidePopup();
            _panelTimer.Stop();
        }
    }
}
