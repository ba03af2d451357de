/*
 * A user control for adjusting stock of one part in one warehouse: adding stock, removing it, or
 * marking it lost or stolen. On load it fetches the part's details and its variation list at the
 * same time and shows them in the labels, cost editor and grid. Each button reads quantity, cost,
 * bin location and note from the editors and validates them. It then opens a new data context for
 * the current user and calls one repository method. On success it shows a flyout message that a
 * timer hides, refreshes the parent window and reloads the part details. _isSerialized and
 * _vendorId are set only by LoadPartInfo, so the buttons see their default values until that load
 * has finished.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace mirevik
{
    public partial class AdjustInventoryLevels : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Name of the user right that the Remove handler checks. It is also put into the refusal
        /// message, so an administrator can see which right to grant.
        /// </summary>
        private const string DecreaseAvailableRight = "User can decrease the available quantity of inventory items";

        /// <summary>
        /// Window whose inventory list is reloaded after each successful change. It may be null, in
        /// which case that refresh is skipped.
        /// </summary>
        private InventoryStock _parentWindow;
        private int _partId;
        /// <summary>
        /// LoadPartInfo sends a value of zero or less as null. Every other repository call receives
        /// it unchanged.
        /// </summary>
        private int _warehouseId;
        private decimal _avgCost;
        /// <summary>
        /// Filled from the loaded part info. When true, Add opens a window for the serialized items
        /// it just added, and Lost / Stolen sends the user to the details window instead.
        /// </summary>
        private bool _isSerialized;
        /// <summary>
        /// Vendor from the loaded part info, passed to both add calls; it stays null until the load
        /// sets it.
        /// </summary>
        private int? _vendorId;

        public AdjustInventoryLevels(int partId, int warehouseId, decimal avgCost, InventoryStock parentWindow)
        {
            InitializeComponent();

            _partId = partId;
            _warehouseId = warehouseId;
            _avgCost = avgCost;
            _parentWindow = parentWindow;

            // The picture stays hidden until LoadPartInfo finds a picture for the part, so a part
            // without one shows no empty frame.
            layoutItemPicture.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Form Load

        /// <summary>
        /// Runs both loads at once, each with its own data context. If either fails, WhenAll
        /// rethrows and one message is shown. The finally block clears the loading panel whether or
        /// not the loads succeed.
        /// </summary>
        private async void AdjustInvLevels_Load(object sender, EventArgs e)
        {
            viewInvVariations.LoadingPanelVisible = true;
            try
            {
                await System.Threading.Tasks.Task.WhenAll(
                    LoadPartInfo(),
                    LoadVariationGrid());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error loading part info:\n\n{ex.Message}");
            }
            finally
            {
                viewInvVariations.LoadingPanelVisible = false;
            }
        }

        private async System.Threading.Tasks.Task LoadPartInfo()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var invRepo = new jalvoTec.Repositories.EMInventoryRepository(context);
                var info = await invRepo.GetInvMinMaxInfoAsync(_partId, _warehouseId > 0 ? (int?)_warehouseId : null);

                // With no info the method returns early, so the labels keep their designer text.
                if (info == null) return;

                picPartPicture.EditValue = info.BasePicture;
                layoutItemPicture.Visibility = (info.BasePicture != null) ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                labelMFGPartNum.Text = info.MFGPartNum;
                labelPartNum.Text = info.PartNumber;
                labelDescription.Text = info.Description;
                // The "0" format rounds away the fraction, so an available quantity of 12.6 shows
                // as 13.
                labelAvailable.Text = info.Available.ToString("0");

                // Seeds the cost editor with the loaded cost, which Add and Lost / Stolen then
                // read unless the user changes it.
                spinCost.EditValue = info.Cost;
                _isSerialized = info.IsSerialized;
                _vendorId = info.VendorID;
            }
        }

        private async System.Threading.Tasks.Task LoadVariationGrid()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var invRepo = new jalvoTec.Repositories.EMInventoryRepository(context);
                var variations = await invRepo.GetInventoryVariationsAsync(_partId, _warehouseId);

                gridInvVariations.DataSource = variations;

                // With exactly one variation the row is selected here, so the handlers' "choose a
                // variant" check, which applies only to more than one row, never stops the user.
                if (viewInvVariations.RowCount == 1)
                    viewInvVariations.SelectRow(0);
            }
        }

        #endregion

        #region Button Handlers

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 on a decimal rounds to the nearest even integer: 2.5 becomes 2 and
            // 3.5 becomes 4. The check below therefore sees the rounded value, so 0.4 becomes 0
            // and is refused.
            int qty = Convert.ToInt32(spinQty.Value);
            decimal cost = spinCost.Value;
            string binLocation = txtLocation.Text;
            string note = txtNote.Text;

            // Validate
            if (qty <= 0)
            {
                XtraMessageBox.Show("You must supply a quantity greater than ZERO to add to stock.");
                return;
            }

            // A missing bin location is allowed only after the user confirms; answering No cancels
            // the whole add.
            if (string.IsNullOrEmpty(binLocation))
            {
                if (XtraMessageBox.Show("You have not supplied a Bin Location to use when adding to inventory. Are you sure you want to continue with this action?",
                    "Confirm No Bin Location", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            }

            if (viewInvVariations.RowCount > 1 && ((GridView)viewInvVariations).SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please choose a variant of this part in order to add to inventory.");
                return;
            }

            // A zero cost likewise needs a Yes before anything is saved.
            if (cost == 0)
            {
                if (XtraMessageBox.Show("You are about to add items to inventory at ZERO cost, are you sure you want to continue with this action?",
                    "Confirm ZERO Cost", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            }

            try
            {
                // This context is built with the connection and the current user's ID, unlike the
                // load contexts, so the changes are recorded against that user.
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var invRepo = new jalvoTec.Repositories.EMInventoryRepository(context);

                    // A part with no variations gets the stock added directly. For a serialized
                    // part the serial window then opens with an empty variation number.
                    if (viewInvVariations.RowCount == 0)
                    {
                        await invRepo.AddStockToWarehouseAsync(_partId, _warehouseId, qty, cost, note, binLocation, _vendorId);

                        if (_isSerialized)
                        {
                            var adjustSerWin = new ctlAdjustSerializedInventory(_partId, qty, _warehouseId, "", binLocation);
                            subs.AddV7ToolWindowDialog(adjustSerWin, "Adjust Serialized Inventory Items");
                        }
                    }
                    else
                    {
                        // Each selected variation gets its own add of the full quantity. The first
                        // stock record of that variation in this warehouse serves as the source to
                        // copy from, and the serial window opens once per variation.
                        foreach (int rowHandle in ((GridView)viewInvVariations).GetSelectedRows())
                        {
                            var variation = viewInvVariations.GetRow(rowHandle) as jalvoTec.EMInventoryVariation;
                            if (variation == null) continue;

                            int sourceStockId = await invRepo.GetFirstStockIdForVariationAsync(variation.PartID, _warehouseId);

                            await invRepo.AddStockToWarehouseWithSifCopyAsync(_partId, _warehouseId, qty, cost, note, binLocation, _vendorId, sourceStockId);

                            if (_isSerialized)
                            {
                                var adjustSerWin = new ctlAdjustSerializedInventory(_partId, qty, _warehouseId, variation.FullPartNumber, binLocation);
                                subs.AddV7ToolWindowDialog(adjustSerWin, "Adjust Serialized Inventory Items");
                            }
                        }
                    }
                }

                // The part info is reloaded after the parent refresh so the Available label shows
                // the new level.
                ShowSuccessNotification("Stock added successfully");
                if (_parentWindow != null) await _parentWindow.LoadInventoryItems();
                LoadPartInfo();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while adding stock:\n\n{ex.Message}");
            }
        }

        private async void btnRemove_Click(object sender, EventArgs e)
        {
            // The right is checked before any input is read, so a user without it gets no
            // validation messages, only the pointer to Lost / Stolen.
            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(DecreaseAvailableRight))
            {
                XtraMessageBox.Show(
                    $"You do not have rights to decrease the available quantity of inventory items.\n\n" +
                    $"To record missing stock, use Lost / Stolen instead.\n\n" +
                    $"Please ask your Administrator for the right:\n{DecreaseAvailableRight}",
                    "Insufficient Rights", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            int qty = Convert.ToInt32(spinQty.Value);
            string binLocation = txtLocation.Text;

            if (qty <= 0)
            {
                XtraMessageBox.Show("You must supply a quantity greater than ZERO to remove from stock.");
                return;
            }

            if (viewInvVariations.RowCount > 1 && ((GridView)viewInvVariations).SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please choose a variant of this part in order to remove from inventory.");
                return;
            }

            try
            {
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var invRepo = new jalvoTec.Repositories.EMInventoryRepository(context);
                    // Which stock is taken depends on the current user's inventory method. The
                    // call receives no variation or cost.
                    await invRepo.RemoveStockFromWarehouseAsync(_partId, _warehouseId, qty, binLocation, em7User.CurrentUser.InventoryMethod);
                }

                ShowSuccessNotification("Stock removed successfully");
                if (_parentWindow != null) await _parentWindow.LoadInventoryItems();
                LoadPartInfo();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while removing stock:\n\n{ex.Message}");
            }
        }

        private async void btnLostStolen_Click(object sender, EventArgs e)
        {
            // Serialized stock cannot be marked here. Answering Yes opens the details window for
            // this warehouse; both answers end the handler.
            if (_isSerialized)
            {
                if (XtraMessageBox.Show("You must use the Inventory Details Window to make this adjustment. Would you like to open that window now?",
                    "Open Details Window?", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    var availInvDetails = new AvailableInventoryDetails(_warehouseId);
                    availInvDetails.AccessibleDescription = "Inventory Details";
                    subs.AddNewMDIWindow(availInvDetails);
                }
                return;
            }

            int qty = Convert.ToInt32(spinQty.Value);
            string binLocation = txtLocation.Text;

            if (qty <= 0)
            {
                XtraMessageBox.Show("You must supply a quantity greater than ZERO to change inventory to lost / stolen.");
                return;
            }

            if (viewInvVariations.RowCount > 1 && ((GridView)viewInvVariations).SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please choose a variant of this part in order to remove from inventory.");
                return;
            }

            if (spinCost.Value == 0)
            {
                if (XtraMessageBox.Show("You are about to add items to inventory at ZERO cost, are you sure you want to continue with this action?",
                    "Confirm ZERO Cost", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
            }

            try
            {
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var invRepo = new jalvoTec.Repositories.EMInventoryRepository(context);
                    // Passes the same values as Remove, including the user's inventory method, but
                    // calls the lost/stolen operation.
                    await invRepo.MarkStockAsLostStolenAsync(_partId, _warehouseId, qty, binLocation, em7User.CurrentUser.InventoryMethod);
                }

                ShowSuccessNotification("Stock marked as lost/stolen");
                if (_parentWindow != null) await _parentWindow.LoadInventoryItems();
                LoadPartInfo();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while marking stock as lost/stolen:\n\n{ex.Message}");
            }
        }

        #endregion

        #region Notification

        /// <summary>
        /// The popup stays visible until the next timer tick, which comes 2000 ms after Start given
        /// the designer interval.
        /// </summary>
        private void ShowSuccessNotification(string message)
        {
            labelFlyOutMessage.Text = message;
            flyoutPanel.ShowPopup();
            _panelTimer.Start();
        }

        private void _panelTimer_Tick(object sender, EventArgs e)
        {
            flyoutPanel.HidePopup();
            // Stopping the timer inside its own tick makes it hide the popup once per notification
            // instead of repeating every interval.
            _panelTimer.Stop();
        }

        #endregion
    }
}
