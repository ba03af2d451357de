/*
 * Describes how one user's install calendar treats one install type, with its on/off state,
 * priority, calendar, interval, division and display name. It converts this to and from the
 * UserImplementation record. The install type is stored in the record's DropDownListItem column,
 * and the on/off state is stored as a number.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMInstallCalendarConfiguration : EMObject
    {


        public EMInstallCalendarConfiguration()
        { }

        public int UserId { get; set; }
        public string InstallType { get; set; }
        public bool Active { get; set; }
        public short Priority { get; set; }
        public short? Calendar { get; set; }
        public int? CorporateDivisionId { get; set; }
        public short? Interval { get; set; }
        public string DisplayName { get; set; }

        public EMCorporateDivision CorporateDivision { get; set; }
        public EMUser User { get; set; }

        public static EMInstallCalendarConfiguration ConvertBaseProperties(UserImplementation input)
        {
            var returnObject = new EMInstallCalendarConfiguration();
            returnObject.ID = input.ImpFilterId;
            returnObject.UserId = input.UserId;
            returnObject.InstallType = input.DropDownListItem;
            // Convert.ToBoolean makes any nonzero OnOff true, so a stored 2 loads as Active and
            // the reverse converter saves it back as 1.
            returnObject.Active = Convert.ToBoolean(input.OnOff);
            returnObject.Priority = input.Priority;
            returnObject.Calendar = input.Calendar;
            returnObject.CorporateDivisionId = input.CorporateDivisionId;
            returnObject.Interval = input.Interval;
            returnObject.DisplayName = input.DisplayName;
            if (input.CorporateDivision != null) returnObject.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            if (input.User != null) returnObject.User = EMUser.ConvertBaseProperties(input.User);

            return returnObject;
        }

        public static UserImplementation ConvertBaseProperties(EMInstallCalendarConfiguration input)
        {
            // Only the keys and scalar settings are written, not the attached User and
            // CorporateDivision objects, so UserId and CorporateDivisionId must be set before
            // saving.
            return new UserImplementation()
            {
                ImpFilterId = input.ID,
                UserId = input.UserId,
                DropDownListItem = input.InstallType,
                CorporateDivisionId = input.CorporateDivisionId,
                OnOff = Convert.ToInt16(input.Active),
                Priority = input.Priority,
                Calendar = input.Calendar,
                Interval = input.Interval,
                DisplayName = input.DisplayName
            };

        }
    }
}
