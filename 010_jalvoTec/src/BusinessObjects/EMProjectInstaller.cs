/*
 * Holds one installer assignment on a project installation and maps it to and from the
 * ProjectInstallationInstallers entity. Only a small core of fields crosses the mapping: the key,
 * the installation link, installer, installing, start and end times, and the employee link on the
 * way in. The pay, travel, lunch, rating and confirmation fields keep their defaults after
 * conversion unless callers set them. The nested schedule is converted only when the entity
 * carries one.
 */
using System;
using jalvoTec;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectInstaller : EMObject
    {
        public int InstallationId { get; set; }

        public string Installer { get; set; }

        public string Installing { get; set; }

        public string BillableServiceSchedule { get; set; }

        public string PaySchedule { get; set; }

        public Int16? PayrollCreated { get; set; }

        public string Rating { get; set; }

        public string RatingNotes { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public Int16 Confirmed { get; set; }

        public Int32? TimeClockId { get; set; }

        public decimal? TravelTime { get; set; }

        public DateTime? TravelTimeStart { get; set; }

        public DateTime? TravelTimeEnd { get; set; }

        public string TravelTimePaySchedule { get; set; }

        public string OvertimePaySchedule { get; set; }

        public decimal? TravelTime2 { get; set; }

        public DateTime? TravelTime2Start { get; set; }

        public DateTime? TravelTime2End { get; set; }

        public double? LunchHour { get; set; }

        public DateTime? LunchTimeOut { get; set; }

        public DateTime? LunchTimeIn { get; set; }

        public string DoubleTimePaySchedule { get; set; }

        /// <summary>
        /// None of the fields from here down is set by either converter.
        /// </summary>
        public int DropDownListID { get; set; }

        public int JobCount { get; set; }

        public int? EmployeeID { get; set; }

        public bool Selected { get; set; }
        public EMProjectInstallationSchedule InstallItem { get; set; }

        public EMEmployee Employee { get; set; }

        /// <summary>
        /// Copies seven values. ProjectInstallationInstallerId becomes ID and ProjectInstallationId
        /// becomes InstallationId. input must not be null.
        /// </summary>
        public static EMProjectInstaller ConvertBaseProperties(ProjectInstallationInstallers input)
        {
            EMProjectInstaller temp = new EMProjectInstaller();
            temp.ID = input.ProjectInstallationInstallerId;
            temp.InstallationId = input.ProjectInstallationId;
            temp.Installer = input.Installer;
            temp.StartTime = input.StartTime;
            temp.EndTime = input.EndTime;
            temp.Installing = input.Installing;
            temp.EmployeeID = input.EmployeeId;

            // Leaves InstallItem null when the entity has no schedule, so readers of this object
            // must check it before use.
            if (input.InstallItem != null)
            {
                temp.InstallItem = EMProjectInstallationSchedule.ConvertBaseProperties(input.InstallItem);
            }
            return temp;
        }

        /// <summary>
        /// Writes back six values. EmployeeID, InstallItem and the other unmapped fields are not
        /// carried into the entity, so a round trip does not restore them.
        /// </summary>
        public static ProjectInstallationInstallers ConvertBaseProperties(EMProjectInstaller input)
        {
            return new ProjectInstallationInstallers
            {
                ProjectInstallationInstallerId = input.ID,
                ProjectInstallationId = input.InstallationId,
                Installer = input.Installer,
                StartTime = input.StartTime,
                EndTime = input.EndTime,
                Installing = input.Installing,

            };
        }


    }
}
