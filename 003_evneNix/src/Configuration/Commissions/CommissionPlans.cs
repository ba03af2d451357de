/*
 * Edits commission plans and their line items in two grids, and assigns salespeople and other
 * users to the focused plan through two checked lists. On load it fills the plan type combo and
 * loads all plans. Focusing a plan row stores its ID in commPlanId, which the detail, list and
 * assignment calls read; it then rebuilds both lists, checks the names already configured, and
 * loads that plan's details. Each database call opens its own EMDataContext from the global
 * connection string and logged-in user ID and disposes it when done. Validating a row in either
 * grid writes it through the repository, and isRunning keeps programmatic list checking from being
 * written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Data.SqlClient;
using System.Diagnostics;

namespace evneNix.Configuration.Commissions
{
    public partial class CommissionPlans : DevExpress.XtraEditors.XtraUserControl
    {
        // setup variables for data sources
        private BindingList<jalvoTec.BusinessObjects.EMCommissionPlan> commissionPlans;
        /// <summary>
        /// Replaced with a new BindingList on every detail load, so code must not hold on to an
        /// older instance.
        /// </summary>
        private BindingList<jalvoTec.BusinessObjects.EMCommissionPlanLineItem> commissionDetails;

        // some program logic controls
        private int commPlanId = 0;

        // store the last selected detail row
        private jalvoTec.BusinessObjects.EMCommissionPlanLineItem _lastSelectedDetailRow;

        /// <summary>
        /// Control setup only; data is not loaded until the Load event runs LoadAsync.
        /// </summary>
        public CommissionPlans()
        {
            InitializeComponent();
        }

        // main loading method to assign data sources
        private async void LoadAsync(object sender, EventArgs e)
        {
            // Gives the BasedOn column editor its two choices; plan validation rejects a blank
            // BasedOn.
            cboCommType.Items.AddRange(new string[] { "Profit", "Sale" });
            // Only the plan grid is loaded here; the details grid and both lists stay empty until
            // a plan row gets focus.
            await LoadMainGrid();
        }
        /// <summary>
        /// Public so other code can reload the plan grid; each call fetches every plan again and
        /// rebinds a fresh list.
        /// </summary>
        public async Task LoadMainGrid()
        {
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                var curPlans = await commRepo.GetAllPlansAsync();

                // A new list rather than an update of the old one, so rows under edit or focus in
                // the previous list are dropped.
                this.commissionPlans = new BindingList<jalvoTec.BusinessObjects.EMCommissionPlan>(curPlans);

                this.gridCommissionPlanConfig.DataSource = this.commissionPlans;
                this.gridCommissionPlanConfig.RefreshDataSource();
            }
        }

        /// <summary>
        /// Loads the details of the plan in commPlanId into the right-hand grid and returns true
        /// only when the plan has at least one detail. With commPlanId 0 it returns false and
        /// leaves the grid bound to whatever it showed before. For example, a plan with 3 details
        /// returns true, which makes the delete button visible.
        /// </summary>
        private async Task<bool> LoadCommissionPlanDetails()
        {
            if (commPlanId == 0) return false;
            int planCount = 0;
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                var curPlanDetails = await commRepo.GetCommissionDetailsForPlanAsync(commPlanId);

                this.commissionDetails = new BindingList<jalvoTec.BusinessObjects.EMCommissionPlanLineItem>(curPlanDetails);

                this.gridCommConfigDetails.DataSource = this.commissionDetails;
                this.gridCommConfigDetails.RefreshDataSource();

                // Captured inside the using block so the count is read while the data context is
                // still open.
                planCount = curPlanDetails.Count;
            }
            if (planCount > 0 ) return true;

            return false;

        }

        /// <summary>
        /// Builds both checked lists for the current plan; it must run before
        /// CheckConfiguredSalespople, which reads the lists' data sources.
        /// </summary>
        private async Task GetSalespeopleAndUsersForThisPlan()
        {
            // do salespeople
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var dropRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);
                var allSales = await dropRepo.GetActiveDropDownValuesNoCorp("Salespeople");

                var rolesRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                // The same plan filter is applied to salespeople and, below, to all users.
                var sales = await rolesRepo.FilterPlanSalespeople(commPlanId, allSales);
                this.listSalespeople.DataSource = sales;
                var userRepo = new jalvoTec.Repositories.EMUserRepository(context);
                var allUsers = await userRepo.GetAllUsersForListAsync();

                var users = await rolesRepo.FilterPlanSalespeople(commPlanId, allUsers);

                // Removes from the users list any name that is a salesperson, ignoring case;
                // Except also drops duplicate names. For example, if the filtered users are "amy"
                // and "bob" and the salespeople include "AMY", only "bob" remains.
                var filteredUsers = users.Except(allSales, StringComparer.OrdinalIgnoreCase).Except(sales, StringComparer.OrdinalIgnoreCase).ToList();
                this.listUsers.DataSource = filteredUsers;
            }
        }

        /// <summary>
        /// First clears every check with isRunning set, so the ItemCheck handlers do not remove
        /// assignments from the database. With no plan focused it stops there, leaving both lists
        /// unchecked. Otherwise it fetches the names configured for the plan and checks each one
        /// found in a list, using that name's position in the bound List&lt;string&gt; as the item
        /// index.
        /// </summary>
        private async Task CheckConfiguredSalespople()
        {
            isRunning = true;
            listSalespeople.UnCheckAll();
            listUsers.UnCheckAll();
            isRunning = false;
            if (commPlanId == 0) return;

            // do the config check for this
            List<string> curSales = new List<string>();
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                curSales = await commRepo.GetPlanSalespeople(commPlanId);
            }
            // Set again before the checking loops, because SetItemChecked raises ItemCheck just as
            // a click does.
            isRunning = true;
            // salespeople first
            var salesBoundData = this.listSalespeople.DataSource as List<string>;

            // If the data source is not a List<string>, no salesperson is checked.
            if (salesBoundData != null)
            {
                foreach (string sale in curSales)
                {
                    // An exact, case-sensitive match; unlike the users loop below, the name is not
                    // trimmed.
                    int index = salesBoundData.IndexOf(sale);
                    if (index != -1)
                    {
                        this.listSalespeople.SetItemChecked(index, true);
                    }
                }
            }
            // now users
            var userBoundData = this.listUsers.DataSource as List<string>;
            if (userBoundData != null)
            {
                foreach (string sale in curSales)
                {
                    int index = userBoundData.IndexOf(sale?.TrimEnd()); // user ids are padded like crazy
                    if (index != -1)
                    {
                        this.listUsers.SetItemChecked(index, true);
                    }
                }
            }
            // Cleared only after both loops, so user clicks are written to the database again from
            // here on.
            isRunning = false;
        }

        /// <summary>
        /// Shared by CheckConfiguredSalespople and both ItemCheck handlers; it is set only while
        /// the lists are changed from code.
        /// </summary>
        private bool isRunning = false; // Flag to prevent recursive calls

        /// <summary>
        /// A click adds or removes one name for the current plan; the handler does nothing until a
        /// plan is focused.
        /// </summary>
        private async void listSalespeople_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Ignore programmatic changes
            if (isRunning || commPlanId == 0) return;

            // Get the changed item
            var checkedListBox = sender as CheckedListBoxControl;
            if (checkedListBox != null)
            {
                await AddRemoveSaleOrUserToCom(checkedListBox);
            }
        }

        private async void listUsers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Ignore programmatic changes
            if (isRunning || commPlanId == 0) return;

            // Get the changed item
            var checkedListBox = sender as CheckedListBoxControl;
            if (checkedListBox != null)
            {
                await AddRemoveSaleOrUserToCom(checkedListBox);
            }
        }

        /// <summary>
        /// Takes the name and checked state from the control's selected item rather than from the
        /// event arguments. It passes both to UpdateSalespeopleForPlan, where true adds the name to
        /// the plan and false removes it. An empty name skips the database call.
        /// </summary>
        private async Task AddRemoveSaleOrUserToCom(CheckedListBoxControl checkedListBox)
        {
            // Perform actions based on the changed item
            var name = "";
            var isChecked = false;

            name = checkedListBox.GetItemValue(checkedListBox.SelectedIndex).ToString();
            isChecked = checkedListBox.GetItemChecked(checkedListBox.SelectedIndex);
            if (!string.IsNullOrEmpty(name))
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                    await commRepo.UpdateSalespeopleForPlan(isChecked, name, commPlanId);
                }
            }
        }

        /// <summary>
        /// New-item rows and non-data rows are ignored, so commPlanId keeps the previous plan's ID
        /// while the new row is edited.
        /// </summary>
        private async void viewCommPlanConfig_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (!view.IsNewItemRow(e.FocusedRowHandle))
            {
                if (view.IsDataRow(e.FocusedRowHandle))
                {
                    // set the current program id
                    this.commPlanId = (int)this.viewCommPlanConfig.GetFocusedRowCellValue("ID");

                    // for the first panel, let's display all of the associated salespeople/users for this plan
                    await GetSalespeopleAndUsersForThisPlan();

                    // now check whether this is a currently configured salesperson
                    await CheckConfiguredSalespople();

                    // load for program details
                    var display = await LoadCommissionPlanDetails();

                    // The delete button shows only when the plan has details; the Delete key path
                    // checks for a selected row on its own.
                    btnDeleteDetails.Visibility = display ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        // cell value changed is for reset of the deleted date if users uncheck
        private void viewCommPlanConfig_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Checking Deleted stamps DeletedDate with the current time, and unchecking clears it
            // back to null. The new-item row is skipped, so a plan created already marked deleted
            // gets no date here.
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (!view.IsNewItemRow(e.RowHandle))
            {
                if (e.Column.FieldName == "Deleted")
                {
                    this.viewCommPlanConfig.SetRowCellValue(e.RowHandle, "DeletedDate", ((bool)e.Value == true) ? DateTime.Now : (DateTime?)null);
                }
            }
        }

        /// <summary>
        /// Checks run in order: name, then BasedOn, then floor against ceiling. The first failure
        /// sets the error text and stops, so only one message shows at a time. A valid new row is
        /// added and the whole plan grid is reloaded; an existing row is updated in place without a
        /// reload.
        /// </summary>
        private async void viewCommPlanConfig_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var row = view.GetRow(e.RowHandle) as jalvoTec.BusinessObjects.EMCommissionPlan;
            if (row == null) return;

            // Validation logic
            if (string.IsNullOrWhiteSpace(row.Name))
            {
                e.Valid = false;
                e.ErrorText = "Name cannot be empty.";
                return;
            }

            if (string.IsNullOrWhiteSpace(row.BasedOn))
            {
                e.Valid = false;
                e.ErrorText = "Type cannot be empty.";
                return;
            }

            // The range check applies only when both bounds are set; for example, floor 30 with
            // ceiling 20 is rejected, and floor 30 with no ceiling passes.
            if (row.MarginFloor.HasValue && row.MarginCeiling.HasValue)
            {
                if (row.MarginFloor > row.MarginCeiling)
                {
                    e.Valid = false;
                    e.ErrorText = "Margin Floor can not be greater than Margin High";
                    return;
                }
            }

            if (view.IsNewItemRow(e.RowHandle))
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                    await commRepo.AddPlanAsync(row);
                }
                await LoadMainGrid();
            }
            else
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                    await commRepo.UpdatePlanAsync(row);
                }
            }
        }

        /// <summary>
        /// Presets the new plan row before the user types, so the row starts with Deleted and
        /// UseProfitMargin false.
        /// </summary>
        private void viewCommPlanConfig_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // default for new commission plans
            view.SetRowCellValue(e.RowHandle, "Deleted", false);
            view.SetRowCellValue(e.RowHandle, "Type", "Profit");
            view.SetRowCellValue(e.RowHandle, "UseProfitMargin", false);
        }

        /// <summary>
        /// Ties each new detail to the focused plan; if no plan was ever focused the value is 0.
        /// </summary>
        private void viewCommPlanDetailConfig_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // need to add the program id to each of these
            view.SetRowCellValue(e.RowHandle, "CommissionPlanId", commPlanId);
        }
        /// <summary>
        /// Margin Low and Margin High are both required, and low may not exceed high; for example,
        /// low 10 and high 5 fails. New and existing rows take the same add-or-update call. The
        /// details are then reloaded, which replaces the grid's list.
        /// </summary>
        private async void viewCommPlanDetailConfig_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var row = view.GetRow(e.RowHandle) as jalvoTec.BusinessObjects.EMCommissionPlanLineItem;
            if (row == null) return;
            var percent = row.CommissionPercent;

            if (row.MarginLow == null || row.MarginHigh == null)
            {
                e.Valid = false;
                e.ErrorText = "Margin Low, Margin High, and Commission Percent are all required to save.";
                return;
            }

            if (row.MarginLow > row.MarginHigh)
            {
                e.Valid = false;
                e.ErrorText = "Margin Low can not be greater than Margin High";
                return;
            }

            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                await commRepo.AddOrUpdatePlanDetailAsync(row);
            }
            // for all instances
            await LoadCommissionPlanDetails();

        }

        /// <summary>
        /// Both this handler and RowClick write the same field, so whichever fired last decides
        /// which detail a delete acts on.
        /// </summary>
        private void viewCommPlanDetailConfig_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            _lastSelectedDetailRow = view.GetRow(e.FocusedRowHandle) as jalvoTec.BusinessObjects.EMCommissionPlanLineItem;
        }
        private void viewCommPlanDetailConfig_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            _lastSelectedDetailRow = view.GetRow(e.RowHandle) as jalvoTec.BusinessObjects.EMCommissionPlanLineItem;
        }

        /// <summary>
        /// Only the Delete key acts; it follows the same confirmed delete path as the ribbon
        /// button.
        /// </summary>
        private async void viewCommPlanDetailConfig_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    await DeleteCommissionDetailRow();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Asks for confirmation, showing the row's low, high and percent values. On Yes it deletes
        /// the detail, clears the stored row so it cannot be deleted twice, and reloads the
        /// details. On No nothing changes, and with no stored row it only shows a warning.
        /// </summary>
        private async Task DeleteCommissionDetailRow()
        {
            // check whether a row is selected to delete
            if (_lastSelectedDetailRow != null)
            {
                var result = XtraMessageBox.Show(
                      $"Are you sure you'd like to delete this Commission Plan Detail?{Environment.NewLine}" +
                      $"Floor = {_lastSelectedDetailRow.MarginLow}%{Environment.NewLine}" +
                      $"Ceiling = {_lastSelectedDetailRow.MarginHigh}%{Environment.NewLine}" +
                      $"Comm Percent = {_lastSelectedDetailRow.CommissionPercent}%",
                      "Delete Plan Detail?",
                      MessageBoxButtons.YesNo,
                      MessageBoxIcon.Warning);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                    {
                        var commRepo = new jalvoTec.Repositories.EMCommissionPlanRepository(context);
                        await commRepo.DeletePlanDetail(_lastSelectedDetailRow);
                    }
                    // remove the selected row reference and refresh the grid
                    _lastSelectedDetailRow = null;
                    await LoadCommissionPlanDetails();
                }
            }
            else
            {
                XtraMessageBox.Show("No row is selected to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Shared by the five percent spin editors. Values above 100 cancel leaving the cell and
        /// show the error; 100 itself is allowed. Senders that are not a SpinEdit are ignored.
        /// </summary>
        private void PercentValueValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var textEdit = sender as DevExpress.XtraEditors.SpinEdit;
            if (textEdit != null)
            {
                // check for the 100% limit
                if (textEdit.Value > 100)
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Value cannot exceed 100%. Please correct the value.";
                }
            }
        }

        /// <summary>
        /// Only hides or shows the layout item; the list keeps its data and checks while hidden.
        /// </summary>
        private void barCheckSalespeople_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = (e.Item as DevExpress.XtraBars.BarCheckItem);
            bool checkedInfo = item.Checked;
            this.layoutItemSalesList.Visibility = checkedInfo ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void barCheckOtherUsers_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = (e.Item as DevExpress.XtraBars.BarCheckItem);
            bool checkedInfo = item.Checked;
            this.layoutItemUserList.Visibility = checkedInfo ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private async void btnDeleteDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await DeleteCommissionDetailRow();
        }

        /// <summary>
        /// Reloads only the plans; the details grid and the lists keep showing the last focused
        /// plan until focus changes.
        /// </summary>
        private async void barRefreshMain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadMainGrid();
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the help address to Process.Start for the system to open.
            Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/228393015/Sales+Commission+Plans");
        }

        private void barRunSimulation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new simulator instance is created on every click and handed to
            // subs.AddDXToolWindow with its caption.
            var form = new CommissionModelSimulator();
            subs.AddDXToolWindow(form, "Commission Model Simulation", null);
        }
    }
}
