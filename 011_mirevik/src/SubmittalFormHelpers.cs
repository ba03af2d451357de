/*
 * Plain data holders for vendor, contact, submission type and delivery request fields, each with a
 * computed read-only string that joins its fields for display.
 */
using System;

namespace mirevik
{
    internal class VendorDisplay
    {
        public string Account { get; set; }
        public string AccountName { get; set; }
        public string AddressInfo { get; set; }
        /// <summary>
        /// Recomputed on each read; a null part concatenates as empty, so account "1001" with no
        /// name gives "1001 - ".
        /// </summary>
        public string AccountNumNameCombo { get { return Account + " - " + AccountName; } }
    }

    public class ContactDisplay
    {
        public string ContactID { get; set; }
        public string ContactName { get; set; }
        public string CompanyName { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// ContactID and LocationName are left out of this text.
        /// </summary>
        public string Combo { get { return ContactName + ", " + CompanyName; } }
    }

    internal class SubmissionType
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Combo { get { return Type + ", " + Name; } }
    }

    internal class DeliveryRequestType
    {
        public string Name { get; set; }
        /// <summary>
        /// Returns Name unchanged, matching the Combo property the other display types offer.
        /// </summary>
        public string Combo { get { return Name; } }
    }
}
