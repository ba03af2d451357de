/*
 * Models a follow-up with its recipients and checklist tasks, and summarizes task progress for
 * display. The constructor gives each new instance empty Recipients and Tasks lists.
 * ConvertBaseProperties builds on that constructor and copies only the key, join field, original
 * date and type fields from a FollowUps row.
 */
using jalvoTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMFollowUp : EMObject
    {
        public int JoinID { get; set; }
        public DateTime OriginalDate { get; set; }
        public bool DeliverImmediately { get; set; }
        public string Regarding { get; set; }
        public string FollowUpType { get; set; }
        public int Type { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreateDate { get; set; }
        public string Priority { get; set; }
        public int? PriorityOrder { get; set; }
        public int? UserId { get; set; }
        public int? SalesLeadId { get; set; }
        public string ParentName { get; set; }


        public List<EMFollowUpRecipient> Recipients { get; set; }
        public List<EMFollowUpTask> Tasks { get; set; }

        public string TaskSummary
        {
            get
            {
                // Null and empty task lists both give "No tasks". Otherwise, for example, three
                // tasks with two marked Complete give "2/3 complete".
                if (Tasks != null && Tasks.Count > 0)
                {
                    int completed = Tasks.Count(t => t.Complete);
                    return $"{completed}/{Tasks.Count} complete";
                }
                else
                {
                    return "No tasks";
                }
            }

        }
        

        #region Constructor(s)

        public EMFollowUp()
            : base()
        {
            Recipients = new List<EMFollowUpRecipient>();
            Tasks = new List<EMFollowUpTask>();
        }


        #endregion

        #region Convert Functions
        public static EMFollowUp ConvertBaseProperties(FollowUps input)
        {
            // The initializer runs after the constructor, so the result has empty Recipients and
            // Tasks and leaves every other field at its default.
            var returnValue = new EMFollowUp
            {
                ID = input.FollowUpId,
                JoinID = input.JoinField,
                OriginalDate = input.OriginalDate,
                FollowUpType = input.FollowUpType,
                Type = input.Type
            };
            return returnValue;
        }

        #endregion
}
}
