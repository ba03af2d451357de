/*
 * Loads the purchase order named by POID and fills the invoice form's editors, lookups and
 * defaults from it, sharing one data context across all queries. The order supplies the vendor,
 * project and corporate division. The division then scopes the payable accounts, accounting
 * classes, Canadian tax profiles and accrued liabilities account loaded afterward. The vendor's
 * terms of sale set the due date from today's invoice date. The order's final invoices and sale
 * price decide whether work in progress is used, and the side grid is bound to GLAccounts last.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSpellChecker;
using mirevik;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Finance
{
	public partial class ctlBatchProjectVendorInvoice : XtraUserControl
	{
        public virtual /* async */ Task LoadLookUpTables()
        {
            // The method is not async itself; callers await the task returned by
            // DALSupport.StartSTATask, which completes when the delegate does.
            return DALSupport.StartSTATask(async delegate
            {
                // The context is opened for the logged-in user and disposed when the delegate
                // ends, after every query below has run.
                using (EMDataContext dc = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMCompanyRepository companyRepository = new EMCompanyRepository(dc);


                    EMVendorInvoiceRepository emVendorInvoiceRepository = new EMVendorInvoiceRepository(dc);

                    PurchaseOrder = await emVendorInvoiceRepository.GetPurchaseOrder(POID);
                    // Later lines read RemitTo.BillTo and RemitTo.DefaultTermsOfSale, so the order
                    // is expected to carry a vendor.
                    RemitTo = PurchaseOrder.Vendor;
                    UseAcks = PurchaseOrder.AckCount > 0 ? true : false;

					tglMapToQB.IsOn = PurchaseOrder.QBMapping;

                    // Without a project, CorpDivID and ProjectID keep the values they held before
                    // this call, and CorpDivID scopes every division-based lookup below.
                    if (PurchaseOrder.Project != null)
                    {
                        CorpDivID = PurchaseOrder.Project.CorporateDivision.ID;
                        ProjectID = PurchaseOrder.Project.ID;
                    }
                    // TermOfSaleDays is fetched only when the vendor has default terms; otherwise
                    // it keeps its earlier value.
                    if (!string.IsNullOrEmpty(RemitTo?.DefaultTermsOfSale))
                    {
                        EMDropDownValues dropdownValues = new EMDropDownValues(dc);
                        TermOfSaleDays = await dropdownValues.GetTermOfSaleDaysAsync(RemitTo.DefaultTermsOfSale);
                    }

                    dtInvoiceDate.EditValue = DateTime.Now;
                    if (TermOfSaleDays.HasValue)
                    {
                        // Example: 30 days of terms on an invoice dated now give a due date 30
                        // days later, keeping the current time of day.
                        dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays((double)TermOfSaleDays.Value);
                    }
                    // A bill-to company with a positive ID is selected along with its default
                    // attention; otherwise the vendor itself is selected and the attention text is
                    // left as it was.
                    if (RemitTo.BillTo?.ID > 0)
                    {
                        cboVendor.EditValue = RemitTo.BillTo;
                        txtAttention.Text = RemitTo.DefaultBillToAttention;
                    }
                    else
                    {
                        cboVendor.EditValue = RemitTo;
                    }

                    //
                    // Accounts
                    //

                    EMAccountRepository emAccountRepository = new EMAccountRepository(dc);
                    // The same AccountDisplay flag goes to the query and picks the shown field, so
                    // true displays AccountDisplayByNumber and false AccountDisplayByName.
                    Accounts = await emAccountRepository.GetAllActivePayableAccountsForDropDownAsync(CorpDivID, em7User.CurrentUser.AccountDisplay);

                    string accountNameField = em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName";

                    LookUpColumnInfo[] columnsAcct = {
						new LookUpColumnInfo(accountNameField, "Account")
					};
                    subs.LoadDevExpressRepositoryLookUpEdit(cboGridAccount, Accounts, columnsAcct, "ID", accountNameField, 0);

                    //
                    // Classes
                    //
                    EMAccountingClassesRepository emAccountingClassesRepository = new EMAccountingClassesRepository(dc);
                    // Classes are fetched synchronously, unlike the other lookups in this method.
                    Classes = emAccountingClassesRepository.GetAllAccountingClassesForDropDown(CorpDivID);

                    LookUpColumnInfo[] columnsClasses = {
						new LookUpColumnInfo("ClassFullName", "Name")
					};
                    subs.LoadDevExpressRepositoryLookUpEdit(cboGridClass, Classes, columnsClasses, "ID", "ClassFullName", 0);

                    if (Classes.Any())
                    {
                        // A null or zero default in the division record leaves DefaultClass
                        // unchanged, while an ID that matches no loaded class sets it to null.
                        int? defaultClass = dc.CorporateDivision
                                        .Where(c => c.CorporateDivisionId == CorpDivID)
                                        .Select(c => c.DefaultClass)
                                        .FirstOrDefault();
                        if (defaultClass.HasValue && defaultClass > 0)
                            DefaultClass = Classes.Where(c => c.ID == defaultClass).FirstOrDefault();

                    }
                    // The GST/PST template item is only made visible here, never hidden.
                    if (em7User.CurrentUser.UseGST)
                    {
                        layoutItemGSTPSTTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        EMCanadianTaxProfileRepository taxProfileRepository = new EMCanadianTaxProfileRepository(dc);
                        CADTaxProfiles = await taxProfileRepository.GetAllWithRatesAndAccountsAsync(CorpDivID);
                        LookUpColumnInfo[] columnsProfile =
                            {
                            new LookUpColumnInfo("Name"),
                            new LookUpColumnInfo("GST"),
                            new LookUpColumnInfo("PST")
                        };
                        subs.LoadDevExpressDropDown(this.cboGSTPSTTemplate, CADTaxProfiles, columnsProfile, "ID", "Name");

                        // The preselected profile follows the selected company, which may be the
                        // bill-to company rather than the vendor. A missing or unmatched
                        // PayableCanadianTaxID leaves the editor's value untouched.
                        if (cboVendor.EditValue != null)
                        {
                            EMCompany selectedVendor = cboVendor.EditValue as EMCompany;
                            if (selectedVendor.PayableCanadianTaxID.HasValue)
                            {
                                EMCanadianTaxProfile selectedTaxProfile = CADTaxProfiles.Where(cc => cc.ID == selectedVendor.PayableCanadianTaxID).FirstOrDefault();
                                if (selectedTaxProfile != null)
                                    cboGSTPSTTemplate.EditValue = selectedTaxProfile;
                            }
                        }
                    }

                    //
                    // New Side Grid
                    //
                    EMAccount acc = await emAccountRepository.GetAccruedLiabilitiesAccountAsync(CorpDivID != 0 ? CorpDivID : em7User.CurrentUser.DefaultCorporateDivisionID);
                    AccruedLiabilitiesAccount = acc;
                    // The balance is read only when an accrued liabilities account was found, and
                    // OriginalAccruedBalance keeps the starting figure.
                    if (AccruedLiabilitiesAccount != null)
                    {
                        decimal balance = await emAccountRepository.GetAccruedLiabilitiesBalanceAsync(PurchaseOrder.Order.ID, CorpDivID, AccruedLiabilitiesAccount);
                        AccruedBalance = balance;
                        OriginalAccruedBalance = AccruedBalance;
                    }
                    // Work in progress is off when the order has any customer final invoice or a
                    // zero sale price. For example, one final invoice gives false whatever the
                    // price. The single | evaluates both comparisons, with the same result as ||.
                    if (PurchaseOrder.Order.CustomerFinalInvoiceCount > 0 | PurchaseOrder.Order.OrderSalePrice == decimal.Zero)
                    {
                        UseWIP = false;
                    }
                    else
                    {
                        UseWIP = true;
                    }
                    // The grid is bound only after the balances and UseWIP have been set above.
                    gridVendorInvoiceAccounts.DataSource = GLAccounts;
                }
            });                        
        }
    }
}
