/*
 * Entity for one pricing submission to a manufacturer. It keeps the XML sent and returned, the
 * returned text, status and error fields, processing flags and order details. It links to the
 * creating user, a project quote and a project through three navigation properties. Each
 * navigation is tied by [ForeignKey] to a scalar id on this same class.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class OfdaautoQuotePricing
    {
        #region NAVIGATION

        /// <summary>
        /// UserId is a non-nullable int, so EF treats this link as required: every row must point
        /// at a user.
        /// </summary>
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }

        /// <summary>
        /// QuoteId and ProjectId are both int?, so this link and the Project link below are
        /// optional, and a row may have neither.
        /// </summary>
        [ForeignKey("QuoteId")]
        public ProjectQuotes Quote { get; set; }

        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }

        #endregion

        public int AutoQuotePricingId
        { get; set; }
        public int UserId
        { get; set; }
        public DateTime? CreateDate
        { get; set; }
        public string Manufacturer
        { get; set; }
        /// <summary>
        /// Whole XML documents go in these strings; no length is set on them, so they are not
        /// capped the way the annotated strings in other entities are.
        /// </summary>
        public string SubmittedXml
        { get; set; }
        public string ReturnedXml
        { get; set; }
        public string ReturnedString
        { get; set; }
        public DateTime? ReturnedDate
        { get; set; }
        public string ManufacturerUniqueId
        { get; set; }
        public string ManufacturerUrl
        { get; set; }
        public string ManufacturerParameter
        { get; set; }
        public string CurrentStatus
        { get; set; }
        public int? ProjectId
        { get; set; }
        public int? QuoteId
        { get; set; }
        public DateTime? LastStatusCheck
        { get; set; }
        /// <summary>
        /// IsError, Processed and the other short? fields can each be null as well as holding a
        /// number, so code that reads them must handle the null case.
        /// </summary>
        public short? IsError { get; set; }
        public string ErrorCode
        { get; set; }
        public string ErrorString
        { get; set; }
        public short? Processed
        { get; set; }
        public DateTime? ProcessedDate { get; set; }
        public short? RemoveFromList { get; set; }
        public string DealerNumber { get; set; }
        public string DealerName { get; set; }
        public DateTime? UserNotificationDate { get; set; }
        public string SoldTo { get; set; }
        public string TransactionType { get; set; }
        public string BillType { get; set; }
        public string OrderType { get; set; }
        public string SubmissionType { get; set; }
        public DateTime? RequestedDate { get; set; }
        public string ContractType { get; set; }
        public int? CheckedOutBy { get; set; }
        public string MfgreturnDocumentId { get; set; }
        public DateTime? DeliveryReqDate { get; set; }
        public short? CalcWeightCubes { get; set; }
        public short? IgnoreCustPrice { get; set; }
        public short? OnlyCheckParts { get; set; }
        public DateTime? PriceDate { get; set; }
        public string InstallAt { get; set; }
        public string ShipTo { get; set; }
    }
}
