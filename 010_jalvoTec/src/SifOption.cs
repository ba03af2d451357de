using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For adding catalogue parts to an order: a SIF option, its text and its type.
    public class SifOption
    {
        [Key]
        public int SifoptionId { get; set; }
        public string Sifoption1 { get; set; }
        public string Siftype { get; set; }
    }
}
