/*
 * Holds one reusable payment-terms line with its text, percent and sort order. It also records who
 * created it, through an optional UserId link.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
	public class ProjectQuotePreDefinedPaymentTerms
	{
		#region Members
		/// <summary>
		/// UserId is a nullable int, so this link may be missing and CreatedBy can stay null.
		/// </summary>
		[ForeignKey("UserId")]
		public Users CreatedBy { get; set; }
		#endregion


		public int TermsQuoteBreakdownId { get; set; }
		public string Terms { get; set; }
		public Int16? Sort { get; set; }
		public string PaymentTermsLineText { get; set; }
		public decimal? PaymentPercent { get; set; }
		public int? UserId { get; set; }
		public DateTime? CreateDate { get; set; }
		/// <summary>
		/// These flags are nullable shorts rather than bools, so callers compare them with numbers
		/// and must allow for null.
		/// </summary>
		public short? IsDeposit { get; set; }
		public short? Taxable { get; set; }
	}
}
