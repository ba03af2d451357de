/*
 * Carries one schedule-editing permission that links a user to another user. ConvertBaseProperties
 * builds it from an AllowedScheduleEditing entity by copying the scalar columns and converting
 * each related user that was loaded.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMAllowScheduleEdit : EMObject
    {
        public int UserID { get; set; }
        public int AllowedUserID { get; set; }
        public string? Type { get; set; }
        public bool Allowed { get; set; }

        public EMUser? ThisUser { get; set; }
        public EMUser? AllowedUser { get; set; }

        /// <summary>
        /// Null input returns null. ThisUser and AllowedUser stay null unless the entity's
        /// navigation properties were loaded, so callers that need user details must load them
        /// first.
        /// </summary>
        public static EMAllowScheduleEdit? ConvertBaseProperties(AllowedScheduleEditing input)
        {
            if (input == null) return null;
            EMAllowScheduleEdit returnAllowScheduleEdit = new EMAllowScheduleEdit
            {
                ID = input.AllowEventEditId,
                UserID = input.UserId,
                AllowedUserID = input.AllowedUserId,
                Type = input.AllowType,
                Allowed = input.GrantedState
            };
            if (input.User != null) returnAllowScheduleEdit.ThisUser = EMUser.ConvertBaseProperties(input.User);
            if (input.AllowedUser != null) returnAllowScheduleEdit.AllowedUser = EMUser.ConvertBaseProperties(input.AllowedUser);

            return returnAllowScheduleEdit;
        }
    }
}
