/*
 * Represents one item of a drop-down list together with per-division settings, state tax and
 * payment-term lists, and lists of user IDs. ConvertBaseProperties fills only the item's own
 * columns from a DropDownListItems row. All other properties keep their defaults until a caller
 * sets them.
 */
using jalvoTec.Models;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMDropDownListItem : EMObject
    {
        public string ItemText { get; set; }
        public bool Commissionable { get; set; }
        public int ParentListID { get; set; }
        public string DropDownListItemText { get; set; }
        public short? TermsOfSaleDays { get; set; }
        public int ExpectedCompleteDays { get; set; }
        public bool TriggerAlert { get; set; }
        public string OrderCheckOutStatus { get; set; }
        public string OrderStatus { get; set; }
        public bool EmailUponCompletion { get; set; }
        public string ProjectStatus { get; set; }
        public int OverdueLeadDays { get; set; }
        public int CorporateDivisionID { get; set; }
        public bool Required { get; set; }
        public double Priority { get; set; }
        public bool ActiveInDivision { get; set; }
        public int CorporateDivisionDropDownID { get; set; }

        public EMCorporateDivisionDropDown DivisionSettings { get; set; }
        /// <summary>
        /// Collections start empty rather than null, so callers can add to them or enumerate them
        /// without null checks. This includes objects built by ConvertBaseProperties.
        /// </summary>
        public List<int> ActiveDivisionIDs { get; set; } = new List<int>();
        public List<EMTaxableByCategoryAndState> StateTaxes { get; set; } = new List<EMTaxableByCategoryAndState>();
        public List<EMPaymentTerms> PaymentSchedule { get; set; } = new List<EMPaymentTerms>();

        public List<int> ManagerUserIDs { get; set; } = new List<int>();

        public List<int> ActionItemUserIDs { get; set; } = new List<int>();

        #region static methods

        public static EMDropDownListItem ConvertBaseProperties(DropDownListItems input)
        {
            // The text is trimmed with ?., so a null text stays null instead of throwing. Required
            // is true only for a stored value of exactly 1; 0 or any other value gives false.
            var returnValue = new EMDropDownListItem
            {
                ID = input.DropDownListItemId,
                ParentListID = input.DropDownListId,
                DropDownListItemText = input.DropDownListItemText?.Trim(),
                Required = (input.Required == 1),
                Priority = input.Priority,
                TermsOfSaleDays = input.TermsOfSaleDays
            };
            return returnValue;
        }

        #endregion
        // Values the data layer's callers use.
        public string ListName { get; set; }
    }
}
