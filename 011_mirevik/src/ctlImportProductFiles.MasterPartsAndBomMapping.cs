/*
 * Imports parts from a SIF file into a project bill of materials, along with helpers used by the
 * import. AddMasterPartsToDatabase works on static collections shared across the class:
 * MasterPartsToAdd, PartsFailedToAdd and SIFPartsToAdd. It sets aside incomplete master parts and
 * has the user repair them in a dialog. It then creates any missing manufacturer codes, saves
 * everything, and copies the new IDs and defaults onto the SIF parts that are still unmatched.
 * ImportSIFFromSpecTool empties those collections and parses the file. It then either refreshes
 * one existing BOM item or passes the whole import to SaveData. The other helpers build option,
 * phase and BOM entities, show or hide a wait form, reset the settings controls, parse decimals
 * and strip XML namespaces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public partial class ctlImportProductFiles : XtraUserControl
    {
        /// <summary>
        /// Returns false only when the user chooses to continue while some parts remain
        /// unconfigured. Those parts stay in PartsFailedToAdd and are not saved.
        /// </summary>
        private async static Task<bool> AddMasterPartsToDatabase(EMDataContext context, int corpId, Dictionary<int, string> vendorInfo, List<EMMFGCodeInfo> catCodeInfo)
        {
            bool allImported = true;
            // Builds the set of known codes from trimmed values, so a code that differs only by
            // surrounding spaces still counts as known when it is compared below.
            HashSet<string> existingCatCodes = (from m in catCodeInfo
                                                select m.MFGCode?.Trim()).Distinct<string>().ToHashSet<string>();
            // A master part is incomplete if it has no unit of measure, product type or parts
            // category, or if its CompanyId is null or 0.
            ctlImportProductFiles.PartsFailedToAdd = (from p in ctlImportProductFiles.MasterPartsToAdd
                                                      where string.IsNullOrEmpty(p.UnitofMeasure) || string.IsNullOrEmpty(p.ProductType) || string.IsNullOrEmpty(p.PartsCategory) || p.CompanyId == null || p.CompanyId == 0
                                                      select p).ToList<Parts>();
            // Incomplete parts are removed so that the bulk insert below cannot save them unless
            // they are repaired first.
            ctlImportProductFiles.MasterPartsToAdd.RemoveWhere((Parts p) => ctlImportProductFiles.PartsFailedToAdd.Contains(p));
            if (ctlImportProductFiles.PartsFailedToAdd.Any<Parts>())
            {
                bool allFixed = false;
                // Shows a new dialog on every pass, built from the full PartsFailedToAdd list,
                // until the user repairs everything or confirms leaving.
                while (!allFixed)
                {
                    using (FixImportedMasterParts fixForm = new FixImportedMasterParts(ctlImportProductFiles.PartsFailedToAdd, corpId, vendorInfo, catCodeInfo))
                    {
                        DialogResult fixResult = fixForm.ShowDialog();
                        List<Parts> configured = fixForm.ConfiguredParts;
                        List<Parts> stillBroken = (from p in configured
                                                  where string.IsNullOrEmpty(p.UnitofMeasure) || string.IsNullOrEmpty(p.ProductType) || string.IsNullOrEmpty(p.PartsCategory) || p.CompanyId == null || p.CompanyId == 0
                                                  select p).ToList<Parts>();
                        // Leaving early needs all three conditions: the dialog was not closed with
                        // OK, some parts are still incomplete, and the user answers Yes. Pressing
                        // OK with incomplete parts leads to the warning below instead.
                        if (fixResult != DialogResult.OK && stillBroken.Any<Parts>() && XtraMessageBox.Show("Are you sure you want to continue without configuring these parts? They will not be added to the BOM.", "Confirm Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            allImported = false;
                            break;
                        }
                        if (stillBroken.Any<Parts>())
                        {
                            XtraMessageBox.Show("You must configure *all* parts before continuing.", "Missing Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Incomplete parts are removed from the returned list, and `continue`
                            // then restarts the loop. As a result, no part from this pass is
                            // accepted, and PartsFailedToAdd is offered again unchanged.
                            using (List<Parts>.Enumerator enumerator = stillBroken.GetEnumerator())
                            {
                                while (enumerator.MoveNext())
                                {
                                    Parts broken = enumerator.Current;
                                    configured.Remove(broken);
                                }
                                continue;
                            }
                        }
                        // Only parts returned as configured move back into MasterPartsToAdd.
                        // Failed parts that the dialog did not return stay in the failed list.
                        foreach (Parts configPart in configured)
                        {
                            ctlImportProductFiles.MasterPartsToAdd.Add(configPart);
                            ctlImportProductFiles.PartsFailedToAdd.Remove(configPart);
                        }
                        allFixed = true;
                    }
                }
            }
            // Picks the parts whose trimmed code is not among the codes already known to the
            // caller.
            List<Parts> partsWithNewCATCodes = (from m in ctlImportProductFiles.MasterPartsToAdd
                                                where !string.IsNullOrWhiteSpace(m.Mfgcode) && !existingCatCodes.Contains(m.Mfgcode.Trim())
                                                select m).ToList<Parts>();
            if (partsWithNewCATCodes.Any<Parts>())
            {
                // Keeps one part per trimmed code. The first part in each group supplies the
                // category, type, vendor, unit of measure and discount for the new code record.
                List<Parts> catsToAdd = (from g in partsWithNewCATCodes
                                         group g by g.Mfgcode.Trim() into g
                                         select g.First<Parts>()).ToList<Parts>();
                List<Mfgcodes> newCats = new List<Mfgcodes>();
                foreach (Parts cat in catsToAdd)
                {
                    if (!string.IsNullOrEmpty(cat.Mfgcode))
                    {
                        Mfgcodes newCat = new Mfgcodes
                        {
                            Mfgcode = cat.Mfgcode,
                            CompanyId = cat.CompanyId,
                            PartsCategory = cat.PartsCategory,
                            ProductType = cat.ProductType,
                            VendorRef = cat.VendorRef,
                            Uom = cat.UnitofMeasure,
                            CorporateDivisionId = new int?(corpId),
                            CreateDate = DateTime.Now,
                            UserId = Globals.LoggedInUser.ID,
                            HideOpts = new short?((short)0),
                            Mfgdiscount = new double?(cat.Stddiscount),
                            CreatedFromVendorRef = new short?(0)
                        };
                        newCats.Add(newCat);
                    }
                }
                if (newCats.Any<Mfgcodes>())
                {
                    newCats = (from g in newCats
                               group g by g.Mfgcode into g
                               select g.First<Mfgcodes>()).ToList<Mfgcodes>();
                    List<string> codesToCheck = (from m in newCats
                                                 select m.Mfgcode).ToList<string>();
                    // Checks the database for codes that already exist in this corporate division,
                    // so that the rows added here are not duplicates of stored ones. The
                    // comparison uses the untrimmed code text.
                    List<string> existingCodes = await context.Mfgcodes
                        .AsNoTracking()
                        .Where(m => codesToCheck.Contains(m.Mfgcode) && m.CorporateDivisionId == corpId)
                        .Select(m => m.Mfgcode)
                        .ToListAsync(default(CancellationToken));
                    HashSet<string> existingSet = new HashSet<string>(existingCodes);
                    List<Mfgcodes> codesToAdd = (from m in newCats
                                                 where !existingSet.Contains(m.Mfgcode)
                                                 select m).ToList<Mfgcodes>();
                    // The new codes are only staged in the context at this point; the single
                    // SaveChangesAsync below writes them together with the parts.
                    context.Mfgcodes.AddRange(codesToAdd);
                }
            }
            context.Parts.AddRange(ctlImportProductFiles.MasterPartsToAdd);
            // Saving assigns each new part its PartId, which the lookups below copy onto the SIF
            // parts.
            await context.SaveChangesAsync(default(CancellationToken));
            // Keys are the trimmed part number plus CompanyId. ToDictionary throws if two pending
            // parts share both values.
            Dictionary<ValueTuple<string, int?>, Parts> lookupWithVendor = ctlImportProductFiles.MasterPartsToAdd.ToDictionary((Parts m) => new ValueTuple<string, int?>(m.PartNumber.Trim(), m.CompanyId), (Parts m) => m);
            // Fallback lookup keyed by trimmed part number alone. When several parts share a
            // number, the first part in the set wins.
            Dictionary<string, Parts> lookupNoVendor = (from m in ctlImportProductFiles.MasterPartsToAdd
                                                       group m by m.PartNumber.Trim()).ToDictionary((IGrouping<string, Parts> g) => g.Key.Trim(), (IGrouping<string, Parts> m) => m.First<Parts>());
            // Only SIF parts with PartID 0 are filled in here; parts that already have an ID are
            // left as they are.
            List<SifPart> partsToUpdate = (from s in ctlImportProductFiles.SIFPartsToAdd
                                          where s.PartID == 0
                                          select s).ToList<SifPart>();
            foreach (SifPart part in partsToUpdate)
            {
                Parts master;
                // Tries an exact match on part number and vendor first, and falls back to a match
                // on part number only.
                if (lookupWithVendor.TryGetValue(new ValueTuple<string, int?>(part.partNumber.Trim(), new int?(part.VendorID)), out master))
                {
                    part.PartID = master.PartId;
                    part.ProductType = master.ProductType;
                    part.ProductCategory = master.ProductCategory;
                    part.PartsCategory = master.PartsCategory;
                    part.UOM = master.UnitofMeasure;
                    // A SIF part without a vendor takes the master's company. For example,
                    // VendorID 0 with CompanyId 12 sets VendorID to 12, and the vendor name comes
                    // from vendorInfo, or is empty if 12 is not listed.
                    if (part.VendorID == 0 && master.CompanyId > 0)
                    {
                        part.VendorID = master.CompanyId.GetValueOrDefault();
                        part.vendor = (vendorInfo.TryGetValue(master.CompanyId.GetValueOrDefault(), out var vendorName) ? vendorName : string.Empty);
                    }
                    // Values already on the SIF part are kept. The master's value is used only
                    // when the SIF value is empty or zero; for example, Cubes 0 becomes the
                    // master's Cubes, or 0 if that is null.
                    part.VendorRef = (string.IsNullOrEmpty(part.VendorRef) ? master.VendorRef : part.VendorRef);
                    part.sifMFGCode = (string.IsNullOrEmpty(part.sifMFGCode) ? master.Mfgcode : part.sifMFGCode);
                    part.Cubes = ((part.Cubes == 0m) ? master.Cubes.GetValueOrDefault() : part.Cubes);
                    part.InstallHours = ((part.InstallHours == 0.0) ? master.Manhours.GetValueOrDefault() : part.InstallHours);
                }
                else
                {
                    Parts masterNoVendor;
                    if (lookupNoVendor.TryGetValue(part.partNumber.Trim(), out masterNoVendor))
                    {
                        part.PartID = masterNoVendor.PartId;
                        part.ProductType = masterNoVendor.ProductType;
                        part.ProductCategory = masterNoVendor.ProductCategory;
                        part.PartsCategory = masterNoVendor.PartsCategory;
                        part.UOM = masterNoVendor.UnitofMeasure;
                        // This fallback is where a vendorless SIF part can take a vendor from a
                        // part matched by number alone.
                        if (part.VendorID == 0 && masterNoVendor.CompanyId > 0)
                        {
                            part.VendorID = masterNoVendor.CompanyId.GetValueOrDefault();
                            part.vendor = (vendorInfo.TryGetValue(masterNoVendor.CompanyId.GetValueOrDefault(), out var vendorName) ? vendorName : string.Empty);
                        }
                        part.VendorRef = (string.IsNullOrEmpty(part.VendorRef) ? masterNoVendor.VendorRef : part.VendorRef);
                        part.sifMFGCode = (string.IsNullOrEmpty(part.sifMFGCode) ? masterNoVendor.Mfgcode : part.sifMFGCode);
                        part.Cubes = ((part.Cubes == 0m) ? masterNoVendor.Cubes.GetValueOrDefault() : part.Cubes);
                        part.InstallHours = ((part.InstallHours == 0.0) ? masterNoVendor.Manhours.GetValueOrDefault() : part.InstallHours);
                    }
                }
            }
            return allImported;
        }

        /// <summary>
        /// Uses existingPart to choose between refreshing one existing BOM item and running a full
        /// import into curBOM.
        /// </summary>
        public async static Task ImportSIFFromSpecTool(EMBillOfMaterials curBOM, EMPart existingPart, FileInfo sifInfo, Dictionary<int, string> vendorInfo, string priceType, EMProject project, short vSpec, short rowCount, EMBOMWorkspace workspace, EMQuote quote, bool addPartOptPrice)
        {
            // These static collections are shared with AddMasterPartsToDatabase and SaveData, so
            // leftovers from an earlier import must be cleared before parsing.
            ctlImportProductFiles.BOMPartsToAdd.Clear();
            ctlImportProductFiles.MasterPartsToAdd.Clear();
            ctlImportProductFiles.PartsFailedToAdd.Clear();
            ctlImportProductFiles.SIFPartsToAdd.Clear();
            FileStream sifStream = new FileStream(sifInfo.FullName, FileMode.Open, FileAccess.Read);
            ctlImportProductFiles.SIFPartsToAdd = ctlImportProductFiles.MapPartsFromSIF(sifStream);
            EMCanadianTaxProfile taxProfile = workspace.CurrentCADTaxProfile;
            using (EMDataContext context = new EMDataContext())
            {
                if (existingPart != null)
                {
                    // Loads the item's finishes and its SIF part with options in the same query,
                    // so AddPart works on the full graph.
                    ProjectBomitems curItem = await (from p in context.ProjectBomitems.Include((ProjectBomitems p) => p.Finishes).Include((ProjectBomitems p) => p.SIFPart).ThenInclude((sifPartImportID p) => p.SIFOptions)
                                                     where p.BomitemId == existingPart.ID
                                                     select p).FirstOrDefaultAsync(default(CancellationToken));
                    if (curItem != null)
                    {
                        await ctlImportProductFiles.AddPart(context, curItem, priceType, project, taxProfile, addPartOptPrice);
                        // The rebuilt part copies the option, phase and BOM from existingPart, so
                        // the workspace entry it replaces keeps the same placement.
                        EMPart updatedPart = EMPart.ConvertBaseProperties(curItem);
                        updatedPart.Option = existingPart.Option;
                        updatedPart.Phase = existingPart.Phase;
                        updatedPart.BOM = existingPart.BOM;
                        updatedPart.OptionID = existingPart.OptionID;
                        updatedPart.PhaseID = existingPart.PhaseID;
                        updatedPart.BOMID = existingPart.BOMID;
                        await workspace.UpdateExistingPartInLists(updatedPart);
                    }
                    else
                    {
                        // The dialog names the ID that was searched for, and nothing is changed.
                        XtraMessageBox.Show(string.Format("Could not find a BOM Item with ID {0} to update.", existingPart.ID));
                    }
                }
                else
                {
                    // For a new import, building options, phases, BOMs and items is handed to
                    // SaveData with the same shared collections.
                    await ctlImportProductFiles.SaveData(context, vendorInfo, vSpec, priceType, curBOM, project, rowCount, taxProfile, workspace, quote, addPartOptPrice);
                }
            }
        }

        /// <summary>
        /// Passing true closes any visible wait form before opening one, so only one wait form is
        /// shown at a time. Passing false just closes it.
        /// </summary>
        private void PleaseWait(bool wait)
        {
            if (wait)
            {
                if (SplashScreenManager.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseWaitForm();
                }
                SplashScreenManager.ShowWaitForm();
                return;
            }
            if (SplashScreenManager.IsSplashFormVisible)
            {
                SplashScreenManager.CloseWaitForm();
            }
        }

        /// <summary>
        /// Returns the settings controls to their defaults: the price type follows the main BOM
        /// window, the options and discount boxes are checked, the combine and conversion boxes are
        /// cleared, and SettingsID 0 marks an unsaved set.
        /// </summary>
        private void ClearSettingsPane()
        {
            txtName.Text = string.Empty;
            cboSourceType.Text = string.Empty;
            cboPriceType.Text = mainBOMWindow.PricingType;
            txtPhaseQty.EditValue = 0;
            cboSpecifier.SelectedIndex = -1;
            chkAllUsers.Checked = true;
            cboPhaseTag1.SelectedIndex = -1;
            cboPhaseTag2.SelectedIndex = -1;
            cboPhaseTag3.SelectedIndex = -1;
            cboPackagingTag.SelectedIndex = -1;
            chkContainsOptions.Checked = true;
            chkContainsMFGDiscount.Checked = true;
            chkContainsCustomerDiscount.Checked = true;
            chkImportTagsAsOptions.Checked = false;
            chkCombineMCCG.Checked = false;
            chkCombineMCGC.Checked = false;
            chkDoNotUseTypeAsPhase.Checked = false;
            chkCombineTagsForPhase.Checked = false;
            chkCurrencyConversion.Checked = false;
            txtExchangeRate.EditValue = 0.0;
            SettingsID = 0;
        }

        /// <summary>
        /// Returns null for blank or unparsable text. NumberStyles.Any with invariant culture
        /// accepts forms such as "$1,234.50" and gives 1234.50.
        /// </summary>
        private static decimal? TryParseDecimalInvariant(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return null;
            }
            decimal tmp;
            if (!decimal.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tmp))
            {
                return null;
            }

            return new decimal?(tmp);
        }

        /// <summary>
        /// When no name is supplied, the option is named after the current user and time. The child
        /// collections start empty, ready for phases and BOMs to be added.
        /// </summary>
        private ProjectOptions MapOptionFields(int projId, string priceType, string overrideName)
        {
            return new ProjectOptions
            {
                ProjectId = projId,
                OptionName = (!string.IsNullOrEmpty(overrideName) ? overrideName : string.Format("Imported by {0} on {1}", em7User.CurrentUser.FullName, DateTime.Now)),
                UserId = Globals.LoggedInUser.ID,
                PricingType = priceType,
                NotCurrentVersion = new short?(0),
                CreateDate = DateTime.Now,
                Deleted = new short?(0),
                OptionDescription = "",
                OptionalItem = new short?(0),
                SpecialTax = new decimal?(0M),
                Phases = new List<ProjectPhases>(),
                QuoteOptions = new List<ProjectQuoteOptions>(),
                QuotePhases = new List<ProjectQuotePhases>(),
                QuoteBOMs = new List<ProjectQuoteBom>(),
                BOMs = new List<ProjectBom>()
            };
        }

        /// <summary>
        /// Text before a ')' that parses as a number becomes a zero-padded sort key. For example,
        /// "2.5) Framing" gives PhaseSort "002.5" and the name "Framing", and "3) Walls" gives
        /// "003". If there is no ')', it comes first, or the prefix is not a number, the name is
        /// kept whole and no sort key is set.
        /// </summary>
        private ProjectPhases MapPhaseFields(int projId, int? phaseQty, string phaseName)
        {
            ProjectPhases bomPhase = new ProjectPhases
            {
                ProjectId = projId,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                PhaseQty = phaseQty,
                PhaseUom = string.Empty,
                Deleted = new short?(0),
                PhaseName = phaseName,
                BOMs = new List<ProjectBom>()
            };
            int delimIndex = phaseName.IndexOf(')');
            if (delimIndex > 0)
            {
                string phaseSort = phaseName.Substring(0, delimIndex).Trim();
                string displayName = (delimIndex + 1 < phaseName.Length) ? phaseName.Substring(delimIndex + 1).Trim() : string.Empty;
                decimal sortNumber;
                // This parse uses the current culture, while the fraction below is written with
                // invariant culture. Substring(1) then drops the leading zero, so 0.5 becomes
                // ".5".
                if (decimal.TryParse(phaseSort, out sortNumber))
                {
                    decimal whole = decimal.Truncate(sortNumber);
                    decimal fraction = sortNumber - whole;
                    bomPhase.PhaseSort = (fraction == 0m)
                        ? whole.ToString("000")
                        : string.Format("{0:000}{1}", whole, fraction.ToString(CultureInfo.InvariantCulture).Substring(1));

                    bomPhase.PhaseName = displayName;
                }
            }
            return bomPhase;
        }

        /// <summary>
        /// The BOM refers to its option and phase as objects rather than IDs, so the three can be
        /// built and added together before any of them has a key.
        /// </summary>
        private ProjectBom MapBOMFields(int projId, ProjectOptions optToAdd, ProjectPhases phaseToAdd, string bomName = "New BOM")
        {
            return new ProjectBom
            {
                Bomname = bomName,
                Deleted = new short?(0),
                CreateDate = DateTime.Now,
                UserId = Globals.LoggedInUser.ID,
                ProjectId = projId,
                ParentOption = optToAdd,
                ParentPhase = phaseToAdd
            };
        }

        /// <summary>
        /// Rebuilds the element tree using local names only and drops namespace declaration
        /// attributes. A leaf keeps its text, while an element with children keeps only its child
        /// elements. Two attributes that share a local name would make the constructor throw.
        /// </summary>
        private static XElement RemoveAllNamespaces(XElement e)
        {
            return new XElement(e.Name.LocalName, new object[]
            {
                from a in e.Attributes()
                where !a.IsNamespaceDeclaration
                select new XAttribute(a.Name.LocalName, a.Value),
                (!e.HasElements) ? e.Value : e.Elements().Select(new Func<XElement, XElement>(RemoveAllNamespaces))
            });
        }
    }
}
