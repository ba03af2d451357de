/*
 * Holds one sales project: its fields, the project's company, contact and salespeople, and the
 * quotes, orders and options under it, with validation and display attributes for editing forms.
 * ConvertBaseProperties builds an instance from a data-layer Projects row and converts the nested
 * division, company and creator when they are present. The ImportOFDAXML overloads turn each OFDA
 * purchase order into an option and append it to Options, so they depend on the constructor having
 * created that list. Setting Contact fills Company only while Company is still null, so the order
 * of those two assignments decides which company the project keeps.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace jalvoTec.BusinessObjects
{
    public class EMProject
    {
        public int ID { get; set; }
        [Required]
        [Display(Name = "Project Name")]
        public string ProjectName { get; set; }
        [Required]
        [Display(Name = "Project Type")]
        public string ProjectType { get; set; }
        [Required]
        [Display(Name = "Status")]
        public string ProjectStatus { get; set; }
        [Required]
        public string Probability { get; set; }
        [Required]
        public DateTime DecisionDate { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        [Required]
        [Display(Name = "Approx Value")]
        public decimal ApproxValue { get; set; }
        [Display(Name = "Project Manager")]
        public string ProjectManager { get; set; }
        [Required]
        [Display(Name = "Scope of Work")]
        public string Scope { get; set; }
        public bool RequiresInstallation { get; set; }
        public bool TaxExempt { get; set; }
        public bool DirectBill { get; set; }
        public string QBListID { get; set; }
        public string QBListIDQBO { get; set; }
        public bool Completed { get; set; }
        public bool Cancelled { get; set; }
        [Display(Name = "Designer")]
        public string Designer { get; set; }
        public bool HotJob { get; set; }
        public string HotJobReason { get; set; }
        public bool PoolCompany { get; set; }
        public string CustomerType { get; set; }
        public string JobNumber { get; set; }
        public DateTime? JobBookDate { get; set; }
        public bool WebCustomer { get; set; }
        public bool UseOriginSalesTax { get; set; }
        public int FurnitureDealerId { get; set; }
        public string FurnitureContact { get; set; }
        public int ArchitectId { get; set; }
        public string ArchitectContact { get; set; }
        public DateTime? NextTouchDate { get; set; }
        public string NextTouchType { get; set; }
        public DateTime? EstOrderDate { get; set; }
        public DateTime? EstInstallDate { get; set; }
        public DateTime? EstCompletionDate { get; set; }
        public string OpportunityNotes { get; set; }
        public bool JobFullyScheduled { get; set; }
        public decimal ApproxProfit { get; set; }
        public string CancelledBy { get; set; }
        public DateTime? CancelledDate { get; set; }
        public string CancelledReason { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string HotJobAssignedBy { get; set; }
        public DateTime? HotJobDate { get; set; }
        public bool OnHold { get; set; }
        public DateTime? OnHoldDate { get; set; }
        public string OnHoldBy { get; set; }
        public string OnHoldReason { get; set; }
        public byte[] MainPicture { get; set; }
        public byte[] SmallPicture { get; set; }
        public int PopUpNotes { get; set; }
        public int NumberOfOrders { get; set; }
        public int ContactCount { get; set; }
        public int SalesCount { get; set; }
        public decimal TotalSalesCredit { get; set; }
        public DateTime? QuoteDate { get; set; }
        public bool OnInstallationCalendar { get; set; }
        public bool Registered { get; set; }
        public string SalesStage { get; set; }
        public int MLQuoteID { get; set; }
        public int SpecialTaxCount { get; set; }
        public int TotalSpecialTaxCount { get; set; }
        public decimal QuotedPreTaxAmount { get; set; }
        public decimal QuotedTaxAmount { get; set; }
        public decimal OrderedPreTaxAmount { get; set; }
        public decimal OrderedTaxAmount { get; set; }
        public decimal InvoicedPreTaxAmount { get; set; }
        public decimal InvoicedTaxAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal CreditedAmount { get; set; }
        /// <summary>
        /// Forecast is the quoted amount not yet ordered, e.g. quoted 1,000.00 and ordered 400.00
        /// gives 600.00; it goes negative when more is ordered than quoted, and the tax variant
        /// below works the same way.
        /// </summary>
        public decimal ForecastPreTaxAmount { get { return QuotedPreTaxAmount - OrderedPreTaxAmount; } }
        public decimal ForecastTaxAmount { get { return QuotedTaxAmount - OrderedTaxAmount; } }
        /// <summary>
        /// ID 42 with name "Lobby" gives "42 - Lobby"; a null name gives "42 - ".
        /// </summary>
        public string IDAndName { get { return string.Format("{0} - {1}", ID, ProjectName); } }
        public bool UseAutomations { get; set; }
        public int TotalInvoiceCount { get; set; }
        public int CorporateDivisionID { get; set; }
        public string PrimarySalesName { get; set; }
        /// <summary>The division of the primary salesperson of the project's company.</summary>
        public string SalesDivision { get; set; }
        /// <summary>The sales territory of the project's company.</summary>
        public string SalesTerritory { get; set; }
        public bool ActualLaborCommissionable { get; set; }
        public decimal CurrentBOMProfit { get; set; }
        // The project screen's origin and destination sales-tax state IDs, end-user company ID and
        // child-project flag.
        public int? OriginStateID { get; set; }
        public int? DestStateID { get; set; }
        public int EndUserID { get; set; }
        public bool IsChild { get; set; }

        [Required]
        [Display(Name = "Corporate Division")]
        public jalvoTec.BusinessObjects.EMCorporateDivision CorporateDivision { get; set; }

        [Display(Name = "Contact")]
        public EMContact Contact
        {
            get
            {
                return _contact;
            }
            // Assigning a contact copies its company only when no company is set yet, so a company
            // set earlier, for example by ConvertBaseProperties, is kept, while setting Company
            // after Contact replaces the copied one; a null contact leaves Company untouched.
            set
            {
                _contact = value;
                if(value != null && Company == null)
                {
                    Company = value.Company;
                }
            }
        }
        [Required]
        [Display(Name = "End User")]
        public EMCompany Company
        {
            get
            {
                return _company;
            }
            set
            {
                _company = value;
            }
        }
        public EMProjectScope ProjectScope
        {
            get
            {
                return _projectScope;
            }
            set
            {
                _projectScope = value;
            }
        }
        [Required]
        [Display(Name = "Primary Salesperson")]
        public EMCompanySalesperson PrimarySalesperson { get; set; }
        /// <summary>
        /// This is a public field, not a property, so any code that reflects over properties only
        /// will not see it.
        /// </summary>
        public EMUser CreatedBy;
        public EMGeneralLedger GeneralLedger { get; set; }
        public List<EMProjectSalesperson> ProjectSalespeople { get; set; }
        public List<EMOption> Options { get; set; }
        public List<EMQuote> Quotes { get; set; }
        public List<EMOrder> Orders { get; set; }
        public List<EMTeamMember> TeamMembers { get; set; }
        public List<EMCommissionPayment> CommissionPayments { get; set; }
        public List<EMProjectContact> ProjectContacts { get; set; }
        private EMContact _contact;
        private EMCompany _company;
        private EMProjectScope _projectScope;
        public EMOrder SelectedOrder { get; set; }

        /// <summary>
        /// Only Options, Quotes, Orders, ProjectSalespeople and TeamMembers start as empty lists;
        /// CommissionPayments, ProjectContacts, AggregatedBOM and BomItems stay null until a caller
        /// sets them. DecisionDate defaults to the local current time and installation to required.
        /// </summary>
        public EMProject()
        {
            Options = new List<EMOption>();
            Quotes = new List<EMQuote>();
            Orders = new List<EMOrder>();
            ProjectSalespeople = new List<EMProjectSalesperson>();
            TeamMembers = new List<EMTeamMember>();
            RequiresInstallation = true;
            TaxExempt = false;
            DirectBill = false;
            DecisionDate = DateTime.Now;
            ApproxValue = Convert.ToDecimal(0.00);
        }

        /// <summary>
        /// Copies the row's scalar columns, turning 0/1 flag columns into booleans and trimming
        /// padded text, and leaves every collection as the empty lists the constructor made;
        /// Contact, PrimarySalesperson and the totals are not filled here.
        /// </summary>
        public static jalvoTec.BusinessObjects.EMProject ConvertBaseProperties(jalvoTec.Projects input)
        {
            jalvoTec.BusinessObjects.EMProject Output = new BusinessObjects.EMProject();
            Output.ID = input.ProjectId;
            Output.ProjectName = input.ProjectName;
            Output.ProjectType = input.ProjectType;
            Output.ProjectStatus = input.ProjectStatus;
            // A null probability becomes an empty string, not null, so callers can compare it
            // without a null check.
            Output.Probability = input.Probability == null ? "" : input.Probability.Trim();
            Output.CreateDate = input.Createdate;
            Output.DecisionDate = input.DecisionDate;
            Output.ApproxValue = input.ApproxValue;
            Output.ProjectManager = input.ProjectManager;
            Output.Designer = input.Designer;
            // A null column counts as 0, so only an explicit 1 gives true; any other value such as
            // 2 gives false. ActualLaborCommissionable below follows the same rule.
            Output.RequiresInstallation = (input.RequiresInstallation == null ? 0 : input.RequiresInstallation) == 1;
            Output.TaxExempt = input.TaxExempt == 1;
            // DirectBill is read from the Gsa column, and only the value 1 sets it.
            Output.DirectBill = input.Gsa == 1;
            Output.Completed = Convert.ToBoolean(input.Completed);
            Output.Cancelled = Convert.ToBoolean(input.Cancelled);
            Output.HotJob = Convert.ToBoolean(input.HotJob);
            Output.PoolCompany = Convert.ToBoolean(input.PoolCompany);
            Output.CustomerType = input.CustomerType;
            Output.JobNumber = input.JobNumber;
            Output.JobBookDate = input.BookDate;
            Output.WebCustomer = Convert.ToBoolean(input.WebCustomer);
            Output.UseOriginSalesTax = Convert.ToBoolean(input.UseOriginSalesTax);
            Output.FurnitureDealerId = Convert.ToInt32(input.FurnitureDealerId);
            Output.FurnitureContact = input.FurnitureContact;
            Output.ArchitectId = Convert.ToInt32(input.ArchitectId);
            Output.ArchitectContact = input.ArchitectContact;
            Output.EstOrderDate = input.EstOrderDate;
            Output.EstInstallDate = input.EstInstallDate;
            Output.EstCompletionDate = input.EstCompletionDate;
            Output.OpportunityNotes = input.OppNotes;
            Output.JobFullyScheduled = Convert.ToBoolean(input.JobFullyScheduled);
            Output.ApproxProfit = input.ApproxProfit;
            Output.NextTouchDate = input.NextTouchDate;
            Output.NextTouchType = input.NextTouchType;
            // Trailing spaces are removed while null stays null; the same pattern is used for
            // HotJobAssignedBy, OnHoldBy and OnHoldReason, whereas SalesStage is trimmed at both
            // ends.
            Output.CancelledBy = input.CancelledBy == null ? input.CancelledBy : input.CancelledBy.TrimEnd();
            Output.CancelledDate = input.CancelledDate;
            Output.CancelledReason = input.CancelledReason;
            Output.CompletedDate = input.CompletedDate;
            Output.HotJobAssignedBy = input.HotJobAssignedBy == null ? input.HotJobAssignedBy : input.HotJobAssignedBy.TrimEnd();
            Output.HotJobDate = input.HotJobDate;
            Output.OnHold = Convert.ToBoolean(input.OnHold);
            Output.OnHoldDate = input.OnHoldDate;
            Output.OnHoldBy = input.OnHoldBy == null ? input.OnHoldBy : input.OnHoldBy.TrimEnd();
            Output.OnHoldReason = input.OnHoldReason == null ? input.OnHoldReason : input.OnHoldReason.TrimEnd();
            Output.Registered = Convert.ToBoolean(input.RegisteredProject);
            Output.SalesStage = input.SalesStage == null ? input.SalesStage : input.SalesStage.Trim();
            Output.QBListID = input.QblistId;
            Output.QBListIDQBO = input.QblistIdQBO;
            Output.ActualLaborCommissionable = (input.ActualLaborCommissionable == null ? 0 : input.ActualLaborCommissionable) == 1;
            // Each related object is converted only when the row carries it; otherwise it stays
            // null, which leaves the Required CorporateDivision and Company empty for validation.
            if (input.CorporateDivision != null)
            {
                Output.CorporateDivision = jalvoTec.BusinessObjects.EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            }
            if (input.Company != null)
            {
                Output.Company = jalvoTec.BusinessObjects.EMCompany.ConvertBaseProperties(input.Company);
            }
            if (input.CreatedBy != null)
            {
                Output.CreatedBy = jalvoTec.BusinessObjects.EMUser.ConvertBaseProperties(input.CreatedBy);
            }
            return Output;
        }

        /// <summary>
        /// Builds up to two initials for a purchase order number: the salesperson flag wins over
        /// the project manager flag, and with neither flag the result is an empty string.
        /// </summary>
        public string PONumberInitials(bool salesperson, bool projectManager)
        {
            string namePieces = "";
            if (salesperson)
            {
                // The salesperson's Name is preferred and its Salesperson value is the fallback;
                // when PrimarySalesperson itself is null both ?. reads give null, which the next
                // line turns into "".
                namePieces = string.IsNullOrWhiteSpace(PrimarySalesperson?.Name) ? PrimarySalesperson?.Salesperson : PrimarySalesperson.Name;
            } else if (projectManager)
            {
                namePieces = ProjectManager;
            }
            namePieces = namePieces == null ? "" : namePieces;
            // Splits on single spaces only, drops empty pieces from doubled spaces, and keeps the
            // first character of the first two words, e.g. "Mary Ann  Smith" gives "MA" and "Cher"
            // gives "C"; tabs are not treated as separators.
            return string.Concat(namePieces.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Take(2).Select(word => word[0]));
        }

        /// <summary>
        /// Adds one option per purchase order in the envelope, each priced as "Discount From List";
        /// existing options are kept, so importing the same envelope twice adds duplicates.
        /// </summary>
        public void ImportOFDAXML(Envelope OFDAEnvelope)
        {
            foreach(PurchaseOrderType purchaseOrder in OFDAEnvelope.PurchaseOrder)
            {
                EMOption option = new EMOption(purchaseOrder);
                option.PricingType = "Discount From List";
                Options.Add(option);
            }
        }

        /// <summary>
        /// Reads the file into an XmlDocument, deserializes its markup into an Envelope and then
        /// adds options in the same way as the overload that takes an envelope.
        /// </summary>
        public void ImportOFDAXML(string PathToFile)
        {
            //This loads the xml file
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external resources referenced by the document, such as DTDs or
            // external entities, are not fetched during Load.
            xmldoc.XmlResolver = null;
            // The file is opened read-only and shared for reading, and it is closed before
            // deserialization starts; a missing path throws from the FileStream constructor.
            using (FileStream fs = new FileStream(PathToFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                xmldoc.Load(fs);
            }

            //this will convert the loaded document to an Envelope object
            XmlSerializer myXmlSerializer = new XmlSerializer(typeof(Envelope));
            XmlReader readXML;
            // The serializer reads the document's InnerXml, its serialized markup, through a new
            // reader rather than reading the file a second time.
            readXML = XmlReader.Create(new StringReader(xmldoc.InnerXml));

            // XmlSerializer throws InvalidOperationException when the root element or content does
            // not match the Envelope type, and then no options are added.
            Envelope OFDAEnvelope = (Envelope)myXmlSerializer.Deserialize(readXML);

            foreach (PurchaseOrderType purchaseOrder in OFDAEnvelope.PurchaseOrder)
            {
                EMOption option = new EMOption(purchaseOrder);
                option.PricingType = "Discount From List";
                Options.Add(option);
            }
        }
        // Values the data layer's callers use.
        public List<EMProjectBOMItem> AggregatedBOM { get; set; }
        public decimal Balance { get; set; }
        public string BaseQuotes { get; set; }
        public int BillAndShip { get; set; }
        public List<BOMItem> BomItems { get; set; }
        public string CalculatedStatus { get; set; }
        public EMCompany CostCenterCompany { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CustomerName { get; set; }
        public int CustomerNumber { get; set; }
        public int IsInstallation { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Holds the status code and status name for navigation lists; it is null until it is
        /// assigned.
        /// </summary>
        public NavigationInfo Navigation { get; set; }

        /// <summary>The status a project shows in navigation lists: its status code and the code's name.</summary>
        public class NavigationInfo
        {
            public int ControlInfoStatusCode { get; set; }
            public string StatusCodeName { get; set; }
        }
        public string Number { get; set; }
        public DateTime? OpenDate { get; set; }
        public string OwnerObj { get; set; }
        public string ProjectAdmin { get; set; }
        public EMProjectSalesperson Salesperson { get; set; }
        public DateTime? SchedCompDate { get; set; }
        public string StreetAddress { get; set; }
    }
}
