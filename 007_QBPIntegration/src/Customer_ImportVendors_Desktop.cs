/*
 * Pulls vendor records from QuickBooks Desktop through QBFC, filtered by a name prefix and by
 * active status, and turns each vendor that has a recognisable street line and postal code into a
 * vendor company in the SQL database. The outgoing request XML and the raw response XML are saved
 * in shared globals before any parsing. A first connection loads the division's allowed
 * terms-of-sale names. A second connection and a single reused command then handle each vendor in
 * turn: address parsing, a lookup by company name, and then either a full insert (company through
 * a stored procedure, salesperson links, QuickBooks list-ID links, acknowledgement flag, optional
 * contact) or, when exactly one company already matches, a refresh of its list-ID links. Vendors
 * with no street line or postal code, an unknown ZipCodes entry, or more than one name match
 * produce no writes.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace QBPIntegration
{
    public partial class Customer
    {
        /// <summary>
        /// Imports one batch of vendors whose names start with FirstLetter. compType, Terr, Market,
        /// CompStatus and RefBy go straight to the new-company procedure. Salesperson or
        /// AllSalespeople picks the salesperson links. AddCont, ContType and ContStat govern the
        /// optional contact. ShareDivs widens list-ID links to every active division.
        /// IncludeSalesTerms and SendAcknowledgements set default terms and the acknowledgement
        /// flag. Nothing is returned; results exist only as database rows and the saved request and
        /// response XML.
        /// </summary>
        private async System.Threading.Tasks.Task ImportVendors_Desktop(string FirstLetter, string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, bool IncludeInactive, bool OnlyInactive, bool IncludeSalesTerms, bool SendAcknowledgements)
        {
            var QBResponseRequestInstance = QBResponseRequest.GetInstance();
            // Builds the message set that the vendor query is appended to and that
            // GetResponseObject later sends.
            var requestMsgSet = QBResponseRequest.GetRequestObject();

            // Only one query is appended, so the response list read below holds the single
            // response at index 0.
            var CustomerQueryRq = requestMsgSet.AppendVendorQueryRq();
            // mcStartsWith turns FirstLetter into a name prefix: "A" matches every vendor whose
            // name begins with A, and a longer value narrows the match further.
            CustomerQueryRq.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
            CustomerQueryRq.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.Name.SetValue(FirstLetter);

            // IncludeInactive is tested first, so when both flags are true all vendors come back,
            // not just inactive ones. With neither flag set, only active vendors are returned.
            if (IncludeInactive)
                CustomerQueryRq.ORVendorListQuery.VendorListFilter.ActiveStatus.SetValue(QBFC13Lib.ENActiveStatus.asAll);
            else if (OnlyInactive)
                CustomerQueryRq.ORVendorListQuery.VendorListFilter.ActiveStatus.SetValue(QBFC13Lib.ENActiveStatus.asInactiveOnly);
            else
                CustomerQueryRq.ORVendorListQuery.VendorListFilter.ActiveStatus.SetValue(QBFC13Lib.ENActiveStatus.asActiveOnly);

            // The request XML is stored before sending, so it is available in the globals even
            // when no response arrives.
            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
            // A null result is treated below as "no response" and ends the import.
            var responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
            {
                // The response is saved only when one exists, so after a null response
                // LastQBResponse keeps whatever an earlier call left there.
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            // No response, or no response list, ends the import before any database connection is
            // opened.
            if (responseMsgSet == null || responseMsgSet.ResponseList == null) return;

            // Detail is cast to a vendor list. The null-conditional leaves VendorRet null when the
            // first entry is null, and the next check turns that into an early return.
            QBFC13Lib.IVendorRetList VendorRet = (QBFC13Lib.IVendorRetList)responseMsgSet.ResponseList.GetAt(0)?.Detail;
            // resCt holds the number of existing vendor companies with the same name. It is reset
            // for each vendor and set only when a match is found.
            short resCt = 0;
            if (VendorRet == null) return;
            // TradeHT acts as a set of the terms-of-sale names defined for the current corporate
            // division, with the trimmed name as both key and value. It later decides whether a
            // vendor's QuickBooks terms may be passed on.
            Hashtable TradeHT = new Hashtable();

            // This first connection serves only the terms read below and is closed right after it;
            // all per-vendor work uses a separate connection.
            SqlConnection AddConn = new SqlConnection(QBPIntegration.qbfunc.ConnStr);
            SqlCommand AddComm = new SqlCommand("", AddConn);
            // Reads every drop-down item of the 'Terms of Sale' list for the configured corporate
            // division.
            AddComm.CommandText = string.Format("Select DropDownListItemText FROM CorporateDivisionDropDownListItemView2 WHERE DropDownListText = 'Terms of Sale' AND CorporateDivisionID = {0}", QBPIntegration.qbfunc.CorporateDivisionID);
            AddConn.Open();

            SqlDataReader rdr = AddComm.ExecuteReader();
            while (rdr.Read())
            {
                // Names already present are skipped, because Hashtable.Add throws on an existing
                // key. Values equal to DBNull.Value's string form, which is empty, are skipped
                // too, so blank items never become keys. Keys compare case-sensitively, so "Net
                // 30" and "NET 30" would be separate entries.
                if (!TradeHT.ContainsKey(rdr[0].ToString().Trim()) && rdr[0].ToString().Trim() != DBNull.Value.ToString().Trim())
                {
                    TradeHT.Add(rdr[0].ToString().Trim(), rdr[0].ToString().Trim());
                }
            }
            // The reader is closed before its connection, so the terms list is complete in memory
            // before any vendor is processed.
            rdr.Close();
            AddConn.Close();

            // One connection and one command serve every vendor in the loop. Parameters and
            // command type are reset at the top of each pass because earlier steps leave them
            // changed.
            SqlConnection InsertConn = new SqlConnection(QBPIntegration.qbfunc.ConnStr);
            SqlCommand InsertComm = new SqlCommand("", InsertConn);

            InsertConn.Open();
            // Each vendor is handled on its own. A vendor that fails any check below is passed
            // over without writes, and the loop moves on.
            for (short i = 0; i < VendorRet.Count; i++)
            {
                var VR = VendorRet.GetAt(i);
                // Resetting resCt stops a count from the previous vendor from triggering the
                // existing-match branch for this one.
                resCt = 0;

                // All address and contact fields start empty for each vendor so nothing carries
                // over from the previous one.
                string StreetAddress1 = "";
                string StreetAddress2 = "";
                string StreetAddress3 = "";
                string StreetAddress4 = "";
                string SuiteAddress = "";
                string PostalCode = "";
                string ExtZip = "";
                string City = "";
                string State = "";
                string CompName = "";
                string ContactLast = "";
                string ContactFirst = "";
                string ContactSalutation = "";
                string ContactPhone = "";
                string ContactFax = "";
                string ContactEmail = "";
                string ParsedAddress = "";
                string ParseName = "";
                string CompareLocName = "";
                string CompareCompName = "";
                // ParseZip holds the CompanyID of an existing vendor company found by name, or 0
                // when none is found. It is not a postal code here.
                int ParseZip = 0;
                // Clears parameters and forces text mode, since the previous vendor may have left
                // the stored-procedure type and its parameters on the shared command.
                InsertComm.Parameters.Clear();
                InsertComm.CommandType = System.Data.CommandType.Text;
                SqlParameter param;
                // Vendors without an address object or a first address line are skipped entirely;
                // nothing below runs for them.
                if (VR.VendorAddress != null && VR.VendorAddress.Addr1 != null)
                {
                    // The ?? "" keeps StreetAddress1 non-null even if GetValue returns null, so
                    // the string tests below do not fail.
                    StreetAddress1 = VR.VendorAddress.Addr1.GetValue() ?? "";

                    if (VR.VendorAddress.PostalCode != null)
                    {
                        PostalCode = VR.VendorAddress.PostalCode.GetValue() ?? "";
                    }
                    var VendorStatus = VR.IsActive.GetValue();
                    ParseZip = 0;
                    // Name takes priority over CompanyName. If both are absent, CompName stays
                    // empty and the name check before the lookup skips the vendor.
                    if (VR.Name != null)
                    {
                        CompName = VR.Name.GetValue();
                    }
                    else if (VR.CompanyName != null)
                    {
                        CompName = VR.CompanyName.GetValue();
                    }

                    if ((CompName.Contains("Tek") | CompName.Contains("HON")))
                        Console.WriteLine(CompName);

                    if (VR.Email != null && !string.IsNullOrEmpty(VR.Email.GetValue()))
                    {
                        // The email is stored lower-cased, and stays empty when QuickBooks has
                        // none or an empty one.
                        ContactEmail = VR.Email.GetValue().ToLower();
                    }

                    if (VR.Phone != null)
                    {
                        ContactPhone = VR.Phone.GetValue();
                    }

                    if (VR.VendorAddress.Addr2 != null)
                    {
                        StreetAddress2 = VR.VendorAddress.Addr2.GetValue();
                    }

                    if (VR.Fax != null)
                    {
                        ContactFax = VR.Fax.GetValue();
                    }

                    // namecheck holds the name printed on checks. An address line equal to it, or
                    // one that it starts with, is treated as the payee name and is not used as a
                    // location name below.
                    string namecheck = "";
                    if (VR.NameOnCheck != null)
                    {
                        namecheck = VR.NameOnCheck.GetValue();
                    }

                    if (VR.VendorAddress.Addr3 != null)
                    {
                        StreetAddress3 = VR.VendorAddress.Addr3.GetValue();
                    }

                    if (VR.VendorAddress.Addr4 != null)
                    {
                        StreetAddress4 = VR.VendorAddress.Addr4.GetValue();
                    }

                    // The parser looks for the street line among Addr1 to Addr3. A line qualifies
                    // when it contains "BOX " after upper-casing, or when it has more than one
                    // word and its first word is numeric. That line becomes ParsedAddress, and the
                    // line after it becomes SuiteAddress unless it contains the postal code. A
                    // non-street line in front of it can become ParseName, the location name.
                    if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress1) && StreetAddress1.ToUpper().Contains("BOX "))
                    {
                        ParsedAddress = StreetAddress1;
                        if (!string.IsNullOrEmpty(StreetAddress2) && !StreetAddress2.Contains(PostalCode))
                        {
                            SuiteAddress = StreetAddress2;
                        }
                    }
                    else if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress1) && StreetAddress1.Split(' ').Length > 1)
                    {
                        // A numeric first word marks a street line: "123 Main St" splits to "123",
                        // which is numeric. A line equal to the check name is never taken as the
                        // street, even when it starts with a number.
                        if (Microsoft.VisualBasic.Information.IsNumeric(StreetAddress1.Split(' ')[0]) && (StreetAddress1 ?? "") != (namecheck ?? ""))
                        {
                            ParsedAddress = StreetAddress1;
                            // A line containing the postal code is read as the city, state and zip
                            // line, not a suite. With an empty PostalCode, Contains("") is true,
                            // so no suite is taken; such vendors are skipped later anyway, because
                            // a postal code is required.
                            if ((!string.IsNullOrEmpty(StreetAddress2)) && !(StreetAddress2.Contains(PostalCode)))
                            {
                                SuiteAddress = StreetAddress2;
                            }
                        }
                        else
                        {
                            // Reached when Addr1 has several words but is not a street line. It
                            // becomes the candidate location name unless it equals namecheck or
                            // namecheck starts with it, ignoring case.
                            if (!((StreetAddress1 ?? "") == (namecheck ?? "")) && !(namecheck ?? "").StartsWith(StreetAddress1, StringComparison.OrdinalIgnoreCase))
                            {
                                ParseName = StreetAddress1;
                            }

                            // Example trace. Addr1 is "Acme Supply", Addr2 is "123 Main St", Addr3
                            // is "Suite 4" and PostalCode is "12345". Addr1's first word is not
                            // numeric, so it becomes ParseName. Addr2 starts with "123", so it
                            // becomes ParsedAddress. "Suite 4" does not contain "12345", so it
                            // becomes SuiteAddress.
                            if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress2) && StreetAddress2.Split(' ').Length > 1)
                            {
                                // The explicit parentheses make "BOX " in Addr2 qualify on its
                                // own, whatever its first word is.
                                if ((string.IsNullOrEmpty(ParsedAddress) && Microsoft.VisualBasic.Information.IsNumeric(StreetAddress2.Split(' ')[0])) | StreetAddress2.ToUpper().Contains("BOX "))
                                {
                                    ParsedAddress = StreetAddress2;
                                    if (!string.IsNullOrEmpty(StreetAddress3) && !StreetAddress3.Contains(PostalCode))
                                    {
                                        SuiteAddress = StreetAddress3;
                                    }
                                }
                                else if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress3) && StreetAddress3.Split(' ').Length > 1 && Microsoft.VisualBasic.Information.IsNumeric(StreetAddress3.Split(' ')[0]) | StreetAddress3.ToUpper().Contains("BOX "))
                                {
                                    ParsedAddress = StreetAddress3;
                                    if (!string.IsNullOrEmpty(StreetAddress4) && !StreetAddress4.Contains(PostalCode))
                                    {
                                        SuiteAddress = StreetAddress4;
                                    }
                                }
                            }
                            else
                            {
                                // Reached when Addr2 is empty or a single word. Addr2 can then
                                // only become ParseName, and only if Addr1 did not already supply
                                // one.
                                if (string.IsNullOrEmpty(ParseName) && !string.IsNullOrEmpty(StreetAddress2))
                                {
                                    if ((StreetAddress2 ?? "") != (namecheck ?? "") && !(namecheck ?? "").StartsWith(StreetAddress2, StringComparison.OrdinalIgnoreCase))
                                    {
                                        ParseName = StreetAddress2;
                                    }
                                }
                                // The same grouping applies as above: the "BOX " test is combined
                                // with the numeric test inside the last && term, so a single-word
                                // Addr3 never qualifies.
                                if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress3) && StreetAddress3.Split(' ').Length > 1 && Microsoft.VisualBasic.Information.IsNumeric(StreetAddress3.Split(' ')[0]) | StreetAddress3.ToUpper().Contains("BOX "))
                                {
                                    ParsedAddress = StreetAddress3;
                                    if (!string.IsNullOrEmpty(StreetAddress4) && !StreetAddress4.Contains(PostalCode))
                                    {
                                        SuiteAddress = StreetAddress4;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when Addr1 is empty, or a single word without "BOX ", such as
                        // "Acme". Addr1 may still become the location name, and the street is then
                        // searched in Addr2 and then Addr3.
                        if (string.IsNullOrEmpty(ParseName) && !string.IsNullOrEmpty(StreetAddress1))
                        {
                            if ((StreetAddress1 ?? "") != (namecheck ?? "") && !(namecheck ?? "").StartsWith(StreetAddress1, StringComparison.OrdinalIgnoreCase))
                            {
                                ParseName = StreetAddress1;
                            }
                        }
                        if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress2) && StreetAddress2.Split(' ').Length > 1)
                        {
                            // In this branch either a numeric first word or "BOX " qualifies
                            // Addr2. Addr2 already has more than one word, from the enclosing
                            // check.
                            if (Microsoft.VisualBasic.Information.IsNumeric(StreetAddress2.Split(' ')[0]) | StreetAddress2.ToUpper().Contains("BOX "))
                            {
                                ParsedAddress = StreetAddress2;
                                if (!string.IsNullOrEmpty(StreetAddress3) && !StreetAddress3.Contains(PostalCode))
                                {
                                    SuiteAddress = StreetAddress3;
                                }
                            }
                            else if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress3) && StreetAddress3.Split(' ').Length > 1 && Microsoft.VisualBasic.Information.IsNumeric(StreetAddress3.Split(' ')[0]) | StreetAddress3.ToUpper().Contains("BOX "))
                            {
                                ParsedAddress = StreetAddress3;
                                if (!string.IsNullOrEmpty(StreetAddress4) && !StreetAddress4.Contains(PostalCode))
                                {
                                    SuiteAddress = StreetAddress4;
                                }
                            }
                        }
                        else
                        {
                            // This name check tests only StartsWith, which also catches an Addr2
                            // exactly equal to namecheck.
                            if (string.IsNullOrEmpty(ParseName) && !string.IsNullOrEmpty(StreetAddress2) && !(namecheck ?? "").StartsWith(StreetAddress2, StringComparison.OrdinalIgnoreCase))
                            {
                                ParseName = StreetAddress2;
                            }
                            if (string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(StreetAddress3) && StreetAddress3.Split(' ').Length > 1 && Microsoft.VisualBasic.Information.IsNumeric(StreetAddress3.Split(' ')[0]) | StreetAddress3.ToUpper().Contains("BOX "))
                            {
                                ParsedAddress = StreetAddress3;
                                if (!string.IsNullOrEmpty(StreetAddress4) && !StreetAddress4.Contains(PostalCode))
                                {
                                    SuiteAddress = StreetAddress4;
                                }
                            }
                        }
                    }

                    // The location name is dropped when it only repeats the company name. Both are
                    // normalised first: ", " becomes a space, remaining commas vanish and "&"
                    // becomes "and". So "Smith & Sons, Inc" and "Smith and Sons Inc" compare equal
                    // once upper-cased.
                    if (!string.IsNullOrEmpty(ParseName))
                    {
                        CompareLocName = ParseName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
                        CompareCompName = CompName.Replace(", ", " ").Replace(",", "").Replace("&", "and");
                        if ((CompareLocName.ToUpper() ?? "") == (CompareCompName.ToUpper() ?? ""))
                        {
                            ParseName = "";
                        }
                        else if (CompareLocName.ToUpper().Contains(Strings.Mid(CompareCompName.ToUpper(), 1, (int)Math.Round((double)CompareCompName.Length / 2))))
                        {
                            ParseName = "";
                        }
                        else
                        {
                            // A surviving location name is converted to proper case with StrConv
                            // and then passed through qbfunc.ReplaceVals, the same treatment
                            // company and contact fields get.
                            ParseName = qbfunc.ReplaceVals(Strings.StrConv(ParseName, VbStrConv.ProperCase));
                        }
                    }

                    // A suite line containing "BOX " is dropped rather than stored as a second
                    // address line; any other suite value is proper-cased and passed through
                    // ReplaceVals.
                    if ((!string.IsNullOrEmpty(SuiteAddress) && SuiteAddress.ToUpper().Contains("BOX ")))
                    {
                        SuiteAddress = "";
                    }
                    else
                    {
                        SuiteAddress = qbfunc.ReplaceVals(Strings.StrConv(SuiteAddress, VbStrConv.ProperCase));
                    }

                    // A company is looked up or created only when the name, the street line and
                    // the postal code are all present; otherwise this vendor produces no writes.
                    if (!string.IsNullOrEmpty(CompName) && !string.IsNullOrEmpty(ParsedAddress) && !string.IsNullOrEmpty(PostalCode))
                    {
                        // Casing is applied before the lookup, so the name matched against
                        // Companies is the proper-cased, ReplaceVals-processed form rather than
                        // the raw QuickBooks text.
                        CompName = qbfunc.ReplaceVals(Strings.StrConv(CompName, VbStrConv.ProperCase));
                        ParsedAddress = qbfunc.ReplaceVals(Strings.StrConv(ParsedAddress, VbStrConv.ProperCase));

                        // With no matching row, ExecuteScalar returns null and Convert.ToInt32
                        // turns that into 0. With several matches, the first row's ID comes back,
                        // which is why the count is also taken.
                        InsertComm.CommandText = "Select isnull(CompanyID,0) from Companies where companyname = @CompanyName and companyType = 'Vendor' and deleted = 0";
                        InsertComm.Parameters.AddWithValue("@CompanyName", CompName);
                        ParseZip = Convert.ToInt32(InsertComm.ExecuteScalar());

                        if (ParseZip > 0)
                        {
                            // This query reuses the @CompanyName parameter still on the command.
                            // The count picks the branch below: exactly one match refreshes links,
                            // and more than one leaves the vendor untouched.
                            InsertComm.CommandText = "Select Count(CompanyID) from Companies where companyname = @CompanyName and companyType = 'Vendor' and deleted = 0";
                            resCt = Convert.ToInt16(InsertComm.ExecuteScalar());
                        }
                        // Clearing here keeps @CompanyName from colliding with the procedure's own
                        // @CompanyName parameter added later.
                        InsertComm.Parameters.Clear();

                        // No existing vendor company matches, so one is created, but only if the
                        // postal code resolves to a ZipCodes row.
                        if (ParseZip == 0)
                        {
                            // City and State serve as scratch here. State gets the part before the
                            // first hyphen and ExtZip the segment after it: "12345-6789" gives
                            // "12345" and "6789". Without a hyphen, the whole code is looked up
                            // and ExtZip stays empty.
                            City = PostalCode;
                            if (!string.IsNullOrEmpty(City))
                            {
                                if (City.Contains("-"))
                                {
                                    State = City.Split('-')[0];
                                    ExtZip = City.Split('-')[1];
                                }
                                else
                                {
                                    State = City;
                                }
                                // An unknown zip yields 0 through the same null-to-zero
                                // conversion, and no company is created.
                                InsertComm.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @ZipCode";
                                InsertComm.Parameters.AddWithValue("@ZipCode", State);
                                int StateInt = Convert.ToInt32(InsertComm.ExecuteScalar());
                                InsertComm.Parameters.Clear();
                                if (StateInt > 0)
                                {
                                    // Switches the command to stored-procedure mode. It must be
                                    // set back to Text after the call, as is done below, because
                                    // later statements are plain SQL.
                                    InsertComm.CommandType = System.Data.CommandType.StoredProcedure;
                                    InsertComm.CommandText = "InsertNewCompanyLocationVersion7b";
                                    // Every parameter the procedure receives is supplied. Fields
                                    // with no QuickBooks source get "", 0 or DBNull.Value.
                                    param = new SqlParameter("@UserID", UserID);
                                    InsertComm.Parameters.Add(param);
                                    param = new SqlParameter("@CompanyName", CompName);
                                    InsertComm.Parameters.Add(param);

                                    if (!string.IsNullOrEmpty(ParseName))
                                        param = new SqlParameter("@LocationName", ParseName);
                                    else
                                        param = new SqlParameter("@LocationName", "");
                                    InsertComm.Parameters.Add(param);

                                    if (!string.IsNullOrEmpty(ParsedAddress))
                                        param = new SqlParameter("@Address", ParsedAddress);
                                    else
                                        param = new SqlParameter("@Address", "");
                                    InsertComm.Parameters.Add(param);

                                    if (!string.IsNullOrEmpty(SuiteAddress))
                                        param = new SqlParameter("@Address2", SuiteAddress);
                                    else
                                        param = new SqlParameter("@Address2", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@ZipCodeID", StateInt);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@TaxExempt", (object)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@InstallationVendor", (object)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@ExtZip", ExtZip);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@SIC", "");
                                    InsertComm.Parameters.Add(param);

                                    if (!string.IsNullOrEmpty(ContactPhone))
                                        param = new SqlParameter("@MainPhone", ContactPhone);
                                    else
                                        param = new SqlParameter("@MainPhone", "");
                                    InsertComm.Parameters.Add(param);

                                    if (!string.IsNullOrEmpty(ContactFax))
                                        param = new SqlParameter("@MainFax", ContactFax);
                                    else
                                        param = new SqlParameter("@MainFax", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@CompanyType", compType);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@WebSite", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@SalesTerritory", Terr);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@ReferredBy", RefBy);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@Status", CompStatus);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@Number_of_Employees", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@MarketType", Market);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@User1", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@User2", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@User3", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@User4", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@CorporateDivisionID", QBPIntegration.qbfunc.CorporateDivisionID);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@TollFree", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@TaxCode", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@AccountingID", "");
                                    InsertComm.Parameters.Add(param);

                                    // Terms are passed only when IncludeSalesTerms is set and the
                                    // QuickBooks terms name exactly matches, case included, one of
                                    // the division's terms in TradeHT; otherwise the value is
                                    // empty.
                                    if (IncludeSalesTerms == true && VR.TermsRef != null && !string.IsNullOrEmpty(VR.TermsRef.FullName.GetValue()) && TradeHT.ContainsKey(VR.TermsRef.FullName.GetValue()))
                                        param = new SqlParameter("@DefaultTerms", VR.TermsRef.FullName.GetValue());
                                    else
                                        param = new SqlParameter("@DefaultTerms", "");
                                    InsertComm.Parameters.Add(param);

                                    // The procedure always receives 0 here; salesperson assignment
                                    // is handled by the separate commands after the insert.
                                    param = new SqlParameter("@AllSalespeople", (object)(short)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@IsArchitect", (object)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@IsFurnitureDealer", (object)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@RegisteredAccount", (object)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@DefaultBillToRemitTo", DBNull.Value);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@IsWarehouse", (object)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@DefaultBillToAttention", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@CustDisc", (object)0);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@AllowOtherDivisions", 1);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@DefaultAPAccount", DBNull.Value);
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@MapID", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@Latitude", "");
                                    InsertComm.Parameters.Add(param);

                                    param = new SqlParameter("@Longitude", "");
                                    InsertComm.Parameters.Add(param);

                                    // The scalar result of the procedure is taken as the new
                                    // CompanyID, and every following statement for this vendor
                                    // uses it as the key.
                                    int cid = Convert.ToInt32(InsertComm.ExecuteScalar());

                                    InsertComm.Parameters.Clear();
                                    // Sets the command back to text mode for the plain SQL
                                    // statements that follow.
                                    InsertComm.CommandType = System.Data.CommandType.Text;

                                    // With AllSalespeople set, two procedures run by name, with
                                    // cid and the division ID written into the text. Otherwise one
                                    // procedure assigns only the given salesperson, passed as a
                                    // parameter with null replaced by "".
                                    if (AllSalespeople == true)
                                    {
                                        InsertComm.CommandText = "AddAllSalespeopletoCompanyCorp " + cid.ToString() + "," + QBPIntegration.qbfunc.CorporateDivisionID.ToString();
                                        InsertComm.ExecuteNonQuery();

                                        InsertComm.CommandText = "AllSalesOnCompany " + cid.ToString();
                                        InsertComm.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        InsertComm.CommandText = "AddSalespersontoCompany " + cid.ToString() + ", @Salesperson";
                                        InsertComm.Parameters.AddWithValue("@Salesperson", Salesperson ?? "");
                                        InsertComm.ExecuteNonQuery();
                                        // Clearing here stops @Salesperson from staying on the
                                        // command into the list-ID insert.
                                        InsertComm.Parameters.Clear();
                                    }

                                    // Links the QuickBooks ListID to the new company. With
                                    // ShareDivs, the INSERT...SELECT adds one row for each active
                                    // division; otherwise it adds only the current division's row.
                                    // IsVendor is 1 in both cases.
                                    if (ShareDivs == true)
                                    {
                                        InsertComm.CommandText = "Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + cid.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where Active = 1";
                                    }
                                    else
                                    {
                                        InsertComm.CommandText = "Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + cid.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where corporatedivisionID = " + QBPIntegration.qbfunc.CorporateDivisionID.ToString();
                                    }
                                    // The parameter is added after the text is chosen because both
                                    // variants use @QBListID.
                                    InsertComm.Parameters.AddWithValue("@QBListID", VR.ListID.GetValue() ?? "");
                                    InsertComm.ExecuteNonQuery();
                                    InsertComm.Parameters.Clear();

                                    // The acknowledgement flag is written on its own connection,
                                    // opened and closed around this single update. It sets 1 or 0
                                    // from SendAcknowledgements, limited to this company and
                                    // division.
                                    SqlConnection sendsackConn = new SqlConnection(QBPIntegration.qbfunc.ConnStr);
                                    SqlCommand sendsackcomm = new SqlCommand("", sendsackConn);
                                    {
                                        sendsackcomm.Connection = sendsackConn;
                                        sendsackcomm.CommandText = string.Format("UPDATE Companies SET SendsAcknowledgement = {0} WHERE CompanyID = {1} AND CorporateDivisionID = {2}", SendAcknowledgements == true ? 1 : 0, cid, QBPIntegration.qbfunc.CorporateDivisionID);
                                    }
                                    sendsackConn.Open();
                                    sendsackcomm.ExecuteNonQuery();
                                    sendsackConn.Close();

                                    // A contact is added only when requested and QuickBooks has
                                    // both first and last name fields, with a non-empty first
                                    // name. An empty last name is stored as "".
                                    if (AddCont == true)
                                    {
                                        if (VR.FirstName != null && VR.LastName != null && !string.IsNullOrEmpty(VR.FirstName.GetValue()))
                                        {
                                            // Parameters are added below in a different order from
                                            // the column list; SqlClient binds text-command
                                            // parameters by name, so order does not matter.
                                            InsertComm.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS, ContactStatus) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS,@ContactStatus); Select @@Identity";

                                            param = new SqlParameter("@UserID", UserID);
                                            InsertComm.Parameters.Add(param);

                                            // CreateDate uses the local clock of the machine
                                            // running the import.
                                            param = new SqlParameter("@CreateDate", DateTime.Now);
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@CompanyID", cid);
                                            InsertComm.Parameters.Add(param);

                                            if (VR.Salutation != null && !string.IsNullOrEmpty(VR.Salutation.GetValue()))
                                            {
                                                // The salutation, first name and last name get the
                                                // same proper-case and ReplaceVals treatment as the
                                                // company fields.
                                                ContactSalutation = qbfunc.ReplaceVals(Strings.StrConv(VR.Salutation.GetValue(), VbStrConv.ProperCase));
                                                param = new SqlParameter("@Salutation", ContactSalutation);
                                            }
                                            else
                                                param = new SqlParameter("@Salutation", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@TaxCode", "");
                                            InsertComm.Parameters.Add(param);

                                            if (VR.FirstName != null && !string.IsNullOrEmpty(VR.FirstName.GetValue()))
                                            {
                                                ContactFirst = qbfunc.ReplaceVals(Strings.StrConv(VR.FirstName.GetValue(), VbStrConv.ProperCase));
                                                param = new SqlParameter("@FirstName", ContactFirst);
                                            }
                                            else
                                                param = new SqlParameter("@FirstName", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@MiddleName", "");
                                            InsertComm.Parameters.Add(param);

                                            if (VR.LastName != null && !string.IsNullOrEmpty(VR.LastName.GetValue()))
                                            {
                                                ContactLast = qbfunc.ReplaceVals(Strings.StrConv(VR.LastName.GetValue(), VbStrConv.ProperCase));
                                                param = new SqlParameter("@LastName", ContactLast);
                                            }
                                            else
                                                param = new SqlParameter("@LastName", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@LastNameSuffix", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@MailStop", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@Title", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@Department", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@ContactStatus", ContStat);
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@Extension", "");
                                            InsertComm.Parameters.Add(param);

                                            if (VR.Mobile != null && !string.IsNullOrEmpty(VR.Mobile.GetValue()))
                                                param = new SqlParameter("@MobilePhone", VR.Mobile.GetValue());
                                            else
                                                param = new SqlParameter("@MobilePhone", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@NickName", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@MobileCarrier", DBNull.Value);
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@AcceptsSMS", (object)0);
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@PagerPhone", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@DirectPhone", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@HomePhone", "");
                                            InsertComm.Parameters.Add(param);

                                            // ContactEmail was lower-cased when read; it is empty
                                            // when QuickBooks had no email.
                                            if (!string.IsNullOrEmpty(ContactEmail))
                                                param = new SqlParameter("@Workemail", ContactEmail.ToLower());
                                            else
                                                param = new SqlParameter("@Workemail", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@otheremail", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@Birthday", DBNull.Value);
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@Anniversary", DBNull.Value);
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@SpouseName", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@ContactType", ContType);
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@DirectFax", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@AccountingID", "");
                                            InsertComm.Parameters.Add(param);

                                            param = new SqlParameter("@MailingList", (object)0);
                                            InsertComm.Parameters.Add(param);

                                            InsertComm.ExecuteNonQuery();

                                            // Clearing here keeps the contact's parameters off the
                                            // command; the top of the loop clears again for the
                                            // next vendor.
                                            InsertComm.Parameters.Clear();
                                        }
                                    }
                                }
                            }
                        }
                        else if (resCt == 1)
                        {
                            // A single existing match has its division links rebuilt only when
                            // sharing divisions. Without sharing, a link is added only when the
                            // company has no vendor link in the current division yet.
                            if (ShareDivs == true)
                            {
                                // This delete filters on IsVendor, the same column the inserts
                                // use.
                                InsertComm.CommandText = "Delete from QBCorporateDivisionListID where CompanyID = " + ParseZip.ToString() + " and IsVendor = 1";
                                // The delete runs before the insert so the rebuilt set holds one
                                // row for each active division instead of adding to old rows.
                                // ParseZip is the existing company's ID here.
                                InsertComm.ExecuteNonQuery();
                            }

                            // The ID of the single existing company is written into both statement
                            // variants; @QBListID is added after the text is chosen, as in the
                            // new-company path.
                            if (ShareDivs == true)
                                InsertComm.CommandText = "Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + ParseZip.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where Active = 1";
                            else
                                InsertComm.CommandText = "if not exists (select CompanyQBListID from QBCorporateDivisionListID where CompanyID = " + ParseZip.ToString() + " and isVendor = 1 and CorporateDivisionID = " + QBPIntegration.qbfunc.CorporateDivisionID.ToString() + ") Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + ParseZip.ToString() + ", CorporateDivisionID ,1 From CorporateDivision Where corporatedivisionID = " + QBPIntegration.qbfunc.CorporateDivisionID.ToString();
                            // A null ListID is sent as "", so the insert still runs.
                            InsertComm.Parameters.AddWithValue("@QBListID", VR.ListID.GetValue() ?? "");
                            InsertComm.ExecuteNonQuery();
                            // Clearing leaves the shared command empty before the next vendor.
                            InsertComm.Parameters.Clear();
                        }
                    }
                }
            }
            // Closes the shared connection once every vendor in the response has been processed.
            InsertConn.Close();
        }
    }
}
