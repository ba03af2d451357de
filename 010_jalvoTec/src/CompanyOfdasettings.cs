/*
 * Per-company, per-vendor settings, with one row identified by CompanyId and VendorId. It holds
 * account numbers, contact names and ids, shipping instructions and header notes, in column groups
 * that share a name prefix. Many fields share names with columns on Companies, such as
 * OfdabillAccount, ContractName and OfdadeliveryApptContactId. Nothing here links those two
 * copies, so changing one leaves the other as it was.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CompanyOfdasettings
    {
        public int OfdacompanySettingsId { get; set; }
        /// <summary>
        /// CompanyId and VendorId are plain ints with no navigation or ForeignKey attribute here,
        /// so the related rows must be fetched by querying on these values.
        /// </summary>
        public int CompanyId { get; set; }
        public int VendorId { get; set; }
        public string? OfdabillAccount { get; set; }
        public string? OfdashipAccount { get; set; }
        /// <summary>
        /// Contacts appear both as int? ids such as this one and as free-text names and phones; the
        /// ids have no navigation, so EF Core neither loads nor checks the contact they name.
        /// </summary>
        public int? OfdashipContact { get; set; }
        public string? OfdabidNumber { get; set; }
        public string? ContractName { get; set; }
        public string? BillName { get; set; }
        public string? OrderName { get; set; }
        public string? TransactionName { get; set; }
        public string? OfdadeliveryRequest { get; set; }
        public string? OfdadealerOrderContact { get; set; }
        public int? OfdadeliveryApptContactId { get; set; }
        public string? OfdashipServices { get; set; }
        public string? OfdapackServices { get; set; }
        public string? OfdaendUserAccount { get; set; }
        public int? OfdaendUserContactId { get; set; }
        public string? OfdadealerAccount { get; set; }
        public string? OfdasoldTo { get; set; }
        public string? OfdaservicingDealer { get; set; }
        public int? OfdaservicingDealerContact { get; set; }
        /// <summary>
        /// short? flags have three states: null stays distinct from 0, so handle a missing value
        /// separately rather than as false.
        /// </summary>
        public short? SendEndUserWithoutAccount { get; set; }
        /// <summary>
        /// Phones and emails in these prefixed groups are free text with no format check here.
        /// </summary>
        public string? IxrelinDeliveryContact { get; set; }
        public string? IxrelinDeliveryContactPhone { get; set; }
        public string? IxrelinDealerContact { get; set; }
        public string? IxrelinDealerContactPhone { get; set; }
        public string? IxrelinDealerContactEmail { get; set; }
        public string? IxrelinEndUserContact { get; set; }
        public string? IxrelinEndUserPhone { get; set; }
        public string? IxrelinPortofExit { get; set; }
        public string? OfdaparticipatingDealer { get; set; }
        public string? OfdareferenceDealer { get; set; }
        public string? LoadPlanningText { get; set; }
        public string? ZalvovexDeliverySiteContact { get; set; }
        public string? ZalvovexDeliverySiteContactPhone { get; set; }
        public string? ZalvovexDeliverySiteContactEmail { get; set; }
        public string? ZalvovexDeliveryApptContact { get; set; }
        public string? ZalvovexDeliveryApptContactPhone { get; set; }
        public string? ZalvovexDeliveryApptContactEmail { get; set; }
        public int? OfdadeliverySiteContactId { get; set; }
        public short? ShipComplete { get; set; }
        public string? CallBeforeDelivery { get; set; }
        public string? ZalvovexInstallAt { get; set; }
        public string? KnollOrderType { get; set; }
        public string? KnollSoldTo { get; set; }
        public string? KnollSoldToName { get; set; }
        public string? KnollContractName { get; set; }
        public string? KnollEndCustNum { get; set; }
        public string? KnollPartDealerNum { get; set; }
        public string? KnollPartDealerName { get; set; }
        public string? KnollDealerRepNum { get; set; }
        public string? KnollDealerRepName { get; set; }
        public string? KnollGovOrder { get; set; }
        public string? KnollGsacode { get; set; }
        public string? KnollTcnnum { get; set; }
        /// <summary>
        /// Shipping instructions are split over three numbered columns, so longer text has to be
        /// divided between them before saving.
        /// </summary>
        public string? KnollShipInst1 { get; set; }
        public string? KnollShipInst2 { get; set; }
        public string? KnollShipInst3 { get; set; }
        public string? KnollCbd { get; set; }
        public string? KnollLockCoreInfo { get; set; }
        /// <summary>
        /// Five fixed HeaderNotes columns; a sixth line would need a new property and column.
        /// </summary>
        public string? HeaderNotes1 { get; set; }
        public string? HeaderNotes2 { get; set; }
        public string? HeaderNotes3 { get; set; }
        public string? HeaderNotes4 { get; set; }
        public string? HeaderNotes5 { get; set; }
        public int? KnollEndUserContactId { get; set; }
        public int? KnollDealerContactId { get; set; }
        public string? HermanMillerShipContact { get; set; }
        public string? HermanMillerShipContactPhone { get; set; }
        public int? HermanMillerShipContId { get; set; }
        public string? HermanMillerSoldToContact { get; set; }
        public string? HermanMillerSoldToContactPhone { get; set; }
        public int? HermanMillerSoldToContactId { get; set; }
        public short? HermanMillerSendEndCustomer { get; set; }
        public string? HermanMillerEndCustomerContact { get; set; }
        public string? HermanMillerEndCustomerPhone { get; set; }
        public int? HermanMillerEndCustomerContactId { get; set; }
        public string? HermanMillerShippingTag { get; set; }
        public string? HermanMillerCbd { get; set; }
        public string? ShipTerms { get; set; }
        /// <summary>
        /// An integer type, so a discount such as 12.5 cannot be stored without losing the
        /// fraction.
        /// </summary>
        public short? StandardDiscount { get; set; }
        public string? TekPin { get; set; }
        public string? RefNum1 { get; set; }
        public string? RefNum2 { get; set; }
        public short? SameAsBillTo { get; set; }
        public string? Cbdcontact { get; set; }
        /// <summary>
        /// Stored as text, so code must parse it before treating it as a number.
        /// </summary>
        public string? CbdhoursBefore { get; set; }
        public string? Cbdphone { get; set; }
        public string? AfterHrsContact { get; set; }
        public string? TekComments { get; set; }
        public string? TekPotype { get; set; }
        public int? TekDealerContactId { get; set; }
        public int? TekAltContactId { get; set; }
        public string? TekShipType { get; set; }
        /// <summary>
        /// These ship-to and bill-to ids have no navigations; the bill type and its value further
        /// down are a separate pair of strings.
        /// </summary>
        public int? TekShipToId { get; set; }
        public int? TekBillToId { get; set; }
        public string? TekSqnumber { get; set; }
        public int? TekDealerId { get; set; }
        public string? TekBillType { get; set; }
        public string? TekBillTypeValue { get; set; }
        /// <summary>
        /// Belongs with AfterHrsContact higher up, though it is declared last.
        /// </summary>
        public string? AfterHrsPhone { get; set; }
    }
}
