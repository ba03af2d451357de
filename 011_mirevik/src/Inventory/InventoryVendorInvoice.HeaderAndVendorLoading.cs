/*
 * Loads the header of a vendor invoice from its purchase order and fills the header's lookups and
 * grid. The purchase order is fetched by POID, and its vendor becomes RemitTo. RemitTo drives the
 * payment-term days, the default due date and the vendor selection in LoadVendors. For this reason
 * RemitTo is set before LoadVendors starts. The five loaders are started together and awaited as a
 * group before the freight types and account grid are filled.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using static jalvoTec.BusinessObjects.Globals;
using Infragistics.Win.Printing;

namespace mirevik.Inventory
{
    public partial class InventoryVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        private async Task LoadInvoiceDetailHeaderInformation()
        {
            using (var context = new EMDataContext(ConnectionString, LoggedInUser.ID))
            {
                var invoiceRepository = new EMVendorInvoiceRepository(context);
                PurchaseOrder         = await invoiceRepository.GetPurchaseOrder(POID);
                RemitTo                   = PurchaseOrder.Vendor;
                // UseAcks is true only when the purchase order has at least one acknowledgement.
                UseAcks = PurchaseOrder.AckCount > 0 ? true : false;
                tglMapToQB.IsOn = PurchaseOrder.QBMapping;

                // Term days are looked up only when the vendor has default terms. Otherwise
                // TermOfSaleDays keeps whatever value it already held.
                if (!string.IsNullOrEmpty(RemitTo?.DefaultTermsOfSale))
                {
                    var dropDownRepo   = new EMDropDownValues(context);
                    TermOfSaleDays = await dropDownRepo.GetTermOfSaleDaysAsync(RemitTo.DefaultTermsOfSale);
                }
            }

            // Dates are defaulted only for an invoice whose ID is 0. For example, 30 term days and
            // an invoice dated today give a due date 30 days from today.
            if (InvoiceID == 0)
            {
                dtInvoiceDate.EditValue = DateTime.Now;
                if (TermOfSaleDays.HasValue && dtInvoiceDate.DateTime != default)
                    dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays(TermOfSaleDays.Value);
            }

            // await-based calls — parallel with proper wait
            await Task.WhenAll(
                LoadVendors(),
                LoadAccounts(),
                LoadClasses(),
                LoadCanadianTaxes(),
                LoadMyCompany()
            );

            cboFreightType.Properties.Items.AddRange(new List<string>() { "Weight", "Price", "Average" });
            gridVendorInvoiceAccounts.DataSource = GLAccounts;
        }

        private async Task LoadVendors()
        {
            using (var context = new EMDataContext())
            {
                var emCompanyRepository = new EMCompanyRepository(context);
                var vendors             = await emCompanyRepository.GetAllCompaniesForVendorBillDropDownAsync();
                var columns = new LookUpColumnInfo[]
                 {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address"),
                 };
                subs.LoadDevExpressDropDown(cboVendor, vendors, columns, "ID", "Name", 0);
                // When the vendor has a bill-to company, that company is selected and its
                // attention is copied. Otherwise the remit-to vendor itself is selected.
                // FirstOrDefault yields null when no vendor matches, which leaves the dropdown
                // empty.
                if (RemitTo.BillTo?.ID > 0)
                {
                    cboVendor.EditValue = vendors.Where(c => c.ID == RemitTo.BillTo.ID).FirstOrDefault();
                    txtAttention.Text = RemitTo.DefaultBillToAttention;
                }
                else
                    cboVendor.EditValue = vendors.Where(c => c.ID == RemitTo.ID).FirstOrDefault();
            }
        }
    }
}
