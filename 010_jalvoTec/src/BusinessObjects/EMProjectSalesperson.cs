/*
 * Builds a project salesperson from a bare name string, adding a credit percent and a project id
 * to the inherited salesperson fields.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectSalesperson : EMSalesperson
    {
        public decimal CreditPercent { get; set; }
        public int ProjectID { get; set; }

        /// <summary>
        /// Null input throws EMObjectNotFoundException; otherwise only Name is set, with trailing
        /// whitespace removed, and CreditPercent and ProjectID stay 0.
        /// </summary>
        public static EMProjectSalesperson ConvertBaseProperties(string input)
        {
            if (input == null)
            {
                throw new EMObjectNotFoundException("EMProjectSalesperson - No Salesperson provided.");
            }
            EMProjectSalesperson returnValue = new EMProjectSalesperson
            {
                Name = input.TrimEnd()
            };
            return returnValue;
        }
    }
}
