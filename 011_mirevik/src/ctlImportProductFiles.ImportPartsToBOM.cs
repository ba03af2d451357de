/*
 * Imports the parsed SIF parts held by this control into the current project's BOM, working
 * through one EMDataContext. ImportPartsToBOM first checks field lengths. It then walks every
 * SifPart, filling catalog data from an existing part, a configured CAT or MFG code, or a new
 * master part queued in MasterPartsToAdd. After saving those master parts it builds options,
 * phases and BOMs, then one priced and taxed ProjectBomitems row per matched part, plus new
 * Mfgcodes rows and picture updates, all saved by one SaveChangesAsync before the BOM window is
 * refreshed. State moves between steps through shared lists (SIFPartsToAdd, MasterPartsToAdd,
 * BOMPartsToAdd, PartsFailedToAdd, failedPartNumbs), so parts need a PartID before the item loop
 * or they are skipped.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.Kiota.Abstractions.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MessageBox = System.Windows.Forms.MessageBox;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        // Parts are grouped by their phase name; each group becomes a phase (or an option, when
        // tags are imported as options) of the import.
        private static string GetOptionGroupKey(SifPart part) => part.Phase ?? "";

        /// <summary>
        /// Returns false only when the user cancels the field-length dialog, before anything is
        /// written. Every other path returns true, including the one where nothing is imported.
        /// </summary>
        public async Task<bool> ImportPartsToBOM(EMDataContext context)
        {
            // The whole import runs only while BOMPartsToAdd is empty. Every built item is
            // appended to that list and saved at the end, so a list that still holds items skips
            // straight to returning true.
            if (BOMPartsToAdd.Count == 0)
            {
                //Pre flight check
                //Find all the columns that the SIF parts will add data to
                //Loop over all the SIF files
                //If we find a column with a length shorter than the text in the SIF:
                //  Drop the file, warn the user, refuse to import the BOM
                var columnLengthIssues = ImportFieldLengthCheck.Find(context.Model, SIFPartsToAdd, PhaseNameSettings());
                // Any reported column-length issue stops the import until the user resolves it in
                // the dialog.
                if (columnLengthIssues.Any()) //If one is too long, throw up a warning and refuse to import
                {
                    // The wait indicator is hidden while the modal dialog is up and shown again
                    // only when the user accepts. A cancel leaves it hidden and returns false.
                    PleaseWait(false);
                    // The using declaration disposes the dialog when the block ends, whether the
                    // user accepts or cancels.
                    using var lengthFixer = new FixImportFieldLengths(columnLengthIssues);
                    if (lengthFixer.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    PleaseWait(true);
                }

                // This is not super, but the below will hurt on a per phase basis, and there is no
                // way around that.
                bool toIntoExistingOption = cboOption.EditValue is not null;
                // Both flags are read once here. Later they decide whether each BOM item's option
                // and phase IDs come from the combo selections or from the rows created by
                // CreateOptionsPhasesBOMs.
                bool toIntoExistingPhase = cboPhase.EditValue is not null;

                // Filled only after the supporting rows exist, from every phase of every returned
                // row.
                List<EMPhase> phases = new List<EMPhase>();

                var importRepository = new EMProductImportRepository(context);
                var pPartsDal = new EMPartRepository(context);

                // Duplicate part numbers collapse into one set, so the existing-parts lookup asks
                // for each number once.
                var sifPartNumbers = SIFPartsToAdd
                    .Select(p => p.partNumber)
                    .Distinct()
                    .ToHashSet();

                //Create a list of all the parts that already exist. We need this to know what mfg code to provide for parts that already exist and would be a duplicate
                var existingParts = await importRepository.GetExistingPartsForImportAsync(sifPartNumbers);

                // Keyed by MFG code with the default case-sensitive comparer. TryAdd keeps the
                // first configured entry when a code appears twice.
                var dbMfgCodes = new Dictionary<string, EMMFGCodeInfo>();

                foreach (var e in ConfiguredCATCodes)
                    dbMfgCodes.TryAdd(e.MFGCode, e);

                // NewMFGcodes collects code rows to insert. ExistingMFGCodes only tracks codes
                // queued during this loop, so one code is queued at most once. Codes already in
                // the database are filtered out later, before insert.
                List<Mfgcodes> NewMFGcodes = new List<Mfgcodes>();
                HashSet<string> ExistingMFGCodes = [];

                // Keys are the trimmed part number plus company ID. ToDictionary throws if
                // MasterPartsToAdd already holds two parts with the same key, so the list must be
                // free of such duplicates on entry.
                Dictionary<(string pn, int? company), Parts> newMasterParts = MasterPartsToAdd.ToDictionary(m => (m.PartNumber.Trim(), m.CompanyId), m => m);

                //Preprocess the Phase Naming Settings
                var phaseSettings = PhaseNameSettings();

                // Each SIF line is snapshotted, given a phase, and then either matched to a
                // catalog part or resolved into a new master part. The BOM name is set last.
                foreach (var toAdd in SIFPartsToAdd)
                {
                    // The snapshot is built before any enrichment below, so it records the SIF's
                    // own MFG code, discounts and vendor ref. Tag, level and text fields have
                    // their sort prefix removed. WT and VO fall back to "0" when not positive.
                    var sifImport = new jalvoTec.sifPartImportID()
                    {
                        PN = toAdd.partNumber,
                        MC = toAdd.sifMFGCode,
                        QT = toAdd.quantity.ToString(),
                        UserID = UserID,
                        TempQQID = 0,
                        Priority = toAdd.Priority,
                        v = 0,
                        PD = toAdd.description ?? "",
                        TG = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.TG ?? ""),
                        L1 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.L1 ?? ""),
                        L2 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.L2 ?? ""),
                        L3 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.L3 ?? ""),
                        T1 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.T1 ?? ""),
                        T2 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.T2 ?? ""),
                        T3 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.T3 ?? ""),
                        T4 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.T4 ?? ""),
                        T5 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.T5 ?? ""),
                        U1 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.U1 ?? ""),
                        U2 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.U2 ?? ""),
                        U3 = ImportFieldLengthCheck.RemoveSortPrefix(toAdd.U3 ?? ""),
                        WT = toAdd.Weight > 0 ? toAdd.Weight.ToString() : "0",
                        PL = toAdd.listPrice.ToString(),
                        MG = "",
                        P_ = toAdd.mFGDiscount.ToString(),
                        S_ = toAdd.clientDiscount.ToString(),
                        GC = toAdd.VendorRef?.Trim() ?? "",
                        EC = "",
                        PNL_LBL = toAdd.PNL_LBL ?? "",
                        V3 = toAdd.ContractNumber,
                        SN = toAdd.SN,
                        NL = toAdd.NL,
                        NE = toAdd.NE,
                        CG = toAdd.CG,
                        SIFOptions = new List<jalvoTec.SifPartImportOptions>(),
                        VO = toAdd.Cubes > 0 ? toAdd.Cubes.ToString() : "0"
                    };

                    // Option numbers are normalised: "-00" is replaced before "-0", so "A-005"
                    // becomes "A-5" and "A-05" also becomes "A-5", and "&" becomes "and". Level 0
                    // is stored as 1.
                    foreach (ImportPartOptions opt in toAdd.SifOpts)
                    {
                        sifImport.SIFOptions.Add(new jalvoTec.SifPartImportOptions()
                        {
                            ON = opt.OptNum?.Replace("-00", "-").Replace("-0", "-").Replace("&", "and") ?? "",
                            OD = opt.OptDescription ?? "",
                            OL = opt.OptList.ToString(),
                            Priority = opt.Priority,
                            OptionLevel = opt.Level == 0 ? (short)1 : opt.Level,
                            GroupCode = opt.GroupCode ?? "",
                            OG = opt.OptGroup ?? "",
                            Error = opt.IsError == 1
                        });
                    }

                    // phaseName stays empty when BuildPhaseName yields nothing, and then the
                    // part's existing Phase is left alone in both branches.
                    string phaseName = "";
                    // For multi-part imports the packaging tag is derived from the chosen tag
                    // column, and a generated phase only fills a blank Phase. In the one-part
                    // branch a non-empty generated phase always overwrites Phase, and no packaging
                    // tag is set.
                    if (!IsOnePart)
                    {
                        //Generate the sif part's phase from it's data and the configured phase settings.
                        phaseName = ImportFieldLengthCheck.BuildPhaseName(toAdd, phaseSettings);

                        if (!string.IsNullOrEmpty(cboPackagingTag.Text))
                            toAdd.PackagingTag = ImportFieldLengthCheck.GetTagText(cboPackagingTag.Text, toAdd);

                        //The generated phase is only applied when the part has no phase yet
                        if (!string.IsNullOrEmpty(phaseName) && string.IsNullOrEmpty(toAdd.Phase))
                            toAdd.Phase = phaseName;
                    }
                    else
                    {
                        phaseName = ImportFieldLengthCheck.BuildPhaseName(toAdd, phaseSettings);

                        if (!string.IsNullOrEmpty(phaseName))
                            toAdd.Phase = phaseName;
                    }

                    // Kept on the part so the BOM item built later can carry it as SIFPart.
                    toAdd.DBSifPart = sifImport;

                    // Matches the untrimmed part number exactly. The first returned row wins if
                    // several share a number.
                    var item = existingParts.FirstOrDefault(m => m.PartNumber == toAdd.partNumber);

                    // An existing part supplies its ID, type, categories and unit of measure
                    // outright. Vendor, vendor ref, MFG code, cubes and install hours are filled
                    // only where the SIF left them empty or zero. Lineal and square foot values
                    // always come from the catalog.
                    if (item is not null)
                    {
                        toAdd.PartID = item.ID;
                        toAdd.ProductType = item.ProductType;
                        toAdd.ProductCategory = item.ProductCategory;
                        toAdd.PartsCategory = item.PartsCategory;
                        toAdd.UOM = item.UnitOfMeasure;

                        if (toAdd.VendorID == 0 && (item.VendorID ?? 0) > 0)
                        {
                            toAdd.VendorID = item.VendorID ?? 0;
                            // The vendor name is empty when the catalog vendor ID is not in
                            // VendorNamesByID.
                            toAdd.vendor = VendorNamesByID.TryGetValue(item.VendorID ?? 0, out var v) ? v : string.Empty;
                        }

                        toAdd.VendorRef = string.IsNullOrEmpty(toAdd.VendorRef) ? item.VendorRef : toAdd.VendorRef;
                        toAdd.sifMFGCode = string.IsNullOrEmpty(toAdd.sifMFGCode) ? item.MFGCode : toAdd.sifMFGCode;

                        toAdd.Cubes = toAdd.Cubes == 0 ? item.Cubes ?? 0 : toAdd.Cubes;
                        toAdd.InstallHours = toAdd.InstallHours == 0 ? item.ManHours ?? 0.0 : toAdd.InstallHours;

                        toAdd.LinealFoot = item.LinealFoot;
                        toAdd.LinealFootAdd = item.LinealFootAdd;
                        toAdd.SquareFoot = item.SquareFoot;
                        toAdd.SquareFootAdd = item.SquareFootAdd;

                        // --- Discounts ---
                        if (toAdd.mFGDiscount == 0)
                        {
                            // Discount fallback chain, each step running only while the discount
                            // is still 0: catalog dealer discount, then the CAT code matched by
                            // MFG code, then the MFG code matched by vendor ref. Dealer discounts
                            // above 1 are read as percentages, so 40 becomes 0.40 while 0.35
                            // stays.
                            toAdd.mFGDiscount = Convert.ToDouble(item.DealerDiscount > 1 ? item.DealerDiscount / 100m : item.DealerDiscount);
                        }

                        if (toAdd.mFGDiscount == 0)
                        {
                            if (!string.IsNullOrEmpty(toAdd.sifMFGCode) &&
                                 dbMfgCodes.TryGetValue(toAdd.sifMFGCode, out var mfg))
                            {
                                // The configured value is stored as given here. Percent-style
                                // values are reduced to a factor only when the BOM item's discount
                                // factor is computed.
                                toAdd.mFGDiscount = Math.Abs(mfg.MFGDiscount ?? 0) > 0 ? mfg.MFGDiscount.Value : toAdd.mFGDiscount;
                            }
                        }

                        if (toAdd.mFGDiscount == 0)
                        {
                            if (!string.IsNullOrEmpty(toAdd.VendorRef?.Trim()) &&
                                ConfiguredMFGCodes.TryGetValue(toAdd.VendorRef, out var mfgcode))
                            {
                                toAdd.mFGDiscount = Math.Abs(mfgcode.MFGDiscount) > 0 ? mfgcode.MFGDiscount : toAdd.mFGDiscount;
                            }
                        }
                    }
                    else if (toAdd.PartID == 0 && !(toAdd.description?.ToUpper().Contains("SUBTOTAL") ?? false))
                    {
                        // A catalog part already queued earlier in this loop for the same number
                        // and vendor is reused; continue skips the rest of the loop, so the BOM
                        // name is assigned here for this line.
                        if (newMasterParts.TryGetValue((toAdd.partNumber.Trim(), toAdd.VendorID), out var direct))
                        {
                            // Reached only for parts not in the catalog whose PartID is still 0
                            // and whose description lacks "SUBTOTAL" in any case. Subtotal lines
                            // keep PartID 0 and are skipped when BOM items are built.
                            toAdd.PartID = direct.PartId;
                            toAdd.PartsCategory = direct.PartsCategory;
                            toAdd.ProductType = direct.ProductType;
                            toAdd.UOM = direct.UnitofMeasure;
                            // A vendor already on the SIF line is kept. The queued part's company
                            // fills it otherwise, and 0 when that is null.
                            toAdd.VendorID = toAdd.VendorID > 0 ? toAdd.VendorID : direct.CompanyId ?? 0;
                            toAdd.BOMName = toAdd.ProductType?.Trim() ?? "New BOM";
                            continue;
                        }

                        // 2) Try discover via SIF-supplied MFG code
                        if (!string.IsNullOrEmpty(toAdd.sifMFGCode) && dbMfgCodes.TryGetValue(toAdd.sifMFGCode?.Trim(), out var byMfg))
                        {
                            // A CAT-code match overwrites vendor, vendor ref, category, type,
                            // vendor name and unit of measure unconditionally. The discount is
                            // taken only if the SIF gave none.
                            toAdd.VendorID = byMfg.VendorID ?? 0;
                            toAdd.VendorRef = byMfg.VendorRef;
                            toAdd.PartsCategory = byMfg.PartsCategory;
                            toAdd.ProductType = byMfg.ProductType;
                            toAdd.vendor = byMfg.VendorName;
                            toAdd.UOM = byMfg.UOM;

                            toAdd.mFGDiscount = Math.Abs(byMfg.MFGDiscount ?? 0) > 0 && toAdd.mFGDiscount == 0
                                ? byMfg.MFGDiscount.Value
                                : toAdd.mFGDiscount;
                        }
                        else
                        {
                            // 3) vendor code lookup (vendorRef matched existing mfgcodes row)
                            if (!string.IsNullOrEmpty(toAdd.VendorRef?.Trim()) && ConfiguredMFGCodes.TryGetValue(toAdd.VendorRef, out var byVendor))
                            {
                                // When the vendor ref matches a configured MFG code row, that row
                                // supplies the vendor data, trimmed. The discount again fills only
                                // a zero value.
                                toAdd.VendorID = byVendor.VendorID;
                                toAdd.VendorRef = byVendor.VendorRef;
                                toAdd.PartsCategory = byVendor.PartsCategory?.Trim();
                                toAdd.ProductType = byVendor.ProductType?.Trim();
                                toAdd.vendor = byVendor.VendorName?.Trim();
                                toAdd.UOM = byVendor.UnitOfMeasure?.Trim();

                                toAdd.mFGDiscount = Math.Abs(byVendor.MFGDiscount) > 0 && toAdd.mFGDiscount == 0
                                    ? byVendor.MFGDiscount
                                    : toAdd.mFGDiscount;

                                // A new code row mapping the SIF's MFG code to this vendor is
                                // queued only when the code is non-empty, not already queued, and
                                // the vendor row has both a parts category and a product type.
                                if (!string.IsNullOrEmpty(toAdd.sifMFGCode?.Trim()) &&
                                     !ExistingMFGCodes.Contains(toAdd.sifMFGCode?.Trim()) &&
                                     !string.IsNullOrEmpty(byVendor.PartsCategory) &&
                                     !string.IsNullOrEmpty(byVendor.ProductType))
                                {
                                    NewMFGcodes.Add(new Mfgcodes
                                    {
                                        VendorRef = byVendor.VendorRef,
                                        Mfgcode = toAdd.sifMFGCode?.Trim(),
                                        CompanyId = byVendor.VendorID,
                                        PartsCategory = byVendor.PartsCategory,
                                        ProductType = byVendor.ProductType,
                                        Uom = byVendor.UnitOfMeasure,
                                        CorporateDivisionId = mainBOMWindow.ThisProject.CorporateDivision.ID,
                                        CreateDate = DateTime.Now,
                                        UserId = Globals.LoggedInUser.ID,
                                        HideOpts = 0,
                                        Mfgdiscount = byVendor.MFGDiscount,
                                        CreatedFromVendorRef = 1
                                    });

                                    // Marks the code as queued so later lines with the same code
                                    // add no second row.
                                    ExistingMFGCodes.Add(toAdd.sifMFGCode?.Trim());
                                }
                            }
                        }

                        // 4) Apply discount defaults & ensure we have a master part before we're finished
                        var discount = Math.Abs(toAdd.mFGDiscount) > 1 ? toAdd.mFGDiscount / 100 : toAdd.mFGDiscount;

                        // Markup and profit default from the current user. Missing text fields are
                        // stored as empty strings, not null.
                        var newMasterPart = new Parts
                        {
                            VendorRef = toAdd.VendorRef ?? "",
                            PartNumber = toAdd.partNumber ?? "",
                            MfgpartNum = toAdd.partNumber ?? "",
                            Description = toAdd.description ?? "",
                            UnitofMeasure = toAdd.UOM ?? "",
                            Weight = Convert.ToDouble(toAdd.Weight > 0 ? toAdd.Weight : 0),
                            Cubes = toAdd.Cubes,
                            Stddiscount = discount,
                            CompanyId = toAdd.VendorID,
                            List = Convert.ToDecimal(toAdd.listPrice),
                            ProductType = toAdd.ProductType ?? "",
                            PartsCategory = toAdd.PartsCategory ?? "",
                            PictureForGrid = toAdd.Image,
                            Manufacturer = toAdd.Manufacturer ?? "",
                            ProductLine = toAdd.ProductLine ?? "",
                            ProductCategory = toAdd.ProductCategory ?? "",
                            MarkUp = Convert.ToDouble(em7User.CurrentUser.DefaultMarkup),
                            Stdprofit = Convert.ToDouble(em7User.CurrentUser.DefaultProfitMargin),
                            Discontinued = 0,
                            UserId = Globals.LoggedInUser.ID,
                            CustomerPrice = Convert.ToDecimal((double)toAdd.listPrice * (1 - discount)),
                            PriceEach = Convert.ToDecimal((double)toAdd.listPrice * (1 - discount)),
                            Cost = Convert.ToDecimal((double)toAdd.listPrice - (double)toAdd.listPrice * discount),
                            PurchaseCost = Convert.ToDecimal((double)toAdd.listPrice - (double)toAdd.listPrice * discount),
                            Mfgcode = toAdd.sifMFGCode,
                            WebSale = 0
                        };

                        // A picture row is attached only for a non-empty image. Parts carrying one
                        // are excluded from the separate picture updates near the end.
                        if (toAdd.Image != null && toAdd.Image.Length > 0)
                        {
                            var partPicture = new PartPictures
                            { PartPictureSmall = toAdd.Image, PartPictureLarge = toAdd.Image };
                            newMasterPart.PartPicture = partPicture;
                        }

                        // TryAdd keeps one master part per trimmed number and company. A later
                        // line with the same key queues nothing new.
                        if (newMasterParts.TryAdd((toAdd.partNumber.Trim(), toAdd.VendorID), newMasterPart)) MasterPartsToAdd.Add(newMasterPart);
                    }

                    // A null product type gives "New BOM", but a whitespace-only type trims to an
                    // empty name. This name is half of the key that ties parts to BOMs below.
                    toAdd.BOMName = toAdd.ProductType?.Trim() ?? "New BOM";
                }

                // The wait indicator is hidden while master parts are saved because a warning box
                // may appear. On failure the import warns and carries on.
                if (MasterPartsToAdd.Any())
                {
                    PleaseWait(false);

                    if (!await AddMasterPartsToDatabase(context, mainBOMWindow.ThisProject.CorporateDivision.ID, VendorNamesByID, ConfiguredCATCodes))
                    {
                        XtraMessageBox.Show(
                            "There are parts that were not configured correctly and could not be added to the database.\nThese Parts will not be added to the BOM",
                            "Incorrectly Configured Parts",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                        );
                    }
                    PleaseWait(true);
                }

                // Percent-style rates become factors: 7.5 gives 0.075, while 0.075 stays.
                decimal taxRate = BOMWorkspace.TaxRate > 1 ? BOMWorkspace.TaxRate / 100 : BOMWorkspace.TaxRate;

                // One query loads both dropdown lists for the project's corporate division. The
                // list names are matched after trimming.
                var data = await context.DropDownListItems.AsNoTracking()
                    .Where(d => (d.ParentList.DropDownListText.Trim() == "Product Type" || d.ParentList.DropDownListText.Trim() == "Parts Categories") &&
                                d.CorporateDivisionDropDown.CorporateDivisionId == mainBOMWindow.ThisProject.CorporateDivision.ID)
                    .Select(d => new
                    {
                        DropDownListText = d.ParentList.DropDownListText,
                        Item = d.DropDownListItemText.Trim(),
                        Comm = d.CorporateDivisionDropDown.Commissionable ?? (short)0,
                        Adj = d.CorporateDivisionDropDown.Adjustable ?? (short)0,
                        GST = d.CorporateDivisionDropDown.Gst ?? (short)0,
                        PST = d.CorporateDivisionDropDown.Pst ?? (short)0
                    })
                    .ToListAsync();

                // ToDictionary throws if two Product Type rows share an item text. The
                // parts-category maps built next use TryAdd and keep the first entry instead.
                Dictionary<string, short> CADCommssionable = data.Where(x => x.DropDownListText.Trim() == "Product Type").ToDictionary(x => x.Item, x => x.Comm);
                var CADTaxable = data.Where(x => x.DropDownListText.Trim() == "Parts Categories").ToList();
                Dictionary<string, short> CADAdjustable = new Dictionary<string, short>();
                Dictionary<string, short> CADGST = new Dictionary<string, short>();
                Dictionary<string, short> CADPST = new Dictionary<string, short>();

                foreach (var x in CADTaxable)
                {
                    CADAdjustable.TryAdd(x.Item, x.Adj);
                    CADGST.TryAdd(x.Item, x.GST);
                    CADPST.TryAdd(x.Item, x.PST);
                }

                // Taxability per parts category for the state of the project company's ZIP code.
                // The first row per category is kept.
                var temp = await context.TaxableByCategoryAndState.AsNoTracking().Where(t => t.State == mainBOMWindow.ThisProject.Company.ZipCodeInfo.State)
                    .Select(t => new { t.PartsCategory, t.Taxable }).ToListAsync();

                Dictionary<string, short> taxableByPartsCategory = new Dictionary<string, short>();
                foreach (var t in temp)
                    taxableByPartsCategory.TryAdd(t.PartsCategory, t.Taxable);

                // Groups by Phase, with null treated as "". GroupBy is deferred, so its keys
                // reflect Phase values at the time it is enumerated.
                var partGroups = SIFPartsToAdd.GroupBy(GetOptionGroupKey);

                // The price type chosen on this control wins, and the window's pricing type is
                // used when the combo is blank.
                var priceType = !string.IsNullOrEmpty(cboPriceType.Text) ? cboPriceType.Text : mainBOMWindow.PricingType;

                // qty is null when the box is empty or not positive. A fractional value is
                // truncated by the int cast.
                int? qty = txtPhaseQty.EditValue != null && txtPhaseQty.Value > 0 ? (int)txtPhaseQty.Value : null;


                // These are used in the below section.
                var preExistingBomIds = toIntoExistingPhase ? (cboPhase.EditValue as EMPhase).BOMs.Select(b => b.ID).ToHashSet() : new HashSet<int>();

                // Each returned row exposes the phases used below and an ID used to extend the
                // parent quote's selected options.
                var newSupportingRows = await CreateOptionsPhasesBOMs(
                    partGroups,
                    context,
                    chkImportTagsAsOptions.Checked,
                    BOMPartsWindow.CurrentQuoteID,
                    ProjectID,
                    priceType,
                    qty
                );

                //If we have a parent quote, add options to it.
                if (BOMPartsWindow?.ParentQuote != null)
                {
                    // Filters by ID so options already selected on the parent quote are not added
                    // twice.
                    var existingIds = BOMPartsWindow.ParentQuote.SelectedOptions.Select(o => o.ID).ToHashSet();
                    var newOptions = newSupportingRows.Where(o => !existingIds.Contains(o.ID)).ToList();

                    BOMPartsWindow.ParentQuote.SelectedOptions.AddRange(newOptions);
                }

                // Strip a leading numeric prefix such as "1)" from the phase name.
                if (SIFPartsToAdd.Any(s => s.Phase?.Contains(")") ?? false))
                {
                    foreach (var part in SIFPartsToAdd)
                    {
                        var phase = part.Phase;
                        if (string.IsNullOrWhiteSpace(phase))
                            continue;

                        var closeParen = phase.IndexOf(')');

                        if (closeParen <= 0)
                            continue;

                        var optQtyText = phase.Substring(0, closeParen).Trim();

                        // The text before the parenthesis isn't a parseable number.
                        if (!decimal.TryParse(optQtyText, out var _))
                            continue;

                        // Keep everything after the closing parenthesis as the new phase
                        var newPhase = closeParen + 1 < phase.Length
                            ? phase.Substring(closeParen + 1).Trim()
                            : string.Empty;

                        part.Phase = newPhase;
                    }
                }

                // Unlike toIntoExistingPhase, this needs both an option and a phase selected. Only
                // then do all parts share the selected phase's name, so they match the phase names
                // read back from the created rows.
                bool intoExistingPhase = cboOption.EditValue is not null && cboPhase.EditValue is not null;

                // Keys are the trimmed phase and BOM name. A null phase stays null and only
                // matches a phase whose name is also null.
                var partsGroupByPhaseBom = SIFPartsToAdd
                    .GroupBy(s => intoExistingPhase
                        ? ((cboPhase.EditValue as EMPhase)?.Name?.Trim(), s.BOMName?.Trim())
                        : (s.Phase?.Trim(), s.BOMName?.Trim()))
                    .ToDictionary(g => g.Key, g => g.ToList());

                phases = newSupportingRows.SelectMany(p => p.Phases).ToList();

                // Starts from the part numbers that could not be saved as master parts. Lines with
                // such a number are skipped below.
                failedPartNumbs = PartsFailedToAdd.Select(p => p.MfgpartNum?.Trim()).Distinct().ToHashSet();

                // A code hides options if any configured CAT entry with that code, compared
                // case-insensitively, has HideOptions set.
                var hideOptionsByMFGCode = ConfiguredCATCodes
                    .Where(c => !string.IsNullOrWhiteSpace(c.MFGCode))
                    .GroupBy(c => c.MFGCode.Trim(), StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(g => g.Key, g => g.Any(c => c.HideOptions), StringComparer.OrdinalIgnoreCase);

                // Parts whose phase and BOM name match none of these new BOMs produce no BOM item.
                foreach (var p in phases)
                {
                    foreach (var b in p.BOMs.Where(bom => !preExistingBomIds.Contains(bom.ID)))
                    {
                        var key = (p.Name?.Trim(), b.Name?.Trim());

                        var partsToAdd = partsGroupByPhaseBom.TryGetValue(key, out var g) ? g : new List<SifPart>();

                        foreach (var s in partsToAdd)
                        {
                            // A part still without an ID is recorded as failed. Every line with
                            // that number is then skipped, including ones that do have an ID.
                            if (s.PartID == 0 && !failedPartNumbs.Contains(s.partNumber?.Trim()))
                                failedPartNumbs.Add(s.partNumber?.Trim());

                            if (failedPartNumbs.Contains(s.partNumber?.Trim())) continue;

                            // Taxable, adjustable and commissionable flags default to 0 when the
                            // category or type is missing or unlisted.
                            var taxable = taxableByPartsCategory.TryGetValue(s.PartsCategory?.Trim() ?? "", out var tf) ? tf : (short)0;
                            var adjustable = CADAdjustable.TryGetValue(s.PartsCategory?.Trim() ?? "", out var af) ? af : (short)0;
                            var comm = CADCommssionable.TryGetValue(s.ProductType?.Trim() ?? "", out var cf) ? cf : (short)0;
                            var mfg = s.sifMFGCode?.Trim();
                            var shouldHideOptions = !string.IsNullOrEmpty(mfg) && hideOptionsByMFGCode.TryGetValue(mfg, out var hide) && hide;

                            // For example a discount of 40 gives factor 0.4. Cost is derived only
                            // when it is zero: list 100 then gives cost 60.
                            var discountFactor = s.mFGDiscount > 1 ? s.mFGDiscount / 100d : s.mFGDiscount;

                            s.Cost = Math.Abs(s.Cost) > 0 ? s.Cost : s.listPrice - (s.listPrice * discountFactor);

                            // With conversion checked, each amount is multiplied by the exchange
                            // rate. For example rate 1.35 turns 100 into 135.
                            var priceEa = Convert.ToDecimal(chkCurrencyConversion.Checked ? Convert.ToDouble(txtExchangeRate.EditValue) * s.PriceEach : s.PriceEach);
                            var listEa = Convert.ToDecimal(chkCurrencyConversion.Checked ? Convert.ToDouble(txtExchangeRate.EditValue) * s.listPrice : s.listPrice);
                            var costEa = Convert.ToDecimal(chkCurrencyConversion.Checked ? Convert.ToDouble(txtExchangeRate.EditValue) * s.Cost : s.Cost);

                            // Option and phase IDs come from the combo selections when set,
                            // otherwise from the created phase.
                            var bomitem = new ProjectBomitems
                            {
                                ProjectOptionId = toIntoExistingOption
                                    ? (cboOption.EditValue as EMOption).ID
                                    : p.OptionID,

                                ProjectPhaseId = toIntoExistingPhase
                                    ? (cboPhase.EditValue as EMPhase).ID
                                    : p.ID,

                                ProjectBomid = b.ID,
                                PartId = s.PartID,
                                Qty2 = Convert.ToDouble(s.quantity),
                                Priority = s.Priority,
                                PriceEa = priceEa,
                                CostEach = costEa,
                                ListEach = listEa,
                                CustomerDiscount = Convert.ToDecimal(s.clientDiscount),
                                Discount = discountFactor,
                                VendorRef = s.VendorRef?.Trim() ?? "",
                                Mfgcode = s.sifMFGCode?.Trim() ?? "",
                                PartNumber = s.partNumber?.Trim() ?? "",
                                InternalPartNumber = s.partNumber?.Trim() ?? "",
                                Description = s.description?.Trim() ?? "",
                                Deleted = 0,
                                WeightEach = Convert.ToDouble(s.Weight),
                                PackagingTag = s.PackagingTag?.Trim() ?? "",
                                SaplineNum = s.LineItemNumber?.Trim() ?? "",
                                CompanyId = s.VendorID,
                                ProfitMargin = s.ProfitMargin,
                                Markup = s.Markup,
                                Cubes = s.Cubes,
                                UnitofMeasure = s.UOM?.Trim() ?? "",
                                ProductType = s.ProductType?.Trim() ?? "",
                                PartsCategory = s.PartsCategory?.Trim() ?? "",
                                ProductCategory = s.ProductCategory?.Trim() ?? "",
                                PnlLbl = s.PNL_LBL?.Trim() ?? "",
                                Commissionable = comm,
                                Taxable = taxable,
                                Adjustable = adjustable,
                                SIFPart = s.DBSifPart,
                                LinealFoot = s.LinealFoot,
                                LinealFootAdd = s.LinealFootAdd,
                                SquareFoot = s.SquareFoot,
                                SquareFootAdd = s.SquareFootAdd,
                                HideOptions = (short)(shouldHideOptions ? 1 : 0),
                                Finishes = new List<ProjectBomitemsSifOptions>()
                            };

                            // SourceIndex numbers the finishes from 1 in SIF option order. Option
                            // text gets the same normalisation as the snapshot above.
                            short srcIndex = 1;
                            foreach (ImportPartOptions option in s.SifOpts)
                            {
                                bomitem.Finishes.Add(new ProjectBomitemsSifOptions
                                {
                                    OptionNumber = option.OptNum?.Trim()?.Replace("-00", "-")?.Replace("-0", "-")?.Replace("&", "and") ?? "",
                                    OptionDescription = option.OptDescription?.Trim() ?? "",
                                    OptionListPrice = Convert.ToDecimal(option.OptList),
                                    Priority = option.Priority,
                                    OptionLevel = option.Level == 0 ? (short)1 : option.Level,
                                    GroupCode = option.GroupCode?.Trim() ?? "",
                                    OptionGroup = option.OptGroup?.Trim() ?? "",
                                    Error = option.IsError == 1,
                                    SourceIndex = srcIndex++
                                });
                            }


                            if (s.Image != null && s.Image.Length > 0)
                            {
                                bomitem.Picture = s.Image;
                            }

                            // Pricing is applied to the item before the tax calls below, which
                            // then receive the same item.
                            pPartsDal.ApplyPricingByPriceType(bomitem, priceType, em7User.CurrentUser.FullName, em7User.CurrentUser.UseGST, 0m, false);

                            // Tax-exempt projects skip both tax paths. Otherwise the GST setting
                            // picks between the GST/PST maps with the workspace profile and the US
                            // path with the normalised tax rate.
                            if (!TaxExempt)
                            {
                                if (em7User.CurrentUser.UseGST)
                                    EMPartRepository.ApplyCanadianTaxesPerPart(bomitem, BOMWorkspace.CurrentCADTaxProfile, CADGST, CADPST, bomitem.Taxable ?? 0);
                                else
                                    EMPartRepository.ApplyUSTaxesPerPart(bomitem, taxRate, priceType, bomitem.Taxable ?? 0, false);
                            }

                            BOMPartsToAdd.Add(bomitem);
                        }
                    }
                }
                // Queued codes are first reduced to one per code, keeping the first. Codes already
                // present in the database are then dropped, and the rest are added to the context
                // for the single save below.
                if (NewMFGcodes.Any())
                {
                    NewMFGcodes = NewMFGcodes.GroupBy(m => m.Mfgcode)
                        .Select(grp => grp.First()).ToList();

                    var codesToCheck = NewMFGcodes.Select(m => m.Mfgcode).ToList();

                    var existingCodes = await context.Mfgcodes
                        .AsNoTracking()
                        .Where(m => codesToCheck.Contains(m.Mfgcode))
                        .Select(m => m.Mfgcode)
                        .ToListAsync();

                    var existingMFGCodes = new HashSet<string>(existingCodes);

                    var toAddMFGCodes = NewMFGcodes
                        .Where(m => !existingMFGCodes.Contains(m.Mfgcode))
                        .ToList();

                    context.Mfgcodes.AddRange(toAddMFGCodes);
                }

                // Read after the master parts are saved, so PartId holds whatever value that step
                // left on each part.
                var partsWithImages = MasterPartsToAdd
                    .Where(m => m.PartPicture != null)
                    .Select(m => m.PartId)
                    .ToHashSet();

                var pictureUpdates = new Dictionary<int, byte[]>();

                // Only parts with an ID, a non-empty image and no picture already attached get an
                // update. The indexer makes the last image win when one ID appears on several
                // lines.
                foreach (var part in SIFPartsToAdd)
                {
                    if (part.PartID > 0 &&
                        part.Image is { Length: > 0 } &&
                        !partsWithImages.Contains(part.PartID))
                    {
                        pictureUpdates[part.PartID] = part.Image;
                    }
                }

                // Awaited before SaveChangesAsync, so it completes before the items are written.
                await importRepository.QueuePartPictureUpdatesAsync(pictureUpdates);

                // BOM items and any new code rows are written by this one save.
                context.ProjectBomitems.AddRange(BOMPartsToAdd);
                await context.SaveChangesAsync();


                // Refresh the workspace and selected options for the BOM window
                var partsLoaded = BOMPartsToAdd.Select(s => EMPart.ConvertBaseProperties(s)).ToList();

                // Only templates flagged Use are passed on, by ID.
                var autoParts = mainBOMWindow.AutoPartTemplates.Where(a => a.Use).Select(a => a.ID).ToHashSet();

                // The new options and parts are added to the workspace lists first, then the full
                // BOM is reloaded.
                await BOMWorkspace.AddPartsToListsFromImport(newSupportingRows, partsLoaded, BOMPartsWindow.CurrentQuoteID, BOMPartsWindow.ParentQuote, autoParts, true);

                await BOMPartsWindow.LoadFullBOM(true);
            }

            // Also reached when BOMPartsToAdd was not empty on entry, in which case nothing was
            // imported.
            return true;
        }
    }
}
