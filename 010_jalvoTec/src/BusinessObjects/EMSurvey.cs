/*
 * Converts a survey definition in both directions between the SurveyNames data model and this
 * object. The model stores WebEnabled as a short number, so it becomes a bool on the way in and 1
 * or 0 on the way out. Neither conversion fills Questions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMSurvey : EMObject
    {
        public string SurveyName { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }

        public bool WebEnabled { get; set; }
        public short? Priority { get; set; }
        public bool PrintOnReports { get; set; }

        public List<EMSurveyQuestion> Questions { get; set; }

        /// <summary>
        /// WebEnabled is true for any nonzero value, so 2 reads as true and then writes back as 1.
        /// A null WebEnabled or PrintOnReports reads as false. SurveyName is left unset.
        /// </summary>
        public static EMSurvey ConvertBaseProperties(SurveyNames input)
        {
            var result = new EMSurvey
            {
                ID = input.SurveyId,
                DisplayName = input.DisplayName,
                Description = input.Description,
                WebEnabled = System.Convert.ToBoolean(input.WebEnabled.GetValueOrDefault()),
                Priority = input.Priority,
                PrintOnReports = input.PrintOnReports.GetValueOrDefault()

            };
            return result;
        }

        public static SurveyNames ConvertBaseProperties(EMSurvey input)
        {
            return new SurveyNames()
            {
                SurveyId = input.ID,
                DisplayName = input.DisplayName,
                Description = input.Description,
                WebEnabled = input.WebEnabled ? (short)1 : (short)0,
                Priority = input.Priority,
                PrintOnReports = input.PrintOnReports
            };
        }
    }
}
