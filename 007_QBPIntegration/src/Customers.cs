/*
 * Rebuilds local company location rows from QuickBooks Desktop customer data, and adds an entry
 * point that routes vendor recovery to an online or a desktop path. The customer path reads each
 * QuickBooks ListID stored for a corporate division and queries QuickBooks through QBFC for that
 * one customer. It skips sub-customers and customers with no first billing line. The billing lines
 * are sorted into a location name, a street or box address and a second address line, then
 * case-normalised. The postal code is resolved to a ZipCodeID, and one row per qualifying customer
 * is written through a stored procedure. Reads and writes use two connections because the division
 * reader stays open for the whole loop.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec.BusinessObjects;
using DevExpress.XtraEditors;
using QBFC13Lib; 


namespace QBPIntegration
{
    public partial class Customer : IQBObject
    {

        #region "Import Functions"

        /// <summary>
        /// Works through the stored ListIDs for CorpDiv one at a time. A customer yields a row only
        /// when all of these hold: it is top level, its Addr1 is non-empty, it has a company name
        /// and a postal code, and that postal code matches a ZipCodes row. Of the arguments,
        /// compType, Terr, Market, CompStatus, RefBy and UserID are the ones passed into the
        /// insert.
        /// </summary>
        private async Task RecoverCustomers_Desktop(string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, int CorpDiv, bool IncludeInactive, bool OnlyInactive)
        {
            // Error table with two string columns, the QuickBooks ListID and the customer name.
            DataTable dtError = new DataTable("Customers");
            dtError.Columns.Add("QBListID", System.Type.GetType("System.String"));
            dtError.Columns.Add("CustomerName", System.Type.GetType("System.String"));
            Hashtable htBillTo = new Hashtable();

            SqlConnection cn = new SqlConnection(qbfunc.ConnStr);
            SqlCommand objcmd = new SqlCommand("", cn);
            // cn carries the open reader over the division's link rows until the loop ends. An
            // open SqlDataReader blocks other commands on its own connection, so every zip lookup
            // and insert goes through cn2. Because cn2's single command is reused for every
            // customer, its CommandType and Parameters must be reset between uses.
            SqlConnection cn2 = new SqlConnection(qbfunc.ConnStr);
            SqlCommand objcmd2 = new SqlCommand("", cn2);

            SqlDataReader objdr;
            QBResponseRequest objQBasiclib;


            cn2.Open();
            
            // Selects the local CompanyID paired with each QuickBooks ListID for this division.
            // IsVendor = 0 limits the result to customer links, and each row drives one QuickBooks
            // query below.
            objcmd.CommandText = "Select CompanyID, QBListID from QBCorporateDivisionListID where corporateDivisionID = " + CorpDiv.ToString() + " and IsVendor = 0";
            cn.Open();
            // The reader stays positioned on the current row while that customer is processed,
            // because its CompanyID is read again just before the insert.
            objdr = objcmd.ExecuteReader();


            // One iteration per stored link. A link that QuickBooks does not return, or answers
            // with a null reply, produces no row, and the loop moves on.
            while (objdr.Read())
            {
                objQBasiclib = QBResponseRequest.GetInstance();

                // A fresh message set is built for each customer and holds a single CustomerQuery,
                // filtered by one ListID.
                QBFC13Lib.IMsgSetRequest getMsgSet = QBResponseRequest.GetRequestObject();
                QBFC13Lib.ICustomerQuery query1 = getMsgSet.AppendCustomerQueryRq();
                // Trailing spaces are trimmed from the stored ListID before it is added as the
                // only ListID filter.
                query1.ORCustomerListQuery.ListIDList.Add(Strings.RTrim((Conversions.ToString(objdr["QBListID"]))));
                // The request XML is stored before sending, so Globals.LastQBRequest already holds
                // it if the call below throws.
                jalvoTec.BusinessObjects.Globals.LastQBRequest = getMsgSet.ToXMLString();

                {
                    // Sends the request. A null reply is tolerated by the checks below and means
                    // this customer is skipped.
                    QBFC13Lib.IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(getMsgSet);

                    // The response XML is saved only when a reply came back; otherwise the
                    // previous value in Globals.LastQBResponse stays.
                    if (responseMsgSet != null) { jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString(); };
                    // Only the first response's detail is read, since the set holds one request.
                    // If the detail is missing or is not a customer list, resultlist is null and
                    // nothing is written for this link.
                    QBFC13Lib.ICustomerRetList resultlist = responseMsgSet?.ResponseList?.GetAt(0)?.Detail as QBFC13Lib.ICustomerRetList;
                    if (resultlist != null)
                    {
                        // Only the first returned customer is used.
                        QBFC13Lib.ICustomerRet objret = resultlist.GetAt(0);

                        // A customer with a ParentRef sits under another customer in QuickBooks
                        // and is skipped, so only top-level customers become rows.
                        if (objret.ParentRef == null)
                        {
                            // Per-customer working fields, reset for each customer. BillAddress
                            // starts empty, so every IsNullOrEmpty(BillAddress) test below holds
                            // until one branch assigns it.
                            string Address1 = "";
                            string add4 = "";
                            string add43 = "";
                            string CompanyName = "";
                            string Name = "";
                            string bname = "";
                            string email = "";
                            string Comments = "";
                            string zip = "";
                            string BillAddress = "";
                            string Biladdress2 = "";
                            string SalesReps = "";
                            string State = "";
                            string City = "";
                            string Phone = "";
                            string Phone2 = "";
                            string Fax = "";
                            string Phone3 = "";
                            string Freight = "";
                            string TaxRate = "";
                            string add42 = "";
                            int companyID = 0;
                            string foreignCustomer = "";
                            double creditLimit;
                            string ext = "";
                            string terms = "";
                            string insVendor = "";
                            string channel = "";
                            string taxCode = "";
                            bool helpDesk;
                            int zipID;

                            CompanyName = "";
                            // Processing continues only when the billing address has a non-empty
                            // first line. string.Compare(x, "") > 0 and, further down,
                            // Operators.CompareString(x, "", false) > 0 are both the code's test
                            // for a non-empty string.
                            if (objret.BillAddress != null && objret.BillAddress.Addr1 != null && (object)objret.BillAddress.Addr1.GetValue() != System.DBNull.Value && string.Compare(Conversions.ToString(objret.BillAddress.Addr1.GetValue()), "") > 0)
                            {
                                Address1 = Conversions.ToString(objret.BillAddress.Addr1.GetValue());
                                // A missing postal code leaves zip empty, which later stops the
                                // row from being written.
                                if (objret.BillAddress.PostalCode != null && (object)objret.BillAddress.PostalCode.GetValue() != System.DBNull.Value)
                                {
                                    zip = Conversions.ToString(objret.BillAddress.PostalCode.GetValue());
                                }

                                bool active = Conversions.ToBoolean(objret.IsActive.GetValue());
                                companyID = 0;

                                // The QuickBooks Name field is preferred, and CompanyName is read
                                // only when Name is absent. The chosen value is what the location
                                // name is compared against later.
                                if (objret.Name != null && (object)objret.Name.GetValue() != System.DBNull.Value)
                                {
                                    CompanyName = objret.Name.GetValue();
                                }
                                else if (objret.CompanyName != null && (object)objret.CompanyName.GetValue() != System.DBNull.Value)
                                {
                                    CompanyName = objret.CompanyName.GetValue();
                                }

                                if (objret.Email != null && (object)objret.Email.GetValue() != System.DBNull.Value && Operators.CompareString(objret.Email.GetValue(), "", false) > 0)
                                {
                                    email = Microsoft.VisualBasic.Strings.Trim(Strings.Trim(Conversions.ToString(objret.Email.GetValue().ToLower()))).ToLower();
                                }

                                if (objret.Phone != null && (object)objret.Phone.GetValue() != System.DBNull.Value)
                                {
                                    Phone = Conversions.ToString(objret.Phone.GetValue());
                                }

                                if (objret.BillAddress.Addr2 != null && (object)objret.BillAddress.Addr2.GetValue() != System.DBNull.Value)
                                {
                                    Biladdress2 = Conversions.ToString(objret.BillAddress.Addr2.GetValue());
                                }

                                if (objret.Fax != null && (object)objret.Fax.GetValue() != System.DBNull.Value)
                                {
                                    Fax = Conversions.ToString(objret.Fax.GetValue());
                                }

                                // Addr3 and Addr4 are held in add42 and add43. add4 is the
                                // separate output value for the second address line.
                                if (objret.BillAddress.Addr3 != null && (object)objret.BillAddress.Addr3.GetValue() != System.DBNull.Value)
                                {
                                    add42 = Conversions.ToString(objret.BillAddress.Addr3.GetValue());
                                }

                                if (objret.BillAddress.Addr4 != null && (object)objret.BillAddress.Addr4.GetValue() != System.DBNull.Value)
                                {
                                    add43 = Conversions.ToString(objret.BillAddress.Addr4.GetValue());
                                }

                                // Three-way split on the first billing line. A line containing
                                // "BOX " in any case becomes the mailing address; a multi-word
                                // line is tested further; a single word falls to the last branch.
                                // Example: Addr1 "PO Box 12", Addr2 "Suite 4", zip "30301" gives
                                // BillAddress "PO Box 12" and add4 "Suite 4".
                                if (String.IsNullOrEmpty(BillAddress) && Operators.CompareString(Address1, "", false) > 0 && Strings.InStr(Address1.ToUpper(), "BOX ") > 0)
                                {
                                    BillAddress = Address1;
                                    // The following line becomes add4 only if it does not contain
                                    // the postal code, which keeps a line carrying the zip out of
                                    // the second address line.
                                    if (Operators.CompareString(Biladdress2, "", false) > 0 && Strings.InStr(Biladdress2, zip, CompareMethod.Binary) == 0)
                                    {
                                        add4 = Biladdress2;
                                    }
                                }

                                else if (String.IsNullOrEmpty(BillAddress) && Operators.CompareString(Address1, "", false) > 0 && Address1.Split(' ').Length > 1)
                                {
                                    // A multi-word line whose first word is numeric, such as "120
                                    // Main St", is the street address unless it equals the company
                                    // name exactly. Anything else, such as "North Plant" or "12A
                                    // Main", is a possible location name, and the street is then
                                    // looked for in Addr2 and after that in Addr3.
                                    if (Information.IsNumeric(Address1.Split(' ')[0]) && (Address1 ?? "") != (CompanyName ?? ""))
                                    {
                                        BillAddress = Address1;
                                        if (Operators.CompareString(Biladdress2, "", false) > 0 && Strings.InStr(Biladdress2, zip, CompareMethod.Binary) == 0)
                                        {
                                            add4 = Biladdress2;
                                        }
                                    }
                                    else
                                    {
                                        // Address1 becomes the location name only when it differs
                                        // from the company name and is not a case-insensitive
                                        // prefix of it. For company "Acme Supply", Addr1 "Acme" is
                                        // dropped, while "North Plant" becomes Name.
                                        if ((Address1 ?? "") == (CompanyName ?? ""))
                                        {
                                            //no op
                                        }
                                        else
                                        {
                                            if (CompanyName.StartsWith(Address1, StringComparison.OrdinalIgnoreCase))
                                            {
                                                //no op
                                            }
                                            else
                                            {
                                                Name = Address1;
                                            }
                                        }

                                        // Addr2 is checked as the street next. A multi-word Addr2
                                        // that starts with a number or contains "BOX " wins, and
                                        // Addr3 becomes the second-line candidate.
                                        if (String.IsNullOrEmpty(BillAddress) && Operators.CompareString(Biladdress2, "", false) > 0 && Biladdress2.Split(' ').Length > 1)
                                        {
                                            if (Information.IsNumeric(Biladdress2.Split(' ')[0]) || Strings.InStr(Biladdress2.ToUpper(), "BOX ") > 0)
                                            {
                                                BillAddress = Biladdress2;
                                                if (Operators.CompareString(add42, "", false) > 0 && Strings.InStr(add42, zip, CompareMethod.Binary) == 0)
                                                {
                                                    add4 = add42;
                                                }
                                            }
                                            else if ((String.IsNullOrEmpty(BillAddress) && Operators.CompareString(add42, "", false) > 0 && add42.Split(' ').Length > 1) && (Information.IsNumeric(add42.Split(' ')[0]) || Strings.InStr(add42.ToUpper(), "BOX ") > 0))
                                            {
                                                // Addr2 had several words but was not an address, so
                                                // Addr3 is tried instead, with Addr4 as the
                                                // second-line candidate. Here a multi-word Addr2 is
                                                // not used as the name.
                                                BillAddress = add42;
                                                if (Operators.CompareString(add43, "", false) > 0 && Strings.InStr(add43, zip, CompareMethod.Binary) == 0)
                                                {
                                                    add4 = add43;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Addr2 is empty or a single word here. It becomes the
                                            // location name only if Address1 did not already set
                                            // one, and only if it is neither the company name nor
                                            // a case-insensitive prefix of it.
                                            if ((String.IsNullOrEmpty(Name) && Operators.CompareString(Biladdress2, "", false) > 0))
                                            {
                                                if ((Biladdress2 ?? "") == (CompanyName ?? ""))
                                                {
                                                    //no op
                                                }
                                                else if (CompanyName.StartsWith(Biladdress2, StringComparison.OrdinalIgnoreCase))
                                                {
                                                    //no op
                                                }
                                                else
                                                {
                                                    Name = Biladdress2;
                                                }
                                            }
                                            // Addr3 is still tried as the street even when Addr2
                                            // was taken as the name.
                                            if ((String.IsNullOrEmpty(BillAddress) && Operators.CompareString(add42, "", false) > 0 && add42.Split(' ').Length > 1) && (Information.IsNumeric(add42.Split(' ')[0]) || Strings.InStr(add42.ToUpper(), "BOX ") > 0))
                                            {
                                                BillAddress = add42;
                                                if (Operators.CompareString(add43, "", false) > 0 && Strings.InStr(add43, zip, CompareMethod.Binary) == 0)
                                                {
                                                    add4 = add43;
                                                }
                                            }
                                        }
                                    }
                                }

                                else
                                {
                                    // A single-word first line that is not a box is a name
                                    // candidate. Name is still empty here, so the equality test
                                    // holds only when CompanyName is empty too. Otherwise Address1
                                    // becomes Name unless it is a case-insensitive prefix of the
                                    // company name.
                                    if ((String.IsNullOrEmpty(Name) && Operators.CompareString(Address1, "", false) > 0))
                                    {
                                        if ((Name ?? "") == (CompanyName ?? ""))
                                        {
                                            //no op
                                        }
                                        else if (CompanyName.StartsWith(Address1, StringComparison.OrdinalIgnoreCase))
                                        {
                                            //no op
                                        }
                                        else
                                        {
                                            Name = Address1;
                                        }
                                    }
                                    // Same street search as in the multi-word branch: a multi-word
                                    // Addr2 starting with a number or containing "BOX ", otherwise
                                    // Addr3 with Addr4 as the second line.
                                    if ((String.IsNullOrEmpty(BillAddress) && Operators.CompareString(Biladdress2, "", false) > 0 && Biladdress2.Split(' ').Length > 1))
                                    {
                                        if (Information.IsNumeric(Biladdress2.Split(' ')[0]) || Strings.InStr(Biladdress2.ToUpper(), "BOX ") > 0)
                                        {
                                            BillAddress = Biladdress2;
                                            if (Operators.CompareString(add42, "", false) > 0 && Strings.InStr(add42, zip, CompareMethod.Binary) == 0)
                                            {
                                                add4 = add42;
                                            }
                                        }
                                        else
                                        {
                                            if ((String.IsNullOrEmpty(BillAddress) && Operators.CompareString(add42, "", false) > 0 && add42.Split(' ').Length > 1) && (Information.IsNumeric(add42.Split(' ')[0]) || Strings.InStr(add42.ToUpper(), "BOX ") > 0))
                                            {
                                                BillAddress = add42;
                                                if (Operators.CompareString(add43, "", false) > 0 && Strings.InStr(add43, zip, CompareMethod.Binary) == 0)
                                                {
                                                    add4 = add43;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Addr2 is taken as the name only when Name is still
                                        // empty. The prefix test alone also rejects an exact
                                        // match, because a string starts with itself.
                                        if ((String.IsNullOrEmpty(Name) && Operators.CompareString(Biladdress2, "", false) > 0 && !CompanyName.StartsWith(Biladdress2, StringComparison.OrdinalIgnoreCase)))
                                        {
                                            Name = Biladdress2;
                                        }
                                        if ((String.IsNullOrEmpty(BillAddress) && Operators.CompareString(add42, "", false) > 0 && add42.Split(' ').Length > 1) && (Information.IsNumeric(add42.Split(' ')[0]) || Strings.InStr(add42.ToUpper(), "BOX ") > 0))
                                        {
                                            BillAddress = add42;
                                            if (Operators.CompareString(add43, "", false) > 0 && Strings.InStr(add43, zip, CompareMethod.Binary) == 0)
                                            {
                                                add4 = add43;
                                            }
                                        }
                                    }
                                }

                                // Final check of the location name against the company name. Both
                                // are normalised: ", " becomes a space, other commas are dropped
                                // and "&" becomes "and", then they are compared in upper case. A
                                // name equal to the company, or one containing the first third of
                                // the company name, is cleared. Any other name is proper-cased and
                                // passed through qbfunc.ReplaceVals.
                                if (Operators.CompareString(Name, "", false) > 0)
                                {
                                    string newName, oldName;
                                    newName = Name.Replace(", ", " ").Replace(",", "").Replace("&", "and");
                                    oldName = CompanyName.Replace(", ", " ").Replace(",", "").Replace("&", "and");

                                    if ((newName.ToUpper() ?? "") == (oldName.ToUpper() ?? ""))
                                    {
                                        Name = "";
                                    }
                                    else
                                    {
                                        // Example: "Acme Supply Co" has 14 characters, and 14/3
                                        // rounds to 5, so the test string is "ACME ". Name "Acme
                                        // Supply Warehouse" contains it and is cleared. An empty
                                        // company name gives an empty test string, which every
                                        // name contains.
                                        if (newName.ToUpper().Contains(Strings.Mid(oldName.ToUpper(), 1, Convert.ToInt32(Math.Round(oldName.Length / (double)3)))))
                                        {
                                            Name = "";
                                        }
                                        else
                                        {
                                            Name = qbfunc.ReplaceVals(Microsoft.VisualBasic.Strings.StrConv(Name, VbStrConv.ProperCase));
                                        }
                                    }


                                }

                                // A second line that looks like a post-office box is dropped.
                                // Otherwise it is proper-cased and passed through
                                // qbfunc.ReplaceVals, which also happens when add4 is empty.
                                if (Operators.CompareString(add4, "", false) > 0 && Strings.InStr(add4.ToUpper(), "BOX ") > 0)
                                {
                                    add4 = "";
                                }
                                else
                                {
                                    add4 = qbfunc.ReplaceVals(Microsoft.VisualBasic.Strings.StrConv(add4, VbStrConv.ProperCase));
                                }

                                // Nothing is written without both a company name and a postal
                                // code. BillAddress may still be empty at this point and is then
                                // sent as an empty string.
                                if ((CompanyName != null && Operators.CompareString(CompanyName, "", false) > 0) && (zip != null && Operators.CompareString(zip, "", false) > 0))
                                {

                                    CompanyName = qbfunc.ReplaceVals(Microsoft.VisualBasic.Strings.StrConv(CompanyName, VbStrConv.ProperCase));
                                    BillAddress = qbfunc.ReplaceVals(Microsoft.VisualBasic.Strings.StrConv(BillAddress, VbStrConv.ProperCase));
                                    // The local CompanyID comes from the division link row, not
                                    // from QuickBooks.
                                    companyID = Conversions.ToInteger(objdr["CompanyID"]);

                                    // From here on, Address1 holds the full postal code, and zip
                                    // is rebuilt from it.
                                    Address1 = zip;
                                    string extzip = "";
                                    if (Operators.CompareString(Address1, "", false) > 0)
                                    {

                                        // A hyphenated code is split at the hyphen: "30301-1234"
                                        // gives zip "30301" and extzip "1234". Without a hyphen,
                                        // extzip stays empty.
                                        if (Address1.Contains("-"))
                                        {
                                            zip = Address1.Split('-')[0];
                                            extzip = Address1.Split('-')[1];
                                        }
                                        else
                                        {
                                            zip = Address1;
                                        }

                                        // CommandType is set back to Text on every lookup because
                                        // the previous customer's insert switched the same command
                                        // to StoredProcedure. Without this, the SELECT text would
                                        // be run as a procedure name.
                                        objcmd2.CommandType = System.Data.CommandType.Text;
                                        objcmd2.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @ZipCode";
                                        objcmd2.Parameters.AddWithValue("@ZipCode", zip);
                                        // ExecuteScalar returns null when no ZipCodes row matches,
                                        // and Conversions.ToInteger turns that null into 0, the
                                        // same value isnull gives for a null ZipCodeID.
                                        zipID = Conversions.ToInteger(objcmd2.ExecuteScalar());
                                        // Clearing right after the lookup leaves the procedure
                                        // call below starting from an empty parameter list.
                                        objcmd2.Parameters.Clear();

                                        // A customer whose postal code has no ZipCodes row is
                                        // skipped, and nothing is recorded for it.
                                        if (zipID > 0)
                                        {
                                            objcmd2.CommandType = System.Data.CommandType.StoredProcedure;
                                            // Parameters are added by name for a stored procedure
                                            // call, so their order here does not affect binding.
                                            // Values come from QuickBooks, from this method's
                                            // arguments, or are fixed empty strings, zeros and
                                            // DBNull.
                                            objcmd2.CommandText = "InsertRecoveredCompanyLocationVersionQB";
                                            SqlParameter param;
                                            param = new SqlParameter("@CompanyID", companyID);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@UserID", UserID);
                                            objcmd2.Parameters.Add(param);

                                            // Each optional text value is sent as an empty string
                                            // rather than as NULL when it is missing.
                                            if (CompanyName != null && Operators.CompareString(CompanyName, "", false) > 0)
                                            {
                                                param = new SqlParameter("@CompanyName", CompanyName);
                                            }
                                            else
                                            {
                                                param = new SqlParameter("@CompanyName", "");
                                            }
                                            objcmd2.Parameters.Add(param);

                                            if (Name != null && Operators.CompareString(Name, "", false) > 0)
                                            {
                                                param = new SqlParameter("@LocationName", Name);
                                            }
                                            else
                                            {
                                                param = new SqlParameter("@LocationName", "");
                                            }
                                            objcmd2.Parameters.Add(param);

                                            if (BillAddress != null && Operators.CompareString(BillAddress, "", false) > 0)
                                            {
                                                param = new SqlParameter("@Address", BillAddress);
                                            }
                                            else
                                            {
                                                param = new SqlParameter("@Address", "");
                                            }
                                            objcmd2.Parameters.Add(param);

                                            if (add4 != null && Operators.CompareString(add4, "", false) > 0)
                                            {
                                                param = new SqlParameter("@Address2", add4);
                                            }
                                            else
                                            {
                                                param = new SqlParameter("@Address2", "");
                                            }
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@ZipCodeID", zipID);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@TaxExempt", (object)0);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@InstallationVendor", (object)0);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@ExtZip", extzip);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@SIC", "");
                                            objcmd2.Parameters.Add(param);

                                            if (Phone != null && Operators.CompareString(Phone, "", false) > 0)
                                            {
                                                param = new SqlParameter("@MainPhone", Phone);
                                            }
                                            else
                                            {
                                                param = new SqlParameter("@MainPhone", "");
                                            }
                                            objcmd2.Parameters.Add(param);

                                            if (Fax != null && Operators.CompareString(Fax, "", false) > 0)
                                            {
                                                param = new SqlParameter("@MainFax", Fax);
                                            }
                                            else
                                            {
                                                param = new SqlParameter("@MainFax", "");
                                            }
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@CompanyType", compType);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@WebSite", "");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@SalesTerritory",Terr);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@ReferredBy",RefBy);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@Status",CompStatus);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@Number_of_Employees","");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@MarketType",Market);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@User1","");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@User2","");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@User3","");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@User4","");
                                            objcmd2.Parameters.Add(param);

                                            // The division written is qbfunc.CorporateDivisionID.
                                            // It is read separately from the CorpDiv argument that
                                            // chose the ListIDs.
                                            param = new SqlParameter("@CorporateDivisionID", qbfunc.CorporateDivisionID);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@TollFree", "");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@TaxCode", "");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@AccountingID", "");
                                            objcmd2.Parameters.Add(param);

                                            // Default terms come from the full name of the
                                            // QuickBooks terms reference when that reference is
                                            // set and non-empty.
                                            if (objret.TermsRef != null && (object)objret.TermsRef.FullName.GetValue() != System.DBNull.Value && Operators.CompareString(objret.TermsRef.FullName.GetValue(), "", false) > 0)
                                            {
                                                param = new SqlParameter("@DefaultTerms", objret.TermsRef.FullName.GetValue());
                                            }
                                            else
                                            {
                                                param = new SqlParameter("@DefaultTerms", "");
                                            }
                                            objcmd2.Parameters.Add(param);

                                            // Passing a boxed short makes SqlClient type this
                                            // parameter as smallint.
                                            param = new SqlParameter("@AllSalespeople", (object)(short)0);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@IsArchitect", (object)0);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@IsFurnitureDealer", (object)0);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@RegisteredAccount", (object)0);
                                            objcmd2.Parameters.Add(param);

                                            // DBNull.Value sends SQL NULL here and for
                                            // @DefaultAPAccount, unlike the text fields, which get
                                            // empty strings.
                                            param = new SqlParameter("@DefaultBillToRemitTo",System.DBNull.Value);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@IsWarehouse", (object)0);
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@DefaultBillToAttention","");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@CustDisc", (object)0); ;
                                            objcmd2.Parameters.Add(param);
                                            
                                            param = new SqlParameter("@AllowOtherDivisions", 1); ;
                                            objcmd2.Parameters.Add(param);
                                            
                                            param = new SqlParameter("@DefaultAPAccount", DBNull.Value);
                                            objcmd2.Parameters.Add(param);
                                            
                                            param = new SqlParameter("@MapID", "");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@Latitude", "");
                                            objcmd2.Parameters.Add(param);

                                            param = new SqlParameter("@Longitude", "");
                                            objcmd2.Parameters.Add(param);
                                            



                                            // Each insert commits on its own, so rows written for
                                            // earlier customers remain if a later customer fails.
                                            objcmd2.ExecuteNonQuery();
                                            // Clearing here keeps this customer's parameters off
                                            // the next customer's zip lookup and insert.
                                            objcmd2.Parameters.Clear();
                                        }
                                    }
                                    
                                }
                            }
                            
                        }
                    }
                }
            }
            // Once every link row has been handled, the reader is closed first, then both
            // connections.
            objdr.Close();
            cn2.Close();
            cn.Close();
        }
        /// <summary>
        /// Public entry point for vendor recovery. It does no work itself and takes the same
        /// fifteen arguments as the customer recovery method.
        /// </summary>
        public async Task RecoverVendorsAsync(string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, int CorpDiv, bool IncludeInactive, bool OnlyInactive)
        {
            // QBOProxy.qboActive selects the QuickBooks Online path; otherwise the Desktop path
            // runs. Either way every argument is forwarded unchanged and the call is awaited, so
            // the returned task completes when that recovery does.
            if (QBOProxy.qboActive)
            {
                await RecoverVendors_Online(compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, CorpDiv, IncludeInactive, OnlyInactive);
            }
            else
            {
                await RecoverVendors_Desktop(compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, CorpDiv, IncludeInactive, OnlyInactive);
            }
        }

        #endregion

    }

}
