/*
 * Collects imported parts that still lack settings and lets the user assign vendor, product type,
 * categories, unit of measure, CAT code and discount to selected rows. The constructor wraps the
 * caller's list in a BindingList; Load binds it to the grid and then fills the dropdowns from the
 * database. Picking a CAT code pre-fills the dropdowns and stores curMFGCode and curMFGDiscount,
 * which the apply button later copies onto the selected parts. Applied parts move from _parts into
 * ConfiguredParts and leave the grid, and the form closes with OK once none remain.
 */
using DevExpress.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace mirevik
{
    public partial class FixImportedMasterParts : DevExpress.XtraEditors.XtraForm
    {
        private BindingList<Parts> _parts;
        /// <summary>
        /// Read by the caller after the form closes; parts are added here in the order they were
        /// applied.
        /// </summary>
        public List<Parts> ConfiguredParts = new List<Parts>();
        private Dictionary<int, string> VendorNamesAndIDs;
        private int CorpDivID;
        private List<EMMFGCodeInfo> CATCodes;
        List<EMVendorRefInfo> MFGCodes;
        /// <summary>
        /// Set only by a CAT code pick and kept across later applies until another pick replaces
        /// them.
        /// </summary>
        private string curMFGCode = String.Empty;
        private decimal curMFGDiscount = 0;
        public FixImportedMasterParts(List<Parts> partsToFix, int corpDivID, Dictionary<int, string> vendorInfo, List<EMMFGCodeInfo> mfgCodeInfo)
        {
            InitializeComponent();
            // BindingList wraps the given list rather than copying it, so removing rows here also
            // removes them from partsToFix.
            _parts = new BindingList<Parts>(partsToFix);
            VendorNamesAndIDs = vendorInfo;
            CorpDivID = corpDivID;
            CATCodes = mfgCodeInfo;
            // Enabled again only when every part has been applied, just before the form closes
            // itself.
            btnApplied.Enabled = false;
        }

        private async void FixImportedMasterParts_Load(object sender, EventArgs e)
        {
            // The grid is bound before the dropdowns load, so rows appear while the lookups are
            // still being fetched.
            gridFixImportedMasterParts.DataSource = _parts;

            await LoadDropDowns();
        }

        private async Task LoadDropDowns()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                EMDropDownValues dropRepo = new EMDropDownValues(context);

                List<EMCompany> Vendors = VendorNamesAndIDs.Select(v => new EMCompany { ID = v.Key, Name = v.Value }).ToList();
                var vendorCols = new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location"), new LookUpColumnInfo("Address") };
                subs.LoadDevExpressDropDown(cboVendor, Vendors, vendorCols, "ID", "Name");

                var names = new[] { "Product Types", "Parts Categories", "Units of Measure", "Product Category" };
                // One call returns all four lists keyed by name; each getGridDropDownList call
                // below picks its own entry out of this dictionary.
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(names, CorpDivID);
                getGridDropDownList(cboProductType, "Product Types", dropDownDataDict);
                getGridDropDownList(cboPartCategory, "Parts Categories", dropDownDataDict);
                getGridDropDownList(cboUOM, "Units of Measure", dropDownDataDict);
                getGridDropDownList(cboProdCategory, "Product Category", dropDownDataDict);

                LookUpColumnInfo[] mfgDisplayCols = { new LookUpColumnInfo("MFGCode"), new LookUpColumnInfo("VendorName") };
                subs.LoadDevExpressDropDown(cboCATCode, CATCodes, mfgDisplayCols, "ID", "MFGCode");

                var ImportRepo = new EMProductImportRepository(context);
                // Loaded last; the apply button falls back on this list to find a VendorRef when a
                // vendor is chosen without a CAT code.
                MFGCodes = await ImportRepo.GetMFGCodesForImportAsync(CorpDivID);
            }
        }
        /// <summary>
        /// A list missing from the dictionary leaves the editor's style unchanged, and a list with
        /// no items leaves its DataSource unset.
        /// </summary>
        void getGridDropDownList(LookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData dropDownData);

            if (dropDownData != null)
            {
                // IsFreeForm equal to 1 lets the user type values not in the list; any other value
                // restricts the editor to picking.
                if (dropDownData.IsFreeForm == 1)
                {
                    cbo.Properties.TextEditStyle = TextEditStyles.Standard;
                }
                else
                {
                    cbo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
            }

            if (dropDownData?.Items?.Count > 0)
            {
                cbo.Properties.DataSource = dropDownData.Items;
            }
        }

        /// <summary>
        /// Turns the numeric CompanyId into the vendor's name; a null value or an ID missing from
        /// VendorNamesAndIDs, such as 0, shows "No Vendor".
        /// </summary>
        private void viewFixImportedMasterParts_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string vendorName;
            if (e.Column.FieldName == "CompanyId")
            {
                if (e.Value is int id && VendorNamesAndIDs.TryGetValue(id, out vendorName))
                    e.DisplayText = vendorName;
                else
                    e.DisplayText = "No Vendor";
            }
        }

        private void cboCATCode_EditValueChanged(object sender, EventArgs e)
        {
            // With nothing selected the dropdowns are not filled, although the CAT code box keeps
            // the new value.
            if (viewFixImportedMasterParts.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one part to update.", "No Parts Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            EMMFGCodeInfo mfgAction = cboCATCode.GetSelectedDataRow() as EMMFGCodeInfo;
            if (mfgAction != null)
            {
                if (mfgAction != null)
                {
                    cboPartCategory.EditValue = mfgAction.PartsCategory?.Trim();
                    cboProductType.EditValue = mfgAction.ProductType?.Trim();
                    cboUOM.EditValue = mfgAction.UOM?.Trim();
                    cboVendor.EditValue = mfgAction.VendorID;
                    curMFGCode = mfgAction.VendorRef?.Trim() ?? string.Empty;
                    // Held for the apply button, which writes it to Stddiscount on each selected
                    // part.
                    curMFGDiscount = Convert.ToDecimal(mfgAction.MFGDiscount);
                }
            }
        }

        private void btnApplyVendorSettings_Click(object sender, EventArgs e)
        {
            List<Parts> selectedParts = viewFixImportedMasterParts.GetSelectedRows()
                .Select(rowHandle => viewFixImportedMasterParts.GetRow(rowHandle) as Parts)
                .Where(part => part != null)
                .ToList();
            string selectedCATCode = cboCATCode.Text;
            string vRefcode = "";
            // Resolves to 0 when no vendor is picked, and that 0 is written to CompanyId below.
            int compId = (cboVendor.GetSelectedDataRow() as EMCompany)?.ID ?? 0;

            // Example: vendor ID 12 and no CAT code gives the first VendorRef in MFGCodes whose
            // VendorID is 12; with a CAT code, curMFGCode from that pick is used.
            if (cboCATCode.EditValue == null && compId > 0)
            {
                vRefcode = MFGCodes.Where(m => m.VendorID == compId).Select(m => m.VendorRef).FirstOrDefault();

            }
            else
            {
                vRefcode = curMFGCode;
            }
            foreach (Parts part in selectedParts)
            {
                part.CompanyId = compId;
                // An empty VendorRef or CAT code text keeps the part's existing value, but the
                // dropdown texts overwrite their fields even when empty.
                part.VendorRef = !string.IsNullOrEmpty(vRefcode) ? vRefcode : part.VendorRef;
                part.ProductType = cboProductType.Text;
                part.PartsCategory = cboPartCategory.Text;
                part.ProductCategory = cboProdCategory.Text;
                part.UnitofMeasure = cboUOM.Text;
                // Uses the discount from the last CAT code pick, or 0 if none was ever picked.
                part.Stddiscount = Convert.ToDouble(curMFGDiscount);
                part.Mfgcode = !string.IsNullOrEmpty(selectedCATCode) ? selectedCATCode : part.Mfgcode;
            }
            // Parts are recorded before removal so ConfiguredParts holds them once they leave the
            // grid.
            ConfiguredParts.AddRange(selectedParts);
            foreach (Parts part in selectedParts)
            {
                _parts.Remove(part);
            }
            gridFixImportedMasterParts.RefreshDataSource();

            // When the last part is applied the form closes itself with an OK result.
            if (_parts.Count == 0)
            {
                btnApplied.Enabled = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        /// <summary>
        /// The designer sets this button's DialogResult to OK; with parts left unapplied it first
        /// asks for confirmation and returns early on No.
        /// </summary>
        private void btnApplied_Click(object sender, EventArgs e)
        {
            if (_parts.Any())
            {
                DialogResult confirmResult = XtraMessageBox.Show($"There are {_parts.Count} parts that were not configured. Are you sure you'd like to continue?", "Part(s) Not Configured", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (confirmResult == DialogResult.No)
                {
                    return;
                }
                this.Close();
            }
        }
    }
}
