/*
 * Maps one account record, with a CorporateDivision link, as plain properties. Flags appear both
 * as required and nullable Int16 values and as a Boolean, so each must be read in its own type.
 * Several fields are nullable ints, so callers must allow for null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
	public class Accounts
	{
		#region Members

		/// <summary>
		/// The attribute names the CorporateDivisionId property below as the key behind this link.
		/// Because that key is a nullable int, an account may have no division.
		/// </summary>
		[ForeignKey("CorporateDivisionId")]
		public CorporateDivision CorporateDivision { get; set; }

		#endregion

		#region Instance Properties
		public int AccountId { get; set; }
		public int ParentId { get; set; }
		public string ExternalAccountNumber { get; set; }
		public string AccountNumber { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string AccountType { get; set; }
		public decimal? OpeningBalance { get; set; }
		public DateTime? OpeningBalanceDate { get; set; }
		public string BankAccount { get; set; }
		/// <summary>
		/// Non-nullable, so a record built in code without setting it gets 0. This differs from the
		/// nullable UseInMirevik flag below, which can also be null.
		/// </summary>
		public Int16 Active { get; set; }
		public int UserId { get; set; }
		public DateTime CreateDate { get; set; }
		public Int16 IsMasterBuilderAccount { get; set; }
		public int? CorporateDivisionId { get; set; }
		public Int16? UseInMirevik { get; set; }
		public Int16? ReceivableAccount { get; set; }
		public Int16? PayableAccount { get; set; }
		public int? QbfileId { get; set; }
		public string ItemListId { get; set; }
		public int? Cogsaccount { get; set; }
		public Int16? InventoryAccount { get; set; }
		public int? InventoryCogsaccount { get; set; }
		/// <summary>
		/// A plain Boolean, unlike the Int16 flags around it, so it is never null and defaults to
		/// false.
		/// </summary>
		public Boolean CreditCardExpenseAccount { get; set; }
		public string ExternalAccountNumberQBO { get; set; }
		public string ItemListIDQBO { get; set; }
		#endregion
	    // Columns, links and values the data layer's callers use.
	    public int? UseInEmanage { get; set; }
	    // Columns, links and values the data layer's callers use.
	    public string AccountDescription { get; set; }
	    /// <summary>
	    /// A non-nullable int, so it reads 0 whenever no value has been assigned.
	    /// </summary>
	    public int OldActNumber { get; set; }
	    // Columns, links and values the data layer's callers use.
	    public int Parent { get; set; }
	}

}
