/*
 * Builds a salesperson from a drop-down list item and the division details attached to it.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMSalesperson
    {
        public string Name { get; set; }
        public string Division { get; set; }
        public bool Active { get; set; }
        public string Email { get; set; }
        public string IxrelinPin { get; set; }
        public string GlobalFGKeyCode { get; set; }
        public EMCommissionPlan DefaultCommissionPlan { get; set; }
        public EMCorporateDivision CorporateDivision { get; set; }

        /// <summary>
        /// Throws on null input. When the item has no division drop-down, Division, Email and the
        /// key fields stay null and Active is false.
        /// </summary>
        public static EMSalesperson ConvertBaseProperties(DropDownListItems input)
        {
            if (input == null) { throw new Exception("EMSalesperson - ConvertBaseProperties: Value to convert is null."); }
            EMSalesperson converted = new EMSalesperson();

            converted.Name = input.DropDownListItemText?.Trim();
            converted.Division = input.CorporateDivisionDropDown?.Division;
            // Active only when the stored flag is exactly 1, so 0, null or any other value give
            // false.
            converted.Active = (input.CorporateDivisionDropDown?.Active ?? 0) == 1;
            converted.Email = input.CorporateDivisionDropDown?.Email;
            converted.IxrelinPin = input.CorporateDivisionDropDown?.IxrelinPin;
            converted.GlobalFGKeyCode = input.CorporateDivisionDropDown?.GlobalFGKeyCode;
            // Converted only when both the division drop-down and its division exist.
            if (input.CorporateDivisionDropDown?.CorporateDivision != null) { converted.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivisionDropDown.CorporateDivision); }

            return converted;
        }
    }
}
