/*
 * Stores one rating with satisfaction text and comments, keeping EndUserID, BillToID and ProjectID
 * as nullable ids with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CustomerRatings
    {
        [Key]
        public int CustomerRatingId { get; set; }
        public int? EndUserID { get; set; }
        public int? BillToID { get; set; }
        public int? ProjectID { get; set; }
        public int? Rating { get; set; }
        [StringLength(75)]
        public string? Satisfied { get; set; }
        [StringLength(500)]
        public string? Comments { get; set; }

    }
}
