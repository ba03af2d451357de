using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectPurchaseOrderAcksAttch table's row, with the columns the data layer reads and writes.
    public class ProjectPurchaseOrderAcksAttch
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjectPoacknowledgementId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string AttachmentName { get; set; }
        public string Extension { get; set; }
        public string FilePath { get; set; }
        public int PoackAttachId { get; set; }
    }
}
