/*
 * Reads one stored project quote by its ID in a single query and turns it into an EMQuote business
 * object for quote printing and editing. The query copies the quote's print and display flags,
 * cover page and deposit settings, plain, RTF and HTML header and footer texts, attention lines,
 * linked companies, creator, terms and accepted order. It also builds a tree of selected options,
 * their phases, BOMs, parts and part options, keeping mostly IDs below the option level. The
 * caller supplies the parent project, which is attached to the result as given rather than loaded.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using System;
using System.Linq;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        /// <summary>
        /// Synchronous lookup: returns null when no quote has the given ID, and SingleOrDefault
        /// throws if more than one row matches.
        /// </summary>
        public EMQuote GetBaseSettingsNoAsync(int entityID, EMProject parent)
        {
            // These locals, not the parameters, are what the query lambda captures: id filters the
            // rows and projectParent is placed on the result.
            int id = entityID;
            EMProject projectParent = parent;

            // Nullable flag columns get a default before Convert.ToBoolean, so a null
            // ShowPartNumber becomes 1 and yields true, while a null ShowDiscount2 becomes 0 and
            // yields false. ShowPhaseNames instead compares with 1, so null or 0 gives false and
            // only 1 gives true. AddCustomerInitialsToFooter is true only when the trimmed
            // InitialsOnEachPage text equals "1". A linked Order marks the quote as accepted and
            // supplies OrderID, OrderName and DateAccepted; without one these stay false or null.
            // DirectBillVendor is null when no vendor is linked, while the other company
            // references are always built. An option counts as Current when its NotCurrentVersion
            // value is 0. Each nested collection is turned into a list with ToList inside the
            // projection.
            EMQuote quote = _context.ProjectQuotes
                .Where(q=>q.ProjectQuoteId == id)
                .Select(q => new EMQuote
                {
                    ID = q.ProjectQuoteId,
                    Name = q.QuoteName,

                    QuotePrintType = q.QuotePrintType,
                    LastPrintDate = q.LastPrintDate,
                    LastPrintedBy = q.LastPrintedBy,
                    CreateDate = q.CreateDate,
                    MostLikely = Convert.ToBoolean(q.MostLikely),
                    ShowPartNumber = Convert.ToBoolean(q.ShowPartNumber ?? 1),
                    ShowDiscList = Convert.ToBoolean(q.ShowDiscount2 ?? 0),
                    ShowOptionNames = Convert.ToBoolean(q.ShowOptionNames ?? 1),
                    ShowPhaseNames = Convert.ToBoolean(q.ShowPhaseNames == 1),
                    ShowPhaseTotals = Convert.ToBoolean(q.ShowPhaseTotals ?? 1),
                    PreferFooterAddress = Convert.ToBoolean(q.UseFooterAddress ?? 0),
                    ShowBaseItemsTotal = Convert.ToBoolean(q.ShowBaseTotal ?? 1),
                    OptionalItemsTotalled = Convert.ToBoolean(q.ShowOptionTotal ?? 1),
                    HideBOMItemPictures = Convert.ToBoolean(q.NoPictures ?? 0),
                    ShowTaxOnEachLine = Convert.ToBoolean(q.ShowDiscount ?? 0),
                    PrintFooterSeparately = Convert.ToBoolean(q.ShowFooterOnSeparatePage ?? 0),
                    AddCustomerInitialsToFooter = (q.InitialsOnEachPage.Trim() == "1") ? true : false,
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
                    DepositPercentage = q.DepositPercent ?? 0.00M,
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
                    OrderID = q.Order != null ? q.Order.ProjectOrderId : (int?)null,
                    OrderName = q.Order != null ? q.Order.Name : null,
                    DateAccepted = q.Order != null ? q.Order.CreateDate : (DateTime?)null,
                    ParentProject = projectParent,
                    Salesperson = new EMProjectSalesperson { Name = q.QuoteSalesperson.Trim() },
                    BillTo = new EMCompany { ID = q.BillTo.CompanyId, Name = q.BillTo.CompanyName },
                    ShipTo = new EMCompany { ID = q.ShipTo.CompanyId, Name = q.ShipTo.CompanyName },
                    InstallAt = new EMCompany { ID = q.InstallAt.CompanyId, Name = q.InstallAt.CompanyName },
                    DeliverTo = new EMCompany { ID = q.DeliverTo.CompanyId, Name = q.DeliverTo.CompanyName },
                    DirectBillVendor = q.DirectBillVendor != null ? new EMCompany { ID = q.DirectBillVendor.CompanyId, Name = q.DirectBillVendor.CompanyName } : null,
                    CreatedBy = new EMUser { ID = q.CreatedBy.UserId, FullName = q.CreatedBy.FullName },
                    TermsAndConditions = new EMTermsAndConditions { ID = q.PredefinedTermsConditions.PredefinedTermsConditionsId, Name = q.PredefinedTermsConditions.TandCname },
                    SelectedOptions = q.QuoteOptions.Select(o => new EMOption
                    {
                        ID = o.ProjectOptionId,
                        Name = o.Option.OptionName.Trim(),
                        Current = o.Option.NotCurrentVersion == 0 ? true : false,
                        Phases = o.Option.Phases.Select(p => new EMPhase
                        {
                            ID = p.ProjectPhaseId,
                            BOMs = p.BOMs.Select(b => new EMBillOfMaterials
                            {
                                ID = b.ProjectBomid,
                                Parts = b.Items.Select(i => new EMPart
                                {
                                    ID = i.BomitemId,
                                    PartOptions = i.Finishes.Select(f => new EMPartOption
                                    {
                                        ID = f.ProjectBomitemOptionsId
                                    }).ToList()
                                }).ToList()
                            }).ToList()
                        }).ToList()
                    }).ToList()
                }).SingleOrDefault();



            // Null here means no quote row matched the ID.
            return quote;
        }
    }
}
