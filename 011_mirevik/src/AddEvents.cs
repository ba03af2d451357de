/*
 * Defines three plain data holders for scheduled work: an install, a service visit and a
 * preventative maintenance visit, each keyed by the IDs its constructor takes. The types have no
 * behavior, and callers set the remaining public fields after construction.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinDock;

namespace mirevik
{
    public class InstallEvent
    {
        public int PID;
        public int InstID;
        public string CompletedDate;
        public decimal PaymentAmount;
        public decimal CollectedAmount;
        public bool B4;
        public bool Payment;
        public bool Received;
        public bool Collected;
        public string InstallationType;
        public short RequestedInstallersPerDay;
        public short RequestedInstallationDays;
        public short RequestedTrucks;
        public int OriginalInstallationID;
        /// <summary>
        /// Coordinates are not set by the constructor and stay 0 until a caller assigns them.
        /// </summary>
        public double Lat, lng;
        public string MapToolTip;
        public int ProjectOrderID;
        /// <summary>
        /// Sets only the IDs and the completion date, so the amounts, flags, requested counts,
        /// coordinates and tooltip keep their defaults until assigned. A null Completed leaves
        /// CompletedDate at its default of null.
        /// </summary>
        public InstallEvent(int projID, int InstallID, string Completed,int oInstID, int POrderID)
        {
            this.PID = projID;
            this.InstID = InstallID;
            this.ProjectOrderID = POrderID;
            if (Completed != null)
            {
                this.CompletedDate = Completed;
            }
            this.OriginalInstallationID = oInstID;
        }
    }

    public class ServiceEvent
    {
        public int STID;
        public int ServiceScheduleID;
        public double Lat, lng;
        /// <summary>
        /// Only the two IDs are set here, and Lat and lng stay 0 until assigned.
        /// </summary>
        public ServiceEvent(int ServiceTicketID, int ServiceSchedID)
        {
            this.STID = ServiceTicketID;
            this.ServiceScheduleID = ServiceSchedID;
        }
    }

    public class PreventativeMaintenanceEvent
    {
        public int PreventativeMaintenanceID;
        public int PreventativeMaintenanceScheduleID;
        public int ServiceAgreementID;
        public PreventativeMaintenanceEvent(int PreventID, int PreventSchedID, int SAG)
        {
            this.PreventativeMaintenanceID = PreventID;
            this.PreventativeMaintenanceScheduleID = PreventSchedID;
            this.ServiceAgreementID = SAG;
        }
    }

}
