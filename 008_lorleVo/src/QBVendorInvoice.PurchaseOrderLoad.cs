/*
 * Loads a purchase order and the lookup data that a vendor-invoice form needs, then fills in the
 * form's starting values. Subs_LoadAsync opens one data context and shares it across every
 * repository it creates. It reads the purchase order first, because the vendor, project, corporate
 * division and order figures all come from it. The corporate division then filters the account,
 * class and GST/PST tax-profile lists. It finishes by computing the accrued liabilities balance
 * and the WIP flag, then binds the GL account grid.
 */
using System;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace lorleVo
{
    public partial class QBVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        private async System.Threading.Tasks.Task Subs_LoadAsync()
        {
            // The context is disposed when the method returns, so every query against it is
            // awaited or run synchronously before then.
            using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var companyService = new EMCompanyRepository(context);
            var service = new EMVendorInvoiceRepository(context);

            PurchaseOrder = await service.GetPurchaseOrder(POID);

            RemitTo = PurchaseOrder.Vendor;

            UseAcks = PurchaseOrder.AckCount > 0;

            tglMapToQB.IsOn = PurchaseOrder.QBMapping;

            // Without a project, CorpDivID and ProjectID keep their previous values, and the later
            // account, class and tax queries filter by those values.
            if (PurchaseOrder.Project != null)
            {
                CorpDivID = PurchaseOrder.Project.CorporateDivision.ID;
                ProjectID = PurchaseOrder.Project.ID;
            }

            // Term-of-sale days are looked up only when the vendor has default terms, so
            // TermOfSaleDays can stay null.
            if (!string.IsNullOrEmpty(RemitTo?.DefaultTermsOfSale))
            {
                var dd = new EMDropDownValues(context);
                TermOfSaleDays = await dd.GetTermOfSaleDaysAsync(RemitTo.DefaultTermsOfSale);
            }

            // Only a new invoice, with ID 0, gets today's date, plus a due date when terms are
            // known; for example, 30-day terms set the due date 30 days after today.
            if (InvoiceID == 0)
            {
                dtInvoiceDate.EditValue = DateTime.Now;
                if (TermOfSaleDays.HasValue && dtInvoiceDate.DateTime != null)
                {
                    dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays((double)TermOfSaleDays.Value);
                }
            }

            // Vendor LookUpEdit
            var vendors = await companyService.GetAllCompaniesForVendorBillDropDownAsync();
            var vendorCols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address")
            };
            Subs.LoadDevExpressDropDownProperties(cboVendor, vendors, vendorCols, "ID", "Name");

            // A vendor with a bill-to company whose ID is positive preselects that company and its
            // default attention; otherwise the vendor itself is selected. Either lookup gives null
            // if the company is not in the dropdown list.
            if (RemitTo.BillTo?.ID > 0)
            {
                cboVendor.EditValue = vendors.FirstOrDefault(c => c.ID == RemitTo.BillTo.ID);
                txtAttention.Text = RemitTo.DefaultBillToAttention;
            }
            else
            {
                cboVendor.EditValue = vendors.FirstOrDefault(c => c.ID == RemitTo.ID);
            }

            // Accounts repository
            var acctService = new EMAccountRepository(context);
            Accounts = await acctService.GetAllActivePayableAccountsForDropDownAsync(CorpDivID, em7User.CurrentUser.AccountDisplay);

            // The same AccountDisplay flag is passed to the account query and chooses the property
            // that the single grid column shows and binds as display text.
            string accountDisplayProperty = em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName";
            var accountCols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(accountDisplayProperty, "Account")
            };
            Subs.LoadRepositoryDevExpressDropDownProperties(cboGridAccount, Accounts, accountCols, "ID", accountDisplayProperty);

            // Classes
            var classService = new EMAccountingClassesRepository(context);
            Classes = classService.GetAllAccountingClassesForDropDown(CorpDivID);

            var classCols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassFullName", "Name")
            };
            Subs.LoadRepositoryDevExpressDropDownProperties(cboGridClass, Classes, classCols, "ID", "ClassFullName");

            // DefaultClass stays unchanged if the division has no classes, its default is null or
            // zero, or the default is missing from the list.
            if (Classes.Any())
            {
                var defaultClass = context.CorporateDivision.Where(c => c.CorporateDivisionId == CorpDivID).Select(c => c.DefaultClass).FirstOrDefault();
                if (defaultClass.HasValue && defaultClass > 0)
                    DefaultClass = Classes.Where(c => c.ID == defaultClass).FirstOrDefault();
            }

            if (em7User.CurrentUser.UseGST)
            {
                layoutItemGSTPSTTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                var cadTaxService = new EMCanadianTaxProfileRepository(context);
                CADTaxProfiles = await cadTaxService.GetAllWithRatesAndAccountsAsync(CorpDivID);

                var taxCols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GST"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PST")
                };
                Subs.LoadDevExpressDropDownProperties(cboGSTPSTTemplate, CADTaxProfiles, taxCols, "ID", "Name");

                // Preselecting the tax template relies on the vendor chosen above, so this step
                // must come after the vendor selection.
                if (cboVendor.EditValue != null)
                {
                    var selectedVendor = cboVendor.EditValue as EMCompany;
                    if (selectedVendor.GSTPSTTemplateId.HasValue)
                    {
                        EMCanadianTaxProfile tplrec = CADTaxProfiles.Where(c => c.ID == selectedVendor.GSTPSTTemplateId).FirstOrDefault();
                        if (tplrec != null)
                        {
                            cboGSTPSTTemplate.EditValue = tplrec;
                        }
                    }
                }
            }

            // A CorpDivID of 0 falls back to the user's default corporate division.
            AccruedLiabilitiesAccount = await acctService.GetAccruedLiabilitiesAccountAsync(CorpDivID != 0 ? CorpDivID : em7User.CurrentUser.DefaultCorporateDivisionID);
            if (AccruedLiabilitiesAccount != null)
            {
                AccruedBalance = await acctService.GetAccruedLiabilitiesBalanceAsync(PurchaseOrder.Order.ID, CorpDivID, AccruedLiabilitiesAccount);
                // Both balance fields start out equal, and neither is set when the division has no
                // accrued liabilities account.
                OriginalAccruedBalance = AccruedBalance;
            }

            // The single | evaluates both conditions. WIP is turned off if the order has any
            // customer final invoice or a zero sale price; for example, a count of 0 with a price
            // of 0 gives false.
            if (PurchaseOrder.Order.CustomerFinalInvoiceCount > 0 | PurchaseOrder.Order.OrderSalePrice == 0)
            {
                UseWIP = false;
            }
            else
            {
                UseWIP = true;
            }
           
            gridVendorInvoiceAccounts.DataSource = GLAccounts;
        }
    }
}
