/*
 * Maps rights profile records between the RightsProfiles entity and a business object in both
 * directions, copying the name, creation data, owner ID, toolbar layout bytes and the IsXML value
 * as stored.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMRightProfile : EMObject
    {
        public string Name { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserID { get; set; }
        public byte[]? ToolBarLayout { get; set; }
        public short? IsXML { get; set; }
        public int UserCount { get; set; }

        public EMRightProfile() { }

        /// <summary>
        /// UserCount is not mapped in either direction, so it stays 0 after reading and is not
        /// carried into the entity on writing. IsXML stays a nullable short rather than a boolean.
        /// </summary>
        public static EMRightProfile ConvertBaseProperties(RightsProfiles input)
        {
            return new EMRightProfile
            {
                ID = input.RightsProfileId,
                Name = input.RightsProfileName,
                CreateDate = input.CreateDate,
                UserID = input.UserID,
                ToolBarLayout = input.ToolBarLayout,
                IsXML = input.IsXML,
            };
        }

        public static RightsProfiles ConvertBaseProperties(EMRightProfile input)
        {
            return new RightsProfiles
            {
                RightsProfileId = input.ID,
                RightsProfileName = input.Name,
                CreateDate = input.CreateDate,
                UserID = input.UserID,
                ToolBarLayout = input.ToolBarLayout,
                IsXML = input.IsXML,
            };
        }
    }
}
