/*
 * Reads one quote, with everything needed to show and print it, in a single no-tracking projection
 * query. That covers the print and layout flags, the texts in plain, RTF and HTML forms, the
 * parties, acceptance through the quote's order, and the tree of selected options down to phases,
 * BOMs, part lines and their finishes. Nothing is saved, and the returned objects are detached
 * from the context.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        #region Methods
        /// <summary>
        /// Loads one quote by its ID, together with its print settings, parties, acceptance state
        /// and selected option tree, all attached to the given project.
        /// </summary>
        public async Task<EMQuote> LoadQuote(int entityID, EMProject parent)
        {
            // Null columns decide most flags. Fields mapped with ?? 1 read a missing value as
            // true, ShowPhaseNames compares with 1 and reads it as false, and
            // AddCustomerInitialsToFooter is true only when the trimmed text is exactly "1".
            // Accepted is true when the quote has an order, and OrderID, OrderName and
            // DateAccepted then come from that order.
            var doc = await _context.ProjectQuotes.AsNoTracking().Where(q => q.ProjectQuoteId == entityID).Select(q => new EMQuote()
            {
                ID = q.ProjectQuoteId,
                Name = q.QuoteName,
                QuotePrintType = q.QuotePrintType,
                LastPrintDate = q.LastPrintDate,
                LastPrintedBy = q.LastPrintedBy,
                CreateDate = q.CreateDate,
                MostLikely = Convert.ToBoolean(q.MostLikely),
                ShowPartNumber = Convert.ToBoolean(q.ShowPartNumber ?? 1),
                ShowDiscList = Convert.ToBoolean(q.ShowDiscount2 ?? 1),
                ShowOptionNames = Convert.ToBoolean(q.ShowOptionNames ?? 1),
                ShowPhaseNames = Convert.ToBoolean(q.ShowPhaseNames == 1),
                ShowPhaseTotals = Convert.ToBoolean(q.ShowPhaseTotals ?? 1),
                PreferFooterAddress = Convert.ToBoolean(q.UseFooterAddress ?? 1),
                ShowBaseItemsTotal = Convert.ToBoolean(q.ShowBaseTotal ?? 1),
                OptionalItemsTotalled = Convert.ToBoolean(q.ShowOptionTotal ?? 1),
                HideBOMItemPictures = Convert.ToBoolean(q.NoPictures ?? 1),
                ShowTaxOnEachLine = Convert.ToBoolean(q.ShowDiscount ?? 1),
                PrintFooterSeparately = Convert.ToBoolean(q.ShowFooterOnSeparatePage ?? 1),
                AddCustomerInitialsToFooter = q.InitialsOnEachPage.Trim() == "1" ? true : false,
                ShowMFGOnLineItems = Convert.ToBoolean(q.ShowMfg ?? 1),
                ShowTag1 = q.ShowTag1,
                ShowTag2 = q.ShowTag2,
                ShowTag3 = q.ShowTag3,
                ShowTag4 = q.ShowTag4,
                ShowTag5 = q.ShowTag5,
                Tag1Caption = q.Tag1Caption,
                Tag2Caption = q.Tag2Caption,
                Tag3Caption = q.Tag3Caption,
                Tag4Caption = q.Tag4Caption,
                Tag5Caption = q.Tag5Caption,
                ShowCoverPage = Convert.ToBoolean(q.ShowCoverPage ?? 1),
                CoverPageTitle = q.ProposalTitle,
                PreparedFor = q.PreparedFor,
                SummaryType = q.BreakdownType,
                ShowSummaryPage = Convert.ToBoolean(q.ShowBreakdown ?? 1),
                TermsOfSale = q.QuoteTerms,
                DepositInvoiceType = q.DepositInvoiceSummaryType,
                DepositPercentage = q.DepositPercent ?? 0.00m,
                ExpiresOn = q.ExpiresOn,
                DepositNote = q.DepositInvSpecialText,
                SignOffNote = q.AuthSignatureDescription,
                Footer = q.QuoteFooter,
                Header = q.QuoteHeader,
                AlternateScope = q.AlternativeScope,
                RTFFooter = q.FooterRtf,
                RTFHeader = q.HeaderRtf,
                RTFAlternateScope = q.AlternativeScopeRtf,
                HTMLFooter = q.FooterHtml,
                HTMLHeader = q.HeaderHtml,
                HTMLAlternateScope = q.AlternativeScopeHtml,
                BillToAttention = q.BillToAttention,
                ShipToAttention = q.ShipToAttention,
                DeliverToAttention = q.DeliverToAttention,
                InstallAtAttention = q.InstallToAttention,
                PrintHeaderSeparately = Convert.ToBoolean(q.ShowHeaderOnSeparatePage ?? 1),
                Accepted = q.Order != null ? true : false,
                OrderID = q.Order.ProjectOrderId,
                OrderName = q.Order.Name,
                DateAccepted = q.Order.CreateDate,
                ParentProject = parent,
                Salesperson = new EMProjectSalesperson()
                {
                    Name = q.QuoteSalesperson.Trim(),
                },
                BillTo = new EMCompany()
                {
                    ID = q.BillTo.CompanyId,
                    Name = q.BillTo.CompanyName,
                },
                ShipTo = new EMCompany()
                {
                    ID = q.ShipTo.CompanyId,
                    Name = q.ShipTo.CompanyName,
                },
                InstallAt = new EMCompany()
                {
                    ID = q.InstallAt.CompanyId,
                    Name = q.InstallAt.CompanyName,
                },
                DeliverTo = new EMCompany()
                {
                    ID = q.DeliverTo.CompanyId,
                    Name = q.DeliverTo.CompanyName,
                },
                DirectBillVendor = q.DirectBillVendor == null ? null : new EMCompany()
                {
                    ID = q.DirectBillVendor.CompanyId,
                    Name = q.DirectBillVendor.CompanyName,
                },
                CreatedBy = new EMUser()
                {
                    ID = q.CreatedBy.UserId,
                    FullName = q.CreatedBy.FullName,
                },
                TermsAndConditions = new EMTermsAndConditions()
                {
                    ID = q.PredefinedTermsConditions.PredefinedTermsConditionsId,
                    Name = q.PredefinedTermsConditions.TandCname,
                },
                LastModifiedDate = q.LastModifiedDate,
                SelectedOptions = q.QuoteOptions.Select(o => new EMOption()
                {
                    ID = o.ProjectOptionId,
                    Name = o.Option.OptionName.Trim(),
                    OptionDescription = o.Option.OptionDescription.Trim(),
                    Current = o.Option.NotCurrentVersion == 0 ? true : false,
                    Project = new EMProject()
                    {
                        ID = parent.ID,
                        ProjectName = parent.ProjectName.Trim(),
                    },
                    Phases = o.Option.Phases.Select(p => new EMPhase()
                    {
                        ID = p.ProjectPhaseId,
                        BOMs = p.BOMs.Select(b => new EMBillOfMaterials()
                        {
                            ID = b.ProjectBomid,
                            Parts = b.Items.Select(i => new EMPart()
                            {
                                ID = i.BomitemId,
                                MFGCode = i.Mfgcode,
                                PartOptions = i.Finishes.Select(f => new EMPartOption()
                                {
                                    ID = f.ProjectBomitemOptionsId,
                                }).ToList()
                            }).ToList()
                        }).ToList()
                    }).ToList()
                }).ToList()
            }).SingleOrDefaultAsync();
            // Null means no quote with this ID exists. Callers must check for it before using the
            // result.
            return doc;
        }
        #endregion
    }
}
