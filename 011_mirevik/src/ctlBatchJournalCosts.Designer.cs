using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlBatchJournalCosts : UserControl
    {
        public ctlBatchJournalCosts()
        {
            InitializeComponent();
            var CorpDivList = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions;

            var displayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };
            subs.LoadDevExpressDropDown(cboCorpDiv, CorpDivList, displayColumns, "ID", "Name");
            cboCorpDiv.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboCorpDiv.EditValue = jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;
            //-- Set some defaults
            dtTransactionDate.EditValue = DateTime.Now;

        }

        public ctlBatchJournalCosts(int projId, int corpDivId, int orderId)
        {
            InitializeComponent();
            var CorpDivList = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions;

            var displayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };
            subs.LoadDevExpressDropDown(cboCorpDiv, CorpDivList, displayColumns, "ID", "Name");
            cboCorpDiv.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboCorpDiv.EditValue = jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;
            //-- Set some defaults
            dtTransactionDate.EditValue = DateTime.Now;
            rgRecordType.EditValue = "Project";
            cboProject.EditValue = new EMProject() { ID = projId };
            if (orderId > 0) cboOrder.EditValue = new EMOrder() { ID = orderId };
        }
        #region "Member Variables"
        int UserID = em7User.CurrentUser.UserID;
        int ProjectID = 0;
        int CorpDivID = 0;
        int ProjectOrderID = 0;
        int ServiceTicketID = 0;
        int VendorID = 0;
        #endregion


        public async Task LoadRecordItems()
        {
            using var context = new EMDataContext();
            switch (rgRecordType.EditValue)
            {
                case "Project":
                    //-- Populate the Projects
                    var projectRepo = new jalvoTec.Repositories.EMProjectRepository(context);
                    var projects = await projectRepo.GetAllDropDownProjectsForCorporateDivisionAsync(CorpDivID);
                    var projectDisplayColumns = new LookUpColumnInfo[]
                    {
                        new LookUpColumnInfo("IDAndName", "Project")
                    };
                    subs.LoadDevExpressDropDown(cboProject, projects, projectDisplayColumns, "ID", "IDAndName");
                    cboProject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    cboProject.Focus();
                    cboProject.SuperTip = subs.CreateSuperToolTip("Projects that are cancelled will appear with a red background.", "Tip:");

                    break;
                case "Service Ticket":
                    var tickets = await context.ServiceTickets.Where(s => s.CorporateDivisionID == CorpDivID).Select(s => new EMServiceTicket() { ID = s.ServiceTicketId }).ToListAsync();
                    var ticketDisplayColumns = new LookUpColumnInfo[]
                    {
                        new LookUpColumnInfo("ID")
                    };
                    subs.LoadDevExpressDropDown(cboServiceTicket, tickets, ticketDisplayColumns, "ID", "ID");
                    cboServiceTicket.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    cboServiceTicket.Focus();
                    break;
                case "Vendor":
                    //-- Populate the Vendors
                    var compRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
                    var vendors = await compRepo.GetVendorsForDropDownAsync();
                    var vendorDisplayColumns = new LookUpColumnInfo[]
                    {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Location"),
                        new LookUpColumnInfo("Address")
                    };
                    subs.LoadDevExpressDropDown(cboVendor, vendors, vendorDisplayColumns, "ID", "Name");
                    cboVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    cboVendor.Focus();
                    break;
            }
        }

        public async Task LoadJournalCosts()
        {
            using var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            ProjectID = 0;
            ProjectOrderID = 0;
            ServiceTicketID = 0;
            VendorID = 0;

            var journalRepo = new jalvoTec.Repositories.EMJournalCostRepository(context);
            var journalCosts = new List<EMJournalCost>();
            switch (rgRecordType.EditValue)
            {
                case "Project":
                    if  (cboProject.EditValue is not null)
                    {
                        ProjectOrderID = (cboOrder.EditValue is null) ? 0 : (cboOrder.EditValue as EMOrder).ID;
                        ProjectID = (cboProject.EditValue is not null) ? (cboProject.EditValue as EMProject).ID : 0;
                        VendorID = 0;
                        journalCosts =  await journalRepo.GetExistingForObject((ProjectOrderID == 0 ) ? ProjectID : ProjectOrderID, (ProjectOrderID == 0) ? "Project" : "Order");
                    }
                    break;
                case "Service Ticket":
                    if (cboServiceTicket.EditValue is not null)
                    {
                        ServiceTicketID = (cboServiceTicket.EditValue is null) ? 0 : (cboServiceTicket.EditValue as EMServiceTicket).ID;
                        ProjectOrderID = 0;
                        ProjectID = 0;
                        VendorID = 0;
                        journalCosts = await journalRepo.GetExistingForObject(ServiceTicketID, "ServiceTicket");
                    }
                    break;
                case "Vendor":
                    if (cboVendor.EditValue is not null)
                    {
                        ProjectOrderID = 0;
                        ProjectID = 0;
                        VendorID = (cboVendor.EditValue is null) ? 0 : (cboVendor.EditValue as EMCompany).ID;
                        ServiceTicketID = 0;
                        journalCosts = await journalRepo.GetExistingForObject(VendorID, "Vendor");
                    }
                    break;
                case "Other":
                    ProjectOrderID = 0;
                    ProjectID = 0;
                    VendorID = 0;
                    ServiceTicketID = 0;
                    break;
                default:
                    ProjectOrderID = 0;
                    ProjectID = 0;
                    VendorID = 0;
                    ServiceTicketID = 0;
                    break;
            }

            gridExistingJournalCosts.DataSource = journalCosts;
            gridExistingJournalCosts.RefreshDataSource();
        }

        #region "Events"
        private async void rgRecordType_EditValueChanged(object sender, System.EventArgs e)
        {
            const DevExpress.XtraLayout.Utils.LayoutVisibility ALWAYS = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            const DevExpress.XtraLayout.Utils.LayoutVisibility NEVER = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutItemProject.Visibility = (rgRecordType.EditValue?.ToString() == "Project") ? ALWAYS : NEVER;
            layoutItemOrder.Visibility = (rgRecordType.EditValue?.ToString() == "Project") ? ALWAYS : NEVER;
            layoutItemServiceTicket.Visibility = (rgRecordType.EditValue?.ToString() == "Service Ticket") ? ALWAYS : NEVER;
            layoutItemVendor.Visibility = (rgRecordType.EditValue?.ToString() == "Vendor") ? ALWAYS : NEVER;
            await LoadRecordItems();
            await LoadJournalCosts();
        }

        private void rgRecordType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (CorpDivID == 0)
            {
                XtraMessageBox.Show("You must select a Corporate Division before you can select a record type.", "Corporate Division Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                rgRecordType.EditValue = null;
            }
        }

        private async void btnSave_Click(object sender, System.EventArgs e)
        {
            //-- Special check for Other to require both credit and debit accounts
            if (rgRecordType.EditValue?.ToString() == "Other" && (cboCreditAccount.EditValue == null || cboDebitAccount.EditValue == null))
            {
                XtraMessageBox.Show("You must supply both a Credit and Debit Account for an Unrelated Journal Entry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //-- Check that the required fields are all filled properly
            switch (rgRecordType.EditValue)
            {
                case "Project":
                    if (cboProject.EditValue == null) dxValidationProvider1.Validate(cboProject);
                    if (cboOrder.EditValue is null && (cboOrder.Properties.DataSource as System.Collections.IList)?.Count > 0)
                    {
                        if (XtraMessageBox.Show("You have selected a project that has orders, but have not selected an order." + Environment.NewLine + "Would you like to select an order before continuing?",
                                         "Orders Available", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            cboOrder.Focus();
                            return;
                        }
                    }
                    break;
                case "Service Ticket":
                    if (cboServiceTicket.EditValue == null) dxValidationProvider1.Validate(cboServiceTicket);
                    break;
                case "Vendor":
                    if (cboVendor.EditValue == null) dxValidationProvider1.Validate(cboVendor);
                    break;
            }

            dxValidationProvider1.Validate(dtTransactionDate);
            if (cboCreditAccount.EditValue is not null && cboDebitAccount.EditValue is null ||
                cboCreditAccount.EditValue is null && cboDebitAccount.EditValue is not null)
            {
                dxValidationProvider1.Validate(cboCreditAccount);
                dxValidationProvider1.Validate(cboDebitAccount);
            }
            
           
            dxValidationProvider1.Validate(txtAmount);

            if (dxValidationProvider1.GetInvalidControls().Count() > 0) return;



            using (var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, this.UserID))
            {
                //-- Save the Journal Costing
                var journal = new EMJournalCost()
                {
                    Type = cboType.Text,
                    Amount = Convert.ToDecimal(txtAmount.EditValue),
                    ProjectId = (ProjectID > 0) ? ProjectID : null,
                    ProjectOrderId = (ProjectOrderID > 0) ? ProjectOrderID : null,
                    ServiceTicketId = (ServiceTicketID > 0) ? ServiceTicketID : null,
                    VendorId = (VendorID > 0) ? VendorID : null,
                    Note = txtNote.Text,
                    TransactionDate = Convert.ToDateTime(dtTransactionDate.EditValue),
                    CorporateDivisionId = (CorpDivID > 0) ? CorpDivID : null,
                    Commissionable = chkCommissionable.Checked,
                    CreditAccount = (cboCreditAccount.EditValue is not null) ? cboCreditAccount.EditValue as EMAccount : null,
                    CreditClass = (cboCreditClass.EditValue is not null) ? cboCreditClass.EditValue as EMAccountingClasses : null,
                    DebitAccount = (cboDebitAccount.EditValue is not null) ? cboDebitAccount.EditValue as EMAccount : null,
                    DebitClass = (cboDebitClass.EditValue is not null) ? cboDebitClass.EditValue as EMAccountingClasses : null,
                    UserID = this.UserID
                };

                var journalRepo = new jalvoTec.Repositories.EMJournalCostRepository(context);
                journal = await journalRepo.AddAsync(journal);
            }

            XtraMessageBox.Show("Journal cost entry has been saved.");
            await LoadJournalCosts();
        }

        private async void cboCorpDiv_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cboCorpDiv.EditValue is not null)
            {
                //-- Set the Corporate Division
                CorpDivID = cboCorpDiv.EditValue is EMCorporateDivision division ? division.ID : Convert.ToInt32(cboCorpDiv.EditValue);
                enableForm();

                using var context = new EMDataContext(Functions.ADONet, this.UserID);
                //-- Populate the Accounts
                var accountRepo = new jalvoTec.Repositories.EMAccountRepository(context);
                var accountList = await accountRepo.GetAllActiveAccountsForDropDownCorpDiv(CorpDivID);
                var accountDisplay = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("AccountNumber")
                };
                subs.LoadDevExpressDropDown(cboDebitAccount, accountList, accountDisplay, "ID", "Name");
                subs.LoadDevExpressDropDown(cboCreditAccount, accountList, accountDisplay, "ID", "Name");
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridDebitAccount, accountList, accountDisplay, "ID", "Name");
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridCreditAccount, accountList, accountDisplay, "ID", "Name");

                cboDebitAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                cboCreditAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                cboGridDebitAccount.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                cboGridCreditAccount.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

                //-- Populate the Classes
                var classRepo = new jalvoTec.Repositories.EMAccountingClassesRepository(context);
                var classes = await classRepo.GetAllAccountingClassesForDropDownAsync(CorpDivID);
                var classDisplayColumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("ClassFullName", "Name")
                };

                subs.LoadDevExpressDropDown(cboDebitClass, classes, classDisplayColumns, "ID", "ClassFullName");
                subs.LoadDevExpressDropDown(cboCreditClass, classes, classDisplayColumns, "ID", "ClassFullName");
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridDebitClass, classes, classDisplayColumns, "ID", "ClassFullName");
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridCreditClass, classes, classDisplayColumns, "ID", "ClassFullName");

                cboDebitClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                cboCreditClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                cboGridDebitClass.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                cboGridCreditClass.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                rgRecordType.EditValue = "Project";

                //-- Populate the Categories
                cboType.Properties.Items.Clear();
                cboGridType.Items.Clear();            

                EMDropDownValues dropRepo = new EMDropDownValues(context);
                var categories = await dropRepo.GetDropDownValuesAsync("Journal Cost Types", CorpDivID);
                cboType.Properties.Items.AddRange(categories);
                cboGridType.Items.AddRange(categories);

                await LoadRecordItems();

            }
            else
            {
                CorpDivID = 0;
                disableForm();
            }
        }

        private async void cboProject_EditValueChanged(object sender, System.EventArgs e)
        {
            cboOrder.EditValue = null;

            if (cboProject.EditValue is not null)
            {
                using var context = new EMDataContext(Functions.ADONet, this.UserID);
                //-- Populate the Orders
                var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                var orders = await orderRepo.GetForProjectDropDown((cboProject.EditValue as EMProject).ID);
                var orderDisplayColumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name", "Order")
                };
                subs.LoadDevExpressDropDown(cboOrder, orders, orderDisplayColumns, "ID", "Name");
                cboOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }

            await LoadJournalCosts();
        }

        private async void cboOrder_EditValueChanged(object sender, System.EventArgs e)
        {
            await LoadJournalCosts();
        }
 
        private async void cboServiceTicket_EditValueChanged(object sender, System.EventArgs e)
        {
            await LoadJournalCosts();
        }
       
        private async void cboVendor_EditValueChanged(object sender, System.EventArgs e)
        {
            await LoadJournalCosts();
        }

      

        private void cboCreditClass_EditValueChanged(object sender, System.EventArgs e)
        {
            //-- Set the Accounting Class to the Same in the Debit Class if Empty
            if (cboCreditClass.EditValue is not null && cboDebitClass.EditValue == null)
            {
                cboDebitClass.EditValue = cboCreditClass.EditValue;
            }
        }

        private void cboDebitClass_EditValueChanged(object sender, System.EventArgs e)
        {
            //-- Set the Accounting Class to the Same in the Credit Class if Empty
            if (cboDebitClass.EditValue is not null && cboCreditClass.EditValue == null)
            {
                cboCreditClass.EditValue = cboDebitClass.EditValue;
            }
        }

        //-- Open Record Type & Help
        private void layoutGroupRecord_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e?.Button?.Properties?.Tag?.ToString())
            {
                case "btnOpen":
                    switch (rgRecordType.EditValue)
                    {
                        case "Project":
                            if (ProjectID > 0)
                            {
                                subs.openProject(ProjectID);
                            }
                            else
                            {
                                XtraMessageBox.Show("You must select a project to open.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        case "Service Ticket":
                            if (ServiceTicketID > 0)
                            {
                                subs.OpenTicketSubWindow(ServiceTicketID, "");
                            }
                            else
                            {
                                XtraMessageBox.Show("You must select a service ticket to open.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        case "Vendor":
                            if (VendorID > 0)
                            {
                                subs.OpenCompany(VendorID);
                            }
                            else
                            {
                                XtraMessageBox.Show("You must select a vendor to open.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                    }
                    break;
                case "btnHelp":
                    System.Diagnostics.Process.Start("https://helpdesk.example/wiki/x/AgAzhg");
                    break;
            }
        }

        //-- Grid Events
        private async void viewExistingJournalCosts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && viewExistingJournalCosts.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show($"Are you sure you would like to delete the {viewExistingJournalCosts.SelectedRowsCount} selected journal costs?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    int[] selectedRows = viewExistingJournalCosts.GetSelectedRows();
                    {
                        foreach (int row in selectedRows.OrderByDescending(r => r))
                        {
                            if (viewExistingJournalCosts.GetRow(row) is EMJournalCost journalCost)
                            {
                                using var context = new EMDataContext(Functions.ADONet, this.UserID);
                                var journalRepo = new jalvoTec.Repositories.EMJournalCostRepository(context);
                                await journalRepo.DeleteAsync(journalCost);
                                viewExistingJournalCosts.DeleteRow(row);
                            }
                        }
                    }
                }
            }
        }

        private async void viewExistingJournalCosts_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            using var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, this.UserID);
            var journalRepo = new jalvoTec.Repositories.EMJournalCostRepository(context);
            if (viewExistingJournalCosts.GetRow(e.RowHandle) is EMJournalCost journalCost)
            {
                switch (e.Column.FieldName)
                {

                    case "DebitAccount":
                        journalCost.DebitAccount = (e.Value is not null) ? (e.Value as EMAccount) : null;
                        break;
                    case "CreditAccount":
                        journalCost.CreditAccount = (e.Value is not null) ? (e.Value as EMAccount) : null;
                        break;
                    case "DebitClass":
                        journalCost.DebitClass = (e.Value is not null) ? (e.Value as EMAccountingClasses) : null;
                        break;
                    case "CreditClass":
                        journalCost.CreditClass = (e.Value is not null) ? (e.Value as EMAccountingClasses) : null;
                        break;
                    case "TransactionDate":
                        journalCost.TransactionDate = Convert.ToDateTime(e.Value);
                        break;
                    case "Amount":
                        journalCost.Amount = Convert.ToDecimal(e.Value);
                        break;
                    case "SentToQB":
                        journalCost.SentToQB = Convert.ToBoolean(e.Value);
                        break;
                    case "Commissionable":
                        journalCost.Commissionable = Convert.ToBoolean(e.Value);
                        break;
                    case "Type":
                        journalCost.Type = e.Value.ToString();
                        break;
                    case "Note":
                        journalCost.Note = e.Value.ToString();
                        break;
                }
                await journalRepo.SaveFromGridAsync(journalCost);
            }
        }

        private void viewExistingJournalCosts_ShownEditor(object sender, System.EventArgs e)
        {
            if (viewExistingJournalCosts.ActiveEditor.EditorTypeName == "MemoEdit")
            {
                (viewExistingJournalCosts.ActiveEditor as MemoEdit).Height = (viewExistingJournalCosts.ActiveEditor as MemoEdit).Height * 6;
                (viewExistingJournalCosts.ActiveEditor as MemoEdit).Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
        }

        private void viewExistingJournalCosts_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (viewExistingJournalCosts.ActiveEditor.EditorTypeName == "SpinEdit")
            {
                if (Convert.ToDecimal(e.Value) == 0m)
                {
                    e.ErrorText = "Amount cannot be 0.";
                    e.Valid = false;
                }
            }
        }

        #endregion

        #region "Supporting Methods"
        public void enableForm()
        {
            rgRecordType.Enabled = true;
            cboType.Enabled = true;
            cboCreditAccount.Enabled = true;
            dtTransactionDate.Enabled = true;
            txtAmount.Enabled = true;
            cboCreditClass.Enabled = true;
            cboDebitAccount.Enabled = true;
            cboDebitClass.Enabled = true;
            txtNote.Enabled = true;
            chkCommissionable.Enabled = true;
        }

        public void disableForm()
        {
            rgRecordType.Enabled = false;
            cboType.Enabled = false;
            cboCreditAccount.Enabled = false;
            txtAmount.Enabled = false;
            dtTransactionDate.Enabled = false;
            cboCreditClass.Enabled = false;
            cboDebitAccount.Enabled = false;
            cboDebitClass.Enabled = false;
            txtNote.Enabled = false;
            chkCommissionable.Enabled = false;
            layoutItemProject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemServiceTicket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemVendor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }


        #endregion
        #region "Designer Generated"
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlBatchJournalCosts));
            var conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var EditorButtonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var EditorButtonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            layoutControlJournalCost = new LayoutControl();
            gridTemplateControl1 = new Grid_Template.GridTemplateControl();
            gridExistingJournalCosts = new DevExpress.XtraGrid.GridControl();
            viewExistingJournalCosts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colJournalID = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalType = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colJournalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colJournalNote = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colJournalCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalQBCreditAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridCreditAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colJournalQBCreditClass = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridCreditClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colJournalQBDebitAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridDebitAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colJournalQBDebitClass = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridDebitClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colJournalCommissionableCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            btnSave = new SimpleButton();
            chkCommissionable = new CheckEdit();
            txtNote = new MemoEdit();
            cboDebitClass = new LookUpEdit();
            cboDebitAccount = new LookUpEdit();
            cboCreditClass = new LookUpEdit();
            cboCreditAccount = new LookUpEdit();
            dtTransactionDate = new DateEdit();
            cboVendor = new LookUpEdit();
            cboServiceTicket = new LookUpEdit();
            cboOrder = new LookUpEdit();
            cboProject = new LookUpEdit();
            cboCorpDiv = new LookUpEdit();
            rgRecordType = new RadioGroup();
            txtAmount = new SpinEdit();
            cboType = new ComboBoxEdit();
            Root = new LayoutControlGroup();
            layoutItemCommissionable = new LayoutControlItem();
            layoutItemSave = new LayoutControlItem();
            layoutGroupRecord = new LayoutControlGroup();
            layoutItemRecordType = new LayoutControlItem();
            layoutItemProject = new LayoutControlItem();
            layoutItemOrder = new LayoutControlItem();
            layoutItemServiceTicket = new LayoutControlItem();
            layoutItemVendor = new LayoutControlItem();
            layoutItemCorpDiv = new LayoutControlItem();
            layoutGroupTransactionInfo = new LayoutControlGroup();
            layoutItemCategory = new LayoutControlItem();
            layoutItemTransactionDate = new LayoutControlItem();
            layoutItemCreditAccount = new LayoutControlItem();
            layoutItemDebitAccount = new LayoutControlItem();
            layoutItemCreditClass = new LayoutControlItem();
            layoutItemDebitClass = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutItemAmount = new LayoutControlItem();
            emptySpaceItem4 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            splitterItem1 = new SplitterItem();
            layoutGroupNote = new LayoutControlGroup();
            layoutItemNote = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            ((System.ComponentModel.ISupportInitialize)layoutControlJournalCost).BeginInit();
            layoutControlJournalCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).BeginInit();
            gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            gridTemplateControl1.SplitContainer.SuspendLayout();
            gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridExistingJournalCosts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewExistingJournalCosts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridCreditAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridCreditClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridDebitAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridDebitClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCommissionable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDebitClass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDebitAccount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCreditClass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCreditAccount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboServiceTicket.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOrder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProject.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgRecordType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupRecord).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRecordType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemServiceTicket).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTransactionInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTransactionDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreditAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDebitAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreditClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDebitClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
            SuspendLayout();
            // 
            // layoutControlJournalCost
            // 
            layoutControlJournalCost.Controls.Add(gridTemplateControl1);
            layoutControlJournalCost.Controls.Add(btnSave);
            layoutControlJournalCost.Controls.Add(chkCommissionable);
            layoutControlJournalCost.Controls.Add(txtNote);
            layoutControlJournalCost.Controls.Add(cboDebitClass);
            layoutControlJournalCost.Controls.Add(cboDebitAccount);
            layoutControlJournalCost.Controls.Add(cboCreditClass);
            layoutControlJournalCost.Controls.Add(cboCreditAccount);
            layoutControlJournalCost.Controls.Add(dtTransactionDate);
            layoutControlJournalCost.Controls.Add(cboVendor);
            layoutControlJournalCost.Controls.Add(cboServiceTicket);
            layoutControlJournalCost.Controls.Add(cboOrder);
            layoutControlJournalCost.Controls.Add(cboProject);
            layoutControlJournalCost.Controls.Add(cboCorpDiv);
            layoutControlJournalCost.Controls.Add(rgRecordType);
            layoutControlJournalCost.Controls.Add(txtAmount);
            layoutControlJournalCost.Controls.Add(cboType);
            layoutControlJournalCost.Dock = DockStyle.Fill;
            layoutControlJournalCost.Location = new Point(0, 0);
            layoutControlJournalCost.Name = "layoutControlJournalCost";
            layoutControlJournalCost.Root = Root;
            layoutControlJournalCost.Size = new Size(1729, 1002);
            layoutControlJournalCost.TabIndex = 0;
            layoutControlJournalCost.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            gridTemplateControl1.Location = new Point(4, 499);
            gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateControl1.Name = "gridTemplateControl1";
            gridTemplateControl1.Size = new Size(1721, 499);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            gridTemplateControl1.SplitContainer.Collapsed = true;
            gridTemplateControl1.SplitContainer.CollapsePanel = SplitCollapsePanel.Panel1;
            gridTemplateControl1.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateControl1.SplitContainer.Location = new Point(0, 0);
            gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            gridTemplateControl1.SplitContainer.Panel2.Controls.Add(gridExistingJournalCosts);
            gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateControl1.SplitContainer.Size = new Size(1721, 499);
            gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            gridTemplateControl1.SplitContainer.TabIndex = 1;
            gridTemplateControl1.TabIndex = 21;
            // 
            // gridExistingJournalCosts
            // 
            gridExistingJournalCosts.Dock = DockStyle.Fill;
            gridExistingJournalCosts.Location = new Point(0, 0);
            gridExistingJournalCosts.MainView = viewExistingJournalCosts;
            gridExistingJournalCosts.Name = "gridExistingJournalCosts";
            gridExistingJournalCosts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboGridDebitClass, cboGridDebitAccount, cboGridCreditClass, cboGridCreditAccount, cboGridType, txtGridAmount, txtGridNote });
            gridExistingJournalCosts.Size = new Size(1706, 499);
            gridExistingJournalCosts.TabIndex = 0;
            gridExistingJournalCosts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewExistingJournalCosts });
            // 
            // viewExistingJournalCosts
            // 
            viewExistingJournalCosts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colJournalID, colJournalType, colJournalAmount, colJournalNote, colJournalCreatedBy, colJournalCreateDate, colJournalTransactionDate, colJournalQBCreditAccount, colJournalQBCreditClass, colJournalQBDebitAccount, colJournalQBDebitClass, colJournalCommissionableCost, colJournalSentToQB });
            viewExistingJournalCosts.GridControl = gridExistingJournalCosts;
            viewExistingJournalCosts.Name = "viewExistingJournalCosts";
            viewExistingJournalCosts.OptionsFind.AlwaysVisible = true;
            viewExistingJournalCosts.OptionsView.ShowGroupPanel = false;
            viewExistingJournalCosts.ShownEditor += viewExistingJournalCosts_ShownEditor;
            viewExistingJournalCosts.CellValueChanged += viewExistingJournalCosts_CellValueChanged;
            viewExistingJournalCosts.KeyDown += viewExistingJournalCosts_KeyDown;
            viewExistingJournalCosts.ValidatingEditor += viewExistingJournalCosts_ValidatingEditor;
            // 
            // colJournalID
            // 
            colJournalID.Caption = "ID";
            colJournalID.FieldName = "ID";
            colJournalID.MinWidth = 30;
            colJournalID.Name = "colJournalID";
            colJournalID.OptionsColumn.AllowEdit = false;
            colJournalID.OptionsColumn.ReadOnly = true;
            colJournalID.Visible = true;
            colJournalID.VisibleIndex = 0;
            colJournalID.Width = 33;
            // 
            // colJournalType
            // 
            colJournalType.Caption = "Type";
            colJournalType.ColumnEdit = cboGridType;
            colJournalType.FieldName = "Type";
            colJournalType.MinWidth = 30;
            colJournalType.Name = "colJournalType";
            colJournalType.Visible = true;
            colJournalType.VisibleIndex = 1;
            colJournalType.Width = 115;
            // 
            // cboGridType
            // 
            cboGridType.AutoHeight = false;
            cboGridType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridType.Name = "cboGridType";
            // 
            // colJournalAmount
            // 
            colJournalAmount.Caption = "Amount";
            colJournalAmount.ColumnEdit = txtGridAmount;
            colJournalAmount.DisplayFormat.FormatString = "C2";
            colJournalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colJournalAmount.FieldName = "Amount";
            colJournalAmount.MinWidth = 30;
            colJournalAmount.Name = "colJournalAmount";
            colJournalAmount.Visible = true;
            colJournalAmount.VisibleIndex = 2;
            colJournalAmount.Width = 115;
            // 
            // txtGridAmount
            // 
            txtGridAmount.AutoHeight = false;
            txtGridAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtGridAmount.MaskSettings.Set("mask", "C2");
            txtGridAmount.Name = "txtGridAmount";
            txtGridAmount.UseMaskAsDisplayFormat = true;
            // 
            // colJournalNote
            // 
            colJournalNote.Caption = "Note";
            colJournalNote.ColumnEdit = txtGridNote;
            colJournalNote.FieldName = "Note";
            colJournalNote.MinWidth = 30;
            colJournalNote.Name = "colJournalNote";
            colJournalNote.Visible = true;
            colJournalNote.VisibleIndex = 7;
            colJournalNote.Width = 115;
            // 
            // txtGridNote
            // 
            txtGridNote.Name = "txtGridNote";
            txtGridNote.ValidateOnEnterKey = true;
            // 
            // colJournalCreatedBy
            // 
            colJournalCreatedBy.Caption = "Created By";
            colJournalCreatedBy.FieldName = "CreatedBy.FullName";
            colJournalCreatedBy.MinWidth = 30;
            colJournalCreatedBy.Name = "colJournalCreatedBy";
            colJournalCreatedBy.OptionsColumn.AllowEdit = false;
            colJournalCreatedBy.OptionsColumn.ReadOnly = true;
            colJournalCreatedBy.Visible = true;
            colJournalCreatedBy.VisibleIndex = 11;
            colJournalCreatedBy.Width = 115;
            // 
            // colJournalCreateDate
            // 
            colJournalCreateDate.Caption = "Create Date";
            colJournalCreateDate.FieldName = "CreateDate";
            colJournalCreateDate.MinWidth = 30;
            colJournalCreateDate.Name = "colJournalCreateDate";
            colJournalCreateDate.OptionsColumn.AllowEdit = false;
            colJournalCreateDate.OptionsColumn.ReadOnly = true;
            colJournalCreateDate.Visible = true;
            colJournalCreateDate.VisibleIndex = 12;
            colJournalCreateDate.Width = 124;
            // 
            // colJournalTransactionDate
            // 
            colJournalTransactionDate.Caption = "Transaction Date";
            colJournalTransactionDate.FieldName = "TransactionDate";
            colJournalTransactionDate.MinWidth = 30;
            colJournalTransactionDate.Name = "colJournalTransactionDate";
            colJournalTransactionDate.Visible = true;
            colJournalTransactionDate.VisibleIndex = 8;
            colJournalTransactionDate.Width = 115;
            // 
            // colJournalQBCreditAccount
            // 
            colJournalQBCreditAccount.Caption = "Credit Account";
            colJournalQBCreditAccount.ColumnEdit = cboGridCreditAccount;
            colJournalQBCreditAccount.FieldName = "CreditAccount";
            colJournalQBCreditAccount.MinWidth = 30;
            colJournalQBCreditAccount.Name = "colJournalQBCreditAccount";
            colJournalQBCreditAccount.Visible = true;
            colJournalQBCreditAccount.VisibleIndex = 3;
            colJournalQBCreditAccount.Width = 115;
            // 
            // cboGridCreditAccount
            // 
            cboGridCreditAccount.AutoHeight = false;
            cboGridCreditAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridCreditAccount.Name = "cboGridCreditAccount";
            cboGridCreditAccount.NullText = "";
            // 
            // colJournalQBCreditClass
            // 
            colJournalQBCreditClass.Caption = "Credit Class";
            colJournalQBCreditClass.ColumnEdit = cboGridCreditClass;
            colJournalQBCreditClass.FieldName = "CreditClass";
            colJournalQBCreditClass.MinWidth = 30;
            colJournalQBCreditClass.Name = "colJournalQBCreditClass";
            colJournalQBCreditClass.Visible = true;
            colJournalQBCreditClass.VisibleIndex = 4;
            colJournalQBCreditClass.Width = 115;
            // 
            // cboGridCreditClass
            // 
            cboGridCreditClass.AutoHeight = false;
            cboGridCreditClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridCreditClass.Name = "cboGridCreditClass";
            cboGridCreditClass.NullText = "";
            // 
            // colJournalQBDebitAccount
            // 
            colJournalQBDebitAccount.Caption = "Debit Account";
            colJournalQBDebitAccount.ColumnEdit = cboGridDebitAccount;
            colJournalQBDebitAccount.FieldName = "DebitAccount";
            colJournalQBDebitAccount.MinWidth = 30;
            colJournalQBDebitAccount.Name = "colJournalQBDebitAccount";
            colJournalQBDebitAccount.Visible = true;
            colJournalQBDebitAccount.VisibleIndex = 5;
            colJournalQBDebitAccount.Width = 115;
            // 
            // cboGridDebitAccount
            // 
            cboGridDebitAccount.AutoHeight = false;
            cboGridDebitAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridDebitAccount.Name = "cboGridDebitAccount";
            cboGridDebitAccount.NullText = "";
            // 
            // colJournalQBDebitClass
            // 
            colJournalQBDebitClass.Caption = "Debit Class";
            colJournalQBDebitClass.ColumnEdit = cboGridDebitClass;
            colJournalQBDebitClass.FieldName = "DebitClass";
            colJournalQBDebitClass.MinWidth = 30;
            colJournalQBDebitClass.Name = "colJournalQBDebitClass";
            colJournalQBDebitClass.Visible = true;
            colJournalQBDebitClass.VisibleIndex = 6;
            colJournalQBDebitClass.Width = 139;
            // 
            // cboGridDebitClass
            // 
            cboGridDebitClass.AutoHeight = false;
            cboGridDebitClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridDebitClass.Name = "cboGridDebitClass";
            cboGridDebitClass.NullText = "";
            // 
            // colJournalCommissionableCost
            // 
            colJournalCommissionableCost.Caption = "Commissionable";
            colJournalCommissionableCost.FieldName = "Commissionable";
            colJournalCommissionableCost.MinWidth = 30;
            colJournalCommissionableCost.Name = "colJournalCommissionableCost";
            colJournalCommissionableCost.Visible = true;
            colJournalCommissionableCost.VisibleIndex = 9;
            colJournalCommissionableCost.Width = 115;
            // 
            // colJournalSentToQB
            // 
            colJournalSentToQB.Caption = "Sent To QB";
            colJournalSentToQB.FieldName = "SentToQB";
            colJournalSentToQB.MinWidth = 30;
            colJournalSentToQB.Name = "colJournalSentToQB";
            colJournalSentToQB.Visible = true;
            colJournalSentToQB.VisibleIndex = 10;
            colJournalSentToQB.Width = 115;
            // 
            // btnSave
            // 
            btnSave.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSave.Location = new Point(656, 443);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(222, 32);
            btnSave.StyleController = layoutControlJournalCost;
            btnSave.TabIndex = 20;
            btnSave.Text = "Save";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // chkCommissionable
            // 
            chkCommissionable.EditValue = true;
            chkCommissionable.Location = new Point(4, 443);
            chkCommissionable.Name = "chkCommissionable";
            chkCommissionable.Properties.Caption = "Commissionable Cost";
            chkCommissionable.Size = new Size(648, 25);
            chkCommissionable.StyleController = layoutControlJournalCost;
            chkCommissionable.TabIndex = 19;
            // 
            // txtNote
            // 
            txtNote.Location = new Point(902, 41);
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(818, 429);
            txtNote.StyleController = layoutControlJournalCost;
            txtNote.TabIndex = 18;
            // 
            // cboDebitClass
            // 
            cboDebitClass.Location = new Point(605, 408);
            cboDebitClass.Name = "cboDebitClass";
            cboDebitClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDebitClass.Properties.NullText = "";
            cboDebitClass.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboDebitClass.Size = new Size(268, 26);
            cboDebitClass.StyleController = layoutControlJournalCost;
            cboDebitClass.TabIndex = 16;
            cboDebitClass.EditValueChanged += cboDebitClass_EditValueChanged;
            // 
            // cboDebitAccount
            // 
            cboDebitAccount.Location = new Point(171, 408);
            cboDebitAccount.Name = "cboDebitAccount";
            cboDebitAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDebitAccount.Properties.NullText = "";
            cboDebitAccount.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboDebitAccount.Size = new Size(268, 26);
            cboDebitAccount.StyleController = layoutControlJournalCost;
            cboDebitAccount.TabIndex = 15;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Both Debit and Credit Account are Required.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(cboDebitAccount, conditionValidationRule5);
            // 
            // cboCreditClass
            // 
            cboCreditClass.Location = new Point(605, 378);
            cboCreditClass.Name = "cboCreditClass";
            cboCreditClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCreditClass.Properties.NullText = "";
            cboCreditClass.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboCreditClass.Size = new Size(268, 26);
            cboCreditClass.StyleController = layoutControlJournalCost;
            cboCreditClass.TabIndex = 14;
            cboCreditClass.EditValueChanged += cboCreditClass_EditValueChanged;
            // 
            // cboCreditAccount
            // 
            cboCreditAccount.Location = new Point(171, 378);
            cboCreditAccount.Name = "cboCreditAccount";
            cboCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCreditAccount.Properties.NullText = "";
            cboCreditAccount.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboCreditAccount.Size = new Size(268, 26);
            cboCreditAccount.StyleController = layoutControlJournalCost;
            cboCreditAccount.TabIndex = 13;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Both Debit and Credit Account are Required.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(cboCreditAccount, conditionValidationRule6);
            // 
            // dtTransactionDate
            // 
            dtTransactionDate.EditValue = null;
            dtTransactionDate.Location = new Point(171, 316);
            dtTransactionDate.Name = "dtTransactionDate";
            dtTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtTransactionDate.Size = new Size(268, 26);
            dtTransactionDate.StyleController = layoutControlJournalCost;
            dtTransactionDate.TabIndex = 12;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Transaction Date is Required.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dtTransactionDate, conditionValidationRule7);
            // 
            // cboVendor
            // 
            cboVendor.Location = new Point(171, 214);
            cboVendor.Name = "cboVendor";
            cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboVendor.Properties.NullText = "";
            cboVendor.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboVendor.Size = new Size(702, 26);
            cboVendor.StyleController = layoutControlJournalCost;
            cboVendor.TabIndex = 9;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(cboVendor, conditionValidationRule1);
            cboVendor.EditValueChanged += cboVendor_EditValueChanged;
            // 
            // cboServiceTicket
            // 
            cboServiceTicket.Location = new Point(171, 184);
            cboServiceTicket.Name = "cboServiceTicket";
            cboServiceTicket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboServiceTicket.Properties.NullText = "";
            cboServiceTicket.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboServiceTicket.Size = new Size(702, 26);
            cboServiceTicket.StyleController = layoutControlJournalCost;
            cboServiceTicket.TabIndex = 8;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(cboServiceTicket, conditionValidationRule2);
            cboServiceTicket.EditValueChanged += cboServiceTicket_EditValueChanged;
            // 
            // cboOrder
            // 
            cboOrder.Location = new Point(171, 154);
            cboOrder.Name = "cboOrder";
            cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboOrder.Properties.NullText = "";
            cboOrder.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboOrder.Size = new Size(702, 26);
            cboOrder.StyleController = layoutControlJournalCost;
            cboOrder.TabIndex = 7;
            cboOrder.EditValueChanged += cboOrder_EditValueChanged;
            // 
            // cboProject
            // 
            cboProject.Location = new Point(171, 124);
            cboProject.Name = "cboProject";
            cboProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboProject.Properties.NullText = "";
            cboProject.Properties.PopupFilterMode = PopupFilterMode.Contains;
            cboProject.Size = new Size(702, 26);
            cboProject.StyleController = layoutControlJournalCost;
            cboProject.TabIndex = 6;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(cboProject, conditionValidationRule3);
            cboProject.EditValueChanged += cboProject_EditValueChanged;
            // 
            // cboCorpDiv
            // 
            cboCorpDiv.Location = new Point(171, 41);
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCorpDiv.Properties.NullText = "";
            cboCorpDiv.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            cboCorpDiv.Size = new Size(702, 26);
            cboCorpDiv.StyleController = layoutControlJournalCost;
            cboCorpDiv.TabIndex = 5;
            cboCorpDiv.EditValueChanged += cboCorpDiv_EditValueChanged;
            // 
            // rgRecordType
            // 
            rgRecordType.Location = new Point(171, 71);
            rgRecordType.MaximumSize = new Size(0, 55);
            rgRecordType.Name = "rgRecordType";
            rgRecordType.Properties.Columns = 4;
            rgRecordType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("Project", "Project"), new RadioGroupItem("Service Ticket", "Service Ticket"), new RadioGroupItem("Vendor", "Vendor"), new RadioGroupItem("Other", "Other") });
            rgRecordType.Size = new Size(702, 49);
            rgRecordType.StyleController = layoutControlJournalCost;
            rgRecordType.TabIndex = 4;
            rgRecordType.ToolTip = "Select the Record Type for this Journal Cost";
            rgRecordType.ToolTipIconType = ToolTipIconType.Information;
            rgRecordType.ToolTipTitle = "Record Type";
            rgRecordType.EditValueChanged += rgRecordType_EditValueChanged;
            rgRecordType.EditValueChanging += rgRecordType_EditValueChanging;
            // 
            // txtAmount
            // 
            txtAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtAmount.Location = new Point(171, 346);
            txtAmount.Name = "txtAmount";
            txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtAmount.Properties.DisplayFormat.FormatString = "C2";
            txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtAmount.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            txtAmount.Properties.MaskSettings.Set("mask", "C2");
            txtAmount.Properties.UseMaskAsDisplayFormat = true;
            txtAmount.Size = new Size(268, 28);
            txtAmount.StyleController = layoutControlJournalCost;
            txtAmount.TabIndex = 17;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotEquals;
            conditionValidationRule4.ErrorText = "Value can not be $0";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            conditionValidationRule4.Value1 = "0";
            conditionValidationRule4.Value2 = "0.00";
            dxValidationProvider1.SetValidationRule(txtAmount, conditionValidationRule4);
            // 
            // cboType
            // 
            cboType.Location = new Point(171, 286);
            cboType.Name = "cboType";
            cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboType.Properties.PopupSizeable = true;
            cboType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cboType.Size = new Size(268, 26);
            cboType.StyleController = layoutControlJournalCost;
            cboType.TabIndex = 11;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutItemCommissionable, layoutItemSave, layoutGroupRecord, layoutGroupTransactionInfo, layoutControlItem1, splitterItem1, layoutGroupNote, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new Size(1729, 1002);
            Root.TextVisible = false;
            // 
            // layoutItemCommissionable
            // 
            layoutItemCommissionable.Control = chkCommissionable;
            layoutItemCommissionable.Location = new Point(0, 439);
            layoutItemCommissionable.Name = "layoutItemCommissionable";
            layoutItemCommissionable.Size = new Size(652, 36);
            layoutItemCommissionable.TextSize = new Size(0, 0);
            layoutItemCommissionable.TextVisible = false;
            // 
            // layoutItemSave
            // 
            layoutItemSave.Control = btnSave;
            layoutItemSave.Location = new Point(652, 439);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new Size(226, 36);
            layoutItemSave.TextSize = new Size(0, 0);
            layoutItemSave.TextVisible = false;
            // 
            // layoutGroupRecord
            // 
            layoutGroupRecord.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupRecord.CaptionImageOptions.SvgImage");
            layoutGroupRecord.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            EditorButtonImageOptions1.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions1.SvgImage");
            EditorButtonImageOptions1.SvgImageSize = new Size(18, 18);
            EditorButtonImageOptions2.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions2.SvgImage");
            EditorButtonImageOptions2.SvgImageSize = new Size(18, 18);
            layoutGroupRecord.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, EditorButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Open the Selected Record.", -1, true, null, true, false, true, "btnOpen", -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, EditorButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Open the Journal Cost Help Guide.", -1, true, null, true, false, true, "btnHelp", -1) });
            layoutGroupRecord.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterCaptionImage;
            layoutGroupRecord.Items.AddRange(new BaseLayoutItem[] { layoutItemRecordType, layoutItemProject, layoutItemOrder, layoutItemServiceTicket, layoutItemVendor, layoutItemCorpDiv });
            layoutGroupRecord.Location = new Point(0, 0);
            layoutGroupRecord.Name = "layoutGroupRecord";
            layoutGroupRecord.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGroupRecord.Size = new Size(878, 245);
            layoutGroupRecord.Text = "Record Information";
            layoutGroupRecord.CustomButtonClick += layoutGroupRecord_CustomButtonClick;
            // 
            // layoutItemRecordType
            // 
            layoutItemRecordType.AllowHtmlStringInCaption = true;
            layoutItemRecordType.Control = rgRecordType;
            layoutItemRecordType.Location = new Point(0, 30);
            layoutItemRecordType.Name = "layoutItemRecordType";
            layoutItemRecordType.Size = new Size(868, 53);
            layoutItemRecordType.Text = "Record Type  <color=red>*</color>";
            layoutItemRecordType.TextSize = new Size(150, 19);
            layoutItemProject.AllowHtmlStringInCaption = true;
            layoutItemProject.Control = cboProject;
            layoutItemProject.Location = new Point(0, 83);
            layoutItemProject.Name = "layoutItemProject";
            layoutItemProject.Size = new Size(868, 30);
            layoutItemProject.Text = "Project  <color=red>*</color>";
            layoutItemProject.TextSize = new Size(150, 19);
            layoutItemOrder.AllowHtmlStringInCaption = true;
            layoutItemOrder.Control = cboOrder;
            layoutItemOrder.Location = new Point(0, 113);
            layoutItemOrder.Name = "layoutItemOrder";
            layoutItemOrder.Size = new Size(868, 30);
            layoutItemOrder.Text = "Order";
            layoutItemOrder.TextSize = new Size(150, 19);
            layoutItemServiceTicket.AllowHtmlStringInCaption = true;
            layoutItemServiceTicket.Control = cboServiceTicket;
            layoutItemServiceTicket.Location = new Point(0, 143);
            layoutItemServiceTicket.Name = "layoutItemServiceTicket";
            layoutItemServiceTicket.Size = new Size(868, 30);
            layoutItemServiceTicket.Text = "Service Ticket  <color=red>*</color>";
            layoutItemServiceTicket.TextSize = new Size(150, 19);
            layoutItemVendor.AllowHtmlStringInCaption = true;
            layoutItemVendor.Control = cboVendor;
            layoutItemVendor.Location = new Point(0, 173);
            layoutItemVendor.Name = "layoutItemVendor";
            layoutItemVendor.Size = new Size(868, 30);
            layoutItemVendor.Text = "Vendor  <color=red>*</color>";
            layoutItemVendor.TextSize = new Size(150, 19);
            layoutItemCorpDiv.AllowHtmlStringInCaption = true;
            layoutItemCorpDiv.Control = cboCorpDiv;
            layoutItemCorpDiv.Location = new Point(0, 0);
            layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            layoutItemCorpDiv.Size = new Size(868, 30);
            layoutItemCorpDiv.Text = "Corporate Division  <color=red>*</color>";
            layoutItemCorpDiv.TextSize = new Size(150, 19);
            // 
            // layoutGroupTransactionInfo
            // 
            layoutGroupTransactionInfo.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupTransactionInfo.CaptionImageOptions.SvgImage");
            layoutGroupTransactionInfo.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            layoutGroupTransactionInfo.Items.AddRange(new BaseLayoutItem[] { layoutItemCategory, layoutItemTransactionDate, layoutItemCreditAccount, layoutItemDebitAccount, layoutItemCreditClass, layoutItemDebitClass, emptySpaceItem2, emptySpaceItem3, layoutItemAmount, emptySpaceItem4 });
            layoutGroupTransactionInfo.Location = new Point(0, 245);
            layoutGroupTransactionInfo.Name = "layoutGroupTransactionInfo";
            layoutGroupTransactionInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGroupTransactionInfo.Size = new Size(878, 194);
            layoutGroupTransactionInfo.Text = "Transaction Information";
            // 
            // layoutItemCategory
            // 
            layoutItemCategory.AllowHtmlStringInCaption = true;
            layoutItemCategory.Control = cboType;
            layoutItemCategory.Location = new Point(0, 0);
            layoutItemCategory.Name = "layoutItemCategory";
            layoutItemCategory.Size = new Size(434, 30);
            layoutItemCategory.Text = "Type  <color=red>*</color>";
            layoutItemCategory.TextSize = new Size(150, 19);
            layoutItemTransactionDate.AllowHtmlStringInCaption = true;
            layoutItemTransactionDate.Control = dtTransactionDate;
            layoutItemTransactionDate.Location = new Point(0, 30);
            layoutItemTransactionDate.Name = "layoutItemTransactionDate";
            layoutItemTransactionDate.Size = new Size(434, 30);
            layoutItemTransactionDate.Text = "Transaction Date  <color=red>*</color>";
            layoutItemTransactionDate.TextSize = new Size(150, 19);
            // 
            // layoutItemCreditAccount
            // 
            layoutItemCreditAccount.Control = cboCreditAccount;
            layoutItemCreditAccount.Location = new Point(0, 92);
            layoutItemCreditAccount.Name = "layoutItemCreditAccount";
            layoutItemCreditAccount.Size = new Size(434, 30);
            layoutItemCreditAccount.Text = "Credit Account";
            layoutItemCreditAccount.TextSize = new Size(150, 19);
            // 
            // layoutItemDebitAccount
            // 
            layoutItemDebitAccount.Control = cboDebitAccount;
            layoutItemDebitAccount.Location = new Point(0, 122);
            layoutItemDebitAccount.Name = "layoutItemDebitAccount";
            layoutItemDebitAccount.Size = new Size(434, 30);
            layoutItemDebitAccount.Text = "Debit Account";
            layoutItemDebitAccount.TextSize = new Size(150, 19);
            // 
            // layoutItemCreditClass
            // 
            layoutItemCreditClass.Control = cboCreditClass;
            layoutItemCreditClass.Location = new Point(434, 92);
            layoutItemCreditClass.Name = "layoutItemCreditClass";
            layoutItemCreditClass.Size = new Size(434, 30);
            layoutItemCreditClass.Text = "Class";
            layoutItemCreditClass.TextSize = new Size(150, 19);
            // 
            // layoutItemDebitClass
            // 
            layoutItemDebitClass.Control = cboDebitClass;
            layoutItemDebitClass.Location = new Point(434, 122);
            layoutItemDebitClass.Name = "layoutItemDebitClass";
            layoutItemDebitClass.Size = new Size(434, 30);
            layoutItemDebitClass.Text = "Class";
            layoutItemDebitClass.TextSize = new Size(150, 19);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(434, 30);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(434, 30);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(434, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(434, 30);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutItemAmount
            // 
            layoutItemAmount.AllowHtmlStringInCaption = true;
            layoutItemAmount.Control = txtAmount;
            layoutItemAmount.Location = new Point(0, 60);
            layoutItemAmount.Name = "layoutItemAmount";
            layoutItemAmount.Size = new Size(434, 32);
            layoutItemAmount.Text = "Amount  <color=red>*</color>";
            layoutItemAmount.TextSize = new Size(150, 19);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new Point(434, 60);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(434, 32);
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridTemplateControl1;
            layoutControlItem1.Location = new Point(0, 495);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1725, 503);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new Point(878, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new Size(15, 475);
            // 
            // layoutGroupNote
            // 
            layoutGroupNote.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupNote.CaptionImageOptions.SvgImage");
            layoutGroupNote.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            layoutGroupNote.Items.AddRange(new BaseLayoutItem[] { layoutItemNote });
            layoutGroupNote.Location = new Point(893, 0);
            layoutGroupNote.Name = "layoutGroupNote";
            layoutGroupNote.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGroupNote.Size = new Size(832, 475);
            layoutGroupNote.Text = "Note";
            // 
            // layoutItemNote
            // 
            layoutItemNote.Control = txtNote;
            layoutItemNote.Location = new Point(0, 0);
            layoutItemNote.Name = "layoutItemNote";
            layoutItemNote.Size = new Size(822, 433);
            layoutItemNote.Text = "Note";
            layoutItemNote.TextSize = new Size(0, 0);
            layoutItemNote.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 475);
            emptySpaceItem1.MaxSize = new Size(0, 20);
            emptySpaceItem1.MinSize = new Size(10, 20);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(1725, 20);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // ctlBatchJournalCosts
            // 
            AccessibleDescription = "Batch Journal Costing Window";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(layoutControlJournalCost);
            Name = "ctlBatchJournalCosts";
            Size = new Size(1729, 1002);
            ((System.ComponentModel.ISupportInitialize)layoutControlJournalCost).EndInit();
            layoutControlJournalCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).EndInit();
            gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).EndInit();
            gridTemplateControl1.SplitContainer.ResumeLayout(false);
            gridTemplateControl1.ResumeLayout(false);
            gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridExistingJournalCosts).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewExistingJournalCosts).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridType).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridCreditAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridCreditClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridDebitAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridDebitClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCommissionable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDebitClass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDebitAccount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCreditClass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCreditAccount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboServiceTicket.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOrder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProject.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgRecordType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionable).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupRecord).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRecordType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemServiceTicket).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTransactionInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTransactionDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreditAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDebitAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreditClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDebitClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControlJournalCost;
        private RadioGroup rgRecordType;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemRecordType;
        private LookUpEdit cboDebitAccount;
        private LookUpEdit cboCreditClass;
        private LookUpEdit cboCreditAccount;
        private DateEdit dtTransactionDate;
        private LookUpEdit cboVendor;
        private LookUpEdit cboServiceTicket;
        private LookUpEdit cboOrder;
        private LookUpEdit cboProject;
        private LookUpEdit cboCorpDiv;
        private LayoutControlItem layoutItemCorpDiv;
        private LayoutControlItem layoutItemProject;
        private LayoutControlItem layoutItemOrder;
        private LayoutControlItem layoutItemServiceTicket;
        private LayoutControlItem layoutItemVendor;
        private LayoutControlItem layoutItemCategory;
        private LayoutControlItem layoutItemTransactionDate;
        private LayoutControlItem layoutItemCreditAccount;
        private LayoutControlItem layoutItemCreditClass;
        private LayoutControlItem layoutItemDebitAccount;
        private LookUpEdit cboDebitClass;
        private LayoutControlItem layoutItemDebitClass;
        private LayoutControlItem layoutItemAmount;
        private SimpleButton btnSave;
        private CheckEdit chkCommissionable;
        private MemoEdit txtNote;
        private LayoutControlItem layoutItemNote;
        private LayoutControlItem layoutItemCommissionable;
        private LayoutControlItem layoutItemSave;
        private SpinEdit txtAmount;
        private LayoutControlGroup layoutGroupNote;
        private LayoutControlGroup layoutGroupRecord;
        private LayoutControlGroup layoutGroupTransactionInfo;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private LayoutControlItem layoutControlItem1;
        private SplitterItem splitterItem1;
        private DevExpress.XtraGrid.GridControl gridExistingJournalCosts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExistingJournalCosts;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalNote;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalQBCreditAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalQBDebitAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCommissionableCost;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalSentToQB;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridCreditAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalQBCreditClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridCreditClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridDebitAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalQBDebitClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridDebitClass;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private ComboBoxEdit cboType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridNote;
        #endregion
    }
}
