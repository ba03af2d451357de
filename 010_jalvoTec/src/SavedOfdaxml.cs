/*
 * Stores one saved XML document as text in Xmlstring. Alongside it are its vendor and type, the
 * purchase order, acknowledgment and invoice numbers it refers to, who created and processed it,
 * and ids from outside services. The three [NotMapped] strings are not columns. They are null on a
 * new object and filled only by code that assigns them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SavedOfdaxml
    {
        public int Ofdaxmlid { get; set; }
        public string VendorId { get; set; } = null!;
        public string? Xmltype { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public int? ProcessedBy { get; set; }
        public DateTime? ProcessedDate { get; set; }
        public string? Ponumber { get; set; }
        public string? AcknowledgmentNumber { get; set; }
        public string? InvoiceNumber { get; set; }
        /// <summary>
        /// The document text is required by its type, but it is null on a new object until it is
        /// loaded or assigned.
        /// </summary>
        public string Xmlstring { get; set; } = null!;
        public short? DirectBill { get; set; }
        public short? Ver { get; set; }
        public string? HmiuniqueId { get; set; }
        public string? ZalvovexDocId { get; set; }
        public string? LynxId { get; set; }
        public string? DealerNumber { get; set; }
        public string? HmidocumentUri { get; set; }
        public string? Manufacturer { get; set; }
        public string? Message { get; set; }
        public string? DocType { get; set; }
        // The EDI address a document came from and a delivery-group acknowledgment's group number
        // (read by the delivery-group processing of the Zalvovex services screen).
        public string? SentByEdiAddress { get; set; }
        public int? Dgnumber { get; set; }

        [NotMapped]
        public string CorporateDivision { get; set; } = null!;
        [NotMapped]
        public string ProjectManager { get; set; } = null!;
        [NotMapped]
        public string SalesTerritory { get; set; } = null!;
        /// <summary>
        /// ProcessedBy is nullable, so ProcessedByUser is null whenever ProcessedBy is null. The
        /// null! initializer does not change that.
        /// </summary>
        [ForeignKey("ProcessedBy")]
        public Users? ProcessedByUser { get; set; } = null!;
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; } = null!;
    }
}
