/*
 * Builds an OFDA order XML document for a quote that is sent to a vendor web service.
 * GenerateQuoteXML first checks that the division has a sold-to company. It then loads quote
 * items, quote companies and the sold-to company through repositories that share one data context.
 * From these it builds an Envelope holding a header, a Proposal with its project, header and
 * sold-to profile, optional address profiles, and one OrderLineItem per item. Nemschoff and Geiger
 * reuse this generation unchanged; both change the display name, and Geiger also reads its
 * credentials from the division user settings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Integrations.OFDA.MillerKnoll
{
	public class MillerKnoll : OFDAService
	{
		public const string OFDAType = "Herman Miller";

		public MillerKnoll(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor)
		{
		}

		public override string DisplayName
		{
			get { return "MillerKnoll"; }
		}

		public override string DealerCode
		{
			// Also written as the Code of the SoldTo profile in the generated proposal.
			get { return this.CorporateDivision.HermanMillerPartnerNumber; }
		}

		protected override string UserName
		{
			get { return Globals.LoggedInUser.MillerKnollQuoteUser; }
		}

		protected override string Password
		{
			get { return Globals.LoggedInUser.MillerKnollQuotePass; }
		}

		static string OfdaDate(DateTime dt) => dt.ToString("yyyy-MM-dd");
		/// <summary>
		/// Null becomes an empty string and other values are trimmed text, so missing data yields
		/// empty elements instead of failing.
		/// </summary>
		static string S(object v) => v?.ToString()?.Trim() ?? "";

		public override async Task<XDocument> GenerateQuoteXML(EMWebServiceQuote quote)
		{
			// Fails before any database access when the id is missing or not positive.
			if (!this.CorporateDivision.HermanMillerSoldToCompanyId.HasValue ||
				this.CorporateDivision.HermanMillerSoldToCompanyId.Value <= 0)
				throw new InvalidOperationException(
					$"The MillerKnoll Sold To company is not set for the {this.CorporateDivision.Name} " +
					$"corporate division. Please set it in the corporate division settings before submitting quotes.");

			int soldToId = this.CorporateDivision.HermanMillerSoldToCompanyId.Value;
			XNamespace ns = "http://www.ofdaxml.org/schema";
			XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";

			using (EMDataContext emdc = new EMDataContext())
			{
				var repo = new EMQuoteRepository(emdc);
				// Replaces quote.QuoteItems as a side effect. Items in deleted phases and items
				// whose trimmed ProductType is exactly "Freight" are dropped, so the volume sum
				// and the line items below see only the remaining items.
				quote.QuoteItems = (await repo.GetQuoteItemsForWebServiceSubmission(quote.Quote.ID, quote.VendorID))
					.Where(q => !q.BOMItem.Phase.Deleted && S(q.BOMItem.ProductType) != "Freight")
					.ToList();
				EMQuote emQuote = await repo.GetQuoteCompaniesForWebServiceSubmission(quote.Quote.ID);
				EMCompany soldToCompany = await new EMCompanyRepository(emdc).GetBaseCompanyAsync(soldToId);

				DateTime currentDateTime = DateTime.Now;

				var envelope = new XElement(ns + "Envelope",
					new XAttribute("SchemaVersion", "04.00.01"),
					new XAttribute(XNamespace.Xmlns + "xsi", xsi),
					new XAttribute(xsi + "noNamespaceSchemaLocation", "OFDAOrder_04_00_01.xsd"),
					new XElement(ns + "Header",
						new XElement(ns + "Vendor",
							new XElement(ns + "Enterprise",
								new XElement(ns + "Code", "www.hermanmiller.com"),
								new XElement(ns + "Name", "Herman Miller, Inc.")),
							new XElement(ns + "Code", "ZALVEBEX"),
							new XElement(ns + "Name", "MillerKnoll")),
						new XElement(ns + "Language", "en-US"),
						new XElement(ns + "Currency", em7User.CurrentUser.UseGST ? "CAD" : "USD")
						)
					);

				// Sums Quantity × PublishedPrice, rounds it to a whole number with halves going
				// away from zero, then applies a floor of 1000. For example, 2 × 350.50 = 701
				// gives 1000, and 3 × 499.50 = 1498.5 gives 1499.
				decimal volume = Math.Max(
					1000,
					Math.Round(quote.QuoteItems.Sum(q => q.BOMItem.Quantity * q.BOMItem.PublishedPrice), 0, MidpointRounding.AwayFromZero));

				var proposal = new XElement(ns + "Proposal",
					new XElement(ns + "Project",
						new XElement(ns + "Title", S(emQuote.Name)),
						new XElement(ns + "Comment",
							new XElement(ns + "Type", "CalculateWeightAndCubes"),
							new XElement(ns + "Description", quote.CalculateWeightAndCubes ? "Yes" : "No")
							)
						),
					new XElement(ns + "Header",
						new XElement(ns + "ProposalNumber", quote.Quote.ID.ToString()),
						new XElement(ns + "Version", "1"),
						new XElement(ns + "Purpose", "Information"),
						new XElement(ns + "TransactionCode", "New"),
						new XElement(ns + "CreatedDate", OfdaDate(currentDateTime)),
						new XElement(ns + "RequestedDate",
							new XAttribute("Type", "DeliverOnOrBefore"),
							quote.RequestedDate.HasValue ? OfdaDate(quote.RequestedDate.Value) : ""
							),
						new XElement(ns + "BillType", S(quote.PricingBillType)),
						new XElement(ns + "OrderType", S(quote.PricingOrderType)),
						new XElement(ns + "Contract",
							new XElement(ns + "Code", S(quote.PricingContractNumber)),
							new XElement(ns + "SalesVolume", volume.ToString("0", CultureInfo.InvariantCulture))
							)
						),
					new XElement(ns + "Profile",
						new XElement(ns + "Type", "SoldTo"),
						new XElement(ns + "Code", this.DealerCode),
						new XElement(ns + "Name", S(soldToCompany?.Name))
						)
					);

				// The match is exact and case-sensitive. Only "Direct" adds the ShipTo,
				// EndCustomer and BillTo profiles, which follow the SoldTo profile.
				if (S(quote.PricingBillType) == "Direct")
				{
					// Type and Code both receive the same label. A second Address appears only
					// when AddressLine2 has non-blank text. Country is "US" when the zip parses as
					// a decimal, e.g. "49464", and "CA" otherwise, e.g. "K1A 0B1" or an empty zip.
					XElement XeleProfile(string type, EMCompany company)
					{
						var zip = S(company?.ZipCodeInfo?.ZipCode);
						return new XElement(ns + "Profile",
							new XElement(ns + "Type", type),
							new XElement(ns + "Code", type),
							new XElement(ns + "Location",
								new XElement(ns + "Address", S(company?.Address)),
								string.IsNullOrWhiteSpace(company?.AddressLine2) ? null : new XElement(ns + "Address", S(company.AddressLine2)),
								new XElement(ns + "City", S(company?.ZipCodeInfo?.City)),
								new XElement(ns + "StateOrProvince", S(company?.ZipCodeInfo?.State)),
								new XElement(ns + "Country", decimal.TryParse(zip, out _) ? "US" : "CA"),
								new XElement(ns + "PostalCode", zip)
								),
							new XElement(ns + "Name", S(company?.Name))
							);
					}

					proposal.Add(
						XeleProfile("ShipTo", emQuote.ShipTo),
						XeleProfile("EndCustomer", emQuote.ParentProject.Company),
						XeleProfile("BillTo", emQuote.BillTo)
						);
				}

				// Line items are written grouped by OptionName, then by LineNumber within each
				// group.
				foreach (var q in quote.QuoteItems.OrderBy(q => q.BOMItem.OptionName).ThenBy(q => q.LineNumber))
				{
					var item = q.BOMItem;
					string mfg = S(item.MFGCode);

					var xele = new XElement(ns + "OrderLineItem",
						new XElement(ns + "Quantity", S(item.Quantity)),
						new XElement(ns + "LineItemNumber", S(q.LineNumber)),
						new XElement(ns + "Price",
							new XElement(ns + "PublishedPrice", S(item.PublishedPrice)),
							new XElement(ns + "DiscountCategory", mfg.Length > 3 ? mfg.Substring(3) : ""),
							new XElement(ns + "OrderDealerDiscount", S(Math.Round(item.OrderDealerDiscount * 100, 4, MidpointRounding.AwayFromZero))),
							new XElement(ns + "EndCustomerDiscount", S(Math.Round(item.EndCustomerDiscount * 100, 4, MidpointRounding.AwayFromZero)))
						),
						new XElement(ns + "Tag",
							new XElement(ns + "Type", "Tag3"),
							new XElement(ns + "Value", S(item.PhaseName))
						),
						new XElement(ns + "SpecItem",
							new XElement(ns + "Number", S(item.PartNumber)),
							new XElement(ns + "Description", S(item.Description)),
							new XElement(ns + "Catalog", new XElement(ns + "Code", mfg.Length >= 3 ? mfg.Substring(0, 3) : mfg)),
							item.PartOptions
								.Where(opt => !string.IsNullOrWhiteSpace(opt.Code))
								.OrderBy(opt => opt.Sequence)
								.Select((opt, index) => new XElement(ns + "Option",
									new XAttribute("Sequence", index + 1),
									new XElement(ns + "Code", S(opt.Code)),
									new XElement(ns + "Description", S(opt.Description))
								))
						)
					);
					proposal.Add(xele);
				}

				envelope.Add(proposal);

				var xdoc = new XDocument(new XDeclaration("1.0", "UTF-8", null), envelope);
				return xdoc;
			}
		}
	}

	/// <summary>
	/// Inherits the whole XML generation and credentials and changes only DisplayName.
	/// </summary>
	public class Nemschoff : MillerKnoll
	{
		public const string OFDAType = "Nemschoff";

		public Nemschoff(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor)
		{
		}

		public override string DisplayName
		{
			get { return OFDAType; }
		}
	}

	public class Geiger : MillerKnoll
	{
		public const string OFDAType = "Geiger";

		public Geiger(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor)
		{
		}

		public override string DisplayName
		{
			get { return OFDAType; }
		}

		/// <summary>
		/// Unlike the base class, Geiger uses the OM45 credentials from the division user settings,
		/// not those of the logged-in user.
		/// </summary>
		protected override string UserName
		{
			get { return this.CorporateDivisionUserSettings.OM45Username; }
		}

		protected override string Password
		{
			get { return this.CorporateDivisionUserSettings.OM45Password; }
		}
	}
}
