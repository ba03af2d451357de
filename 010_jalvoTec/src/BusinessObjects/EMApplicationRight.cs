/*
 * Converts application rights between the ApplicationRights data row and EMApplicationRight, both
 * ways. The name is trimmed only when reading, and the nullable CustomRight number becomes a plain
 * bool.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMApplicationRight : EMObject
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public bool CustomRight { get; set; }


        #region static methods

        public static EMApplicationRight ConvertBaseProperties(ApplicationRights input)
        {
            var returnValue = new EMApplicationRight
            {
                ID = input.ApplicationRightId,
                Name = input.ApplicationRight?.Trim(),
                Description = input.Description,
                Category = input.Category
            };

            // Only a stored value of exactly 1 counts as custom. Null becomes 0 and then false,
            // and 2 or -1 are also false.
            returnValue.CustomRight = (input.CustomRight ?? 0) == 1;

            return returnValue;
        }

        public static ApplicationRights ConvertBaseProperties(EMApplicationRight input)
        {
            // CustomRight is written as 1 or 0, never null, so a row read with null or 2 is
            // written back as 0.
            var returnValue = new ApplicationRights
            {
                ApplicationRightId = input.ID,
                ApplicationRight = input.Name,
                Description = input.Description,
                Category = input.Category,
                CustomRight = input.CustomRight ? (short?)1 : (short?)0
            };

            return returnValue;
        }


        #endregion
    }
}
