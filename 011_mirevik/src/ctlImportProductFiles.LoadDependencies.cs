/*
 * Prepares the import control for a new run. It clears the pending part lists, binds the auto-part
 * template combo and preselects the templates marked Use. It then opens one data context and fills
 * the remaining dropdowns: import templates, import types, fixed tag, price and specifier lists,
 * and cached vendor names. Last, it loads the configured category and manufacturer codes. The
 * vendor dictionary must be filled before those two code loads, because both of them receive it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Being async void, the method returns to its caller at the first await that does not
        /// complete at once, so the dropdowns after it fill later and the caller cannot await the
        /// result.
        /// </summary>
        public async void LoadDependenciesAsync()
        {
            // Emptying the four collections keeps parts from an earlier run out of this one.
            BOMPartsToAdd.Clear();
            MasterPartsToAdd.Clear();
            PartsFailedToAdd.Clear();
            SIFPartsToAdd.Clear();

            cboAutoParts.Properties.DataSource = mainBOMWindow.AutoPartTemplates;
            cboAutoParts.Properties.DisplayMember = "Name";
            cboAutoParts.Properties.ValueMember = "ID";
            // IDs of the templates with Use set are joined with commas, so templates 3 and 7 give
            // the edit value "3,7".
            IEnumerable<int> ids = mainBOMWindow.AutoPartTemplates.Where(x => x.Use).Select(x => x.ID);
            cboAutoParts.SetEditValue(string.Join(",", ids));
            // The flag is cleared only after the initial selection is applied, so it is still true
            // while SetEditValue runs.
            loadingAutoParts = false;

            // Every load below shares this one context, which is disposed when the block ends.
            using (var context = new EMDataContext(ConnString, UserID))
            {
                await LoadImportTemplates(context);
                EMProductImportRepository productImportRepo = new EMProductImportRepository(context);
                List<EMImportFileTypes> list = await productImportRepo.GetImportTypesAsync();
                LookUpColumnInfo[] columnlist = new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Import Type") };
                subs.LoadDevExpressDropDown(this.cboSourceType, list, columnlist, "ID", "Name", 0);

                // The same fifteen tag codes fill all three phase-tag combos and the packaging-tag
                // combo.
                string[] phaseTagRanges = new[] { "TG", "T1", "T2", "T3", "T4", "T5", "V1", "V2", "V3", "L1", "L2", "L3", "U1", "U2", "U3" };
                cboPhaseTag1.Properties.Items.AddRange(phaseTagRanges);
                cboPhaseTag2.Properties.Items.AddRange(phaseTagRanges);
                cboPhaseTag3.Properties.Items.AddRange(phaseTagRanges);
                cboPackagingTag.Properties.Items.AddRange(phaseTagRanges);

                string[] priceTypes = new string[]
                {
                    "Lump Sum Sale + Tax",
                    "Discount From List",
                    "Markup"
                };
                cboPriceType.Properties.Items.AddRange(priceTypes);
                // "Lump Sum Sale" is offered only when the current user's NoLumpSum is false, and
                // it is added after the other three so it appears last.
                if (!em7User.CurrentUser.NoLumpSum) cboPriceType.Properties.Items.Add("Lump Sum Sale");

                string[] specArray = new string[]
                {
                    "None",
                    "Project Spec",
                    "20/20 Worksheet"
                };
                cboSpecifier.Properties.Items.AddRange(specArray);

                // Vendors are fetched only when the dictionary is null or empty, so later calls
                // reuse it. ToDictionary throws if two vendors share an ID, and a null name stays
                // null after the trim.
                if (VendorNamesByID == null || VendorNamesByID.Count == 0)
                {
                    List<EMCompany> vendors = await new EMCompanyRepository(context).GetVendorsForDropDownAsync();
                    VendorNamesByID = vendors.ToDictionary(v => v.ID, v => v.Name?.Trim());
                }

                // Category and manufacturer codes are loaded for the project's corporate division
                // and receive the vendor dictionary filled above.
                ConfiguredCATCodes = await GetConfiguredCATCodes(context
                    , mainBOMWindow.ThisProject.CorporateDivision.ID
                    , VendorNamesByID);
                ConfiguredMFGCodes = await GetConfiguredMFGCodes(context
                    , mainBOMWindow.ThisProject.CorporateDivision.ID
                    , VendorNamesByID);
            }
        }
    }
}
