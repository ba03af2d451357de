/*
 * Holds one saved bill-of-materials copy for a user and converts it from the UserCopyPasteBOM
 * entity. The entity's numeric flags become bools here, and its CopyName, CopyDescription and
 * CopyCategory columns are renamed to Name, Description and Category. The creating user is
 * converted only when loaded, and the conversion runs in one direction only.
 */
using System;
using jalvoTec;

namespace jalvoTec.BusinessObjects
{
    public class EMUserCopyPasteBOM : EMObject
    {
        public int UserID { get; set; }

        public DateTime CreateDate { get; set; }

        public short CopyType { get; set; }

        public string CopyTypeName { get; set; }

        public int? ProjectId { get; set; }

        public string BaseCriteria { get; set; }

        public bool AddAutoParts { get; set; }

        public bool UsePricingType { get; set; }

        public bool Pub { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public string XMLString { get; set; }

        public EMUser CreatedBy { get; set; }
        /// <summary>
        /// input must not be null. UserBOMCopyId becomes ID.
        /// </summary>
        public static EMUserCopyPasteBOM ConvertBaseProperties(UserCopyPasteBOM input)
        {
            EMUserCopyPasteBOM temp = new EMUserCopyPasteBOM();            
            temp.ID = input.UserBOMCopyId;
            temp.UserID = input.UserId;
            temp.CreateDate = input.CreateDate;
            temp.CopyType = input.CopyType;
            temp.CopyTypeName = input.CopyTypeName;
            temp.ProjectId = input.ProjectId;
            temp.BaseCriteria = input.BaseCriteria;
            // A null flag is treated as 0 and becomes false. Any nonzero value becomes true, so
            // both 1 and 2 give true.
            temp.AddAutoParts = Convert.ToBoolean(input.AddAutoParts ?? 0);
            temp.UsePricingType = Convert.ToBoolean(input.UsePricingTypeFromCopy ?? 0);
            // Uses the same nonzero-is-true rule, but with no null default like the two lines
            // above.
            temp.Pub = Convert.ToBoolean(input.Pub);
            temp.Name = input.CopyName;
            temp.Description = input.CopyDescription;
            temp.Category = input.CopyCategory;
            temp.XMLString = input.XMLString;

            // CreatedBy stays null when the entity has not loaded its user.
            if (input.CreatedBy != null)
            {
                temp.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }
            return temp;
        }
    }
}
