/*
 * Imports QuickBooks Online vendors whose display name starts with a given prefix into the SQL
 * Server company tables as Vendor companies. One QBO query fetches up to 1000 vendors and the
 * division's Terms of Sale list is cached. Heuristics then sort each vendor's billing address
 * lines into street address, suite and location name. A vendor with no same-named vendor company
 * is created through a stored procedure, given salespeople, linked to its QBO Id, flagged for
 * acknowledgements and optionally given a contact. A vendor with exactly one match only gets its
 * QBO Id link written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Intuit.Ipp.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QBPIntegration
{
    public partial class Customer : IQBObject
    {

        /// <summary>
        /// Runs the whole import for one prefix and returns once every fetched vendor has been
        /// handled; it returns nothing and reports no counts. Only the QBO query is awaited, and
        /// every SQL call below is a blocking ADO.NET call. Nothing is wrapped in a transaction, so
        /// a statement that throws ends the loop while rows already written for earlier vendors
        /// stay in place.
        /// </summary>
        private async System.Threading.Tasks.Task ImportVendors_Online(
            string FirstLetter,
            string compType,
            string Salesperson,
            bool AllSalespeople,
            string Terr,
            string Market,
            string CompStatus,
            string RefBy,
            bool AddCont,
            string ContType,
            string ContStat,
            int UserID,
            bool ShareDivs,
            bool IncludeInactive,
            bool OnlyInactive,
            bool IncludeSalesTerms,
            bool SendAcknowledgements)
        {
            // Builds a QBO query-language filter on display names that begin with the escaped
            // prefix. For FirstLetter "B" the filter reads DisplayName LIKE 'B%'. A null or empty
            // prefix becomes LIKE '%', which matches every vendor.
            string query = "SELECT * FROM Vendor WHERE DisplayName LIKE '" + EscapeQueryLiteral(FirstLetter) + "%'";

            // When IncludeInactive is true, no Active condition is added at all, so OnlyInactive
            // is read only when IncludeInactive is false; it then chooses between inactive-only
            // and active-only vendors.
            if (!IncludeInactive)
            {
                if (OnlyInactive) { query += " AND Active = False"; }
                else { query += " AND Active = True"; }
            }

            // Only the first page is requested: at most 1000 vendors per call and no follow-up
            // page, so a prefix matching more vendors imports only the first 1000 returned. The
            // cap also keeps the list within range of the short loop counter used below.
            query += " STARTPOSITION 1 MAXRESULTS 1000";

            // The awaited result is the only asynchronous step; the remaining work runs as
            // blocking database calls.
            List<Intuit.Ipp.Data.Vendor> customers =
                await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Vendor>>(query, "Vendor", null, null, null);

            // A null list or an empty one fails this lifted comparison, so no connection is opened
            // and nothing is written when QBO returns no vendors.
            if (customers?.Count > 0)
            {
                // Holds each distinct Terms of Sale text allowed for this division, as both key
                // and value. It is read only when choosing @DefaultTerms, where the vendor's term
                // name must equal a key exactly, because string keys compare with ordinal string
                // equality.
                System.Collections.Hashtable TermsTable = new System.Collections.Hashtable();
                System.Data.SqlClient.SqlConnection objConn = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
                System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand();
                objCmd.Connection = objConn;
                // Reads the division's Terms of Sale entries from the dropdown view; the division
                // id is concatenated as a number straight into the query text.
                objCmd.CommandText = "Select DropDownListItemText FROM CorporateDivisionDropDownListItemView2 WHERE DropDownListText = 'Terms of Sale' AND CorporateDivisionID = " + QBOProxy.CorporateDivisionID + "";
                objConn.Open();
                SqlDataReader objrdr = objCmd.ExecuteReader();
                while (objrdr.Read())
                {
                    // Skips duplicates and NULL rows, since Hashtable.Add throws on a key that is
                    // already present. Both tests always run because `&` does not short-circuit.
                    if (!TermsTable.ContainsKey(objrdr[0]) & objrdr[0] != System.DBNull.Value)
                    {
                        TermsTable.Add(objrdr[0], objrdr[0]);
                    }

                }

                // The reader and its connection are closed before the per-vendor work starts, so
                // only the update connection stays open through the loop.
                objrdr.Close();
                objConn.Close();
                // These working variables live outside the loop and are reset at the top of every
                // iteration, so a value found for one vendor cannot carry over into the next.
                Intuit.Ipp.Data.Vendor objCustomer;
                short shortx;
                string CustomerName;
                int iCompID;
                string strBillToName;
                short Counter;
                string Address1Val;
                string Address2Val;
                string AddressSuite;
                string Line2Val;
                string AddressZip;
                string LocationName;
                string Phone;
                string ZipVal;
                string ContactSalutation;
                string ContactFName;
                string ContactLName;
                string FirstZip;
                string ExtZip;
                string Email;
                string Fax;
                string Note;
                string Type;
                // objUpdateCmd and its connection carry almost every statement in the loop. Each
                // statement overwrites CommandText, and parameters are cleared after use so that
                // leftovers are not sent with the next statement.
                System.Data.SqlClient.SqlConnection objUpdateConn = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
                System.Data.SqlClient.SqlCommand objUpdateCmd = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlParameter objParam;

                objUpdateCmd.Connection = objUpdateConn;

                // Opened once here and held open until after the last vendor.
                objUpdateConn.Open();

                // The loop index is a short; the query caps the list at 1000 entries, so it stays
                // in range.
                for (shortx = 0; shortx <= customers.Count - 1; shortx++)
                {
                    objCustomer = customers[shortx];
                    // Counter ends up holding how many non-deleted vendor companies share the
                    // name. An iCompID of 0 selects the create path, and a Counter of exactly 1
                    // selects the link-only path.
                    Counter = 0;
                    Address1Val = "";
                    LocationName = "";
                    Address2Val = "";
                    AddressSuite = "";
                    Line2Val = "";
                    ZipVal = "";
                    FirstZip = "";
                    ExtZip = "";
                    Phone = "";
                    iCompID = 0;
                    ContactSalutation = "";
                    ContactFName = "";
                    ContactLName = "";
                    Email = "";
                    Fax = "";
                    Note = "";
                    Type = "";
                    AddressZip = "";
                    CustomerName = "";
                    // Each vendor starts with an empty parameter list and CommandType Text,
                    // whatever the previous iteration last executed.
                    objUpdateCmd.Parameters.Clear();
                    objUpdateCmd.CommandType = System.Data.CommandType.Text;
                    strBillToName = "";
                    // Vendors without a billing address or without its first line are skipped
                    // entirely: no company, link or contact is written for them.
                    if (objCustomer.BillAddr != null && objCustomer.BillAddr.Line1 != null)
                    {
                        Address1Val = objCustomer.BillAddr.Line1 != null ? 
                            objCustomer.BillAddr.Line1 : "";
                        // The postal code drives both the zip lookup and the suite filter below; a
                        // vendor left with an empty AddressZip later fails the create condition.
                        if (objCustomer.BillAddr.PostalCode != null && (object)objCustomer.BillAddr.PostalCode != System.DBNull.Value)
                        {
                            AddressZip = objCustomer.BillAddr.PostalCode != null ? 
                                objCustomer.BillAddr.PostalCode : "";
                        }
                        bool Active = objCustomer.Active;
                        iCompID = 0;
                        // The bill-to name prefers DisplayName and falls back to CompanyName. If
                        // both are null it stays empty, and the vendor is then skipped by the
                        // create check.
                        if (objCustomer.DisplayName != null && (object)objCustomer.DisplayName != System.DBNull.Value)
                        {
                            strBillToName = objCustomer.DisplayName;
                        }
                        else if (objCustomer.CompanyName != null & (object)objCustomer.CompanyName != System.DBNull.Value)
                        {
                            strBillToName = objCustomer.CompanyName;
                        }

                        if (strBillToName.Contains("Tek") | strBillToName.Contains("HON")) { System.Console.WriteLine(strBillToName); }

                        // The email is kept lower-cased and only when it is non-empty; it is used
                        // only as the optional contact's work email.
                        if (objCustomer.PrimaryEmailAddr != null && objCustomer.PrimaryEmailAddr.Address != null && (object)objCustomer.PrimaryEmailAddr.Address != System.DBNull.Value && !string.Equals(objCustomer.PrimaryEmailAddr.Address, "", StringComparison.Ordinal))
                        {
                            Email = objCustomer.PrimaryEmailAddr.Address.ToLower();
                        }

                        if (objCustomer.PrimaryPhone != null && objCustomer.PrimaryPhone.FreeFormNumber != null && (object)objCustomer.PrimaryPhone.FreeFormNumber != System.DBNull.Value)
                        {
                            Phone = objCustomer.PrimaryPhone.FreeFormNumber;
                        }

                        if (objCustomer.BillAddr.Line2 != null & (object)objCustomer.BillAddr.Line2 != System.DBNull.Value)
                        {
                            Line2Val = objCustomer.BillAddr.Line2;
                        }

                        if (objCustomer.Fax != null && objCustomer.Fax.FreeFormNumber != null && (object)objCustomer.Fax.FreeFormNumber != System.DBNull.Value)
                        {
                            Fax = objCustomer.Fax.FreeFormNumber;
                        }

                        // PrintOnCheckName is kept only so that an address line repeating that
                        // name is not taken as a location or street line; it is never written to
                        // the database.
                        if (objCustomer.PrintOnCheckName != null & (object)objCustomer.PrintOnCheckName != System.DBNull.Value)
                        {
                            CustomerName = objCustomer.PrintOnCheckName;
                        }

                        if (objCustomer.BillAddr.Line3 != null & (object)objCustomer.BillAddr.Line3 != System.DBNull.Value)
                        {
                            Note = objCustomer.BillAddr.Line3;
                        }

                        if (objCustomer.BillAddr.Line4 != null & (object)objCustomer.BillAddr.Line4 != System.DBNull.Value)
                        {
                            Type = objCustomer.BillAddr.Line4;
                        }

                        // Address sorting starts here. If Line1 contains 'BOX '
                        // (case-insensitive), it is taken as a post-office box address, so 'PO Box
                        // 77' becomes Address2Val, and Line2 becomes the suite unless it contains
                        // the zip code.
                        if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Address1Val, "", StringComparison.Ordinal) && Address1Val.ToUpper().Contains("BOX "))
                        {
                            Address2Val = Address1Val;
                            // A line that contains the zip is treated as the city/state/zip line
                            // rather than a suite. With an empty AddressZip, Contains("") is true,
                            // so no suite is picked at all.
                            if (!string.Equals(Line2Val, "", StringComparison.Ordinal) && !Line2Val.Contains(AddressZip))
                            {
                                AddressSuite = Line2Val;
                            }
                        }
                        else if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Address1Val, "", StringComparison.Ordinal) && Address1Val.Split(' ').Length > 1)
                        {

                            // A multi-word Line1 whose first word is numeric is a street line. For
                            // '120 Main St' the word '120' passes IsNumeric, so it becomes
                            // Address2Val and a Line2 of 'Suite 4' becomes the suite, provided
                            // Line1 is not the same text as the check name.
                            if (Information.IsNumeric(Address1Val.Split(' ')[0]) && (Address1Val ?? "") != (CustomerName ?? ""))
                            {
                                Address2Val = Address1Val;
                                if (!string.Equals(Line2Val, "", StringComparison.Ordinal) && !Line2Val.Contains(AddressZip))
                                {
                                    AddressSuite = Line2Val;
                                }
                            }
                            else
                            {
                                // Otherwise Line1 counts as a name. It becomes the location name
                                // unless it equals the check name or the check name starts with it
                                // (ignoring case), either of which marks it as the vendor's own
                                // name.
                                if ((Address1Val ?? "") != (CustomerName ?? "") && !CustomerName.StartsWith(Address1Val, StringComparison.OrdinalIgnoreCase))
                                {
                                    LocationName = Address1Val;
                                }

                                // With Line1 used as a name, Line2 is tested next. It must have at
                                // least two words, so a single token cannot qualify as a street
                                // line.
                                if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Line2Val, "", StringComparison.Ordinal) && Line2Val.Split(' ').Length > 1)
                                {
                                    // Line2 becomes the street address when its first word is
                                    // numeric or it mentions 'BOX ', and Line3 (Note) then becomes
                                    // the suite if it does not hold the zip.
                                    if ((string.IsNullOrEmpty(Address2Val) && Information.IsNumeric(Line2Val.Split(' ')[0])) | Line2Val.ToUpper().Contains("BOX "))
                                    {
                                        Address2Val = Line2Val;
                                        if (!string.Equals(Note, "", StringComparison.Ordinal) && !Note.Contains(AddressZip))
                                        {
                                            AddressSuite = Note;
                                        }
                                    }
                                    else if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Note, "", StringComparison.Ordinal) && Note.Split(' ').Length > 1 && Information.IsNumeric(Note.Split(' ')[0]) | Note.ToUpper().Contains("BOX "))
                                    {
                                        // Reached when Line2 has several words but is not an
                                        // address. Because `|` binds tighter than `&&`, Note must
                                        // be non-empty and multi-word and must also start with a
                                        // number or contain 'BOX '. Line4 (Type) then supplies the
                                        // suite unless it holds the zip.
                                        Address2Val = Note;
                                        if (!string.Equals(Type, "", StringComparison.Ordinal) && !Type.Contains(AddressZip))
                                        {
                                            AddressSuite = Type;
                                        }
                                    }
                                }
                                else
                                {
                                    // When Line2 is a single word or empty, it can still become
                                    // the location name if Line1 did not already supply one and it
                                    // neither equals the check name nor begins it.
                                    if (string.IsNullOrEmpty(LocationName) && !string.Equals(Line2Val, "", StringComparison.Ordinal) && (Line2Val ?? "") != (CustomerName ?? "") && !(CustomerName.StartsWith(Line2Val, StringComparison.OrdinalIgnoreCase)))
                                    {
                                        LocationName = Line2Val;
                                    }

                                    // Line3 is the last street-address candidate on this path,
                                    // with Line4 as its suite.
                                    if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Note, "", StringComparison.Ordinal) && Note.Split(' ').Length > 1 && Information.IsNumeric(Note.Split(' ')[0]) | Note.ToUpper().Contains("BOX "))
                                    {
                                        Address2Val = Note;
                                        if (!string.Equals(Type, "", StringComparison.Ordinal) && !Type.Contains(AddressZip))
                                        {
                                            AddressSuite = Type;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when Line1 is empty or a single word. Under the same
                            // check-name tests as above, Line1 can still become the location name.
                            if (string.IsNullOrEmpty(LocationName) && !string.Equals(Address1Val, "", StringComparison.Ordinal) && (Address1Val ?? "") != (CustomerName ?? "") && !(CustomerName.StartsWith(Address1Val, StringComparison.OrdinalIgnoreCase)))
                            {
                                LocationName = Address1Val;
                            }

                            // The remaining lines are tried in order. A multi-word Line2 that
                            // starts with a number or contains 'BOX ' becomes the street address
                            // with Line3 as suite; otherwise Line3 is tried, with Line4 as suite.
                            if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Line2Val, "", StringComparison.Ordinal) && Line2Val.Split(' ').Length > 1)
                            {
                                if (Information.IsNumeric(Line2Val.Split(' ')[0]) | Line2Val.ToUpper().Contains("BOX "))
                                {
                                    Address2Val = Line2Val;
                                    if (!string.Equals(Note, "", StringComparison.Ordinal) && !Note.Contains(AddressZip))
                                    {
                                        AddressSuite = Note;
                                    }
                                }
                                else if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Note, "", StringComparison.Ordinal) && Note.Split(' ').Length > 1 && Information.IsNumeric(Note.Split(' ')[0]) | Note.ToUpper().Contains("BOX "))
                                {
                                    Address2Val = Note;
                                    if (!string.Equals(Type, "", StringComparison.Ordinal) && !Type.Contains(AddressZip))
                                    {
                                        AddressSuite = Type;
                                    }
                                }
                            }
                            else
                            {
                                // Line2 becomes the location name when none was set and the check
                                // name does not begin with it; because an exact match also begins
                                // the check name, that case is rejected too.
                                if (string.IsNullOrEmpty(LocationName) && !string.Equals(Line2Val, "", StringComparison.Ordinal) && !(CustomerName.StartsWith(Line2Val, StringComparison.OrdinalIgnoreCase)))
                                {
                                    LocationName = Line2Val;
                                }

                                // Line3 remains the final street-address candidate, with Line4 as
                                // suite. If no line qualifies, Address2Val stays empty and the
                                // vendor is skipped by the create check.
                                if (string.IsNullOrEmpty(Address2Val) && !string.Equals(Note, "", StringComparison.Ordinal) && Note.Split(' ').Length > 1 && Information.IsNumeric(Note.Split(' ')[0]) | Note.ToUpper().Contains("BOX "))
                                {
                                    Address2Val = Note;
                                    if (!string.Equals(Type, "", StringComparison.Ordinal) && !Type.Contains(AddressZip))
                                    {
                                        AddressSuite = Type;
                                    }
                                }
                            }
                        }

                        // A non-empty location name is dropped when it is effectively the company
                        // name, so only a distinct branch name reaches the database.
                        if (!string.Equals(LocationName, "", StringComparison.Ordinal))
                        {
                            //replace all various typo's before comparing the values should catch more LOC names not matching the comp name.
                            string LocNameForCompare = LocationName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
                            // Both names are normalised the same way: ', ' becomes a space, other
                            // commas are removed, and '&' becomes 'and'. 'Smith & Sons, Inc' and
                            // 'Smith and Sons Inc' then compare equal, ignoring case.
                            string CompNameForCompare = strBillToName.Replace(", ", " ").Replace(",", "").Replace("&", "and");

                            // Equal names clear the location. Otherwise Strings.Mid takes the
                            // first half of the company name, using Math.Round's banker's
                            // rounding. For 'ACME SUPPLY' (11 characters), 5.5 rounds to 6 and
                            // gives 'ACME S', so a location of 'Acme Services West' is also
                            // cleared. An empty bill-to name gives an empty half, which every
                            // location contains.
                            if (LocNameForCompare.ToUpper() == CompNameForCompare.ToUpper())
                            {
                                LocationName = "";
                            }
                            else if (LocNameForCompare.ToUpper().Contains(Strings.Mid(CompNameForCompare.ToUpper(), 1, (int)Math.Round((double)CompNameForCompare.Length / 2))))
                            {
                                //LocName contains first half of CompName so they are too close to each other for a loc but default location.
                                LocationName = "";
                            }
                            else
                            {
                                // A location name that survives is converted to proper case and
                                // then passed through qbfunc.ReplaceVals.
                                LocationName = LocationName = qbfunc.ReplaceVals(Strings.StrConv(LocationName, Microsoft.VisualBasic.VbStrConv.ProperCase));
                            }
                        }

                        // A suite that contains 'BOX ' is dropped. Any other suite, including an
                        // empty one, is proper-cased and passed through qbfunc.ReplaceVals.
                        if (!string.Equals(AddressSuite, "", StringComparison.Ordinal) && AddressSuite.ToUpper().Contains("BOX "))
                        {
                            AddressSuite = "";
                        }
                        else
                        {
                            AddressSuite = AddressSuite = qbfunc.ReplaceVals(Strings.StrConv(AddressSuite, Microsoft.VisualBasic.VbStrConv.ProperCase));
                        }

                        // Only vendors with a bill-to name, a street address and a postal code go
                        // further. The rest are skipped without creating or linking anything.
                        if (!string.Equals(strBillToName, "", StringComparison.Ordinal) && !string.Equals(Address2Val, "", StringComparison.Ordinal) && !string.Equals(AddressZip, "", StringComparison.Ordinal))
                        {
                            // The name is proper-cased before the lookup, so the existing-company
                            // search and the insert both use the converted form; 'ACME SUPPLY'
                            // becomes 'Acme Supply' before ReplaceVals runs.
                            strBillToName = strBillToName = qbfunc.ReplaceVals(Strings.StrConv(strBillToName, Microsoft.VisualBasic.VbStrConv.ProperCase));

                            Address2Val = Address2Val = qbfunc.ReplaceVals(Strings.StrConv(Address2Val, Microsoft.VisualBasic.VbStrConv.ProperCase));
                            // Looks for a non-deleted Vendor company with that exact name. When
                            // there is no such row, ExecuteScalar returns null, which
                            // Conversions.ToInteger turns into 0, so an iCompID of 0 means not
                            // found. If several rows match, one of them supplies iCompID.
                            objUpdateCmd.CommandText = "Select isnull(CompanyID,0) from Companies where companyname = @CompanyName and companyType = 'Vendor' and deleted = 0";
                            objParam = new System.Data.SqlClient.SqlParameter("@CompanyName", strBillToName);
                            objUpdateCmd.Parameters.Add(objParam);
                            iCompID = Conversions.ToInteger(objUpdateCmd.ExecuteScalar());

                            if (iCompID > 0)
                            {
                                // Reuses the @CompanyName parameter that is still attached, which
                                // is why the clear comes only after this count. A Counter of 1
                                // enables the link-only path, and a higher count leaves the vendor
                                // untouched.
                                objUpdateCmd.CommandText = "Select Count(CompanyID) from Companies where companyname = @CompanyName and companyType = 'Vendor' and deleted = 0";
                                Counter = Conversions.ToShort(objUpdateCmd.ExecuteScalar());
                            }
                            objUpdateCmd.Parameters.Clear();

                            // For a new vendor, the company and its location are created only when
                            // the postal code resolves to a row in ZipCodes.
                            if (iCompID == 0)
                            {

                                ZipVal = AddressZip;
                                if (!string.Equals(ZipVal, "", StringComparison.Ordinal))
                                {
                                    // Splits a ZIP+4 code: '12345-6789' gives FirstZip '12345' and
                                    // ExtZip '6789', while a plain '12345' leaves ExtZip empty.
                                    // Only the first two pieces are used.
                                    if (ZipVal.Contains("-"))
                                    {
                                        FirstZip = ZipVal.Split('-')[0];
                                        ExtZip = ZipVal.Split('-')[1];
                                    }
                                    else
                                    {
                                        FirstZip = ZipVal;
                                    }
                                    objUpdateCmd.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @ZipCode";
                                    objParam = new System.Data.SqlClient.SqlParameter("@ZipCode", FirstZip);
                                    objUpdateCmd.Parameters.Add(objParam);
                                    // A zip with no ZipCodes row yields 0 here, and the vendor is
                                    // then skipped.
                                    int intZip = Conversions.ToInteger(objUpdateCmd.ExecuteScalar());
                                    objUpdateCmd.Parameters.Clear();
                                    if (intZip > 0)
                                    {
                                        // The create call runs as a stored procedure with named
                                        // parameters, so their order does not matter. Fixed
                                        // defaults (empty strings, zeros, DBNull) fill the fields
                                        // that QBO does not supply.
                                        objUpdateCmd.CommandType = System.Data.CommandType.StoredProcedure;
                                        objUpdateCmd.CommandText = "InsertNewCompanyLocationVersion7b";
                                        objParam = new System.Data.SqlClient.SqlParameter("@UserID", UserID);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@CompanyName", strBillToName);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        // Location, address, suite, phone and fax are sent as
                                        // empty strings rather than NULL when they were not found.
                                        if (!string.Equals(LocationName, "", StringComparison.Ordinal))
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@LocationName", LocationName);
                                        }
                                        else
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@LocationName", "");
                                        }

                                        objUpdateCmd.Parameters.Add(objParam);
                                        if (!string.Equals(Address2Val, "", StringComparison.Ordinal))
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@Address", Address2Val);
                                        }
                                        else
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@Address", "");
                                        }
                                        objUpdateCmd.Parameters.Add(objParam);
                                        if (!string.Equals(AddressSuite, "", StringComparison.Ordinal))
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@Address2", AddressSuite);
                                        }
                                        else
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@Address2", "");
                                        }
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@ZipCodeID", intZip);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@TaxExempt", (object)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@InstallationVendor", (object)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@ExtZip", ExtZip);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@SIC", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        if (!string.Equals(Phone, "", StringComparison.Ordinal))
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@MainPhone", Phone);
                                        }
                                        else
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@MainPhone", "");
                                        }
                                        objUpdateCmd.Parameters.Add(objParam);
                                        if (!string.Equals(Fax, "", StringComparison.Ordinal))
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@MainFax", Fax);
                                        }
                                        else
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@MainFax", "");
                                        }
                                        objUpdateCmd.Parameters.Add(objParam);
                                        // compType, Terr, RefBy, CompStatus and Market come
                                        // straight from the caller and apply to every vendor
                                        // created in this run.
                                        objParam = new System.Data.SqlClient.SqlParameter("@CompanyType", compType);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@WebSite", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@SalesTerritory", Terr);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@ReferredBy", RefBy);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@Status", CompStatus);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@Number_of_Employees", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@MarketType", Market);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@User1", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@User2", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@User3", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@User4", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@CorporateDivisionID", QBOProxy.CorporateDivisionID);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@TollFree", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@TaxCode", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@AccountingID", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        // Default terms are sent only when IncludeSalesTerms is
                                        // set and the vendor's QBO term name exactly matches one
                                        // of the division's Terms of Sale entries loaded earlier.
                                        // In every other case an empty string is sent.
                                        if (IncludeSalesTerms && objCustomer.TermRef != null && (object)objCustomer.TermRef.name != System.DBNull.Value && !string.IsNullOrEmpty(objCustomer.TermRef.name) && TermsTable.ContainsKey(objCustomer.TermRef.name))
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@DefaultTerms", objCustomer.TermRef.name);
                                        }
                                        else
                                        {
                                            objParam = new System.Data.SqlClient.SqlParameter("@DefaultTerms", "");
                                        }

                                        objUpdateCmd.Parameters.Add(objParam);
                                        // The procedure always receives 0 here; salespeople are
                                        // assigned by the separate calls that follow the insert.
                                        objParam = new System.Data.SqlClient.SqlParameter("@AllSalespeople", (object)(short)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@IsArchitect", (object)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@IsFurnitureDealer", (object)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@RegisteredAccount", (object)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@DefaultBillToRemitTo", System.DBNull.Value);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@IsWarehouse", (object)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@DefaultBillToAttention", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@CustDisc", (object)0);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@AllowOtherDivisions", 1);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@DefaultAPAccount", DBNull.Value);
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@MapID", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@Latitude", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objParam = new System.Data.SqlClient.SqlParameter("@Longitude", "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        // The scalar result is taken as the new CompanyID and is
                                        // the key for every later write for this vendor.
                                        int iReturnVal = Conversions.ToInteger(objUpdateCmd.ExecuteScalar());
                                        objUpdateCmd.Parameters.Clear();
                                        // Switching back to Text is needed because the next calls
                                        // are batches that name a procedure followed by its
                                        // arguments, which SQL Server runs as a procedure call
                                        // when it is the first statement in the batch.
                                        objUpdateCmd.CommandType = System.Data.CommandType.Text;
                                        if (AllSalespeople)
                                        {
                                            // With AllSalespeople, the company is given every
                                            // salesperson of the division, and AllSalesOnCompany
                                            // is then run for it. Both ids are concatenated into
                                            // the text as integers.
                                            objUpdateCmd.CommandText = "AddAllSalespeopletoCompanyCorp " + iReturnVal.ToString() + "," + QBOProxy.CorporateDivisionID.ToString();
                                            objUpdateCmd.ExecuteNonQuery();
                                            objUpdateCmd.CommandText = "AllSalesOnCompany " + iReturnVal.ToString();
                                            objUpdateCmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            // Otherwise the single Salesperson value is passed as
                                            // a parameter to AddSalespersontoCompany and cleared
                                            // afterwards.
                                            objUpdateCmd.CommandText = "AddSalespersontoCompany " + iReturnVal.ToString() + ",@Salesperson";
                                            objParam = new System.Data.SqlClient.SqlParameter("@Salesperson", Salesperson);
                                            objUpdateCmd.Parameters.Add(objParam);
                                            objUpdateCmd.ExecuteNonQuery();
                                            objUpdateCmd.Parameters.Clear();
                                        }
                                        // The existence check gets its own connection because its
                                        // reader is still open when objUpdateCmd executes. Running
                                        // both on one connection would hit the open-reader
                                        // conflict. The reader is not closed on its own; it goes
                                        // when objChkConn is closed.
                                        System.Data.SqlClient.SqlConnection objChkConn = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
                                        SqlCommand objChkCmd = new SqlCommand()
                                        {
                                            Connection = objChkConn,
                                            CommandText = $"Select * From QBCorporateDivisionListID Where CompanyID = " +
                                            $"{iReturnVal} and IsVendor = 1"
                                        };

                                        objChkConn.Open();
                                        // SingleRow is used because the check only needs to know
                                        // whether any vendor link row exists for this company.
                                        // This query does not filter by division, while the UPDATE
                                        // below does.
                                        if (objChkCmd.ExecuteReader(CommandBehavior.SingleRow).Read())
                                        {
                                            // When a link row exists, its QBO list id is
                                            // overwritten with the vendor's Id.
                                            objUpdateCmd.CommandText =
                                                $"UPDATE QBCorporateDivisionListID SET QBListIDQBO = @QBListID " +
                                                $"WHERE CompanyID = {iReturnVal} AND CorporateDivisionID = " +
                                                $"{QBOProxy.CorporateDivisionID} AND IsVendor = 1";
                                            
                                        }
                                        else
                                        {
                                            // When no link row exists, one is inserted through
                                            // INSERT ... SELECT from CorporateDivision, so a row
                                            // is written only if the division id exists there.
                                            objUpdateCmd.CommandText = "Insert QBCorporateDivisionListID (QBListIDQBO,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + iReturnVal.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where corporatedivisionID = " + QBOProxy.CorporateDivisionID.ToString();
                                        }

                                        // Both the UPDATE and the INSERT take @QBListID; a null
                                        // QBO Id is stored as an empty string.
                                        objParam = new System.Data.SqlClient.SqlParameter("@QBListID", objCustomer.Id ?? "");
                                        objUpdateCmd.Parameters.Add(objParam);
                                        objUpdateCmd.ExecuteNonQuery();
                                        objUpdateCmd.Parameters.Clear();

                                        objChkConn.Close();

                                        //try to update acknowledgement setting
                                        System.Data.SqlClient.SqlConnection objAckConn = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
                                        // A separate short-lived connection is opened and closed
                                        // for this single update on each created vendor.
                                        System.Data.SqlClient.SqlCommand objAckCmd = new System.Data.SqlClient.SqlCommand("", objAckConn) { Connection = objAckConn };
                                        // SendAcknowledgements maps to 1 or 0 and is written into
                                        // the UPDATE text, scoped to the new company and this
                                        // division.
                                        int sendVal = (SendAcknowledgements == true ? 1 : 0);

                                        objAckCmd.CommandText = $"UPDATE Companies SET SendsAcknowledgement = {sendVal} " +
                                            $"WHERE CompanyID = {iReturnVal} AND CorporateDivisionID = {QBOProxy.CorporateDivisionID}";
                                        objAckConn.Open();
                                        objAckCmd.ExecuteNonQuery();
                                        objAckConn.Close();

                                        // A contact is added only when AddCont is set and the
                                        // vendor has a non-empty given name and a non-null family
                                        // name. An empty family name still produces a contact with
                                        // an empty LastName.
                                        if (AddCont)
                                        {
                                            if (objCustomer.GivenName != null && (object)objCustomer.GivenName != System.DBNull.Value && (objCustomer.FamilyName != null) && (object)objCustomer.FamilyName != System.DBNull.Value && !string.Equals(objCustomer.GivenName, "", StringComparison.Ordinal))
                                            {
                                                // Reuses objUpdateCmd, which was cleared after the
                                                // link write, so only the contact parameters below
                                                // are attached. They bind by name, so their order
                                                // need not follow the column list.
                                                objUpdateCmd.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS, ContactStatus) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS,@ContactStatus); Select @@Identity";
                                                objParam = new System.Data.SqlClient.SqlParameter("@UserID", UserID);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                // CreateDate is the local time at which this contact
                                                // is written.
                                                objParam = new System.Data.SqlClient.SqlParameter("@CreateDate", DateAndTime.Now);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@CompanyID", iReturnVal);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                if (objCustomer.Suffix != null && (object)objCustomer.Suffix != System.DBNull.Value && !string.Equals(objCustomer.Suffix, "", StringComparison.Ordinal))
                                                {
                                                    // The vendor's Suffix, proper-cased and passed
                                                    // through qbfunc.ReplaceVals, is stored as the
                                                    // Salutation.
                                                    ContactSalutation = qbfunc.ReplaceVals(Strings.StrConv(objCustomer.Suffix, Microsoft.VisualBasic.VbStrConv.ProperCase));
                                                    objParam = new System.Data.SqlClient.SqlParameter("@Salutation", ContactSalutation);
                                                }
                                                else
                                                {
                                                    objParam = new System.Data.SqlClient.SqlParameter("@Salutation", "");
                                                }

                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@TaxCode", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                if (objCustomer.GivenName != null && (object)objCustomer.GivenName != System.DBNull.Value && !string.Equals(objCustomer.GivenName, "", StringComparison.Ordinal))
                                                {
                                                    // Given and family names get the same proper-casing,
                                                    // so 'JOHN' is stored as 'John' before ReplaceVals
                                                    // runs.
                                                    ContactFName = qbfunc.ReplaceVals(Strings.StrConv(objCustomer.GivenName, Microsoft.VisualBasic.VbStrConv.ProperCase));
                                                    objParam = new System.Data.SqlClient.SqlParameter("@FirstName", ContactFName);
                                                }
                                                else
                                                {
                                                    objParam = new System.Data.SqlClient.SqlParameter("@FirstName", "");
                                                }

                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@MiddleName", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                if (objCustomer.FamilyName != null && (object)objCustomer.FamilyName != System.DBNull.Value && !string.Equals(objCustomer.FamilyName, "", StringComparison.Ordinal))
                                                {
                                                    ContactLName = qbfunc.ReplaceVals(Strings.StrConv(objCustomer.FamilyName, Microsoft.VisualBasic.VbStrConv.ProperCase));
                                                    objParam = new System.Data.SqlClient.SqlParameter("@LastName", ContactLName);
                                                }
                                                else
                                                {
                                                    objParam = new System.Data.SqlClient.SqlParameter("@LastName", "");
                                                }

                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@LastNameSuffix", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@MailStop", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@Title", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@Department", "");
                                                objUpdateCmd.Parameters.Add(objParam);

                                                // ContType and ContStat from the caller set the type
                                                // and status of every contact created in this run.
                                                objParam = new System.Data.SqlClient.SqlParameter("@ContactStatus", ContStat);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@Extension", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                // Mobile is the only phone number copied from the
                                                // QBO vendor to the contact; direct, home and pager
                                                // phones are sent empty.
                                                if (objCustomer.Mobile != null && (object)objCustomer.Mobile.FreeFormNumber != System.DBNull.Value && !string.IsNullOrEmpty(objCustomer.Mobile.FreeFormNumber))
                                                {
                                                    objParam = new System.Data.SqlClient.SqlParameter("@MobilePhone", objCustomer.Mobile.FreeFormNumber);
                                                }
                                                else
                                                {
                                                    objParam = new System.Data.SqlClient.SqlParameter("@MobilePhone", "");
                                                }

                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@NickName", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@MobileCarrier", System.DBNull.Value);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@AcceptsSMS", (object)0);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@PagerPhone", "");
                                                objUpdateCmd.Parameters.Add(objParam);

                                                objParam = new System.Data.SqlClient.SqlParameter("@DirectPhone", "");
                                                objUpdateCmd.Parameters.Add(objParam);

                                                objParam = new System.Data.SqlClient.SqlParameter("@HomePhone", "");
                                                objUpdateCmd.Parameters.Add(objParam);

                                                // Email was already lower-cased when read; it
                                                // becomes the work email, or an empty string when
                                                // none was found.
                                                if (!string.Equals(Email, "", StringComparison.Ordinal))
                                                {
                                                    objParam = new System.Data.SqlClient.SqlParameter("@Workemail", Email.ToLower());
                                                }
                                                else
                                                {
                                                    objParam = new System.Data.SqlClient.SqlParameter("@Workemail", "");
                                                }

                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@otheremail", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                // Birthday, Anniversary and MobileCarrier are sent
                                                // as DBNull, meaning SQL NULL, while the other text
                                                // columns with no QBO source get empty strings.
                                                objParam = new System.Data.SqlClient.SqlParameter("@Birthday", System.DBNull.Value);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@Anniversary", System.DBNull.Value);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@SpouseName", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@ContactType", ContType);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@DirectFax", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@AccountingID", "");
                                                objUpdateCmd.Parameters.Add(objParam);
                                                objParam = new System.Data.SqlClient.SqlParameter("@MailingList", (object)0);
                                                objUpdateCmd.Parameters.Add(objParam);
                                                // Parameters are cleared after the insert so the
                                                // next vendor's name lookup starts with an empty
                                                // list.
                                                objUpdateCmd.ExecuteNonQuery();
                                                objUpdateCmd.Parameters.Clear();
                                            }
                                        }

                                    }
                                }
                            }
                            else if (Counter == 1)
                            {
                                //need to insert into QBCorporateDivisionListID
                                System.Data.SqlClient.SqlConnection objChkConn = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
                                // When exactly one vendor company already has the name, no company
                                // is created. Only its QBO link row for this division is written
                                // or refreshed, and unlike the create path this check filters by
                                // division as well.
                                SqlCommand objChkCmd = new SqlCommand()
                                {
                                    Connection = objChkConn,
                                    CommandText = $"Select * From QBCorporateDivisionListID Where CompanyID = " +
                                    $"{iCompID} and IsVendor = 1 AND CorporateDivisionID = {QBOProxy.CorporateDivisionID}"
                                };

                                objChkConn.Open();
                                // A row that exists for this company, division and vendor flag
                                // gets the new QBO Id. Otherwise a row is inserted, again only if
                                // the division exists in CorporateDivision.
                                if (objChkCmd.ExecuteReader(CommandBehavior.SingleRow).Read())
                                {
                                    objUpdateCmd.CommandText =
                                        $"UPDATE QBCorporateDivisionListID SET QBListIDQBO = @QBListID " +
                                        $"WHERE CompanyID = {iCompID} AND CorporateDivisionID = " +
                                        $"{QBOProxy.CorporateDivisionID} AND IsVendor = 1";
                                }
                                else
                                {

                                    objUpdateCmd.CommandText = "Insert QBCorporateDivisionListID (QBListIDQBO,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + iCompID.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where corporatedivisionID = " + QBOProxy.CorporateDivisionID.ToString();
                                }

                                // A vendor with no QBO Id stores an empty list id. The separate
                                // check connection is closed right after the write.
                                objParam = new System.Data.SqlClient.SqlParameter("@QBListID", objCustomer.Id ?? "");
                                objUpdateCmd.Parameters.Add(objParam);
                                objUpdateCmd.ExecuteNonQuery();
                                objUpdateCmd.Parameters.Clear();

                                objChkConn.Close();
                            }
                        }
                    }
                }
                // Closed once, after every vendor in the list has been processed.
                objUpdateConn.Close();
            }
        }

        /// <summary>
        /// Escapes a value for a single-quoted QBO query literal. Backslashes are doubled first,
        /// and each apostrophe is then prefixed with a backslash, so the backslashes added for
        /// quotes are not doubled again. O'Neil becomes O\'Neil, and null becomes an empty string.
        /// </summary>
        private static string EscapeQueryLiteral(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
