/*
 * Saves edits to options, phases, BOMs and parts through repositories and mirrors the results into
 * the workspace's in-memory Options, Phases, BOMs and Parts. Picture methods write one byte array
 * to every listed ID, then assign that same array to each matching local object. Quantity and
 * pricing methods get updated parts back from the part repository and copy the returned pricing
 * fields onto local parts matched by ID. They copy GST and PST only when CanadianTax is set. Each
 * method opens its own data context, and parts the repository returns that are not in Parts are
 * ignored.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static jalvoTec.BusinessObjects.EMPart;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {
        public async Task UpdateBaseOptionFields(EMOption opt, bool currentChanged)
        {
            using (EMDataContext context = new EMDataContext())
            {
                var optRepo = new EMOptionRepository(context);
                await optRepo.SaveBaseOptionAsync(opt);

                // Valid quotes are refreshed from the option only when the caller reports that
                // currentChanged is true; otherwise only the base fields are saved.
                if (currentChanged)
                {
                    await optRepo.UpdateValidQuotesFromOptionAsync(opt.ID);
                }
            }
        }

        public async Task UpdateOptionPicture(byte[] picArray, HashSet<int> optIds)
        {
            using var context = new EMDataContext();
            var optRepo = new EMOptionRepository(context);
            await optRepo.UpdatePicsOnOptionsAsync(optIds, picArray);

            // Sync down to local memory 
            foreach (var opt in Options.Where(o => optIds.Contains(o.ID)))
                opt.Picture = picArray;

        }

        public async Task UpdateBasePhaseFields(EMPhase phase)
        {
            using (EMDataContext context = new EMDataContext())
            {
                var phaseRepo = new EMPhaseRepository(context);
                await phaseRepo.SaveBasePhaseAsync(phase);
            }
        }

        public async Task UpdatePhasePictureFromPaste(byte[] picArray, HashSet<int> phaseIds)
        {
            using var context = new EMDataContext();
            var phaseRepo = new EMPhaseRepository(context);
            await phaseRepo.UpdatePicsOnPhasesAsync(phaseIds, picArray);

            // Sync down to local memory 
            foreach (var pha in Phases.Where(o => phaseIds.Contains(o.ID)))
                pha.Picture = picArray;

        }

        public async Task UpdateBaseBOMFields(EMBillOfMaterials bom)
        {
            using (EMDataContext context = new EMDataContext())
            {
                var bomRepo = new EMBillOfMaterialsRepository(context);
                await bomRepo.SaveBaseBOMAsync(bom);
            }
        }

        public async Task UpdateKitQuantityFromBOMStarters(EMBillOfMaterials bom)
        {
            // Compute new kit qtys in memory off current parts
            var qtyByID = new Dictionary<int, decimal>();
            // Parts is snapshotted with ToList, and each part of this BOM gets KitQuantity times
            // Starters; for example, a kit quantity of 2 with 5 starters gives 10.
            foreach (var part in Parts.ToList().Where(p => p.BillOfMaterialID == bom.ID))
            {
                part.Quantity = part.KitQuantity * bom.Starters;   
                // The map of part ID to new quantity is the single input shared by the BOM and
                // part updates below.
                qtyByID.Add(part.ID, part.Quantity);
            }

            var updatedParts = new List<EMPart>();
            using (EMDataContext context = new EMDataContext())
            {
                // BOM update
                var bomRepo = new EMBillOfMaterialsRepository(context);
                // The BOM and the part pricing updates run on one context, and both receive the
                // same quantities.
                await bomRepo.UpdateKitQuantityFromStartersAsync(bom.ID, bom.Starters, qtyByID);

                // Parts update
                var partRepo = new EMPartRepository(context);
                // FullName is trimmed with a null-conditional, so a null name is passed through as
                // null.
                updatedParts = await partRepo.UpdatePricingOnQuantityChangeAsync(PricingType, qtyByID, Globals.LoggedInUser.FullName?.Trim(), CanadianTax);        
            }

            // Sync down to local memory 
            var byId = Parts.ToDictionary(p => p.ID, p => p);
            foreach (var u in updatedParts)
            {
                if (byId.TryGetValue(u.ID, out var local))
                {
                    local.Quantity = u.Quantity;
                    local.Markup = u.Markup;
                    local.ProfitMargin = u.ProfitMargin;
                    local.EndCustomerDiscount = u.EndCustomerDiscount;
                    local.OrderDealerDiscount = u.OrderDealerDiscount;
                    local.EndCustomerPrice = u.EndCustomerPrice;
                    local.OrderDealerPrice = u.OrderDealerPrice;
                    local.PublishedPrice = u.PublishedPrice;

                    // Tax fields are copied only for Canadian tax; otherwise the local GST and PST
                    // values stay as they were.
                    if (CanadianTax)
                    {
                        local.GSTTax = u.GSTTax;
                        local.PSTTax = u.PSTTax;
                    }
                }
            }
        }

        public async Task UpdateBOMPictureFromPaste(byte[] picArray, HashSet<int> bomIds)
        {
            using var context = new EMDataContext();
            var bomRepo = new EMBillOfMaterialsRepository(context);
            await bomRepo.UpdatePicsOnBOMsAsync(bomIds, picArray);

            // Sync down to local memory 
            foreach (var opt in BOMs.Where(o => bomIds.Contains(o.ID)))
                opt.Picture = picArray;

        }

        public async Task UpdateBasePartFields(EMPart part, bool specialTax)
        {
            using (EMDataContext context = new EMDataContext())
            {
                var partRepo = new EMPartRepository(context);
                // UpdateBOMPart and UpdateSpecialTax are called without await, before the context
                // is disposed.
                partRepo.UpdateBOMPart(part);

                if (specialTax)
                {
                    // A missing company or zip code info falls back to zip ID 0, and special tax
                    // is applied only to this part's option.
                    partRepo.UpdateSpecialTax(Project.ID, Project.Company?.ZipCodeInfo?.ID ?? 0, [part.OptionID]);
                }
            }
            //Update quantities for other auto parts if needed
            await UpdateAutoPartQuantities(part.Option.ID);
            await UpdateAssociatedPartQuantities(part.Option.ID);
        }

        public async Task UpdatePartPricingFromParentPercentChanged(
            HashSet<int> partIds,
            decimal value,
            string field,
            decimal? targetTotalSale = null)
        {
            var updated = new List<EMPart>();
            using (EMDataContext context = new EMDataContext())
            {
                var partRepo = new EMPartRepository(context);
                // The new value is applied to the named field for every listed part;
                // targetTotalSale is forwarded as targetTotalSell.
                updated = await partRepo.BulkUpdatePricingFromParent(
                    PricingType,
                    partIds,
                    Globals.LoggedInUser.FullName.Trim(),
                    CanadianTax,
                    value,
                    field,
                    targetTotalSell: targetTotalSale);
            }

            // Sync down to local memory 
            var byIdParts = Parts.ToDictionary(p => p.ID, p => p);
            foreach (var u in updated)
            {
                if (byIdParts.TryGetValue(u.ID, out var local))
                {
                    local.Quantity = u.Quantity;
                    local.Markup = u.Markup;
                    local.ProfitMargin = u.ProfitMargin;
                    local.EndCustomerDiscount = u.EndCustomerDiscount;
                    local.OrderDealerDiscount = u.OrderDealerDiscount;
                    local.EndCustomerPrice = u.EndCustomerPrice;
                    local.OrderDealerPrice = u.OrderDealerPrice;
                    local.PublishedPrice = u.PublishedPrice;
                    // Unlike the starters sync, this also copies UseTax back to the local part.
                    local.UseTax = u.UseTax;

                    if (CanadianTax)
                    {   local.GSTTax = u.GSTTax;
                        local.PSTTax = u.PSTTax; }
                }
            }
        }

        public async Task ClearOrderOrPOIDsOnParts(HashSet<int> partIds, string type)
        {
            using (EMDataContext context = new EMDataContext())
            {
                var partRepo = new EMPartRepository(context);
                // Reuses the bulk pricing update with value 0; a type of "Order" targets OrderID
                // and any other type targets POID.
                await partRepo.BulkUpdatePricingFromParent(PricingType,
                        partIds,
                        Globals.LoggedInUser.FullName,
                        CanadianTax,
                        0,
                        type == "Order" ? "OrderID":"POID");
            }

            // Sync down to local memory 
            if (type == "Order")
            {
                // Locally, "Order" clears OrderID and "Purchase Order" clears POID; any other type
                // string leaves the local parts unchanged.
                foreach (var part in Parts)
                {
                    if (partIds.Contains(part.ID))
                        part.OrderID = null;
                }
            }
            else if (type == "Purchase Order")
            {
                foreach (var part in Parts)
                {
                    if (partIds.Contains(part.ID))
                        part.POID = null;
                }
            }
        }


    }
}
