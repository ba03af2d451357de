/*
 * Represents a project quote as an editable business object: its print and display settings,
 * addresses, parties, selected options and payment terms. The ConvertBaseProperties pair moves
 * these values between this object and the ProjectQuotes data entity, turning booleans into short
 * 1/0 flags and child objects into their IDs. ApplySettingsTemplate overwrites the print settings
 * from a template. DuplicateQuote copies a quote entity in memory, cloning each option and
 * remapping its phases, BOMs and BOM items to the new copies; the caller saves the result. Saved
 * Excel quote forms are read through EMExcelQuoteRepository, each call inside its own short-lived
 * EMDataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace jalvoTec.BusinessObjects
{
	/// <summary>
	/// The ID used throughout this class is not declared here, so it comes from EMObject.
	/// </summary>
	public class EMQuote : EMObject
	{
		/// <summary>
		/// Null unless the source entity has an Order; see ConvertBaseProperties.
		/// </summary>
		public int? OrderID { get; set; }
		public string OrderName { get; set; }
		public string Name { get; set; }

		public DateTime CreateDate { get; set; }
		public string QuotePrintType { get; set; }

		public DateTime? LastPrintDate { get; set; }
		public string LastPrintedBy { get; set; }
		/// <summary>
		/// The entity-to-object conversion sets this from whether the source entity has an Order,
		/// and the reverse conversion does not write it back.
		/// </summary>
		public bool Accepted { get; set; }
		/// <summary>A quote that became an order (Accepted) is locked: it is no longer renamed or edited.</summary>
		public bool IsLockedForEditOrLogisticsConflict => Accepted;

		/// <summary>The quote's saved (filled) Excel quote forms, newest first.</summary>
		public static async System.Threading.Tasks.Task<List<EMExcelQuoteDocument>> GetExcelEditFormsAsync(int quoteId)
		{
			// The await is inside the using block, so the context stays open until the query has
			// finished and is disposed afterwards.
			using (var context = new EMDataContext())
				return await new jalvoTec.Repositories.EMExcelQuoteRepository(context).GetFilledFormsForQuoteAsync(quoteId);
		}

		/// <summary>
		/// Writes a saved Excel quote form to a new file in the temporary folder (named by the document,
		/// in a folder of its own) and returns its path; the file is empty when the form has no content.
		/// </summary>
		public static string SaveDocumentToTempFile(EMExcelQuoteDocument form)
		{
			// Blocks the calling thread on the async content read (GetAwaiter().GetResult()), so
			// the method itself stays synchronous.
			byte[] content;
			using (var context = new EMDataContext())
				content = new jalvoTec.Repositories.EMExcelQuoteRepository(context).GetFilledFormContentAsync(form.ID).GetAwaiter().GetResult();
			// When there is no document name, the ID is used, e.g. ID 7 gives "ExcelQuote7.xlsx";
			// a given name is trimmed but keeps whatever extension it has.
			string name = string.IsNullOrWhiteSpace(form.DocumentName) ? "ExcelQuote" + form.ID + ".xlsx" : form.DocumentName.Trim();
			// Each character the file system rejects becomes '_', e.g. "Bid/Rev 2.xlsx" becomes
			// "Bid_Rev 2.xlsx".
			foreach (char c in System.IO.Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
			// A fresh randomly named subfolder per call lets two forms with the same document name
			// be written without overwriting each other; the folder is left in place after return.
			string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName())).FullName;
			string path = System.IO.Path.Combine(folder, name);
			// A null content array still produces a file, zero bytes long.
			System.IO.File.WriteAllBytes(path, content ?? new byte[0]);
			return path;
		}
		/// <summary>
		/// Taken from the order's CreateDate, not from when Accepted was set.
		/// </summary>
		public DateTime? DateAccepted { get; set; }
		public bool MostLikely { get; set; }
		public bool IsABid { get; set; }
		public string BidType { get; set; }
		public DateTime BidDueDate { get; set; }
		public DateTime BidSubmissionDate { get; set; }
		public bool ShowPartNumber { get; set; }

		public bool ShowDiscList { get; set; }
		public bool ShowOptionNames { get; set; }
		public bool ShowPhaseNames { get; set; }
		public bool ShowPhaseTotals { get; set; }

		public bool PreferFooterAddress { get; set; }
		public bool ShowBaseItemsTotal { get; set; }
		public bool OptionalItemsTotalled { get; set; }

		public bool HideBOMItemPictures { get; set; }

		public bool ShowTaxOnEachLine { get; set; }
		public bool PrintFooterSeparately { get; set; }
		public bool PrintHeaderSeparately { get; set; }
		public bool AddCustomerInitialsToFooter { get; set; }
		public bool ShowMFGOnLineItems { get; set; }
		public bool ShowCoverPage { get; set; }
		public string CoverPageTitle { get; set; }
		public string PreparedFor { get; set; }
		public string SummaryType { get; set; }
		public bool ShowSummaryPage { get; set; }

		public bool ShowTag1 { get; set; }
		public bool ShowTag2 { get; set; }
		public bool ShowTag3 { get; set; }
		public bool ShowTag4 { get; set; }
		public bool ShowTag5 { get; set; }
		public string Tag1Caption { get; set; }
		public string Tag2Caption { get; set; }
		public string Tag3Caption { get; set; }
		public string Tag4Caption { get; set; }
		public string Tag5Caption { get; set; }
		public string TermsOfSale { get; set; }
		public string DepositInvoiceType { get; set; }
		/// <summary>
		/// Reading an entity whose DepositPercent is null gives 0 here, and the reverse conversion
		/// then writes 0 rather than null.
		/// </summary>
		public decimal DepositPercentage { get; set; }
		public DateTime? ExpiresOn { get; set; }
		public string DepositNote { get; set; }
		public string SignOffNote { get; set; }
		public string Footer { get; set; }
		public string Header { get; set; }
		public string AlternateScope { get; set; }
		public string RTFFooter { get; set; }
		public string RTFHeader { get; set; }
		public string RTFAlternateScope { get; set; }
		public string HTMLFooter { get; set; }
		public string HTMLHeader { get; set; }
		public string HTMLAlternateScope { get; set; }
		public string BillToAttention { get; set; }
		public string ShipToAttention { get; set; }
		public string DeliverToAttention { get; set; }
		public string InstallAtAttention { get; set; }
		public string Description { get; set; }
		public DateTime? SentToCustomerOn { get; set; }
		public string LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public bool Valid { get; set; }
		public string ContractType { get; set; }
		public decimal TotalSalePrice { get; set; }

		//EXTRA PROPERTIES
		public int? BillToID { get; set; }
		/// <summary>
		/// The conversions in this class neither fill nor read these ID fields; the reverse
		/// conversion takes IDs from the BillTo, ShipTo and DeliverTo objects instead.
		/// </summary>
		public int? DeliverToID { get; set; }
		public int? ShipToID { get; set; }

		/// <summary>
		/// ID 42 and Name "Lobby" give "42 - Lobby"; a null Name gives "42 - ".
		/// </summary>
		public string IDAndName
		{
			get
			{
				return String.Format("{0} - {1}", ID, Name);
			}
		}

		public decimal TotalQuoteTax { get; set; }

		/// <summary>
		/// Counts only options whose Current flag is set; a null SelectedOptions gives 0 instead of
		/// throwing.
		/// </summary>
		public int CurrentOptionCount
		{
			get
			{
				if (SelectedOptions != null)
				{
					return SelectedOptions.Where(s => s.Current).Count();
				}
				else
				{
					return 0;
				}
			}
		}


		//child objects
		public EMProject ParentProject { get; set; }

		public EMUser CreatedBy { get; set; }
		public EMCompany BillTo { get; set; }
		public EMCompany ShipTo { get; set; }
		public EMCompany DeliverTo { get; set; }
		public EMCompany InstallAt { get; set; }
		public EMProjectSalesperson Salesperson { get; set; }
		public EMCompany DirectBillVendor { get; set; }
		public EMTermsAndConditions TermsAndConditions { get; set; }
		public List<EMOption> SelectedOptions { get; set; }
        /// <summary>
        /// Flattens each selected option's parts in option order and keeps duplicates; a fresh list
        /// is built on every read, so adding to it does not change any option.
        /// </summary>
        public List<EMPart> AllParts
        {
			get
            {
				List<EMPart> output = new List<EMPart>();

				// Unlike CurrentOptionCount, this does not check for null, so it relies on
				// SelectedOptions still holding the list the constructor set.
				SelectedOptions.ForEach(delegate (EMOption option) {
					output.AddRange(option.AllParts);
				});

				return output;
            }
        }

		/// <summary>
		/// Object initializers such as the one in ConvertBaseProperties run this constructor first,
		/// so a converted quote starts with an empty SelectedOptions list, not null.
		/// </summary>
		public EMQuote()
		{
			SelectedOptions = new List<EMOption>();
		}

		/// <summary>
		/// Builds a quote from the entity. A flag column counts as true only when it equals exactly
		/// 1, so 0, 2 or any other value reads as false. InitialsOnEachPage is a string and counts
		/// as true only when it trims to "1". Several names differ between the two sides; for
		/// example ShowTaxOnEachLine comes from ShowDiscount and ShowDiscList from ShowDiscount2.
		/// Related companies, terms and the creating user are converted only when present;
		/// otherwise they stay null. Salesperson and SelectedOptions are not filled here.
		/// </summary>
		static public EMQuote ConvertBaseProperties(ProjectQuotes input)
		{
			return new EMQuote
			{
				ID = input.ProjectQuoteId,
				Name = input.QuoteName,
				QuotePrintType = input.QuotePrintType,
				LastPrintDate = input.LastPrintDate,
				LastPrintedBy = input.LastPrintedBy,
				CreateDate = input.CreateDate,
				MostLikely = (input.MostLikely == 1),
				Accepted = input.Order != null,
				OrderID = input.Order?.ProjectOrderId,
				OrderName = input.Order?.Name,
				DateAccepted = input.Order?.CreateDate,
				ShowPartNumber = (input.ShowPartNumber == 1),
				ShowDiscList = (input.ShowDiscount2 == 1),
				ShowOptionNames = (input.ShowOptionNames == 1),
				ShowPhaseNames = (input.ShowPhaseNames == 1),
				ShowPhaseTotals = (input.ShowPhaseTotals == 1),
				PreferFooterAddress = (input.UseFooterAddress == 1),
				ShowBaseItemsTotal = (input.ShowBaseTotal == 1),
				OptionalItemsTotalled = (input.ShowOptionTotal == 1),
				HideBOMItemPictures = (input.NoPictures == 1),
				ShowTaxOnEachLine = (input.ShowDiscount == 1),
				PrintFooterSeparately = (input.ShowFooterOnSeparatePage == 1),
				AddCustomerInitialsToFooter = (input.InitialsOnEachPage?.Trim() == "1"),
				ShowMFGOnLineItems = (input.ShowMfg == 1),
				ShowTag1 = input.ShowTag1,
				ShowTag2 = input.ShowTag2,
				ShowTag3 = input.ShowTag3,
				ShowTag4 = input.ShowTag4,
				ShowTag5 = input.ShowTag5,
				Tag1Caption = input.Tag1Caption,
				Tag2Caption = input.Tag2Caption,
				Tag3Caption = input.Tag3Caption,
				Tag4Caption = input.Tag4Caption,
				Tag5Caption = input.Tag5Caption,
				ShowCoverPage = (input.ShowCoverPage == 1),
				CoverPageTitle = input.ProposalTitle,
				PreparedFor = input.PreparedFor,
				SummaryType = input.BreakdownType,
				ShowSummaryPage = (input.ShowBreakdown == 1),
				TermsOfSale = input.QuoteTerms,
				DepositInvoiceType = input.DepositInvoiceSummaryType,
				DepositPercentage = input.DepositPercent ?? 0.00m,
				ExpiresOn = input.ExpiresOn,
				DepositNote = input.DepositInvSpecialText,
				SignOffNote = input.AuthSignatureDescription,
				Footer = input.QuoteFooter,
				Header = input.QuoteHeader,
				AlternateScope = input.AlternativeScope,
				RTFFooter = input.FooterRtf,
				RTFHeader = input.HeaderRtf,
				RTFAlternateScope = input.AlternativeScopeRtf,
				HTMLFooter = input.FooterHtml,
				HTMLHeader = input.HeaderHtml,
				HTMLAlternateScope = input.AlternativeScopeHtml,
				BillToAttention = input.BillToAttention,
				ShipToAttention = input.ShipToAttention,
				DeliverToAttention = input.DeliverToAttention,
				InstallAtAttention = input.InstallToAttention,
				PrintHeaderSeparately = (input.ShowHeaderOnSeparatePage == 1),

				TermsAndConditions = (input.PredefinedTermsConditions != null)
					? EMTermsAndConditions.ConvertBaseProperties(input.PredefinedTermsConditions)
					: null,
				BillTo = (input.BillTo != null)
					? EMCompany.ConvertBaseProperties(input.BillTo)
					: null,
				ShipTo = (input.ShipTo != null)
					? EMCompany.ConvertBaseProperties(input.ShipTo)
					: null,
				DeliverTo = (input.DeliverTo != null)
					? EMCompany.ConvertBaseProperties(input.DeliverTo)
					: null,
				InstallAt = (input.InstallAt != null)
					? EMCompany.ConvertBaseProperties(input.InstallAt)
					: null,
				DirectBillVendor = (input.DirectBillVendor != null)
					? EMCompany.ConvertBaseProperties(input.DirectBillVendor)
					: null,
				CreatedBy = (input.CreatedBy != null)
					? EMUser.ConvertBaseProperties(input.CreatedBy)
					: null
			};
		}

		/// <summary>
		/// The reverse mapping writes each boolean as a short 1 or 0, and
		/// AddCustomerInitialsToFooter as the string "1" or "0". Related rows are written as IDs
		/// taken from the child objects, null when the child is null. The salesperson is stored by
		/// name. UserId becomes 0 when CreatedBy is null. Accepted, OrderID and the order fields
		/// are not written.
		/// </summary>
		public static ProjectQuotes ConvertBaseProperties(EMQuote input)
		{
			return new ProjectQuotes
			{
				ProjectQuoteId = input.ID,
				QuoteName = input.Name,
				QuotePrintType = input.QuotePrintType,
				CreateDate = input.CreateDate,
				MostLikely = input.MostLikely ? (short)1 : (short)0,
				LastPrintDate = input.LastPrintDate,
				LastPrintedBy = input.LastPrintedBy,
				ShowPartNumber = input.ShowPartNumber ? (short)1 : (short)0,
				ShowDiscount2 = input.ShowDiscList ? (short)1 : (short)0,
				ShowOptionNames = input.ShowOptionNames ? (short)1 : (short)0,
				ShowPhaseNames = input.ShowPhaseNames ? (short)1 : (short)0,
				ShowPhaseTotals = input.ShowPhaseTotals ? (short)1 : (short)0,
				UseFooterAddress = input.PreferFooterAddress ? (short)1 : (short)0,
				ShowBaseTotal = input.ShowBaseItemsTotal ? (short)1 : (short)0,
				ShowOptionTotal = input.OptionalItemsTotalled ? (short)1 : (short)0,
				NoPictures = input.HideBOMItemPictures ? (short)1 : (short)0,
				ShowDiscount = input.ShowTaxOnEachLine ? (short)1 : (short)0,
				ShowFooterOnSeparatePage = input.PrintFooterSeparately ? (short)1 : (short)0,
				ShowHeaderOnSeparatePage = input.PrintHeaderSeparately ? (short)1 : (short)0,
				InitialsOnEachPage = input.AddCustomerInitialsToFooter ? "1" : "0",
				ShowMfg = input.ShowMFGOnLineItems ? (short)1 : (short)0,
				ShowTag1 = input.ShowTag1,
				ShowTag2 = input.ShowTag2,
				ShowTag3 = input.ShowTag3,
				ShowTag4 = input.ShowTag4,
				ShowTag5 = input.ShowTag5,
				Tag1Caption = input.Tag1Caption,
				Tag2Caption = input.Tag2Caption,
				Tag3Caption = input.Tag3Caption,
				Tag4Caption = input.Tag4Caption,
				Tag5Caption = input.Tag5Caption,
				ShowCoverPage = input.ShowCoverPage ? (short)1 : (short)0,
				ProposalTitle = input.CoverPageTitle,
				PreparedFor = input.PreparedFor,
				BreakdownType = input.SummaryType,
				ShowBreakdown = input.ShowSummaryPage ? (short)1 : (short)0,
				QuoteTerms = input.TermsOfSale,
				DepositInvoiceSummaryType = input.DepositInvoiceType,
				DepositPercent = input.DepositPercentage,
				ExpiresOn = input.ExpiresOn,
				DepositInvSpecialText = input.DepositNote,
				AuthSignatureDescription = input.SignOffNote,
				QuoteFooter = input.Footer,
				QuoteHeader = input.Header,
				AlternativeScope = input.AlternateScope,
				FooterRtf = input.RTFFooter,
				HeaderRtf = input.RTFHeader,
				AlternativeScopeRtf = input.RTFAlternateScope,
				FooterHtml = input.HTMLFooter,
				HeaderHtml = input.HTMLHeader,
				AlternativeScopeHtml = input.HTMLAlternateScope,
				BillToAttention = input.BillToAttention,
				ShipToAttention = input.ShipToAttention,
				DeliverToAttention = input.DeliverToAttention,
				InstallToAttention = input.InstallAtAttention,

				PredefinedTermsConditionsId = input.TermsAndConditions?.ID,
				BillToId = input.BillTo?.ID,
				ShipToId = input.ShipTo?.ID,
				DeliverToId = input.DeliverTo?.ID,
				InstallToId = input.InstallAt?.ID,
				DirectBillCompanyId = input.DirectBillVendor?.ID,
				QuoteSalesperson = (input.Salesperson != null) ? input.Salesperson.Name : null,

				UserId = (input.CreatedBy != null) ? input.CreatedBy.ID : 0
			};
		}

		/// <summary>
		/// Copies the template's print, tag, deposit, terms and text-block settings onto this
		/// quote, keeping the plain, RTF and HTML header, footer and alternate scope in step.
		/// Addresses, attention lines, PreparedFor, PrintHeaderSeparately and ExpiresOn are left as
		/// they were. A null template throws on the first line, before any field changes.
		/// </summary>
		public void ApplySettingsTemplate(EMQuoteSettingsTemplate selectedTemplate)
		{
			QuotePrintType = selectedTemplate.QuotePrintType;
			ShowPartNumber = selectedTemplate.ShowPartNumber;
			ShowDiscList = selectedTemplate.ShowDiscList;
			ShowOptionNames = selectedTemplate.ShowOptionNames;
			ShowPhaseNames = selectedTemplate.ShowPhaseNames;
			ShowPhaseTotals = selectedTemplate.ShowPhaseTotals;
			PreferFooterAddress = selectedTemplate.PreferFooterAddress;
			ShowBaseItemsTotal = selectedTemplate.ShowBaseItemsTotal;
			OptionalItemsTotalled = selectedTemplate.OptionalItemsTotalled;
			HideBOMItemPictures = selectedTemplate.HideBOMItemPictures;
			ShowTaxOnEachLine = selectedTemplate.ShowTaxOnEachLine;
			PrintFooterSeparately = selectedTemplate.PrintFooterSeparately;
			AddCustomerInitialsToFooter = selectedTemplate.AddCustomerInitialsToFooter;
			ShowMFGOnLineItems = selectedTemplate.ShowMFGOnLineItems;
			ShowTag1 = selectedTemplate.ShowTag1;
			ShowTag2 = selectedTemplate.ShowTag2;
			ShowTag3 = selectedTemplate.ShowTag3;
			ShowTag4 = selectedTemplate.ShowTag4;
			ShowTag5 = selectedTemplate.ShowTag5;
			Tag1Caption = selectedTemplate.Tag1Caption;
			Tag2Caption = selectedTemplate.Tag2Caption;
			Tag3Caption = selectedTemplate.Tag3Caption;
			Tag4Caption = selectedTemplate.Tag4Caption;
			Tag5Caption = selectedTemplate.Tag5Caption;
			CoverPageTitle = selectedTemplate.CoverPageTitle;
			ShowCoverPage = selectedTemplate.ShowCoverPage;
			SummaryType = selectedTemplate.SummaryType;
			ShowSummaryPage = selectedTemplate.ShowSummaryPage;
			// Assigns the template's TermsAndConditions object by reference, so both share one
			// instance afterwards.
			TermsAndConditions = selectedTemplate.TermsAndConditions;
			DepositPercentage = selectedTemplate.DepositPercentage;
			DepositInvoiceType = selectedTemplate.DepositInvoiceType;
			DepositNote = selectedTemplate.DepositNote;
			SignOffNote = selectedTemplate.SignOffNote;
			Header = selectedTemplate.Header;
			RTFHeader = selectedTemplate.RTFHeader;
			HTMLHeader = selectedTemplate.HTMLHeader;
			Footer = selectedTemplate.Footer;
			RTFFooter = selectedTemplate.RTFFooter;
			HTMLFooter = selectedTemplate.HTMLFooter;
			AlternateScope = selectedTemplate.AlternateScope;
			RTFAlternateScope = selectedTemplate.RTFAlternateScope;
			HTMLAlternateScope = selectedTemplate.HTMLAlternateScope;
		}

		/// <summary>
		/// Builds an unsaved copy of a quote entity together with its options, phases, BOMs, BOM
		/// items and payment terms. Each option is cloned through EMOption.DuplicateOption, and the
		/// quote's link rows are pointed at those clones through maps keyed by the original IDs.
		/// The new rows get no IDs here; saving the returned entity is up to the caller.
		/// </summary>
		public static ProjectQuotes DuplicateQuote(ProjectQuotes existing)
		{
			// Needs a logged-in user, since the copy and every row it creates are stamped with
			// this user's ID.
			int currentUserId = Globals.LoggedInUser.ID;
			// One timestamp is shared by the quote, its payment terms and its option links, so
			// they all carry the same creation time.
			DateTime createDate = DateTime.Now;

			// Only the columns listed are copied; the initializer assigns no ID and no Order. The
			// child collections start empty and are filled by the loops below.
			ProjectQuotes duplicatedQuote = new ProjectQuotes
			{
				ProjectId = existing.ProjectId,
				QuoteName = AppendCopySuffix(existing.QuoteName, 500),
				QuoteHeader = existing.QuoteHeader,
				QuoteDescription = existing.QuoteDescription,
				QuoteFooter = existing.QuoteFooter,
				BillToId = existing.BillToId,
				BillToAttention = existing.BillToAttention,
				ShipToId = existing.ShipToId,
				ShipToAttention = existing.ShipToAttention,
				InstallToId = existing.InstallToId,
				InstallToAttention = existing.InstallToAttention,
				DeliverToId = existing.DeliverToId,
				DeliverToAttention = existing.DeliverToAttention,
				UserId = currentUserId,
				CreateDate = createDate,
				MostLikely = existing.MostLikely,
				Chosen = existing.Chosen,
				QuotePrintType = existing.QuotePrintType,
				QuoteTerms = existing.QuoteTerms,
				QuoteSalesperson = existing.QuoteSalesperson,
				QuoteSpecialText = existing.QuoteSpecialText,
				QuoteAttention = existing.QuoteAttention,
				Valid = existing.Valid,
				Priority = existing.Priority,
				ShowDiscount = existing.ShowDiscount,
				ShowPartNumber = existing.ShowPartNumber,
				ShowOptionNames = existing.ShowOptionNames,
				ShowPhaseNames = existing.ShowPhaseNames,
				ShowBomnames = existing.ShowBomnames,
				ShowDiscount2 = existing.ShowDiscount2,
				ShowUom = existing.ShowUom,
				ShowLaborPerLine = existing.ShowLaborPerLine,
				ShowBaseTotal = existing.ShowBaseTotal,
				ShowOptionTotal = existing.ShowOptionTotal,
				ShowHeaderOnSeparatePage = existing.ShowHeaderOnSeparatePage,
				ShowFooterOnSeparatePage = existing.ShowFooterOnSeparatePage,
				ShowPhaseTotals = existing.ShowPhaseTotals,
				HeaderHtml = existing.HeaderHtml,
				FooterHtml = existing.FooterHtml,
				IsHtml = existing.IsHtml,
				ExpiresOn = existing.ExpiresOn,
				NoPictures = existing.NoPictures,
				OfdabillAccount = existing.OfdabillAccount,
				OfdashipAccount = existing.OfdashipAccount,
				ContractName = existing.ContractName,
				BillName = existing.BillName,
				OrderName = existing.OrderName,
				TransactionName = existing.TransactionName,
				OpportunityNumber = existing.OpportunityNumber,
				CalcWeightCubes = existing.CalcWeightCubes,
				DeliveryReqDate = existing.DeliveryReqDate,
				EmailResultsTo = existing.EmailResultsTo,
				SpecialTax = existing.SpecialTax,
				PreparedFor = existing.PreparedFor,
				DirectBillCompanyId = existing.DirectBillCompanyId,
				AlternativeScope = existing.AlternativeScope,
				ShowBreakdown = existing.ShowBreakdown,
				BreakdownType = existing.BreakdownType,
				ShowCoverPage = existing.ShowCoverPage,
				DepositPercent = existing.DepositPercent,
				ProposalTitle = existing.ProposalTitle,
				DepositInvoiceSummaryType = existing.DepositInvoiceSummaryType,
				DepositInvSpecialText = existing.DepositInvSpecialText,
				SavedQuoteId = existing.SavedQuoteId,
				PredefinedTermsConditionsId = existing.PredefinedTermsConditionsId,
				UseFooterAddress = existing.UseFooterAddress,
				InitialsOnEachPage = existing.InitialsOnEachPage,
				AuthSignatureDescription = existing.AuthSignatureDescription,
				ShowMfg = existing.ShowMfg,
				ShowTag1 = existing.ShowTag1,
				ShowTag2 = existing.ShowTag2,
				ShowTag3 = existing.ShowTag3,
				ShowTag4 = existing.ShowTag4,
				ShowTag5 = existing.ShowTag5,
				Tag1Caption = existing.Tag1Caption,
				Tag2Caption = existing.Tag2Caption,
				Tag3Caption = existing.Tag3Caption,
				Tag4Caption = existing.Tag4Caption,
				Tag5Caption = existing.Tag5Caption,
				AlternativeScopeHtml = existing.AlternativeScopeHtml,
				FooterRtf = existing.FooterRtf,
				HeaderRtf = existing.HeaderRtf,
				AlternativeScopeRtf = existing.AlternativeScopeRtf,

				QuoteOptions = new List<ProjectQuoteOptions>(),
				QuotePhases = new List<ProjectQuotePhases>(),
				QuoteBoms = new List<ProjectQuoteBom>(),
				QuoteBOMItems = new List<ProjectQuoteBomitems>(),
				PaymentBreakdownTerms = new List<ProjectQuotePaymentBreakdownTerms>()
			};

			// A null source collection is treated as empty, and the same pattern is used for each
			// collection below.
			foreach (ProjectQuotePaymentBreakdownTerms sourceTerm in existing.PaymentBreakdownTerms ?? new List<ProjectQuotePaymentBreakdownTerms>())
			{
				duplicatedQuote.PaymentBreakdownTerms.Add(new ProjectQuotePaymentBreakdownTerms
				{
					Quote = duplicatedQuote,
					ProjectId = sourceTerm.ProjectId,
					UserId = currentUserId,
					CreateDate = createDate,
					PaymentTermsLineText = sourceTerm.PaymentTermsLineText,
					PaymentPercent = sourceTerm.PaymentPercent,
					Priority = sourceTerm.Priority,
					IsDeposit = sourceTerm.IsDeposit,
					Taxable = sourceTerm.Taxable
				});
			}

			// These maps link an original entity's ID to its clone. The option loop fills them
			// (through MapDuplicatedOption), and the phase, BOM and BOM item loops read them, so
			// the option loop has to run first.
			Dictionary<int, ProjectOptions> optionMap = new Dictionary<int, ProjectOptions>();
			Dictionary<int, ProjectPhases> phaseMap = new Dictionary<int, ProjectPhases>();
			Dictionary<int, ProjectBom> bomMap = new Dictionary<int, ProjectBom>();
			Dictionary<int, ProjectBomitems> bomItemMap = new Dictionary<int, ProjectBomitems>();

			// Options are processed in OptionSort order, so clones are created in that order, and
			// each link keeps its original OptionSort value.
			foreach (ProjectQuoteOptions sourceQuoteOption in (existing.QuoteOptions ?? new List<ProjectQuoteOptions>()).OrderBy(q => q.OptionSort))
			{
				// A link whose Option is not loaded is skipped, and every phase, BOM and item row
				// that points to that option is then dropped as well, because its option never
				// reaches the map.
				if (sourceQuoteOption.Option == null)
				{
					continue;
				}

				// If two links point to the same option ID, the option is cloned once and both new
				// links point to that one clone.
				if (!optionMap.TryGetValue(sourceQuoteOption.ProjectOptionId, out ProjectOptions duplicatedOption))
				{
					duplicatedOption = EMOption.DuplicateOption(sourceQuoteOption.Option);
					optionMap[sourceQuoteOption.ProjectOptionId] = duplicatedOption;
					// Registers the clone's phases, BOMs and items right away, so later links and
					// rows can resolve to them.
					MapDuplicatedOption(sourceQuoteOption.Option, duplicatedOption, phaseMap, bomMap, bomItemMap);
				}

				duplicatedQuote.QuoteOptions.Add(new ProjectQuoteOptions
				{
					ParentQuote = duplicatedQuote,
					Option = duplicatedOption,
					AddedBy = currentUserId,
					AddedDate = createDate,
					OptionSort = sourceQuoteOption.OptionSort,
					IsOptional = sourceQuoteOption.IsOptional
				});
			}

			// A phase row is copied only if both its option and its phase were mapped; any other
			// row is dropped without notice.
			foreach (ProjectQuotePhases sourceQuotePhase in existing.QuotePhases ?? new List<ProjectQuotePhases>())
			{
				if (!optionMap.TryGetValue(sourceQuotePhase.ProjectOptionId, out ProjectOptions duplicatedOption))
				{
					continue;
				}

				if (!phaseMap.TryGetValue(sourceQuotePhase.ProjectPhaseId, out ProjectPhases duplicatedPhase))
				{
					continue;
				}

				duplicatedQuote.QuotePhases.Add(new ProjectQuotePhases
				{
					ProjectQuote = duplicatedQuote,
					ProjectOption = duplicatedOption,
					ProjectPhase = duplicatedPhase,
					PhaseSort = sourceQuotePhase.PhaseSort
				});
			}

			// Same rule one level down: the option, phase and BOM must all be mapped, or the BOM
			// row is left out.
			foreach (ProjectQuoteBom sourceQuoteBom in existing.QuoteBoms ?? new List<ProjectQuoteBom>())
			{
				if (!optionMap.TryGetValue(sourceQuoteBom.ProjectOptionId, out ProjectOptions duplicatedOption))
				{
					continue;
				}

				if (!phaseMap.TryGetValue(sourceQuoteBom.ProjectPhaseId, out ProjectPhases duplicatedPhase))
				{
					continue;
				}

				if (!bomMap.TryGetValue(sourceQuoteBom.ProjectBomid, out ProjectBom duplicatedBom))
				{
					continue;
				}

				duplicatedQuote.QuoteBoms.Add(new ProjectQuoteBom
				{
					ProjectQuotes = duplicatedQuote,
					ProjectOption = duplicatedOption,
					ProjectPhase = duplicatedPhase,
					Bom = duplicatedBom,
					Bomsort = sourceQuoteBom.Bomsort
				});
			}

			// A BOM item row needs all four mappings (option, phase, BOM and item); missing any
			// one of them drops it.
			foreach (ProjectQuoteBomitems sourceQuoteBomItem in existing.QuoteBOMItems ?? new List<ProjectQuoteBomitems>())
			{
				if (!optionMap.TryGetValue(sourceQuoteBomItem.ProjectOptionId, out ProjectOptions duplicatedOption))
				{
					continue;
				}

				if (!phaseMap.TryGetValue(sourceQuoteBomItem.ProjectPhaseId, out ProjectPhases duplicatedPhase))
				{
					continue;
				}

				if (!bomMap.TryGetValue(sourceQuoteBomItem.ProjectBomid, out ProjectBom duplicatedBom))
				{
					continue;
				}

				if (!bomItemMap.TryGetValue(sourceQuoteBomItem.BomitemId, out ProjectBomitems duplicatedBomItem))
				{
					continue;
				}

				// Keeps the original sort order and line number, so the copied quote lists its
				// items the same way.
				duplicatedQuote.QuoteBOMItems.Add(new ProjectQuoteBomitems
				{
					Quote = duplicatedQuote,
					ProjectOption = duplicatedOption,
					ProjectPhase = duplicatedPhase,
					ProjectBom = duplicatedBom,
					BOMItem = duplicatedBomItem,
					BomitemSort = sourceQuoteBomItem.BomitemSort,
					LineNumber = sourceQuoteBomItem.LineNumber
				});
			}

			return duplicatedQuote;
		}

		/// <summary>
		/// Pairs the original option's phases, BOMs and items with the clone's by position, not by
		/// any key, and records each pair in the maps. This relies on DuplicateOption producing the
		/// children in the same order and count; a clone with fewer children at any level throws an
		/// index-out-of-range exception.
		/// </summary>
		private static void MapDuplicatedOption(
			ProjectOptions original,
			ProjectOptions copy,
			Dictionary<int, ProjectPhases> phaseMap,
			Dictionary<int, ProjectBom> bomMap,
			Dictionary<int, ProjectBomitems> itemMap)
		{
			var originalPhases = original.Phases ?? new List<ProjectPhases>();
			for (int phaseIndex = 0; phaseIndex < originalPhases.Count; phaseIndex++)
			{
				ProjectPhases originalPhase = originalPhases[phaseIndex];
				// The clone's Phases is read only when the original has a phase at this index, so
				// a null list on the clone matters only if the original has phases.
				ProjectPhases copyPhase = copy.Phases[phaseIndex];
				phaseMap[originalPhase.ProjectPhaseId] = copyPhase;

				var originalBoms = originalPhase.BOMs ?? new List<ProjectBom>();
				for (int bomIndex = 0; bomIndex < originalBoms.Count; bomIndex++)
				{
					ProjectBom originalBom = originalBoms[bomIndex];
					ProjectBom copyBom = copyPhase.BOMs[bomIndex];
					bomMap[originalBom.ProjectBomid] = copyBom;

					var originalItems = originalBom.Items ?? new List<ProjectBomitems>();
					for (int itemIndex = 0; itemIndex < originalItems.Count; itemIndex++)
					{
						// Poid and ProjectOrderId are cleared on every copied item, so the copy
						// carries neither value from the source item.
						ProjectBomitems copyItem = copyBom.Items[itemIndex];
						copyItem.Poid = null;
						copyItem.ProjectOrderId = null;
						itemMap[originalItems[itemIndex].BomitemId] = copyItem;
					}
				}
			}
		}

		/// <summary>
		/// Trims the name and appends " - Copy", first cutting the name so the result fits in
		/// maxLength. With maxLength 500 the name is cut to 493 characters; "  Lobby  " becomes
		/// "Lobby - Copy", and null becomes " - Copy". maxLength must be at least 7, or Substring
		/// gets a negative length and throws.
		/// </summary>
		internal static string AppendCopySuffix(string name, int maxLength)
		{
			string trimmedName = (name ?? string.Empty).Trim();
			if (trimmedName.Length > maxLength - " - Copy".Length)
			{
				trimmedName = trimmedName.Substring(0, maxLength - " - Copy".Length);
			}

			return trimmedName + " - Copy";
		}
	    // Values the data layer's callers use.
	    public List<EMQuoteOptionVendorCommission> CommissionVendors { get; set; } = new List<EMQuoteOptionVendorCommission>();
	    public string GroupBy { get; set; }
	    public string ItemView { get; set; }
	    public bool NonStocked { get; set; }
	    public List<EMPaymentBreakdownTerms> PaymentBreakdownTerms { get; set; } = new List<EMPaymentBreakdownTerms>();

		/// <summary>Removes the quote's payment breakdown terms.</summary>
		public void ClearPaymentTerms()
		{
			// Both lists start out empty, not null, so calling this on a new quote is harmless
			// unless the property has been set to null.
			PaymentBreakdownTerms.Clear();
		}

		/// <summary>
		/// Takes the payment terms of the company location the quote bills: its default terms of sale,
		/// in place of the breakdown terms the quote had.
		/// </summary>
		public void AddPaymentTermsForLocation(EMCompany location)
		{
			// Terms are cleared first, so even a null location leaves the quote with no breakdown
			// terms and a null TermsOfSale.
			ClearPaymentTerms();
			TermsOfSale = location?.DefaultTermsOfSale;
		}
	    public ProjectPhases[] Phases { get; set; }
	    public string QuoteSalesperson { get; set; }
	    public string ShippingOption { get; set; }
	    public bool SpecialOrder { get; set; }
	    // Values the data layer's callers use.
	    public List<EMOption> Options { get; set; }
	}
}
