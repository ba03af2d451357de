/*
 * Converts project phases between the data-layer ProjectPhases record and the EMPhase business
 * object, and sums the money totals of a phase's bills of materials. The record-to-object
 * ConvertBaseProperties copies the scalar columns and converts each child ProjectBom through
 * EMBillOfMaterials. The object-to-record overload copies the scalar columns back but carries no
 * BOMs. DuplicatePhase builds a fresh record from an existing one, stamped with the current user
 * and time, and duplicates each BOM against the new phase. The totals and AllParts are recomputed
 * from BOMs on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Summary description for Phase
    /// </summary>
    public class EMPhase : EMObject
    {
        #region Properties

        /// <summary>
        /// {DBColumn=ProjectPhases.PhaseName}
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.CreateDate}
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.Deleted}
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.Description}
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.PhaseSort}
        /// </summary>
        public string PhaseSort { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.PhaseQty}
        /// </summary>
        public int? PhaseQty { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.PhaseUom}
        /// </summary>
        public string PhaseUom { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.CollectPayment}
        /// </summary>
        public short? CollectPayment { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.PaymentAmount}
        /// </summary>
        public decimal? PaymentAmount { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.B4}
        /// </summary>
        public short? B4 { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.Htmldescription}
        /// </summary>
        public string HTMLDescription { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.RtfDescription}
        /// </summary>
        public string RTFDescription { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.Picture}
        /// </summary>
        public byte[] Picture { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.CombinedPhaseNameDescription}
        /// </summary>
        public string CombinedNameDescription { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.Note}
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhase.ProjectOptionId}
        /// </summary>
        public int OptionID { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPhases.AutoPartPhaseId}
        /// </summary>
        public int AutoPartPhaseID { get; set; }

        /// <summary>
        /// Neither ConvertBaseProperties overload assigns this, so it stays 0 unless a caller sets
        /// it.
        /// </summary>
        public int ProjectID { get; set; }

        /// <summary>
        /// From LaborDetails Breakdown => Installation Days column
        /// </summary>
        public double? InstallersPerDay { get; set; }

        /// <summary>
        /// From LaborDetails Breakdown => Installation Days column
        /// </summary>
        public double? InstallationDays { get; set; }

        /// <summary>
        /// Not filled by any method here.
        /// </summary>
        public int FirstBOMID { get; set; }

        public EMUser CreatedBy { get; set; }

        /// <summary>
        /// OptionName dereferences this, while conversion from a record fills only OptionID, so
        /// this must be assigned separately before OptionName is read.
        /// </summary>
        public EMOption Option { get; set; }

        /// <summary>
        /// The constructor creates this list, and the totals and AllParts enumerate it directly, so
        /// replacing it with null makes those properties throw.
        /// </summary>
        public List<EMBillOfMaterials> BOMs { get; set; }

        /// <summary>
        /// Kept apart from AllParts, which gathers parts from BOMs; the conversions here never fill
        /// this list.
        /// </summary>
        public List<EMPart> BOMItems { get; set; }

        public decimal TotalSellPrice
        {
            // Each BOM's total is rounded to cents, with midpoints away from zero, before summing.
            // For example, 1.005 and 2.005 give 1.01 + 2.01 = 3.02, whereas rounding the raw sum
            // 3.010 would give 3.01. A phase with no BOMs totals 0.
            get { return BOMs.Select(x => Math.Round(x.TotalSellPrice, 2, MidpointRounding.AwayFromZero)).Sum(); }
        }

        public decimal TotalListPrice
        {
            // Same per-BOM rounding before summing as TotalSellPrice, applied to list price.
            get { return BOMs.Select(x => Math.Round(x.TotalListPrice, 2, MidpointRounding.AwayFromZero)).Sum(); }
        }

        public decimal TotalCost
        {
            // Same per-BOM rounding before summing, applied to cost.
            get { return BOMs.Select(x => Math.Round(x.TotalCost, 2, MidpointRounding.AwayFromZero)).Sum(); }
        }

        public decimal TotalTax
        {
            // Same per-BOM rounding before summing, applied to tax.
            get { return BOMs.Select(x => Math.Round(x.TotalTax, 2, MidpointRounding.AwayFromZero)).Sum(); }
        }

        public string OptionName
        {
            // Throws NullReferenceException when Option is unset, which is the state
            // ConvertBaseProperties leaves it in.
            get { return Option.Name; }
        }

        public List<EMPart> AllParts
        {
            get
            {
                // A new list is built on every read, holding each BOM's parts in BOM order. Adding
                // to or removing from it leaves the BOMs' own Parts lists unchanged.
                List<EMPart> output = new List<EMPart>();
                BOMs.ForEach(bom =>
                {
                    output.AddRange(bom.Parts);
                });

                return output;
            }
        }

        #endregion

        #region Constructors

        public EMPhase()
        {
            // Starting both lists empty lets ConvertBaseProperties add BOMs straight away and
            // makes the totals 0 on a new phase.
            BOMs = new List<EMBillOfMaterials>();
            BOMItems = new List<EMPart>();
        }

        #endregion

        #region Methods

        public static EMPhase ConvertBaseProperties(ProjectPhases input)
        {
            // Deleted becomes true only when the stored value is exactly 1; null, 0 or any other
            // number maps to false.
            EMPhase phase = new EMPhase()
            {
                ID = input.ProjectPhaseId,
                Name = input.PhaseName,
                CreateDate = input.CreateDate,
                Deleted = input.Deleted.GetValueOrDefault() == 1,
                Description = input.Description,
                PhaseSort = input.PhaseSort,
                PhaseQty = input.PhaseQty,
                PhaseUom = input.PhaseUom,
                B4 = input.B4,
                CollectPayment = input.CollectPayment,
                PaymentAmount = input.PaymentAmount,
                RTFDescription = input.RtfDescription,
                HTMLDescription = input.Htmldescription,
                Picture = input.Picture,
                CombinedNameDescription = input.CombinedPhaseNameDescription,
                OptionID = input.ProjectOptionId,
                Note = input.Note
            };

            // With no BOM collection on the record, the phase keeps the empty list from the
            // constructor.
            if (input.BOMs != null)
            {
                foreach (ProjectBom bom in input.BOMs)
                {
                    phase.BOMs.Add(EMBillOfMaterials.ConvertBaseProperties(bom));
                }
            }

            return phase;
        }

        /// <summary>
        /// Copies the scalar columns only. BOMs, ProjectId, UserId and AutoPartPhaseId are not
        /// assigned here, so they keep whatever a new ProjectPhases starts with.
        /// </summary>
        public static ProjectPhases ConvertBaseProperties(EMPhase input)
        {
            ProjectPhases project = new ProjectPhases();
            project.ProjectPhaseId = input.ID;
            project.PhaseName = input.Name;
            project.CreateDate = input.CreateDate;
            // Writes 1 or 0, which the reverse conversion reads back as true or false, so the flag
            // survives a round trip.
            project.Deleted = (short)(input.Deleted ? 1 : 0);
            project.Description = input.Description;
            project.PhaseSort = input.PhaseSort;
            project.PhaseQty = input.PhaseQty;
            project.PhaseUom = input.PhaseUom;
            project.B4 = input.B4;
            project.CollectPayment = input.CollectPayment;
            project.PaymentAmount = input.PaymentAmount;
            project.RtfDescription = input.RTFDescription;
            project.Htmldescription = input.HTMLDescription;
            project.Picture = input.Picture;
            project.CombinedPhaseNameDescription = input.CombinedNameDescription;
            project.ProjectOptionId = input.OptionID;
            project.Note = input.Note;

            return project;
        }

        /// <summary>
        /// Duplicates the phase and the boms within it.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ProjectPhases DuplicatePhase(ProjectPhases input)
        {
            // ProjectPhaseId is not copied, so the copy has its own identity. UserId comes from
            // Globals.LoggedInUser, which must be set, and CreateDate is the current time rather
            // than the source's.
            var output = new ProjectPhases()
            {
                ProjectId = input.ProjectId,
                ParentOption = input.ParentOption,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                PhaseName = input.PhaseName,
                StartDate = input.StartDate,
                InstallersDay = input.InstallersDay,
                Days = input.Days,
                Deleted = input.Deleted,
                Description = input.Description,
                CollectPayment = input.CollectPayment,
                PaymentAmount = input.PaymentAmount,
                B4 = input.B4,
                RtfDescription = input.RtfDescription,
                RowHeight = input.RowHeight,
                Picture = input.Picture,
                PhaseQty = input.PhaseQty,
                PhaseUom = input.PhaseUom,
                DescriptionConverted = input.DescriptionConverted,
                Htmldescription = input.Htmldescription,
                Note = input.Note,
                PhaseSort = input.PhaseSort,
                CombinedPhaseNameDescription = input.CombinedPhaseNameDescription,
                AutoPartPhaseId = input.AutoPartPhaseId
            };

            if (input.BOMs != null)
            {
                // Guards against the new record starting without a BOM list before copies are
                // added.
                if (output.BOMs == null)
                    output.BOMs = new List<ProjectBom>();

                foreach (ProjectBom bom in input.BOMs)
                {
                    // The source BOM's parents are pointed at the new phase and the input's option
                    // while DuplicateBOM runs, so the copy is built against them. They are then
                    // restored, leaving the source graph as it was.
                    ProjectPhases sourcePhase = bom.ParentPhase;
                    ProjectOptions sourceOption = bom.ParentOption;
                    bom.ParentPhase = output;
                    // The input phase's ParentOption is used rather than the BOM's own, so every
                    // copied BOM shares the phase's option.
                    bom.ParentOption = input.ParentOption;
                    output.BOMs.Add(EMBillOfMaterials.DuplicateBOM(bom));
                    bom.ParentPhase = sourcePhase;
                    bom.ParentOption = sourceOption;
                }
            }

            return output;
        }
        #endregion
        // Values the data layer's callers use.
        public int Id { get; set; }
        /// <summary>
        /// Starts as an empty list; no method in this class reads or fills it.
        /// </summary>
        public List<EMVendorPurchaseOrderItem> Items { get; set; } = new List<EMVendorPurchaseOrderItem>();
        public string Number { get; set; }
        /// <summary>
        /// Separate from Option; OptionName reads Option, not this property.
        /// </summary>
        public EMOption ParentOption { get; set; }
        public EMQuote ParentQuote { get; set; }
        // The phase's stage; freight is figured only for vendors of parts whose stage code is not 0.
        public EMStageCode StageCode { get; set; }
    }
}
