/*
 * A person at a company, holding name parts, phones, emails, web login, dates and flags. Company
 * is reached through CompanyId, and CreatedBy through UserId. Company pairs with
 * Companies.CompanyContacts through that class's InverseProperty, so both sides describe one
 * relationship.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class Contacts
    {
        public int ContactId { get; set; }
        /// <summary>
        /// Non-nullable, so the Company relationship is required: each contact must point at an
        /// existing company row.
        /// </summary>
        public int CompanyId { get; set; }
        public string Gender { get; set; }
        public string Salutation { get; set; }
        public string? FirstName { get; set; }
        public string? MiddleName { get; set; }
        public string LastName { get; set; }
        public string? LastNameSuffix { get; set; }
        /// <summary>
        /// Stored rather than computed from FirstName, MiddleName and LastName, so editing the
        /// parts leaves it unchanged.
        /// </summary>
        public string ContactName { get; set; }
        public string NickName { get; set; }
        public string? Title { get; set; }
        public string Department { get; set; }
        public string? Extension { get; set; }
        public string DirectPhone { get; set; }
        public string DirectFax { get; set; }
        public string? MobilePhone { get; set; }
        public string MobileCarrier { get; set; }
        public string PagerPhone { get; set; }
        public string? HomePhone { get; set; }
        public string WorkEmail { get; set; }
        public string OtherEmail { get; set; }
        public string? AccountingId { get; set; }
        public DateTime? Birthday { get; set; }
        public DateTime? Anniversary { get; set; }
        public string? SpouseName { get; set; }
        public string ContactType { get; set; }
        public short MailingList { get; set; }
        /// <summary>
        /// A short with DeletedDate beside it; neither is set from the other.
        /// </summary>
        public short Deleted { get; set; }
        public DateTime? DeletedDate { get; set; }
        /// <summary>
        /// Unlike Companies.UserId, this is not nullable, so every contact needs a CreatedBy user.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// An unset value is DateTime.MinValue, year 1, not null.
        /// </summary>
        public DateTime Createdate { get; set; }
        public string WebUserName { get; set; }
        public string WebPassword { get; set; }
        public string? MailStop { get; set; }
        public DateTime? LetterDate { get; set; }
        public string? TaxCode { get; set; }
        public string? EntryId { get; set; }
        public string Notes { get; set; }
        public string? PagerPin { get; set; }
        public short? ViewListPricing { get; set; }
        public short? AcceptsSms { get; set; }
        public string? ChangedPassword { get; set; }
        public short? DeclinedWeb { get; set; }
        public short? WebDisclaimer { get; set; }
        public string? OldContactId { get; set; }
        public string? SlgacctId { get; set; }
        public string? ContactStatus { get; set; }
        /// <summary>
        /// MainPicture and SmallMainPicture are loaded with every full entity query; project other
        /// columns when the images are not needed.
        /// </summary>
        public byte[]? MainPicture { get; set; }
        public string? GoogleContactId { get; set; }
        public byte[]? SmallMainPicture { get; set; }
        public short? OfdadeliveryContact { get; set; }

    
    [ForeignKey("CompanyId")]
    public Companies Company { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }

    }
}
