/*
 * Holds the saved settings used to lay out a printed quote, and converts them to and from the
 * SavedQuoteTemplates entity. The settings cover display flags, cover and summary pages, tag
 * captions, deposit terms, and header, footer and alternate scope text in plain, RTF and HTML
 * forms. The entity stores most flags as short numbers and one as a string, while this object uses
 * bools. The two directions therefore translate through equality with 1 and back to 1 or 0.
 * Several members are named differently on each side, so the pairs must be kept matched when
 * either conversion changes.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMQuoteSettingsTemplate : EMObject
    {
        /// <summary>
        /// DataAnnotations validation rejects a null, empty or whitespace-only Name. The
        /// conversions themselves do not check it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        public DateTime CreateDate { get; set; }

        public bool IsPublic { get; set; }

        /// <summary>
        /// Stored in the entity's Pub column.
        /// </summary>
        public bool IsDealerDefault { get; set; }

        public string QuoteName { get; set; }

        public string QuotePrintType { get; set; }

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

        public decimal DepositPercentage { get; set; }

        public string DepositNote { get; set; }

        public string SignOffNote { get; set; }

        public string Header { get; set; }

        public string RTFHeader { get; set; }

        public string HTMLHeader { get; set; }

        public string Footer { get; set; }

        public string RTFFooter { get; set; }

        public string HTMLFooter { get; set; }

        public string AlternateScope { get; set; }

        public string RTFAlternateScope { get; set; }

        public string HTMLAlternateScope { get; set; }

        public EMUser CreatedBy { get; set; }

        public EMTermsAndConditions TermsAndConditions { get; set; }

        /// <summary>
        /// The parameterless constructor leaves every flag false, every string null and
        /// DepositPercentage at zero.
        /// </summary>
        public EMQuoteSettingsTemplate()
        {
        }

        public static EMQuoteSettingsTemplate ConvertBaseProperties(SavedQuoteTemplates input)
        {
            EMQuoteSettingsTemplate output = new EMQuoteSettingsTemplate();
            output.ID = input.QuoteTemplateId;
            output.Name = input.QuoteTemplateName;
            // Only a stored value of exactly 1 reads as true. Any other value, such as 2, reads as
            // false and is written back as 0 on the next save.
            output.IsDealerDefault = input.Pub == 1;
            output.CreateDate = input.CreateDate;
            output.QuotePrintType = input.QuotePrintType;
            output.ShowPartNumber = input.ShowPartNumber == 1;
            output.ShowDiscList = input.ShowDiscount2 == 1;
            output.ShowOptionNames = input.ShowOptionNames == 1;
            output.ShowPhaseNames = input.ShowPhaseNames == 1;
            output.ShowPhaseTotals = input.ShowPhaseTotals == 1;
            output.PreferFooterAddress = input.UseFooterAddress == 1;
            output.ShowBaseItemsTotal = input.ShowBaseTotal == 1;
            output.OptionalItemsTotalled = input.ShowOptionTotal == 1;
            output.HideBOMItemPictures = input.NoPictures == 1;
            // ShowTaxOnEachLine is read from the entity's ShowDiscount column, while ShowDiscList
            // is read from ShowDiscount2. The reverse mapping must keep the same pairing.
            output.ShowTaxOnEachLine = input.ShowDiscount == 1;
            // PrintFooterSeparately is paired with the entity's ShowHeaderOnSeparatePage column.
            output.PrintFooterSeparately = input.ShowHeaderOnSeparatePage == 1;
            // This flag is a string column. It is trimmed and compared with "1", so " 1 " reads as
            // true. A null becomes null through the null-conditional, which does not equal "1", so
            // it reads as false.
            output.AddCustomerInitialsToFooter = input.InitialsOnEachPage?.Trim() == "1";
            output.ShowMFGOnLineItems = input.ShowMfg == 1;
            output.ShowCoverPage = input.ShowCoverPage == 1;
            output.CoverPageTitle = input.ProposalTitle;
            output.PreparedFor = input.PreparedFor;
            output.SummaryType = input.BreakdownType;
            output.ShowSummaryPage = input.ShowBreakdown == 1;
            // The tag visibility flags are already bool on the entity and pass through without
            // translation.
            output.ShowTag1 = input.ShowTag1;
            output.ShowTag2 = input.ShowTag2;
            output.ShowTag3 = input.ShowTag3;
            output.ShowTag4 = input.ShowTag4;
            output.ShowTag5 = input.ShowTag5;
            output.Tag1Caption = input.Tag1Caption;
            output.Tag2Caption = input.Tag2Caption;
            output.Tag3Caption = input.Tag3Caption;
            output.Tag4Caption = input.Tag4Caption;
            output.Tag5Caption = input.Tag5Caption;
            output.TermsOfSale = input.QuoteTerms;
            output.DepositInvoiceType = input.DepositInvoiceSummaryType;
            // A null DepositPercent reads as 0.00. Because the reverse mapping writes that value
            // back, a null stored value becomes 0 on the next save.
            output.DepositPercentage = input.DepositPercent ?? 0.00m;
            output.DepositNote = input.DepositInvSpecialText;
            output.SignOffNote = input.AuthSignatureDescription;
            output.Header = input.QuoteHeader;
            output.RTFHeader = input.HeaderRtf;
            output.HTMLHeader = input.HeaderHtml;
            output.Footer = input.QuoteFooter;
            output.RTFFooter = input.FooterRtf;
            output.HTMLFooter = input.FooterHtml;
            output.AlternateScope = input.AlternativeScope;
            output.RTFAlternateScope = input.AlternativeScopeRtf;
            output.HTMLAlternateScope = input.AlternativeScopeHtml;
            // TermsAndConditions and CreatedBy stay null when the matching entity navigations are
            // not loaded.
            if (input.PredefinedTermsConditions != null)
            {
                output.TermsAndConditions = EMTermsAndConditions.ConvertBaseProperties(input.PredefinedTermsConditions);
            }
            if (input.CreatedBy != null)
            {
                output.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }
            return output;
        }

        /// <summary>
        /// Writes each bool flag as a short 1 or 0, and the initials flag as the string "1" or "0".
        /// Nested objects are reduced to their ids.
        /// </summary>
        public static SavedQuoteTemplates ConvertBaseProperties(EMQuoteSettingsTemplate input)
        {
            SavedQuoteTemplates output = new SavedQuoteTemplates();
            output.QuoteTemplateId = input.ID;
            output.QuoteTemplateName = input.Name;
            // The cast is needed because the conditional yields an int, while the entity column is
            // short.
            output.Pub = (short)(input.IsDealerDefault ? 1 : 0);
            output.CreateDate = input.CreateDate;
            output.QuotePrintType = input.QuotePrintType;
            output.ShowPartNumber = (short)(input.ShowPartNumber ? 1 : 0);
            output.ShowDiscount2 = (short)(input.ShowDiscList ? 1 : 0);
            output.ShowOptionNames = (short)(input.ShowOptionNames ? 1 : 0);
            output.ShowPhaseNames = (short)(input.ShowPhaseNames ? 1 : 0);
            output.ShowPhaseTotals = (short)(input.ShowPhaseTotals ? 1 : 0);
            output.UseFooterAddress = (short)(input.PreferFooterAddress ? 1 : 0);
            output.ShowBaseTotal = (short)(input.ShowBaseItemsTotal ? 1 : 0);
            output.ShowOptionTotal = (short)(input.OptionalItemsTotalled ? 1 : 0);
            output.NoPictures = (short)(input.HideBOMItemPictures ? 1 : 0);
            output.ShowDiscount = (short)(input.ShowTaxOnEachLine ? 1 : 0);
            output.ShowHeaderOnSeparatePage = (short)(input.PrintFooterSeparately ? 1 : 0);
            // This column is a string, so it gets "1" or "0" rather than a number, which matches
            // what the inbound side compares against.
            output.InitialsOnEachPage = input.AddCustomerInitialsToFooter ? "1" : "0";
            output.ShowMfg = (short)(input.ShowMFGOnLineItems ? 1 : 0);
            output.ShowCoverPage = (short)(input.ShowCoverPage ? 1 : 0);
            output.ProposalTitle = input.CoverPageTitle;
            output.PreparedFor = input.PreparedFor;
            output.BreakdownType = input.SummaryType;
            output.ShowBreakdown = (short)(input.ShowSummaryPage ? 1 : 0);
            output.ShowTag1 = input.ShowTag1;
            output.ShowTag2 = input.ShowTag2;
            output.ShowTag3 = input.ShowTag3;
            output.ShowTag4 = input.ShowTag4;
            output.ShowTag5 = input.ShowTag5;
            output.Tag1Caption = input.Tag1Caption;
            output.Tag2Caption = input.Tag2Caption;
            output.Tag3Caption = input.Tag3Caption;
            output.Tag4Caption = input.Tag4Caption;
            output.Tag5Caption = input.Tag5Caption;
            output.QuoteTerms = input.TermsOfSale;
            output.DepositInvoiceSummaryType = input.DepositInvoiceType;
            output.DepositPercent = input.DepositPercentage;
            output.DepositInvSpecialText = input.DepositNote;
            output.AuthSignatureDescription = input.SignOffNote;
            // The header, footer and alternate scope are copied separately in their plain, RTF and
            // HTML forms. Nothing here keeps the three forms in step.
            output.QuoteFooter = input.Footer;
            output.QuoteHeader = input.Header;
            output.AlternativeScope = input.AlternateScope;
            output.FooterRtf = input.RTFFooter;
            output.HeaderRtf = input.RTFHeader;
            output.AlternativeScopeRtf = input.RTFAlternateScope;
            output.FooterHtml = input.HTMLFooter;
            output.HeaderHtml = input.HTMLHeader;
            output.AlternativeScopeHtml = input.HTMLAlternateScope;
            // Only the terms id is stored. It is null when no terms are attached.
            output.PredefinedTermsConditionsId = input.TermsAndConditions?.ID;
            if (input.CreatedBy != null)
            {
                // The creator's id goes to UserId, while the inbound side reads the CreatedBy
                // navigation. UserId is not assigned when CreatedBy is null.
                output.UserId = input.CreatedBy.ID;
            }
            return output;
        }
    }
}
