using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// Links an acknowledged part quantity to a carton, matched by HUID.
    /// </summary>
    public class AckQtyParts_ZalvovexCartons
    {
        [Key]
        public int PartCartonID { get; set; }   // identity PK

        public int AckPartID { get; set; }

        /// <summary>
        /// HUID is required and at most 18 characters, because it is the foreign key into
        /// ZalvovexCartons.
        /// </summary>
        [Required, StringLength(18)]
        public string HUID { get; set; }

        public double Quantity { get; set; }

        [ForeignKey(nameof(AckPartID))]
        public ProjectPOItemsAckQtyParts Part { get; set; }

        [ForeignKey(nameof(HUID))]            // HUID is the unique column in ZalvovexCartons
        public ZalvovexCartons Carton { get; set; }
    }
}
