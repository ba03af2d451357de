/*
 * Looks up, lists and imports customer and vendor records for a local database, working against
 * either an online accounting API (Intuit IPP) or a desktop one (QBFC). Each public entry point
 * checks QBOProxy.qboActive and sends the call down an _Online path, which builds a text query for
 * QBOProxy.QueryAsync, or a _Desktop path, which builds a QBFC request message set through
 * QBResponseRequest. Every desktop path stores the last request XML, and the response XML when one
 * comes back, in Globals. The letter-list methods read the JoinedToQBCompanies table for one
 * corporate division into a Hashtable keyed by remote id. They then return only the remote records
 * whose ids are not in that table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Intuit.Ipp.Data;
using QBFC13Lib;
using jalvoTec.BusinessObjects;

namespace QBPIntegration
{
    public partial class Customer : IQBObject
    {
        /// <summary>
        /// Limit on resale-number length for the desktop mode. It is kept apart from the online
        /// limit below because the two modes differ by one character (15 against 16).
        /// </summary>
        private int QB_DESKTOP_RESALE_NUM_MAX_LEN = 15;
        private int QB_ONLINE_RESALE_NUM_MAX_LEN = 16;
        
        /// <summary>
        /// Picks the online or desktop lookup by the global mode flag. Either branch returns the
        /// raw record, or null when nothing matches.
        /// </summary>
        private async System.Threading.Tasks.Task<object> GetQueryObjectAsync(string FullName)
        {
            if (QBOProxy.qboActive)
                return await GetQueryObject_Online(FullName);
            else
                return await GetQueryObject_Desktop(FullName);
        }

        /// <summary>
        /// Builds the query by concatenating the name into the string. A null name becomes an empty
        /// string, and each single quote is escaped with a backslash, so O'Neil becomes O\'Neil.
        /// Only active customers whose balance is above -1000000 can match. FirstOrDefault yields
        /// the first match, or null when the result list is null or empty.
        /// </summary>
        private async System.Threading.Tasks.Task<object> GetQueryObject_Online(string FullName)
        {
            //Query the customer on the name
            var res = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>("SELECT * FROM Customer WHERE DisplayName = '" + (FullName ?? "").Replace("'", "\\'") + "' AND Active = True AND Balance > -1000000", "Customer");

            return res?.FirstOrDefault();
        }

        /// <summary>
        /// The desktop lookup differs from the online one in two ways. It matches names that end
        /// with FullName (mcEndsWith), not exact display names. It also includes inactive customers
        /// (asAll). The balance filter here is &gt;= -1000000.
        /// </summary>
        private async System.Threading.Tasks.Task<object> GetQueryObject_Desktop(string FullName)
        {
            // GetInstance runs before GetRequestObject. Every desktop path in this class keeps
            // that order.
            QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            ICustomerQuery customerQueryRq = requestMsgSet.AppendCustomerQueryRq();
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);

            customerQueryRq.ORCustomerListQuery.CustomerListFilter.TotalBalanceFilter.Operator.SetValue(ENOperator.oGreaterThanEqual);
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.TotalBalanceFilter.Amount.SetValue(-1000000);

            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            // The request XML is stored before the call is sent, so it stays available even if
            // GetResponseObject throws.
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }
            // Returns the Detail object of the first response only, without a cast. A null
            // response or list gives null instead of an exception.
            return responseMsgSet?.ResponseList?.GetAt(0)?.Detail;
        }

        /// <summary>
        /// This explicit interface member returns the Task itself typed as object, not its result.
        /// Callers have to cast it to Task&lt;object&gt; and await it to get the record.
        /// </summary>
        object IQBObject.GetQueryObjectAsync(string FullName)
        {
            return GetQueryObjectAsync(FullName);
        }

        /// <summary>
        /// Runs the import once for each prefix "0" to "9" and then "A" to "Z", 36 calls in all.
        /// Each call is awaited, so they run strictly one after another. Null text filters become
        /// empty strings before each call; compType is passed through as is.
        /// </summary>
        public async System.Threading.Tasks.Task ImportCustomers1Async(string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, bool IncludeInactive, bool OnlyInactive, bool IncludeSalesTerms)
        {
            await ImportCustomersAsync("0", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("1", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("2", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("3", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("4", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("5", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("6", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("7", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("8", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("9", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("A", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("B", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("C", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("D", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("E", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("F", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("G", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("H", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("I", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("J", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("K", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("L", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("M", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("N", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("O", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("P", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("Q", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("R", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("S", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("T", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("U", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("V", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("W", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("X", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("Y", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
            await ImportCustomersAsync("Z", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms);
        }

        /// <summary>
        /// Returns a two-column table (QBListID, name) of top-level records that start with
        /// FirstLetter and are not yet joined to a local company in division CorpDiv. The mode flag
        /// selects the online or desktop source.
        /// </summary>
        public async System.Threading.Tasks.Task<DataTable> LoadCustomersForLetterAsync(string FirstLetter, int CorpDiv)
        {
            if (QBOProxy.qboActive)
                return await LoadCustomersForLetter_Online(FirstLetter, CorpDiv);
            else
                return await LoadCustomersForLetter_Desktop(FirstLetter, CorpDiv);
        }

        /// <summary>
        /// The online query uses LIKE with a trailing % on the escaped letter, so "A" becomes LIKE
        /// 'A%'. It takes only active customers, and MAXRESULTS 1000 caps each letter at 1000 rows.
        /// </summary>
        private async System.Threading.Tasks.Task<DataTable> LoadCustomersForLetter_Online(string FirstLetter, int CorpDiv)
        {
            var res = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>("SELECT * FROM Customer WHERE DisplayName LIKE '" + (FirstLetter ?? "").Replace("'", "\\'") + "%' AND Active = True STARTPOSITION 1 MAXRESULTS 1000", "Customer");

            var dt = new DataTable("Customers");

            dt.Columns.Add("QBListID", typeof(System.String));
            dt.Columns.Add("CustomerName", typeof(System.String));

            // Maps each joined remote id to its local CompanyID. It is used only to exclude
            // customers that are already linked.
            Hashtable jl = new Hashtable();
            int i;

            SqlConnection myconn = new SqlConnection(QBOProxy.ConnStr);
            SqlCommand cmd = new SqlCommand("", myconn);
            // CorpDiv is an int, so concatenating it yields a plain number in the SQL text.
            cmd.CommandText = "Select CompanyID, QBListIDQBO from JoinedToQBCompanies where corporateDivisionID = " + CorpDiv;
            myconn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Rows with a DBNull id are skipped. For a duplicate id, the first CompanyID read
                // is kept and later ones are ignored.
                if (!jl.ContainsKey(dr[1]) && dr[1] != DBNull.Value)
                    jl.Add(dr[1], dr[0]);
            }

            // The reader and connection are closed before the result list is walked, so no
            // database connection stays open while rows are built.
            dr.Close();
            myconn.Close();

            if (res != null)
            {
                // This initial instance is replaced on the first pass through the loop. It only
                // gives rt a non-null start value.
                Intuit.Ipp.Data.Customer rt = new Intuit.Ipp.Data.Customer();
                for (i = 0; i <= (res.Count - 1); i++)
                {
                    rt = res[i];
                    // Keeps only customers without a ParentRef (top-level ones) whose Id is not
                    // already a key in the joined map.
                    if (rt.ParentRef == null && !jl.ContainsKey(rt.Id))
                    {
                        var dr2 = dt.NewRow();

                        dr2["QBListID"] = rt.Id;

                        // The company name is preferred, with the display name as fallback. If
                        // both are empty, CustomerName is left as DBNull in the row.
                        if (!string.IsNullOrEmpty(rt.CompanyName))
                            dr2["CustomerName"] = rt.CompanyName;
                        else if (!string.IsNullOrEmpty(rt.DisplayName))
                            dr2["CustomerName"] = rt.DisplayName;

                        dt.Rows.Add(dr2);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Does the same job as the online version through QBFC. The remote query is sent first and
        /// the SQL join table is read afterwards.
        /// </summary>
        private async System.Threading.Tasks.Task<DataTable> LoadCustomersForLetter_Desktop(string FirstLetter, int CorpDiv)
        {
            var dt = new DataTable("Customers");

            dt.Columns.Add("QBListID", typeof(System.String));
            dt.Columns.Add("CustomerName", typeof(System.String));

            QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            ICustomerQuery customerQueryRq = requestMsgSet.AppendCustomerQueryRq();
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcStartsWith);
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(FirstLetter);
            // Only active customers whose full name starts with FirstLetter are requested.
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);

            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }
            // CustList is null when there is no response or no first response. The loop below is
            // then skipped and an empty table is returned.
            ICustomerRetList CustList = (ICustomerRetList)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            Hashtable jl = new Hashtable();
            int i;

            // The desktop path uses qbfunc.ConnStr and the QBListID column. The online path uses
            // QBOProxy.ConnStr and QBListIDQBO, so each mode is checked against its own stored
            // ids.
            SqlConnection myconn = new SqlConnection(qbfunc.ConnStr);
            SqlCommand cmd = new SqlCommand("", myconn);
            cmd.CommandText = "Select CompanyID, QBListID from JoinedToQBCompanies where corporateDivisionID = " + CorpDiv;
            myconn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                if (!jl.ContainsKey(dr[1]) && dr[1] != DBNull.Value)
                    jl.Add(dr[1], dr[0]);
            }

            dr.Close();
            myconn.Close();

            if (CustList != null)
            {
                for (i = 0; i <= (CustList.Count - 1); i++)
                {
                    ICustomerRet cust = CustList.GetAt(i);
                    // ListID is turned into a string before the lookup, because the keys come from
                    // the SQL column value. ParentRef null again limits the table to top-level
                    // customers.
                    if (cust.ParentRef == null && !jl.ContainsKey(cust.ListID.GetValue().ToString()))
                    {
                        var dr2 = dt.NewRow();

                        dr2["QBListID"] = cust.ListID.GetValue().ToString();

                        // CompanyName can be an absent (null) field object, so it is checked
                        // before GetValue is called. Name is used as the fallback.
                        if (cust.CompanyName != null && !string.IsNullOrEmpty(cust.CompanyName.GetValue()))
                            dr2["CustomerName"] = cust.CompanyName.GetValue();
                        else if (!string.IsNullOrEmpty(cust.Name.GetValue()))
                            dr2["CustomerName"] = cust.Name.GetValue();

                        dt.Rows.Add(dr2);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Synchronous desktop helper. It returns a Hashtable that maps a trimmed customer name to
        /// its ListID for active top-level customers starting with FirstLetter. Customers whose
        /// ListID is already a key in the caller-supplied jl are left out. Names are unique keys:
        /// the first customer to claim a name wins.
        /// </summary>
        public Hashtable autoJoinCustomersForLetter_Desktop_Helper(string FirstLetter, Hashtable jl)
        {
            var names = new Hashtable();

            QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            ICustomerQuery customerQueryRq = requestMsgSet.AppendCustomerQueryRq();
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcStartsWith);
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(FirstLetter);
            customerQueryRq.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);

            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }
            // A null list here gives an empty names table, not an exception.
            ICustomerRetList CustList = (ICustomerRetList)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            int i;

            if (CustList != null)
            {
                // This bound (i < Count) covers the same range as the <= Count - 1 form used in
                // the other loops.
                for (i = 0; i < CustList.Count; i++)
                {
                    ICustomerRet cust = CustList.GetAt(i);
                    if (cust.ParentRef == null && !jl.ContainsKey(cust.ListID.GetValue().ToString()))
                    {
                        // The trimmed company name is used when it is present, non-blank and not
                        // yet taken. Otherwise the trimmed Name is tried. For example, if two
                        // customers both have company "Acme", the first adds "Acme"→its ListID.
                        // The second falls to its Name, such as "Acme West", and adds that if it
                        // is unused.
                        if (cust.CompanyName != null && !string.IsNullOrEmpty(cust.CompanyName.GetValue().ToString().Trim()) && !names.ContainsKey(cust.CompanyName.GetValue().ToString().Trim()))
                            names.Add(cust.CompanyName.GetValue().ToString().Trim(), cust.ListID.GetValue().ToString().Trim());
                        else if (cust.Name.GetValue().ToString().Trim() != null && !names.ContainsKey(cust.Name.GetValue().ToString().Trim()))
                            names.Add(cust.Name.GetValue().ToString().Trim(), cust.ListID.GetValue().ToString().Trim());
                    }
                }
            }

            return names;
        }

        /// <summary>
        /// Vendor version of the letter list. It returns QBListID and VendorName columns and picks
        /// the online or desktop source by the mode flag.
        /// </summary>
        public async System.Threading.Tasks.Task<DataTable> LoadVendorsForLetterAsync(string FirstLetter, int CorpDiv)
        {
            if (QBOProxy.qboActive)
                return await LoadVendorsForLetter_Online(FirstLetter, CorpDiv);
            else
                return await LoadVendorsForLetter_Desktop(FirstLetter, CorpDiv);
        }

        /// <summary>
        /// Same query shape as the customer list: escaped prefix LIKE, active only, at most 1000
        /// rows. Vendor ids are checked against the same JoinedToQBCompanies column used for
        /// customers, so an id joined as a customer is also excluded here.
        /// </summary>
        private async System.Threading.Tasks.Task<DataTable> LoadVendorsForLetter_Online(string FirstLetter, int CorpDiv)
        {
            var res = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Vendor>>("SELECT * FROM Vendor WHERE DisplayName LIKE '" + (FirstLetter ?? "").Replace("'", "\\'") + "%' AND Active = True STARTPOSITION 1 MAXRESULTS 1000", "Vendor");
            var dt = new DataTable("Vendors");

            dt.Columns.Add("QBListID", typeof(System.String));
            dt.Columns.Add("VendorName", typeof(System.String));

            Hashtable jl = new Hashtable();
            int i;

            SqlConnection myconn = new SqlConnection(QBOProxy.ConnStr);
            SqlCommand cmd = new SqlCommand("", myconn);
            cmd.CommandText = "Select CompanyID, QBListIDQBO from JoinedToQBCompanies where corporateDivisionID = " + CorpDiv;
            myconn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                if (!jl.ContainsKey(dr[1]) && dr[1] != DBNull.Value)
                    jl.Add(dr[1], dr[0]);
            }

            dr.Close();
            myconn.Close();

            if (res != null)
            {
                // Placeholder instance, replaced by each list element in the loop.
                Intuit.Ipp.Data.Vendor rt = new Intuit.Ipp.Data.Vendor();
                for (i = 0; i <= (res.Count - 1); i++)
                {
                    rt = res[i];
                    // As with customers, records that carry a ParentRef are left out, along with
                    // those already joined.
                    if (rt.ParentRef == null && !jl.ContainsKey(rt.Id))
                    {
                        var dr2 = dt.NewRow();

                        dr2["QBListID"] = rt.Id;

                        // Company name first, then display name. If both are empty, VendorName
                        // stays DBNull.
                        if (!string.IsNullOrEmpty(rt.CompanyName))
                            dr2["VendorName"] = rt.CompanyName;
                        else if (!string.IsNullOrEmpty(rt.DisplayName))
                            dr2["VendorName"] = rt.DisplayName;

                        dt.Rows.Add(dr2);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Desktop vendor list. It uses an active-only, starts-with name filter and the same
        /// join-table exclusion through qbfunc.ConnStr and QBListID.
        /// </summary>
        private async System.Threading.Tasks.Task<DataTable> LoadVendorsForLetter_Desktop(string FirstLetter, int CorpDiv)
        {
            var dt = new DataTable("Vendors");

            dt.Columns.Add("QBListID", typeof(System.String));
            dt.Columns.Add("VendorName", typeof(System.String));

            QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            IVendorQuery vendorQueryRq = requestMsgSet.AppendVendorQueryRq();
            vendorQueryRq.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcStartsWith);
            vendorQueryRq.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.Name.SetValue(FirstLetter);
            vendorQueryRq.ORVendorListQuery.VendorListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);

            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }
            // A missing response makes VendList null, and an empty table is then returned.
            IVendorRetList VendList = (IVendorRetList)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            Hashtable jl = new Hashtable();
            int i;

            SqlConnection myconn = new SqlConnection(qbfunc.ConnStr);
            SqlCommand cmd = new SqlCommand("", myconn);
            cmd.CommandText = "Select CompanyID, QBListID from JoinedToQBCompanies where corporateDivisionID = " + CorpDiv;
            myconn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                if (!jl.ContainsKey(dr[1]) && dr[1] != DBNull.Value)
                    jl.Add(dr[1], dr[0]);
            }

            dr.Close();
            myconn.Close();

            if (VendList != null)
            {
                for (i = 0; i <= (VendList.Count - 1); i++)
                {
                    IVendorRet vend = VendList.GetAt(i);
                    // Unlike the desktop customer list, this check has no ParentRef condition.
                    // Every vendor whose ListID is not joined is listed.
                    if (!jl.ContainsKey(vend.ListID.GetValue().ToString()))
                    {
                        var dr2 = dt.NewRow();
                        dr2["QBListID"] = vend.ListID.GetValue().ToString();
                        // CompanyName is checked for null before GetValue. Name is the fallback,
                        // and the column is left empty if Name is empty too.
                        if (vend.CompanyName != null && !string.IsNullOrEmpty(vend.CompanyName.GetValue()))
                            dr2["VendorName"] = vend.CompanyName.GetValue();
                        else if (!string.IsNullOrEmpty(vend.Name.GetValue()))
                            dr2["VendorName"] = vend.Name.GetValue();

                        dt.Rows.Add(dr2);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Passes every argument, including CorpDiv, unchanged to the online or desktop recovery
        /// routine, chosen by the mode flag. Unlike ImportCustomers1Async, it does not replace null
        /// strings with empty strings.
        /// </summary>
        public async System.Threading.Tasks.Task RecoverCustomersAsync(string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, int CorpDiv, bool IncludeInactive, bool OnlyInactive)
        {
            if (QBOProxy.qboActive)
                await RecoverCustomers_Online(compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, CorpDiv, IncludeInactive, OnlyInactive);
            else
                await RecoverCustomers_Desktop(compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, CorpDiv, IncludeInactive, OnlyInactive);
        }
    }
}
