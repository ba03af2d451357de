/*
 * Holds a pending implementation calendar entry with its dates, optional time strings, colours and
 * salesperson. GetStart and GetEnd combine each date with its time text, or with a caller's
 * default time when the text won't do. ConvertBaseProperties builds it from the stored row,
 * trimming its text fields.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMPendingImplementationItem : EMObject
    {
        public string Salesperson { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string ItemColor { get; set; }
        public string TextColor { get; set; }
        public string InstallationType { get; set; }
        public int? CorporateDivisionID { get; set; }
        /// <summary>The salespeople the item is for (its stored SalespersonId, when it has one).</summary>
        public List<int> SalespersonPositions { get; set; }

        /// <summary>
        /// The default time is used when StartTime is blank or unparseable; EndTime follows the
        /// same rule in GetEnd.
        /// </summary>
        public DateTime GetStart(string defaultTime)
        {
            return CombineDateAndTime(StartDate, StartTime, defaultTime);
        }

        public DateTime GetEnd(string defaultTime)
        {
            return CombineDateAndTime(EndDate, EndTime, defaultTime);
        }

        private static DateTime CombineDateAndTime(DateTime date, string time, string defaultTime)
        {
            DateTime parsedTime;
            // The stored time is used only when it is non-blank, has a colon and parses; "9" fails
            // the colon test and falls back to the default.
            if (string.IsNullOrWhiteSpace(time) || !time.Contains(":") || !DateTime.TryParse(time, out parsedTime))
            {
                // If the default also fails to parse, TryParse leaves DateTime.MinValue, whose
                // time of day is zero, so the result is midnight.
                DateTime.TryParse(defaultTime, out parsedTime);
            }

            // Any time part on the stored date is dropped first: a date with time text "1:30 PM"
            // gives that day at 13:30.
            return date.Date + parsedTime.TimeOfDay;
        }

        /// <summary>
        /// Text columns are trimmed with null-safe calls, so null columns stay null.
        /// </summary>
        public static EMPendingImplementationItem ConvertBaseProperties(PendingProjectImplementationItem input)
        {
            EMPendingImplementationItem returnObject = new EMPendingImplementationItem()
            {
                ID = input.PendingProjectImplementationItemId,
                Salesperson = input.Salesperson?.Trim(),
                Description = input.Description?.Trim(),
                StartDate = input.StartDate,
                EndDate = input.EndDate,
                StartTime = input.StartTime?.Trim(),
                EndTime = input.EndTime?.Trim(),
                ItemColor = input.ItemColor?.Trim(),
                TextColor = input.TextColor?.Trim(),
                InstallationType = input.InstallationType?.Trim(),
                CorporateDivisionID = input.CorporateDivisionId,
                SalespersonPositions = input.SalespersonId.HasValue ? new List<int> { input.SalespersonId.Value } : new List<int>()
            };

            return returnObject;
        }
    }
}
