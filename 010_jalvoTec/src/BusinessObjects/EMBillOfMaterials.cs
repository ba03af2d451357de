/*
 * Represents a bill of materials for a project phase and option: it holds its parts and sums their
 * price, cost and tax into totals. Static methods convert between it and the ProjectBom model. One
 * builds the object, parts included, from a model row. One writes header fields back. DuplicateBOM
 * copies a model row together with its non-inventory items under a new parent.
 */
using jalvoTec.Models;
using System.Collections.Generic;
using System;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMBillOfMaterials : EMObject
    {
        public string Name { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Deleted { get; set; }
        public int PhaseID { get; set; }
        public int OptionID { get; set; }
        public byte[] Picture { get; set; }
        public short Starters { get; set; }
        public EMPhase Phase { get; set; }
        public EMUser CreatedBy { get; set; }
        public List<EMPart> Parts { get; set; }
        public EMOption Option { get; set; }
        /// <summary>
        /// Each part's extended amount is rounded to two places, midpoint away from zero, before
        /// summing, so the total equals the sum of the shown line amounts: two parts of 1.005 give
        /// 1.01 + 1.01 = 2.02, not 2.01. The totals below work the same way, and all of them need
        /// Parts to be non-null, which the constructor ensures.
        /// </summary>
        public decimal TotalSellPrice => Parts.Select(x => Math.Round(x.EndCustomerPriceExt, 2, MidpointRounding.AwayFromZero)).Sum();
        public decimal TotalListPrice => Parts.Select(x => Math.Round(x.PublishedPriceExt, 2, MidpointRounding.AwayFromZero)).Sum();
        public decimal TotalCost => Parts.Select(x => Math.Round(x.OrderDealerPriceExt, 2, MidpointRounding.AwayFromZero)).Sum();
        public decimal TotalTax => Parts.Select(x => Math.Round(x.Tax, 2, MidpointRounding.AwayFromZero)).Sum();
        public string PhaseName => Phase?.Name;
        public string OptionName => Option?.Name;


        //Constructors
        public EMBillOfMaterials()
        {
            Parts = new List<EMPart>();
        }


        //Conversions
        public static EMBillOfMaterials ConvertBaseProperties(ProjectBom input)
        {
            var output = new EMBillOfMaterials();
            output.ID = input.ProjectBomid;
            output.Name = input.Bomname;
            output.CreateDate = input.CreateDate;
            // Only a stored value of 1 means deleted; any other value maps to false.
            output.Deleted = (input.Deleted == 1);
            output.PhaseID = input.ProjectPhaseId;
            output.OptionID = input.ProjectOptionId;
            output.Starters = input.Starters;
            // Null Items leaves Parts as the empty list from the constructor.
            if (input.Items != null)
            {
                foreach (var item in input.Items)
                {
                    output.Parts.Add(EMPart.ConvertBaseProperties(item));
                }
            }
            return output;
        }
        public static ProjectBom ConvertBaseProperties(EMBillOfMaterials input)
        {
            // Only ID, name, creation date and the deleted flag are written.
            return new ProjectBom
            {
                ProjectBomid = input.ID,
                Bomname = input.Name,
                CreateDate = input.CreateDate,
                Deleted = (Int16)(input.Deleted ? 1 : 0)
            };
        }

        public static ProjectBom DuplicateBOM(ProjectBom input)
        {
            // The copy takes no ID from the source and is owned by the logged-in user, dated now;
            // the other header fields, including parent phase and option, are carried over.
            ProjectBom newBOM = new ProjectBom
            {
                ProjectId = input.ProjectId,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                Bomname = input.Bomname,
                Starters = input.Starters,
                Adders = input.Adders,
                Rws = input.Rws,
                Deleted = input.Deleted,
                RowHeight = input.RowHeight,
                Picture = input.Picture,
                ParentPhase = input.ParentPhase,
                ParentOption = input.ParentOption,
            };

            if (input.Items != null)
            {
                if (newBOM.Items == null) newBOM.Items = new List<ProjectBomitems>();

                foreach (ProjectBomitems item in input.Items)
                {
                    // Items taken from inventory are left out of the copy.
                    if (!item.FromInventory)
                    {
                        // Reassign here!
                        ProjectBomitems newItem = EMPart.DuplicatePart(item);
                        // Point the copied item at the new BOM and its phase and option, so it
                        // hangs off the copy rather than the source.
                        newItem.ParentOption = newBOM.ParentOption;
                        newItem.ParentPhase = newBOM.ParentPhase;
                        newItem.ParentBOM = newBOM;

                        newBOM.Items.Add(newItem);
                    }
                }
            }

            return newBOM;
        }
        // Values the data layer's callers use.
        public EMOption ParentOption { get; set; }
        public EMPhase ParentPhase { get; set; }
        public EMQuote ParentQuote { get; set; }
    }
}
