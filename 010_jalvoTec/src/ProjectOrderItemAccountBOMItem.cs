using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // For order processing: the BOM item an order item account row includes, with
    // its quantity; the stored procedure pr_ProjectOrderItemAccount_List_Clear empties these lists.
    public class ProjectOrderItemAccountBOMItem
    {
        [Key]
        public int ProjectOrderItemAccountBomitemId { get; set; }
        public int ProjectOrderItemAccountId { get; set; }
        public int BomitemId { get; set; }
        public decimal Quantity { get; set; }

        [ForeignKey("ProjectOrderItemAccountId")]
        public ProjectOrderItemAccount OrderItemAccount { get; set; }
    }
}
