/*
 * Holds a card owner id, corporate division id, cardholder name, card number, expiry month and
 * year, CVC and billing address as one immutable record. A single constructor sets every init-only
 * property. Deconstruct returns the same twelve values in constructor order, so callers can unpack
 * the record with positional syntax. Street address, city and state may be null, and every other
 * string carries Required and MinLength(1).
 */
using System.ComponentModel.DataAnnotations;

namespace QBPIntegration
{
	public record AddCreditCardRequest
	{
		/// <summary>
		/// The validation attributes sit on these constructor parameters, not on the properties, so
		/// only a validator that reads parameter metadata sees them. MinLength(1) rejects only
		/// empty strings. No format or range check is made on the number, expiry or CVC.
		/// </summary>
		public AddCreditCardRequest(
		[Required][MinLength(1)] string CardOwnerId,
		[Required] int CorporateDivisionId,
		[Required][MinLength(1)] string CardholderName,
		[Required][MinLength(1)] string CardNumber,
		[Required][MinLength(1)] string ExpMonth,
		[Required][MinLength(1)] string ExpYear,
		[Required][MinLength(1)] string CVC,
		string? StreetAddress,
		string? City,
		string? State,
		[Required][MinLength(1)] string Zipcode,
		[Required][MinLength(1)] string Country)
		{
			this.CardOwnerId = CardOwnerId;
			this.CorporateDivisionId = CorporateDivisionId;
			this.CardholderName = CardholderName;
			this.CardNumber = CardNumber;
			this.ExpMonth = ExpMonth;
			this.ExpYear = ExpYear;
			this.CVC = CVC;
			this.StreetAddress = StreetAddress;
			this.City = City;
			this.State = State;
			this.Zipcode = Zipcode;
			this.Country = Country;
		}

		public string CardOwnerId { get; init; }
		public int CorporateDivisionId { get; init; }
		public string CardholderName { get; init; }
		public string CardNumber { get; init; }
		public string ExpMonth { get; init; }
		public string ExpYear { get; init; }
		public string CVC { get; init; }
		/// <summary>
		/// These three address parts are the only nullable members and carry no validation.
		/// </summary>
		public string? StreetAddress { get; init; }
		public string? City { get; init; }
		public string? State { get; init; }
		public string Zipcode { get; init; }
		public string Country { get; init; }

		/// <summary>
		/// Enables `var (owner, division, ...) = request;`.
		/// </summary>
		public void Deconstruct(out string CardOwnerId, out int CorporateDivisionId, out string CardholderName, out string CardNumber,
			out string ExpMonth, out string ExpYear, out string CVC, out string? StreetAddress, out string? City, out string? State,
			out string Zipcode, out string Country)
		{
			CardOwnerId = this.CardOwnerId;
			CorporateDivisionId = this.CorporateDivisionId;
			CardholderName = this.CardholderName;
			CardNumber = this.CardNumber;
			ExpMonth = this.ExpMonth;
			ExpYear = this.ExpYear;
			CVC = this.CVC;
			StreetAddress = this.StreetAddress;
			City = this.City;
			State = this.State;
			Zipcode = this.Zipcode;
			Country = this.Country;
		}
	}
}
