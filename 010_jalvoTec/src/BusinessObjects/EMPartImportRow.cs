/*
 * Holds one spreadsheet row of a mass part import, its parsed values and the existing parts it may
 * update. Flag gathers messages and raises Status along a fixed severity rank, and that status
 * drives CanImport. The constructor sets up every collection and starts the row at Ready, so the
 * derived properties can be read at once.
 */
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// MASS PART IMPORT - domain types.
    /// </summary>
    public class EMPartImportRow
    {
        public int RowIndex { get; set; }
        public string PartNumber { get; set; }
        public string MfgPartNumber { get; set; }
        public string Description { get; set; }
        public string VendorText { get; set; }
        public string UnitOfMeasure { get; set; }
        public string WebPartNumber { get; set; }
        public string WebCategory { get; set; }
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }
        public string ProductCategory { get; set; }
        public string Manufacturer { get; set; }
        public string ProductLine { get; set; }
        public string PurchaseUom { get; set; }
        public string SerialNumber { get; set; }
        public string BinLocation { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Gsa { get; set; }
        public decimal? WebDiscount { get; set; }
        public decimal? PurchaseConversion { get; set; }
        public decimal? PurchaseCost { get; set; }
        public decimal? InventoryCost { get; set; }
        public decimal? MinQty { get; set; }
        public decimal? MaxQty { get; set; }
        public int? InventoryQty { get; set; }
        public bool? UseCustomerPrice { get; set; }
        public decimal List { get; set; }
        public decimal? Cost { get; set; }
        public decimal? MfgDiscount { get; set; }
        public decimal? Price { get; set; }
        public decimal? CustomerDiscount { get; set; }
        public decimal? Margin { get; set; }
        public decimal? Markup { get; set; }
        public int? VendorID { get; set; }

        /// <summary>
        /// Records which fields the row actually supplied; the private setter keeps this the same
        /// set instance for the row's life.
        /// </summary>
        public HashSet<EMPartImportField> Supplied { get; private set; }
        public List<EMPartImportTarget> Targets { get; set; }
        public EMPartImportStatus Status { get; set; }
        public List<string> Messages { get; private set; }
        public int StockUnitsAdded { get; set; }

        public string Message
        {
            // Joins all messages with "; ", so messages "a" and "b" give "a; b" and no messages
            // give an empty string.
            get { return string.Join("; ", Messages); }
        }

        public bool CanImport
        {
            // Only Ready and Warning rows import; Skipped, Duplicate and Error rows do not.
            get { return Status == EMPartImportStatus.Ready || Status == EMPartImportStatus.Warning; }
        }

        public bool IsNew
        {
            // True only for exactly one target with PartID 0; no targets, or two or more targets,
            // count as not new.
            get { return Targets.Count == 1 && Targets[0].PartID == 0; }
        }

        public EMPartImportRow()
        {
            Supplied = new HashSet<EMPartImportField>();
            Targets = new List<EMPartImportTarget>();
            Messages = new List<string>();
            Status = EMPartImportStatus.Ready;
        }

        /// <summary>
        /// The message is appended whatever the status, but the status only moves up: Warning, then
        /// Error, then Skipped leaves Error with three messages.
        /// </summary>
        public void Flag(EMPartImportStatus status, string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                Messages.Add(message);
            }

            // A strict comparison, so flagging with a status of equal rank keeps the current one.
            if (Rank(status) > Rank(Status))
            {
                Status = status;
            }
        }

        /// <summary>
        /// Maps statuses to severity, highest first; Ready and any unlisted value fall to the
        /// default 0.
        /// </summary>
        private static int Rank(EMPartImportStatus status)
        {
            switch (status)
            {
                case EMPartImportStatus.Error:
                    return 4;
                case EMPartImportStatus.Duplicate:
                    return 3;
                case EMPartImportStatus.Skipped:
                    return 2;
                case EMPartImportStatus.Warning:
                    return 1;
                default:
                    return 0;
            }
        }
    }
}
