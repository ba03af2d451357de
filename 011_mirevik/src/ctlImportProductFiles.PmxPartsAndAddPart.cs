/*
 * Gets a .pmx file's bytes, either from a stored document record or from the local file picked in
 * the browser, parses them into parts, maps those into the shared SIFPartsToAdd list and passes
 * them on to the BOM import. AddPart reads that same shared list to overwrite an existing BOM
 * item's description, options, finishes, prices, taxes and picture, then saves once. AddPart
 * therefore depends on the list having been filled first.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.Kiota.Abstractions.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        #region "Parts And .Pmx Method"
        /// <summary>
        /// Shows a message and returns false when no file is selected, the bytes can't be read,
        /// parsing fails or no valid parts remain. Otherwise it returns whatever ImportPartsToBOM
        /// reports, using the one context created here.
        /// </summary>
        public async Task<bool> LoadPartsFromPmxName()
        {
            using (var context = new EMDataContext())
            {
                EMDocument importFileDoc = this.cboFile.EditValue as EMDocument;
                if (importFileDoc == null || string.IsNullOrEmpty(importFileDoc.Name)) { DevExpress.XtraEditors.XtraMessageBox.Show("Please select a valid file to import before proceeding."); return false; }
                byte[] pmxBytes = null;
                // An ID above zero means the document is stored in the database. Otherwise the
                // bytes come from the file chosen in FileBrowser.
                if (importFileDoc.ID > 0)
                {
                    var repo = new EMDocumentRepository(context);
                    var document = await repo.GetImportDocumentAsync(importFileDoc.ID);
                    if (document != null)
                    {
                        pmxBytes = document.Document;
                    }
                    document = null;
                }
                else
                {
                    try
                    {
                        pmxBytes = System.IO.File.ReadAllBytes(this.FileBrowser.FileName);
                    }
                    catch
                    {
                        // Any exception while reading is reported as the file being open
                        // elsewhere, whatever its real cause.
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "The File is open in another Application. Please close it and try again.");
                        return false;
                    }
                }

                // Covers both a stored document that wasn't found and a file with no content.
                if (pmxBytes == null || pmxBytes.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Could not read the selected .pmx file.");
                    return false;
                }

                List<EMPMXPart> pmxParts;
                try
                {
                    var pmxReader = new EMPMXReader(Functions.ADOHelp, this.UserID);
                    pmxParts = await pmxReader.ReadPartsAsync(pmxBytes);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Could not open the .pmx file.\n\n" + ex.Message,
                        "PMX Import",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                // SIFPartsToAdd is shared state, and AddPart later reads the same list.
                SIFPartsToAdd = MapPartsFromPMX(pmxParts);

                if (SIFPartsToAdd.Count == 0)
                {
                    // Turns off the wait indicator before the warning appears.
                    this.PleaseWait(false);
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "This .pmx contains no valid parts to import." +
                        "\n\nPlease confirm the file has line items and all parts have Part Numbers.",
                        "No Items in .pmx",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
                return await ImportPartsToBOM(context);
            }
        }
        /// <summary>
        /// Updates one existing BOM item from each entry in SIFPartsToAdd. On the first entry whose
        /// part number doesn't match, it shows a message and returns without saving, so changes
        /// already made to tracked entities are left unsaved by this call.
        /// </summary>
        public static async Task AddPart(EMDataContext context, ProjectBomitems part, string priceType, EMProject project,
            EMCanadianTaxProfile taxProfile, bool addPartOptPrice)
        {
            var partRepo = new EMPartRepository(context);
            foreach (var sifOptionLoaded in SIFPartsToAdd)
            {
                // Compares trimmed part numbers. A null on both sides counts as a match.
                if (sifOptionLoaded.partNumber?.Trim() != part.PartNumber?.Trim())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"The part number no longer matches the part selected to update.\n\nPlease ensure you are updating an existing item or use the Spec button to add a new item.\nNew Part#: {sifOptionLoaded.partNumber}\nOld Part#: {part.PartNumber}");
                    return;
                }

                part.Description = sifOptionLoaded.description;
                // Marks the existing option rows for deletion before the collection is replaced.
                context.SifPartImportOptions.RemoveRange(part.SIFPart.SIFOptions);
                part.SIFPart.SIFOptions = new List<SifPartImportOptions>();
                foreach (ImportPartOptions opt in sifOptionLoaded.SifOpts)
                {
                    // Option numbers are normalised: "-00" and then "-0" become "-", and "&"
                    // becomes "and". For example, "AB-005" and "AB-05" both end up as "AB-5". A
                    // level of 0 is stored as 1.
                    part.SIFPart.SIFOptions.Add(new SifPartImportOptions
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

                if (part.Finishes != null && part.Finishes.Count > 0)
                    context.ProjectBomitemsSifOptions.RemoveRange(part.Finishes);

                // SourceIndex numbers the finishes 1, 2, 3… in the same order as SifOpts.
                short sourceIndex = 1;
                part.Finishes = new List<ProjectBomitemsSifOptions>();
                foreach (ImportPartOptions opt in sifOptionLoaded.SifOpts)
                {
                    part.Finishes.Add(new ProjectBomitemsSifOptions
                    {
                        OptionNumber = opt.OptNum?.Replace("-00", "-").Replace("-0", "-").Replace("&", "and") ?? "",
                        OptionDescription = opt.OptDescription ?? "",
                        OptionListPrice = Convert.ToDecimal(opt.OptList),
                        Priority = opt.Priority,
                        OptionLevel = opt.Level == 0 ? (short)1 : opt.Level,
                        GroupCode = opt.GroupCode ?? "",
                        OptionGroup = opt.OptGroup ?? "",
                        Error = opt.IsError == 1,
                        SourceIndex = sourceIndex++
                    });
                }

                // Rounds to cents with midpoints away from zero, so 12.345 becomes 12.35.
                decimal partListPrice = Math.Round(Convert.ToDecimal(sifOptionLoaded.listPrice), 2, MidpointRounding.AwayFromZero);
                decimal partCostEach = Math.Round(Convert.ToDecimal(sifOptionLoaded.Cost), 2, MidpointRounding.AwayFromZero);

                // Prices and taxes are recalculated only when the new list price differs by more
                // than 0.05. With 100.00 stored, 100.04 leaves both list and cost unchanged, while
                // 100.06 updates them.
                if (Math.Abs(partListPrice - part.ListEach) > 0.05M)
                {
                    part.ListEach = partListPrice;
                    part.CostEach = partCostEach;

                    // Loads the "Parts Categories" items for the project's corporate division
                    // along with their GST and PST flags. Null flags are read as 0.
                    var taxItems = await context.DropDownListItems
                        .AsNoTracking()
                        .Where(d => d.ParentList.DropDownListText.Trim() == "Parts Categories" &&
                                    d.CorporateDivisionDropDown.CorporateDivisionId == project.CorporateDivision.ID)
                        .Select(d => new
                        {
                            Item = d.DropDownListItemText.Trim(),
                            GST = d.CorporateDivisionDropDown.Gst ?? (short)0,
                            PST = d.CorporateDivisionDropDown.Pst ?? (short)0
                        })
                        .ToListAsync();

                    var itemToGstDict = new Dictionary<string, short>();
                    var itemToPstDict = new Dictionary<string, short>();

                    foreach (var ti in taxItems)
                    {
                        // TryAdd keeps the first flags seen for an item text that appears more
                        // than once.
                        itemToGstDict.TryAdd(ti.Item, ti.GST);
                        itemToPstDict.TryAdd(ti.Item, ti.PST);
                    }

                    // A TaxRate above 1 is treated as a percentage, so 13 becomes 0.13. Values of
                    // 1 or less, such as 0.13, are used as they are.
                    decimal taxRate = part.TaxRate > 1 ? Convert.ToDecimal(part.TaxRate / 100.0) : Convert.ToDecimal(part.TaxRate);
                    // Price-type pricing is applied before taxes, so the tax methods see the
                    // updated pricing.
                    partRepo.ApplyPricingByPriceType(part, priceType, em7User.CurrentUser.FullName, em7User.CurrentUser.UseGST, 0m, false);

                    // Tax-exempt projects skip taxes entirely. Otherwise the user's UseGST setting
                    // chooses the Canadian GST/PST path or the US rate path.
                    if (!project.TaxExempt)
                    {
                        if (em7User.CurrentUser.UseGST)
                            EMPartRepository.ApplyCanadianTaxesPerPart(part, taxProfile, itemToGstDict, itemToPstDict, part.Taxable ?? 0);
                        else
                            EMPartRepository.ApplyUSTaxesPerPart(part, taxRate, priceType, part.Taxable ?? 0, false);
                    }
                }

                // The picture is replaced only by a non-empty image. A null or empty image keeps
                // the existing one.
                if (sifOptionLoaded.Image?.Length > 0)
                {
                    part.Picture = sifOptionLoaded.Image;
                }
            }
            // A single save commits the changes for all processed entries together.
            await context.SaveChangesAsync();
        }
        #endregion
    }
}
