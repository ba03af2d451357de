/*
 * Imports top-level QuickBooks Desktop customers whose names start with a given prefix into the
 * company, location, salesperson, division-link and contact tables of a SQL Server database.
 * ImportCustomers_Desktop builds one QBFC customer query, saves the request and response XML in
 * Globals, and reads the customer list from the first response. It loads the current division's
 * terms-of-sale names into a lookup, then opens one connection and one reusable command for the
 * whole customer loop. For each customer it sorts the billing address lines into a location name,
 * a street and a second line, then looks the name up in Companies. It then either inserts a new
 * company with its salespeople, division links and an optional contact, or rewrites the QuickBooks
 * link rows of a single existing match.
 */
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using Intuit.Ipp.Data;
using Intuit.Ipp.QueryFilter;
using Intuit.Ipp.Security;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBFC13Lib;
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text.Json;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using static System.Collections.Specialized.BitVector32;

namespace QBPIntegration
{
    public partial class Customer: IQBObject
    {

        /// <summary>
        /// The method contains no await, so it runs to the end synchronously and the returned task
        /// is complete once every matching customer has been handled. compType, Terr, RefBy,
        /// CompStatus, Market, Salesperson, AllSalespeople, AddCont, ContType, ContStat, UserID and
        /// IncludeSalesTerms only shape rows written for companies not yet in the database.
        /// ShareDivs also decides how an existing single match is relinked.
        /// </summary>
        private async Task ImportCustomers_Desktop(string FirstLetter, string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, bool IncludeInactive, bool OnlyInactive, bool IncludeSalesTerms)
        {
            // Create the request
            QBResponseRequest.GetInstance();
            // Only one customer query is appended to this message set, so only the first entry of
            // the response list is read below.
            IMsgSetRequest CustReq = QBResponseRequest.GetRequestObject();
            ICustomerQuery CustQ = CustReq.AppendCustomerQueryRq();

            // Apply filters
            CustQ.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcStartsWith);
            // With mcStartsWith and a FirstLetter of "A", customers named "Acme Supply" or "Alpha"
            // match and "Bravo" does not.
            CustQ.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(FirstLetter);
            // The branches are tested in order, so IncludeInactive = true returns active and
            // inactive customers even when OnlyInactive is also true. With both false, only active
            // customers come back.
            if (IncludeInactive)
            {
                CustQ.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            }
            else if (OnlyInactive)
            {
                CustQ.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asInactiveOnly);
            }
            else
            {
                CustQ.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            }

            // Store the last request
            Globals.LastQBRequest = CustReq.ToXMLString();

            // Send the request
            IMsgSetResponse CustRes = QBResponseRequest.GetResponseObject(CustReq);

            // Store the response
            if (CustRes != null)
            {
                // When no response arrives, LastQBResponse keeps whatever an earlier request
                // stored there.
                Globals.LastQBResponse = CustRes.ToXMLString();
            }

            // The null-conditional chain yields a null list when the response, its list or the
            // entry's detail is null. In that case the whole import is skipped without writing
            // anything.
            ICustomerRetList CustRetList = (ICustomerRetList)CustRes?.ResponseList?.GetAt(0)?.Detail;
            if (CustRetList != null)
            {
                // Holds the current division's terms-of-sale names, keyed and valued by the
                // trimmed text. Later a customer's QuickBooks terms name is sent as @DefaultTerms
                // only if it is a key here, using Hashtable's default case-sensitive comparison.
                // For example, "Net 30" matches a stored row "Net 30 " after trimming, but "NET
                // 30" does not.
                Hashtable htTermsSales = new Hashtable();
                // This first connection serves only the terms lookup and is closed before the
                // customer loop opens its own connection.
                SqlConnection cnn = new SqlConnection(qbfunc.ConnStr);
                SqlCommand cmdHelper = new SqlCommand("", cnn);
                cmdHelper.CommandText = string.Format("Select DropDownListItemText FROM CorporateDivisionDropDownListItemView2 WHERE DropDownListText = 'Terms of Sale' AND CorporateDivisionID = {0}", qbfunc.CorporateDivisionID);
                cnn.Open();
                SqlDataReader rs;
                rs = cmdHelper.ExecuteReader();
                while (rs.Read())
                {
                    // Hashtable.Add throws on a duplicate key. The ContainsKey check keeps rows
                    // that trim to the same text, such as "Net 30" and "Net 30 ", from failing the
                    // load, and the first occurrence is kept.
                    if ((!htTermsSales.ContainsKey(rs[0].ToString().Trim())) && ((object)rs[0].ToString().Trim() != DBNull.Value) ) 
                    {
                        htTermsSales.Add(rs[0].ToString().Trim(), rs[0].ToString().Trim());
                    }
                }
                rs.Close();
                cnn.Close();

                ICustomerRet CustRet;
                short I;
                int iCompanyid;
                string strBillAdd;
                int LocZip;
                int iMax;
                int cnt;
                // LocAdd holds Addr1, LocAdd2 Addr2, LocAdd7 Addr3, LocAdd8 Addr4 and LocAdd5 the
                // postal code. LocAdd3, LocAdd4 and LocAdd6 receive the location name, street and
                // second address line chosen from those lines. LocAdd9 and LocAdd10 hold the split
                // zip, LocName the phone, LocAdd11 the fax and LocAdd12 the email. cnt and iMax
                // hold the existing-company lookup results.
                string strCompany;
                string LocAdd;
                string LocAdd2;
                string LocName;
                string LocAdd3;
                string LocAdd4;
                string LocAdd5;
                string LocAdd6;
                string LocAdd7;
                string LocAdd8;
                string LocAdd9;
                string LocAdd10;
                string LocAdd11;
                string LocAdd12;
                string Address;
                string VendLocName;
                // A second connection and one command serve every database call in the loop.
                // Because the command object is reused, its parameters are cleared after each
                // statement and its CommandType is reset. Otherwise a parameter or the
                // stored-procedure mode from one statement would carry into the next.
                SqlConnection cnn2 = new SqlConnection(qbfunc.ConnStr);
                SqlCommand cmd = new SqlCommand("", cnn2);
                cnn2.Open();
                // Customers are visited in list order. The bound is Count - 1, so an empty list
                // runs no iterations.
                for (I = 0; I <= CustRetList.Count - 1; I++)
                {
                    CustRet = CustRetList.GetAt(I);
                    // Only customers with no parent reference are imported. Entries with a
                    // ParentRef, which QuickBooks uses for jobs and sub-customers, are passed
                    // over.
                    if (CustRet.ParentRef == null)
                    {
                        // Every working value is reset for each customer, so address parts, phone,
                        // fax, email and lookup results from the previous customer cannot leak
                        // into this one's rows.
                        LocName = "";
                        LocAdd3 = "";
                        strCompany = "";
                        VendLocName = "";
                        strBillAdd = "";
                        LocAdd = "";
                        LocAdd2 = "";
                        iMax = 0;
                        LocAdd4 = "";
                        LocAdd5 = "";
                        LocAdd6 = "";
                        LocAdd7 = "";
                        LocAdd12 = "";
                        LocAdd8 = "";
                        LocAdd9 = "";
                        Address = "";
                        LocAdd10 = "";
                        LocAdd11 = "";
                        LocAdd10 = "";
                        cnt = 0;
                        // Parameters and command type are also reset here, so the first statement
                        // for this customer starts from a plain text command with no parameters.
                        cmd.Parameters.Clear();
                        cmd.CommandType = CommandType.Text;
                        strCompany = "";
                        // A customer is processed only when a billing address with a non-empty
                        // first line exists. Operators.CompareString(x, "", false) > 0 is the
                        // non-empty test used throughout: it returns 0 for both null and "" and a
                        // positive value for any other text.
                        if ((CustRet.BillAddress != null) && (CustRet.BillAddress.Addr1 != null) && ((object)CustRet.BillAddress.Addr1.GetValue() != DBNull.Value) && Operators.CompareString(CustRet.BillAddress.Addr1.GetValue(), "", false) > 0)
                        {
                            LocAdd = CustRet.BillAddress.Addr1.GetValue() ?? "";
                            if ((CustRet.BillAddress.PostalCode != null) && ((object)CustRet.BillAddress.PostalCode.GetValue() != DBNull.Value))
                            {
                                // The postal code is read before the address lines are sorted
                                // because it is used to recognise the line that holds it. A
                                // candidate second line containing the postal code is not taken as
                                // Address2.
                                LocAdd5 = CustRet.BillAddress.PostalCode.GetValue() ?? "";
                            }
                            CustRet.IsActive.GetValue();
                                cnt = 0;
                                // The QuickBooks Name is preferred as the company name, and
                                // CompanyName is used only when Name is absent. This value is also
                                // what the existing-company lookup matches on.
                                if ((CustRet.Name != null) && ((object)CustRet.Name.GetValue() != DBNull.Value))
                                {
                                    strCompany = CustRet.Name.GetValue();
                                }
                                else if ((CustRet.CompanyName != null) && ((object)CustRet.CompanyName.GetValue() != DBNull.Value))
                                {
                                    strCompany = CustRet.CompanyName.GetValue();
                                }
                                if ((CustRet.Email != null) && ((object)CustRet.Email.GetValue() != DBNull.Value) && Operators.CompareString(CustRet.Email.GetValue(), "", false) > 0)
                                {
                                    // The email is stored in lowercase. It is used only as the
                                    // work email of a contact, if one is added.
                                    LocAdd12 = CustRet.Email.GetValue().ToLower();
                                }
                                if ((CustRet.Phone != null) && ((object)CustRet.Phone.GetValue() != DBNull.Value))
                                {
                                    // The phone number is kept in LocName and becomes the
                                    // location's main phone.
                                    LocName = CustRet.Phone.GetValue();
                                }
                                // BillAddress was already checked for null above, so its other
                                // lines are read here without repeating that check.
                                if ((CustRet.BillAddress.Addr2 != null) && ((object)CustRet.BillAddress.Addr2.GetValue() != DBNull.Value))
                                {
                                    LocAdd2 = CustRet.BillAddress.Addr2.GetValue();
                                }
                                if ((CustRet.Fax != null) && ((object)CustRet.Fax.GetValue() != DBNull.Value))
                                {
                                    LocAdd11 = CustRet.Fax.GetValue();
                                }
                                if ((CustRet.BillAddress.Addr3 != null) && ((object)CustRet.BillAddress.Addr3.GetValue() != DBNull.Value))
                                {
                                    LocAdd7 = CustRet.BillAddress.Addr3.GetValue();
                                }
                                if ((CustRet.BillAddress.Addr4 != null) && ((object)CustRet.BillAddress.Addr4.GetValue() != DBNull.Value))
                                {
                                    LocAdd8 = CustRet.BillAddress.Addr4.GetValue();
                                }
                                // Addr1, Addr2, Addr3 and Addr4 are sorted here into a location
                                // name, a street line and a second line. A line counts as a street
                                // when it contains "BOX " (any case, through ToUpper), or when it
                                // has more than one word and a numeric first word. This branch
                                // takes Addr1 as the street when it is a box. For example, Addr1
                                // "PO Box 12" with Addr2 "Suite 5" gives street "PO Box 12" and
                                // second line "Suite 5".
                                if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd, "", false) > 0 && LocAdd.ToUpper().Contains("BOX "))
                                {
                                    LocAdd4 = LocAdd;
                                    // The line after the street becomes the second line only when
                                    // it does not contain the postal code. For example, Addr2
                                    // "Springfield IL 62701" with postal code "62701" is skipped.
                                    // If the postal code is empty, Contains("") is true for any
                                    // text, so no second line is taken.
                                    if ((Operators.CompareString(LocAdd2, "", false) > 0) && !LocAdd2.Contains(LocAdd5))
                                    {
                                        LocAdd6 = LocAdd2;
                                    }
                                }
                                else if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd, "", false) > 0 && LocAdd.Split(' ').Length > 1)
                                {
                                    // Addr1 has at least two words here. When its first word is
                                    // numeric and Addr1 differs from the company name, it is the
                                    // street and Addr2 is the candidate second line. For example,
                                    // IsNumeric("123") is true for "123 Main St".
                                    if (Information.IsNumeric(LocAdd.Split(' ')[0]) == true && LocAdd != strCompany)
                                    {
                                        LocAdd4 = LocAdd;
                                        if (Operators.CompareString(LocAdd2, "", false) > 0 && !LocAdd2.Contains(LocAdd5))
                                        {
                                            LocAdd6 = LocAdd2;
                                        }
                                    }
                                    else
                                    {
                                        // Addr1 is not a street here, so it becomes the location
                                        // name unless it equals the company name or the company
                                        // name begins with it, ignoring case. For example, Addr1
                                        // "Acme" under company "Acme Supply" is dropped as a
                                        // repeat of the name, while "North Plant" is kept.
                                        if (!(LocAdd == strCompany) && !strCompany.StartsWith(LocAdd, StringComparison.OrdinalIgnoreCase))
                                        {
                                            LocAdd3 = LocAdd;
                                        }
                                        // With Addr1 used as a name candidate, Addr2 is tested as
                                        // the street when it has more than one word.
                                        if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd2, "", false) > 0 && LocAdd2.Split(' ').Length > 1)
                                        {
                                            // This condition groups as (no street yet and numeric
                                            // first word) or contains "BOX ". When it matches,
                                            // Addr2 is the street and Addr3 is the candidate
                                            // second line.
                                            if ((string.IsNullOrEmpty(LocAdd4) && Information.IsNumeric(LocAdd2.Split(' ')[0])) || LocAdd2.ToUpper().Contains("BOX "))
                                            {
                                                LocAdd4 = LocAdd2;

                                                if (Operators.CompareString(LocAdd7, "", false) > 0 && !LocAdd7.Contains(LocAdd5))
                                                {
                                                    LocAdd6 = LocAdd7;
                                                }

                                            }
                                            else if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd7, "", false) > 0 && LocAdd7.Split(' ').Length > 1 && Information.IsNumeric(LocAdd7.Split(' ')[0]) == true | LocAdd7.ToUpper().Contains("BOX "))
                                            {
                                                // Otherwise Addr3 is tried. Because == binds tighter
                                                // than | and | binds tighter than &&, the test
                                                // reads: no street yet, Addr3 non-empty, more than
                                                // one word, and (numeric first word or contains "BOX
                                                // "). Addr4 then becomes the candidate second line.
                                                LocAdd4 = LocAdd7;
                                                if (Operators.CompareString(LocAdd8, "", false) > 0 && !LocAdd8.Contains(LocAdd5))
                                                {
                                                    LocAdd6 = LocAdd8;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // Addr2 is a single word or empty here, so it can only
                                            // be a location name. It is used only when Addr1 did
                                            // not already supply one and Addr2 does not repeat the
                                            // company name.
                                            if (string.IsNullOrEmpty(LocAdd3) && Operators.CompareString(LocAdd2, "", false) > 0)
                                            {
                                                if ((LocAdd2) != (strCompany) && !strCompany.StartsWith(LocAdd2, StringComparison.OrdinalIgnoreCase))
                                                {
                                                    LocAdd3 = LocAdd2;
                                                }

                                            }
                                            // Addr3 is then tried as the street with the same
                                            // grouped test as above, and Addr4 as its second line.
                                            if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd7, "", false) > 0 && LocAdd7.Split(' ').Length > 1 && Information.IsNumeric(LocAdd7.Split(' ')[0]) == true | LocAdd7.ToUpper().Contains("BOX "))
                                            {
                                                LocAdd4 = LocAdd7;
                                                if (Operators.CompareString(LocAdd8, "", false) > 0 && !LocAdd8.Contains(LocAdd5))
                                                {
                                                    LocAdd6 = LocAdd8;
                                                }
                                            } 
                                        }
                                    }
                                }
                                else
                                {
                                    // Addr1 is a single word with no "BOX " here, such as
                                    // "Warehouse", so it is only a location-name candidate. It is
                                    // kept when the company name is non-empty and does not begin
                                    // with it.
                                    if (string.IsNullOrEmpty(LocAdd3) && Operators.CompareString(LocAdd, "", false) > 0)
                                    {
                                        if (((LocAdd3) != (strCompany) && !strCompany.StartsWith(LocAdd, StringComparison.OrdinalIgnoreCase)))
                                        {
                                            LocAdd3 = LocAdd;
                                        }
                                    }
                                    // Addr2 is next tested as the street when it has more than one
                                    // word. A numeric first word or "BOX " makes it the street,
                                    // with Addr3 as the candidate second line.
                                    if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd2, "", false) > 0 && LocAdd2.Split(' ').Length > 1)
                                    {
                                        if ((Information.IsNumeric(LocAdd2.Split(' ')[0]) == true) | LocAdd2.ToUpper().Contains("BOX "))
                                        {
                                            LocAdd4 = LocAdd2;
                                            if (Operators.CompareString(LocAdd7, "", false) > 0 && !LocAdd7.Contains(LocAdd5))
                                            {
                                                LocAdd6 = LocAdd7;
                                            }
                                        }
                                        else if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd7, "", false) > 0 && LocAdd7.Split(' ').Length > 1 && Information.IsNumeric(LocAdd7.Split(' ')[0]) == true | LocAdd7.ToUpper().Contains("BOX "))
                                        {
                                            // Failing Addr2, Addr3 is tried with the same grouped
                                            // test, and Addr4 becomes its candidate second line.
                                            LocAdd4 = LocAdd7;
                                            if (Operators.CompareString(LocAdd8, "", false) > 0 && !LocAdd8.Contains(LocAdd5))
                                            {
                                                LocAdd6 = LocAdd8;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // A single-word or empty Addr2 becomes the location name
                                        // when none was found yet and the company name does not
                                        // begin with it. An Addr2 equal to the company name is
                                        // already excluded by the StartsWith test.
                                        if (string.IsNullOrEmpty(LocAdd3) && Operators.CompareString(LocAdd2, "", false) > 0 && !strCompany.StartsWith(LocAdd2, StringComparison.OrdinalIgnoreCase))
                                        {
                                            LocAdd3 = LocAdd2;
                                        }
                                        // Addr3 gets the last chance to be the street here, with
                                        // Addr4 as its second line.
                                        if (string.IsNullOrEmpty(LocAdd4) && Operators.CompareString(LocAdd7, "", false) > 0 && LocAdd7.Split(' ').Length > 1 && Information.IsNumeric(LocAdd7.Split(' ')[0]) == true | LocAdd7.ToUpper().Contains("BOX "))
                                        {
                                            LocAdd4 = LocAdd7;
                                            if (Operators.CompareString(LocAdd8, "", false) > 0 && !LocAdd8.Contains(LocAdd5))
                                            {
                                                LocAdd6 = LocAdd8;
                                            }

                                        }
                                    }
                                }
                                // A location name that repeats the company name is dropped. Both
                                // are normalised first: ", " becomes a space, remaining commas
                                // vanish and "&" becomes "and". So "Lake & Hill, Inc" and "LAKE
                                // AND HILL INC" compare equal once uppercased.
                                if (Operators.CompareString(LocAdd3, "", false) > 0)
                                {
                                    Address = LocAdd3.Replace(", ", " ").Replace(",", "").Replace("&", "and");
                                    VendLocName = strCompany.Replace(", ", " ").Replace(",", "").Replace("&", "and");
                                    if ((Address.ToUpper()) == (VendLocName.ToUpper()))
                                    {
                                        LocAdd3 = "";
                                    }
                                    else if (Address.ToUpper().Contains(Strings.Mid(VendLocName.ToUpper(), 1, (int)Math.Round((double)VendLocName.Length / 3))))
                                    {
                                        // The name is also dropped when it contains the first
                                        // third of the company name, rounded. For example,
                                        // "Riverside Supply" has 16 characters, 16 / 3 = 5.33
                                        // rounds to 5, and Strings.Mid(…, 1, 5) gives "RIVER", so
                                        // "River Road Office" is cleared. Math.Round rounds halves
                                        // to even, and an empty company name gives an empty prefix
                                        // that every string contains.
                                        LocAdd3 = "";
                                    }
                                    else
                                    {
                                        // A surviving name is converted to proper case and then
                                        // passed through qbfunc.ReplaceVals. Proper case
                                        // capitalises each word's first letter and lowercases the
                                        // rest, so "NORTH PLANT" becomes "North Plant".
                                        LocAdd3 = qbfunc.ReplaceVals(Strings.StrConv(LocAdd3, VbStrConv.ProperCase, 0));
                                    }

                                }
                                // A second line containing "BOX " is discarded. Any other value,
                                // including an empty one, is proper-cased and passed through
                                // ReplaceVals.
                                if (Operators.CompareString(LocAdd6, "", false) > 0 && LocAdd6.ToUpper().Contains("BOX "))
                                {
                                    LocAdd6 = "";

                                }
                                else
                                {
                                    LocAdd6 = qbfunc.ReplaceVals(Strings.StrConv(LocAdd6, VbStrConv.ProperCase, 0));
                                }
                                // Database work happens only when both a company name and a postal
                                // code are present. Customers missing either are read but not
                                // written.
                                if ((strCompany != null) && Operators.CompareString(strCompany, "", false) > 0 && (LocAdd5 != null) && Operators.CompareString(LocAdd5, "", false) > 0)
                                {
                                    // The name and street are converted before the lookup, so the
                                    // existence check searches for the proper-cased name; for
                                    // example, "ACME SUPPLY" is searched as "Acme Supply".
                                    strCompany = qbfunc.ReplaceVals(Strings.StrConv(strCompany, VbStrConv.ProperCase, 0));
                                    LocAdd4 = qbfunc.ReplaceVals(Strings.StrConv(LocAdd4, VbStrConv.ProperCase, 0));
                                    cmd.CommandText = "Select isnull(CompanyID,0) from Companies where companyname = @CompanyName and deleted = 0";
                                    cmd.Parameters.AddWithValue("@CompanyName", strCompany);
                                    // Finds an existing, non-deleted company by exact name. When
                                    // no row matches, ExecuteScalar returns null and
                                    // Conversions.ToInteger turns it into 0, so cnt = 0 means a
                                    // new company. With several matches, cnt is the ID from
                                    // whichever row the server returns first.
                                    cnt = Conversions.ToInteger(cmd.ExecuteScalar());
                                    if (cnt > 0)
                                    {
                                        // The count reuses the @CompanyName parameter still
                                        // attached from the query above, which is why the
                                        // parameters are cleared only after both statements. iMax
                                        // records how many live companies share the name. Only a
                                        // count of 1 reaches the relink branch, so a name shared
                                        // by several companies changes nothing.
                                        cmd.CommandText = "Select Count(CompanyID) from Companies where companyname = @CompanyName and deleted = 0";
                                        iMax = Conversions.ToShort(cmd.ExecuteScalar());
                                    }
                                    cmd.Parameters.Clear();

                                    if (cnt == 0)
                                    {
                                        // The postal code is split at hyphens into the zip used
                                        // for the lookup and an extension. For example,
                                        // "62701-1234" gives LocAdd9 "62701" and LocAdd10 "1234",
                                        // while "62701" leaves the extension empty.
                                        strBillAdd = LocAdd5;
                                        if (Operators.CompareString(strBillAdd, "", false) > 0)
                                        {
                                            if (strBillAdd.Contains("-"))
                                            {
                                                LocAdd9 = strBillAdd.Split('-')[0];
                                                LocAdd10 = strBillAdd.Split('-')[1];
                                            }
                                            else
                                            {
                                                LocAdd9 = strBillAdd;
                                            }
                                            cmd.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @ZipCode";
                                            cmd.Parameters.AddWithValue("@ZipCode", LocAdd9);
                                            // The zip must exist in ZipCodes. A missing zip gives
                                            // 0 through the same null-to-0 conversion, and then no
                                            // company is created for this customer.
                                            LocZip = Conversions.ToInteger(cmd.ExecuteScalar());
                                            cmd.Parameters.Clear();
                                            if (LocZip > 0)
                                            {
                                                // SqlClient binds stored-procedure parameters by
                                                // name, so the order in which they are added below
                                                // does not affect binding.
                                                cmd.CommandType = CommandType.StoredProcedure;
                                                cmd.CommandText = "InsertNewCompanyLocationVersion7b";
                                                SqlParameter newParam = new SqlParameter("@UserID", UserID);
                                                cmd.Parameters.Add(newParam);
                                                // Each optional text value is sent as "" rather than
                                                // null when it is empty.
                                                if ((strCompany != null) && Operators.CompareString(strCompany, "", false) > 0)
                                                {
                                                    newParam = new SqlParameter("@CompanyName", strCompany);
                                                }
                                                else
                                                {
                                                    newParam = new SqlParameter("@CompanyName", "");
                                                }
                                                cmd.Parameters.Add(newParam);
                                                if ((LocAdd3 != null) && Operators.CompareString(LocAdd3, "", false) > 0)
                                                {
                                                    newParam = new SqlParameter("@LocationName", LocAdd3);
                                                }
                                                else
                                                {
                                                    newParam = new SqlParameter("@LocationName", "");
                                                }
                                                cmd.Parameters.Add(newParam);
                                                if ((LocAdd4 != null) && Operators.CompareString(LocAdd4, "", false) > 0)
                                                {
                                                    newParam = new SqlParameter("@Address", LocAdd4);
                                                }
                                                else
                                                {
                                                    newParam = new SqlParameter("@Address", "");
                                                }
                                                cmd.Parameters.Add(newParam);
                                                if ((LocAdd6 != null) && Operators.CompareString(LocAdd6, "", false) > 0)
                                                {
                                                    newParam = new SqlParameter("@Address2", LocAdd6);
                                                }
                                                else
                                                {
                                                    newParam = new SqlParameter("@Address2", "");
                                                }
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@ZipCodeID", LocZip);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@TaxExempt", (object)0);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@InstallationVendor", (object)0);
                                                cmd.Parameters.Add(newParam);
                                                // @ExtZip carries the zip extension split off above,
                                                // or "" when the postal code had no hyphen.
                                                newParam = new SqlParameter("@ExtZip", LocAdd10);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@SIC", "");
                                                cmd.Parameters.Add(newParam);
                                                if ((LocName != null) && Operators.CompareString(LocName, "", false) > 0)
                                                {
                                                    newParam = new SqlParameter("@MainPhone", LocName);
                                                }
                                                else
                                                {
                                                    newParam = new SqlParameter("@MainPhone", "");
                                                }
                                                cmd.Parameters.Add(newParam);
                                                if ((LocAdd11 != null) && Operators.CompareString(LocAdd11, "", false) > 0)
                                                {   
                                                    newParam = new SqlParameter("@MainFax", LocAdd11);
                                                }
                                                else
                                                {
                                                    newParam = new SqlParameter("@MainFax", "");
                                                }
                                                cmd.Parameters.Add(newParam);
                                                // compType, Terr, RefBy, CompStatus and Market come
                                                // straight from the caller, so every company created
                                                // in one run gets the same values.
                                                newParam = new SqlParameter("@CompanyType", compType);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@WebSite", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@SalesTerritory", Terr);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@ReferredBy", RefBy);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@Status", CompStatus);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@Number_of_Employees", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@MarketType", Market);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@User1", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@User2", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@User3", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@User4", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@CorporateDivisionID", qbfunc.CorporateDivisionID);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@TollFree", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@TaxCode", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@AccountingID", "");
                                                cmd.Parameters.Add(newParam);
                                                // Default terms are sent only when IncludeSalesTerms
                                                // is set and the customer's QuickBooks terms name is
                                                // a key in the lookup loaded before the loop. For
                                                // example, "Net 30" is passed when the division list
                                                // contains "Net 30". A name missing from the list,
                                                // or any name when the flag is off, sends "".
                                                if (IncludeSalesTerms && (CustRet.TermsRef != null) && ((object)CustRet.TermsRef.FullName.GetValue() != DBNull.Value) && Operators.CompareString(CustRet.TermsRef.FullName.GetValue(), "", false) > 0 && htTermsSales.ContainsKey(CustRet.TermsRef.FullName.GetValue()))
                                                {
                                                    newParam = new SqlParameter("@DefaultTerms", CustRet.TermsRef.FullName.GetValue());
                                                }
                                                else
                                                {
                                                    newParam = new SqlParameter("@DefaultTerms", "");
                                                }
                                                cmd.Parameters.Add(newParam);
                                                // @AllSalespeople is sent here as a 16-bit zero.
                                                // Salesperson assignment is handled by the commands
                                                // run after the company ID is known.
                                                newParam = new SqlParameter("@AllSalespeople", (object)(Int16)0);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@IsArchitect", (object)0);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@IsFurnitureDealer", (object)0);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@RegisteredAccount", (object)0);
                                                cmd.Parameters.Add(newParam);
                                                // DBNull.Value sends SQL NULL, which differs from
                                                // the empty strings used for the text fields.
                                                newParam = new SqlParameter("@DefaultBillToRemitTo", DBNull.Value);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@IsWarehouse", (object)0);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@DefaultBillToAttention", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@CustDisc", (object)0);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@AllowOtherDivisions", 1);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@DefaultAPAccount", DBNull.Value);
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@MapID", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@Latitude", "");
                                                cmd.Parameters.Add(newParam);
                                                newParam = new SqlParameter("@Longitude", "");
                                                cmd.Parameters.Add(newParam);
                                                // The first column of the first row returned by the
                                                // procedure is taken as the new company ID. Every
                                                // later statement for this customer uses it.
                                                iCompanyid = Conversions.ToInteger(cmd.ExecuteScalar());
                                                cmd.Parameters.Clear();
                                                // CommandType must return to Text before the next
                                                // statements, which are plain batches. Left as
                                                // StoredProcedure, the batch text would be treated
                                                // as a procedure name.
                                                cmd.CommandType = CommandType.Text;
                                                if (AllSalespeople)
                                                {
                                                    // With AllSalespeople, two procedures run in turn.
                                                    // The first gets the new company ID and the current
                                                    // division, the second the company ID alone. The
                                                    // calls are written without EXEC, which T-SQL
                                                    // accepts because each call is the first statement
                                                    // of its batch.
                                                    cmd.CommandText = "AddAllSalespeopletoCompanyCorp " + iCompanyid.ToString() + "," + qbfunc.CorporateDivisionID.ToString();
                                                    cmd.ExecuteNonQuery();
                                                    cmd.CommandText = "AllSalesOnCompany " + iCompanyid.ToString();
                                                    cmd.ExecuteNonQuery();
                                                }
                                                else
                                                {
                                                    // Otherwise the single salesperson named by the
                                                    // caller is passed as a parameter, alongside the
                                                    // company ID.
                                                    cmd.CommandText = "AddSalespersontoCompany " + iCompanyid.ToString() + ", @Salesperson";
                                                    cmd.Parameters.AddWithValue("@Salesperson", Salesperson);
                                                    cmd.ExecuteNonQuery();
                                                    cmd.Parameters.Clear();
                                                }
                                                if (ShareDivs)
                                                {
                                                    // With ShareDivs, one link row per active division
                                                    // ties the QuickBooks ListID to the new company,
                                                    // with IsVendor = 0 marking a customer link. Three
                                                    // active divisions give three rows with the same
                                                    // ListID.
                                                    cmd.CommandText = "Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + iCompanyid.ToString() + ", CorporateDivisionID ,0 From CorporateDivision Where Active = 1";
                                                }
                                                else
                                                {
                                                    // Without ShareDivs, one row for the current
                                                    // division is inserted, and only when the company
                                                    // has no customer link in any division.
                                                    cmd.CommandText = "if not exists (select CompanyQBListID from QBCorporateDivisionListID where CompanyID = " + iCompanyid.ToString() + " and isVendor = 0) Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + iCompanyid.ToString() + ", CorporateDivisionID ,0 From CorporateDivision Where corporatedivisionID = " + qbfunc.CorporateDivisionID.ToString();
                                                }
                                                // ListID is the QuickBooks identifier of this
                                                // customer, and a null value is stored as "".
                                                cmd.Parameters.AddWithValue("@QBListID", CustRet.ListID.GetValue() ?? "");
                                                cmd.ExecuteNonQuery();
                                                cmd.Parameters.Clear();
                                                // A contact is added only when AddCont is set and
                                                // both first and last names are non-empty. A
                                                // customer with only a company name gets no contact.
                                                if (AddCont && CustRet.FirstName != null && (object)CustRet.FirstName.GetValue() != DBNull.Value && Operators.CompareString(CustRet.FirstName.GetValue(), "", false) > 0 && CustRet.LastName != null && (object)CustRet.LastName.GetValue() != DBNull.Value && Operators.CompareString(CustRet.LastName.GetValue(), "", false) > 0)
                                                {
                                                    // The contact row is linked to the new company
                                                    // through @CompanyID and stamped with the importing
                                                    // user and the current local time.
                                                    cmd.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS, ContactStatus) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS,@ContactStatus); Select @@Identity";
                                                    newParam = new SqlParameter("@UserID", UserID);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@CreateDate", DateTime.Now);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@CompanyID", iCompanyid);
                                                    cmd.Parameters.Add(newParam);
                                                    if (CustRet.Salutation != null && (object)CustRet.Salutation.GetValue() != DBNull.Value && Operators.CompareString(CustRet.Salutation.GetValue(), "", false) > 0)
                                                    {
                                                        // Salutation, first and last names go through the
                                                        // same proper-case conversion and ReplaceVals as the
                                                        // company data; for example, "MR." becomes "Mr.".
                                                        newParam = new SqlParameter("@Salutation", qbfunc.ReplaceVals(Strings.StrConv(CustRet.Salutation.GetValue(), VbStrConv.ProperCase, 0)));
                                                    }
                                                    else
                                                    {
                                                        newParam = new SqlParameter("@Salutation", "");
                                                    }
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@TaxCode", "");
                                                    cmd.Parameters.Add(newParam);
                                                    if (CustRet.FirstName != null && (object)CustRet.FirstName.GetValue() != DBNull.Value && Operators.CompareString(CustRet.FirstName.GetValue(), "", false) > 0)
                                                    {
                                                        newParam = new SqlParameter("@FirstName", qbfunc.ReplaceVals(Strings.StrConv(CustRet.FirstName.GetValue(), VbStrConv.ProperCase, 0)));
                                                    }
                                                    else
                                                    {
                                                        newParam = new SqlParameter("@FirstName", "");
                                                    }
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@MiddleName", "");
                                                    cmd.Parameters.Add(newParam);
                                                    if (CustRet.LastName != null && (object)CustRet.LastName.GetValue() != DBNull.Value && Operators.CompareString(CustRet.LastName.GetValue(), "", false) > 0)
                                                    {
                                                        newParam = new SqlParameter("@LastName", qbfunc.ReplaceVals(Strings.StrConv(CustRet.LastName.GetValue(), VbStrConv.ProperCase, 0)));
                                                    }
                                                    else
                                                    {
                                                        newParam = new SqlParameter("@LastName", "");
                                                    }
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@LastNameSuffix", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@MailStop", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@Title", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@Department", "");
                                                    cmd.Parameters.Add(newParam);
                                                    // ContStat and ContType come from the caller and
                                                    // apply to every contact created in the run.
                                                    newParam = new SqlParameter("@ContactStatus", ContStat);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@Extension", "");
                                                    cmd.Parameters.Add(newParam);
                                                    if (CustRet.Mobile != null && ((object)CustRet.Mobile.GetValue() != DBNull.Value) && Operators.CompareString(CustRet.Mobile.GetValue(), "", false) > 0)
                                                    {
                                                        newParam = new SqlParameter("@MobilePhone", CustRet.Mobile.GetValue());
                                                    }
                                                    else
                                                    {
                                                        newParam = new SqlParameter("@MobilePhone", "");
                                                    }
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@NickName", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@MobileCarrier", DBNull.Value);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@AcceptsSMS", (object)0);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@PagerPhone", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@DirectPhone", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@HomePhone", "");
                                                    cmd.Parameters.Add(newParam);
                                                    if ((LocAdd12 != null) && Operators.CompareString(LocAdd12, "", false) > 0)
                                                    {
                                                        // The lowercased QuickBooks email becomes the
                                                        // contact's work email.
                                                        newParam = new SqlParameter("@Workemail", LocAdd12);
                                                    }
                                                    else
                                                    {
                                                        newParam = new SqlParameter("@Workemail", "");
                                                    }
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@otheremail", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@Birthday", DBNull.Value);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@Anniversary", DBNull.Value);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@SpouseName", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@ContactType", ContType);
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@DirectFax", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@AccountingID", "");
                                                    cmd.Parameters.Add(newParam);
                                                    newParam = new SqlParameter("@MailingList", (object)0);
                                                    cmd.Parameters.Add(newParam);
                                                    cmd.ExecuteNonQuery();
                                                    cmd.Parameters.Clear();
                                                }

                                            }

                                        }
                                    }
                                    else if (iMax == 1)
                                    {
                                        // This branch runs when exactly one live company has the
                                        // name, with its ID in cnt. The company row itself is not
                                        // updated here, only its QuickBooks link rows.
                                        if (ShareDivs)
                                        {
                                            // This delete filters on the IsVendor column, as the
                                            // inserts do.
                                            cmd.CommandText = "Delete from QBCorporateDivisionListID where CompanyID = " + cnt.ToString() + " and IsVendor = 0";
                                            cmd.ExecuteNonQuery();
                                        }

                                        // After the delete, every active division receives a fresh
                                        // link carrying the current ListID. The ShareDivs path
                                        // therefore replaces this company's customer links rather
                                        // than adding to them.
                                        if (ShareDivs)
                                        {
                                            cmd.CommandText = "Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + cnt.ToString() + ", CorporateDivisionID ,0 From CorporateDivision Where Active = 1";
                                        }
                                        else
                                        {
                                            // When divisions are not shared, an existing link is
                                            // left untouched, and a link is only added when the
                                            // company has none in the current division.
                                            cmd.CommandText = "if not exists (select CompanyQBListID from QBCorporateDivisionListID where CompanyID = " + cnt.ToString() + " and isVendor = 0 and CorporateDivisionID = " + qbfunc.CorporateDivisionID.ToString() + ") Insert QBCorporateDivisionListID (QBListID,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + cnt.ToString() + ", CorporateDivisionID ,0 From CorporateDivision Where corporatedivisionID = " + qbfunc.CorporateDivisionID.ToString();
                                        }
                                        // The same @QBListID parameter feeds whichever insert was
                                        // chosen. If the not-exists check finds a row, the
                                        // statement still runs but inserts nothing.
                                        cmd.Parameters.AddWithValue("@QBListID", CustRet.ListID.GetValue() ?? "");
                                        cmd.ExecuteNonQuery();
                                        cmd.Parameters.Clear();
                                    }
                                }
                        }
                    }
                }
                // The loop's connection is closed once every customer in the list has been
                // processed.
                cnn2.Close();
            }
        }


    }


}
