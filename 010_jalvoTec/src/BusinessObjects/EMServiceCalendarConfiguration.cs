/*
 * Maps a user's service calendar filter between UserServiceImplementation rows and
 * EMServiceCalendarConfiguration objects. The service type travels in the row's DropDownListItem
 * column and the active flag in OnOff. Reading also converts the loaded corporate division and
 * user, which writing does not carry back.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMServiceCalendarConfiguration : EMObject
    {
        public int UserId { get; set; }
        public string ServiceType { get; set; }
        public bool Active { get; set; }
        public short Priority { get; set; }
        public short? Calendar { get; set; }
        public int? CorporateDivisionId { get; set; }
        public short? Interval { get; set; }

        public EMCorporateDivision CorporateDivision { get; set; }
        public EMUser User { get; set; }



        #region "Static methods"

        public static EMServiceCalendarConfiguration ConvertBaseProperties(UserServiceImplementation input)
        {
            var returnValue = new EMServiceCalendarConfiguration();

            returnValue.ID = input.ServiceFilterId;
            returnValue.UserId = input.UserId;
            returnValue.ServiceType = input.DropDownListItem;
            // Convert.ToBoolean treats any nonzero OnOff as active, so a stored 5 reads as true
            // and 0 as false.
            returnValue.Active = Convert.ToBoolean(input.OnOff);
            returnValue.Priority =input.Priority;
            returnValue.Calendar = input.Calendar;
            returnValue.CorporateDivisionId = input.CorporateDivisionId;
            returnValue.Interval = input.Interval;

            //Assign child objects
            if (input.CorporateDivision != null)
            {
                returnValue.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            }

            // Like the division above, User is converted only when loaded. Otherwise it stays null
            // and only UserId identifies the user.
            if (input.User != null)
            {
                returnValue.User = EMUser.ConvertBaseProperties(input.User);
            }

            return returnValue;
        }

        public static UserServiceImplementation ConvertBaseProperties(EMServiceCalendarConfiguration input)
        {
            // Convert.ToInt16 of a bool gives 1 or 0, so a row read with OnOff 5 is written back
            // as 1. The division and user objects are not copied.
            var returnValue = new UserServiceImplementation
            {
                ServiceFilterId = input.ID,
                UserId =input.UserId,
                DropDownListItem = input.ServiceType,
                CorporateDivisionId = input.CorporateDivisionId,
                OnOff = Convert.ToInt16(input.Active),
                Priority = input.Priority,
                Calendar = input.Calendar,
                Interval = input.Interval
            };

            return returnValue;
        }

        #endregion
    }
}
