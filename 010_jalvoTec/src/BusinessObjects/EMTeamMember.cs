/*
 * Links one user to one project as a team member and converts to and from the ProjectTeams entity.
 * Inbound conversion copies the key and the two link IDs, and it converts the project and user
 * only when the entity has them loaded. Outbound conversion writes back only the three IDs.
 * CreateDate is not set by either converter.
 */
using System;
using jalvoTec;

namespace jalvoTec.BusinessObjects
{
    public class EMTeamMember : EMObject
    {
        public int ProjectID { get; set; }

        public int UserID { get; set; }

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Read-only value taken from the linked user. It is null when TeamMember or its FullName
        /// is null, and otherwise trimmed, so "  A B " becomes "A B".
        /// </summary>
        public string TeamMemberName
        {
            get
            {
                return TeamMember?.FullName?.Trim();
            }
        }

        public EMProject Project { get; set; }

        public EMUser TeamMember { get; set; }

        /// <summary>
        /// Navigation values stay null when the entity has not loaded them, so TeamMemberName is
        /// then null too.
        /// </summary>
        public static EMTeamMember ConvertBaseProperties(ProjectTeams input)
        {
            var temp = new EMTeamMember();
            temp.ID = input.ProjectTeamId;
            temp.ProjectID = input.ProjectId;
            temp.UserID = input.UserId;
            if (input.Project != null)
            {
                temp.Project = EMProject.ConvertBaseProperties(input.Project);
            }
            if (input.TeamMember != null)
            {
                temp.TeamMember = EMUser.ConvertBaseProperties(input.TeamMember);
            }

            return temp;
        }

         /// <summary>
         /// Carries no navigation objects or CreateDate into the entity, only ProjectTeamId,
         /// ProjectId and UserId.
         /// </summary>
         public static ProjectTeams ConvertBaseProperties(EMTeamMember input)
        {
        
                var temp = new ProjectTeams();
                temp.ProjectTeamId = input.ID;
                temp.ProjectId = input.ProjectID;
                temp.UserId= input.UserID;
            return temp;
        
        }

    }
}
