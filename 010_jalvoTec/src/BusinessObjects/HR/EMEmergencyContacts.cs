/*
 * Carries one employee emergency contact between the EmployeeEmergencyContacts data model and this
 * business-object form. The two forms have the same fields apart from the key, which is
 * EmergencyContactId in the model and ID here. The two ConvertBaseProperties overloads run in
 * opposite directions. The inbound one strips trailing whitespace from each string, while the
 * outbound one copies strings unchanged, so "Smith   " read in comes back out as "Smith".
 */
using System;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects.HR
{
    public class EMEmergencyContacts
    {
        public int ID { get; set; }

        public int EmployeeId { get; set; }

        public string Name { get; set; }

        public string Relationship { get; set; }

		public string Phone1 { get; set; }

        public string Phone2 { get; set; }

        public string Ext { get; set; }

        public string Address { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        public string Email { get; set; }

        public short Priority { get; set; }

        public EMEmergencyContacts()
        {
        }

        /// <summary>
        /// TrimEnd is called on each of the eleven string fields, so input and every one of those
        /// fields must be non-null. Padded values such as "555-0100  " become "555-0100", and
        /// Priority and the two ids are copied as they are.
        /// </summary>
        public static EMEmergencyContacts ConvertBaseProperties(EmployeeEmergencyContacts input)
        {
            var tempModel = new EMEmergencyContacts
            {
                ID = input.EmergencyContactId,
                EmployeeId = input.EmployeeId,
                Name = input.Name.TrimEnd(),
                Relationship = input.Relationship.TrimEnd(),
                Phone1 = input.Phone1.TrimEnd(),
                Phone2 = input.Phone2.TrimEnd(),
                Ext = input.Ext.TrimEnd(),
                Address = input.Address.TrimEnd(),
                Address2 = input.Address2.TrimEnd(),
                City = input.City.TrimEnd(),
                State = input.State.TrimEnd(),
                ZipCode = input.ZipCode.TrimEnd(),
                Email = input.Email.TrimEnd(),
                Priority = input.Priority
            };


            return tempModel;
        }

        /// <summary>
        /// Copies values straight across with no trimming or null handling, so whatever the
        /// business object holds, including null strings, reaches the model as is.
        /// </summary>
        public static EmployeeEmergencyContacts ConvertBaseProperties(EMEmergencyContacts input)
        {
            var tempModel = new EmployeeEmergencyContacts
            {
                EmergencyContactId = input.ID,
                EmployeeId = input.EmployeeId,
                Name = input.Name,
                Relationship = input.Relationship,
                Phone1 = input.Phone1,
                Phone2 = input.Phone2,
                Ext = input.Ext,
                Address = input.Address,
                Address2 = input.Address2,
                City = input.City,
                State = input.State,
                ZipCode = input.ZipCode,
                Email = input.Email,
                Priority = input.Priority
            };


            return tempModel;
        }
    }
}
