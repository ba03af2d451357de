/*
 * Loads one purchase order by POID and fills the vendor invoice screen's lookups and defaults from
 * it. Everything runs in one data context: remit-to vendor, payment terms, company, payable
 * account, accounting class and optional Canadian tax profile lookups, plus the accrued
 * liabilities balance and the WIP flag. The steps are ordered because later ones use earlier
 * results. CorpDivID, taken from the order's project, scopes the account, class and tax queries,
 * and the company chosen in cboVendor decides the default tax profile.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Project.Modules.Acks___Costing
{
	public partial class VendorInvoice : XtraUserControl
	{
		private async System.Threading.Tasks.Task LoadDropDowns()
		{
			// Every repository below shares this context, so each call is awaited before the using
			// block disposes it.
			using (var dataAccess = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID))
			{
				var companyRepository = new EMCompanyRepository(dataAccess);
				var vendorInvoiceRepository = new EMVendorInvoiceRepository(dataAccess);
				PurchaseOrder = await vendorInvoiceRepository.GetPurchaseOrder(POID);
				RemitTo = PurchaseOrder.Vendor;
				UseAcks = PurchaseOrder.AckCount > 0;
				tglMapToQB.IsOn = PurchaseOrder.QBMapping;
				// Without a project, CorpDivID and ProjectID keep whatever values they already
				// had.
				if (PurchaseOrder.Project != null)
				{
					CorpDivID = PurchaseOrder.Project.CorporateDivision.ID;
					ProjectID = PurchaseOrder.Project.ID;
				}
				// Term days are looked up only when the vendor has default terms; otherwise
				// TermOfSaleDays keeps its prior value.
				if (!string.IsNullOrEmpty(RemitTo?.DefaultTermsOfSale))
				{
					var dropDownRepository = new EMDropDownValues(dataAccess);
					TermOfSaleDays = await dropDownRepository.GetTermOfSaleDaysAsync(RemitTo.DefaultTermsOfSale);
				}
				// Only a new invoice (ID 0) gets default dates: with 30 term days, the due date is
				// set 30 days after the current date and time.
				if (InvoiceID == 0)
				{
					dtInvoiceDate.EditValue = DateTime.Now;
					if (TermOfSaleDays.HasValue && dtInvoiceDate.DateTime != null)
					{
						dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays((double)TermOfSaleDays.Value);
					}
				}
				var companyDT = await companyRepository.GetAllCompaniesForVendorBillDropDownAsync();
				var companies = companyDT;
				var colsCompany = new LookUpColumnInfo[4]
				{
					new LookUpColumnInfo("ID"),
					new LookUpColumnInfo("Name"),
					new LookUpColumnInfo("Location"),
					new LookUpColumnInfo("Address")
				};
				subs.LoadDevExpressDropDown(cboVendor, companies, colsCompany, "ID", "Name");
				// A bill-to company takes precedence over the vendor itself; if neither is in the
				// loaded list, FirstOrDefault leaves the editor null.
				if (RemitTo.BillTo?.ID > 0)
				{
					cboVendor.EditValue = companies.Where((EMCompany c) => c.ID == RemitTo.BillTo.ID).FirstOrDefault();
					txtAttention.Text = RemitTo.DefaultBillToAttention;
				}
				else
				{
					cboVendor.EditValue = companies.Where((EMCompany c) => c.ID == RemitTo.ID).FirstOrDefault();
				}
				var accountRepository = new EMAccountRepository(dataAccess);
				var accountsDT = await accountRepository.GetAllActivePayableAccountsForDropDownAsync(CorpDivID, em7User.CurrentUser.AccountDisplay);
				Accounts = accountsDT;
				// The same AccountDisplay flag drives the query above and the display member, so
				// accounts show by number when true and by name when false.
				var accountDisp = (em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName");
				var cols = new LookUpColumnInfo[1]
				{
					new LookUpColumnInfo(accountDisp, "Account")
				};
				subs.LoadDevExpressRepositoryLookUpEdit(cboGridAccount, Accounts, cols, "ID", accountDisp);
				var accountingClassesRepository = new EMAccountingClassesRepository(dataAccess);
				Classes = accountingClassesRepository.GetAllAccountingClassesForDropDown(CorpDivID);
				var colsClass = new LookUpColumnInfo[1]
				{
					new LookUpColumnInfo("ClassFullName", "Name")
				};
				subs.LoadDevExpressRepositoryLookUpEdit(cboGridClass, Classes, colsClass, "ID", "ClassFullName");
				// The division's default class is applied only when it is positive and present in
				// the loaded classes; a missing match sets DefaultClass to null.
				if (Classes.Any())
				{
					var defaultClass = (from c in dataAccess.CorporateDivision
						where c.CorporateDivisionId == CorpDivID
						select c.DefaultClass).FirstOrDefault();
					if (defaultClass.HasValue && defaultClass > 0)
					{
						DefaultClass = (from c in Classes
							where c.ID == defaultClass.Value
							select c).FirstOrDefault();
					}
				}
				if (em7User.CurrentUser.UseGST)
				{
					layoutItemGSTPSTTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					var taxProfileRepository = new EMCanadianTaxProfileRepository(dataAccess);
					CADTaxProfiles = await taxProfileRepository.GetAllWithRatesAndAccountsAsync(CorpDivID);
					var colsTaxProfiles = new LookUpColumnInfo[3]
					{
						new LookUpColumnInfo("Name"),
						new LookUpColumnInfo("GST"),
						new LookUpColumnInfo("PST")
					};
					subs.LoadDevExpressDropDown(cboGSTPSTTemplate, CADTaxProfiles, colsTaxProfiles, "ID", "Name");
					// The tax profile is preselected only when the selected company's payable tax
					// ID matches one of the loaded profiles.
					if (cboVendor.EditValue != null)
					{
						var selectedVendor = cboVendor.EditValue as EMCompany;
						if (selectedVendor.PayableCanadianTaxID.HasValue)
						{
							var vendorDefaultCADProfile = (from cad in CADTaxProfiles
								where cad.ID == selectedVendor.PayableCanadianTaxID.Value
								select cad).FirstOrDefault();
							if (vendorDefaultCADProfile != null)
							{
								cboGSTPSTTemplate.EditValue = vendorDefaultCADProfile;
							}
						}
					}
				}
				// A zero CorpDivID falls back to the user's default division for the account
				// lookup, but the balance query still receives CorpDivID.
				AccruedLiabilitiesAccount = await accountRepository.GetAccruedLiabilitiesAccountAsync((CorpDivID != 0) ? CorpDivID : em7User.CurrentUser.DefaultCorporateDivisionID);
				if (AccruedLiabilitiesAccount != null)
				{
					AccruedBalance = await accountRepository.GetAccruedLiabilitiesBalanceAsync(PurchaseOrder.Order.ID, CorpDivID, AccruedLiabilitiesAccount);
					// The loaded balance is also stored separately, so AccruedBalance can change
					// while the starting figure remains available.
					OriginalAccruedBalance = AccruedBalance;
				}
				// WIP is turned off once the order has any final customer invoice or a zero sale
				// price.
				if ((PurchaseOrder.Order.CustomerFinalInvoiceCount > 0) | (PurchaseOrder.Order.OrderSalePrice == 0m))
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
}
