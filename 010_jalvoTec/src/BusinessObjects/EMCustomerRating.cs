/*
 * Copies a customer rating between the CustomerRatings data model and this business object, field
 * for field in both directions, with the model's CustomerRatingId standing for the inherited ID.
 * Neither conversion checks for null, so the input must be non-null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
	public class EMCustomerRating : EMObject
	{
		public int? EndUserID { get; set; }
		public int? BillToID { get; set; }
		public int? ProjectID { get; set; }
		public int? Rating { get; set; }
		public string Satisfied { get; set; }
		public string Comments { get; set; }

		public static EMCustomerRating ConvertBaseProperties(CustomerRatings input)
		{
			return new EMCustomerRating()
			{
				ID = input.CustomerRatingId,
				ProjectID = input.ProjectID,
				EndUserID = input.EndUserID,
				BillToID = input.BillToID,
				Rating = input.Rating,
				Satisfied = input.Satisfied,
				Comments = input.Comments

			};
		}

		/// <summary>
		/// This is the inverse of the inbound conversion, so the same seven values round-trip
		/// unchanged.
		/// </summary>
		public static CustomerRatings ConvertBaseProperties(EMCustomerRating input)
		{
			return new CustomerRatings
			{
				CustomerRatingId = input.ID,
				ProjectID = input.ProjectID,
				EndUserID = input.EndUserID,
				BillToID = input.BillToID,
				Rating = input.Rating,
				Satisfied = input.Satisfied,
				Comments = input.Comments
			};
		}
	}
}
