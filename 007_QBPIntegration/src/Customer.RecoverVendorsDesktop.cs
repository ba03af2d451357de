/*
 * Rebuilds vendor companies whose local company record is gone, using QuickBooks Desktop as the
 * source, and dispatches customer imports to the Online or Desktop path. It reads every vendor
 * link row in QBCorporateDivisionListID for the requested division whose CompanyID is no longer in
 * Companies. For each row it queries QuickBooks for that vendor by ListID, derives name, street,
 * location, zip and phone values, and re-inserts the company through a stored procedure. It then
 * assigns salespeople, re-creates the vendor division link for the same ListID and, on request,
 * adds a contact. One connection holds the open reader that drives the loop, while a second
 * connection runs every per-row lookup and insert.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.Security;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace QBPIntegration
{
	public partial class Customer : IQBObject
	{
		/// <summary>
		/// Handles support for QuickBooks Desktop with SDK 13
		/// </summary>
		private async Task RecoverVendors_Desktop(string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, int CorpDiv, bool IncludeInactive, bool OnlyInactive)
		{
			DataTable dataTable = new DataTable("Customers");
			dataTable.Columns.Add("QBListID", typeof(string));
			dataTable.Columns.Add("CustomerName", typeof(string));
			new Hashtable();
			// This connection serves only the reader over the orphaned link rows and stays busy
			// until the reader is closed after the loop.
			SqlConnection sqlConnection = new SqlConnection(qbfunc.ConnStr);
			SqlCommand listCommand = new SqlCommand("", sqlConnection);
			SqlDataReader sqlDataReader;
			// A separate connection is needed because a SqlConnection with an open reader cannot
			// run other commands unless the connection string enables multiple active result sets.
			// The single sqlCommand on it is reused, so its CommandText, CommandType and
			// Parameters are reset between each step below.
			SqlConnection sqlConnection2 = new SqlConnection(qbfunc.ConnStr);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection2);
			sqlConnection2.Open();
			// Selects vendor links (IsVendor = 1) for division CorpDiv whose CompanyID has no
			// matching row in Companies, so only links whose company was removed are recovered.
			// CorpDiv is an int, so its text form is always a plain number.
			listCommand.CommandText = "Select CompanyID, QBListID from QBCorporateDivisionListID where corporateDivisionID = " + CorpDiv.ToString() + " and IsVendor = 1 and CompanyID not in (select companyID from Companies)";
			sqlConnection.Open();
			sqlDataReader = listCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				// Called on every row before a new request object is taken from QBResponseRequest.
				QBResponseRequest.GetInstance();
				QBFC13Lib.IMsgSetRequest request = QBResponseRequest.GetRequestObject();
				// Each row sends its own VendorQuery filtered to a single ListID. Trailing blanks
				// are trimmed from the stored value so it is compared with the QuickBooks ListID
				// without padding.
				request.AppendVendorQueryRq().ORVendorListQuery.ListIDList.Add(Strings.RTrim(Conversions.ToString(sqlDataReader["QBListID"])));
				// The request XML is stored before the call is made, so it is still available if
				// sending the request throws.
				Globals.LastQBRequest = request.ToXMLString();
				QBFC13Lib.IMsgSetResponse response = QBResponseRequest.GetResponseObject(request);
				if (response != null)
				{
					// The response XML is kept only when a response object came back; otherwise
					// the previous value stays.
					Globals.LastQBResponse = response.ToXMLString();
				}
				// If the response, its list, the first response or its detail is null, the
				// null-conditional chain yields null and this row is skipped with nothing written.
				QBFC13Lib.IVendorRetList vendorRetList = (QBFC13Lib.IVendorRetList)response?.ResponseList?.GetAt(0)?.Detail;
				if (vendorRetList != null)
				{
					// Only the first vendor in the returned list is used.
					QBFC13Lib.IVendorRet cust = vendorRetList.GetAt(0);
					// Vendor records have no parent reference, so each returned record is
					// considered.
					if (cust != null)
					{
						// Every field is reset to empty for each row, so values from the previous
						// vendor never carry over into this one.
						string addr1 = "";
						string addr2 = "";
						string zip = "";
						string customerName = "";
						string compareLocation = "";
						string compareName = "";
						string zipFull = "";
						string address = "";
						string address2 = "";
						string zipCode = "";
						string locationName = "";
						string addr3 = "";
						string strEmail = "";
						string addr4 = "";
						string strFax = "";
						string strPhone = "";
						string zipExt = "";
						int companyId = 0;
						customerName = "";
						// A record needs a non-empty first address line to be considered at all.
						// Without one, nothing is written for that row.
						if (cust.VendorAddress != null && cust.VendorAddress.Addr1 != null && RuntimeHelpers.GetObjectValue(cust.VendorAddress.Addr1.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.VendorAddress.Addr1.GetValue(), "", false) > 0)
						{
							addr1 = cust.VendorAddress.Addr1.GetValue() ?? "";
							// A missing postal code leaves zipCode empty, and the later
							// name-and-zip check then skips the row. Until then, any test such as
							// addr2.Contains(zipCode) is true for an empty zip, so no second
							// address line is picked.
							if (cust.VendorAddress.PostalCode != null && RuntimeHelpers.GetObjectValue(cust.VendorAddress.PostalCode.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								zipCode = cust.VendorAddress.PostalCode.GetValue() ?? "";
							}
							bool active = cust.IsActive.GetValue();
							companyId = 0;
							// Name is preferred; CompanyName is used only when Name is absent. If
							// both are absent, customerName stays empty and the row is not
							// inserted.
							if (cust.Name != null && RuntimeHelpers.GetObjectValue(cust.Name.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								customerName = cust.Name.GetValue();
							}
							else if (cust.CompanyName != null && RuntimeHelpers.GetObjectValue(cust.CompanyName.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								customerName = cust.CompanyName.GetValue();
							}
							if (cust.Email != null && RuntimeHelpers.GetObjectValue(cust.Email.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.Email.GetValue(), "", false) > 0)
							{
								// The email is lowercased here and later used only as the
								// contact's work email.
								strEmail = cust.Email.GetValue().ToLower();
							}
							if (cust.Phone != null && RuntimeHelpers.GetObjectValue(cust.Phone.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								strPhone = cust.Phone.GetValue();
							}
							// VendorAddress is known to be non-null at this point because the
							// outer check required it; only the individual lines are tested.
							if (cust.VendorAddress.Addr2 != null && RuntimeHelpers.GetObjectValue(cust.VendorAddress.Addr2.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								addr2 = cust.VendorAddress.Addr2.GetValue();
							}
							if (cust.Fax != null && RuntimeHelpers.GetObjectValue(cust.Fax.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								strFax = cust.Fax.GetValue();
							}
							if (cust.VendorAddress.Addr3 != null && RuntimeHelpers.GetObjectValue(cust.VendorAddress.Addr3.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								addr3 = cust.VendorAddress.Addr3.GetValue();
							}
							if (cust.VendorAddress.Addr4 != null && RuntimeHelpers.GetObjectValue(cust.VendorAddress.Addr4.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value))
							{
								addr4 = cust.VendorAddress.Addr4.GetValue();
							}
							// This sets the street address, a location name, or both, from the
							// four address lines. A line containing "BOX " or starting with a
							// numeric word counts as a street line. The line after it becomes the
							// second address line only when it does not contain the postal code,
							// so a city/state/zip line is not stored as an address. For example,
							// with Addr1 "Acme Inc", Addr2 "12 Main St" and Addr3 "Springfield
							// 12345", the address is "12 Main St" and Addr3 is dropped because it
							// holds zip 12345.
							if (string.IsNullOrEmpty(address) && Operators.CompareString(addr1, "", false) > 0 && addr1.ToUpper().Contains("BOX "))
							{
								// First case: Addr1 itself is a PO box line, so it is the street
								// and Addr2 may become the second line.
								address = addr1;
								if (Operators.CompareString(addr2, "", false) > 0 && !addr2.Contains(zipCode))
								{
									address2 = addr2;
								}
							}
							else if (string.IsNullOrEmpty(address) && Operators.CompareString(addr1, "", false) > 0 && addr1.Split(new char[] { ' ' }).Length > 1)
							{
								// Addr1 has more than one word. It counts as a street when its
								// first word is numeric and it is not just the vendor name. For
								// example, "12 Main St" splits to "12", which is numeric, so it
								// becomes the address.
								if (Information.IsNumeric(addr1.Split(new char[] { ' ' })[0]) && addr1 != customerName)
								{
									address = addr1;
									if (Operators.CompareString(addr2, "", false) > 0 && !addr2.Contains(zipCode))
									{
										address2 = addr2;
									}
								}
								else
								{
									// Addr1 is not a street, so it is taken as the location name
									// unless it equals the vendor name or is a case-insensitive
									// prefix of it. For example, name "Acme Inc Chicago" with
									// Addr1 "Acme Inc" gives no location.
									if (addr1 != customerName && !customerName.StartsWith(addr1, StringComparison.OrdinalIgnoreCase))
									{
										locationName = addr1;
									}
									// The street is then looked for in Addr2, and failing that in
									// Addr3. Each candidate must have more than one word.
									if (string.IsNullOrEmpty(address) && Operators.CompareString(addr2, "", false) > 0 && addr2.Split(new char[] { ' ' }).Length > 1)
									{
										// Addr2 becomes the street if its first word is numeric or
										// if it contains "BOX " in any letter case. The
										// non-short-circuit | evaluates both tests.
										if ((string.IsNullOrEmpty(address) && Information.IsNumeric(addr2.Split(new char[] { ' ' })[0])) | addr2.ToUpper().Contains("BOX "))
										{
											address = addr2;
											if (Operators.CompareString(addr3, "", false) > 0 && !addr3.Contains(zipCode))
											{
												address2 = addr3;
											}
										}
										else if (string.IsNullOrEmpty(address) && Operators.CompareString(addr3, "", false) > 0 && addr3.Split(new char[] { ' ' }).Length > 1 && Information.IsNumeric(addr3.Split(new char[] { ' ' })[0]) | addr3.ToUpper().Contains("BOX "))
										{
											// Because | binds more tightly than &&, the
											// numeric-or-BOX test on Addr3 is combined first.
											// Addr3 must still be non-empty and have more than one
											// word before it becomes the street, with Addr4 as its
											// second line.
											address = addr3;
											if (Operators.CompareString(addr4, "", false) > 0 && !addr4.Contains(zipCode))
											{
												address2 = addr4;
											}
										}
									}
									else
									{
										// Addr2 is empty or a single word, so it can only become
										// the location name, and only when Addr1 did not already
										// supply one and Addr2 is not the vendor name or a prefix
										// of it.
										if (string.IsNullOrEmpty(locationName) && Operators.CompareString(addr2, "", false) > 0)
										{
											if (addr2 != customerName && !customerName.StartsWith(addr2, StringComparison.OrdinalIgnoreCase))
											{
												locationName = addr2;
											}
										}
										if (string.IsNullOrEmpty(address) && Operators.CompareString(addr3, "", false) > 0 && addr3.Split(new char[] { ' ' }).Length > 1 && Information.IsNumeric(addr3.Split(new char[] { ' ' })[0]) | addr3.ToUpper().Contains("BOX "))
										{
											// Addr3 is the last street candidate here, tested
											// under the same precedence as above.
											address = addr3;
											if (Operators.CompareString(addr4, "", false) > 0 && !addr4.Contains(zipCode))
											{
												address2 = addr4;
											}
										}
									}
								}
							}
							else
							{
								// Addr1 is empty or a single word without "BOX ". It becomes the
								// location name unless the vendor name starts with it
								// (case-insensitive) or the vendor name is empty.
								if (string.IsNullOrEmpty(locationName) && Operators.CompareString(addr1, "", false) > 0)
								{
									if ((locationName ?? "") != (customerName ?? "") && !customerName.StartsWith(addr1, StringComparison.OrdinalIgnoreCase))
									{
										locationName = addr1;
									}
								}
								if (string.IsNullOrEmpty(address) && Operators.CompareString(addr2, "", false) > 0 && addr2.Split(new char[] { ' ' }).Length > 1)
								{
									if (Information.IsNumeric(addr2.Split(new char[] { ' ' })[0]) | addr2.ToUpper().Contains("BOX "))
									{
										// Addr2 has several words and starts with a number or
										// holds "BOX ", so it is the street and Addr3 may become
										// the second line.
										address = addr2;
										if (Operators.CompareString(addr3, "", false) > 0 && !addr3.Contains(zipCode))
										{
											address2 = addr3;
										}
									}
									else if (string.IsNullOrEmpty(address) && Operators.CompareString(addr3, "", false) > 0 && addr3.Split(new char[] { ' ' }).Length > 1 && Information.IsNumeric(addr3.Split(new char[] { ' ' })[0]) | addr3.ToUpper().Contains("BOX "))
									{
										// Otherwise Addr3 is tried as the street, with Addr4 as
										// its possible second line.
										address = addr3;
										if (Operators.CompareString(addr4, "", false) > 0 && !addr4.Contains(zipCode))
										{
											address2 = addr4;
										}
									}
								}
								else
								{
									// Addr2 is empty or a single word. It becomes the location
									// only if none is set yet and the vendor name does not start
									// with it; unlike the other branches, no equality test is
									// made.
									if (string.IsNullOrEmpty(locationName) && Operators.CompareString(addr2, "", false) > 0 && !customerName.StartsWith(addr2, StringComparison.OrdinalIgnoreCase))
									{
										locationName = addr2;
									}
									if (string.IsNullOrEmpty(address) && Operators.CompareString(addr3, "", false) > 0 && addr3.Split(new char[] { ' ' }).Length > 1 && Information.IsNumeric(addr3.Split(new char[] { ' ' })[0]) | addr3.ToUpper().Contains("BOX "))
									{
										// Same Addr3 street test as the other branches, again with
										// Addr4 as the possible second line.
										address = addr3;
										if (Operators.CompareString(addr4, "", false) > 0 && !addr4.Contains(zipCode))
										{
											address2 = addr4;
										}
									}
								}
							}
							if (Operators.CompareString(locationName, "", false) > 0)
							{
								// Commas are removed and "&" becomes "and" in both strings, so
								// "Smith & Sons, Inc" and "Smith and Sons Inc" compare as equal
								// once uppercased.
								compareLocation = locationName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
								compareName = customerName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
								if (string.Equals(compareLocation.ToUpper(), compareName.ToUpper()))
								{
									locationName = "";
								}
								else if (compareLocation.ToUpper().Contains(Strings.Mid(compareName.ToUpper(), 1, (int)Math.Round((double)compareName.Length / 3.0))))
								{
									locationName = "";
								}
								else
								{
									// A location that survives is converted to proper case and
									// then passed through qbfunc.ReplaceVals.
									locationName = qbfunc.ReplaceVals(Strings.StrConv(locationName, VbStrConv.ProperCase, 0));
								}
							}
							// A second line that is itself a PO box is discarded; any other second
							// line is proper-cased and passed through ReplaceVals.
							if (Operators.CompareString(address2, "", false) > 0 && address2.ToUpper().Contains("BOX "))
							{
								address2 = "";
							}
							else
							{
								address2 = qbfunc.ReplaceVals(Strings.StrConv(address2, VbStrConv.ProperCase, 0));
							}
							// Both a name and a zip are required. If either is empty, nothing is
							// inserted for this vendor and the loop moves on.
							if (customerName != null && Operators.CompareString(customerName, "", false) > 0 && zipCode != null && Operators.CompareString(zipCode, "", false) > 0)
							{
								customerName = qbfunc.ReplaceVals(Strings.StrConv(customerName, VbStrConv.ProperCase, 0));
								address = qbfunc.ReplaceVals(Strings.StrConv(address, VbStrConv.ProperCase, 0));
								// The CompanyID from the orphaned link row is handed to the insert
								// procedure as @CompanyID.
								companyId = Conversions.ToInteger(sqlDataReader["CompanyID"]);
								zipFull = zipCode;
								if (Operators.CompareString(zipFull, "", false) > 0)
								{
									if (zipFull.Contains("-"))
									{
										// The zip is split at hyphens. For example, "12345-6789"
										// gives zip "12345" and extension "6789", while "12345-"
										// gives an empty extension. Any parts after a second
										// hyphen are ignored.
										zip = zipFull.Split(new char[] { '-' })[0];
										zipExt = zipFull.Split(new char[] { '-' })[1];
									}
									else
									{
										zip = zipFull;
									}
									// Looks up the local zip code row. When no row matches,
									// ExecuteScalar returns null and Conversions.ToInteger turns
									// that into 0, so the vendor is skipped.
									sqlCommand.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @ZipCode";
									sqlCommand.Parameters.Add(new SqlParameter("@ZipCode", zip));
									int zipCodeID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
									// The parameters are cleared so the stored-procedure call
									// below starts with an empty collection on the shared command.
									sqlCommand.Parameters.Clear();
									if (zipCodeID > 0)
									{
										// The command switches to stored-procedure mode. The
										// procedure's result is read below as the new company's
										// ID.
										sqlCommand.CommandType = CommandType.StoredProcedure;
										sqlCommand.CommandText = "InsertRecoveredCompanyLocationVersionQB";
										sqlCommand.Parameters.Add(new SqlParameter("@CompanyID", companyId));
										sqlCommand.Parameters.Add(new SqlParameter("@UserID", UserID));
										if (customerName != null && Operators.CompareString(customerName, "", false) > 0)
										{
											sqlCommand.Parameters.Add(new SqlParameter("@CompanyName", customerName));
										}
										else
										{
											sqlCommand.Parameters.Add(new SqlParameter("@CompanyName", ""));
										}
										if (locationName != null && Operators.CompareString(locationName, "", false) > 0)
										{
											sqlCommand.Parameters.Add(new SqlParameter("@LocationName", locationName));
										}
										else
										{
											sqlCommand.Parameters.Add(new SqlParameter("@LocationName", ""));
										}
										if (address != null && Operators.CompareString(address, "", false) > 0)
										{
											sqlCommand.Parameters.Add(new SqlParameter("@Address", address));
										}
										else
										{
											sqlCommand.Parameters.Add(new SqlParameter("@Address", ""));
										}
										if (address2 != null && Operators.CompareString(address2, "", false) > 0)
										{
											sqlCommand.Parameters.Add(new SqlParameter("@Address2", address2));
										}
										else
										{
											sqlCommand.Parameters.Add(new SqlParameter("@Address2", ""));
										}
										sqlCommand.Parameters.Add(new SqlParameter("@ZipCodeID", zipCodeID));
										// Most remaining parameters are fixed defaults (zero,
										// empty string or DBNull). Only the name, address, zip,
										// phone, fax and terms come from the vendor, and only the
										// type, territory, referral, status and market come from
										// the caller.
										sqlCommand.Parameters.Add(new SqlParameter("@TaxExempt", (object)0));
										sqlCommand.Parameters.Add(new SqlParameter("@InstallationVendor", (object)0));
										sqlCommand.Parameters.Add(new SqlParameter("@ExtZip", zipExt));
										sqlCommand.Parameters.Add(new SqlParameter("@SIC", ""));
										if (strPhone != null && Operators.CompareString(strPhone, "", false) > 0)
										{
											sqlCommand.Parameters.Add(new SqlParameter("@MainPhone", strPhone));
										}
										else
										{
											sqlCommand.Parameters.Add(new SqlParameter("@MainPhone", ""));
										}
										if (strFax != null && Operators.CompareString(strFax, "", false) > 0)
										{
											sqlCommand.Parameters.Add(new SqlParameter("@MainFax", strFax));
										}
										else
										{
											sqlCommand.Parameters.Add(new SqlParameter("@MainFax", ""));
										}
										sqlCommand.Parameters.Add(new SqlParameter("@CompanyType", compType));
										sqlCommand.Parameters.Add(new SqlParameter("@WebSite", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@SalesTerritory", Terr));
										sqlCommand.Parameters.Add(new SqlParameter("@ReferredBy", RefBy));
										sqlCommand.Parameters.Add(new SqlParameter("@Status", CompStatus));
										sqlCommand.Parameters.Add(new SqlParameter("@Number_of_Employees", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@MarketType", Market));
										sqlCommand.Parameters.Add(new SqlParameter("@User1", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@User2", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@User3", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@User4", ""));
										// The division ID passed here comes from
										// qbfunc.CorporateDivisionID, not from the CorpDiv
										// argument that filtered the link rows.
										sqlCommand.Parameters.Add(new SqlParameter("@CorporateDivisionID", qbfunc.CorporateDivisionID));
										sqlCommand.Parameters.Add(new SqlParameter("@TollFree", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@TaxCode", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@AccountingID", ""));
										// Default terms are passed only when the vendor has a
										// terms reference with a non-empty full name; otherwise an
										// empty string is sent.
										if (cust.TermsRef != null && RuntimeHelpers.GetObjectValue(cust.TermsRef.FullName.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.TermsRef.FullName.GetValue(), "", false) > 0)
										{
											sqlCommand.Parameters.Add(new SqlParameter("@DefaultTerms", cust.TermsRef.FullName.GetValue()));
										}
										else
										{
											sqlCommand.Parameters.Add(new SqlParameter("@DefaultTerms", ""));
										}
										// The procedure always gets 0 for all-salespeople.
										// Salespeople are assigned afterwards by separate calls
										// based on the AllSalespeople argument.
										sqlCommand.Parameters.Add(new SqlParameter("@AllSalespeople", (object)(short)0));
										sqlCommand.Parameters.Add(new SqlParameter("@IsArchitect", (object)0));
										sqlCommand.Parameters.Add(new SqlParameter("@IsFurnitureDealer", (object)0));
										sqlCommand.Parameters.Add(new SqlParameter("@RegisteredAccount", (object)0));
										sqlCommand.Parameters.Add(new SqlParameter("@DefaultBillToRemitTo", DBNull.Value));
										sqlCommand.Parameters.Add(new SqlParameter("@IsWarehouse", (object)0));
										sqlCommand.Parameters.Add(new SqlParameter("@DefaultBillToAttention", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@CustDisc", (object)0));
										sqlCommand.Parameters.Add(new SqlParameter("@AllowOtherDivisions", 1));
										sqlCommand.Parameters.Add(new SqlParameter("@DefaultAPAccount", DBNull.Value));
										sqlCommand.Parameters.Add(new SqlParameter("@MapID", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@Latitude", ""));
										sqlCommand.Parameters.Add(new SqlParameter("@Longitude", ""));
										// The first column of the procedure's first result row is
										// taken as the new company ID and used for every later
										// step on this row.
										int newCompanyID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
										sqlCommand.Parameters.Clear();
										// The command goes back to text mode. The following
										// batches start with a procedure name and its arguments,
										// which SQL Server runs as a procedure call.
										sqlCommand.CommandType = CommandType.Text;
										if (AllSalespeople)
										{
											// With AllSalespeople, every salesperson is added for
											// the division from qbfunc, then AllSalesOnCompany is
											// run for the same company.
											sqlCommand.CommandText = "AddAllSalespeopletoCompanyCorp " + newCompanyID.ToString() + "," + qbfunc.CorporateDivisionID.ToString();
											sqlCommand.ExecuteNonQuery();
											sqlCommand.CommandText = "AllSalesOnCompany " + newCompanyID.ToString();
											sqlCommand.ExecuteNonQuery();
										}
										else
										{
											// Otherwise only the named salesperson is added, with
											// single quotes doubled so the name stays inside its
											// SQL string literal.
											sqlCommand.CommandText = "AddSalespersontoCompany " + newCompanyID.ToString() + ",'" + Salesperson.Replace("'", "''") + "'";
											sqlCommand.ExecuteNonQuery();
										}
										if (ShareDivs)
										{
											// With ShareDivs, the new company gets a vendor
											// link (IsVendor 1) to every active division, all
											// carrying the same ListID.
											sqlCommand.CommandText = "Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + newCompanyID.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where Active = 1";
										}
										else
										{
											// Without ShareDivs, only the current division is
											// linked, and only if the company has no vendor
											// link yet, so a rerun does not add a duplicate.
											sqlCommand.CommandText = "if not exists (select CompanyQBListID from QBCorporateDivisionListID where CompanyID = " + newCompanyID.ToString() + " and isVendor = 1) Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + newCompanyID.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where corporatedivisionID = " + qbfunc.CorporateDivisionID.ToString();
										}
										// Both link inserts use the ListID returned by QuickBooks
										// for this vendor, passed as a parameter.
										sqlCommand.Parameters.Add(new SqlParameter("@QBListID", cust.ListID.GetValue()));
										sqlCommand.ExecuteNonQuery();
										sqlCommand.Parameters.Clear();
										// A contact is created only when the caller asked for
										// contacts and the vendor has both a non-empty first name
										// and a non-empty last name.
										if (AddCont && cust.FirstName != null && RuntimeHelpers.GetObjectValue(cust.FirstName.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.FirstName.GetValue(), "", false) > 0 && cust.LastName != null && RuntimeHelpers.GetObjectValue(cust.LastName.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.LastName.GetValue(), "", false) > 0)
										{
											sqlCommand.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS, ContactStatus) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS,@ContactStatus); Select @@Identity";
											sqlCommand.Parameters.Add(new SqlParameter("@UserID", UserID));
											// The creation date is the local clock time at insert.
											sqlCommand.Parameters.Add(new SqlParameter("@CreateDate", DateTime.Now));
											sqlCommand.Parameters.Add(new SqlParameter("@CompanyID", newCompanyID));
											if (cust.Salutation != null && RuntimeHelpers.GetObjectValue(cust.Salutation.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.Salutation.GetValue(), "", false) > 0)
											{
												// The salutation, first name and last name are
												// proper-cased and passed through ReplaceVals;
												// fields the vendor does not supply are sent as
												// empty strings or DBNull.
												sqlCommand.Parameters.Add(new SqlParameter("@Salutation", qbfunc.ReplaceVals(Strings.StrConv(cust.Salutation.GetValue(), VbStrConv.ProperCase, 0))));
											}
											else
											{
												sqlCommand.Parameters.Add(new SqlParameter("@Salutation", ""));
											}
											sqlCommand.Parameters.Add(new SqlParameter("@TaxCode", ""));
											if (cust.FirstName != null && RuntimeHelpers.GetObjectValue(cust.FirstName.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.FirstName.GetValue(), "", false) > 0)
											{
												sqlCommand.Parameters.Add(new SqlParameter("@FirstName", qbfunc.ReplaceVals(Strings.StrConv(cust.FirstName.GetValue(), VbStrConv.ProperCase, 0))));
											}
											else
											{
												sqlCommand.Parameters.Add(new SqlParameter("@FirstName", ""));
											}
											sqlCommand.Parameters.Add(new SqlParameter("@MiddleName", ""));
											if (cust.LastName != null && RuntimeHelpers.GetObjectValue(cust.LastName.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.LastName.GetValue(), "", false) > 0)
											{
												sqlCommand.Parameters.Add(new SqlParameter("@LastName", qbfunc.ReplaceVals(Strings.StrConv(cust.LastName.GetValue(), VbStrConv.ProperCase, 0))));
											}
											else
											{
												sqlCommand.Parameters.Add(new SqlParameter("@LastName", ""));
											}
											sqlCommand.Parameters.Add(new SqlParameter("@LastNameSuffix", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@MailStop", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@Title", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@Department", ""));
											// The contact status and, further down, the contact
											// type come from the caller, not from QuickBooks.
											sqlCommand.Parameters.Add(new SqlParameter("@ContactStatus", ContStat));
											sqlCommand.Parameters.Add(new SqlParameter("@Extension", ""));
											if (cust.Mobile != null && RuntimeHelpers.GetObjectValue(cust.Mobile.GetValue()) != RuntimeHelpers.GetObjectValue(DBNull.Value) && Operators.CompareString(cust.Mobile.GetValue(), "", false) > 0)
											{
												sqlCommand.Parameters.Add(new SqlParameter("@MobilePhone", cust.Mobile.GetValue()));
											}
											else
											{
												sqlCommand.Parameters.Add(new SqlParameter("@MobilePhone", ""));
											}
											sqlCommand.Parameters.Add(new SqlParameter("@NickName", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@MobileCarrier", DBNull.Value));
											sqlCommand.Parameters.Add(new SqlParameter("@AcceptsSMS", (object)0));
											sqlCommand.Parameters.Add(new SqlParameter("@PagerPhone", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@DirectPhone", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@HomePhone", ""));
											if (strEmail != null && Operators.CompareString(strEmail, "", false) > 0)
											{
												// The work email is the lowercased vendor email, or
												// an empty string when the vendor has none.
												sqlCommand.Parameters.Add(new SqlParameter("@Workemail", strEmail));
											}
											else
											{
												sqlCommand.Parameters.Add(new SqlParameter("@Workemail", ""));
											}
											sqlCommand.Parameters.Add(new SqlParameter("@otheremail", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@Birthday", DBNull.Value));
											sqlCommand.Parameters.Add(new SqlParameter("@Anniversary", DBNull.Value));
											sqlCommand.Parameters.Add(new SqlParameter("@SpouseName", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@ContactType", ContType));
											sqlCommand.Parameters.Add(new SqlParameter("@DirectFax", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@AccountingID", ""));
											sqlCommand.Parameters.Add(new SqlParameter("@MailingList", (object)0));
											sqlCommand.ExecuteNonQuery();
											// The parameters are cleared so the next vendor's zip
											// lookup starts with an empty collection.
											sqlCommand.Parameters.Clear();
										}
									}
								}
							}
						}
					}
				}
			}
			// The reader is closed before its own connection, then both connections are closed.
			sqlDataReader.Close();
			sqlConnection2.Close();
			sqlConnection.Close();
		}

		/// <summary>
		/// Wrapper that branches by connection type.
		/// Uses ImportCustomers_Online when QuickBooks Online is active,
		/// otherwise ImportCustomers_Desktop.
		/// </summary>
		public async Task ImportCustomersAsync(string FirstLetter, string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, bool IncludeInactive, bool OnlyInactive, bool IncludeSalesTerms)
		{
			// QBOProxy.qboActive chooses the path; the same arguments are passed unchanged to
			// whichever import runs, and that import is awaited before the method returns.
			if (QBOProxy.qboActive)
			{
				await ImportCustomers_Online(FirstLetter, compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
			}
			else
			{
				await ImportCustomers_Desktop(FirstLetter, compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
			}
		}
	}
}
