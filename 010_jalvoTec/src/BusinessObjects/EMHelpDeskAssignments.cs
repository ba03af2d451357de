/*
 * Groups three sets of integer IDs (groups, surveys and keywords) and applies each operation to
 * each set, so assignments can be copied, compared or subtracted without sharing storage.
 */
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMHelpDeskAssignments
    {
        public HashSet<int> GroupIDs { get; set; } = new HashSet<int>();
        public HashSet<int> SurveyIDs { get; set; } = new HashSet<int>();
        public HashSet<int> KeywordIDs { get; set; } = new HashSet<int>();

        public bool IsEmpty => GroupIDs.Count == 0 && SurveyIDs.Count == 0 && KeywordIDs.Count == 0;

        /// <summary>
        /// Copies each set into a new HashSet, so edits to the clone leave this instance unchanged.
        /// </summary>
        public EMHelpDeskAssignments Clone()
        {
            return new EMHelpDeskAssignments
            {
                GroupIDs = new HashSet<int>(GroupIDs),
                SurveyIDs = new HashSet<int>(SurveyIDs),
                KeywordIDs = new HashSet<int>(KeywordIDs),
            };
        }

        public bool SetEquals(EMHelpDeskAssignments other)
        {
            return GroupIDs.SetEquals(other.GroupIDs) && SurveyIDs.SetEquals(other.SurveyIDs) && KeywordIDs.SetEquals(other.KeywordIDs);
        }

        /// <summary>
        /// Subtracts set by set: for example, GroupIDs {1,2,3} except {2} gives {1,3}. The other
        /// instance must not be null.
        /// </summary>
        public EMHelpDeskAssignments Except(EMHelpDeskAssignments other)
        {
            return new EMHelpDeskAssignments
            {
                GroupIDs = new HashSet<int>(GroupIDs.Except(other.GroupIDs)),
                SurveyIDs = new HashSet<int>(SurveyIDs.Except(other.SurveyIDs)),
                KeywordIDs = new HashSet<int>(KeywordIDs.Except(other.KeywordIDs)),
            };
        }
    }
}
