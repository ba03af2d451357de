/*
 * Reads and writes bill-of-materials line items (ProjectBomitems rows) through an EF Core
 * EMDataContext and maps them to and from EMPart objects. A single-part read converts one row and
 * then calls company and part-option repositories built on the same context to fill in the vendor
 * and options. The list reads instead project rows straight into EMPart inside the SQL query.
 * Writes take one of three forms: build a new row with defaults after resolving the master part,
 * load a tracked row and overwrite it, or attach key-only stubs and mark chosen columns modified.
 * Every public write ends with its own SaveChanges, so it commits before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;


namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMPart IEMObjectRepository<EMPart>.Add(EMPart entity)
        {
            // Because this is an explicit interface member, it can only be reached through an
            // IEMObjectRepository<EMPart> reference; on the class itself, Save is the path that
            // inserts a part.
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMPart>.Delete(EMPart entity)
        {
            // Explicit like Add above, so calling Delete through the interface always throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Every helper repository this class creates receives this same context, so they share one
        /// change tracker. Any SaveChanges here also commits changes those helpers left pending.
        /// </summary>
        private EMDataContext _context;
        public EMPartRepository(EMDataContext context)
        {
            _context = context;
        }

        public EMPart Get(int entityID)
        {           
            // SingleOrDefault throws if more than one row has this BomitemId. Zero matches give
            // null, which is handled just below.
            ProjectBomitems bomItem = _context.ProjectBomitems.Where(b => b.BomitemId == entityID).SingleOrDefault();

            if (bomItem == null)
            {
                // A missing row raises a plain Exception instead of returning null, so a loop such
                // as GetPartsForBOM stops at the first id that is not found.
                throw new Exception(String.Format("Part with ID {0} was not found.", entityID));
            }

            // ConvertBaseProperties fills the part from the row's own columns. Vendor and options
            // come from other tables, so they are filled in afterwards.
            EMPart part = EMPart.ConvertBaseProperties(bomItem);

            if (bomItem.CompanyId.HasValue)
            {
                // The vendor is only loaded when the row has a CompanyId; otherwise part.Vendor
                // keeps whatever value the conversion gave it.
                EMCompanyRepository companyRepo = new EMCompanyRepository(_context);
                part.Vendor = companyRepo.Get(bomItem.CompanyId.Value);
            }

            EMPartOptionRepository partOptionRepo = new EMPartOptionRepository(_context);
            // Options are looked up by the converted part's ID, so this relies on
            // ConvertBaseProperties having copied the row key into part.ID.
            part.PartOptions = partOptionRepo.GetOptionsForPart(part.ID);

            return part;
        }

        public List<EMPart> GetPartsForBOM(int BOMID)
        {
            // This loads only the rows for the BOM. Get then reads each row again by id and
            // queries vendor and options, so the number of round trips grows with the row count.
            // There is no OrderBy, so the list follows whatever order the database returns.
            List<ProjectBomitems> bomItems = _context.ProjectBomitems.Where(p => p.ProjectBomid == BOMID).ToList();
            List<EMPart> parts = new List<EMPart>();
            foreach (ProjectBomitems item in bomItems)
            {
                parts.Add(Get(item.BomitemId));
            }

            return parts;
        }

        public async Task<List<EMPart>> GetAllPartsForProjectAsync(List<int> optIds, bool includePictures)
        {
            // The whole projection is translated to SQL and read without tracking, so changing the
            // returned parts saves nothing. optIds.Contains becomes an IN list, and an empty list
            // yields an empty result. Nullable columns get fallbacks here: Priority 1, Markup,
            // weights, hours, commission and GST/PST values 0, WarrantyNA false. The 0/1 short
            // flags become bools through Convert.ToBoolean. MasterPart carries only its ID.
            // Picture comes back null whenever includePictures is false.
            return await _context.ProjectBomitems
                .AsNoTracking()
                .Where(pbi => optIds.Contains(pbi.ProjectOptionId))
                .Select(pbi => new EMPart()
                {
                    ID = pbi.BomitemId,
                    MasterPart = new EMMasterPart() { ID = pbi.PartId },
                    ProductType = pbi.ProductType,
                    PartsCategory = pbi.PartsCategory,
                    ProductCategory = pbi.ProductCategory,
                    Priority = pbi.Priority ?? 1,
                    ExternalPartNum = pbi.ExtPartNum,
                    InternalPartNumber = pbi.InternalPartNumber,
                    PartNumber = pbi.PartNumber,
                    Description = pbi.Description,
                    Quantity = (decimal)pbi.Qty2,
                    KitQuantity = (decimal)pbi.Qty,
                    Multiplier = (decimal)pbi.QtyMultiplyFactor,
                    UnitOfMeasure = pbi.UnitofMeasure,
                    Taxable = Convert.ToBoolean(pbi.Taxable),
                    Commissionable = Convert.ToBoolean(pbi.Commissionable),
                    ShowOnQuote = Convert.ToBoolean(pbi.ShowOnQuote),
                    HideOptions = Convert.ToBoolean(pbi.HideOptions),
                    PackagingTag = pbi.PackagingTag,
                    PanelLabel = pbi.PnlLbl,
                    VendorRef = pbi.VendorRef,
                    MFGCode = pbi.Mfgcode,
                    ContractNumber = pbi.ContractNumber,
                    ContractID = pbi.ContractId,
                    Notes = pbi.Notes,
                    Markup = (decimal)(pbi.Markup ?? 0),
                    ProfitMargin = (decimal)pbi.ProfitMargin,
                    WeightEach = pbi.WeightEach ?? 0,
                    ManHours = pbi.ManHours ?? 0,
                    GSAAmount = pbi.Gsa,
                    IsTaxedTotalChanged = pbi.IsTaxedTotalChanged,
                    SquareFoot = pbi.SquareFoot,
                    SquareFootAdd = pbi.SquareFootAdd,
                    LinealFoot = pbi.LinealFoot,
                    LinealFootAdd = pbi.LinealFootAdd,
                    DifferenceFromOriginal = pbi.DifferenceFromOriginal,
                    GSTTax = pbi.Gsttax ?? 0,
                    PSTTax = pbi.Psttax ?? 0,
                    GSTTaxRate = pbi.GsttaxRate ?? 0,
                    PSTTaxRate = pbi.PsttaxRate ?? 0,
                    WarrantyNA = pbi.WarrantyNa ?? false,
                    Picture = includePictures ? pbi.Picture : null,

                    OrderDealerPrice = pbi.CostEach,
                    PublishedPrice = pbi.ListEach,
                    VendorCommission = pbi.VendorCommission ?? 0,
                    EndCustomerDiscount = pbi.CustomerDiscount,
                    OrderDealerDiscount = Convert.ToDecimal(pbi.Discount ?? 0),
                    EndCustomerPrice = pbi.PriceEa ?? 0
                })
                .ToListAsync();
        }

        /// <summary>
        /// Quote lines are joined to their BOM items and filtered. Only items with ShowOnQuote
        /// equal to 1 are kept, and WarrantyNa must not be true, so a null value passes. A vendor
        /// item is kept when its CompanyId is in vendorIds, and an item with no company is always
        /// kept. For example, vendorIds {5} against items with CompanyId 5, 7 and null keeps the 5
        /// and null items. Results are ordered by quote LineNumber and fill only the fields that
        /// are projected.
        /// </summary>
        public async Task<List<EMPart>> GetPartsForSIFExportOnQuoteAsync(int quoteId, HashSet<int> vendorIds)
        {
            return await _context.ProjectQuoteBomitems
                .AsNoTracking()
                .Include(x => x.BOMItem)
                .Where(x => x.ProjectQuoteId == quoteId
                            && x.BOMItem.ShowOnQuote == 1
                            && x.BOMItem.WarrantyNa != true
                            && (vendorIds.Contains(x.BOMItem.CompanyId ?? default) || x.BOMItem.CompanyId == null))
                .OrderBy(x => x.LineNumber)
                .Select(x => new EMPart()
                {
                    ID = x.BOMItem.BomitemId,
                    PartNumber = x.BOMItem.PartNumber,
                    Description = x.BOMItem.Description,
                    Quantity = (decimal)x.BOMItem.Qty2,
                    ProductType = x.BOMItem.ProductType,
                    PartsCategory = x.BOMItem.PartsCategory,
                })
                .ToListAsync();
        }

        /// <summary>
        /// The maximum is taken over every PartId-0 row in the table, not only this project's. The
        /// comparison is strictly less than, so the row holding that maximum id is never returned.
        /// For example, PartId-0 rows 10, 11 and 12 give a maximum of 12, so only 10 and 11 can
        /// come back, and only when their CompanyIcreatedFrom belongs to projId. Each result is
        /// shaped as a master part candidate, with vendor id and name taken from the BOM row.
        /// </summary>
        public async Task<List<EMPart>> GetPartsToAddFromBOMAsync(int projId)
        {
            // Get all the part which ID is less than the MAX( PartId equals to 0). 
            // The PartId was equals to 0, because all the parts from the import are not in the MasterPart at the first time, so, we need to update them.
            return await _context.ProjectBomitems
                .Include(x => x.CompanyIcreatedFrom)
                .Where(x => x.PartId == 0
                            && x.BomitemId < _context.ProjectBomitems
                                .Where(y => y.PartId == 0)
                                .Max(y => y.BomitemId)
                            && x.CompanyIcreatedFrom.ProjectId == projId)
                .Select(x => new EMPart()
                {
                    MasterPart = new EMMasterPart()
                    {
                        PartDescription = x.Description,
                        PartNumber = x.PartNumber,
                        ProductCategory = x.ProductCategory,
                        ProductType = x.ProductType,
                        UnitOfMeasure = x.UnitofMeasure,
                        VendorPartNumber = x.VendorRef,
                        Vendor = new EMCompany()
                        {
                            ID = (int)x.CompanyId,
                            Name = x.CompanyName
                        }
                    },
                    Quantity = (decimal)x.Qty2,
                    UnitOfMeasure = x.UnitofMeasure,
                    Taxable = x.Taxable == 1,
                    Adjustable = x.Adjustable == 1,
                    Priority = (Int16)x.Priority,
                    VendorRef = x.VendorRef,
                    IsFreight = x.IsFreight,
                    ExtPartNum = x.ExtPartNum
                })
                .ToListAsync();
        }

        /// <summary>
        /// Returns the BOM item ids of every line on the quote whose item matches both part number
        /// and description exactly. The list can hold several ids, or none when nothing matches.
        /// </summary>
        public async Task<List<int>> GetBOMIDOnQuoteFromPartNumberDescriptionAsync(int quoteId, string partNum, string desc)
        {
            return await _context.ProjectQuoteBomitems
                .AsNoTracking()
                .Where(p => p.ProjectQuoteId == quoteId 
                            && p.BOMItem != null 
                            && p.BOMItem.PartNumber == partNum
                            && p.BOMItem.Description == desc)
                .Select(p => p.BomitemId)
                .ToListAsync();
        }

        /// <summary>
        /// The checks run in this order, and the first failure throws a plain Exception: entity,
        /// BOM, Phase, Option, PartNumber, Description. The BOM chain is required because its three
        /// ids are written into the new row.
        /// </summary>
        public EMPart Save(EMPart entity)
        {
            // if there's no entity, we can't do anything.
            if (entity == null)
            {
                throw new Exception("EMPartRepository - Save: Part cannot be null");
            }

            // if there's no BOM and Phase and Option, we can't add a part to the BOM.
            if (entity.BOM == null)
            {
                throw new Exception("EMPartRepository - Save: BOM is a required field.");
            }

            if (entity.BOM.Phase == null)
            {
                throw new Exception("EMPartRepository - Save: BOM.Phase is a required field.");
            }

            if (entity.BOM.Phase.Option == null)
            {
                throw new Exception("EMPartRepository - Save: BOM.Phase.Option is a required field.");
            }

            if (entity.PartNumber == null)
            {
                throw new Exception("EMPartRepository - Save: PartNumber is a required field.");
            }

            if (entity.Description == null)
            {
                throw new Exception("EMPartRepository - Save: Description is a required field.");
            }

            // cast EMPart to ProjectBomitems.
            ProjectBomitems newbomitem = EMPart.ConvertBaseProperties(entity);

            // part has to exist in the Master Part List, so check for it and get its values
            EMMasterPartRepository masterrepo = new EMMasterPartRepository(_context);
            // Only the first master part returned is used. An empty list counts as failure, and
            // nothing is added to the context in that case.
            List<EMMasterPart> masterparts = masterrepo.GetorAddByPartNumber(entity);
            if (masterparts.Count == 0)
            {
                throw new Exception("EMPartRepository - Save: Part Number " + entity.PartNumber + " failed to add to the Master Part List.");
            }
            EMMasterPart masterpart = masterparts[0];

            // fill in the Master Part values.
            newbomitem.PartId = masterpart.ID;
            // These master-part values overwrite whatever ConvertBaseProperties copied from the
            // entity. So a caller-set unit, product type, category, vendor or vendor ref does not
            // reach the new row.
            newbomitem.UnitofMeasure = masterpart.UnitOfMeasure;
            newbomitem.ProductType = masterpart.ProductType;
            newbomitem.PartsCategory = masterpart.PartsCategory;
            // A master part with no vendor leaves CompanyId null instead of failing on Vendor.ID.
            newbomitem.CompanyId = (null == masterpart.Vendor ? (int?)null : masterpart.Vendor.ID);
            newbomitem.VendorRef = masterpart.VendorRef;

            // fill in BOM and Option and Phase ID values from the one available in EMPart.
            newbomitem.ProjectBomid = entity.BOM.ID;
            // Phase and option ids come from the entity's BOM chain, which the checks above
            // guarantee is non-null.
            newbomitem.ProjectPhaseId = entity.BOM.Phase.ID;
            newbomitem.ProjectOptionId = entity.BOM.Phase.Option.ID;

            // set other values as needed (none of these are nullable in the data base so they need values)
            newbomitem.InternalPartNumber = newbomitem.PartNumber;
            // Both the internal and the external part number are copied from PartNumber, after the
            // conversion has set it.
            newbomitem.ExtPartNum = newbomitem.PartNumber;
            newbomitem.IsFreight = "FurnitureMaterials";
            newbomitem.WeightEach = 0.0;
            newbomitem.Adjustable = 1;
            newbomitem.BookingCredit = 1;
            newbomitem.ShowOnQuote = Convert.ToInt16(1);
            newbomitem.ManHours = 0;
            newbomitem.UseTaxRate = 0;
            newbomitem.UseTax = 0.00M;
            newbomitem.Markup = 0.0;
            newbomitem.AssemblyQty = 1.0;
            newbomitem.QtyMultiplyFactor = 1.0;
            newbomitem.LineError = false;
            newbomitem.CalculatePhase = 0;
            newbomitem.CalculateOption = 0;
            newbomitem.MegaPart = 0;
            newbomitem.Cubes = 0;
            newbomitem.CalcQtyFromPrice = 0;
            newbomitem.CalcQtyFromCubes = 0;
            newbomitem.SifImportId = 0;
            // The fixed defaults in this block are assigned after conversion. So, for example,
            // Priority always starts at 1, Markup at 0 and ShowOnQuote at 1, whatever the entity
            // carried.
            newbomitem.Priority = 1;
            // The base quantity starts equal to the line quantity Qty2 taken from the entity.
            newbomitem.BaseQty = newbomitem.Qty2;
            newbomitem.CalcFromBaseQty = 0;
            newbomitem.GsttaxRate = 0.0;
            newbomitem.PsttaxRate = 0.0;
            newbomitem.Gsttax = 0.0;
            newbomitem.Psttax = 0.0;
            newbomitem.SpecialTax = 0.0M;
            newbomitem.HideOptions = 0;
            newbomitem.UseProfitForVendorComission = 0;

            // add it to the datacontext & save it.
            _context.ProjectBomitems.Add(newbomitem);
            // SaveChanges inserts the row, and EF then writes the generated key back into
            // newbomitem.BomitemId. That key is copied onto the caller's entity. The method
            // returns a new object converted from the saved row, not the caller's instance.
            _context.SaveChanges();

            // set the entity's ID.
            entity.ID = newbomitem.BomitemId;

            // return the new part
            return (EMPart.ConvertBaseProperties(newbomitem));
        }

        /// <summary>
        /// The BOM is set on lineItem before Save because Save requires it. If Save throws,
        /// lineItem.BOM stays set but bom.Parts is unchanged.
        /// </summary>
        public void AddLineItemToBOM(EMPart lineItem, EMBillOfMaterials bom)
        {           
            // associate with the BOM
            lineItem.BOM = bom;

            // add the line item to the bom
            lineItem = Save(lineItem);
            // The object added to bom.Parts is the one Save returned, not the argument instance,
            // although the argument has also received the new ID. bom.Parts must already be a
            // non-null list.
            bom.Parts.Add(lineItem);
        }

        public void AddBOMImportPart(EMBOMImportItem importPart)
        {
            // copied from the old code to add a BOM Import Item.
            BOMImportItems sifpart = new BOMImportItems();

            // Every field is copied straight across with no validation or defaults, so the import
            // item must already hold values the table accepts.
            sifpart.BOMImportId = importPart.BOMImportId;
            sifpart.PartId = importPart.PartId;
            sifpart.Qty = importPart.Qty;
            sifpart.PartNumber = importPart.PartNumber;
            sifpart.Description = importPart.Description;
            sifpart.Cost = importPart.Cost;
            sifpart.List = importPart.List;
            sifpart.Weight = importPart.Weight;
            sifpart.ProductType = importPart.ProductType;
            sifpart.PartsCategory = importPart.PartsCategory;
            sifpart.UserId = importPart.UserId;
            sifpart.Taxable = importPart.Taxable;
            sifpart.Commissionable = importPart.Commissionable;
            sifpart.Phase = importPart.Phase;
            sifpart.PhaseDescription = importPart.PhaseDescription;
            sifpart.priority = importPart.priority;
            sifpart.mfgDiscount = importPart.mfgDiscount;
            sifpart.InstallHours = importPart.InstallHours;
            sifpart.VendorId = importPart.VendorId;
            sifpart.LineError = importPart.LineError;
            sifpart.MFGCode = importPart.MFGCode;
            sifpart.LineNumber = importPart.LineNumber;
            sifpart.CustomerDiscount = importPart.CustomerDiscount;
            sifpart.ProfitMargin = importPart.ProfitMargin;
            sifpart.Markup = importPart.Markup;
            sifpart.Cubes = importPart.Cubes;
            sifpart.TaxRate = importPart.TaxRate;
            sifpart.TaxedTotal = importPart.TaxedTotal;
            sifpart.Adjustable = importPart.Adjustable;
            sifpart.sifImportId = importPart.sifImportId;
            sifpart.PackagingTag = importPart.PackagingTag;
            sifpart.PNL_LBL = importPart.PNL_LBL;
            sifpart.HideOpts = importPart.HideOpts;
            sifpart.VendorRef = importPart.VendorRef;
            sifpart.OptSort = importPart.OptSort;
            sifpart.PhaseSort = importPart.PhaseSort;
            sifpart.GroupContractNumber = importPart.GroupContractNumber;
            sifpart.ProductCategory = importPart.ProductCategory;

            // The generic Add picks the entity set from the object's type. Saving right away means
            // each import item costs its own round trip.
            _context.Add(sifpart);
            _context.SaveChanges();
        }

        public async Task<List<EMPart>> AddPartsToBillOfMaterialsAsync(List<EMMasterPart> partsToAdd, short curPriority, int corpDivId, string state, double taxRate, bool ChangeCostFromList, decimal? CustDisc, int optionId, int phaseId, int bomId, string pricingType, bool cadTax, EMCanadianTaxProfile cadTaxProfile)
        {
            // The lines are built by AddPartsToProjectBomItemsAsync, the fuller version of this job: the
            // feature conversion, tax-area cache and single-line builder this body called stand nowhere
            // in this model, and master parts carry no features.
            return await AddPartsToProjectBomItemsAsync(partsToAdd, phaseId, optionId, bomId, curPriority, pricingType,
                cadTax, taxRate, cadTaxProfile, CustDisc, corpDivId, state);
        }

        public async Task AddBOMPartsToQuoteAsync(List<EMPart> parts, int quoteId)
        {
            // A null or empty list returns before any query, so nothing is numbered or saved.
            if (parts == null || parts.Count == 0)
            {
                return;
            }

            // GetLastBOMLineNumber
            short startLine = (short)((await _context.ProjectQuoteBomitems
                .Where(x => x.ProjectQuoteId == quoteId && x.LineNumber != null)
                .MaxAsync(x => (short?)x.LineNumber) ?? (short)0) + 1);

            var bomEntries = parts.Select((p, idx) => new ProjectQuoteBomitems
            {
                ProjectOptionId = p.OptionID,
                ProjectPhaseId  = p.PhaseID,
                ProjectBomid    = p.BOMID,
                ProjectQuoteId  = quoteId,
                BomitemId       = p.ID,
                BomitemSort     = 0,
                LineNumber      = (short)(startLine + idx)
            }).ToList();

            // Turning off automatic change detection skips DetectChanges scans during AddRange,
            // which still marks each entry Added. It is turned back on before SaveChangesAsync so
            // the save behaves normally.
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            _context.ProjectQuoteBomitems.AddRange(bomEntries);
            _context.ChangeTracker.AutoDetectChangesEnabled = true;

            await _context.SaveChangesAsync();
        }
        
        /// <summary>
        /// The row is loaded tracked together with its SIF part, overwritten from the incoming
        /// part, and saved with one history row in a single SaveChanges call. EF runs that call in
        /// one transaction, so the update and the history insert commit together.
        /// </summary>
        public void UpdateBOMPart(EMPart part)
        {
            // cannot update a BOM item if there is no BOM item.
            if (part == null)
            {
                throw new Exception("EMPartRepository - UpdateBOMPart: Part cannot be null");
            }

            // get the associated ProjectBOMItem.
            ProjectBomitems bomitem = _context.ProjectBomitems
                .Include(x=>x.SIFPart)
                .Where(p => p.BomitemId == part.ID).FirstOrDefault();

            // null check.
            if (bomitem == null)
            {
                // FirstOrDefault is used here, so duplicate ids do not throw; only a missing row
                // does.
                throw new Exception(String.Format("EMPartRepository - UpdateBOMPart: Could not find a Part with ID {0}", part.ID));
            }

            // update all applicable values
            bomitem.PartNumber = part.PartNumber;
            bomitem.InternalPartNumber = part.InternalPartNumber;
            bomitem.Description = part.Description;
            bomitem.ProductType = part.ProductType;
            bomitem.PartsCategory = part.PartsCategory;
            bomitem.ProductCategory = part.ProductCategory;
            bomitem.UnitofMeasure = part.UnitOfMeasure;
            bomitem.VendorRef = part.VendorRef;
            bomitem.Mfgcode = part.MFGCode;
            bomitem.ContractNumber = part.ContractNumber;
            bomitem.ContractId = part.ContractID;
            bomitem.PackagingTag = part.PackagingTag;
            bomitem.PnlLbl = part.PanelLabel;
            bomitem.ListEach = part.PublishedPrice;
            bomitem.CostEach = part.OrderDealerPrice;
            bomitem.PriceEa = part.EndCustomerPrice;
            bomitem.TaxedTotal = part.EndCustomerPriceExt;
            bomitem.Tax = part.Tax;
            bomitem.UseTax = part.UseTax;
            bomitem.Profit = part.Profit;
            // A commission of 0 is stored as NULL, so zero and absent look the same in the table;
            // for example, 0 becomes NULL and 2.5 is stored as 2.5. GetAllPartsForProjectAsync
            // reads NULL back as 0.
            bomitem.VendorCommission = ((part.VendorCommission == 0) ? (Decimal?)null : part.VendorCommission);
            bomitem.SquareFoot = part.SquareFootage;
            bomitem.SquareFootAdd = part.SquareFootageAdd;
            bomitem.LinealFoot = part.LinealFootage;
            bomitem.LinealFootAdd = part.LinealFootageAdd;
            bomitem.Gsa = part.GSAAmount;
            // Decimal totals go into double columns, so values with more significant digits than a
            // double holds are rounded.
            bomitem.TotalList = Convert.ToDouble(part.PublishedPriceExt);
            bomitem.TotalCost = Convert.ToDouble(part.OrderDealerPriceExt);
            bomitem.Gsttax = part.GSTTax;
            bomitem.Psttax = part.PSTTax;
            bomitem.WeightEach = part.WeightEach;
            bomitem.TotalWeight = part.TotalWeight;
            bomitem.Qty2 = Convert.ToDouble(part.Quantity);
            bomitem.UseTaxRate = Convert.ToDouble(part.UseTaxRate);
            bomitem.Qty = Convert.ToDouble(part.KitQuantity);
            bomitem.TotalGsa = Convert.ToDouble(part.TotalGSAAmount);
            bomitem.TaxRate = Convert.ToDouble(part.TaxRate);
            bomitem.GsttaxRate = part.GSTTaxRate;
            bomitem.PsttaxRate = part.PSTTaxRate;
            bomitem.CustomerDiscount = part.EndCustomerDiscount;
            bomitem.Discount = Convert.ToDouble(part.OrderDealerDiscount);
            bomitem.Markup = Convert.ToDouble(part.Markup);
            bomitem.ProfitMargin = Convert.ToDouble(part.ProfitMargin);
            // Bools become Int16 0 or 1. This is the form that the ShowOnQuote == 1 filter and the
            // Convert.ToBoolean reads in this class expect.
            bomitem.Taxable = Convert.ToInt16(part.Taxable);
            bomitem.Adjustable = Convert.ToInt16(part.Adjustable);
            bomitem.Commissionable = Convert.ToInt16(part.Commissionable);
            bomitem.ShowOnQuote = Convert.ToInt16(part.ShowOnQuote);
            bomitem.HideOptions = Convert.ToInt16(part.HideOptions);
            bomitem.Priority = part.Priority;
            bomitem.LineError = part.LineError;
            // The vendor link is taken from VendorID, not from part.Vendor.
            bomitem.CompanyId = part.VendorID;
            bomitem.LineError = part.LineError;
            bomitem.ModifiedBy = part.ModifiedBy;
            bomitem.ModifiedDate = part.ModifiedDate;
            bomitem.LastModification = part.LastModification;
            bomitem.ChangeColumnCaption = part.ChangeColumnCaption;
            bomitem.ChangeColumnDataType = part.ChangeColumnDataType;
            bomitem.ChangeColumnKey = part.ChangeColumnKey;
            bomitem.ChangedFromValue = part.ChangedFromValue;
            bomitem.ChangedToValue = part.ChangedToValue;
            bomitem.Picture = part.Picture;

            // SIF fields are copied only when the row already has a SIF part. part.SIFPart is read
            // without a check, so it must be non-null in that case.
            if (bomitem.SIFPart != null)
            {
                bomitem.SIFPart.T1 = part.SIFPart.T1;
                bomitem.SIFPart.T2 = part.SIFPart.T2;
                bomitem.SIFPart.T3 = part.SIFPart.T3;
                bomitem.SIFPart.T4 = part.SIFPart.T4;
                bomitem.SIFPart.T5 = part.SIFPart.T5;
                bomitem.SIFPart.L1 = part.SIFPart.L1;
                bomitem.SIFPart.L2 = part.SIFPart.L2;
                bomitem.SIFPart.L3 = part.SIFPart.L3;
                bomitem.SIFPart.U1 = part.SIFPart.U1;
                bomitem.SIFPart.U2 = part.SIFPart.U2;
                bomitem.SIFPart.U3 = part.SIFPart.U3;
                bomitem.SIFPart.CG = part.SIFPart.CG;
                bomitem.SIFPart.SN = part.SIFPart.SN;
                bomitem.SIFPart.NE = part.SIFPart.NE;
                bomitem.SIFPart.NL = part.SIFPart.NL;
            }

            // The history entry is built from the incoming part and added to the same save as the
            // row update.
            ProjectBOMItemChangesHistory bomItemChangeBackLog = MapPartToChangeHistory(part, true);
            _context.ProjectBOMItemChangesHistory.Add(bomItemChangeBackLog);

            _context.SaveChanges();
        }

        /// <summary>
        /// A null part or an ID of 0 returns silently. Otherwise both rows are updated without
        /// being loaded first. part.MasterPart must be non-null.
        /// </summary>
        public void UpdateAssociatedBOMPartFields(EMPart part)
        {
            if (part == null || part.ID == 0)
                return;

            // Attach adds the key-only stub in the Unchanged state. It throws if the context
            // already tracks an instance with the same key, for example after Get on this context.
            ProjectBomitems newBomItem = _context.Attach(new ProjectBomitems
            {
                BomitemId = part.ID,
                SquareFoot = part.SquareFootage,
                SquareFootAdd = part.SquareFootageAdd,
                LinealFoot = part.LinealFootage,
                LinealFootAdd = part.LinealFootageAdd
            }).Entity;

            // Only the properties marked modified go into the UPDATE, so the stub's other
            // default-valued columns are not written. If no row has this id, SaveChanges throws a
            // concurrency exception.
            _context.Entry(newBomItem).Property(e => e.SquareFoot).IsModified = true;
            _context.Entry(newBomItem).Property(e => e.SquareFootAdd).IsModified = true;
            _context.Entry(newBomItem).Property(e => e.LinealFoot).IsModified = true;
            _context.Entry(newBomItem).Property(e => e.LinealFootAdd).IsModified = true;

            // The master part row, keyed by MasterPart.ID, gets the same four dimensions plus
            // HideOnAssociatedOptions in the same SaveChanges call.
            Parts masterpart = _context.Attach(new Parts
            {
                PartId = part.MasterPart.ID,
                SquareFoot = part.SquareFootage,
                SquareFootAdd = part.SquareFootageAdd,
                LinealFoot = part.LinealFootage,
                LinealFootAdd = part.LinealFootageAdd,
                HideOnAssociatedOptions = part.MasterPart.HideOnAssociatedOptions
            }).Entity;

            _context.Entry(masterpart).Property(e => e.SquareFoot).IsModified = true;
            _context.Entry(masterpart).Property(e => e.SquareFootAdd).IsModified = true;
            _context.Entry(masterpart).Property(e => e.LinealFoot).IsModified = true;
            _context.Entry(masterpart).Property(e => e.LinealFootAdd).IsModified = true;
            _context.Entry(masterpart).Property(e => e.HideOnAssociatedOptions).IsModified = true;

            _context.SaveChanges();
        }

        /// <summary>
        /// An empty id set returns with no query. The same array instance is assigned to every
        /// matching row, and a null pic clears the pictures. Ids with no matching row are ignored.
        /// </summary>
        public async Task UpdatePicsOnPartsAsync(HashSet<int> partIds, byte[] pic)
        {
            if (partIds.Count == 0)
                return;

            List<ProjectBomitems> projectBomParts = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();
            foreach (var p in projectBomParts)
            {
                p.Picture = pic;
            }

            await _context.SaveChangesAsync();
        }

        public async Task ClearSelectedSpecifiedFieldsAsync(HashSet<int> partIds, string field)
        {
            // The rows are loaded before the field name is checked. An unknown or differently
            // cased name changes nothing, but SaveChangesAsync still runs and commits any other
            // pending changes on the context.
            List<ProjectBomitems> projectBomParts = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();

            switch (field)
            {
                case "VendorCommission":
                    foreach (var p in projectBomParts)
                    {
                        p.VendorCommission = null;
                    }
                    break;
                case "Picture":
                    foreach (var p in projectBomParts)
                    {
                        p.Picture = null;
                    }
                    break;
            }

            await _context.SaveChangesAsync();
        }

        public async Task BulkUpdateDropDownValue(HashSet<int> partIds, string field, string value)
        {
            // The same pattern as ClearSelectedSpecifiedFieldsAsync: only "ProductType" or
            // "ProductCategory" are recognised, matched exactly. value, including null, is written
            // unchanged to every matching row.
            List<ProjectBomitems> projectBomParts = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();
            switch (field)
            {
                case "ProductType":
                    foreach (var p in projectBomParts)
                    {
                        p.ProductType = value;
                    }
                    break;
                case "ProductCategory":
                    foreach (var p in projectBomParts)
                    {
                        p.ProductCategory = value;
                    }
                    break;
            }

            // save changes
            await _context.SaveChangesAsync();
        }
    }
}
