/*
 * Lets the user choose which value columns and which of a quote's vendors appear on a
 * bill-of-materials report, then saves those choices and opens the report. Load binds the quote's
 * vendors, checks them all, and restores this user's saved options into the toggles. Print writes
 * the toggles back into the same options object, saves it with the checked vendor IDs, opens the
 * report and closes the parent form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;

using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class PrintBOMReport : UserControl
    {
        int QuoteID, ProjID;
        /// <summary>
        /// Null until load finds a saved row for this quote and user; print fills this same
        /// instance, or a new one if none was found.
        /// </summary>
        private BOMPrintOptions BOMPrintOptions;

        public PrintBOMReport(int QID, int PID)
        {
            InitializeComponent();
            QuoteID = QID;
            ProjID = PID;
        }

        private async void PrintBOMReport_Load(object sender, EventArgs e)
        {
            using (var context = new EMDataContext())
            {
                var quoteRepo = new EMQuoteRepository(context);
                var usedVendors = await quoteRepo.GetVendorsOnQuote(QuoteID);
                var vendorList = usedVendors;

                listVendors.DataSource = vendorList.OrderBy(v => v.Name).ToList();
                listVendors.ValueMember = "ID";
                listVendors.DisplayMember = "CompanyAndLocation";

                // Set after binding so the CheckedChanged handler this raises has vendors to
                // check.
                chkAllVendors.Checked = true;

                // SingleOrDefaultAsync yields null when no row exists and throws if more than one
                // matches.
                BOMPrintOptions = await context.BOMPrintOptions
                    .AsNoTracking()
                    .SingleOrDefaultAsync(x => x.ProjectQuoteId == QuoteID && x.UserId == Globals.LoggedInUser.ID);

                if (BOMPrintOptions != null)
                {
                    // Cost, list and weight are stored as numbers, so only 1 turns the toggle on;
                    // the other three are stored as bools.
                    tglIncludeCost.EditValue     = (BOMPrintOptions.PrintCost == 1);
                    tglIncludeList.EditValue     = (BOMPrintOptions.PrintList == 1);
                    tglIncludeWeight.EditValue   = (BOMPrintOptions.PrintWeight == 1);
                    tglIncludeSell.EditValue     = BOMPrintOptions.PrintSell;
                    tglIncludeMFGDiscount.EditValue = BOMPrintOptions.PrintMFGDiscount;
                    tglIncludeMarkup.EditValue   = BOMPrintOptions.PrintMarkup;
                }
            }
        }

        private async void btnPrintReport_Click(object sender, EventArgs e)
        {
            // Blocks repeat clicks while saving; finally re-enables it even if the save fails.
            btnPrintReport.Enabled = false;
            try
            {
                using (var context = new EMDataContext())
                {
                    if (BOMPrintOptions == null)
                        BOMPrintOptions = new BOMPrintOptions();

                    BOMPrintOptions.ProjectQuoteId    = QuoteID;
                    // Convert.ToInt16 maps true to 1 and false to 0, the form that load reads
                    // back.
                    BOMPrintOptions.PrintCost         = Convert.ToInt16(tglIncludeCost.EditValue);
                    BOMPrintOptions.PrintList         = Convert.ToInt16(tglIncludeList.EditValue);
                    BOMPrintOptions.PrintWeight       = Convert.ToInt16(tglIncludeWeight.EditValue);
                    BOMPrintOptions.PrintSell         = (bool)tglIncludeSell.EditValue;
                    BOMPrintOptions.PrintMFGDiscount  = (bool)tglIncludeMFGDiscount.EditValue;
                    BOMPrintOptions.PrintMarkup       = (bool)tglIncludeMarkup.EditValue;
                    BOMPrintOptions.UserId            = Globals.LoggedInUser.ID;

                    // Checked items are the bound vendor objects, cast to EMCompany to take their
                    // IDs.
                    var selectedVendors = listVendors.CheckedItems.Cast<EMCompany>().Select(c => c.ID);
                    var vendorIds = selectedVendors.ToHashSet();

                    var quoteRepo = new EMQuoteRepository(context);
                    await quoteRepo.SavePrintProjectBOMItemsAsync(BOMPrintOptions, vendorIds, ProjID);
                }

                subs.OpenReport(
                    "BillofMaterials",
                    Globals.LoggedInUser.ID.ToString(),
                    QuoteID.ToString(),
                    ProjID.ToString(),
                    $"Bill of Materials Quote {QuoteID}",
                    $"BOM Report for Quote {QuoteID}"
                );
            }
            finally
            {
                btnPrintReport.Enabled = true;
            }

            // Reached only when saving and opening the report both succeed.
            ParentForm.Close();
        }

        private void chkAllVendors_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllVendors.Checked)
            {
                listVendors.CheckAll();
            }
            else
            {
                listVendors.UnCheckAll();
            }
        }
    }
}
