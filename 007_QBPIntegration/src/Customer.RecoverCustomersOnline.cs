/*
 * Recovers customers from QuickBooks Online into the local Companies table for one corporate
 * division. It walks the stored QuickBooks list ids for that division and skips each company id
 * already present locally. The remaining customers are fetched through QBOProxy, and only
 * top-level customers with a first bill-to line are kept. Their bill-to lines are sorted into
 * street address, second address line and location name, and a row is written through a stored
 * procedure once the postal code maps to a known zip code id. A message box at the end reports how
 * many companies were skipped.
 */
using Intuit.Ipp.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace QBPIntegration
{
	public partial class Customer : IQBObject
	{
		/// <summary>
		/// CorpDiv chooses which stored list ids are walked, while compType, Terr, RefBy,
		/// CompStatus, Market and UserID are passed unchanged into every inserted row.
		/// </summary>
		private async Task RecoverCustomers_Online(string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, int CorpDiv, bool IncludeInactive, bool OnlyInactive)
		{
			DataTable dt;
			
			dt = new DataTable("Customers");

			
			dt.Columns.Add("QBListID", typeof(string));
			dt.Columns.Add("CustomerName", typeof(string));

			Hashtable htAddedCustomers;
			htAddedCustomers = new Hashtable();

 

			SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);
			SqlCommand dCom = new SqlCommand("", dCon);

			// This second connection is opened once and stays open through the whole loop, so
			// every zip lookup and insert reuses it. It is closed only after the loop ends.
			SqlConnection dCon2 = new SqlConnection(QBOProxy.ConnStr);
			SqlCommand dCom2 = new SqlCommand("", dCon2);
			dCon2.Open();

			Intuit.Ipp.Data.Customer objCustomer;
			objCustomer = new Intuit.Ipp.Data.Customer();


			// CorpDiv is an int, so the concatenation always yields a numeric literal. The
			// IsVendor = 0 filter limits the rows to customer mappings.
			dCom.CommandText = "Select CompanyID, QBListIDQBO from QBCorporateDivisionListID " + "where corporateDivisionID = " + CorpDiv.ToString() + " and IsVendor = 0";


			dCon.Open();
			SqlDataReader dr;
			dr = dCom.ExecuteReader();


			int rowsSkipped = 0;
            int totalRows = 0;
			// The reader dr keeps dCon busy for the whole loop. An open SqlDataReader blocks other
			// commands on its connection unless multiple active result sets are enabled, so the
			// existence check uses its own dCon3 and the writes go through dCon2.
			while (dr.Read())
			{
                totalRows++;
				// only download if it doesn't already exist in the database
				SqlConnection dCon3 = new SqlConnection(QBOProxy.ConnStr);
				SqlCommand dCom3 = new SqlCommand("", dCon3);
				dCom3.CommandText = "Select CompanyName from Companies where CompanyID=@CompanyID";
				dCom3.Parameters.AddWithValue("@CompanyID", Strings.RTrim(Conversions.ToString(dr["CompanyID"])));
				dCon3.Open();
				SqlDataReader dr3 = dCom3.ExecuteReader();
				Intuit.Ipp.Data.Customer cust = null;
				// A company id already in Companies is counted as skipped and nothing is fetched
				// for it. For example, 10 mapped rows with 7 already present end with rowsSkipped
				// at 7.
				if (dr3.Read())
				{
					rowsSkipped++;
					dr3.Close();
					dCon3.Close();
				}
				else
				{
					try
					{
						// A null QBListIDQBO leaves cust null, so that row is neither inserted nor
						// counted as skipped.
						if (!(dr["QBListIDQBO"] is DBNull))
						{
							// RTrim strips trailing spaces from the stored id before the customer
							// is requested by type name and id.
							cust = await QBOProxy.GetAsync<Intuit.Ipp.Data.Customer>("Customer", Strings.RTrim(Conversions.ToString(dr["QBListIDQBO"])));
						}
					}
					catch
					{
						// Only reached when the fetch by stored id throws; a null id skips the
						// fetch and leaves cust null, so no name search runs. The name comes from
						// dr3, which is still open here because the row-exists branch was not
						// taken, but dr3.Read() returned false, so "CompanyName" is only read when
						// the reader has rows; otherwise cust stays null. Single quotes are
						// escaped with a backslash for the query string; only the first match is
						// used.
						if (dr3.HasRows)
						{
							var lst = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>("SELECT * FROM Customer WHERE CompanyName = '" + Strings.RTrim(Conversions.ToString(dr3["CompanyName"])).Replace("'", "\\'") + "'", "Customer");
							cust = lst.FirstOrDefault();
						}
					}

					// dr3 is closed only here, after the try/catch, because the fallback path in
					// the catch reads CompanyName from it.
					dr3.Close();
					dCon3.Close();


					 
					if (cust != null)
					{
						objCustomer = cust;
						// Only customers without a ParentRef are handled, which means top-level
						// customers rather than sub-customers.
						if (objCustomer.ParentRef == null)
						{

							// 1) Locate the bill-to address
							if (objCustomer.BillAddr != null && objCustomer.BillAddr.Line1 != null && (object)objCustomer.BillAddr.Line1 != DBNull.Value && Operators.CompareString(objCustomer.BillAddr.Line1, "", false) > 0)
							{
								

								// Every field starts as "", so a missing QuickBooks value stays
								// blank and no parameter below is ever null. The address is always
								// still empty when the line sorting starts, so its
								// IsNullOrEmpty(address) tests hold on the first pass.
								string line1 = "";
								string mainPhone = "";
								string fax = "";
								string address = "";
								string address2 = "";
								string line2 = "";
								string locationName = "";
								string zip = "";
								string line3 = "";
								string line4 = "";
								string zipBase = "";
								string extZip = "";
								string postalCode = "";
								string companyName = "";
								int companyId = 0;
								int zipCodeId;

								// line1
								line1 = objCustomer.BillAddr.Line1 ?? "";

								// postal code
								if (objCustomer.BillAddr.PostalCode != null
									&& (object)objCustomer.BillAddr.PostalCode != DBNull.Value
								)
								{
									postalCode = objCustomer.BillAddr.PostalCode ?? "";
								}

								companyId = 0;

								// prefer DisplayName; fallback to CompanyName
								if (objCustomer.DisplayName != null
									&& (object)objCustomer.DisplayName != DBNull.Value
								)
								{
									companyName = objCustomer.DisplayName;
								}
								else if (objCustomer.CompanyName != null
									&& (object)objCustomer.CompanyName != DBNull.Value
								)
								{
									companyName = objCustomer.CompanyName;
								}

								// phone
								if (objCustomer.PrimaryPhone != null
									&& objCustomer.PrimaryPhone.FreeFormNumber != null
									&& (object)objCustomer.PrimaryPhone.FreeFormNumber != DBNull.Value
								)
								{
									mainPhone = objCustomer.PrimaryPhone.FreeFormNumber;
								}

								// the rest of Line2, Line3, Line4
								if (objCustomer.BillAddr.Line2 != null
									&& (object)objCustomer.BillAddr.Line2 != DBNull.Value
								)
								{
									line2 = objCustomer.BillAddr.Line2;
								}

								// fax
								if (objCustomer.Fax != null
									&& objCustomer.Fax.FreeFormNumber != null
									&& (object)objCustomer.Fax.FreeFormNumber != DBNull.Value
								)
								{
									fax = objCustomer.Fax.FreeFormNumber;
								}

								if (objCustomer.BillAddr.Line3 != null
									&& (object)objCustomer.BillAddr.Line3 != DBNull.Value
								)
								{
									line3 = objCustomer.BillAddr.Line3;
								}

								if (objCustomer.BillAddr.Line4 != null
									&& (object)objCustomer.BillAddr.Line4 != DBNull.Value
								)
								{
									line4 = objCustomer.BillAddr.Line4;
								}

								// Work out "address" vs "address2":
								if (string.IsNullOrEmpty(address)
									&& Operators.CompareString(line1, "", false) > 0
									&& line1.ToUpper().Contains("BOX ")
								)
								{
									// This branch is reached when line1 contains "BOX " in any
									// case. For example, "PO Box 12" becomes the address and a
									// following "Suite 4" becomes address2. Because Contains("")
									// is true, an empty postal code keeps line2 out of address2,
									// but such customers are not inserted later anyway.
									address = line1;
									// If line2 is not empty and doesn't contain zip => store in address2
									if (Operators.CompareString(line2, "", false) > 0
										&& !line2.Contains(postalCode)
									)
									{
										address2 = line2;
									}

								}
								else if (string.IsNullOrEmpty(address)
									&& Operators.CompareString(line1, "", false) > 0
									&& line1.Split(new char[1] { ' ' }).Length > 1
								)
								{
									// If line1 is numeric first token => that’s the address line
									if (Information.IsNumeric(line1.Split(new char[1] { ' ' })[0])
										&& (line1 ?? "") != (companyName ?? "")
									)
									{
										// This branch is reached when line1 has several
										// space-separated words, the first of them numeric, and
										// differs from the name. For example, "123 Main St"
										// becomes the address.
										address = line1;
										// If line2 is not empty and doesn't contain zip => address2
										if (Operators.CompareString(line2, "", false) > 0
											&& !line2.Contains(postalCode)
										)
										{
											address2 = line2;
										}
									}
									else
									{
										// If line1 != displayName => locationName = line1
										if ((line1 ?? "") != (companyName ?? "")
											&& !companyName.StartsWith(line1, StringComparison.OrdinalIgnoreCase)
										)
										{
											// A multi-word line1 that does not start with a number
											// becomes the location name unless the name starts
											// with it, ignoring case. For example, "Acme Corp"
											// under "Acme Corporation" is not kept, while "North
											// Plant" is.
											locationName = line1;
										}

										// Now if address is still empty
										if (string.IsNullOrEmpty(address)
											&& Operators.CompareString(line2, "", false) > 0
											&& line2.Split(new char[1] { ' ' }).Length > 1
										)
										{
											// if line2 numeric or has "BOX " => that is address, and line3 => address2
											if (
												(
													string.IsNullOrEmpty(address)
													&& Information.IsNumeric(line2.Split(new char[1] { ' ' })[0])
												)
												|| line2.ToUpper().Contains("BOX ")
											)
											{
												address = line2;
												if (Operators.CompareString(line3, "", false) > 0
													&& !line3.Contains(postalCode)
												)
												{
													address2 = line3;
												}
											}
											else if (
												string.IsNullOrEmpty(address)
												&& Operators.CompareString(line3, "", false) > 0
												&& line3.Split(new char[1] { ' ' }).Length > 1
												&& Information.IsNumeric(line3.Split(new char[1] { ' ' })[0])
												| line3.ToUpper().Contains("BOX ")
											)
											{
												// In C#, | binds tighter than &&, so the condition
												// reads as: address empty, line3 non-empty with
												// several words, and either a numeric first word or
												// "BOX ". Both sides of | are always evaluated.
												address = line3;
												if (Operators.CompareString(line4, "", false) > 0
													&& !line4.Contains(postalCode)
												)
												{
													address2 = line4;
												}
											}
										}
										else
										{
											// else if we never set locationName => store line2 in locationName
											if (string.IsNullOrEmpty(locationName)
												&& Operators.CompareString(line2, "", false) > 0
												&& (line2 ?? "") != (companyName ?? "")
												&& !companyName.StartsWith(line2, StringComparison.OrdinalIgnoreCase)
											)
											{
												// This path is reached when line2 is empty or a
												// single word. Such a line2 can still become the
												// location name if none was set and it is neither
												// the name nor a prefix of it.
												locationName = line2;
											}

											// if line3 ...
											if (string.IsNullOrEmpty(address)
												&& Operators.CompareString(line3, "", false) > 0
												&& line3.Split(new char[1] { ' ' }).Length > 1
												&& Information.IsNumeric(line3.Split(new char[1] { ' ' })[0])
												| line3.ToUpper().Contains("BOX ")
											)
											{
												// This test uses the same precedence as the line3
												// test above: the "BOX " check is combined with the
												// numeric first word by |, and both must follow the
												// other && tests.
												address = line3;
												if (Operators.CompareString(line4, "", false) > 0
													&& !line4.Contains(postalCode)
												)
												{
													address2 = line4;
												}
											}
										}
									}
								}
								else
								{
									// line1 was empty or not recognized => store line1 in locationName
									if (string.IsNullOrEmpty(locationName)
										&& Operators.CompareString(line1, "", false) > 0
										&& (locationName ?? "") != (companyName ?? "")
										&& !companyName.StartsWith(line1, StringComparison.OrdinalIgnoreCase)
									)
									{
										// The bill-to check guarantees a non-empty line1, so this
										// path is reached only for a single-word line1 without
										// "BOX ", such as "Warehouse".
										locationName = line1;
									}

									if (string.IsNullOrEmpty(address)
										&& Operators.CompareString(line2, "", false) > 0
										&& line2.Split(new char[1] { ' ' }).Length > 1
									)
									{
										if (Information.IsNumeric(line2.Split(new char[1] { ' ' })[0])
											| line2.ToUpper().Contains("BOX ")
										)
										{
											// Here line1 was ruled out as an address, so line2
											// becomes the address when its first word is numeric
											// or it contains "BOX ". The line after it becomes
											// address2.
											address = line2;
											if (Operators.CompareString(line3, "", false) > 0
												&& !line3.Contains(postalCode)
											)
											{
												address2 = line3;
											}
										}
										else if (string.IsNullOrEmpty(address)
											&& Operators.CompareString(line3, "", false) > 0
											&& line3.Split(new char[1] { ' ' }).Length > 1
											&& Information.IsNumeric(line3.Split(new char[1] { ' ' })[0])
											| line3.ToUpper().Contains("BOX ")
										)
										{
											address = line3;
											if (Operators.CompareString(line4, "", false) > 0
												&& !line4.Contains(postalCode)
											)
											{
												address2 = line4;
											}
										}
									}
									else
									{
										// else if locationName not set => if line2 != displayName => store line2
										if (string.IsNullOrEmpty(locationName)
											&& Operators.CompareString(line2, "", false) > 0
											&& !companyName.StartsWith(line2, StringComparison.OrdinalIgnoreCase)
										)
										{
											// A string starts with itself, so the prefix test also
											// rejects a line2 equal to the name, ignoring case.
											locationName = line2;
										}

										if (string.IsNullOrEmpty(address)
											&& Operators.CompareString(line3, "", false) > 0
											&& line3.Split(new char[1] { ' ' }).Length > 1
											&& Information.IsNumeric(line3.Split(new char[1] { ' ' })[0])
											| line3.ToUpper().Contains("BOX ")
										)
										{
											address = line3;
											if (Operators.CompareString(line4, "", false) > 0
												&& !line4.Contains(postalCode)
											)
											{
												address2 = line4;
											}
										}
									}
								}

								// Clear the location name if it matches the display name:
								if (Operators.CompareString(locationName, "", false) > 0)
								{
									// Both sides are normalised the same way before comparison.
									// For example, "Smith, Jones & Co" becomes "Smith Jones and
									// Co", so punctuation and "&" differences do not count as a
									// mismatch.
									string temp = locationName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
									string disp = companyName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
									if ((temp.ToUpper() ?? "") == (disp.ToUpper() ?? ""))
									{
										locationName = "";
									}
									else if (temp.ToUpper().Contains(Strings.Mid(disp.ToUpper(), 1, (int)Math.Round(disp.Length / 3.0))))
									{
										// The location name is also cleared when it contains the
										// first third of the name, rounded. For "ACME WIDGETS" (12
										// characters) that is "ACME", so "Acme Warehouse" is
										// cleared. An empty name yields an empty prefix, which
										// every string contains.
										locationName = "";
									}
									else
									{
										// A surviving location name is proper-cased, for example
										// "NORTH PLANT" becomes "North Plant", and then passed
										// through qbfunc.ReplaceVals.
										locationName = qbfunc.ReplaceVals(Strings.StrConv(locationName, VbStrConv.ProperCase, 0));
									}
								}

								if (Operators.CompareString(address2, "", false) > 0
									&& address2.ToUpper().Contains("BOX ")
								)
								{
									// An address2 holding "BOX " is blanked, and any other
									// address2 is proper-cased the same way as the location name.
									address2 = "";
								}
								else
								{
									address2 = qbfunc.ReplaceVals(Strings.StrConv(address2, VbStrConv.ProperCase, 0));
								}

								// Now if we have a display name + a zip, do the insert
								if (companyName != null && Operators.CompareString(companyName, "", false) > 0
									&& postalCode != null && Operators.CompareString(postalCode, "", false) > 0
								)
								{
									// Customers missing either a name or a postal code reach no
									// insert and are not counted as skipped.
									companyName = qbfunc.ReplaceVals(Strings.StrConv(companyName, VbStrConv.ProperCase, 0));
									address = qbfunc.ReplaceVals(Strings.StrConv(address, VbStrConv.ProperCase, 0));
									// The local CompanyID from the mapping row is reused, so the
									// inserted row carries the same id that the existence check
									// found missing.
									companyId = Conversions.ToInteger(dr["CompanyID"]);
									zip = postalCode;
									if (Operators.CompareString(zip, "", false) > 0)
									{
										// A ZIP+4 such as "12345-6789" splits into "12345" for the
										// lookup and "6789" for @ExtZip. With no dash, extZip stays
										// "" and an empty extension is sent.
										if (zip.Contains("-"))
										{
											zipBase = zip.Split(new char[1] { '-' })[0];
											extZip = zip.Split(new char[1] { '-' })[1];
										}
										else
										{
											zipBase = zip;
										}

										dCom2.CommandType = CommandType.Text;
										// isnull covers a null column value. When no zip row
										// matches, ExecuteScalar returns null and
										// Conversions.ToInteger turns it into 0, so an unknown zip
										// skips the insert.
										dCom2.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @ZipCode";
										dCom2.Parameters.AddWithValue("@ZipCode", zipBase);
										zipCodeId = Conversions.ToInteger(dCom2.ExecuteScalar());
										// Clearing the parameters lets the next command on dCom2
										// start without a leftover @ZipCode.
										dCom2.Parameters.Clear();
										if (zipCodeId > 0)
										{
											SqlParameter dParam5, dParam6, dParam7, dParam8, dParam9, dParam10, dParam11, dParam12, dParam13, dParam14, dParam15, dParam16, dParam17, dParam18, dParam19, dParam20, dParam21, dParam22, dParam23, dParam24, dParam25, dParam26, dParam27, dParam28, dParam29, dParam30, dParam31, dParam32, dParam33, dParam34, dParam35, dParam36, dParam37, dParam38, dParam39, dParam40, dParam41, dParam42, dParam43, dParam44, dParam45, dParam46;

											// Stored procedure parameters are bound by name, so
											// the order they are added in, which does not follow
											// the dParam numbering, has no effect.
											dCom2.CommandType = CommandType.StoredProcedure;
											dCom2.CommandText = "InsertRecoveredCompanyLocationVersionQB";

											dParam5 = new SqlParameter("@CompanyID", companyId);
											dCom2.Parameters.Add(dParam5);

											dParam6 = new SqlParameter("@UserID", UserID);
											dCom2.Parameters.Add(dParam6);

											if (companyName != null && Operators.CompareString(companyName, "", false) > 0)
											{
												dParam7 = new SqlParameter("@CompanyName", companyName);
											}
											else
											{
												dParam7 = new SqlParameter("@CompanyName", "");
											}
											dCom2.Parameters.Add(dParam7);

											if (locationName != null && Operators.CompareString(locationName, "", false) > 0)
											{
												dParam15 = new SqlParameter("@LocationName", locationName);
											}
											else
											{
												dParam15 = new SqlParameter("@LocationName", "");
											}
											dCom2.Parameters.Add(dParam15);

											if (address != null && Operators.CompareString(address, "", false) > 0)
											{
												dParam8 = new SqlParameter("@Address", address);
											}
											else
											{
												dParam8 = new SqlParameter("@Address", "");
											}
											dCom2.Parameters.Add(dParam8);

											if (address2 != null && Operators.CompareString(address2, "", false) > 0)
											{
												dParam9 = new SqlParameter("@Address2", address2);
											}
											else
											{
												dParam9 = new SqlParameter("@Address2", "");
											}
											dCom2.Parameters.Add(dParam9);

											dParam10 = new SqlParameter("@ZipCodeID", zipCodeId);
											dCom2.Parameters.Add(dParam10);

											dParam11 = new SqlParameter("@TaxExempt", (object)0);
											dCom2.Parameters.Add(dParam11);

											dParam12 = new SqlParameter("@InstallationVendor", (object)0);
											dCom2.Parameters.Add(dParam12);

											dParam13 = new SqlParameter("@ExtZip", extZip);
											dCom2.Parameters.Add(dParam13);

											dParam14 = new SqlParameter("@SIC", "");
											dCom2.Parameters.Add(dParam14);

											if (mainPhone != null && Operators.CompareString(mainPhone, "", false) > 0)
											{
												dParam16 = new SqlParameter("@MainPhone", mainPhone);
											}
											else
											{
												dParam16 = new SqlParameter("@MainPhone", "");
											}
											dCom2.Parameters.Add(dParam16);

											if (fax != null && Operators.CompareString(fax, "", false) > 0)
											{
												dParam17 = new SqlParameter("@MainFax", fax);
											}
											else
											{
												dParam17 = new SqlParameter("@MainFax", "");
											}
											dCom2.Parameters.Add(dParam17);

											dParam18 = new SqlParameter("@CompanyType", compType);
											dCom2.Parameters.Add(dParam18);

											dParam19 = new SqlParameter("@WebSite", "");
											dCom2.Parameters.Add(dParam19);

											dParam20 = new SqlParameter("@SalesTerritory", Terr);
											dCom2.Parameters.Add(dParam20);

											dParam21 = new SqlParameter("@ReferredBy", RefBy);
											dCom2.Parameters.Add(dParam21);

											dParam22 = new SqlParameter("@Status", CompStatus);
											dCom2.Parameters.Add(dParam22);

											dParam23 = new SqlParameter("@Number_of_Employees", "");
											dCom2.Parameters.Add(dParam23);

											dParam24 = new SqlParameter("@MarketType", Market);
											dCom2.Parameters.Add(dParam24);

											dParam25 = new SqlParameter("@User1", "");
											dCom2.Parameters.Add(dParam25);

											dParam26 = new SqlParameter("@User2", "");
											dCom2.Parameters.Add(dParam26);

											dParam27 = new SqlParameter("@User3", "");
											dCom2.Parameters.Add(dParam27);

											dParam28 = new SqlParameter("@User4", "");
											dCom2.Parameters.Add(dParam28);

											// The division id sent here comes from
											// QBOProxy.CorporateDivisionID, not from the CorpDiv
											// argument that chose the rows.
											dParam29 = new SqlParameter("@CorporateDivisionID", QBOProxy.CorporateDivisionID);
											dCom2.Parameters.Add(dParam29);

											dParam30 = new SqlParameter("@TollFree", "");
											dCom2.Parameters.Add(dParam30);

											dParam31 = new SqlParameter("@TaxCode", "");
											dCom2.Parameters.Add(dParam31);

											dParam32 = new SqlParameter("@AccountingID", "");
											dCom2.Parameters.Add(dParam32);

											if (objCustomer.SalesTermRef != null && objCustomer.SalesTermRef.name != null
												&& (object)objCustomer.SalesTermRef.name != DBNull.Value
												&& Operators.CompareString(objCustomer.SalesTermRef.name, "", false) > 0
											)
											{
												// The terms name is sent only when SalesTermRef
												// carries a non-empty name; otherwise "" is sent.
												dParam33 = new SqlParameter("@DefaultTerms", objCustomer.SalesTermRef.name);
											}
											else
											{
												dParam33 = new SqlParameter("@DefaultTerms", "");
											}
											dCom2.Parameters.Add(dParam33);

											dParam34 = new SqlParameter("@AllSalespeople", (object)(short)0);
											dCom2.Parameters.Add(dParam34);

											dParam35 = new SqlParameter("@IsArchitect", (object)0);
											dCom2.Parameters.Add(dParam35);

											dParam36 = new SqlParameter("@IsFurnitureDealer", (object)0);
											dCom2.Parameters.Add(dParam36);

											dParam37 = new SqlParameter("@RegisteredAccount", (object)0);
											dCom2.Parameters.Add(dParam37);

											// DBNull.Value sends SQL NULL here, whereas the other
											// unset text fields send "".
											dParam38 = new SqlParameter("@DefaultBillToRemitTo", DBNull.Value);
											dCom2.Parameters.Add(dParam38);

											dParam39 = new SqlParameter("@IsWarehouse", (object)0);
											dCom2.Parameters.Add(dParam39);

											dParam40 = new SqlParameter("@DefaultBillToAttention", "");
											dCom2.Parameters.Add(dParam40);

											dParam41 = new SqlParameter("@CustDisc", (object)0);
											dCom2.Parameters.Add(dParam41);

											dParam42 = new SqlParameter("@AllowOtherDivisions", 1);
											dCom2.Parameters.Add(dParam42);

											dParam43 = new SqlParameter("@DefaultAPAccount", DBNull.Value);
											dCom2.Parameters.Add(dParam43);

											dParam44 = new SqlParameter("@MapID", "");
											dCom2.Parameters.Add(dParam44);

											dParam45 = new SqlParameter("@Latitude", "");
											dCom2.Parameters.Add(dParam45);

											dParam46 = new SqlParameter("@Longitude", "");
											dCom2.Parameters.Add(dParam46);

											// Each recovered customer produces exactly one stored
											// procedure call. Clearing the parameters afterwards
											// lets the next customer rebuild the full list on the
											// same command.
											dCom2.ExecuteNonQuery();
											dCom2.Parameters.Clear();
										}
									}
								}
							}
							
						}
					}

				}


			}

			 // An empty division also satisfies this test, since 0 equals 0, and so reports "No
			 // companies updated". Recovered customers are not counted, so when rows existed and
			 // none were skipped, no message is shown.
			 if (rowsSkipped == totalRows){
				Interaction.MsgBox("No companies updated from this recover.", MsgBoxStyle.OkOnly, null);
			} 
			 else if ((rowsSkipped > 0))
			{
				// The wording is chosen by count: 1 gives the singular sentence, and 3 gives
				// "There was 3 companies ..." through string.Format.
				Interaction.MsgBox((rowsSkipped == 1 ? "There was 1 company that already exist in your database. These were not updated by running this import" : string.Format("There was {0} companies that already exist in your database. These were not updated by running this import", rowsSkipped)), MsgBoxStyle.OkOnly, null);
			}

			// The outer reader is closed before its own connection dCon, and the long-lived dCon2
			// is closed alongside it.
			dr.Close();
			dCon2.Close();
			dCon.Close();


		}
	
	}
}
