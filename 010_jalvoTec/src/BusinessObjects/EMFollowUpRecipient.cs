/*
 * Holds one user's copy of a follow-up, with its completion, reply, acknowledgement and viewed
 * state, and derives a due-status label from the follow-up date. ConvertBaseProperties copies the
 * status columns from a FollowUpRecipients row. It leaves FollowUp and AssignedUser for callers to
 * attach.
 */
using jalvoTec.Models;
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMFollowUpRecipient : EMObject
    {
        public int FollowUpId { get; set; }
        public int UserId { get; set; }
        public DateTime? FollowUpDate { get; set; }
        public bool Completed { get; set; }
        public DateTime? CompletedDate { get; set; }
        public bool Reply { get; set; }
        public bool ReplyAcknowledged { get; set; }
        public DateTime? ReplyAckDate { get; set; }
        public string Results { get; set; }
        public int? oldAlertNumber { get; set; }
        public bool Viewed { get; set; }
        public DateTime? ViewedDate { get; set; }

        public string DueStatusText
        {
            get
            {
                // Compares only the date part against the machine's local DateTime.Today. No date
                // gives an empty string; yesterday at 23:00 gives "Overdue"; any time today gives
                // "Due Soon"; tomorrow gives "Not Yet Due".
                if (!FollowUpDate.HasValue)
                    return string.Empty;
                else if (FollowUpDate.Value.Date < DateTime.Today)
                    return "Overdue";
                else if (FollowUpDate.Value.Date == DateTime.Today)
                    return "Due Soon";
                else
                    return "Not Yet Due";
            }
        }

        public EMFollowUp FollowUp { get; set; }
        public EMUser AssignedUser { get; set; }


        #region "Convert methods"
        public static EMFollowUpRecipient ConvertBaseProperties(FollowUpRecipients input)
        {
            // The row's FollowUpRecipentId becomes ID. GetValueOrDefault replaces a null Reply,
            // ReplyAcknowledged or Viewed with its type's default before Convert.ToBoolean, so
            // each of those nulls reads as false.
            var returnValue = new EMFollowUpRecipient
            {
                ID = input.FollowUpRecipentId,
                FollowUpId = input.FollowUpId,
                UserId = input.UserId,
                Completed = Convert.ToBoolean(input.Completed),
                CompletedDate = input.CompletedDate,
                Reply = Convert.ToBoolean(input.Reply.GetValueOrDefault()),
                ReplyAcknowledged = Convert.ToBoolean(input.ReplyAcknowledged.GetValueOrDefault()),
                ReplyAckDate = input.ReplyAckDate,
                Results = input.Results,
                oldAlertNumber = input.oldAlertNumber,
                Viewed = Convert.ToBoolean(input.Viewed.GetValueOrDefault()),
                ViewedDate = input.ViewedDate
            };
            return returnValue;
        }

        #endregion
    }
}
