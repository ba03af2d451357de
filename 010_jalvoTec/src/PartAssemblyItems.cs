/*
 * Maps a part quantity within an assembly; PartId links to the part, while PartAssemblyId has no
 * navigation, and Qty is a double so fractional amounts fit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class PartAssemblyItems
    {
        [ForeignKey("PartId")]
        public Parts MasterPart { get; set; }

        [Key]
        public int PartAssemblyItemId { get; set; }
        public int PartAssemblyId { get; set; }
        public int PartId { get; set; }
        public double Qty { get; set; }
    }
}
