/*
 * Records that a user is on a project's team, with TeamMember linked through UserId and Project
 * through ProjectId, and stores when the row was created.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectTeams
    {
        [ForeignKey("UserId")]
        public Users TeamMember { get; set; }
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [Key]
        public int ProjectTeamId { get; set; }
        public int ProjectId { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
    }
}
