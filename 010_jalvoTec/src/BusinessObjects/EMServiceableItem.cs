/*
 * Holds serviceable item details such as type, model, serial number, dates, division and company,
 * mapped to and from the Equipment entity.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMServiceableItem : EMObject
    {
        public string? Type { get; set; }
        public string? ProductType { get; set; }
        public string? Model { get; set; }
        public string? SerialNumber { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? InstallationDate { get; set; }
        public int? CorporateDivisionID { get; set; }

        public EMCompany? Company { get; set; }

        public EMServiceableItem() {}

        /// <summary>
        /// Only the ID crosses in either direction, and all descriptive fields stay at their
        /// defaults, such as null dates and strings.
        /// </summary>
        public static EMServiceableItem ConvertBaseProperties(Equipment input)
        {
            return new EMServiceableItem
            {
                ID = input.EquipmentId,
            };
        }

        public static Equipment ConvertBaseProperties(EMServiceableItem input)
        {
            return new Equipment
            {
                EquipmentId = input.ID,
            };
        }
    }
}
