/*
 * Entity with an int key and two required names: a full one of up to 85 characters and a short one
 * of up to 60.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class StartupWindowNames
    {
        [Key]
        public int StartUpWindowNameId
        { get; set; }
        [Required]
        [StringLength(85)]
        public string StartUpWindowName
        { get; set; }
        [Required]
        [StringLength(60)]
        public string StartUpShortWindowName
        { get; set; }
    }
}
