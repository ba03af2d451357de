/*
 * Maps report theme records between the ReportThemes entity and a business object, copying each
 * column one to one in both directions.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.BusinessObjects
{
    public class EMReportTheme : EMObject
    {
        public int? CorporateDivisionID { get; set; }
        public int AccentColor { get; set; }
        public string? HeadingFont { get; set; }
        public string? BodyFont { get; set; }
        public int UserID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Font names are trimmed on read, so padded values lose their surrounding spaces, and a
        /// null font stays null. AccentColor is copied as a plain integer.
        /// </summary>
        public static EMReportTheme ConvertBaseProperties(ReportThemes input)
        {
            return new EMReportTheme
            {
                ID = input.ReportThemeId,
                CorporateDivisionID = input.CorporateDivisionId,
                AccentColor = input.AccentColor,
                HeadingFont = input.HeadingFont?.Trim(),
                BodyFont = input.BodyFont?.Trim(),
                UserID = input.UserId,
                CreateDate = input.CreateDate,
                ModifiedDate = input.ModifiedDate,
            };
        }

        /// <summary>
        /// Writing copies values unchanged, including the ID. Converting a theme that was read
        /// earlier therefore writes the trimmed fonts, not the padded values that were stored.
        /// </summary>
        public static ReportThemes ConvertBaseProperties(EMReportTheme input)
        {
            return new ReportThemes
            {
                ReportThemeId = input.ID,
                CorporateDivisionId = input.CorporateDivisionID,
                AccentColor = input.AccentColor,
                HeadingFont = input.HeadingFont,
                BodyFont = input.BodyFont,
                UserId = input.UserID,
                CreateDate = input.CreateDate,
                ModifiedDate = input.ModifiedDate,
            };
        }
    }
}
