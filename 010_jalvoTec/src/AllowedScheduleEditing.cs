/*
 * Entity in which one user grants another permission for one type of schedule editing: both ids
 * reference Users through separate navigations, and GrantedState holds whether the grant is on.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class AllowedScheduleEditing
    {
        [Key]
        public int AllowEventEditId { get; set; }
        public int UserId { get; set; }
        public int AllowedUserId { get; set; }
        [Required]
        [StringLength(50)]
        public string AllowType { get; set; }
        public bool GrantedState { get; set; }

        [ForeignKey("UserId")]
        public Users User { get; set; }

        [ForeignKey("AllowedUserId")]
        public Users AllowedUser { get; set; }
    }
}
