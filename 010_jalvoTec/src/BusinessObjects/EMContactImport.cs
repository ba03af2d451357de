/*
 * Holds the settings and per-row state for importing contacts, plus two simple mapping records.
 * Each row starts Ready with an empty message list. Flag appends messages and only ever raises the
 * status by severity, so CanImport turns false once an error or duplicate is flagged and stays
 * false.
 */
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMContactImportOptions
    {
        public EMContactImportOptions()
        {
            // Starts empty so callers can add names without a null check.
            DivisionSalespeople = new List<string>();
        }

        public int CorporateDivisionID { get; set; }
        public int UserID { get; set; }
        public string PrimarySalesperson { get; set; }
        public bool AllSalespeople { get; set; }
        public List<string> DivisionSalespeople { get; set; }
        public bool CreateLeads { get; set; }
        public int? MarketingCampaignID { get; set; }
        public int? ContactGroupID { get; set; }
    }

    public class EMContactImportRow
    {
        public EMContactImportRow()
        {
            Messages = new List<string>();
            Status = EMContactImportStatus.Ready;
        }

        public int RowIndex { get; set; }
        public EMCompany Company { get; set; }
        public EMContact Contact { get; set; }
        public EMLead Lead { get; set; }

        public string ShipToValue { get; set; }

        public int? ShipToCompanyID { get; set; }

        public string BillToCompanyName { get; set; }

        public EMContactImportStatus Status { get; set; }
        /// <summary>
        /// The setter is private and the constructor fills the list, so it is never null on a
        /// constructed row.
        /// </summary>
        public List<string> Messages { get; private set; }
        public int? ExistingCompanyID { get; set; }
        public int? ExistingContactID { get; set; }
        public int? CreatedByRowIndex { get; set; }
        public int? CompanyID { get; set; }
        public int? ContactID { get; set; }

        public string Message
        {
            // Joins every message with "; ", and an empty list yields an empty string.
            get { return string.Join("; ", Messages); }
        }

        public bool CanImport
        {
            get { return Status == EMContactImportStatus.Ready || Status == EMContactImportStatus.Warning; }
        }

        public void Flag(EMContactImportStatus status, string message)
        {
            if (!string.IsNullOrEmpty(message)) {
                Messages.Add(message);
            }

            // Severity never goes down: a row flagged Error stays Error if a Warning follows,
            // though the warning's text is still recorded.
            if (Rank(status) > Rank(Status)) {
                Status = status;
            }
        }

        /// <summary>
        /// Orders statuses as Error 3, Duplicate 2 and Warning 1, while Ready and any other value
        /// rank 0.
        /// </summary>
        private static int Rank(EMContactImportStatus status)
        {
            switch (status) {
                case EMContactImportStatus.Error:
                    return 3;
                case EMContactImportStatus.Duplicate:
                    return 2;
                case EMContactImportStatus.Warning:
                    return 1;
                default:
                    return 0;
            }
        }
    }

    public class EMImportContactMap : EMObject
    {
        public string Name { get; set; }
    }

    public class EMImportContactMapField
    {
        public string DropDownName { get; set; }
        public string ColumnName { get; set; }
        public string OverrideValue { get; set; }
    }
}
