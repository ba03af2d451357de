using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CompanyAssetDocuments table's row, with the columns the data layer reads and writes.
    public class CompanyAssetDocuments
    {
        // Columns, links and values the data layer's callers use.
        public CompanyAssets CompanyAsset { get; set; }
        [Key]
        public int CompanyAssetDocumentId { get; set; }
        public int CompanyAssetId { get; set; }
        // Columns, links and values the data layer's callers use.
        public DateTime CreateDate { get; set; }
        public Users CreatedByUser { get; set; }
        public int CurrentDocument { get; set; }
        public int CustomerViewable { get; set; }
        public byte[] Document { get; set; }
        public string DocumentName { get; set; }
        public string DocumentType { get; set; }
        public string FileExtension { get; set; }
        public string OriginalFileName { get; set; }
        public int Pub { get; set; }
        public DateTime? RetentionDate { get; set; }
        public string SecurityLevel { get; set; }
        public int? Size { get; set; }
    }
}
