/*
 * Reads a DropDownLists row into a list header with a trimmed name, a free-form flag and a
 * category that is never blank.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMDropDownList : EMObject
    {
        public string Name { get; set; }
        public bool FreeForm { get; set; }
        public string Category { get; set; }

        #region static methods

        public static EMDropDownList ConvertBaseProperties(DropDownLists input)
        {
            var returnValue = new EMDropDownList
            {
                ID = input.DropDownListId,
                Name = input.DropDownListText?.Trim()
            };
            // Null, or any value other than 1, gives false.
            returnValue.FreeForm = (input.AllowFreeForm ?? 0) == 1;
            // A null, empty or whitespace category becomes "Uncategorized", so grouping by
            // Category never meets a blank key.
            returnValue.Category = string.IsNullOrWhiteSpace(input.Category)
                ? "Uncategorized"
                : input.Category.Trim();
            return returnValue;
        }
        #endregion
    }
}
