/*
 * Maps custom report records between the CustomReports entity and a business object in both
 * directions. Short 0/1 flag columns become booleans, and foreign-key IDs become stub objects that
 * carry only an ID. Reading trims the text columns, while writing copies them unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.BusinessObjects
{
    public class EMCustomReport : EMObject
    {
        public string ReportName { get; set; }
        public string? Description { get; set; }
        public string Path { get; set; }
        public byte[]? Report { get; set; }
        public bool AddToCustomReportsWindow { get; set; }
        public string? FriendlyName { get; set; }
        public string? ReportCategory { get; set; }
        public EMApplicationRight? ApplicationRight { get; set; }
        public bool AddUserIDParameter { get; set; }
        public DateTime CreateDate { get; set; }
        public EMUser? CreatedBy { get; set; }
        public DateTime? LastUpdated { get; set; }
        public EMUser? LastUpdatedBy { get; set; }

        /// <summary>
        /// A flag reads as true only when its column equals 1, so null, 0 or any other number such
        /// as 2 all read as false. CreatedBy, ApplicationRight and LastUpdatedBy hold only an ID,
        /// and their other properties stay at defaults. CreatedBy is always created, while the
        /// other two are null when their key is null.
        /// </summary>
        public static EMCustomReport ConvertBaseProperties(CustomReports input)
        {
            return new EMCustomReport
            {
                ID = input.CustomReportId,
                ReportName = input.ReportName?.Trim(),
                Description = input.Description,
                Path = input.Path?.Trim(),
                Report = input.Report,
                AddToCustomReportsWindow = (input.CreateMenuItem ?? 0) == 1,
                FriendlyName = input.FriendlyName?.Trim(),
                ReportCategory = input.ReportCategory?.Trim(),
                AddUserIDParameter = (input.UserIdRequired ?? 0) == 1,
                CreateDate = input.CreateDate,
                LastUpdated = input.LastUpdated,
                CreatedBy = new EMUser { ID = input.UserId },
                ApplicationRight = input.ApplicationRightId != null ? new EMApplicationRight { ID = input.ApplicationRightId.Value } : null,
                LastUpdatedBy = input.LastUpdatedBy != null ? new EMUser { ID = input.LastUpdatedBy.Value } : null,
            };
        }

        /// <summary>
        /// Booleans are written back as 1 or 0, so a stored 2 that was read as false comes back as
        /// 0. A missing CreatedBy gives UserId 0, and a missing ApplicationRight or LastUpdatedBy
        /// gives a null key.
        /// </summary>
        public static CustomReports ConvertBaseProperties(EMCustomReport input)
        {
            return new CustomReports
            {
                CustomReportId = input.ID,
                ReportName = input.ReportName,
                Description = input.Description,
                Path = input.Path,
                Report = input.Report,
                CreateMenuItem = input.AddToCustomReportsWindow ? (short)1 : (short)0,
                FriendlyName = input.FriendlyName,
                ReportCategory = input.ReportCategory,
                ApplicationRightId = input.ApplicationRight?.ID,
                UserIdRequired = input.AddUserIDParameter ? (short)1 : (short)0,
                CreateDate = input.CreateDate,
                LastUpdated = input.LastUpdated,
                UserId = input.CreatedBy?.ID ?? 0,
                LastUpdatedBy = input.LastUpdatedBy?.ID,
            };
        }
    }
}
