/*
 * Entity linking a UserId to a required salesperson name of up to 65 characters, with
 * PrimarySalesperson and Manage stored as non-nullable shorts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserManagerOf
    {
        [Key]
        public int UserManagerId
        { get; set; }
        public int UserId
        { get; set; }
        [Required]
        [StringLength(65)]
        public string Salesperson
        { get; set; }
        public short PrimarySalesperson
        { get; set; }
        public short Manage
        { get; set; }
    }
}
