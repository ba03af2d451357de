/*
 * Reads report replacement records from the TelerikReportReplacements entity into a business
 * object; only this read direction exists here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.BusinessObjects
{
    public class EMTelerikAlternativeReport : EMObject
    {
        public string ReplacementFileName { get; set; }
        public string OriginalFileName { get; set; }
        public string? Description { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Active { get; set; }
        public bool IsDefault { get; set; }

        /// <summary>
        /// Text is trimmed on the right only, and null text stays null. Active and IsDefault become
        /// true for any nonzero number, and a null IsDefault is treated as 0, so it reads as false.
        /// </summary>
        public static EMTelerikAlternativeReport ConvertBaseProperties(TelerikReportReplacements input)
        {
            return new EMTelerikAlternativeReport
            {
                ID = input.TelerikReportId,
                ReplacementFileName = input.ReplacementFileName?.TrimEnd(),
                OriginalFileName = input.OriginalFileName?.TrimEnd(),
                Description = input.Description?.TrimEnd(),
                UserId = input.UserId,
                CreateDate = input.CreateDate,
                Active = Convert.ToBoolean(input.Active),
                IsDefault = Convert.ToBoolean(input.IsDefault ?? 0),
            };
        }
    }
}
