/*
 * Handles loading and the main buttons of the batch credit card charge control. Load fills the
 * corporate division and vendor lookups, marks the required charge fields and shows the unsent
 * charges. Picking a division loads that division's card accounts, expense accounts, classes and
 * projects. Picking a project loads its orders and the details grid, and picking a vendor presets
 * account and class from the cached lists the division handler filled, so a division must be
 * chosen first for vendor defaults to resolve. CreditCardChargeID is the shared state: save sets
 * it, delete and clear reset it, and it decides which details load and whether delete and split
 * act. Each database step opens its own EMDataContext and disposes it at the end of its using
 * block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlBatchCreditCardCharges : XtraUserControl
    {
        /// <summary>
        /// Read once when the control is constructed and passed to each EMDataContext opened with
        /// Functions.ADONet in this file.
        /// </summary>
        private int UserID = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID;
        /// <summary>
        /// Set by the vendor handler and written into cboAccount and cboClass; null when the vendor
        /// has no usable default or the default is not in the cached lists.
        /// </summary>
        private jalvoTec.BusinessObjects.EMAccount DefVendorAccount = null;
        private jalvoTec.BusinessObjects.EMAccountingClasses DefVendorClass = null;
        /// <summary>
        /// Cached lookup data: accounts and classes are replaced on each division change and
        /// searched by the vendor handler, projects on division change, and orders on project
        /// change.
        /// </summary>
        List<jalvoTec.BusinessObjects.EMCompany> vendors = new List<jalvoTec.BusinessObjects.EMCompany>();
        List<jalvoTec.BusinessObjects.EMProject> projects = new List<jalvoTec.BusinessObjects.EMProject>();
        List<jalvoTec.BusinessObjects.EMOrder> orders = new List<jalvoTec.BusinessObjects.EMOrder>();
        List<jalvoTec.BusinessObjects.EMAccount> accounts = new List<jalvoTec.BusinessObjects.EMAccount>();
        List<jalvoTec.BusinessObjects.EMAccountingClasses> classes = new List<jalvoTec.BusinessObjects.EMAccountingClasses>();
        /// <summary>
        /// Details of the loaded charge, bound to gridCreditChargeDetails; LoadDetailsGrid replaces
        /// the list on load and empties it in place otherwise, and GetTotalCharges sums it.
        /// </summary>
        List<jalvoTec.BusinessObjects.EMCreditCardChargeDetails> curCreditDetails = new List<jalvoTec.BusinessObjects.EMCreditCardChargeDetails>();
        /// <summary>
        /// 0 means no charge is loaded; set from the generated key after save and reset by delete
        /// and clear.
        /// </summary>
        public int CreditCardChargeID = 0;
        /// <summary>
        /// Replaced on each division change with the project ids returned for salespeople the
        /// current user manages.
        /// </summary>
        List<int> ManagedProjectIDs = new List<int>();
        /// <summary>
        /// Filled on Load; the detail fields get the required marker only while an account is
        /// selected, and ValidateControls checks only marked fields.
        /// </summary>
        List<BaseEdit> requiredChargeFields = new List<BaseEdit>();
        List<BaseEdit> requiredDetailFields = new List<BaseEdit>();

        public ctlBatchCreditCardCharges()
        {
            InitializeComponent();
        }

        private async void ctlBatchCreditCardCharges_Load(object sender, EventArgs e)
        {
            // One context serves all lookup queries here; LoadUnsentItemsGrid opens its own
            // context.
            using (var context = new jalvoTec.EMDataContext(Functions.ADONet, UserID))
            {
                var corpRepo = new jalvoTec.Repositories.EMCorporateDivisionRepository(context);
                var corpDivs = await corpRepo.GetAllActiveAsync();

                var corpDisplayColumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Name")
                    };
                subs.LoadDevExpressDropDown(cboCorpDiv, corpDivs, corpDisplayColumns, "ID", "Name");

                // The division is preselected only for a positive default id; FirstOrDefault gives
                // null if that id is not among the active divisions. Setting EditValue raises
                // cboCorpDiv_EditValueChanged, which loads the division's lookups.
                int defaultDiv = corpRepo.GetDefaultDiv(UserID);
                if (defaultDiv > 0)
                    cboCorpDiv.EditValue = corpDivs.Where(corpList => corpList.ID == defaultDiv).FirstOrDefault();

                var compRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
                vendors = await compRepo.GetVendorsForDropDownAsync();
                var vendorDisplayColumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Location"),
                        new LookUpColumnInfo("Address")
                    };
                subs.LoadDevExpressDropDown(cboVendor, vendors, vendorDisplayColumns, "ID", "Name");

                // New charges default to the current date and time.
                dtTransactionDate.EditValue = DateTime.Now;

                // The details grid is empty at load, so the split button starts disabled.
                EnableDisableAddDetail();

                // These editors must be filled for any charge to be saved.
                requiredChargeFields.AddRange(new System.Collections.Generic.List<BaseEdit>()
                {
                    cboCorpDiv,
                    cboCreditCard,
                    cboVendor,
                    dtTransactionDate,
                    txtAmount
                });

                // Required only when a detail is saved together with the charge or added by split.
                requiredDetailFields.AddRange(new System.Collections.Generic.List<BaseEdit>()
                {
                    cboAccount,
                    txtRecordAmount
                });

                // Every charge field's layout caption gets the red marker, so btnSave_Click
                // validates all of them.
                requiredChargeFields.ForEach(c => ApplyRequiredFields(c, layoutControlCreditCardCharges, true));

                // The project open button stays disabled until a project is chosen; the project
                // handler enables it.
                layoutGroupRecordInfo.CustomHeaderButtons[0].Properties.Enabled = false;
                btnSplitMultiple.Enabled = false;

                await LoadUnsentItemsGrid();
            }
        }

        private async Task LoadDetailsGrid()
        {
            // With a charge loaded the list is replaced by the repository result and rebound;
            // otherwise the grid is unbound and the existing list is emptied in place.
            if (CreditCardChargeID > 0)
            {
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, UserID))
                {
                    jalvoTec.Repositories.EMCreditCardChargesRepository creditRepo = new jalvoTec.Repositories.EMCreditCardChargesRepository(context);
                    curCreditDetails = await creditRepo.GetCreditCardChargeDetailsAsync(CreditCardChargeID);
                    gridCreditChargeDetails.DataSource = curCreditDetails;
                }
            }
            else
            {
                gridCreditChargeDetails.DataSource = null;
                curCreditDetails.Clear();
            }

            // The split button follows the grid's row count, so it is enabled only when the charge
            // has details.
            EnableDisableAddDetail();
        }

        private async Task LoadUnsentItemsGrid()
        {
            using (var context = new jalvoTec.EMDataContext(Functions.ADONet, UserID))
            {
                jalvoTec.Repositories.EMCreditCardChargesRepository creditRepo = new jalvoTec.Repositories.EMCreditCardChargesRepository(context);
                // The unsent charges are bound to gridProjectCharges with viewNotSentToQB set as
                // its main view.
                var unsentCharges = await creditRepo.GetNotSentToQBChargesAsync();
                gridProjectCharges.DataSource = unsentCharges;
                gridProjectCharges.MainView = viewNotSentToQB;
                gridProjectCharges.Refresh();
            }
        }

        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCorpDiv.EditValue != null)
            {
                // CorpDivID filters every lookup below and is reset to 0 when the division is
                // cleared.
                CorpDivID = Convert.ToInt32((cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID);

                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, UserID))
                {
                    jalvoTec.Repositories.EMCreditCardChargesRepository creditRepo = new jalvoTec.Repositories.EMCreditCardChargesRepository(context);
                    // All card and expense accounts are fetched once and kept in accounts; the
                    // per-division lists below are filtered from it in memory, so accounts itself
                    // is not limited to the division.
                    accounts = await creditRepo.GetCreditCardAndExpenseAccountsAsync();

                    // The user's AccountDisplay setting chooses the field shown for accounts: true
                    // shows them by number, false by name.
                    string accDisp = em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName";

                    var creditCardDisplayColumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo(accDisp)
                    };
                    // Card accounts are those with Type "CreditCard" in the chosen division.
                    var creditCards = accounts.Where(c => c.Type == "CreditCard" && c.CorporateDivisionId == CorpDivID).ToList();
                    subs.LoadDevExpressDropDown(cboCreditCard, creditCards, creditCardDisplayColumns, "ID", accDisp);
                    // A division with exactly one card account gets it selected; with two or more
                    // the user must pick.
                    if (creditCards.Count == 1)
                        cboCreditCard.EditValue = creditCards[0];

                    // Expense choices are accounts flagged CreditCardExpenseAccount in the
                    // division.
                    var accountsList = accounts.Where(a => a.CreditCardExpenseAccount && a.CorporateDivisionId == CorpDivID).ToList();
                    var accountDisplay = new LookUpColumnInfo[] {
                        new LookUpColumnInfo(accDisp, "Account")
                    };
                    subs.LoadDevExpressDropDown(cboAccount, accountsList, accountDisplay, "ID", accDisp);
                    // The same filtered list feeds the grid's repository lookup, so detail rows
                    // offer the same accounts as cboAccount.
                    subs.LoadDevExpressRepositoryLookUpEdit(cboGridAccount, accountsList, accountDisplay, "ID", accDisp);

                    jalvoTec.Repositories.EMAccountingClassesRepository classRepo = new jalvoTec.Repositories.EMAccountingClassesRepository(context);
                    // Classes are limited to the division, so a vendor default class from another
                    // division resolves to null in the vendor handler.
                    classes = classRepo.GetAllAccountingClassesForDropDown(CorpDivID);
                    var classDisplayColumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ClassFullName", "Name")
                    };
                    subs.LoadDevExpressDropDown(cboClass, classes, classDisplayColumns, "ID", "ClassFullName");
                    subs.LoadDevExpressRepositoryLookUpEdit(cboGridClass, classes, classDisplayColumns, "ID", "ClassFullName");

                    jalvoTec.Repositories.EMProjectRepository projectRepo = new jalvoTec.Repositories.EMProjectRepository(context);
                    projects = await projectRepo.GetAllDropDownProjectsForCorporateDivisionAsync(CorpDivID);
                    var projectDisplayColumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ID", "ProjectID"),
                        new LookUpColumnInfo("ProjectName")
                    };
                    subs.LoadDevExpressDropDown(cboProject, projects, projectDisplayColumns, "ID", "ProjectName");

                    ManagedProjectIDs = await projectRepo.GetProjectIDsForManagedSalespeopleAsync(UserID);

                    // Marks the second header button of the record info group as checked.
                    layoutGroupRecordInfo.CustomHeaderButtons[1].Properties.Checked = true;
                }
            }
            else
            {
                // Only the account, card and project combos lose their data; the class combos and
                // cached lists keep their previous contents.
                CorpDivID = 0;
                cboAccount.Properties.DataSource = null;
                cboCreditCard.Properties.DataSource = null;
                cboProject.Properties.DataSource = null;
            }
        }

        private async void cboProject_EditValueChanged(object sender, EventArgs e)
        {
            // The order is cleared in both branches so an order of the previous project never
            // stays selected.
            cboOrder.EditValue = null;

            if (cboProject.EditValue != null)
            {
                ProjectID = Convert.ToInt32((cboProject.EditValue as jalvoTec.BusinessObjects.EMProject).ID);

                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, UserID))
                {
                    jalvoTec.Repositories.EMOrderRepository orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                    // Orders are listed with their booking credit formatted as currency.
                    orders = await orderRepo.GetForFinanceDropDown(ProjectID);
                    var colBookingCredit = new LookUpColumnInfo("BookingCredit", "Booking Credit") { FormatType = FormatType.Numeric, FormatString = "C2" };
                    var orderDisplayColumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Name"),
                        colBookingCredit,
                        new LookUpColumnInfo("Status")
                    };
                    subs.LoadDevExpressDropDown(cboOrder, orders, orderDisplayColumns, "ID", "Name");
                    // A project with a single order gets it selected automatically.
                    if (orders.Count == 1)
                    {
                        cboOrder.EditValue = orders[0];
                    }

                    // IsChecked is compared to true, so the unsent grid is reloaded only when that
                    // header button is checked, not when it is unchecked or unset.
                    if (layoutGroupChargesOnRecord.CustomHeaderButtons[0].IsChecked == true)
                    {
                        await LoadUnsentItemsGrid();
                    }

                    // Detail inputs and the project open button become usable once a project is
                    // chosen.
                    layoutItemOrder.Enabled = true;
                    layoutItemAccount.Enabled = true;
                    layoutItemClass.Enabled = true;
                    layoutItemNote.Enabled = true;
                    layoutItemCommissionable.Enabled = true;
                    layoutGroupRecordInfo.CustomHeaderButtons[0].Properties.Enabled = true;
                }
            }
            else
            {
                ProjectID = 0;
                cboOrder.EditValue = null;
                txtNote.Text = string.Empty;
                // Clearing the project empties the note, resets Commissionable to checked and
                // disables order, project open and split multiple.
                chkCommissionable.CheckState = CheckState.Checked;
                cboOrder.Properties.DataSource = null;
                layoutItemOrder.Enabled = false;
                layoutGroupRecordInfo.CustomHeaderButtons[0].Properties.Enabled = false;
                btnSplitMultiple.Enabled = false;
            }

            // Runs in both branches; the details shown depend on CreditCardChargeID, not on the
            // project.
            await LoadDetailsGrid();
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // Leaving the amount recalculates the remaining balance shown in txtRecordAmount.
            GetTotalCharges();
        }

        private void cboAccount_EditValueChanged(object sender, EventArgs e)
        {
            // Selecting an account marks account and record amount as required; clearing it
            // removes the markers so they are no longer validated.
            bool req = cboAccount.EditValue != null;

            requiredDetailFields.ForEach(c => ApplyRequiredFields(c, layoutControlCreditCardCharges, req));
        }

        private async void cboVendor_EditValueChanged(object sender, EventArgs e)
        {
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                if (cboVendor.EditValue != null)
                {
                    var vendor = cboVendor.EditValue as jalvoTec.BusinessObjects.EMCompany;

                    jalvoTec.Repositories.EMCreditCardChargesRepository creditRepo = new jalvoTec.Repositories.EMCreditCardChargesRepository(context);
                    // Loads the vendor's default card account and class ids.
                    var accAndClassInfo = await creditRepo.LoadDefaultCompanyAccountAndClassAsnyc(vendor.ID);
                    if (accAndClassInfo != null)
                    {
                        // A default account id is used only when it is set, nonzero and accounts
                        // has been loaded; before any division is chosen the default stays null.
                        if (accAndClassInfo.DefaultCreditCardAccountID != null && accAndClassInfo.DefaultCreditCardAccountID != 0 && accounts.Any())
                        {
                            DefVendorAccount = accounts.Where(a => a.ID == accAndClassInfo.DefaultCreditCardAccountID).FirstOrDefault();
                        }
                        else { DefVendorAccount = null; }

                        // Same rule for the class, searched in the division-filtered classes list.
                        if (accAndClassInfo.DefaultCreditCardClassID != null && accAndClassInfo.DefaultCreditCardClassID != 0 && classes.Any())
                        {
                            DefVendorClass = classes.Where(c => c.ID == accAndClassInfo.DefaultCreditCardClassID).FirstOrDefault();
                        }
                        else { DefVendorClass = null; }
                    }
                    else
                    {
                        DefVendorAccount = null;
                        DefVendorClass = null;
                    }
                }
                else
                {
                    DefVendorAccount = null;
                    DefVendorClass = null;
                }

                // Both combos are always overwritten, even with null, so switching vendors clears
                // an account or class taken from the previous vendor.
                cboAccount.EditValue = DefVendorAccount;
                cboClass.EditValue = DefVendorClass;
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Charge fields are checked first and any invalid control stops the save.
            ValidateControls(requiredChargeFields, layoutControlCreditCardCharges);
            if (dxValidationProvider1.GetInvalidControls().Count() > 0) { return; }
            // Detail fields are checked only when an account is selected, because a detail is
            // saved with the charge only then.
            if (cboAccount.EditValue != null)
            {
                ValidateControls(requiredDetailFields, layoutControlCreditCardCharges);
                if (dxValidationProvider1.GetInvalidControls().Count() > 0) { return; }
            }

            // Each click inserts a new charge; a charge already loaded is not updated here.
            var creditCharge = new jalvoTec.CreditCardCharges
            {
                VendorId = (cboVendor.EditValue as jalvoTec.BusinessObjects.EMCompany).ID,
                CorporateDivisionId = (cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID,
                RefNo = txtReference.Text,
                TxnDate = dtTransactionDate.EditValue != null ? dtTransactionDate.DateTime : DateTime.Now,
                Amount = Convert.ToDecimal(txtAmount.EditValue),
                UserId = em7User.CurrentUser.UserID,
                PurchaseCharge = tglChargeType.IsOn ? (short)0 : (short)1,
                RefundCredit = tglChargeType.IsOn ? (short)1 : (short)0,
                AccountId = (cboCreditCard.EditValue as jalvoTec.BusinessObjects.EMAccount).ID
            };
            using (var context = new jalvoTec.EMDataContext(Functions.ADONet, UserID))
            {
                await context.CreditCardCharges.AddAsync(creditCharge);
                await context.SaveChangesAsync();
                // The generated key is read after SaveChangesAsync and stored before the detail is
                // saved and the grids reload, so LoadDetailsGrid queries the new charge.
                CreditCardChargeID = creditCharge.CreditCardChargeId;

                if (cboAccount.EditValue != null)
                {
                    await SaveCreditCardDetail();
                }
            }

            await LoadDetailsGrid();
            await LoadUnsentItemsGrid();
            // Totals are computed after LoadDetailsGrid so they sum the freshly loaded details.
            GetTotalCharges();

            // Split multiple becomes available once a charge exists; the flyout is hidden again by
            // saveTimer_Tick.
            btnSplitMultiple.Enabled = true;
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a charge is loaded.
            if (CreditCardChargeID > 0)
            {
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, UserID))
                {
                    // Holds expense ids of the charge's details, collected before they are removed
                    // so the matching journal costs can still be found.
                    List<int> creditChargeIds = new List<int>();

                    //remove pre-existing Credit Card Charge Details
                    var creditChargeDetails = context.CreditCardChargeDetails.Where(c => c.CreditCardChargeId == CreditCardChargeID).ToList();
                    foreach (var detail in creditChargeDetails)
                        creditChargeIds.Add(detail.CreditCardChargeExpenseId);
                    context.CreditCardChargeDetails.RemoveRange(creditChargeDetails);

                    //remove pre-existing Credit Card Charges
                    context.CreditCardCharges.RemoveRange(context.CreditCardCharges.Where(c => c.CreditCardChargeId == CreditCardChargeID));

                    // remove pre-existing Journals 
                    context.JournalCosts.RemoveRange(context.JournalCosts.Where(j => j.CreditCardChargeExpenseId != 0 && j.CreditCardChargeExpenseId != null && creditChargeIds.Contains(j.CreditCardChargeExpenseId ?? 0)));

                    // A single SaveChanges sends the detail, charge and journal cost removals
                    // together.
                    context.SaveChanges();
                    // The id is reset before LoadDetailsGrid so it takes the empty branch and
                    // clears the details grid.
                    CreditCardChargeID = 0;
                    await LoadDetailsGrid();
                    await LoadUnsentItemsGrid();
                    ClearForm();
                }
            }
        }

        private async void btnSplitAmount_Click(object sender, EventArgs e)
        {
            // Details can be added only to a saved charge.
            if (CreditCardChargeID > 0)
            {
                // Validates only detail fields that carry the required marker.
                ValidateControls(requiredDetailFields, layoutControlCreditCardCharges);
                if (dxValidationProvider1.GetInvalidControls().Count() > 0) { return; }

                // Without an account the detail fields carry no marker and pass validation, so
                // this check is what stops a detail with no account.
                if (cboAccount.EditValue == null)
                {
                    XtraMessageBox.Show("Please select an account before saving.");
                    return;
                }

                // The confirmation lists the amount, account, class, project and order about to be
                // saved as the new detail.
                if (XtraMessageBox.Show("Are you sure you would like to add the following as a new Detail / Journal Cost on this Credit Card Charge?"
                    + Environment.NewLine + "Amount: $" + txtRecordAmount.Text
                    + Environment.NewLine + "Account / Expense: " + cboAccount.Text
                    + Environment.NewLine + "Class: " + cboClass.Text
                    + Environment.NewLine + "Project: " + cboProject.Text
                    + Environment.NewLine + "Order: " + cboOrder.Text
                    , "Confirm Add Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    await SaveCreditCardDetail();
                }
            }
        }

        private void layoutGroupRecordInfo_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Only the header button tagged "btnOpen" opens the project, and only when ProjectID
            // is positive.
            if (e.Button.Properties.Tag?.ToString() == "btnOpen")
            {
                if (ProjectID > 0)
                {
                    subs.openProject(ProjectID);
                }
                else
                { XtraMessageBox.Show("Please select a project to open.", "Invalid Project", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        private void layoutGroupPrimaryInfo_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The header button tagged "btnHelp" opens a fixed help page through Process.Start;
            // every step is null-conditional, so a button without a tag does nothing.
            if (e?.Button?.Properties?.Tag?.ToString() == "btnHelp")
            {
                Process.Start("https://docs.example/wiki/x/BICqc");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // With the id reset, delete and split do nothing until a charge is saved again.
            CreditCardChargeID = 0;
            ClearForm();
            GetTotalCharges();
            txtRecordAmount.EditValue = 0.00m;
        }
    }
}
