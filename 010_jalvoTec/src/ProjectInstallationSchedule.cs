/*
 * Maps one installation schedule row for Entity Framework. Foreign-key properties tie it to a
 * user, project, order, corporate division and phase, and inverse-property lists hold its
 * installers, subcontractors and truck assignments. Scalar columns hold its dates, hours, payment
 * and print settings. A second group adds order fields and fifteen fixed truck slots that the data
 * layer's callers read. The [Key] attribute makes OrderId, not ProjectInstallationId, the primary
 * key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectInstallationSchedule
    {
        /// <summary>
        /// Each [ForeignKey] names the int property on this class that holds the link, so a
        /// navigation and its id, such as User and UserId, must be renamed together.
        /// </summary>
        [ForeignKey("UserId")]
        public Users User { get; set; }
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [ForeignKey("ProjectOrderId")]
        public ProjectOrderEntry Order { get; set; }
        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }
        [ForeignKey("ProjectPhaseId")]
        public ProjectPhases Phase { get; set; }
        /// <summary>
        /// InverseProperty pairs this list with the InstallItem navigation on
        /// ProjectInstallationInstallers, so both sides describe one relationship rather than two.
        /// None of the three lists is created here, so each stays null until it is loaded or
        /// assigned.
        /// </summary>
        [InverseProperty(nameof(ProjectInstallationInstallers.InstallItem))]
        public List<ProjectInstallationInstallers> Installers { get; set; }
        [InverseProperty(nameof(ProjectInstallationOutSourcing.Installation))]
        public List<ProjectInstallationOutSourcing> SubContractors { get; set; }
        [InverseProperty(nameof(ProjectInstallationTrucks.Install))]
        public List<ProjectInstallationTrucks> Trucks { get; set; }
        /// <summary>
        /// This is an ordinary column in spite of its name, because the key is OrderId.
        /// </summary>
        public int ProjectInstallationId { get; set; }
        public int ProjectId { get; set; }
        /// <summary>
        /// These non-nullable dates read as DateTime.MinValue when a row never set them.
        /// CompletedOn is nullable and so can stay unset.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// HoursPerDay and TotalManhours are stored separately, and nothing here derives one from
        /// the other.
        /// </summary>
        public double HoursPerDay { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string InstallationType { get; set; }
        public string Division { get; set; }
        public double TotalManhours { get; set; }
        public DateTime AuditDateStart { get; set; }
        public DateTime AuditDateEnd { get; set; }
        public string BackColor { get; set; }
        public string ForeColor { get; set; }
        /// <summary>
        /// The phase link is optional: when this id is null, Phase stays null.
        /// </summary>
        public int? ProjectPhaseId { get; set; }
        /// <summary>
        /// The flags from here down are nullable shorts, so a null in the row is kept apart from
        /// zero.
        /// </summary>
        public short? CollectPayment { get; set; }
        public decimal? PaymentAmount { get; set; }
        public short? PaymentCollected { get; set; }
        public decimal? CollectedAmount { get; set; }
        public short? OnHold { get; set; }
        public short? B4 { get; set; }
        public DateTime? CompletedOn { get; set; }
        public int? CorporateDivisionId { get; set; }
        public short? Redo { get; set; }
        public int? ProjectOrderId { get; set; }
        public short? RequestedInstallersPerDay { get; set; }
        public short? RequestedInstallationDays { get; set; }
        public short? RequestedTrucks { get; set; }
        public string GeneralInstructions { get; set; }
        public int? OriginalInstallationId { get; set; }
        public short? PrintInstallers { get; set; }
        public short? PrintSubcontractors { get; set; }
        public short? PrintScopeOfWork { get; set; }
        public short? PrintPunchList { get; set; }
        public short? PrintMap { get; set; }
        public short? PrintProjectName { get; set; }
        public short? PrintOrderName { get; set; }
        public short? HasSpecialInstructions { get; set; }
        public short? PrintContacts { get; set; }
        public string Foreman { get; set; }
        public string GeneralInstructionsHtml { get; set; }
        // Columns, links and values the data layer's callers use.
        public DateTime EndTime { get; set; }
        /// <summary>
        /// EF tracks rows by this value, so one context cannot hold two schedules with the same
        /// OrderId.
        /// </summary>
        [Key]
        public int OrderId { get; set; }
        public int RowId { get; set; }
        public DateTime? ScheduleDate { get; set; }
        /// <summary>
        /// Fifteen slots follow, each a bool paired with a TruckNNo string. They are listed in text
        /// order (1, 10 to 15, then 2 to 9), and there is no sixteenth slot.
        /// </summary>
        public bool Truck1 { get; set; }
        public bool Truck10 { get; set; }
        public string Truck10No { get; set; }
        public bool Truck11 { get; set; }
        public string Truck11No { get; set; }
        public bool Truck12 { get; set; }
        public string Truck12No { get; set; }
        public bool Truck13 { get; set; }
        public string Truck13No { get; set; }
        public bool Truck14 { get; set; }
        public string Truck14No { get; set; }
        public bool Truck15 { get; set; }
        public string Truck15No { get; set; }
        public string Truck1No { get; set; }
        public bool Truck2 { get; set; }
        public string Truck2No { get; set; }
        public bool Truck3 { get; set; }
        public string Truck3No { get; set; }
        public bool Truck4 { get; set; }
        public string Truck4No { get; set; }
        public bool Truck5 { get; set; }
        public string Truck5No { get; set; }
        public bool Truck6 { get; set; }
        public string Truck6No { get; set; }
        public bool Truck7 { get; set; }
        public string Truck7No { get; set; }
        public bool Truck8 { get; set; }
        public string Truck8No { get; set; }
        public bool Truck9 { get; set; }
        public string Truck9No { get; set; }
        // Columns, links and values the data layer's callers use.
        public bool IsArchived { get; set; }
        // Columns, links and values the data layer's callers use.
        public int IncludeInvoiceDate { get; set; }
        public string OrderNumber { get; set; }
        public string PodName { get; set; }
        public string Prefix { get; set; }
    }
}
