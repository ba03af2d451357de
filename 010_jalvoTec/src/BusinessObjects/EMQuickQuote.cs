/*
 * Converts a quick-quote record between the data-layer TempQQ type and the EMQuickQuote business
 * object, in both directions, through two ConvertBaseProperties overloads. Scalar columns are
 * copied one-for-one, with TempQQID renamed to ID. In the TempQQ-to-EMQuickQuote direction, each
 * related record that is present is turned into its own business object by that type's converter.
 * In the other direction only the related objects' ID values are written into the matching foreign
 * key columns. So a round trip keeps the links as keys but does not rebuild the related objects on
 * the TempQQ side.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Flat holder of quote columns plus eight related business objects; it does no computation of
    /// its own.
    /// </summary>
    public class EMQuickQuote
    {
        public int ID { get; set; }
        public DateTime CreateDate { get; set; }
        public int? BillableServiceID { get; set; }
        /// <summary>
        /// Recurring, TaxExempt, GSA, WebCreated and RequiresInstallation stay as nullable shorts
        /// in both directions, unlike EMQuickQuoteBid, which turns its flags into bool.
        /// </summary>
        public short? Recurring { get; set; }
        public string ProjectName { get; set; }
        public string JobNumber { get; set; }
        public string ProjectType { get; set; }
        public string ProjectStatus { get; set; }
        public double? ProbabilityPercent { get; set; }
        public string Probability { get; set; }
        public DateTime? QuoteDate { get; set; }
        public DateTime? DecisionDate { get; set; }
        public decimal? ApproxValue { get; set; }
        public short? TaxExempt { get; set; }
        public short? GSA { get; set; }
        public string OrderType { get; set; }
        public string ContractType { get; set; }
        public string TermsofSale { get; set; }
        public string ShipVia { get; set; }
        public string ConfirmedWith { get; set; }
        public string CustomerPO { get; set; }
        public DateTime? RequestedShip { get; set; }
        public DateTime? RequestedInstallStart { get; set; }
        public DateTime? RequestedComplete { get; set; }
        public string BillToAttention { get; set; }
        public string ShipToAttention { get; set; }
        public string DeliverToAttention { get; set; }
        /// <summary>
        /// Both picture arrays are assigned by reference in each converter, so the business object
        /// and the data object share the same byte arrays; changing bytes in one shows up in the
        /// other.
        /// </summary>
        public byte[] MainPicture { get; set; }
        public byte[] MainPictureSmall { get; set; }
        public short? WebCreated { get; set; }
        public string SOW { get; set; }
        public short? RequiresInstallation { get; set; }

        /// <summary>
        /// Related objects are null unless the TempQQ-to-EMQuickQuote converter finds the matching
        /// navigation property set; the reverse converter reads only their ID.
        /// </summary>
        public EMCorporateDivision CorporateDivision { get; set; }
        public EMContact Contact { get; set; }
        public EMCompany EndUser { get; set; }
        public EMCompany BillTo { get; set; }
        public EMCompany ShipTo { get; set; }
        public EMCompany DeliverTo { get; set; }
        public EMProject Project { get; set; }
        public EMUser CreatedBy { get; set; }

        /// <summary>
        /// Builds a business object from a TempQQ: copies every scalar column, then converts each
        /// non-null related record with that type's own ConvertBaseProperties.
        /// </summary>
        public static EMQuickQuote ConvertBaseProperties(TempQQ pInput)
        {
            EMQuickQuote vOutput = new EMQuickQuote();
            // The data key TempQQID becomes ID; the reverse converter maps it back, so the value
            // survives a round trip.
            vOutput.ID = pInput.TempQQID;
            vOutput.CreateDate = pInput.CreateDate;
            vOutput.BillableServiceID = pInput.BillableServiceID;
            vOutput.Recurring = pInput.Recurring;
            vOutput.ProjectName = pInput.ProjectName;
            vOutput.JobNumber = pInput.JobNumber;
            vOutput.ProjectType = pInput.ProjectType;
            vOutput.ProjectStatus = pInput.ProjectStatus;
            vOutput.ProbabilityPercent = pInput.ProbabilityPercent;
            vOutput.Probability = pInput.Probability;
            vOutput.QuoteDate = pInput.QuoteDate;
            vOutput.DecisionDate = pInput.DecisionDate;
            vOutput.ApproxValue = pInput.ApproxValue;
            vOutput.TaxExempt = pInput.TaxExempt;
            vOutput.GSA = pInput.GSA;
            vOutput.OrderType = pInput.OrderType;
            vOutput.ContractType = pInput.ContractType;
            vOutput.TermsofSale = pInput.TermsofSale;
            vOutput.ShipVia = pInput.ShipVia;
            vOutput.ConfirmedWith = pInput.ConfirmedWith;
            vOutput.CustomerPO = pInput.CustomerPO;
            vOutput.RequestedShip = pInput.RequestedShip;
            vOutput.RequestedInstallStart = pInput.RequestedInstallStart;
            vOutput.RequestedComplete = pInput.RequestedComplete;
            vOutput.BillToAttention = pInput.BillToAttention;
            vOutput.ShipToAttention = pInput.ShipToAttention;
            vOutput.DeliverToAttention = pInput.DeliverToAttention;
            vOutput.MainPicture = pInput.MainPicture;
            vOutput.MainPictureSmall = pInput.MainPictureSmall;
            vOutput.WebCreated = pInput.WebCreated;
            vOutput.SOW = pInput.SOW;
            vOutput.RequiresInstallation = pInput.RequiresInstallation;
            
            // Each related record is checked for null separately, so a missing contact or company
            // leaves only that property null instead of failing the whole conversion.
            if (pInput.CorporateDivision != null)
            {
                vOutput.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(pInput.CorporateDivision);
            }

            if (pInput.Contact != null)
            {
                vOutput.Contact = EMContact.ConvertBaseProperties(pInput.Contact);
            }

            if (pInput.EndUser != null)
            {
                vOutput.EndUser = EMCompany.ConvertBaseProperties(pInput.EndUser);
            }

            if (pInput.BillTo != null)
            {
                vOutput.BillTo = EMCompany.ConvertBaseProperties(pInput.BillTo);
            }

            if (pInput.ShipTo != null)
            {
                vOutput.ShipTo = EMCompany.ConvertBaseProperties(pInput.ShipTo);
            }

            if (pInput.DeliverTo != null)
            {
                vOutput.DeliverTo = EMCompany.ConvertBaseProperties(pInput.DeliverTo);
            }

            if (pInput.Project != null)
            {
                vOutput.Project = EMProject.ConvertBaseProperties(pInput.Project);
            }
            
            if (pInput.CreatedBy != null)
            {
                vOutput.CreatedBy = EMUser.ConvertBaseProperties(pInput.CreatedBy);
            }

            // The result carries full related business objects, not foreign key numbers.
            return vOutput;
        }

        /// <summary>
        /// Builds a TempQQ from the business object for saving; a null pInput throws
        /// NullReferenceException at the first read.
        /// </summary>
        public static TempQQ ConvertBaseProperties(EMQuickQuote pInput)
        {
            TempQQ vOutput = new TempQQ();
            // Every scalar column mirrors the forward converter, so TempQQ to EMQuickQuote and
            // back restores the same scalar values.
            vOutput.TempQQID = pInput.ID;
            vOutput.CreateDate = pInput.CreateDate;
            vOutput.BillableServiceID = pInput.BillableServiceID;
            vOutput.Recurring = pInput.Recurring;
            vOutput.ProjectName = pInput.ProjectName;
            vOutput.JobNumber = pInput.JobNumber;
            vOutput.ProjectType = pInput.ProjectType;
            vOutput.ProjectStatus = pInput.ProjectStatus;
            vOutput.ProbabilityPercent = pInput.ProbabilityPercent;
            vOutput.Probability = pInput.Probability;
            vOutput.QuoteDate = pInput.QuoteDate;
            vOutput.DecisionDate = pInput.DecisionDate;
            vOutput.ApproxValue = pInput.ApproxValue;
            vOutput.TaxExempt = pInput.TaxExempt;
            vOutput.GSA = pInput.GSA;
            vOutput.OrderType = pInput.OrderType;
            vOutput.ContractType = pInput.ContractType;
            vOutput.TermsofSale = pInput.TermsofSale;
            vOutput.ShipVia = pInput.ShipVia;
            vOutput.ConfirmedWith = pInput.ConfirmedWith;
            vOutput.CustomerPO = pInput.CustomerPO;
            vOutput.RequestedShip = pInput.RequestedShip;
            vOutput.RequestedInstallStart = pInput.RequestedInstallStart;
            vOutput.RequestedComplete = pInput.RequestedComplete;
            vOutput.BillToAttention = pInput.BillToAttention;
            vOutput.ShipToAttention = pInput.ShipToAttention;
            vOutput.DeliverToAttention = pInput.DeliverToAttention;
            vOutput.MainPicture = pInput.MainPicture;
            vOutput.MainPictureSmall = pInput.MainPictureSmall;
            vOutput.WebCreated = pInput.WebCreated;
            vOutput.SOW = pInput.SOW;
            vOutput.RequiresInstallation = pInput.RequiresInstallation;
            
            // Only foreign keys are written here; when a related object is null, its ID column is
            // not assigned and keeps whatever a new TempQQ starts with.
            if (pInput.CorporateDivision != null)
            {vOutput.CorporateDivisionID = pInput.CorporateDivision.ID;}

            if (pInput.Contact != null)
            {vOutput.ContactID = pInput.Contact.ID;}

            // EndUser is stored in the plain CompanyID column, while the other three companies go
            // into their prefixed BillTo, ShipTo and DeliverTo columns.
            if (pInput.EndUser != null)
            {vOutput.CompanyID = pInput.EndUser.ID;}

            if (pInput.BillTo != null)
            {vOutput.BillToCompanyID = pInput.BillTo.ID;}

            if (pInput.ShipTo != null)
            {vOutput.ShipToCompanyID = pInput.ShipTo.ID;}

            if (pInput.DeliverTo != null)
            {vOutput.DeliverToCompanyID = pInput.DeliverTo.ID;}

            if (pInput.Project != null)
            {vOutput.ProjectID = pInput.Project.ID;}
            
            // CreatedBy is stored as UserID.
            if (pInput.CreatedBy != null)
            {vOutput.UserID = pInput.CreatedBy.ID;}
            
            // The returned TempQQ has its key columns set, but none of its related objects are
            // filled by this method.
            return vOutput;
        }
    }
}
