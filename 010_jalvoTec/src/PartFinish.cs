using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // Written from its callers (adding catalogue parts to an order, which loads them): a finish of a part.
    public class PartFinish
    {
        [Key]
        public int PartFinishId { get; set; }
        public int PartId { get; set; }
    }
}
