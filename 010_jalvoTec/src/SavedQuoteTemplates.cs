/*
 * Entity for a saved quote template. It holds display flags, header, footer and scope text in
 * plain, RTF and HTML forms, five tag toggles with captions, deposit settings and terms. It is
 * linked to its creator through UserId, and optionally to predefined terms and conditions through
 * PredefinedTermsConditionsId. Most flags are nullable shorts, while the ShowTag flags are plain
 * bools that always hold a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SavedQuoteTemplates
    {
        #region NAVIGATION

        /// <summary>
        /// UserId is a non-nullable int, so this link is required and every template must point at
        /// a user.
        /// </summary>
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }

        /// <summary>
        /// PredefinedTermsConditionsId is int?, so a template can exist with no predefined terms
        /// attached.
        /// </summary>
        [ForeignKey("PredefinedTermsConditionsId")]
        public TandCdefinitions PredefinedTermsConditions { get; set; }

        #endregion

        public int QuoteTemplateId
        { get; set; }

        public string QuoteTemplateName
        { get; set; }

        public int UserId
        { get; set; }

        public DateTime CreateDate
        { get; set; }

        /// <summary>
        /// Like the other short? flags here, Pub can be null, which code reading it must tell apart
        /// from 0.
        /// </summary>
        public short? Pub
        { get; set; }

        public string QuoteHeader
        { get; set; }

        public string QuotePrintType
        { get; set; }

        public string QuoteTerms
        { get; set; }

        public short? ShowDiscount
        { get; set; }

        public short? ShowPartNumber
        { get; set; }

        public short? ShowOptionNames
        { get; set; }

        public short? ShowPhaseNames
        { get; set; }

        public short? ShowDiscount2
        { get; set; }

        public short? ShowBaseTotal
        { get; set; }

        public short? ShowOptionTotal
        { get; set; }

        public short? ShowHeaderOnSeparatePage
        { get; set; }

        public short? ShowFooterOnSeparatePage
        { get; set; }

        public short? ShowPhaseTotals
        { get; set; }

        public short? NoPictures
        { get; set; }

        public string PreparedFor
        { get; set; }

        public string AlternativeScope
        { get; set; }

        public short? ShowBreakdown
        { get; set; }

        public string BreakdownType
        { get; set; }

        public short? ShowCoverPage
        { get; set; }

        /// <summary>
        /// Nullable, so an unset deposit percent stays distinct from a deposit of 0.
        /// </summary>
        public decimal? DepositPercent
        { get; set; }
        public string ProposalTitle
        { get; set; }
        public string DepositInvoiceSummaryType
        { get; set; }
        public string DepositInvSpecialText
        { get; set; }
        /// <summary>
        /// List of ids used with the Footer Builder. !!!If there is no value in the list, there should be a empty string!!!
        /// </summary>
        public string FooterBuilderIds
        { get; set; }
        public string FooterHtml
        { get; set; }
        public int? PredefinedTermsConditionsId
        { get; set; }
        public short? UseFooterAddress
        { get; set; }
        public string InitialsOnEachPage
        { get; set; }
        public string AuthSignatureDescription
        { get; set; }
        public short? ShowMfg
        { get; set; }
        /// <summary>
        /// Non-nullable bools, so each ShowTag flag is always true or false, unlike the nullable
        /// short flags above, which can also be null.
        /// </summary>
        public bool ShowTag1
        { get; set; }
        public bool ShowTag2
        { get; set; }
        public bool ShowTag3
        { get; set; }
        public bool ShowTag4
        { get; set; }
        public bool ShowTag5
        { get; set; }
        public string Tag1Caption
        { get; set; }
        public string Tag2Caption
        { get; set; }
        public string Tag3Caption
        { get; set; }
        public string Tag4Caption
        { get; set; }
        public string Tag5Caption
        { get; set; }
        /// <summary>
        /// Header, footer and alternative scope each come in several text forms here (plain, RTF
        /// and HTML); nothing in this class keeps those forms in step, so any syncing between them
        /// is left to the code that writes them.
        /// </summary>
        public string HeaderRtf
        { get; set; }
        public string HeaderHtml
        { get; set; }
        public string QuoteFooter
        { get; set; }
        public string FooterRtf
        { get; set; }
        public string AlternativeScopeRtf
        { get; set; }
        public string AlternativeScopeHtml
        { get; set; }

    }
}
