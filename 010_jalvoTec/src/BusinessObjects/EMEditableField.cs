/*
 * Maps editable grid field definitions between EditableFields rows and EMEditableField objects.
 * Reading trims the text columns and converts the linked application right when it is loaded.
 * Writing copies the values back without trimming and carries the right only through
 * ApplicationRightId.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMEditableField : EMObject
    {
        public string ColumnName { get; set; }
        public string GridName { get; set; }
        public string DropDownList { get; set; }
        public int? ApplicationRightId { get; set; }
        public int? Band { get; set; }
        public string UpdateTable { get; set; }
        public string UpdateIdentityColumn { get; set; }

        public EMApplicationRight ApplicationRight { get; set; }


        #region static methods

        public static EMEditableField ConvertBaseProperties(EditableFields input)
        {
            var returnValue = new EMEditableField();

            returnValue.ID = input.EditableColumnId;
            // GridName is trimmed without a null check, so a row with a null GridName throws
            // NullReferenceException here. The other text columns use ?. and stay null.
            returnValue.GridName = input.GridName.Trim();
            returnValue.DropDownList = input.DropDownList?.Trim();
            returnValue.ApplicationRightId = input.ApplicationRightId;
            returnValue.Band = input.Band;
            returnValue.UpdateTable = input.UpdateTable?.Trim();
            returnValue.UpdateIdentityColumn = input.UpdateIdentityColumn?.Trim();

            // Only a loaded ApplicationRights navigation is converted. Otherwise ApplicationRight
            // stays null and ApplicationRightId alone points to the right.
            if (input.ApplicationRights != null)
            {
                returnValue.ApplicationRight = EMApplicationRight.ConvertBaseProperties(input.ApplicationRights);
            }

            return returnValue;
        }

        public static EditableFields ConvertBaseProperties(EMEditableField input)
        {
            // The ApplicationRight object is not written back; only its key travels, in
            // ApplicationRightId.
            var returnValue = new EditableFields
            {
                EditableColumnId = input.ID,
                GridName = input.GridName,
                DropDownList = input.DropDownList,
                ApplicationRightId = input.ApplicationRightId,
                Band = input.Band,
                UpdateTable = input.UpdateTable,
                UpdateIdentityColumn = input.UpdateIdentityColumn,
            };

            return returnValue;
        }


        #endregion
    }
}
