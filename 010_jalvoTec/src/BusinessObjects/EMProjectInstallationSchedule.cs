/*
 * Describes one installation booking for a project: its date range, hours, payment to collect,
 * instructions and state flags. It also links to the project, order, phase and division, and holds
 * crew, subcontractor and truck lists. Computed properties turn those links and lists into
 * multi-line text for calendar and planner views, giving empty or partial text when pieces are
 * missing. Loading from ProjectInstallationSchedule copies values, turns numeric flags into bools,
 * defaults null amounts to 0 and converts linked objects only when present. Saving back writes
 * only the dates, hours, user, type, division and audit fields. Neither converter fills the crew,
 * subcontractor, truck or planner lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectInstallationSchedule : EMObject
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Kept apart from StartDate: StartEndTime takes its times from StartDate and EndDate, not
        /// from this.
        /// </summary>
        public DateTime StartTime { get; set; }
        public double HoursPerDay { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string InstallationType { get; set; }
        public string Division { get; set; }
        public double TotalManhours { get; set; }
        public DateTime AuditDateStart { get; set; }
        public DateTime AuditDateEnd { get; set; }
        public DateTime? CompletedOn { get; set; }
        public bool B4 { get; set; }
        public bool CollectPayment { get; set; }
        public decimal PaymentToCollect { get; set; }
        public bool PaymentReceived { get; set; }
        public decimal ReceivedAmount { get; set; }
        public string GeneralInstructions { get; set; }
        public string GeneralInstructionsHTML { get; set; }
        public string Foreman { get; set; }
        public int ProjectId { get; set; }
        public int? ProjectOrderId { get; set; }
        public int? CorporateDivisionId { get; set; }
        public int? ProjectPhaseId { get; set; }
        public string ForeColor { get; set; }
        public string BackColor { get; set; }
        public bool OnHold { get; set; }
        public bool HasSpecialInstructions { get; set; }
        public short RequestedInstallers { get; set; }
        public short RequestedInstallationDays { get; set; }
        public short RequestedTrucks { get; set; }
        public int? OriginalInstallationId { get; set; }

        #region Computed Properties

        /// <summary>
        /// Drops the time of day, so a StartDate at 14:30 gives the same day at 00:00.
        /// </summary>
        public DateTime StartDay => StartDate.Date;


        /// <summary>
        /// Shows times only, in 12-hour form, so 8:00 to 16:30 reads "8:00 AM - 4:30 PM" even when
        /// the range spans several days. The AM/PM text follows the current culture.
        /// </summary>
        public string StartEndTime => $"{StartDate:h:mm tt} - {EndDate:h:mm tt}";
        public string ResourcePlannerDisplay
        {
            get
            {
                // A null Project or name leaves blanks, giving "Project:  - ". With ID 12 and name
                // " Lobby " it reads "Project: 12 - Lobby".
                string calendarText = $"Project: {Project?.ID} - {Project?.ProjectName?.Trim()}";

                // The order and phase lines are added only for non-blank names, each on its own
                // line.
                if (!string.IsNullOrWhiteSpace(Order?.Name))
                {
                    calendarText += Environment.NewLine + $"Order: " + Order.Name.Trim();
                }

                if (!string.IsNullOrWhiteSpace(Phase?.Name))
                {
                    calendarText += Environment.NewLine + $"Phase: " + Phase.Name.Trim();
                }

                return calendarText;
            }
        }
        public string SubcontractorDisplay
        {
            get
            {
                if(SubContractors != null)
                {
                    // Entries without a SubContractor are skipped. Only a crew of exactly 1 stays
                    // singular, so 3 gives "Name - 3 contractors" and 0 gives "Name - 0
                    // contractors".
                    return string.Join(Environment.NewLine, SubContractors
                        .Where(x => x.SubContractor != null)
                        .Select(x => $"{x.SubContractor.Name} - {x.NumCrew} contractor" + 
                        (x.NumCrew == 1 ? "" : "s")));
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public string InstallerDisplay
        {
            get
            {
                if(Installers != null)
                {
                    // Blank installer names are dropped. Each line shows the trimmed name with
                    // that installer's own start and end times, not the schedule's.
                    return string.Join(Environment.NewLine, Installers
                        .Where(x => !string.IsNullOrWhiteSpace(x.Installer))
                        .Select(x => $"{x.Installer.Trim()} ({x.StartTime:h:mm tt} - {x.EndTime:h:mm tt})"));
                }
                else
                {
                    return string.Empty;
                }
            }
        }
            public string TruckDisplay
        {
            get
            {
                if (InstallTrucks != null)
                {
                    // Trucks with blank names are dropped and the rest are trimmed, one per line.
                    return string.Join(Environment.NewLine, InstallTrucks
                        .Where(x => !string.IsNullOrWhiteSpace(x.Name))
                        .Select(x => x.Name.Trim()));
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string LocationInfo
        {
            get

            {
                // Needs both Project and its Company. Name, location and city are trimmed and
                // blank ones are left out, so a missing ZIP record just omits the city line.
                if(Project?.Company != null)
                {
                    return string.Join(Environment.NewLine, new string[]
                    {
                    Project.Company.Name?.Trim(),
                    Project.Company.Location?.Trim(),
                    Project.Company.ZipCodeInfo?.City?.Trim(),

                    }.Where(x => !string.IsNullOrWhiteSpace(x)));
                }
                else
                    return string.Empty;
            }
        }

        #endregion

        public List<EMPlannerResourceAssignment> PlannerResources { get; set; }

        public EMProject Project { get; set; }

        public EMUser CreatedBy { get; set; }

        public EMOrder Order { get; set; }

        public EMCorporateDivision CorporateDivision { get; set; }

        public EMPhase Phase { get; set; }

        public List<EMProjectInstaller> Installers { get; set; }

        public List<EMSubcontractor> SubContractors { get; set; }

        public List<EMInstallTruck> InstallTrucks { get; set; }

        /// <summary>
        /// The lists start empty, so the display properties see empty lists rather than null.
        /// ConvertBaseProperties builds through this constructor, so loaded schedules also start
        /// with empty lists.
        /// </summary>
        public EMProjectInstallationSchedule()
        {
            Installers = new List<EMProjectInstaller>();
            SubContractors = new List<EMSubcontractor>();
            InstallTrucks = new List<EMInstallTruck>();
            PlannerResources = new List<EMPlannerResourceAssignment>();
        }
        /// <summary>
        /// Expects a non-null record. Nullable flags become false when null and true for any
        /// nonzero value, and null payment amounts become 0.
        /// </summary>
        public static EMProjectInstallationSchedule ConvertBaseProperties(ProjectInstallationSchedule input)
        {
            var newEntity = new EMProjectInstallationSchedule();
            newEntity.ID = input.ProjectInstallationId;
            newEntity.StartDate = input.StartDate;
            newEntity.EndDate = input.EndDate;
            newEntity.StartTime = input.StartTime;
            newEntity.HoursPerDay = input.HoursPerDay;
            newEntity.UserId = input.UserId;
            newEntity.CreateDate = input.CreateDate;
            newEntity.InstallationType = input.InstallationType;
            newEntity.Division = input.Division;
            newEntity.TotalManhours = input.TotalManhours;
            newEntity.AuditDateStart = input.AuditDateStart;
            newEntity.AuditDateEnd = input.AuditDateEnd;
            newEntity.CompletedOn = input.CompletedOn;
            newEntity.B4 = Convert.ToBoolean(input.B4.GetValueOrDefault());
            newEntity.CollectPayment = Convert.ToBoolean(input.CollectPayment.GetValueOrDefault());
            // The names differ between the two sides: PaymentAmount maps to PaymentToCollect, and
            // CollectedAmount maps to ReceivedAmount.
            newEntity.PaymentToCollect = input.PaymentAmount.GetValueOrDefault();
            newEntity.PaymentReceived = Convert.ToBoolean(input.PaymentCollected.GetValueOrDefault());
            newEntity.ReceivedAmount = input.CollectedAmount.GetValueOrDefault();
            newEntity.GeneralInstructions = input.GeneralInstructions;
            newEntity.GeneralInstructionsHTML = input.GeneralInstructionsHtml;
            newEntity.Foreman = input.Foreman;
            newEntity.ProjectId = input.ProjectId;
            newEntity.ProjectOrderId = input.ProjectOrderId;
            newEntity.CorporateDivisionId = input.CorporateDivisionId;
            newEntity.ProjectPhaseId = input.ProjectPhaseId;
            newEntity.OnHold = Convert.ToBoolean(input.OnHold.GetValueOrDefault());
            newEntity.HasSpecialInstructions = Convert.ToBoolean(input.HasSpecialInstructions.GetValueOrDefault());

            // Linked objects are converted only when present in the record. Otherwise they stay
            // null, which the display properties allow for.
            if (input.Project != null)
            {
                newEntity.Project = EMProject.ConvertBaseProperties(input.Project);
            }

            if (input.Order != null)
            {
                newEntity.Order = EMOrder.ConvertBaseProperties(input.Order);
            }

            if(input.CorporateDivision != null)
            {
                newEntity.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            }

            if (input.Phase != null)
            {
                newEntity.Phase = EMPhase.ConvertBaseProperties(input.Phase);
            }

            return newEntity;
        }
        /// <summary>
        /// Builds a new record holding only the fields assigned here. Flags, payment values,
        /// instructions, foreman, linked objects and the project, order, division and phase IDs all
        /// keep the record's defaults.
        /// </summary>
        public static ProjectInstallationSchedule ConvertBaseProperties(EMProjectInstallationSchedule input)
        {
            var newEntity = new ProjectInstallationSchedule();
            newEntity.ProjectInstallationId = input.ID;
            newEntity.StartDate = input.StartDate;
            newEntity.EndDate = input.EndDate;
            newEntity.StartTime = input.StartTime;
            newEntity.HoursPerDay = input.HoursPerDay;
            newEntity.UserId = input.UserId;
            newEntity.CreateDate = input.CreateDate;
            newEntity.InstallationType = input.InstallationType;
            newEntity.Division = input.Division;
            newEntity.TotalManhours = input.TotalManhours;
            newEntity.AuditDateStart = input.AuditDateStart;
            newEntity.AuditDateEnd = input.AuditDateEnd;
            newEntity.CompletedOn = input.CompletedOn;
            return newEntity;
        }
        // Values the data layer's callers use.
        public bool AlreadyInvoiced { get; set; }
        /// <summary>
        /// From here down, neither converter fills these values and the display properties above do
        /// not read them.
        /// </summary>
        public string CriticalDeliveryFlag { get; set; }
        public int CustomerId { get; set; }
        public string Description { get; set; }
        public string EndDateStr { get; set; }
        public DateTime? EndTime { get; set; }
        public string EndTimeStr { get; set; }
        public string FacilityName { get; set; }
        public string ForemanId { get; set; }
        public int InstallationId { get; set; }
        public string ItemsToInstall { get; set; }
        public string Name { get; set; }
        public int OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string PodName { get; set; }
        public string ProjectManager { get; set; }
        public int ProspectId { get; set; }
        public int RowId { get; set; }
        public string SalesPerson { get; set; }
        public string ScheduleDateStr { get; set; }
        public string StartDateStr { get; set; }
        public string StartTimeStr { get; set; }
        /// <summary>
        /// Holds plain strings and is separate from SubContractors, whose objects feed
        /// SubcontractorDisplay. Trucks is likewise separate from InstallTrucks.
        /// </summary>
        public List<string> Subcontractors { get; set; }
        public List<string> Trucks { get; set; }
    }
}
