/*
 * Maps saved XML document records between the SavedOfdaxml entity and a business object in both
 * directions. Most columns copy straight across, the short DirectBill column becomes a boolean,
 * and related users become EMUser objects on read and IDs on write. Several property names differ
 * between the two sides, so any edit must keep the pairs matched.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMWebServiceHistory : EMObject
    {
        public string DealerNumber { get; set; }
        public DateTime CreateDate { get; set; }
        public string Type { get; set; }
        public DateTime? ProcessedDate { get; set; }
        public string? PONumber { get; set; }
        public string? AcknowledgementNumber { get; set; }
        public string? InvoiceNumber { get; set; }
        public string? XML { get; set; }
        public bool DirectBill { get; set; }
        public Int16? Version { get; set; }
        public string? AccountNumber { get; set; }
        public string? Manufacturer { get; set; }
        public string? Message { get; set; }
        public string? ZalvovexDocID { get; set; }
        public string? LynxID { get; set; }
        public string? ZALVEBEXUniqueID { get; set; }
        public string? ZALVEBEXDocumentURI { get; set; }

        public EMUser CreatedBy { get; set; }
        public EMUser ProcessedBy { get; set; }

        /// <summary>
        /// Property names do not line up: DealerNumber takes VendorId, AccountNumber takes the
        /// entity's DealerNumber, and the ZALVEBEX properties take the Hmi columns. DirectBill is
        /// true only when the column is 1, so null or 0 give false. CreatedBy and ProcessedBy stay
        /// unset unless the related users were loaded. Despite the nullable return type, the result
        /// is never null.
        /// </summary>
        public static EMWebServiceHistory? ConvertBaseProperties(SavedOfdaxml input)
        {
            EMWebServiceHistory result = new EMWebServiceHistory();
            result.ID = input.Ofdaxmlid;
            result.DealerNumber = input.VendorId;
            result.CreateDate = input.CreateDate;
            result.Type = input.Xmltype;
            result.ProcessedDate = input.ProcessedDate;
            result.PONumber = input.Ponumber;
            result.AcknowledgementNumber = input.AcknowledgmentNumber;
            result.InvoiceNumber = input.InvoiceNumber;
            result.XML = input.Xmlstring;
            result.DirectBill = (input.DirectBill ?? 0) == 1;
            result.ZalvovexDocID = input.ZalvovexDocId;
            result.LynxID = input.LynxId;
            result.ZALVEBEXUniqueID = input.HmiuniqueId;
            result.ZALVEBEXDocumentURI = input.HmidocumentUri;
            result.Version = input.Ver;
            result.AccountNumber = input.DealerNumber;
            result.Manufacturer = input.Manufacturer;
            result.Message = input.Message;
            if (input.CreatedBy != null) result.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            if (input.ProcessedByUser != null) result.ProcessedBy = EMUser.ConvertBaseProperties(input.ProcessedByUser);

            return result;
        }

        /// <summary>
        /// Writes the same swapped pairs in reverse and stores DirectBill as 1 or 0. UserId comes
        /// from CreatedBy, or 0 when there is none, and ProcessedBy stays null when no processing
        /// user is set.
        /// </summary>
        public static SavedOfdaxml ConvertBaseProperties(EMWebServiceHistory input)
        {
            return new SavedOfdaxml
            {
                Ofdaxmlid = input.ID,
                VendorId = input.DealerNumber,
                Xmltype = input.Type,
                UserId = input.CreatedBy == null ? 0 : input.CreatedBy.ID,
                ProcessedBy = input.ProcessedBy?.ID,
                ProcessedDate = input.ProcessedDate,
                Ponumber = input.PONumber,
                AcknowledgmentNumber = input.AcknowledgementNumber,
                InvoiceNumber = input.InvoiceNumber,
                Xmlstring = input.XML,
                DirectBill = (Int16)(input.DirectBill ? 1 : 0),
                HmiuniqueId = input.ZALVEBEXUniqueID,
                ZalvovexDocId = input.ZalvovexDocID,
                LynxId = input.LynxID,
                HmidocumentUri = input.ZALVEBEXDocumentURI,
                Ver = input.Version,
                DealerNumber = input.AccountNumber,
                Manufacturer = input.Manufacturer,
                Message = input.Message,
            };
        }
    }
}
