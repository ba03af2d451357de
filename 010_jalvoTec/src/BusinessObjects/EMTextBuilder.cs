/*
 * Holds a reusable named text block in plain, rich and HTML forms, with a category, a sort order
 * and a where-used tag, and converts it to and from the ScopeBuilder record. The Required
 * attributes mark Name and WhereUsed for DataAnnotations validation; the converters do not check
 * them.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace jalvoTec.BusinessObjects
{
    public class EMTextBuilder : EMObject
    {
        #region Initial

        #region Properties


        [Required]
        public string Name { get; set; }

        [Required]
        public string WhereUsed { get; set; }

        public string Text { get; set; }

        public string RichText { get; set; }

        public string HTMLText { get; set; }

        public DateTime? CreateDate { get; set; }

        public string Category { get; set; }

        public int SortOrder { get; set; }

        #endregion
        #endregion

        #region Additional
        public EMUser CreatedBy { get; set; }

        public EMCorporateDivision CorporateDivision { get; set; }
        #endregion

        #region Converters

        public static EMTextBuilder ConvertBaseProperties(ScopeBuilder input)
        {
            var returnObject = new EMTextBuilder();
            returnObject.ID = input.ScopeBuilderId;
            returnObject.Name = input.ScopeName;
            returnObject.WhereUsed = input.UseIn;
            returnObject.Text = input.ScopeItem;
            returnObject.RichText = input.RtfScopeItem;
            returnObject.HTMLText = input.Htmltext;
            returnObject.CreateDate = input.CreateDate;
            returnObject.Category = input.Category;
            // A null So loads as 0.
            returnObject.SortOrder = input.So ?? 0;
            if (input.CreatedBy != null) returnObject.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            if (input.CorporateDivision != null) returnObject.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            return returnObject;
        }

        public static ScopeBuilder ConvertBaseProperties(EMTextBuilder input)
        {
            // Text fills both ScopeItem and StandardText. SortOrder is cast to short, which in an
            // unchecked context wraps values above 32767, so 40000 becomes -25536. UserId is null
            // when CreatedBy is not set, and the division object is not written.
            return new ScopeBuilder()
            {
                ScopeBuilderId = input.ID,
                ScopeName = input.Name,
                UseIn = input.WhereUsed,
                ScopeItem = input.Text,
                StandardText = input.Text,
                RtfScopeItem = input.RichText,
                Htmltext = input.HTMLText,
                CreateDate = input.CreateDate,
                Category = input.Category,
                So = (short)input.SortOrder,
                UserId = input.CreatedBy?.ID
            };
        }
        #endregion
    }
}
