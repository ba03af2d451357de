/*
 * Links an employee to a supervisor by their two integer ids.
 */
namespace jalvoTec.Models
{
    public class EmployeeSupervisors
    {
        public int EmployeeSupervisorId { get; set; }
        public int EmployeeId { get; set; }
        public int SupervisorId { get; set; }
    }
}
