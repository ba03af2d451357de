/*
 * Describes one log entry: a required timestamp stored as text, the division and user involved, an
 * error code and message, and a message type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models
{
    public class QBOLogs
    {
        [Required]
        [StringLength(255)]
        public string TimeStamp { get; set; }
        public int CorporateDivision { get; set; }
        public int UserId { get; set; }
        [StringLength(255)]
        public string ErrorCode { get; set; }
        [Column(TypeName = "text")]
        public string ErrorMessage { get; set; }
        [StringLength(500)]
        public string msgType { get; set; }
    }
}
