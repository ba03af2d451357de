/*
 * Represents one request sent to a manufacturer's web service, and converts it to and from the
 * OfdaautoQuotePricing record. It keeps the submitted and returned XML, status tracking, error
 * details, dealer and address fields, options and login credentials. Loading fills the stored
 * columns and converts the creator and quote when present. It leaves UserID, ProjectID, QuoteID,
 * the credentials, CorporateDivisionID, CheckedOutByUserID and ApplyCustomerDiscount at their
 * defaults. Saving turns each bool option into 1 or 0 and takes the user and quote keys from the
 * attached objects when there are any.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMWebServiceSubmssion : EMObject
    {
        public EMWebServiceSubmssion()
        { }
        public DateTime? CreateDate { get; set; }
        public string Manufacturer { get; set; }
        /// <summary>
        /// The submitted and returned payloads are kept as whole XML strings and copied unchanged
        /// in both directions.
        /// </summary>
        public string SubmittedXML { get; set; }
        public string ReturnedXML { get; set; }
        public DateTime? ReturnedDate { get; set; }
        public string ManufacturersUniqueID { get; set; }
        public string URLToDocument { get; set; }
        public string CurrentStatus { get; set; }
        public DateTime? LastStatusCheck { get; set; }
        public int UserID { get; set; }
        public int ProjectID { get; set; }
        public int QuoteID { get; set; }
        public string ErrorCode { get; set; }
        /// <summary>
        /// The converters do not fill this property. The record's ErrorString column loads into
        /// ReturnedError, while ErrorCode maps directly.
        /// </summary>
        public string ErrorString { get; set; }
        public int? CheckedOutByUserID { get; set; }
        public string DealerNumber { get; set; }
        public string DealerName { get; set; }
        public string SubmissionType { get; set; }
        public string TransactionType { get; set; }
        public string BillType { get; set; }
        public string OrderType { get; set; }
        public string ContractType { get; set; }
        public bool OnlyCheckParts { get; set; }
        public bool ApplyCustomerDiscount { get; set; }
        public string ManufacturerParameter { get; set; }
        public string SoldTo { get; set; }
        public string ShipTo { get; set; }
        public string InstallAt { get; set; }
        public DateTime? PriceDate { get; set; }
        /// <summary>
        /// True only for the exact, case-sensitive BillType "Direct". "direct" or a null BillType
        /// give false.
        /// </summary>
        public bool DirectBill { get { return BillType == "Direct"; } }
        public bool IgnoreCustomerPrice { get; set; }
        public DateTime? DeliveryRequestedDate { get; set; }
        public bool CalculateWeightAndCubes { get; set; }
        public bool Processed { get; set; }
        public DateTime? ProcessedDate { get; set; }
        public bool HasError { get; set; }
        public string ReturnedError { get; set; }
        public string ZalvovexUserName { get; set; }
        public string ZalvovexPassword { get; set; }
        public string MillerKnollUserName { get; set; }
        public string MillerKnollPassword { get; set; }
        public int CorporateDivisionID { get; set; }
        // The LYNX pricing handler serializes a request into its order-status call; these two objects are left out.
        [System.Xml.Serialization.XmlIgnore]
        public EMUser CreatedBy { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public EMQuote Quote { get; set; }
        /// <summary>
        /// The kind of sub-order the request's status belongs to; the main window's orders worker passes over kind 1
        /// when it notifies the user of processed requests. No stored column holds it, so a loaded request has 0.
        /// </summary>
        public int SubOrderStatusKind { get; set; }
        /// <summary>Set once the user has been told of the processed request (the stored mark is UserNotificationDate).</summary>
        public bool HasNotified { get; set; }
        /// <summary>
        /// The factory (vendor company) in whose master parts the LYNX pricing handler looks up a part the factory
        /// substituted, and whose number it puts in the pricing's vendor name. No stored column holds it, so a loaded
        /// request has 0.
        /// </summary>
        public int CropFactoryID { get; set; }

        #region "Converters"

        /// <summary>
        /// Expects a non-null record, whose key becomes the inherited ID.
        /// </summary>
        public static EMWebServiceSubmssion ConvertBaseProperties(OfdaautoQuotePricing input)
        {
            var output = new EMWebServiceSubmssion();

            output.ID = input.AutoQuotePricingId;
            output.CreateDate = input.CreateDate;
            output.Manufacturer = input.Manufacturer;
            output.SubmittedXML = input.SubmittedXml;
            output.ReturnedXML = input.ReturnedXml;
            output.ReturnedDate = input.ReturnedDate;
            output.ManufacturersUniqueID = input.ManufacturerUniqueId;
            output.URLToDocument = input.ManufacturerUrl;
            output.CurrentStatus = input.CurrentStatus;
            output.LastStatusCheck = input.LastStatusCheck;
            output.DealerNumber = input.DealerNumber;
            output.DealerName = input.DealerName;
            output.SubmissionType = input.SubmissionType;
            output.TransactionType = input.TransactionType;
            output.BillType = input.BillType;
            output.OrderType = input.OrderType;
            output.ContractType = input.ContractType;
            // Each stored option flag reads as true only when Convert.ToInt16 yields exactly 1. A
            // null converts to 0, so null, 0 and any other number load as false.
            output.Processed = Convert.ToInt16(input.Processed) == 1;
            output.ProcessedDate = input.ProcessedDate;
            output.HasError = Convert.ToInt16(input.IsError) == 1;
            output.ReturnedError = input.ErrorString;
            output.ErrorCode = input.ErrorCode;
            output.OnlyCheckParts = Convert.ToInt16(input.OnlyCheckParts) == 1;
            output.ManufacturerParameter = input.ManufacturerParameter;
            output.SoldTo = input.SoldTo;
            output.InstallAt = input.InstallAt;
            output.ShipTo = input.ShipTo;
            output.IgnoreCustomerPrice = Convert.ToInt16(input.IgnoreCustPrice) == 1;
            output.PriceDate = input.PriceDate;
            output.DeliveryRequestedDate = input.DeliveryReqDate;
            output.CalculateWeightAndCubes = Convert.ToInt16(input.CalcWeightCubes) == 1;

            // CreatedBy and Quote are converted only when the record carries them. Because UserID
            // and QuoteID stay 0, the reverse converter relies on these objects for the user and
            // quote keys.
            if (input.CreatedBy != null) output.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            if (input.Quote != null) output.Quote = EMQuote.ConvertBaseProperties(input.Quote);

            return output; 
        }

        public static OfdaautoQuotePricing ConvertBaseProperties(EMWebServiceSubmssion input)
        {

            // Each bool is written as 1 or 0 with Convert.ToInt16. DirectBill,
            // ApplyCustomerDiscount, the credentials and CorporateDivisionID are not written.
            // UserId prefers CreatedBy.ID over UserID, so CreatedBy 12 with UserID 7 saves 12.
            // QuoteId prefers Quote.ID over QuoteID in the same way, and ProjectId always comes
            // from ProjectID.
            return new OfdaautoQuotePricing()
            {
                AutoQuotePricingId = input.ID,
                CreateDate = input.CreateDate,
                Manufacturer = input.Manufacturer,
                SubmittedXml = input.SubmittedXML,
                ReturnedXml = input.ReturnedXML,
                ReturnedDate = input.ReturnedDate,
                ManufacturerUniqueId = input.ManufacturersUniqueID,
                ManufacturerUrl = input.URLToDocument,
                CurrentStatus = input.CurrentStatus,
                LastStatusCheck = input.LastStatusCheck,
                DealerNumber = input.DealerNumber,
                DealerName = input.DealerName,
                SubmissionType = input.SubmissionType,
                TransactionType = input.TransactionType,
                BillType = input.BillType,
                OrderType = input.OrderType,
                ContractType = input.ContractType,
                Processed = Convert.ToInt16(input.Processed),
                ProcessedDate = input.ProcessedDate,
                IsError = Convert.ToInt16(input.HasError),
                ErrorString = input.ReturnedError,
                ErrorCode = input.ErrorCode,
                OnlyCheckParts = Convert.ToInt16(input.OnlyCheckParts),
                ManufacturerParameter = input.ManufacturerParameter,
                SoldTo = input.SoldTo,
                InstallAt = input.InstallAt,
                ShipTo = input.ShipTo,
                IgnoreCustPrice = Convert.ToInt16(input.IgnoreCustomerPrice),
                PriceDate = input.PriceDate,
                DeliveryReqDate = input.DeliveryRequestedDate,
                CalcWeightCubes = Convert.ToInt16(input.CalculateWeightAndCubes),
                UserId = input.CreatedBy != null ? input.CreatedBy.ID : input.UserID,
                QuoteId = input.Quote != null ? input.Quote.ID : input.QuoteID,
				ProjectId = input.ProjectID,
                
            };

        }

        #endregion
    }
}
