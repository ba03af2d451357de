/*
 * Holds one employee-to-supervisor pairing as three integers and copies it to and from the
 * EmployeeSupervisors model, renaming only the key between Id and EmployeeSupervisorId. The
 * constructor that takes a model and the first ConvertBaseProperties overload give the same
 * result, and the second overload goes the other way.
 */
using jalvoTec.Models;


namespace jalvoTec.BusinessObjects.HR
{
    public class EMEmployeeSupervisors
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public int SupervisorId { get; set; }

        public EMEmployeeSupervisors()
        {
        }

        public EMEmployeeSupervisors(EmployeeSupervisors dbEmployeesSupervisors)
        {
            Id = dbEmployeesSupervisors.EmployeeSupervisorId;
            EmployeeId = dbEmployeesSupervisors.EmployeeId;
            SupervisorId = dbEmployeesSupervisors.SupervisorId;
        }

        public static EMEmployeeSupervisors ConvertBaseProperties(EmployeeSupervisors input)
        {
            var tempModel = new EMEmployeeSupervisors
            {
                Id = input.EmployeeSupervisorId,
                EmployeeId = input.EmployeeId,
                SupervisorId = input.SupervisorId
            };


            return tempModel;
        }

        /// <summary>
        /// Id goes back out as EmployeeSupervisorId, so a value read in and written out keeps its
        /// original key.
        /// </summary>
        public static EmployeeSupervisors ConvertBaseProperties(EMEmployeeSupervisors input)
        {
            var tempModel = new EmployeeSupervisors
            {
                EmployeeSupervisorId = input.Id,
                EmployeeId = input.EmployeeId,
                SupervisorId = input.SupervisorId
            };


            return tempModel;
        }
    }
}
