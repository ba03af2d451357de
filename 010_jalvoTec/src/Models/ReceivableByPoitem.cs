/*
 * Pairs a project purchase order item id, mapped to ProjectPOItemID, with a short IsReceivable
 * value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models
{
    public class ReceivableByPoitem
    {
        [Column("ProjectPOItemID")]
        public int ProjectPoitemId { get; set; }
        public short IsReceivable { get; set; }
    }
}
