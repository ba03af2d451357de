/*
 * Plain container of company, location and contact fields, all of them strings. Nothing here
 * fills, checks or converts them, so every field stays null until set.
 */
namespace mirevik {
	public class CopiedCompany
	{
		public string CompanyName;
		public string LocationName;
		public string Address;
		public string Address2;
		public string Zip;
		public string zip4;
		public string Phone;
		public string Web;
		public string latitude;
		public string longitude;
		public string yahooLocal;
		public string GooglePlus;
		public string GooglePlaceID;
		public string URL;
		public string map;
		public string City;
		public string State;
		public string FirstName;
		public string LastName;
		public string Title;
		public string Department;
		public string DirectPhone;
		public string MobilePhone;
		public string Email;
		public string Crosstreets;
		public string Neighborhood;
	}
}
