/*
 * Maps user activity log rows between the UserActivityLog entity and a business object in both
 * directions. The same set of log columns is copied each way, and the related user is converted
 * when present.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMUserActivity : EMObject
    {
        public int UserId { get; set; }
        public int? RecordId { get; set; }
        public string? RecordType { get; set; }
        public string WindowName { get; set; }
        public DateTime? Opened { get; set; }
        public DateTime? Closed { get; set; }
        public decimal? Payrate { get; set; }
        public string? MachineName { get; set; }
        public int? Duration { get; set; }
        public decimal? EmployeeCost { get; set; }
        public string? SubWindows { get; set; }

        public EMProject? Project { get; set; }
        public EMUser? User { get; set; }

        /// <summary>
        /// Null input gives null. Payrate, EmployeeCost and Project are not filled here, so they
        /// stay null, and User is set only when the entity's user was loaded.
        /// </summary>
        public static EMUserActivity? ConvertBaseProperties(UserActivityLog input)
        {
            if (input == null) return null;

            EMUserActivity res = new EMUserActivity();
            res.ID = input.UserLogId;
            res.UserId = input.UserId;
            res.RecordId = input.RecordId;
            res.RecordType = input.RecordType;
            res.WindowName = input.WindowName;
            res.Opened = input.Opened;
            res.Closed = input.Closed;
            res.MachineName = input.MachineName;
            res.Duration = input.Duration;
            res.SubWindows = input.SubWindows;

            if (input.User != null) res.User = EMUser.ConvertBaseProperties(input.User);

            return res;
        }

        /// <summary>
        /// Mirrors the read mapping: null input gives null and the same columns are copied back.
        /// The related user is passed through EMUser.ConvertBaseProperties only when it is set, so
        /// an activity without a User leaves the entity's navigation property unset.
        /// </summary>
        public static UserActivityLog? ConvertBaseProperties(EMUserActivity input)
        {
            if (input == null) return null;

            UserActivityLog res = new UserActivityLog();
            res.UserLogId = input.ID;
            res.UserId = input.UserId;
            res.RecordId = input.RecordId;
            res.RecordType = input.RecordType;
            res.WindowName = input.WindowName;
            res.Opened = input.Opened;
            res.Closed = input.Closed;
            res.MachineName = input.MachineName;
            res.Duration = input.Duration;
            res.SubWindows = input.SubWindows;

            if (input.User != null) res.User = EMUser.ConvertBaseProperties(input.User);

            return res;
        }
    }
}
