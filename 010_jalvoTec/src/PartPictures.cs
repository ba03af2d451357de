/*
 * Maps a pair of images for one part, joined through PartID, with small and large pictures stored
 * as byte arrays in image columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class PartPictures
    {
        [ForeignKey("PartID")]
        public Parts Part { get; set; }

        [Key]
        public int PartPictureID { get; set; }
        public int PartID { get; set; }
        [Column(TypeName = "image")]
        public byte[] PartPictureSmall { get; set; }
        [Column(TypeName = "image")]
        public byte[] PartPictureLarge { get; set; }
    }
}
