using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For adding catalogue parts to an order: a replacement rule of a catalogue
    // part, copied onto each order line of the part.
    public class PartReplacement
    {
        [Key]
        public int PartReplacementId { get; set; }
        public int PartId { get; set; }
        public int PartToReplaceId { get; set; }
        public int PartToReplaceWithId { get; set; }
        public string Description { get; set; }
    }
}
