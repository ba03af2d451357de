/*
 * Entity linking a UserId to a required salesperson name of up to 85 characters, with a
 * non-nullable short ShowOpenActions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserActionItems
    {
        [Key]
        public int UserActionItemId
        { get; set; }
        public int UserId
        { get; set; }
        [Required]
        [StringLength(85)]
        public string Salesperson
        { get; set; }
        public short ShowOpenActions
        { get; set; }
    }
}
