/*
 * Entity linking a UserId to a required window name of up to 85 characters, with an optional int
 * Priority.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class StartupWindows
    {
        [Key]
        public int StartupWindowId
        { get; set; }
        public int UserId
        { get; set; }
        [Required]
        [StringLength(85)]
        public string MyWindow
        { get; set; }
        public int? Priority
        { get; set; }

    }
}
