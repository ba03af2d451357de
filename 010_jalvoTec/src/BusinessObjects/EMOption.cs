/*
 * Represents one option of a project quote, a named group of phases. The totals come from the
 * phases, with each phase total rounded to cents before summing. It converts to and from the
 * ProjectOptions data row, whose flags are shorts holding 1 or 0. It can also be built from a
 * purchase order, as one phase holding one bill of materials. DuplicateOption copies an option row
 * and its phases as a new option for the logged-in user.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMOption : EMObject
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string PricingType { get; set; }
        public bool MostLikely { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Deleted { get; set; }
        public bool Current { get; set; }
        public string OptionDescription { get; set; }
        public string OptionDescriptionHTML { get; set; }
        public byte[] Picture { get; set; }
        public string Note { get; set; }
        public int ProjectID { get; set; }
        public int QuoteID { get; set; }
        public bool OnCurrentQuote { get; set; }
        public string OptionSort { get; set; }
        public bool Optional { get; set; }

        public EMProject Project { get; set; }
        public EMUser CreatedBy { get; set; }

        public List<EMPhase> Phases { get; set; }

        public decimal TotalSellPrice
        {
            get
            {
                // Rounding each phase before summing keeps the total equal to the sum of the
                // rounded phase figures. Example: 10.005 and 20.004 give 10.01 + 20.00 = 30.01.
                return Phases.Select(x => Math.Round(x.TotalSellPrice, 2, MidpointRounding.AwayFromZero)).Sum();
            }
        }
        public decimal TotalListPrice
        {
            get
            {
                return Phases.Select(x => Math.Round(x.TotalListPrice, 2, MidpointRounding.AwayFromZero)).Sum();
            }
        }
        public decimal TotalCost
        {
            get
            {
                return Phases.Select(x => Math.Round(x.TotalCost, 2, MidpointRounding.AwayFromZero)).Sum();
            }
        }
        public decimal TotalTax
        {
            get
            {
                return Phases.Select(x => Math.Round(x.TotalTax, 2, MidpointRounding.AwayFromZero)).Sum();
            }
        }

        /// <summary>
        /// Builds a new list on each read, holding the parts of every phase in phase order.
        /// </summary>
        public List<EMPart> AllParts
        {
            get
            {
                List<EMPart> output = new List<EMPart>();
                Phases.ForEach(phase =>
                {
                    output.AddRange(phase.AllParts);
                });
                return output;
            }
        }


        /// <summary>
        /// A new option starts as most likely, current and not deleted, with no phases.
        /// </summary>
        public EMOption()
        {
            Phases = new List<EMPhase>();
            MostLikely = true;
            Deleted = false;
            Current = true;
        }

        /// <summary>
        /// A null NotCurrentVersion counts as current, and a null Deleted or OptionalItem counts as
        /// false. Only a MostLikelyOption of exactly 1 counts as most likely.
        /// </summary>
        public static EMOption ConvertBaseProperties(ProjectOptions input)
        {
            var emObject = new EMOption
            {
                ID = input.ProjectOptionId,
                Name = input.OptionName,
                Type = input.OptionType,
                PricingType = input.PricingType,
                MostLikely = (input.MostLikelyOption == 1),
                CreateDate = input.CreateDate,
                Deleted = (input.Deleted.GetValueOrDefault() == 1),
                Current = (input.NotCurrentVersion.GetValueOrDefault() == 0),
                OptionDescription = input.OptionDescription,
                OptionDescriptionHTML = input.OptionDescriptionHtml,
                Picture = input.Picture,
                Note = input.OptionNote,
                Optional = (input.OptionalItem.GetValueOrDefault() == 1),
                OptionSort = input.OptSort,
            };

            if (input.Project != null)
                emObject.Project = EMProject.ConvertBaseProperties(input.Project);
            if (input.CreatedBy != null)
                emObject.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);

            if (input.Phases != null)
            {
                foreach (ProjectPhases phase in input.Phases)
                {
                    emObject.Phases.Add(EMPhase.ConvertBaseProperties(phase));
                }
            }
            return emObject;
        }

        /// <summary>
        /// Maps only the ID, name, types, create date and the four flags back to shorts.
        /// Description, picture, note, sort, project and phases are not set on the row.
        /// </summary>
        public static ProjectOptions ConvertBaseProperties(EMOption input)
        {
            ProjectOptions props = new ProjectOptions()
            {
                ProjectOptionId = input.ID,
                OptionName = input.Name,
                OptionType = input.Type,
                PricingType = input.PricingType,
                MostLikelyOption = (short)(input.MostLikely == true ? 1 : 0),
                CreateDate = input.CreateDate,
                Deleted = (short)(input.Deleted == true ? 1 : 0),
                NotCurrentVersion = (short)(input.Current == false ? 1 : 0),
                OptionalItem = (short)(input.Optional == true ? 1 : 0),

            };
            return props;
        }



        /// <summary>
        /// The name joins all project titles with no separator, so titles A and B give AB. Every
        /// order line becomes a part in a single bill of materials inside a single phase.
        /// </summary>
        public EMOption(PurchaseOrderType purchaseOrder)
        {
            Phases = new List<EMPhase>();
            MostLikely = true;
            Deleted = false;
            Current = true;

            Name = "";
            foreach (var project in purchaseOrder.Project)
            {
                Name = Name + project.Title;
            }

            EMPhase phase =  new EMPhase();
            EMBillOfMaterials bom = new EMBillOfMaterials();

            foreach (var item in purchaseOrder.OrderLineItem)
            {
                EMPart part = new EMPart(item);
                bom.Parts.Add(part);
            }
            phase.BOMs.Add(bom);
            Phases.Add(phase);
        }


        /// <summary>
        /// The ID is not copied, the user is set to the logged-in user and the create date is set
        /// to now. The other quote fields and flags are carried over unchanged.
        /// </summary>
        public static ProjectOptions DuplicateOption(ProjectOptions input)
        {
            ProjectOptions props = new ProjectOptions()
            {
                ProjectId = input.ProjectId,
                OptionName = input.OptionName,
                OptionType = input.OptionType,
                PricingType = input.PricingType,
                MostLikelyOption = input.MostLikelyOption,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                Deleted = input.Deleted,
                QuoteCompanyId = input.QuoteCompanyId,
                QuoteTerms = input.QuoteTerms,
                QuoteSalesperson = input.QuoteSalesperson,
                QuoteSpecialText = input.QuoteSpecialText,
                QuoteAttention = input.QuoteAttention,
                NotCurrentVersion = input.NotCurrentVersion,
                RowHeight = input.RowHeight,
                Converted = input.Converted,
                OptionalItem = input.OptionalItem,
                Picture = input.Picture,
                OptionNote = input.OptionNote,
                SpecialTax = input.SpecialTax,
                OptSort = input.OptSort,
                OptionDescription = input.OptionDescription,
                OptionDescriptionHtml = input.OptionDescriptionHtml,
            };

            if (input.Phases != null)
            {
                // Phases is only created when the row does not already hold a list, so existing
                // entries are kept.
                if (props.Phases == null)
                {
                    props.Phases = new List<ProjectPhases>();
                }
                foreach (ProjectPhases phase in input.Phases)
                {
                    // Each source phase is pointed at the new option only while it is duplicated,
                    // so the input's phases keep their own option.
                    ProjectOptions sourceOption = phase.ParentOption;
                    phase.ParentOption = props;
                    // DuplicatePhase runs while the phase points at the new option, so the copy
                    // belongs to it.
                    props.Phases.Add(EMPhase.DuplicatePhase(phase));
                    phase.ParentOption = sourceOption;
                }
            }

            return props;
        }
        // Values the data layer's callers use.
        public string AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public string AddedName { get; set; }
        public bool IsOptional { get; set; }
        public EMQuote ParentQuote { get; set; }
        public string PriceType { get; set; }
        public string Sort { get; set; }
    }
}
