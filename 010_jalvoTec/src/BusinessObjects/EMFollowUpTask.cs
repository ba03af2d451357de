/*
 * Models a single follow-up checklist task with its creator, completer and assignee. It shows the
 * created and completed times in the logged-in user's time zone. The local-time properties read
 * Globals.LoggedInUser on first access and cache the result, so later changes to the stored dates
 * or to the logged-in user do not alter a cached value. ConvertBaseProperties copies the task
 * columns and converts each related follow-up and user only when its navigation property is
 * loaded.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMFollowUpTask : EMObject
    {
        public int FollowUpID { get; set; }
        public string TaskDescription { get; set; }
        public bool Complete { get; set; }
        public int SortOrder { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? CompletedDate { get; set; }
        public int? AssignedUserID { get; set; }
        public int? CompletedByUserID { get; set; }
        public int CreatedBy { get; set; }

        private DateTime?_createdDateLocal;
        public DateTime CreatedDateLocal
        {
            get
            {
                // The value is cached after the first read. When there is no user, no time zone,
                // or the conversion returns null, the stored CreatedDate is used as it is.
                if (_createdDateLocal.HasValue)
                    return _createdDateLocal.Value;
                var tz = Globals.LoggedInUser?.TimeZone;
                _createdDateLocal = !string.IsNullOrEmpty(tz) ? (TimeConversions.UtcToUserLocal(CreatedDate, tz) ?? CreatedDate) : CreatedDate;
                return _createdDateLocal.Value;
            }
        }

        private DateTime? _completedDateLocal;
        public DateTime? CompletedDateLocal
        {
            get
            {
                // A null CompletedDate is never cached, so the lookup repeats on each read. Unlike
                // CreatedDateLocal, a null conversion result is returned as null instead of
                // falling back to CompletedDate.
                if (_completedDateLocal.HasValue)
                    return _completedDateLocal;
                var tz = Globals.LoggedInUser?.TimeZone;
                _completedDateLocal = (CompletedDate.HasValue && !string.IsNullOrEmpty(tz)) ? TimeConversions.UtcToUserLocal(CompletedDate.Value, tz) : CompletedDate;
                return _completedDateLocal;
            }
        }

        public EMUser CreatedByUser { get; set; }
        public EMUser CompletedByUser { get; set; }
        public EMUser AssignedtoUser { get; set; }
        public EMFollowUp FollowUp { get; set; }


        #region Convert Functions
        public static EMFollowUpTask ConvertBaseProperties(FollowUpTasks input)
        {
            var returnValue = new EMFollowUpTask
            {
                ID = input.FollowUpTaskId,
                FollowUpID = input.FollowUpId,
                TaskDescription = input.TaskDescription,
                Complete = input.Complete,
                SortOrder = input.SortOrder,
                CreatedBy = input.CreatedBy,
                CompletedDate = input.CompletedDate,
                CompletedByUserID = input.CompletedByUserId,
                AssignedUserID = input.AssignedUserId,
                CreatedDate = input.CreatedDate
            };

            // Assign child objects

            if (input.FollowUp != null)
            {
                // The nested follow-up comes from EMFollowUp.ConvertBaseProperties, so its Tasks
                // and Recipients are empty even though this task belongs to it.
                returnValue.FollowUp = EMFollowUp.ConvertBaseProperties(input.FollowUp);
            }
            if (input.CreatedByUser != null)
            {
                returnValue.CreatedByUser = EMUser.ConvertBaseProperties(input.CreatedByUser);
            }
            if (input.CompletedBy != null)
            {
                returnValue.CompletedByUser = EMUser.ConvertBaseProperties(input.CompletedBy);
            }
            if (input.AssignedTo != null)
            {
                returnValue.AssignedtoUser = EMUser.ConvertBaseProperties(input.AssignedTo);
            }
            return returnValue;
        }

        #endregion
    }
}
