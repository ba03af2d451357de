/*
 * Holds one auto-part rule and converts it to and from the AutoParts entity. ConvertBaseProperties
 * builds the object from an entity: it turns the thirteen short calculate-from flags into
 * CalculateFromFlags and collapses them into one CalculateFrom value. The ApplyCalculateFrom and
 * ApplyAddAs overloads either write those settings back onto an entity or read them from loose
 * column values. Filters come in two forms, ID-keyed sets and string sets. IncludesLine tests a
 * BOM line against the string sets only, while CalculateOnSummary counts whichever form has
 * entries. A new flag needs a line in each of the three flag blocks to survive a load and save.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects {
    /// <summary>
    /// Business object for an auto-parts rule row: many TemplateIDs per row,
    /// filter sets as junction tables. The legacy short flags of the underlying
    /// <see cref="AutoParts"/> entity become a single <see cref="CalculateFrom"/> enum.
    /// </summary>
    public class EMAutoPart : EMObject {
        public int PartID { get; set; }
        /// <summary>
        /// True whenever the row's UseThisQty is non-null, whether loaded through
        /// ConvertBaseProperties or the loose-value ApplyCalculateFrom; Quantity then holds that
        /// value, otherwise 0.
        /// </summary>
        public bool UseQuantityFromAutoPart { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// ConvertBaseProperties sets this to 1, not 0, when the entity's UseThisFactor is null.
        /// </summary>
        public decimal Factor { get; set; }
        public int? AutoPartPhaseID { get; set; }
        /// <summary>
        /// Zero when the entity's AutoPartTemplateId is null. This single ID is separate from the
        /// TemplateIDs set.
        /// </summary>
        public int AutoPartTemplateID { get; set; }
        public EMMasterPart MasterPart { get; set; }
        public bool AddAsPhase { get; set; }
        /// <summary>BOM Part Assembly FK.</summary>
        public int? PartAssemblyID { get; set; }
        /// <summary>
        /// Collapsed from CalculateFromFlags: the enum's zero value when no flag is set, that flag
        /// when exactly one is set, and Multiple when two or more are set. For example, Cost and
        /// Weight both set to 1 give Multiple.
        /// </summary>
        public EMAutoPartCalculateFrom CalculateFrom { get; set; }
        public bool IsAdjustable { get; set; }
        public bool IsMegaPart { get; set; }
        public int? MergedIntoAutoPartID { get; set; }
        public bool IsRetired { get; set; }

        /// <summary>
        /// Holds every set flag in the fixed check order Cost, List, Weight, Manhours, Qty,
        /// CustomerPrice, Cubes, BaseQty, FixedQuantity, LinealFoot, LinealFootAdd, SquareFoot,
        /// SquareFootAdd. It is getter-only, so loaders refill this same list. Writing back uses
        /// CalculateFrom, not this list.
        /// </summary>
        public List<EMAutoPartCalculateFrom> CalculateFromFlags { get; } = new List<EMAutoPartCalculateFrom>();

        /// <summary>
        /// Recomputed from TemplateIDs on each read, so it follows that set as it is filled.
        /// </summary>
        public int TemplateCount => TemplateIDs.Count;

        public bool Use { get; set; }
        // Checked in the merge window: the part takes part in the merge.
        public bool MergeParticipant { get; set; }

        /// <summary>
        /// Set semantics drop duplicates, so adding the same template ID twice leaves TemplateCount
        /// at one.
        /// </summary>
        public HashSet<int> TemplateIDs { get; } = new HashSet<int>();
        public HashSet<int> CATCodeIDs { get; } = new HashSet<int>();
        /// <summary>
        /// Keyed by vendor plus type ID, so the same type ID under two vendors makes two entries.
        /// </summary>
        public HashSet<(int vendorID, int productTypeID)> ProductTypeKeys { get; } = new HashSet<(int, int)>();
        public HashSet<(int vendorID, int productCategoryID)> ProductCategoryKeys { get; } = new HashSet<(int, int)>();
        public HashSet<(int vendorID, int partsCategoryID)> PartsCategoryKeys { get; } = new HashSet<(int, int)>();

        /// <summary>
        /// The ordinal comparer makes matching exact and case-sensitive, so "abc" and "ABC" are
        /// different codes. Matches trims only the line's value, so stored values match only if
        /// they carry no surrounding spaces.
        /// </summary>
        public HashSet<string> CATCodes { get; } = new HashSet<string>(StringComparer.Ordinal);

        public HashSet<string> ProductTypes { get; } = new HashSet<string>(StringComparer.Ordinal);
        public HashSet<string> ProductCategories { get; } = new HashSet<string>(StringComparer.Ordinal);
        public HashSet<string> PartsCategories { get; } = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>Returns true when the given BOM line matches any of this rule's filter axes.</summary>
        public bool IncludesLine(EMPart line) {
            // A hit on any one axis is enough. A rule whose four string sets are all empty matches
            // no line, and the ID-keyed sets are not consulted here.
            return Matches(CATCodes, line.MFGCode)
                || Matches(ProductTypes, line.ProductType)
                || Matches(ProductCategories, line.ProductCategory)
                || Matches(PartsCategories, line.PartsCategory);
        }

        /// <summary>
        /// A null line value never matches. A non-null one is trimmed first, so " X1 " matches a
        /// stored "X1".
        /// </summary>
        private static bool Matches(HashSet<string> values, string lineValue) =>
            lineValue != null && values.Contains(lineValue.Trim());

        /// <summary>Returns a summary string showing filter counts for this rule.</summary>
        public string CalculateOnSummary {
            get {
                // The ID-keyed sets take priority: if any of them has entries, the string sets are
                // left out of the summary even when filled.
                int catCount = CATCodeIDs.Count + ProductTypeKeys.Count + ProductCategoryKeys.Count + PartsCategoryKeys.Count;
                int[] counts = catCount > 0
                    ? new[] { CATCodeIDs.Count, ProductTypeKeys.Count, ProductCategoryKeys.Count, PartsCategoryKeys.Count }
                    : new[] { CATCodes.Count, ProductTypes.Count, ProductCategories.Count, PartsCategories.Count };
                string[] labels = { "CAT Code", "Product Type", "Product Category", "Parts Category" };

                var parts = new List<string>();
                // Labels pair with counts by index, and zero counts are skipped. For example, 2
                // CATCodeIDs and 1 PartsCategoryKeys entry give "CAT Code 2 · Parts Category 1".
                for (int i = 0; i < counts.Length; i++)
                    if (counts[i] > 0)
                        parts.Add(labels[i] + " " + counts[i]);

                // When every count is zero, the result is a dash rather than an empty string.
                return parts.Count == 0 ? "—" : string.Join(" · ", parts);
            }
        }

        /// <summary>
        /// A flag counts as set only when its value equals 1; null reads as 0, and any other value
        /// is also unset. AddAsPhase, IsAdjustable and IsMegaPart follow the same rule. A null
        /// input throws on the first member read.
        /// </summary>
        public static EMAutoPart ConvertBaseProperties(AutoParts input) {
            EMAutoPart result = new EMAutoPart {
                ID = input.AutoPartId,
                PartID = input.PartId,
                AutoPartTemplateID = input.AutoPartTemplateId ?? default,
                AutoPartPhaseID = input.AutoPartPhaseId,
                UseQuantityFromAutoPart = input.UseThisQty != null,
                Quantity = input.UseThisQty ?? default,
                Factor = input.UseThisFactor ?? 1,
                AddAsPhase = (input.AddAsPhase ?? 0) == 1,
                PartAssemblyID = input.PartAssemblyId,
                IsAdjustable = (input.IsAdjustable ?? 0) == 1,
                IsMegaPart = (input.IsMegaAutoPart ?? 0) == 1,
                MergedIntoAutoPartID = input.MergedIntoAutoPartID,
                IsRetired = input.IsRetired,
            };

            // Map the 13 flags to the CalculateFrom enum. All zero → the enum's default value.
            var flags = new List<EMAutoPartCalculateFrom>();
            // These checks run in a fixed order, which sets the order of CalculateFromFlags.
            if ((input.CalcQtyFromCost ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.Cost);
            if ((input.CalcQtyFromList ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.List);
            if ((input.CalcQtyFromWeight ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.Weight);
            if ((input.CalcQtyFromManhours ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.Manhours);
            if ((input.CalcQtyFromQty ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.Qty);
            if ((input.CalcQtyFromPrice ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.CustomerPrice);
            if ((input.CalcQtyFromCubes ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.Cubes);
            if ((input.CalcFromBaseQty ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.BaseQty);
            if ((input.SpecifyQty ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.FixedQuantity);
            if ((input.CalcQtyFromLinealFoot ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.LinealFoot);
            if ((input.CalcQtyFromLinealFootAdd ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.LinealFootAdd);
            if ((input.CalcQtyFromSquareFoot ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.SquareFoot);
            if ((input.CalcQtyFromSquareFootAdd ?? 0) == 1) flags.Add(EMAutoPartCalculateFrom.SquareFootAdd);
            result.CalculateFromFlags.AddRange(flags);
            // For example, only CalcQtyFromWeight = 1 gives Weight. CalcQtyFromCost and SpecifyQty
            // both set to 1 give Multiple, and the flags list then holds Cost followed by
            // FixedQuantity.
            result.CalculateFrom = flags.Count == 0 ? default(EMAutoPartCalculateFrom)
                                  : flags.Count == 1 ? flags[0]
                                  : EMAutoPartCalculateFrom.Multiple;

            return result;
        }

        /// <summary>
        /// Writes the CalculateFrom enum onto the legacy 13 short flags (1/0 each).
        /// No-op when Multiple.
        /// </summary>
        public void ApplyCalculateFrom(AutoParts target) {
            // With Multiple, the target's thirteen flags and UseThisQty are left as they were. A
            // rule loaded with several flags therefore keeps them on save, and only
            // CalculateFromFlags records which ones are set.
            if (CalculateFrom == EMAutoPartCalculateFrom.Multiple)
                return;

            // Each flag gets 1 only for the value equal to CalculateFrom, so at most one of the
            // thirteen ends up as 1. For example, Cubes writes 1 to CalcQtyFromCubes and 0 to the
            // other twelve.
            target.CalcQtyFromCost        = Flag(EMAutoPartCalculateFrom.Cost);
            target.CalcQtyFromList        = Flag(EMAutoPartCalculateFrom.List);
            target.CalcQtyFromWeight      = Flag(EMAutoPartCalculateFrom.Weight);
            target.CalcQtyFromManhours    = Flag(EMAutoPartCalculateFrom.Manhours);
            target.CalcQtyFromQty         = Flag(EMAutoPartCalculateFrom.Qty);
            target.CalcQtyFromPrice       = Flag(EMAutoPartCalculateFrom.CustomerPrice);
            target.CalcQtyFromCubes       = Flag(EMAutoPartCalculateFrom.Cubes);
            target.CalcFromBaseQty        = Flag(EMAutoPartCalculateFrom.BaseQty);
            target.CalcQtyFromLinealFoot  = Flag(EMAutoPartCalculateFrom.LinealFoot);
            target.CalcQtyFromLinealFootAdd = Flag(EMAutoPartCalculateFrom.LinealFootAdd);
            target.CalcQtyFromSquareFoot  = Flag(EMAutoPartCalculateFrom.SquareFoot);
            target.CalcQtyFromSquareFootAdd = Flag(EMAutoPartCalculateFrom.SquareFootAdd);
            target.SpecifyQty             = Flag(EMAutoPartCalculateFrom.FixedQuantity);

            // Quantity is only meaningful when the FixedQuantity branch is selected.
            target.UseThisQty = CalculateFrom == EMAutoPartCalculateFrom.FixedQuantity ? (decimal?)Quantity : null;
        }

        /// <summary>Writes AddAsPhase as both legacy AddAsPhase + AddAsBOM flags from one bool.</summary>
        public void ApplyAddAs(AutoParts target) {
            // The two flags always come out opposite: true writes AddAsPhase 1 and AddAsBOM 0,
            // false writes 0 and 1.
            target.AddAsPhase = (short)(AddAsPhase ? 1 : 0);
            target.AddAsBOM = (short)(AddAsPhase ? 0 : 1);
        }

        /// <summary>
        /// Returns 1 or 0 as a short to match the entity's flag columns.
        /// </summary>
        private short Flag(EMAutoPartCalculateFrom value) => (short)(CalculateFrom == value ? 1 : 0);

        /// <summary>Reads AddAsPhase from a row's AddAsBOM flag: a part not added as BOM is added as a phase.</summary>
        public void ApplyAddAs(short? addAsBOM) {
            // Null, 0 or any value other than 1 give true; only exactly 1 gives false.
            AddAsPhase = addAsBOM != 1;
        }

        /// <summary>
        /// Reads a row's calculate-from flags (1 = set) into CalculateFrom and CalculateFromFlags, in the
        /// order ConvertBaseProperties checks them, and the fixed quantity from UseThisQty.
        /// </summary>
        public void ApplyCalculateFrom(short? cost, short? weight, short? squareFoot, short? squareFootAdd,
            short? manhours, short? qty, short? price, short? list, short? cubes, short? linealFoot,
            short? linealFootAdd, short? specifyQty, decimal? useThisQty, short? baseQty) {
            // The parameter order differs from the check order below, so callers must follow the
            // signature (or pass by name) rather than the flag list's order.
            var flags = new List<EMAutoPartCalculateFrom>();
            if (cost == 1) flags.Add(EMAutoPartCalculateFrom.Cost);
            if (list == 1) flags.Add(EMAutoPartCalculateFrom.List);
            if (weight == 1) flags.Add(EMAutoPartCalculateFrom.Weight);
            if (manhours == 1) flags.Add(EMAutoPartCalculateFrom.Manhours);
            if (qty == 1) flags.Add(EMAutoPartCalculateFrom.Qty);
            if (price == 1) flags.Add(EMAutoPartCalculateFrom.CustomerPrice);
            if (cubes == 1) flags.Add(EMAutoPartCalculateFrom.Cubes);
            if (baseQty == 1) flags.Add(EMAutoPartCalculateFrom.BaseQty);
            if (specifyQty == 1) flags.Add(EMAutoPartCalculateFrom.FixedQuantity);
            if (linealFoot == 1) flags.Add(EMAutoPartCalculateFrom.LinealFoot);
            if (linealFootAdd == 1) flags.Add(EMAutoPartCalculateFrom.LinealFootAdd);
            if (squareFoot == 1) flags.Add(EMAutoPartCalculateFrom.SquareFoot);
            if (squareFootAdd == 1) flags.Add(EMAutoPartCalculateFrom.SquareFootAdd);
            // The list is getter-only and lives as long as the object, so it is cleared first;
            // otherwise a second call would append to the first call's flags.
            CalculateFromFlags.Clear();
            CalculateFromFlags.AddRange(flags);
            CalculateFrom = flags.Count == 0 ? default(EMAutoPartCalculateFrom)
                          : flags.Count == 1 ? flags[0]
                          : EMAutoPartCalculateFrom.Multiple;
            // Unlike the writing overload, this reads the quantity whatever CalculateFrom turns
            // out to be.
            UseQuantityFromAutoPart = useThisQty != null;
            Quantity = useThisQty ?? default;
        }
        // Values the data layer's callers use.
        public int? DescriptionKey { get; set; }
        public int? DescriptionMachineKey { get; set; }
        public int? DescriptionMaterialKey { get; set; }
        public bool Dynamic1 { get; set; }
        public bool Dynamic2 { get; set; }
        public bool Dynamic3 { get; set; }
        public bool Dynamic4 { get; set; }
        public bool IsAutoCalc { get; set; }
        public string Name { get; set; }
        public string PartNumber { get; set; }
        public string RankOrder { get; set; }
    }
}
