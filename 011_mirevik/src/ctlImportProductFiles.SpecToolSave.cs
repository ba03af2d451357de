/*
 * Works through SIFPartsToAdd twice. The first pass completes each part from an existing master
 * part, a part already queued, a CAT/MFG code or a vendor ref setting. Parts that are still
 * missing go into MasterPartsToAdd, and new MFG codes are collected. After the queued master parts
 * are saved, the second pass reads the division's commission, adjustment and tax flags and the
 * state's taxability. It then builds one priced and taxed BOM row per part, skipping those listed
 * in PartsFailedToAdd. A single SaveChangesAsync writes the codes and rows, which are then
 * mirrored into the BOM, phase, option and workspace lists. The static collections are read and
 * appended to here, never cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Microsoft.Kiota.Abstractions.Extensions;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Adds the parts read from a spec tool .sif to the given BOM: missing master parts and
        /// MFG codes first, then one priced and taxed BOM line per part, then the workspace lists.
        /// </summary>
        private static async System.Threading.Tasks.Task SaveData(EMDataContext context, Dictionary<int, string> vendorInfo, short vSpec, string mainPriceType,
            EMBillOfMaterials bom, EMProject project, short rowCount, EMCanadianTaxProfile taxProfile, EMBOMWorkspace workspace, EMQuote quote, bool addPartOptPrice)
        {
            // Both repositories share the caller's context. The template comes from the current
            // user's sImport setting; without it the method returns before changing any
            // collection.
            var importRepository = new EMProductImportRepository(context);
            var partRepository = new EMPartRepository(context);
            var importtemplate = await importRepository.GetAsync(em7User.CurrentUser.sImport);
            if (importtemplate == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Your default Import Template could not be found. Please ensure you have a valid selection in your User Settings.", "Import Template Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Duplicate part numbers in the file collapse here, so existing master parts are
            // requested once per number.
            var uniquePartNumbers = SIFPartsToAdd
                .Select(p => p.partNumber)
                .Distinct()
                .ToHashSet();

            var partsNeedingLookup = await importRepository.GetExistingPartsForImportAsync(uniquePartNumbers);
            var preconfiguredCATCodes = await GetConfiguredCATCodes(context, project.CorporateDivision.ID, vendorInfo);
            var preconfiguredMFGCodes = await GetConfiguredMFGCodes(context, project.CorporateDivision.ID, vendorInfo);
            // Keyed by trimmed part number plus vendor ID, so one number from two vendors stays
            // two parts. The dictionary starts with what MasterPartsToAdd already holds and is
            // kept in step with it by the TryAdd at the end of the first pass.
            var preconfiguredMasterParts = MasterPartsToAdd.ToDictionary(m => new { PartNumber = m.PartNumber.Trim(), VendorId = m.CompanyId }, m => m);
            Dictionary<string, EMMFGCodeInfo> codeDictionary = new Dictionary<string, EMMFGCodeInfo>();
            List<Mfgcodes> mfgCodesToAdd = new List<Mfgcodes>();
            HashSet<string> mfgCodesCreated = new HashSet<string>();
            // TryAdd keeps the first CAT code when two share a code. MFG codes created later in
            // this run are added too, so later lines and the BOM rows can find them.
            foreach (EMMFGCodeInfo mfg in preconfiguredCATCodes)
                codeDictionary.TryAdd(mfg.MFGCode, mfg);
            foreach (SifPart toAdd in SIFPartsToAdd)
            {
                // Keeps the SIF line as read, with null text turned into empty strings and a
                // weight of zero or less written as "0". It is attached to the part so the BOM row
                // can carry it.
                sifPartImportID import = new sifPartImportID
                {
                    PN = toAdd.partNumber,
                    MC = toAdd.sifMFGCode,
                    QT = toAdd.quantity.ToString(),
                    UserID = Globals.LoggedInUser.ID,
                    TempQQID = 0,
                    Priority = toAdd.Priority,
                    v = vSpec,
                    PD = toAdd.description ?? "",
                    TG = toAdd.TG ?? "",
                    L1 = toAdd.L1 ?? "",
                    L2 = toAdd.L2 ?? "",
                    L3 = toAdd.L3 ?? "",
                    T1 = toAdd.T1 ?? "",
                    T2 = toAdd.T2 ?? "",
                    T3 = toAdd.T3 ?? "",
                    T4 = toAdd.T4 ?? "",
                    T5 = toAdd.T5 ?? "",
                    U1 = toAdd.U1 ?? "",
                    U2 = toAdd.U2 ?? "",
                    U3 = toAdd.U3 ?? "",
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
                    SIFOptions = new List<SifPartImportOptions>(),
                };
                // Option numbers replace "-00", then "-0", with "-", and "&" with "and": "A-005"
                // and "A-05" both become "A-5". Level 0 is stored as 1.
                foreach (ImportPartOptions importPartOptions in toAdd.SifOpts)
                {
                    import.SIFOptions.Add(new SifPartImportOptions
                    {
                        ON = importPartOptions.OptNum?.Replace("-00", "-").Replace("-0", "-").Replace("&", "and") ?? "",
                        OD = importPartOptions.OptDescription ?? "",
                        OL = importPartOptions.OptList.ToString(),
                        Priority = importPartOptions.Priority,
                        OptionLevel = importPartOptions.Level == 0 ? (short)1 : importPartOptions.Level,
                        GroupCode = importPartOptions.GroupCode ?? "",
                        OG = importPartOptions.OptGroup ?? "",
                        Error = importPartOptions.IsError == 1,
                    });
                }

                toAdd.DBSifPart = import;
                // A master part matches on the trimmed part number plus an equal vendor ref or an
                // equal MFG code; the first match wins.
                EMMasterPart existingMasterPart = partsNeedingLookup
                    .FirstOrDefault(p => p.PartNumber.Trim() == toAdd.partNumber.Trim()
                                      && (p.VendorRef == toAdd.VendorRef || p.MFGCode == toAdd.sifMFGCode));

                // The master part supplies type, categories, unit and lineal and square foot
                // figures. Vendor, vendor ref, MFG code, cubes and install hours from the SIF win
                // whenever they are set.
                if (existingMasterPart != null)
                {
                    toAdd.PartID = existingMasterPart.ID;
                    toAdd.ProductType = existingMasterPart.ProductType;
                    toAdd.ProductCategory = existingMasterPart.ProductCategory;
                    toAdd.PartsCategory = existingMasterPart.PartsCategory;
                    toAdd.UOM = existingMasterPart.UnitOfMeasure;
                    if (toAdd.VendorID == 0 && existingMasterPart.VendorID > 0)
                    {
                        toAdd.VendorID = existingMasterPart.VendorID.Value;
                        toAdd.vendor = vendorInfo.TryGetValue(existingMasterPart.VendorID.Value, out string vNameFind) ? vNameFind : string.Empty;
                    }
                    toAdd.VendorRef = string.IsNullOrEmpty(toAdd.VendorRef) ? existingMasterPart.VendorRef : toAdd.VendorRef;
                    toAdd.sifMFGCode = string.IsNullOrEmpty(toAdd.sifMFGCode) ? existingMasterPart.MFGCode : toAdd.sifMFGCode;
                    toAdd.Cubes = toAdd.Cubes == 0 ? (existingMasterPart.Cubes ?? 0) : toAdd.Cubes;
                    toAdd.InstallHours = toAdd.InstallHours == 0 ? (existingMasterPart.ManHours ?? 0) : toAdd.InstallHours;
                    toAdd.LinealFoot = existingMasterPart.LinealFoot;
                    toAdd.LinealFootAdd = existingMasterPart.LinealFootAdd;
                    toAdd.SquareFoot = existingMasterPart.SquareFoot;
                    toAdd.SquareFootAdd = existingMasterPart.SquareFootAdd;
                    // The discount falls back in order: the SIF value, then the master part's
                    // dealer discount, then the CAT code, then the vendor ref setting. Each step
                    // runs only while the discount is still 0. A dealer discount over 1 is a
                    // percentage, so 35 becomes 0.35.
                    if (toAdd.mFGDiscount == 0)
                    {
                        toAdd.mFGDiscount = Convert.ToDouble(existingMasterPart.DealerDiscount > 1 ? existingMasterPart.DealerDiscount / 100 : existingMasterPart.DealerDiscount);
                    }

                    if (toAdd.mFGDiscount == 0 && !string.IsNullOrEmpty(toAdd.sifMFGCode))
                    {
                        if (codeDictionary.TryGetValue(toAdd.sifMFGCode, out EMMFGCodeInfo mfgCodeInfo))
                        {
                            toAdd.mFGDiscount = Math.Abs(mfgCodeInfo.MFGDiscount ?? 0) > 0 ? (double)mfgCodeInfo.MFGDiscount : toAdd.mFGDiscount;
                        }
                    }

                    if (toAdd.mFGDiscount == 0 && !string.IsNullOrEmpty(toAdd.VendorRef?.Trim()) && preconfiguredMFGCodes.TryGetValue(toAdd.VendorRef, out EMVendorRefInfo preConfigMFG))
                    {
                        toAdd.mFGDiscount = Math.Abs(preConfigMFG.MFGDiscount) > 0 ? (double)preConfigMFG.MFGDiscount : toAdd.mFGDiscount;
                    }
                }
                else
                {
                    // Only lines with no part ID whose description lacks SUBTOTAL, in any letter
                    // case, get a master part. Subtotal lines go on to the MFG code check with
                    // only what the SIF gave them.
                    if (toAdd.PartID == 0 && !(toAdd.description?.ToUpper().Contains("SUBTOTAL") ?? false))
                    {
                        // Holds every part number already queued, rebuilt for each line. A match
                        // copies the queued part's data, and continue skips the rest of this line,
                        // including the MFG code check.
                        var HasMasterPartThatFailed = MasterPartsToAdd.Select(mp => mp.PartNumber).ToHashSet();
                        if (HasMasterPartThatFailed.Contains(toAdd.partNumber))
                        {
                            var addedPart = MasterPartsToAdd.First(mp => mp.PartNumber == toAdd.partNumber);
                            toAdd.PartID = addedPart.PartId;
                            toAdd.PartsCategory = addedPart.PartsCategory;
                            toAdd.ProductType = addedPart.ProductType;
                            toAdd.ProductCategory = addedPart.ProductCategory;
                            toAdd.UOM = addedPart.UnitofMeasure;
                            toAdd.VendorID = toAdd.VendorID > 0 ? toAdd.VendorID : addedPart.CompanyId ?? 0;
                            toAdd.VendorRef = string.IsNullOrEmpty(toAdd.VendorRef) ? addedPart.VendorRef : toAdd.VendorRef;
                            toAdd.vendor = vendorInfo.TryGetValue(toAdd.VendorID, out string addedVendorName) ? addedVendorName : toAdd.vendor;
                            toAdd.mFGDiscount = toAdd.mFGDiscount == 0 ? addedPart.Stddiscount : toAdd.mFGDiscount;
                            continue;
                        }

                        // The cast to int? gives the key the same anonymous type as the
                        // dictionary's keys, so the lookup can match. A hit also ends this line's
                        // first pass.
                        if (preconfiguredMasterParts.TryGetValue(new { PartNumber = toAdd.partNumber.Trim(), VendorId = (int?)toAdd.VendorID }, out Parts mPart))
                        {
                            toAdd.PartID = mPart.PartId;
                            toAdd.PartsCategory = mPart.PartsCategory;
                            toAdd.ProductType = mPart.ProductType;
                            toAdd.UOM = mPart.UnitofMeasure;
                            toAdd.VendorID = toAdd.VendorID > 0 ? toAdd.VendorID : mPart.CompanyId ?? 0;
                            toAdd.mFGDiscount = mPart.Stddiscount;
                            continue;
                        }
                        else if (!string.IsNullOrEmpty(toAdd.sifMFGCode) && codeDictionary.TryGetValue(toAdd.sifMFGCode, out EMMFGCodeInfo mfgCodeInfo))
                        {
                            toAdd.VendorID = mfgCodeInfo.VendorID ?? 0;
                            toAdd.VendorRef = mfgCodeInfo.VendorRef;
                            toAdd.PartsCategory = mfgCodeInfo.PartsCategory;
                            toAdd.ProductType = mfgCodeInfo.ProductType;
                            toAdd.vendor = mfgCodeInfo.VendorName;
                            toAdd.UOM = mfgCodeInfo.UOM;
                            toAdd.mFGDiscount = Math.Abs(mfgCodeInfo.MFGDiscount ?? 0) > 0 && toAdd.mFGDiscount == 0 ? (double)mfgCodeInfo.MFGDiscount : toAdd.mFGDiscount;
                        }
                        else if (!string.IsNullOrEmpty(toAdd.VendorRef?.Trim()) && preconfiguredMFGCodes.TryGetValue(toAdd.VendorRef, out EMVendorRefInfo preConfigMFGCodeInfo))
                        {
                            toAdd.VendorID = preConfigMFGCodeInfo.VendorID;
                            toAdd.VendorRef = preConfigMFGCodeInfo.VendorRef;
                            toAdd.PartsCategory = preConfigMFGCodeInfo.PartsCategory?.Trim();
                            toAdd.ProductType = preConfigMFGCodeInfo.ProductType?.Trim();
                            toAdd.vendor = preConfigMFGCodeInfo.VendorName?.Trim();
                            toAdd.UOM = preConfigMFGCodeInfo.UnitOfMeasure?.Trim();
                            toAdd.mFGDiscount = Math.Abs(preConfigMFGCodeInfo.MFGDiscount) > 0 && toAdd.mFGDiscount == 0 ? (double)preConfigMFGCodeInfo.MFGDiscount : toAdd.mFGDiscount;
                        }

                        // Discounts above 1 are read as percentages: 40 becomes 0.4, while 0.4
                        // stays as it is.
                        double discount = Math.Abs(toAdd.mFGDiscount) > 1 ? toAdd.mFGDiscount / 100 : toAdd.mFGDiscount;

                        // Prices the new master part as list less discount: a list of 200 with
                        // 0.25 gives 150 for customer price, price each, cost and purchase cost.
                        // Markup and profit come from the current user's defaults.
                        Parts partsToAdd = new Parts
                        {
                            VendorRef = toAdd.VendorRef ?? "",
                            PartNumber = toAdd.partNumber ?? "",
                            MfgpartNum = toAdd.partNumber ?? "",
                            Description = toAdd.description ?? "",
                            UnitofMeasure = toAdd.UOM ?? "",
                            Weight = Convert.ToDouble(toAdd.Weight > 0 ? toAdd.Weight : 0),
                            Stddiscount = discount,
                            CompanyId = toAdd.VendorID,
                            List = Convert.ToDecimal(toAdd.listPrice),
                            ProductType = toAdd.ProductType ?? "",
                            PartsCategory = toAdd.PartsCategory ?? "",
                            WebSale = 0,
                            PictureForGrid = toAdd.Image ?? null,
                            Manufacturer = toAdd.Manufacturer ?? "",
                            ProductLine = toAdd.ProductLine ?? "",
                            ProductCategory = toAdd.ProductCategory ?? "",
                            MarkUp = Convert.ToDouble(em7User.CurrentUser.DefaultMarkup),
                            Stdprofit = Convert.ToDouble(em7User.CurrentUser.DefaultProfitMargin),
                            Discontinued = 0,
                            CustomerPrice = Convert.ToDecimal(toAdd.listPrice * (1 - discount)),
                            PriceEach = Convert.ToDecimal(toAdd.listPrice * (1 - discount)),
                            Cost = Convert.ToDecimal(toAdd.listPrice - (toAdd.listPrice * discount)),
                            PurchaseCost = Convert.ToDecimal(toAdd.listPrice - (toAdd.listPrice * discount)),
                            Mfgcode = toAdd.sifMFGCode
                        };

                        // The same image serves as both the small and the large picture.
                        if (toAdd.Image != null && toAdd.Image.Length > 0)
                        {
                            partsToAdd.PartPicture = new PartPictures()
                            {
                                PartPictureSmall = toAdd.Image,
                                PartPictureLarge = toAdd.Image
                            };
                        }
                        // TryAdd ensures a second line with the same trimmed number and vendor
                        // queues no second master part.
                        if (preconfiguredMasterParts.TryAdd(new { PartNumber = toAdd.partNumber.Trim(), VendorId = (int?)toAdd.VendorID }, partsToAdd))
                            MasterPartsToAdd.Add(partsToAdd);
                    }
                }

                // A new MFG code is made only when all of these hold: the trimmed SIF code is not
                // empty, the dictionary does not know it, it was not created earlier in this run,
                // and the vendor ref has a setting with both a parts category and a product type.
                if (!string.IsNullOrEmpty(toAdd.sifMFGCode?.Trim()) && !codeDictionary.TryGetValue(toAdd.sifMFGCode?.Trim(), out _)
                    && !mfgCodesCreated.Contains(toAdd.sifMFGCode?.Trim()) && toAdd.VendorRef != null && preconfiguredMFGCodes.TryGetValue(toAdd.VendorRef, out var newCode) && !string.IsNullOrEmpty(newCode.PartsCategory) && !string.IsNullOrEmpty(newCode.ProductType))
                {
                    Mfgcodes mfg = new Mfgcodes
                    {
                        VendorRef = newCode.VendorRef,
                        Mfgcode = toAdd.sifMFGCode?.Trim(),
                        CompanyId = newCode.VendorID,
                        PartsCategory = newCode.PartsCategory,
                        ProductType = newCode.ProductType,
                        Uom = newCode.UnitOfMeasure,
                        CorporateDivisionId = project.CorporateDivision.ID,
                        CreateDate = DateTime.Now,
                        UserId = Globals.LoggedInUser.ID,
                        HideOpts = 0,
                        Mfgdiscount = newCode.MFGDiscount,
                        CreatedFromVendorRef = 1
                    };
                    mfgCodesToAdd.Add(mfg);
                    mfgCodesCreated.Add(mfg.Mfgcode);
                    // The checks above keep this Add from meeting a duplicate key. Later lines can
                    // now find the new code.
                    codeDictionary.Add(toAdd.sifMFGCode?.Trim(), EMMFGCodeInfo.ConvertBaseProperties(mfg));
                }
            }

            //IMPORT MISSING MASTER PARTS
            if (MasterPartsToAdd.Any())
            {
                // On a false result a warning is shown and the import goes on. The second pass
                // leaves out parts listed in PartsFailedToAdd.
                if (!await AddMasterPartsToDatabase(context, project.CorporateDivision.ID, vendorInfo, preconfiguredCATCodes))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("There are parts that were not configured correctly and could not be added to the database.\nThese Parts will not be added to the BOM","Incorrectly Configured Parts",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
            }
            //IMPORT MISSING MASTER PARTS END

            decimal taxRate = workspace.TaxRate > 1 ? workspace.TaxRate / 100 : workspace.TaxRate;

            // One query fetches the division's Product Type and Parts Categories items, with their
            // commission, adjustable, GST and PST flags; a null flag reads as 0.
            var listItems = await context.DropDownListItems
                .AsNoTracking()
                .Where(d => (
                    d.ParentList.DropDownListText.Trim() == "Product Type" || d.ParentList.DropDownListText.Trim() == "Parts Categories") &&
                    d.CorporateDivisionDropDown.CorporateDivisionId == project.CorporateDivision.ID)
                .Select(d => new
                {
                    d.ParentList.DropDownListText,
                    Item = d.DropDownListItemText.Trim(),
                    Comm = d.CorporateDivisionDropDown.Commissionable ?? (short)0,
                    Adj = d.CorporateDivisionDropDown.Adjustable ?? (short)0,
                    GST = d.CorporateDivisionDropDown.Gst ?? (short)0,
                    PST = d.CorporateDivisionDropDown.Pst ?? (short)0
                }).ToListAsync();

            // Commission is looked up by product type. The other three flags are looked up by
            // parts category, where TryAdd keeps the first entry for a repeated item.
            Dictionary<string, short> productTypesComm = listItems
                .Where(x => x.DropDownListText.Trim() == "Product Type")
                .ToDictionary(x => x.Item, x => x.Comm);

            var items = listItems.Where(x => x.DropDownListText.Trim() == "Parts Categories").ToList();

            Dictionary<string, short> productAdjDevs = new();
            Dictionary<string, short> productTaxisGST = new();
            Dictionary<string, short> productTaxisPST = new();

            foreach (var item in items)
            {
                productAdjDevs.TryAdd(item.Item, item.Adj);
                productTaxisGST.TryAdd(item.Item, item.GST);
                productTaxisPST.TryAdd(item.Item, item.PST);
            }

            // Taxability depends on the state of the project's company; the first row wins for
            // each parts category.
            var taxablesByStateByPartCat = await context.TaxableByCategoryAndState
                .AsNoTracking()
                .Where(x => x.State == project.Company.ZipCodeInfo.State)
                .Select(x => new { x.PartsCategory, x.Taxable })
                .ToListAsync();
            Dictionary<string, short> taxableByPartsCat = new();
            foreach (var item in taxablesByStateByPartCat)
                taxableByPartsCat.TryAdd(item.PartsCategory, item.Taxable);

            // The template's pricing type overrides the one passed in, unless it is empty.
            string priceType = !string.IsNullOrEmpty(importtemplate.PricingType) ? importtemplate.PricingType : mainPriceType;
            // Failed parts are matched by trimmed MfgpartNum, which new master parts take from the
            // SIF part number.
            var partsThatFailed = PartsFailedToAdd.Select(p => p.MfgpartNum?.Trim()).Distinct().ToHashSet();

            foreach (SifPart toAdd in SIFPartsToAdd)
            {
                if (partsThatFailed.Contains(toAdd.partNumber?.Trim()))
                {
                    continue; //Skip if its failed to add earlier.
                }

                // A category or type missing from the lookups gives 0 for that flag.
                short partTaxable = taxableByPartsCat.TryGetValue(toAdd.PartsCategory?.Trim() ?? "", out short tax) ? tax : (short)0;
                short partAdj = productAdjDevs.TryGetValue(toAdd.PartsCategory?.Trim() ?? "", out short adj) ? adj : (short)0;
                short partCom = productTypesComm.TryGetValue(toAdd.ProductType?.Trim() ?? "", out short comm) ? comm : (short)0;
                // Discounts are normalised again because queued and SIF values can still be
                // percentages.
                double discount = Math.Abs(toAdd.mFGDiscount) > 1 ? toAdd.mFGDiscount / 100 : toAdd.mFGDiscount;
                // A nonzero SIF cost is kept; otherwise cost is list less discount, so 80 with 0.5
                // gives 40.
                toAdd.Cost = Math.Abs(toAdd.Cost) > 0 ? toAdd.Cost : toAdd.listPrice - (toAdd.listPrice * discount);
                // With currency exchange on, price each, list and cost are multiplied by the
                // template's rate, for example 100 at 1.35 becomes 135. The rate must be set
                // whenever exchange is on.
                decimal tempPriceEach = Convert.ToDecimal(importtemplate.UseCurrencyExchange ? (double)importtemplate.ExchangeRate! * toAdd.PriceEach : toAdd.PriceEach);
                decimal tempPrice = Convert.ToDecimal(importtemplate.UseCurrencyExchange ? (double)importtemplate.ExchangeRate! * toAdd.listPrice : toAdd.listPrice);
                decimal tempCost = Convert.ToDecimal(importtemplate.UseCurrencyExchange ? (double)importtemplate.ExchangeRate! * toAdd.Cost : toAdd.Cost);
                // emvr stays null for an unknown code, which sets HideOptions to 0.
                codeDictionary.TryGetValue(toAdd.sifMFGCode?.Trim() ?? "", out EMMFGCodeInfo? emvr);
                ProjectBomitems bomItem = new ProjectBomitems
                {
                    ProjectOptionId = bom.Option.ID,
                    ProjectPhaseId = bom.PhaseID,
                    ProjectBomid = bom.ID,
                    PartId = toAdd.PartID,
                    Qty2 = Convert.ToDouble(toAdd.quantity),
                    Priority = rowCount,
                    PriceEa = tempPriceEach,
                    CostEach = tempCost,
                    ListEach = tempPrice,
                    CustomerDiscount = Convert.ToDecimal(toAdd.clientDiscount),
                    Discount = discount,
                    VendorRef = toAdd.VendorRef ?? "",
                    Mfgcode = toAdd.sifMFGCode ?? "",
                    PartNumber = toAdd.partNumber ?? "",
                    InternalPartNumber = toAdd.partNumber ?? "",
                    Description = toAdd.description ?? "",
                    Deleted = 0,
                    WeightEach = Convert.ToDouble(toAdd.Weight),
                    PackagingTag = toAdd.PackagingTag ?? "",
                    SaplineNum = toAdd.LineItemNumber ?? "",
                    CompanyId = toAdd.VendorID, //VendorID
                    ProfitMargin = toAdd.ProfitMargin,
                    Markup = toAdd.Markup,
                    Cubes = toAdd.Cubes,
                    UnitofMeasure = toAdd.UOM ?? "",
                    ProductType = toAdd.ProductType ?? "",
                    PartsCategory = toAdd.PartsCategory ?? "",
                    ProductCategory = toAdd.ProductCategory ?? "",
                    PnlLbl = toAdd.PNL_LBL ?? "",
                    Commissionable = partCom,
                    Taxable = partTaxable,
                    Adjustable = partAdj,
                    SIFPart = toAdd.DBSifPart ?? null,
                    HideOptions = (short)(emvr?.HideOptions ?? false ? 1 : 0),
                    ContractNumber = toAdd.ContractNumber,
                    Finishes = new List<ProjectBomitemsSifOptions>(),
                };
                // SourceIndex numbers the options 1, 2, 3 in SIF order.
                short index = 1;
                foreach (ImportPartOptions opt in toAdd.SifOpts)
                {
                    bomItem.Finishes.Add(new ProjectBomitemsSifOptions()
                    {
                        OptionNumber = opt.OptNum?.Replace("-00", "-").Replace("-0", "-").Replace("&", "and") ?? "",
                        OptionDescription = opt.OptDescription ?? "",
                        OptionListPrice = Convert.ToDecimal(opt.OptList),
                        Priority = opt.Priority,
                        OptionLevel = opt.Level == 0 ? (short)1 : opt.Level,
                        GroupCode = opt.GroupCode ?? "",
                        OptionGroup = opt.OptGroup ?? "",
                        Error = opt.IsError == 1,
                        SourceIndex = index++
                    });
                }

                // Option list prices, converted at the same rate, are added to list, price and
                // cost alike: options of 10 and 5 at rate 1.2 add 18 to each.
                if (addPartOptPrice)
                {
                    decimal optSum = bomItem.Finishes.Sum(s => s.OptionListPrice ?? 0M) * (importtemplate.UseCurrencyExchange ? Convert.ToDecimal((double)importtemplate.ExchangeRate!) : 1M);
                    bomItem.ListEach += optSum;
                    bomItem.PriceEa += optSum;
                    bomItem.CostEach += optSum;
                }

                if (toAdd.Image != null && toAdd.Image.Length > 0)
                {
                    bomItem.Picture = toAdd.Image;
                }

                // Pricing runs before tax, so the tax helpers see final prices. Tax-exempt
                // projects get no tax. The user's UseGST setting chooses Canadian GST/PST by
                // category over the US rate.
                partRepository.ApplyPricingByPriceType(bomItem, priceType, em7User.CurrentUser.FullName, em7User.CurrentUser.UseGST);
                if (!project.TaxExempt)
                {
                    if (em7User.CurrentUser.UseGST)
                        EMPartRepository.ApplyCanadianTaxesPerPart(bomItem, taxProfile, productTaxisGST, productTaxisPST, bomItem.Taxable ?? 0);
                    else
                    {
                        // taxRate was normalised like the discounts, so 8.25 becomes 0.0825.
                        EMPartRepository.ApplyUSTaxesPerPart(bomItem, taxRate, priceType, bomItem.Taxable ?? 0);
                    }
                }
                BOMPartsToAdd.Add(bomItem);
            }
            // Deduplicate MFG codes by Mfgcode before adding to DbSet
            if (mfgCodesToAdd.Any())
            {
                mfgCodesToAdd = mfgCodesToAdd
                    .GroupBy(m => m.Mfgcode)
                    .Select(g => g.First())
                    .ToList();
                // Codes already stored for the division are dropped, so only new codes are
                // inserted.
                var codesToCheck = mfgCodesToAdd.Select(m => m.Mfgcode).ToList();
                var existingCodes = new HashSet<string>(
                    await context.Mfgcodes
                        .AsNoTracking()
                        .Where(m => codesToCheck.Contains(m.Mfgcode.Trim())
                                    && m.CorporateDivisionId == project.CorporateDivision.ID)
                        .Select(m => m.Mfgcode)
                        .ToListAsync()
                );

                var trueNewCodes = mfgCodesToAdd
                    .Where(m => !existingCodes.Contains(m.Mfgcode))
                    .ToList();

                // AddRange only queues the inserts; the save below writes them together with the
                // BOM rows in one call.
                context.Mfgcodes.AddRange(trueNewCodes);
            }

            context.ProjectBomitems.AddRange(BOMPartsToAdd);
            await context.SaveChangesAsync();

            List<EMPart> bomPartsConverted = new List<EMPart>();
            // Each saved row becomes an EMPart linked to the BOM, its phase and its option, and is
            // added to all three part lists so the in-memory model holds the new parts.
            foreach (ProjectBomitems bomPart in BOMPartsToAdd)
            {
                var convertedPart = EMPart.ConvertBaseProperties(bomPart);
                convertedPart.BOM = bom;
                convertedPart.Phase = bom.Phase;
                convertedPart.Option = bom.Option;
                bom.Parts.Add(convertedPart);
                bom.Phase.AllParts.Add(convertedPart);
                bom.Option.AllParts.Add(convertedPart);
                bomPartsConverted.Add(convertedPart);
            }
            // Only this BOM's option is passed to the workspace; a missing quote sends ID 0.
            await workspace.AddPartsToListsFromImport(new List<EMOption>() { bom.Option }, bomPartsConverted, quote?.ID ?? 0, quote, null);
            if (PartsFailedToAdd.Any())
            {
                // The count covers every entry in PartsFailedToAdd, including any recorded before
                // this call.
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0} parts failed to import", PartsFailedToAdd.Count));
            }
        }
    }
}
