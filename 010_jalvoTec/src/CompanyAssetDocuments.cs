using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the CompanyAssetDocuments table's row, with the columns the data layer reads and writes.
    public class CompanyAssetDocuments
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public CompanyAssets CompanyAsset { get; set; }
        [Key]
        public int CompanyAssetDocumentId { get; set; }
        public int CompanyAssetId { get; set; }
    }
}
