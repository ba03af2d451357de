/*
 * Stores an employee's picture bytes, with an Employees navigation bound through the EmployeeId
 * foreign key.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models
{
    public class EmployeePictures
    {
        [ForeignKey("EmployeeId")]
        public Employees Employee { get; set; }
        public int EmployeeId { get; set; }
        public byte[]? Picture { get; set; }
        public short? Printed { get; set; }
    }
}
