/*
 * Imports top-level customers from the online accounting service into local Companies. It queries
 * up to 1000 customers by name prefix and active state and loads the division's terms list. Then
 * it walks each customer on one shared SQL connection. It sorts the billing lines into a location
 * name, an address and a street, and requires a company name and a postal code. It then either
 * creates a company through a stored procedure or matches exactly one existing company by name. In
 * both cases the service ID goes into QBCorporateDivisionListID. New companies also get
 * salespeople and, optionally, a contact.
 */
using DevExpress.XtraEditors;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace QBPIntegration
{
    public partial class Customer : IQBObject
    {
        /// <summary>
        /// Completes when every customer has been handled. No exception is caught here, so a
        /// failure from the query or any SQL step reaches the awaiting caller, and customers
        /// written before it stay written.
        /// </summary>
        private async Task ImportCustomers_Online(string FirstLetter, string compType,
            string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus,
            string RefBy, bool AddCont, string ContType, string ContStat, int UserID,
            bool ShareDivs, bool IncludeInactive, bool OnlyInactive, bool IncludeSalesTerms)
        {
            // Backslashes are escaped before quotes so the backslashes added for quotes are not
            // doubled again. This keeps the letter inside the query's string literal.
            string letterFilter = (FirstLetter ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
            // Job = False leaves out sub-customers (jobs). The LIKE is a prefix match, so an empty
            // or null FirstLetter matches every display name.
            string strSQL = "SELECT * FROM Customer WHERE Job = False AND DisplayName LIKE '" + letterFilter + "%'";
            // IncludeInactive takes priority: when it is true, OnlyInactive is ignored and no
            // Active filter is added.
            if (!IncludeInactive) { if (OnlyInactive) { strSQL += " AND Active = False"; } else { strSQL += " AND Active = True"; } }
            // Only the first 1000 matching customers are fetched, and no further pages are
            // requested.
            strSQL += " STARTPOSITION 1 MAXRESULTS 1000";
            // This is the only await. All the database work below runs as synchronous calls after
            // it.
            var result = await QBOProxy.QueryAsync<System.Collections.Generic.List<Intuit.Ipp.Data.Customer>>(strSQL, "Customer");
            // A null or empty result does nothing at all, and no database connection is opened.
            if (result != null && result.Count > 0)
            {
                // Get Terms
                System.Collections.Hashtable htTerms = new Hashtable();
                // This connection serves only the terms lookup. It is closed before the main
                // loop's connection is opened.
                System.Data.SqlClient.SqlConnection ConnectionSQL1 = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
                System.Data.SqlClient.SqlCommand SQLCommand1 = new System.Data.SqlClient.SqlCommand("", ConnectionSQL1);
                // The division's terms-of-sale list is loaded once per run. It is used later so
                // that DefaultTerms is only sent when the customer's term name exists locally.
                SQLCommand1.CommandText = string.Format("Select DropDownListItemText FROM CorporateDivisionDropDownListItemView2 WHERE DropDownListText = 'Terms of Sale' AND CorporateDivisionID = {0}", QBOProxy.CorporateDivisionID);
                ConnectionSQL1.Open();
                System.Data.SqlClient.SqlDataReader drHT = SQLCommand1.ExecuteReader();
                // Each row gives one list item. If the list is empty, htTerms stays empty and no
                // customer is ever given DefaultTerms.
                while (drHT.Read())
                {
                    // Hashtable.Add throws on a duplicate key, so repeated list items are skipped
                    // here.
                    if (!htTerms.ContainsKey(drHT[0].ToString().Trim()))
                    {
                        if ((object)drHT[0].ToString().Trim() != System.DBNull.Value)
                        {
                            // The key and the value are both the trimmed text. Hashtable keys here
                            // are compared exactly, case included, so a term must match its list
                            // entry character for character.
                            htTerms.Add(drHT[0].ToString().Trim(), drHT[0].ToString().Trim());
                        }
                    }
                }
                drHT.Close();
                // The terms connection is released before connSQL is opened, so the two are never
                // open together.
                ConnectionSQL1.Close();
                // One connection and command are shared by every customer in the loop. Parameters
                // and CommandType must be reset between statements, or earlier values leak into
                // the next command.
                System.Data.SqlClient.SqlConnection connSQL; connSQL = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
                System.Data.SqlClient.SqlCommand SQLCmd; SQLCmd = new System.Data.SqlClient.SqlCommand("", connSQL);
                // connSQL stays open for the whole loop, and every statement through SQLCmd runs
                // on it.
                connSQL.Open();
                short x;
                Intuit.Ipp.Data.Customer c;
                string addr1, fullname, sitepin, site2, sitestate, sitehousenum, sitestreet, sitestreet2, phone, fax, acc;
                string compname, email, extzip;
                int cn;
                short compcount;
                string site2name;
                // x is a short, which is enough because the query caps results at 1000.
                for (x = 0; x <= result.Count - 1; ++x)
                {
                    c = result[x];
                    if (c.ParentRef == null)  // if no parent exists then import
                    {
                        // Every working field is reset for each customer so values from the
                        // previous customer never carry over.
                        addr1 = "";
                        fullname = "";
                        email = "";
                        sitepin = "";
                        site2 = "";
                        sitestate = "";
                        sitehousenum = "";
                        sitestreet = "";
                        sitestreet2 = "";
                        phone = "";
                        fax = "";
                        compname = "";
                        site2name = "";
                        acc = "";
                        extzip = "";
                        compcount = 0;
                        cn = 0;
                        // The parameters and command type are also reset at the top of each
                        // customer. The first SELECT for this customer therefore starts with no
                        // parameters and as plain text.
                        SQLCmd.Parameters.Clear(); SQLCmd.CommandType = System.Data.CommandType.Text;
                        compname = "";
                        // A customer with no first billing line is skipped entirely: no company,
                        // link or contact is written.
                        if (c.BillAddr != null && c.BillAddr.Line1 != null && (object)c.BillAddr.Line1 != System.DBNull.Value)
                        {
                            // CompareString(...) > 0 against "" is used throughout as a non-empty
                            // test.
                            if (Operators.CompareString(c.BillAddr.Line1, "", false) > 0)
                            {
                                addr1 = c.BillAddr.Line1 ?? "";
                                // Without a postal code sitepin stays empty. The customer then
                                // fails the company-name-and-postal-code test below and is not
                                // written.
                                if (c.BillAddr.PostalCode != null && (object)c.BillAddr.PostalCode != System.DBNull.Value) { sitepin = c.BillAddr.PostalCode ?? ""; }
                                // cn stays 0 for any customer that does not reach the name lookup.
                                cn = 0;
                                // DisplayName is preferred, and CompanyName is used only when
                                // DisplayName is null.
                                if (c.DisplayName != null && (object)c.DisplayName != System.DBNull.Value)
                                {
                                    // An empty DisplayName still wins over CompanyName here. Such
                                    // a customer then fails the non-empty company-name test later.
                                    compname = c.DisplayName;
                                }
                                else
                                {
                                    if (c.CompanyName != null && (object)c.CompanyName != System.DBNull.Value)
                                    {
                                        compname = c.CompanyName;
                                    }
                                }

                                // The email is used only for a new contact. The phone and fax go
                                // into the new-company procedure. Neither is used when an existing
                                // company is linked.
                                if (c.PrimaryEmailAddr != null)
                                {
                                    if (c.PrimaryEmailAddr.Address != null && (object)c.PrimaryEmailAddr.Address != System.DBNull.Value)
                                    {
                                        if (Operators.CompareString(c.PrimaryEmailAddr.Address, "", false) > 0)
                                        {
                                            // Email is stored in lower case.
                                            email = c.PrimaryEmailAddr.Address.ToLower();
                                        }
                                    }
                                }

                                // All three nested tests must pass. A phone object without
                                // FreeFormNumber leaves phone empty.
                                if (c.PrimaryPhone != null)
                                {
                                    if (c.PrimaryPhone.FreeFormNumber != null)
                                    {
                                        if ((object)c.PrimaryPhone.FreeFormNumber != System.DBNull.Value)
                                        {
                                            // The phone is kept as free-form text, with no
                                            // reformatting.
                                            phone = c.PrimaryPhone.FreeFormNumber;
                                        }
                                    }
                                }

                                // Line2 goes to site2, Line3 to site2name and Line4 to
                                // sitestreet2. The sort below tries them in that order, after
                                // addr1 (Line1).
                                if (c.BillAddr != null) { if (c.BillAddr.Line2 != null && (object)c.BillAddr.Line2 != System.DBNull.Value) { site2 = c.BillAddr.Line2; } }
                                if (c.Fax != null) { if ((object)c.Fax.FreeFormNumber != System.DBNull.Value) { fax = c.Fax.FreeFormNumber; } }
                                if (c.BillAddr != null) { if (c.BillAddr.Line3 != null && (object)c.BillAddr.Line3 != System.DBNull.Value) { site2name = c.BillAddr.Line3; } }
                                if (c.BillAddr != null) { if (c.BillAddr.Line4 != null && (object)c.BillAddr.Line4 != System.DBNull.Value) { sitestreet2 = c.BillAddr.Line4; } }

                                // sitehousenum was just reset, so this block always runs. It sorts
                                // the billing lines into a location name (fullname), an address
                                // (sitehousenum) and a second street line (sitestreet).
                                if (Operators.CompareString(sitehousenum, "", false) == 0) // Try to assign address from Name or BillTo fields if location address is blank
                                {
                                    // A PO box line is taken as the address. The next line becomes
                                    // the street only if it does not contain the postal code,
                                    // which would mark it as the city/state/zip line.
                                    if (Operators.CompareString(addr1, "", false) > 0 && addr1.ToUpper().Contains("BOX "))
                                    {
                                        // Example: Line1 'PO Box 45', Line2 'Suite 2' and postal
                                        // code '12345' give address 'PO Box 45' and street 'Suite
                                        // 2'. If Line2 were 'Springfield 12345', the street would
                                        // stay empty. The test looks for 'BOX ' with a trailing
                                        // space in upper case, so 'Boxwood Rd' does not match.
                                        sitehousenum = addr1;
                                        if (Operators.CompareString(site2, "", false) > 0 && !site2.Contains(sitepin))
                                        {
                                            // Only the line right after the PO box can become the
                                            // street. Line3 and Line4 are not used in this case,
                                            // and no location name is set.
                                            sitestreet = site2;
                                        }
                                    }
                                    else if (Operators.CompareString(sitehousenum, "", false) == 0 && Operators.CompareString(addr1, "", false) > 0 && addr1.Split(' ').Length > 1)
                                    {
                                        // A first word that is numeric marks a street address, for
                                        // example "123 Main St". A line equal to the company name
                                        // is never taken as the address.
                                        if (Information.IsNumeric(addr1.Split(' ')[0]) && (addr1 ?? "") != (compname ?? ""))
                                        {
                                            // Line1 has at least two words here, so a numeric
                                            // first word is enough. A one-word line such as '500'
                                            // goes to the single-word branch below instead.
                                            sitehousenum = addr1;
                                            if (Operators.CompareString(site2, "", false) > 0 && !site2.Contains(sitepin))
                                            {
                                                // As with a PO box, only Line2 can become the
                                                // street. Line3 and Line4 are ignored, and no
                                                // location name is set.
                                                sitestreet = site2;
                                            }
                                        }
                                        else
                                        {
                                            // Line1 is not an address, so it is treated as a
                                            // location name. This is skipped when the company name
                                            // equals it or starts with it, since that would only
                                            // repeat the company.
                                            if ((addr1 ?? "") != (compname ?? ""))
                                            {
                                                // The prefix test ignores case. For example, with
                                                // company 'Acme Supply', a Line1 of 'ACME' is not
                                                // used as the location name.
                                                if (!compname.StartsWith(addr1, StringComparison.OrdinalIgnoreCase)) { fullname = addr1; }
                                            }
                                            // Line2 then gets the same test: a numeric first word
                                            // or a PO box makes it the address, and Line3 becomes
                                            // the street unless it holds the postal code.
                                            if (Operators.CompareString(sitehousenum, "", false) == 0 && Operators.CompareString(site2, "", false) > 0 && site2.Split(' ').Length > 1)
                                            {
                                                if ((Operators.CompareString(sitehousenum, "", false) == 0 && Information.IsNumeric(site2.Split(' ')[0])) || site2.ToUpper().Contains("BOX "))
                                                {
                                                    // Example: company 'Acme Supply', Line1 'Acme
                                                    // Supply', Line2 '200 Oak Ave', Line3 'Suite 5' and
                                                    // postal code '12345'. Line1 equals the company
                                                    // name, so no location name is set. '200' makes
                                                    // Line2 the address, and Line3 becomes the street.
                                                    sitehousenum = site2;
                                                    if (Operators.CompareString(site2name, "", false) > 0 && !site2name.Contains(sitepin)) { sitestreet = site2name; }
                                                }
                                                else if (Operators.CompareString(sitehousenum, "", false) == 0 && Operators.CompareString(site2name, "", false) > 0 && site2name.Split(' ').Length > 1 && Information.IsNumeric(site2name.Split(' ')[0]) | site2name.ToUpper().Contains("BOX "))
                                                {
                                                    // Line2 has several words but is not an address, so
                                                    // Line3 is tried. If Line3 qualifies, Line4 becomes
                                                    // the street unless it holds the postal code.
                                                    sitehousenum = site2name;
                                                    if (Operators.CompareString(sitestreet2, "", false) > 0 && !sitestreet2.Contains(sitepin)) { sitestreet = sitestreet2; }
                                                }
                                            }
                                            else
                                            {
                                                // Line2 is a single word, so it may serve as the
                                                // location name if Line1 did not supply one.
                                                if (Operators.CompareString(fullname, "", false) == 0 && Operators.CompareString(site2, "", false) > 0)
                                                {
                                                    // Example: with company 'Acme Supply' and no name
                                                    // from Line1, a Line2 of 'Warehouse' becomes the
                                                    // location name.
                                                    if ((site2 ?? "") != (compname ?? "") && !compname.StartsWith(site2, StringComparison.OrdinalIgnoreCase)) { fullname = site2; }
                                                }

                                                // Line3 is the last line tried for the address. If
                                                // it fails too, sitehousenum stays empty and a new
                                                // company is written with an empty address.
                                                if (Operators.CompareString(sitehousenum, "", false) == 0 && Operators.CompareString(site2name, "", false) > 0 && site2name.Split(' ').Length > 1)
                                                {
                                                    if (Information.IsNumeric(site2name.Split(' ')[0]) | site2name.ToUpper().Contains("BOX "))
                                                    {
                                                        sitehousenum = site2name;
                                                        if (Operators.CompareString(sitestreet2, "", false) > 0 && !sitestreet2.Contains(sitepin)) { sitestreet = sitestreet2; }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Line1 has a single word, so it cannot be a numbered
                                        // address. It is considered as the location name, and
                                        // Line2 and Line3 are searched for the address.
                                        if (Operators.CompareString(fullname, "", false) == 0 && Operators.CompareString(addr1, "", false) > 0)
                                        {
                                            if ((fullname ?? "") != (compname ?? ""))
                                            {
                                                // A one-word Line1 such as 'Downtown' becomes the
                                                // location name unless the company name starts with
                                                // it, ignoring case.
                                                if (!compname.StartsWith(addr1, StringComparison.OrdinalIgnoreCase)) { fullname = addr1; }
                                            }
                                        }
                                        // Line2 is tested for the address the same way as in the
                                        // multi-word branch. When it qualifies, Line3 becomes the
                                        // street unless it holds the postal code.
                                        if (Operators.CompareString(sitehousenum, "", false) == 0 && Operators.CompareString(site2, "", false) > 0 && site2.Split(' ').Length > 1)
                                        {
                                            if (Information.IsNumeric(site2.Split(' ')[0]) | site2.ToUpper().Contains("BOX "))
                                            {
                                                sitehousenum = site2;
                                                if (Operators.CompareString(site2name, "", false) > 0 && !site2name.Contains(sitepin)) { sitestreet = site2name; }
                                            }
                                            else if (Operators.CompareString(sitehousenum, "", false) == 0 && Operators.CompareString(site2name, "", false) > 0 && site2name.Split(' ').Length > 1 && Information.IsNumeric(site2name.Split(' ')[0]) | site2name.ToUpper().Contains("BOX "))
                                            {
                                                sitehousenum = site2name;
                                                if (Operators.CompareString(sitestreet2, "", false) > 0 && !sitestreet2.Contains(sitepin)) { sitestreet = sitestreet2; }
                                            }
                                        }
                                        else
                                        {
                                            // Line2 is a single word or empty. It becomes the
                                            // location name only if none was set and the company
                                            // name does not start with it.
                                            if (Operators.CompareString(fullname, "", false) == 0 && Operators.CompareString(site2, "", false) > 0 && !compname.StartsWith(site2, StringComparison.OrdinalIgnoreCase)) { fullname = site2; }

                                            // With Line1 and Line2 giving no address, only a
                                            // numbered or PO box Line3 can fill it, and Line4 then
                                            // becomes the street.
                                            if (Operators.CompareString(sitehousenum, "", false) == 0 && Operators.CompareString(site2name, "", false) > 0 && site2name.Split(' ').Length > 1 && Information.IsNumeric(site2name.Split(' ')[0]) | site2name.ToUpper().Contains("BOX "))
                                            {
                                                sitehousenum = site2name;
                                                if (Operators.CompareString(sitestreet2, "", false) > 0 && !sitestreet2.Contains(sitepin)) { sitestreet = sitestreet2; }
                                            }
                                        }
                                    }
                                }
                                // trim out words that are similar or close to the Company Name
                                if (Operators.CompareString(fullname, "", false) > 0)
                                {
                                    // Commas are dropped and "&" becomes "and" on both names so
                                    // that punctuation differences do not hide a match. addr1 is
                                    // reused here as scratch for the normalised company name.
                                    acc = fullname.Replace(", ", " ").Replace(",", "").Replace("&", "and");
                                    addr1 = compname.Replace(", ", " ").Replace(",", "").Replace("&", "and");

                                    // Both sides are upper-cased, so the exact-match test ignores
                                    // case. For example, 'Acme, Inc' and 'ACME INC' both normalise
                                    // to 'ACME INC' and match.
                                    if ((acc.ToUpper() ?? "") == (addr1.ToUpper() ?? "")) // Exact Match of Name
                                    {
                                        fullname = "";
                                    }
                                    else
                                    {
                                        // Worked example: for "Acme Supply Co" (14 chars) the
                                        // prefix length is Round(14/3)=5, so "ACME ". Any location
                                        // name that contains that prefix is dropped as a near-copy
                                        // of the company name.
                                        if (acc.ToUpper().Contains(Strings.Mid(addr1.ToUpper(), 1, (int)Math.Round(addr1.Length / 3d))))  // Match to first third of Name
                                        {
                                            // With an empty or one-character company name, the
                                            // prefix length rounds to 0. Mid then returns an empty
                                            // string, which every name contains, so the location
                                            // name is always dropped.
                                            fullname = "";
                                        }
                                        else
                                        {
                                            // The location name is kept only when it survives both
                                            // tests, and it is then proper-cased and cleaned by
                                            // qbfunc.ReplaceVals.
                                            fullname = qbfunc.ReplaceVals(Strings.StrConv(fullname, VbStrConv.ProperCase, 0));
                                        }
                                    }
                                }

                                // A PO box is never kept as the second street line. Any other
                                // value is proper-cased.
                                if (Operators.CompareString(sitestreet, "", false) > 0 && sitestreet.ToUpper().Contains("BOX "))
                                {
                                    sitestreet = "";
                                }
                                else
                                {
                                    // ProperCase lowers every letter after the first in each word.
                                    // For example, 'SUITE 200' becomes 'Suite 200'. ReplaceVals
                                    // then runs on the result, and an empty street stays empty.
                                    sitestreet = qbfunc.ReplaceVals(Strings.StrConv(sitestreet, VbStrConv.ProperCase, 0));
                                }

                                // Both a company name and a postal code are required. Without
                                // either, the customer is neither created nor linked.
                                if (compname != null && Operators.CompareString(compname, "", false) > 0 && sitepin != null && Operators.CompareString(sitepin, "", false) > 0)
                                {
                                    // The name is converted before the lookup, so Companies is
                                    // searched with the proper-cased form. For example, 'ACME
                                    // SUPPLY' is looked up as 'Acme Supply'.
                                    compname = qbfunc.ReplaceVals(Strings.StrConv(compname, VbStrConv.ProperCase, 0));
                                    // The address is converted even when it is empty. An empty
                                    // address is later sent as an empty string.
                                    sitehousenum = qbfunc.ReplaceVals(Strings.StrConv(sitehousenum, VbStrConv.ProperCase, 0));

                                    // When no row matches, ExecuteScalar returns null and
                                    // Conversions.ToInteger turns that into 0. So cn == 0 means
                                    // "no live company with this name".
                                    SQLCmd.CommandText = "Select isnull(CompanyID,0) from Companies where companyname = @SearchName and deleted = 0";
                                    SQLCmd.Parameters.AddWithValue("@SearchName", compname);
                                    // cn is the CompanyID from the first row returned. When
                                    // several companies share the name, compcount decides whether
                                    // cn is used at all.
                                    cn = (int)Conversions.ToInteger(SQLCmd.ExecuteScalar());
                                    // The count reuses the @SearchName parameter already on the
                                    // command, so it must run before the Clear below. compcount
                                    // stays 0 when there is no match.
                                    if (cn > 0)
                                    {
                                        SQLCmd.CommandText = "Select Count(CompanyID) from Companies where companyname = @SearchName and deleted = 0";
                                        // Any count other than exactly 1 means the
                                        // existing-company branch below does nothing for this
                                        // customer.
                                        compcount = Conversions.ToShort(SQLCmd.ExecuteScalar());
                                    }
                                    SQLCmd.Parameters.Clear();
                                    // New companies are only created when the name is not already
                                    // present. Existing names go to the linking branch below.
                                    if (cn == 0)
                                    {
                                        // sitestate keeps the full postal code, so sitepin can be
                                        // cut down to its first part.
                                        sitestate = sitepin;
                                        if (Operators.CompareString(sitestate, "", false) > 0)
                                        {
                                            // ZIP+4 is split at the hyphen. For example,
                                            // "12345-6789" gives sitepin "12345" and extzip
                                            // "6789". Anything after a second hyphen is ignored.
                                            if (sitestate.Contains("-"))
                                            {
                                                sitepin = sitestate.Split('-')[0];
                                                extzip = sitestate.Split('-')[1];
                                            }
                                            else
                                            {
                                                sitepin = sitestate;
                                            }
                                            SQLCmd.CommandText = "Select isnull(ZipCodeID,0) from ZipCodes where ZipCode = @SearchZip";
                                            // @SearchZip is added after the Clear above, so it is
                                            // the only parameter on this query.
                                            SQLCmd.Parameters.AddWithValue("@SearchZip", sitepin);
                                            // ZipCodeID is looked up by the part before the
                                            // hyphen. The rest travels separately as @ExtZip.
                                            var zipid = (int)Conversions.ToInteger(SQLCmd.ExecuteScalar());
                                            SQLCmd.Parameters.Clear();
                                            // If the postal code is not in ZipCodes, the customer
                                            // is skipped without creating a company.
                                            if (zipid > 0)
                                            {
                                                // The parameter names added below must match the
                                                // stored procedure's parameters. ExecuteScalar
                                                // returns the new CompanyID.
                                                SQLCmd.CommandType = System.Data.CommandType.StoredProcedure; SQLCmd.CommandText = "InsertNewCompanyLocationVersion7b";
                                                // A new SqlParameter is created for each value and
                                                // added to SQLCmd. SQLparamUser is only a scratch
                                                // reference, and UserID is recorded with the
                                                // company.
                                                System.Data.SqlClient.SqlParameter SQLparamUser; SQLparamUser = new System.Data.SqlClient.SqlParameter("@UserID", UserID);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                // Every optional text field follows this pattern:
                                                // its value when non-empty, otherwise an empty
                                                // string, never null.
                                                if (compname != null && Operators.CompareString(compname, "", false) > 0)
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@CompanyName", compname);
                                                }
                                                else
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@CompanyName", "");
                                                }
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                if (fullname != null && Operators.CompareString(fullname, "", false) > 0)
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@LocationName", fullname);
                                                }
                                                else
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@LocationName", "");
                                                }
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                if (sitehousenum != null && Operators.CompareString(sitehousenum, "", false) > 0)
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@Address", sitehousenum);
                                                }
                                                else
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@Address", "");
                                                }
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                if (sitestreet != null && Operators.CompareString(sitestreet, "", false) > 0)
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@Address2", sitestreet);
                                                }
                                                else
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@Address2", "");
                                                }
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@ZipCodeID", zipid);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                // Fields with no source value are sent as 0, an
                                                // empty string or DBNull. Only the fields read from
                                                // the customer or passed by the caller change from
                                                // row to row.
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@TaxExempt", (object)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@InstallationVendor", (object)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                // extzip is empty unless the postal code had a
                                                // hyphen.
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@ExtZip", extzip);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@SIC", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                if (phone != null && Operators.CompareString(phone, "", false) > 0)
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@MainPhone", phone);
                                                }
                                                else
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@MainPhone", "");
                                                }
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                if (fax != null && Operators.CompareString(fax, "", false) > 0)
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@MainFax", fax);
                                                }
                                                else
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@MainFax", "");
                                                }
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                // compType, Terr, RefBy, CompStatus and Market are
                                                // passed unchanged from the caller and are the same
                                                // for every company created in this run.
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@CompanyType", compType);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@WebSite", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@SalesTerritory", Terr);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@ReferredBy", RefBy);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@Status", CompStatus);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@Number_of_Employees", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@MarketType", Market);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@User1", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@User2", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@User3", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@User4", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                // This is the same division as the terms list and
                                                // the link rows.
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@CorporateDivisionID", QBOProxy.CorporateDivisionID);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@TollFree", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@TaxCode", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                // The service's customer ID is not sent here. It is
                                                // written to QBCorporateDivisionListID after the
                                                // insert.
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@AccountingID", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                // The customer's sales term is only sent when
                                                // IncludeSalesTerms is set and the term name is in
                                                // the division's terms list loaded above. In every
                                                // other case it is sent as empty.
                                                if (IncludeSalesTerms && c.SalesTermRef != null && (object)c.SalesTermRef.name != System.DBNull.Value && Operators.CompareString(c.SalesTermRef.name, "", false) > 0 && htTerms.ContainsKey(c.SalesTermRef.name))
                                                {
                                                    // Example: with 'Net 30' in the list, a customer
                                                    // term 'Net 30' is sent, but 'net 30' or 'Net 30 '
                                                    // is not. The term name is looked up untrimmed
                                                    // against the trimmed keys.
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@DefaultTerms", c.SalesTermRef.name);
                                                }
                                                else
                                                {
                                                    SQLparamUser = new System.Data.SqlClient.SqlParameter("@DefaultTerms", "");
                                                }
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                // AllSalespeople is always sent as 0 here. When the
                                                // AllSalespeople option is chosen, the salespeople
                                                // are assigned by the calls after the insert.
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@AllSalespeople", (object)(short)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@IsArchitect", (object)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@IsFurnitureDealer", (object)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@RegisteredAccount", (object)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@DefaultBillToRemitTo", System.DBNull.Value);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@IsWarehouse", (object)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@DefaultBillToAttention", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@CustDisc", (object)0);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@AllowOtherDivisions", 1);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@DefaultAPAccount", System.DBNull.Value);
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                // The map and coordinate fields are sent empty.
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@MapID", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@Latitude", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);
                                                SQLparamUser = new System.Data.SqlClient.SqlParameter("@Longitude", "");
                                                SQLCmd.Parameters.Add(SQLparamUser);

                                                // Conversions.ToInteger turns a null result into 0.
                                                // A call that returns no row therefore gives CompID
                                                // 0, and the steps below still run with that value.
                                                var CompID = (int)Conversions.ToInteger(SQLCmd.ExecuteScalar());
                                                // CommandType must go back to Text, or the following
                                                // statements would be run as stored procedure names.
                                                SQLCmd.Parameters.Clear(); SQLCmd.CommandType = System.Data.CommandType.Text;

                                                // Runs only after the insert has returned CompID.
                                                // Every salesperson step uses that ID.
                                                if (AllSalespeople == true)
                                                {
                                                    // Only integer IDs are concatenated into these
                                                    // calls. The free-text salesperson value is passed
                                                    // as a parameter instead.
                                                    SQLCmd.CommandText = "AddAllSalespeopletoCompanyCorp " + CompID.ToString() + "," + QBOProxy.CorporateDivisionID.ToString();
                                                    SQLCmd.ExecuteNonQuery();
                                                    SQLCmd.CommandText = "AllSalesOnCompany " + CompID.ToString();
                                                    SQLCmd.ExecuteNonQuery();
                                                }
                                                else
                                                {
                                                    SQLCmd.CommandText = "AddSalespersontoCompany " + CompID.ToString() + ", @Salesperson";
                                                    // For example, CompID 57 gives
                                                    // 'AddSalespersontoCompany 57, @Salesperson', with
                                                    // the salesperson value bound by name.
                                                    SQLCmd.Parameters.AddWithValue("@Salesperson", Salesperson);
                                                    SQLCmd.ExecuteNonQuery();
                                                    SQLCmd.Parameters.Clear();
                                                }

                                                // The existing-row check uses its own connection
                                                // because its reader is still open while SQLCmd runs
                                                // on connSQL.
                                                SqlConnection QBSQL = new SqlConnection(QBOProxy.ConnStr);
                                                SqlCommand TestSQL = new SqlCommand();
                                                TestSQL.Connection = QBSQL;
                                                TestSQL.CommandText = string.Format("Select * From QBCorporateDivisionListID Where CompanyID = {0} and IsVendor = 0", CompID);
                                                QBSQL.Open();
                                                // SingleRow asks for at most one row. Only whether a
                                                // row exists is used.
                                                var TestSQLResults = TestSQL.ExecuteReader(CommandBehavior.SingleRow);
                                                if (TestSQLResults.Read() == true)
                                                {
                                                    // If a link row already exists for this company, its
                                                    // service ID is overwritten. Otherwise a new row is
                                                    // inserted.
                                                    SQLCmd.CommandText = string.Format("UPDATE QBCorporateDivisionListID SET QBListIDQBO = @QBListID WHERE CompanyID = {0} AND CorporateDivisionID = {1} AND IsVendor = 0", CompID, QBOProxy.CorporateDivisionID);
                                                }
                                                else
                                                {
                                                    // The insert selects from CorporateDivision, so no
                                                    // row is written if the division ID does not exist
                                                    // there.
                                                    SQLCmd.CommandText = "Insert QBCorporateDivisionListID (QBListIDQBO,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + CompID.ToString() + ", CorporateDivisionID ,0 From CorporateDivision Where corporatedivisionID = " + QBOProxy.CorporateDivisionID.ToString();
                                                }
                                                // c.Id is the service's customer ID, stored as the
                                                // link for later syncing.
                                                SQLCmd.Parameters.AddWithValue("@QBListID", c.Id);
                                                // Both branches share this statement. Only its text
                                                // differs, and @QBListID is bound after the branch
                                                // is chosen.
                                                SQLCmd.ExecuteNonQuery();
                                                SQLCmd.Parameters.Clear();
                                                // Closing QBSQL also closes the reader that is still
                                                // open on it.
                                                QBSQL.Close();

                                                // Contacts are only considered for newly created
                                                // companies. A customer linked to an existing
                                                // company never adds one.
                                                if (AddCont == true)
                                                {
                                                    // A contact is only added when both the given name
                                                    // and the family name are present.
                                                    if (c.GivenName != null && (object)c.GivenName != System.DBNull.Value && Operators.CompareString(c.GivenName, "", false) > 0 && c.FamilyName != null && (object)c.FamilyName != System.DBNull.Value && Operators.CompareString(c.FamilyName, "", false) > 0)
                                                    {
                                                        // Every column in the list has a matching parameter
                                                        // added below. SqlClient binds parameters by name,
                                                        // so the order in which they are added does not
                                                        // matter.
                                                        SQLCmd.CommandText = "INSERT INTO Contacts (UserID, CreateDate, CompanyID, Salutation, FirstName, MiddleName, LastName, LastNameSuffix, MailStop, Title, Department, Extension, DirectPhone, MobilePhone, NickName, MobileCarrier, PagerPhone, HomePhone, Workemail, otheremail, Birthday, Anniversary, SpouseName, ContactType, DirectFax, AccountingID, MailingList, TaxCode, AcceptsSMS, ContactStatus) VALUES (@UserID, @CreateDate, @CompanyID, @Salutation, @FirstName, @MiddleName, @LastName, @LastNameSuffix, @MailStop, @Title, @Department, @Extension, @DirectPhone, @MobilePhone, @NickName, @MobileCarrier, @PagerPhone, @HomePhone, @Workemail, @otheremail, @Birthday, @Anniversary, @SpouseName, @ContactType, @DirectFax, @AccountingID, @MailingList, @TaxCode, @AcceptsSMS,@ContactStatus); Select @@Identity";
                                                        // The contact gets the same user ID as the company.
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@UserID", UserID);
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        // CreateDate is the local time, taken separately for
                                                        // each contact.
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@CreateDate", DateTime.Now);
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@CompanyID", CompID);
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        if (c.Suffix != null && (object)c.Suffix != System.DBNull.Value && Operators.CompareString(c.Suffix, "", false) > 0)
                                                        {
                                                            // The Salutation column is filled from the
                                                            // customer's Suffix field.
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@Salutation", qbfunc.ReplaceVals(Strings.StrConv(c.Suffix, VbStrConv.ProperCase, 0)));
                                                        }
                                                        else
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@Salutation", "");
                                                        }
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@TaxCode", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        // Names are proper-cased and passed through
                                                        // ReplaceVals like the company fields. For example,
                                                        // 'JOHN' becomes 'John'.
                                                        if (c.GivenName != null && (object)c.GivenName != System.DBNull.Value && Operators.CompareString(c.GivenName, "", false) > 0)
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@FirstName", qbfunc.ReplaceVals(Strings.StrConv(c.GivenName, VbStrConv.ProperCase, 0)));
                                                        }
                                                        else
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@FirstName", "");
                                                        }
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@MiddleName", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        if (c.FamilyName != null && (object)c.FamilyName != System.DBNull.Value && Operators.CompareString(c.FamilyName, "", false) > 0)
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@LastName", qbfunc.ReplaceVals(Strings.StrConv(c.FamilyName, VbStrConv.ProperCase, 0)));
                                                        }
                                                        else
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@LastName", "");
                                                        }
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@LastNameSuffix", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@MailStop", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@Title", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@Department", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        // ContStat and ContType come from the caller and are
                                                        // applied to every imported contact.
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@ContactStatus", ContStat);
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@Extension", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        // Only the mobile number is copied from the
                                                        // customer. The direct, pager and home phones stay
                                                        // empty, and PrimaryPhone went to the company's main
                                                        // phone.
                                                        if (c.Mobile != null && (object)c.Mobile.FreeFormNumber != System.DBNull.Value && Operators.CompareString(c.Mobile.FreeFormNumber, "", false) > 0)
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@MobilePhone", c.Mobile.FreeFormNumber);
                                                        }
                                                        else
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@MobilePhone", "");
                                                        }
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@NickName", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@MobileCarrier", System.DBNull.Value);
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@AcceptsSMS", (object)0);
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@PagerPhone", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@DirectPhone", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@HomePhone", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        // The lower-cased primary email becomes the
                                                        // contact's work email.
                                                        if (email != null && Operators.CompareString(email, "", false) > 0)
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@Workemail", email);
                                                        }
                                                        else
                                                        {
                                                            SQLparamUser = new System.Data.SqlClient.SqlParameter("@Workemail", "");
                                                        }
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@otheremail", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        // The dates and the mobile carrier have no source
                                                        // field, so they are sent as DBNull rather than
                                                        // empty strings.
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@Birthday", System.DBNull.Value);
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@Anniversary", System.DBNull.Value);
                                                        SQLCmd.Parameters.Add(SQLparamUser);
                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@SpouseName", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@ContactType", ContType);
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@DirectFax", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@AccountingID", "");
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        SQLparamUser = new System.Data.SqlClient.SqlParameter("@MailingList", (object)0);
                                                        SQLCmd.Parameters.Add(SQLparamUser);

                                                        // The contact is written on connSQL right after the
                                                        // link row. A failure here ends the whole import,
                                                        // and earlier customers stay saved.
                                                        SQLCmd.ExecuteNonQuery();
                                                        SQLCmd.Parameters.Clear();

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An existing company is linked only when exactly one live
                                        // company has this name. With two or more, the customer is
                                        // left unlinked rather than attached to an arbitrary one.
                                        if (compcount == 1)
                                        {
                                            SqlConnection QBSQL = new SqlConnection(QBOProxy.ConnStr);
                                            SqlCommand TestSQL = new SqlCommand();
                                            TestSQL.Connection = QBSQL;
                                            // The same check-then-update-or-insert as for new
                                            // companies, here keyed by the matched company's ID.
                                            TestSQL.CommandText = string.Format("Select * From QBCorporateDivisionListID Where CompanyID = {0} and CorporateDivisionID = {1} and IsVendor = 0", cn, QBOProxy.CorporateDivisionID);
                                            QBSQL.Open();
                                            var TestSQLResults = TestSQL.ExecuteReader(CommandBehavior.SingleRow);
                                            if (TestSQLResults.Read() == true)
                                            {
                                                // The UPDATE uses the same company, division and
                                                // IsVendor keys as the check above, so it changes
                                                // the row that was found.
                                                SQLCmd.CommandText = string.Format("UPDATE QBCorporateDivisionListID SET QBListIDQBO = @QBListID WHERE CompanyID = {0} AND CorporateDivisionID = {1} AND IsVendor = 0", cn, QBOProxy.CorporateDivisionID);
                                            }
                                            else
                                            {
                                                SQLCmd.CommandText = "Insert QBCorporateDivisionListID (QBListIDQBO,CompanyID,CorporateDivisionID, IsVendor) Select @QBListID," + cn.ToString() + ", CorporateDivisionID ,0 From CorporateDivision Where corporatedivisionID = " + QBOProxy.CorporateDivisionID.ToString();
                                            }
                                            // Relinking overwrites any earlier service ID stored
                                            // for this company and division. If two customers
                                            // match the same company, the later one in the run
                                            // wins.
                                            SQLCmd.Parameters.AddWithValue("@QBListID", c.Id);
                                            SQLCmd.ExecuteNonQuery();
                                            SQLCmd.Parameters.Clear();
                                            // For an existing company only the link is written.
                                            // Company fields, salespeople and contacts are left
                                            // unchanged.
                                            QBSQL.Close();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The shared connection is closed only after every customer has been processed. An
                // exception earlier leaves it open, because no using or finally block is present.
                connSQL.Close();
            }
        }
    }
}
