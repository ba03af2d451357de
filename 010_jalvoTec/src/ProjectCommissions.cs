/*
 * Entity for one commission entry on a project, holding the salesperson's profit share, commission
 * percent, scheduled and actual payment, and accounting sync fields. It links to the project,
 * optionally to an order and another user, and to a Members row through MemberId.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class ProjectCommissions
{
    [ForeignKey("ProjectId")]
    public Projects Project { get; set; }

    /// <summary>
    /// OtherUserId and ProjectOrderId are nullable, so OtherUser and Order may be null; ProjectId
    /// is a plain int, so Project is required.
    /// </summary>
    [ForeignKey("OtherUserId")]
    public Users OtherUser { get; set; }

    [ForeignKey("ProjectOrderId")]
    public ProjectOrderEntry? Order { get; set; }

    [Key]
    public int ProjectCommissionId { get; set; }

    public int ProjectId { get; set; }

    public int ProjectSalespersonId { get; set; }

    public int UserId { get; set; }

    public DateTime CreateDate { get; set; }

    public string Salesperson { get; set; }

    public decimal Profit { get; set; }

    public double ProfitPercent { get; set; }

    public double InvoicedPercent { get; set; }

    public double PaidPercent { get; set; }

    public string CommissionPayType { get; set; }

    public double CommissionPercent { get; set; }

    public short BasedOn { get; set; }

    public decimal PayAmount { get; set; }

    public DateTime SchedulePayDate { get; set; }

    public decimal AmountPaid { get; set; }

    public DateTime? PaidDate { get; set; }

    public string? Note { get; set; }

    public string? TxnId { get; set; }

    public DateTime? TxnDate { get; set; }

    public int? AccountId { get; set; }

    public int? VendorId { get; set; }

    public short? ShowAsQbreceivable { get; set; }

    public short? SentToAccounting { get; set; }

    public DateTime? SentOn { get; set; }

    public string? SentBy { get; set; }

    public int? ProjectOrderId { get; set; }

    public int? ServiceTicketId { get; set; }

    public int? ServiceAgreementId { get; set; }

    public int? OtherUserId { get; set; }

    public bool CalculateForProject { get; set; }
    // Columns, links and values the data layer's callers use.
    public int MemberId { get; set; }
    /// <summary>
    /// MemberId is a non-nullable int, so EF treats this link as required, and a new row holds 0
    /// until a caller sets it.
    /// </summary>
    [ForeignKey("MemberId")]
    public Members Member { get; set; }
}
