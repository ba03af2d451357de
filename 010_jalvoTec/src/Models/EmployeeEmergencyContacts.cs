/*
 * Holds one emergency contact for an employee, tied by EmployeeId and identified by its own
 * EmergencyContactId. Every text field is nullable, so a missing phone or address stays null
 * rather than empty.
 */
namespace jalvoTec.Models
{
    public class EmployeeEmergencyContacts
    {
        public int EmergencyContactId { get; set; }
        public int EmployeeId { get; set; }
        public string? Name { get; set; }
        public string? Relationship { get; set; }
        public string? Phone1 { get; set; }
        public string? Phone2 { get; set; }
        public string? Ext { get; set; }
        public string? Address { get; set; }
        public string? Address2 { get; set; }
        public string? City { get; set; }
        public string? State { get; set; }
        public string? ZipCode { get; set; }
        public string? Email { get; set; }
        public short Priority { get; set; }
    }
}
