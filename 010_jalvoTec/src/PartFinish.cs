using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // A finish of a part, loaded when catalogue parts are added to an order.
    public class PartFinish
    {
        [Key]
        public int PartFinishId { get; set; }
        public int PartId { get; set; }
    }
}
