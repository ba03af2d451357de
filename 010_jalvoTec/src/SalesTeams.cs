/*
 * Links a salesperson name to a user id and an optional team member name, keyed by SalesTeamId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SalesTeams
    {
        [Key]
        public int SalesTeamId { get; set; }
        [Required]
        [StringLength(150)]
        public string Salesperson { get; set; }
        public int UserId { get; set; }
        [StringLength(150)]
        public string TeamMemberName { get; set; }
    }
}
