/*
 * Recreates local company records for QuickBooks Online vendors whose stored list-ID mapping for a
 * corporate division points at a company that is no longer in the Companies table. For each such
 * mapping row it fetches the vendor through QBOProxy, parses the vendor's billing lines into a
 * location name, street address and second address line, and calls a stored procedure that inserts
 * a new company. The new company then gets salespeople, a list-ID mapping pointing back at the
 * vendor, and optionally a contact built from the vendor's name fields. One connection keeps the
 * outer reader open for the whole loop and another is opened per row for the company lookup. A
 * single work command runs every write, so its parameters and command type are reset between uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Intuit.Ipp.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QBPIntegration;

public partial class Customer : IQBObject
{
		/// <summary>
		/// CorpDiv picks which mapping rows are scanned. The other arguments become column values
		/// on the inserted company and contact, such as type, territory, market, status, referral,
		/// contact type and contact status, or decide how salespeople are attached to it.
		/// </summary>
		private async Task RecoverVendors_Online(string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, int CorpDiv, bool IncludeInactive, bool OnlyInactive)
		{
			SqlConnection listConnection = new SqlConnection(QBOProxy.ConnStr);
			SqlCommand listCommand = new SqlCommand("", listConnection);
			// Opened once and kept open for the whole loop; the zip lookup, company insert,
			// salesperson calls, mapping write and contact insert all run on this one command.
			SqlConnection workConnection = new SqlConnection(QBOProxy.ConnStr);
			SqlCommand workCommand = new SqlCommand("", workConnection);
			workConnection.Open();
			// Replaced by each vendor that is found, so the initial empty instance is never the
			// one written out.
			Intuit.Ipp.Data.Vendor vendor = new Intuit.Ipp.Data.Vendor();
			// The NOT IN filter keeps only mappings whose company row has been removed, so each
			// row returned is a candidate for recovery.
			listCommand.CommandText = "Select CompanyID, QBListIDQBO from QBCorporateDivisionListID where corporateDivisionID = " + CorpDiv + " and IsVendor = 1 and CompanyID not in (select companyID from Companies)";
			listConnection.Open();
			SqlDataReader listReader = listCommand.ExecuteReader();
			// Both counters feed the summary message after the loop; rowsSkipped counts only rows
			// whose company already exists.
			int rowsSkipped = 0;
			int totalRows = 0;
			while (listReader.Read())
			{
				totalRows++;
				// A separate connection is needed because listConnection is busy with the open
				// listReader for the whole loop.
				SqlConnection companyConnection = new SqlConnection(QBOProxy.ConnStr);
				SqlCommand companyCommand = new SqlCommand("", companyConnection);
				companyCommand.CommandText = "Select CompanyName from Companies where CompanyID = @CompanyID";
				companyCommand.Parameters.AddWithValue("@CompanyID", Strings.RTrim(Conversions.ToString(listReader["CompanyID"])));
				companyConnection.Open();
				SqlDataReader companyReader = companyCommand.ExecuteReader();
				Intuit.Ipp.Data.Vendor foundVendor = null;
				// A matching Companies row means the company already exists, so the row is counted
				// as skipped and nothing is written for it.
				if (companyReader.Read())
				{
					rowsSkipped++;
				}
				else
				{
					try
					{
						// When the stored list ID is DBNull, no fetch is made and foundVendor
						// stays null, so the row is dropped without being counted as skipped.
						if (!(listReader["QBListIDQBO"] is DBNull))
						{
							foundVendor = await QBOProxy.GetAsync<Intuit.Ipp.Data.Vendor>("Vendor", Strings.RTrim(Conversions.ToString(listReader["QBListIDQBO"])));
						}
					}
					catch
					{
						// Any exception from the fetch by ID falls back to a QuickBooks query by
						// company name; the first match is kept, or null when the list is empty.
						List<Intuit.Ipp.Data.Vendor> list = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Vendor>>("SELECT * FROM Vendor WHERE CompanyName = '" + Strings.RTrim(Conversions.ToString(companyReader["CompanyName"])) + "'", "Vendor");
						foundVendor = list.FirstOrDefault();
					}
					if (foundVendor != null)
					{
						vendor = foundVendor;
						// Only vendors without a ParentRef are recovered; others fall through with
						// nothing written.
						if (vendor.ParentRef == null)
						{
							string line1 = "";
							string line2 = "";
							string line3 = "";
							string line4 = "";
							string postalCode = "";
							string companyName = "";
							string email = "";
							string mainPhone = "";
							string fax = "";
							string address = "";
							string address2 = "";
							string locationName = "";
							string extZip = "";
							// All further work requires a non-empty first billing line;
							// CompareString with "" returning above zero is the non-empty test
							// used throughout this method.
							if (vendor.BillAddr != null && vendor.BillAddr.Line1 != null && (object)vendor.BillAddr.Line1 != DBNull.Value && Operators.CompareString(vendor.BillAddr.Line1, "", false) > 0)
							{
								line1 = vendor.BillAddr.Line1 ?? "";
								if (vendor.BillAddr.PostalCode != null && (object)vendor.BillAddr.PostalCode != DBNull.Value)
								{
									postalCode = vendor.BillAddr.PostalCode ?? "";
								}
								NameBase nameBase = vendor;
								// DisplayName takes priority over CompanyName. If both are null,
								// companyName stays "" and the insert check further down skips
								// this vendor.
								if (nameBase.DisplayName != null && (object)nameBase.DisplayName != DBNull.Value)
								{
									companyName = nameBase.DisplayName;
								}
								else if (nameBase.CompanyName != null && (object)nameBase.CompanyName != DBNull.Value)
								{
									companyName = nameBase.CompanyName;
								}
								if (nameBase.PrimaryEmailAddr != null && nameBase.PrimaryEmailAddr.Address != null && (object)nameBase.PrimaryEmailAddr.Address != DBNull.Value && Operators.CompareString(nameBase.PrimaryEmailAddr.Address, "", false) > 0)
								{
									// The lower-cased email is used only as the work email of the
									// optional contact.
									email = nameBase.PrimaryEmailAddr.Address.ToLower();
								}
								if (nameBase.PrimaryPhone != null && nameBase.PrimaryPhone.FreeFormNumber != null && (object)nameBase.PrimaryPhone.FreeFormNumber != DBNull.Value)
								{
									mainPhone = nameBase.PrimaryPhone.FreeFormNumber;
								}
								if (vendor.BillAddr.Line2 != null && (object)vendor.BillAddr.Line2 != DBNull.Value)
								{
									line2 = vendor.BillAddr.Line2;
								}
								if (nameBase.Fax != null && nameBase.Fax.FreeFormNumber != null && (object)nameBase.Fax.FreeFormNumber != DBNull.Value)
								{
									fax = nameBase.Fax.FreeFormNumber;
								}
								if (vendor.BillAddr.Line3 != null && (object)vendor.BillAddr.Line3 != DBNull.Value)
								{
									line3 = vendor.BillAddr.Line3;
								}
								if (vendor.BillAddr.Line4 != null && (object)vendor.BillAddr.Line4 != DBNull.Value)
								{
									line4 = vendor.BillAddr.Line4;
								}
								// A billing line counts as a street address when its first
								// space-separated token is numeric or its upper-cased text
								// contains "BOX ". Nothing has set address yet, so its emptiness
								// test is always true at this point.
								if (string.IsNullOrEmpty(address) && Operators.CompareString(line1, "", false) > 0 && line1.ToUpper().Contains("BOX "))
								{
									address = line1;
									// The next line becomes address2 unless it contains the postal
									// code, which marks it as the city/state/zip line. With an
									// empty postal code Contains("") is true, so address2 stays
									// empty; such vendors are skipped at the insert check anyway.
									if (Operators.CompareString(line2, "", false) > 0 && !line2.Contains(postalCode))
									{
										address2 = line2;
									}
								}
								else if (string.IsNullOrEmpty(address) && Operators.CompareString(line1, "", false) > 0 && line1.Split(' ').Length > 1)
								{
									// A numeric first token makes line1 the address, unless line1
									// equals the company name exactly.
									if (Information.IsNumeric(line1.Split(' ')[0]) && (line1 ?? "") != (companyName ?? ""))
									{
										address = line1;
										if (Operators.CompareString(line2, "", false) > 0 && !line2.Contains(postalCode))
										{
											address2 = line2;
										}
									}
									else
									{
										// Line1 becomes the location name only when it differs
										// from the company name and is not a prefix of it.
										// Example: line1 "Acme Supply" with company "Acme Supply
										// Co" leaves the location empty, because the company
										// starts with line1, ignoring case.
										if ((line1 ?? "") != (companyName ?? "") && !companyName.StartsWith(line1, StringComparison.OrdinalIgnoreCase))
										{
											locationName = line1;
										}
										// The address search moves to line2 when line2 has more
										// than one word, and falls back to line3 when line2 is
										// neither numeric-led nor a box. Example: line2 "123 Main
										// St" becomes the address, and line3 "Springfield, IL
										// 62701" with postal code 62701 is not taken as address2.
										if (string.IsNullOrEmpty(address) && Operators.CompareString(line2, "", false) > 0 && line2.Split(' ').Length > 1)
										{
											if ((string.IsNullOrEmpty(address) && Information.IsNumeric(line2.Split(' ')[0])) | line2.ToUpper().Contains("BOX "))
											{
												address = line2;
												if (Operators.CompareString(line3, "", false) > 0 && !line3.Contains(postalCode))
												{
													address2 = line3;
												}
											}
											else if (string.IsNullOrEmpty(address) && Operators.CompareString(line3, "", false) > 0 && line3.Split(' ').Length > 1 && (Information.IsNumeric(line3.Split(' ')[0]) | line3.ToUpper().Contains("BOX ")))
											{
												address = line3;
												if (Operators.CompareString(line4, "", false) > 0 && !line4.Contains(postalCode))
												{
													address2 = line4;
												}
											}
										}
										else
										{
											// Line2 is empty or a single word here. It may still
											// become the location name if line1 did not, and line3
											// is the only remaining address candidate, with line4
											// as its address2.
											if (string.IsNullOrEmpty(locationName) && Operators.CompareString(line2, "", false) > 0)
											{
												if ((line2 ?? "") != (companyName ?? "") && !companyName.StartsWith(line2, StringComparison.OrdinalIgnoreCase))
												{
													locationName = line2;
												}
											}
											if (string.IsNullOrEmpty(address) && Operators.CompareString(line3, "", false) > 0 && line3.Split(' ').Length > 1 && (Information.IsNumeric(line3.Split(' ')[0]) | line3.ToUpper().Contains("BOX ")))
											{
												address = line3;
												if (Operators.CompareString(line4, "", false) > 0 && !line4.Contains(postalCode))
												{
													address2 = line4;
												}
											}
										}
									}
								}
								else
								{
									// Line1 is a single word, or has no space at all. It is
									// offered as the location name under the company-name prefix
									// rule, and the address is then sought in line2 and then
									// line3, as in the branch above.
									if (string.IsNullOrEmpty(locationName) && Operators.CompareString(line1, "", false) > 0)
									{
										if ((locationName ?? "") != (companyName ?? "") && !companyName.StartsWith(line1, StringComparison.OrdinalIgnoreCase))
										{
											locationName = line1;
										}
									}
									if (string.IsNullOrEmpty(address) && Operators.CompareString(line2, "", false) > 0 && line2.Split(' ').Length > 1)
									{
										if (Information.IsNumeric(line2.Split(' ')[0]) | line2.ToUpper().Contains("BOX "))
										{
											address = line2;
											if (Operators.CompareString(line3, "", false) > 0 && !line3.Contains(postalCode))
											{
												address2 = line3;
											}
										}
										else if (string.IsNullOrEmpty(address) && Operators.CompareString(line3, "", false) > 0 && line3.Split(' ').Length > 1 && (Information.IsNumeric(line3.Split(' ')[0]) | line3.ToUpper().Contains("BOX ")))
										{
											address = line3;
											if (Operators.CompareString(line4, "", false) > 0 && !line4.Contains(postalCode))
											{
												address2 = line4;
											}
										}
									}
									else
									{
										// Line2 is empty or one word, so it can only be the
										// location name; line3 is tried as the address.
										if (string.IsNullOrEmpty(locationName) && Operators.CompareString(line2, "", false) > 0 && !companyName.StartsWith(line2, StringComparison.OrdinalIgnoreCase))
										{
											locationName = line2;
										}
										if (string.IsNullOrEmpty(address) && Operators.CompareString(line3, "", false) > 0 && line3.Split(' ').Length > 1 && (Information.IsNumeric(line3.Split(' ')[0]) | line3.ToUpper().Contains("BOX ")))
										{
											address = line3;
											if (Operators.CompareString(line4, "", false) > 0 && !line4.Contains(postalCode))
											{
												address2 = line4;
											}
										}
									}
								}
								// Drops a location name that merely repeats the company. Both
								// strings are normalised by turning ", " into a space, removing
								// commas and turning "&" into "and". Example: company "Acme Supply
								// Co" is 14 characters, 14 / 3 rounds to 5, so a location
								// containing "ACME " is cleared. An empty company name gives an
								// empty prefix, which every location contains, so the location is
								// cleared.
								if (Operators.CompareString(locationName, "", false) > 0)
								{
									string compareLocation = locationName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
									string compareCompany = companyName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
									if ((compareLocation.ToUpper() ?? "") == (compareCompany.ToUpper() ?? ""))
									{
										locationName = "";
									}
									else if (compareLocation.ToUpper().Contains(Strings.Mid(compareCompany.ToUpper(), 1, (int)Math.Round((double)compareCompany.Length / 3.0))))
									{
										locationName = "";
									}
									else
									{
										locationName = qbfunc.ReplaceVals(Strings.StrConv(locationName, VbStrConv.ProperCase));
									}
								}
								// A PO box in the second address line is dropped; any other value
								// is proper-cased and passed through qbfunc.ReplaceVals.
								if (Operators.CompareString(address2, "", false) > 0 && address2.ToUpper().Contains("BOX "))
								{
									address2 = "";
								}
								else
								{
									address2 = qbfunc.ReplaceVals(Strings.StrConv(address2, VbStrConv.ProperCase));
								}
								// A company row is only written when both a name and a postal code
								// were found; otherwise the vendor is dropped silently.
								if (companyName != null && Operators.CompareString(companyName, "", false) > 0 && postalCode != null && Operators.CompareString(postalCode, "", false) > 0)
								{
									companyName = qbfunc.ReplaceVals(Strings.StrConv(companyName, VbStrConv.ProperCase));
									address = qbfunc.ReplaceVals(Strings.StrConv(address, VbStrConv.ProperCase));
									int companyId = Conversions.ToInteger(listReader["CompanyID"]);
									string zip = postalCode;
									if (Operators.CompareString(zip, "", false) > 0)
									{
										string zipBase;
										// Splits a ZIP+4 code at the hyphen. Example: "62701-1234"
										// gives base "62701" and extension "1234"; without a
										// hyphen extZip stays "".
										if (zip.Contains("-"))
										{
											zipBase = zip.Split('-')[0];
											extZip = zip.Split('-')[1];
										}
										else
										{
											zipBase = zip;
										}
										// The base ZIP must match a ZipCodes row. No row, or a
										// null id, converts to 0 and the vendor is not recovered.
										workCommand.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @ZipCode";
										workCommand.Parameters.AddWithValue("@ZipCode", zipBase);
										int zipCodeId = Conversions.ToInteger(workCommand.ExecuteScalar());
										// Cleared so that @ZipCode is not sent along with the
										// stored-procedure parameters added next.
										workCommand.Parameters.Clear();
										if (zipCodeId > 0)
										{
											// The command type has to be switched here; it is set
											// back to Text after the insert so the later text
											// commands, and the next row's zip lookup, run
											// correctly.
											workCommand.CommandType = CommandType.StoredProcedure;
											workCommand.CommandText = "InsertRecoveredCompanyLocationVersionQB";
											SqlParameter parameter = new SqlParameter("@CompanyID", companyId);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@UserID", UserID);
											workCommand.Parameters.Add(parameter);
											// Null or empty text values are sent as "" rather than
											// as null, here and for the address, phone and fax
											// parameters below.
											parameter = ((companyName == null || Operators.CompareString(companyName, "", false) <= 0) ? new SqlParameter("@CompanyName", "") : new SqlParameter("@CompanyName", companyName));
											workCommand.Parameters.Add(parameter);
											parameter = ((locationName == null || Operators.CompareString(locationName, "", false) <= 0) ? new SqlParameter("@LocationName", "") : new SqlParameter("@LocationName", locationName));
											workCommand.Parameters.Add(parameter);
											parameter = ((address == null || Operators.CompareString(address, "", false) <= 0) ? new SqlParameter("@Address", "") : new SqlParameter("@Address", address));
											workCommand.Parameters.Add(parameter);
											parameter = ((address2 == null || Operators.CompareString(address2, "", false) <= 0) ? new SqlParameter("@Address2", "") : new SqlParameter("@Address2", address2));
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@ZipCodeID", zipCodeId);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@TaxExempt", (object)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@InstallationVendor", (object)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@ExtZip", extZip);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@SIC", "");
											workCommand.Parameters.Add(parameter);
											parameter = ((mainPhone != null && Operators.CompareString(mainPhone, "", false) > 0) ? new SqlParameter("@MainPhone", mainPhone) : new SqlParameter("@MainPhone", ""));
											workCommand.Parameters.Add(parameter);
											parameter = ((fax == null || Operators.CompareString(fax, "", false) <= 0) ? new SqlParameter("@MainFax", "") : new SqlParameter("@MainFax", fax));
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@CompanyType", compType);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@WebSite", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@SalesTerritory", Terr);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@ReferredBy", RefBy);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@Status", CompStatus);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@Number_of_Employees", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@MarketType", Market);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@User1", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@User2", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@User3", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@User4", "");
											workCommand.Parameters.Add(parameter);
											// The division written on the new company comes from
											// QBOProxy.CorporateDivisionID, not from the CorpDiv
											// argument; the mapping update and insert below use
											// the same value.
											parameter = new SqlParameter("@CorporateDivisionID", QBOProxy.CorporateDivisionID);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@TollFree", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@TaxCode", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@AccountingID", "");
											workCommand.Parameters.Add(parameter);
											// Default terms are copied from the vendor's TermRef
											// name when present, otherwise "".
											parameter = ((vendor.TermRef != null && vendor.TermRef.name != null && (object)vendor.TermRef.name != DBNull.Value && Operators.CompareString(vendor.TermRef.name, "", false) > 0) ? new SqlParameter("@DefaultTerms", vendor.TermRef.name) : new SqlParameter("@DefaultTerms", ""));
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@AllSalespeople", (object)(short)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@IsArchitect", (object)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@IsFurnitureDealer", (object)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@RegisteredAccount", (object)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@DefaultBillToRemitTo", DBNull.Value);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@IsWarehouse", (object)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@DefaultBillToAttention", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@CustDisc", (object)0);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@AllowOtherDivisions", 1);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@DefaultAPAccount", DBNull.Value);
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@MapID", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@Latitude", "");
											workCommand.Parameters.Add(parameter);
											parameter = new SqlParameter("@Longitude", "");
											workCommand.Parameters.Add(parameter);
											// The stored procedure's scalar result is taken as the
											// new CompanyID, and every write that follows is keyed
											// on it.
											int newCompanyId = Conversions.ToInteger(workCommand.ExecuteScalar());
											workCommand.Parameters.Clear();
											workCommand.CommandType = CommandType.Text;
											// With AllSalespeople set, two procedures attach every
											// salesperson for the division; otherwise only the
											// named salesperson is added.
											if (AllSalespeople)
											{
												workCommand.CommandText = "AddAllSalespeopletoCompanyCorp " + newCompanyId + "," + QBOProxy.CorporateDivisionID;
												workCommand.ExecuteNonQuery();
												workCommand.CommandText = "AllSalesOnCompany " + newCompanyId;
												workCommand.ExecuteNonQuery();
											}
											else
											{
												// The salesperson name is put inside a quoted
												// literal, so single quotes are doubled to keep the
												// statement valid.
												workCommand.CommandText = "AddSalespersontoCompany " + newCompanyId + ",'" + Salesperson.Replace("'", "''") + "'";
												workCommand.ExecuteNonQuery();
											}
											// The existence check runs on its own connection so
											// that its reader does not occupy workConnection,
											// which still has to run the update or insert.
											SqlConnection checkConnection = new SqlConnection(QBOProxy.ConnStr);
											SqlCommand checkCommand = new SqlCommand();
											checkCommand.Connection = checkConnection;
											checkCommand.CommandText = $"Select * From QBCorporateDivisionListID Where CompanyID = {newCompanyId} and IsVendor = 1";
											checkConnection.Open();
											// An existing vendor mapping for the new company is
											// updated in place; otherwise a new one is inserted.
											if (checkCommand.ExecuteReader(CommandBehavior.SingleRow).Read())
											{
												workCommand.CommandText = $"UPDATE QBCorporateDivisionListID SET QBListIDQBO = @QBListID WHERE CompanyID = {newCompanyId} AND CorporateDivisionID = {QBOProxy.CorporateDivisionID} AND IsVendor = 1";
											}
											else
											{
												// The insert selects its division from
												// CorporateDivision, so no mapping row is created
												// when that division row does not exist.
												workCommand.CommandText = "Insert QBCorporateDivisionListID (QBListIDQBO,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + newCompanyId + ", CorporateDivisionID ,1 From CorporateDivision Where corporatedivisionID = " + QBOProxy.CorporateDivisionID;
											}
											// The parameter is added after the command text is
											// chosen, so one binding serves both the update and
											// the insert; a null vendor Id is stored as "".
											workCommand.Parameters.AddWithValue("@QBListID", vendor.Id ?? "");
											workCommand.ExecuteNonQuery();
											workCommand.Parameters.Clear();
											checkConnection.Close();
											// A contact is created only when AddCont is set and
											// the vendor has both a given name and a family name.
											if (AddCont && vendor.GivenName != null && (object)vendor.GivenName != DBNull.Value && Operators.CompareString(vendor.GivenName, "", false) > 0 && vendor.FamilyName != null && (object)vendor.FamilyName != DBNull.Value && Operators.CompareString(vendor.FamilyName, "", false) > 0)
											{
												workCommand.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS, ContactStatus) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS,@ContactStatus); Select @@Identity";
												parameter = new SqlParameter("@UserID", UserID);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@CreateDate", DateTime.Now);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@CompanyID", newCompanyId);
												workCommand.Parameters.Add(parameter);
												// The vendor's Suffix is stored in the Salutation
												// column, proper-cased and passed through
												// qbfunc.ReplaceVals.
												if (vendor.Suffix != null && (object)vendor.Suffix != DBNull.Value && Operators.CompareString(vendor.Suffix, "", false) > 0)
												{
													parameter = new SqlParameter("@Salutation", qbfunc.ReplaceVals(Strings.StrConv(vendor.Suffix, VbStrConv.ProperCase)));
												}
												else
												{
													parameter = new SqlParameter("@Salutation", "");
												}
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@TaxCode", "");
												workCommand.Parameters.Add(parameter);
												if (vendor.GivenName != null && (object)vendor.GivenName != DBNull.Value && Operators.CompareString(vendor.GivenName, "", false) > 0)
												{
													parameter = new SqlParameter("@FirstName", qbfunc.ReplaceVals(Strings.StrConv(vendor.GivenName, VbStrConv.ProperCase)));
												}
												else
												{
													parameter = new SqlParameter("@FirstName", "");
												}
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@MiddleName", "");
												workCommand.Parameters.Add(parameter);
												if (vendor.FamilyName != null && (object)vendor.FamilyName != DBNull.Value && Operators.CompareString(vendor.FamilyName, "", false) > 0)
												{
													parameter = new SqlParameter("@LastName", qbfunc.ReplaceVals(Strings.StrConv(vendor.FamilyName, VbStrConv.ProperCase)));
												}
												else
												{
													parameter = new SqlParameter("@LastName", "");
												}
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@LastNameSuffix", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@MailStop", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@Title", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@Department", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@ContactStatus", ContStat);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@Extension", "");
												workCommand.Parameters.Add(parameter);
												if (vendor.Mobile != null && vendor.Mobile.FreeFormNumber != null && (object)vendor.Mobile.FreeFormNumber != DBNull.Value && Operators.CompareString(vendor.Mobile.FreeFormNumber, "", false) > 0)
												{
													parameter = new SqlParameter("@MobilePhone", vendor.Mobile.FreeFormNumber);
												}
												else
												{
													parameter = new SqlParameter("@MobilePhone", "");
												}
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@NickName", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@MobileCarrier", DBNull.Value);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@AcceptsSMS", (object)0);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@PagerPhone", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@DirectPhone", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@HomePhone", "");
												workCommand.Parameters.Add(parameter);
												if (email != null && Operators.CompareString(email, "", false) > 0)
												{
													parameter = new SqlParameter("@Workemail", email);
												}
												else
												{
													parameter = new SqlParameter("@Workemail", "");
												}
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@otheremail", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@Birthday", DBNull.Value);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@Anniversary", DBNull.Value);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@SpouseName", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@ContactType", ContType);
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@DirectFax", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@AccountingID", "");
												workCommand.Parameters.Add(parameter);
												parameter = new SqlParameter("@MailingList", (object)0);
												workCommand.Parameters.Add(parameter);
												// Parameters are cleared so the next row's zip
												// lookup starts with an empty parameter list.
												workCommand.ExecuteNonQuery();
												workCommand.Parameters.Clear();
											}
										}
									}
								}
							}
						}
					}
				}
				// The per-row reader and connection are closed on every path, whether the row was
				// skipped, dropped or recovered.
				companyReader.Close();
				companyConnection.Close();
			}
			// When every row was skipped, including when the query returned no rows (0 == 0), the
			// "no companies updated" message is shown. Rows dropped for a missing vendor, address
			// or zip count as not skipped, so they never trigger this message.
			if (rowsSkipped == totalRows)
			{
				Interaction.MsgBox("No companies updated from this recover.");
			}
			else if (rowsSkipped > 0)
			{
				Interaction.MsgBox((rowsSkipped == 1) ? "There was 1 company that already exist in your database. These were not updated by running this import" : $"There was {rowsSkipped} companies that already exist in your database. These were not updated by running this import");
			}
			// The reader is closed before its connection, and the shared work connection is closed
			// only after the loop ends.
			listReader.Close();
			workConnection.Close();
			listConnection.Close();
	}
}
