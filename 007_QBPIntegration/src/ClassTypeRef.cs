/*
 * Lists QuickBooks classes as QBClass objects, pulled either from QuickBooks Online through
 * QBOProxy queries or from desktop QuickBooks through a QBFC class query. Each public entry point
 * checks the shared QBOProxy.qboActive flag and calls the matching edition method. The online
 * queries return active classes only, so IsActive is always true there. The desktop queries ask
 * for every status and copy each class's own flag. The full listing returns null when nothing
 * comes back, while the prefix listing returns an empty ArrayList.
 */
using System;

namespace QBPIntegration
{
    public class ClassTypeRef
    {

        /// <summary>
        /// Returns the Online or Desktop result unchanged, so the caller must handle null when no
        /// classes are found.
        /// </summary>
        public static async System.Threading.Tasks.Task<System.Collections.ArrayList> GetFullClassListingAsync()
        {
            if (QBOProxy.qboActive)
            {
                return await GetFullClassListing_Online();
            }
            else
            {
                return await GetFullClassListing_Desktop();
            }
        }

        public static async System.Threading.Tasks.Task<System.Collections.ArrayList> GetFullClassListing_Online()
        {
            // Only the first 1000 active classes come back, because the query fixes STARTPOSITION
            // 1 and MAXRESULTS 1000 and no further page is requested.
            var query = "SELECT * FROM Class WHERE Active = True STARTPOSITION 1 MAXRESULTS 1000";
            var list = await QBPIntegration.QBOProxy.QueryAsync<System.Collections.Generic.List<Intuit.Ipp.Data.Class>>(query);

            // An empty result gives null rather than an empty ArrayList, which matches the desktop
            // full listing.
            if (list.Count > 0)
            {
                System.Collections.ArrayList a = new System.Collections.ArrayList(list.Count);
                for (int i = 0; i <= list.Count - 1; i++)
                {
                    Intuit.Ipp.Data.Class cust = list[i];
                    QBClass al = new QBClass();
                    if (cust.FullyQualifiedName != null)
                        al.FullName = cust.FullyQualifiedName;

                    if (cust.Name != null)
                        al.Name = cust.Name;

                    if (cust.Id != null)
                        al.ListID = cust.Id;

                    if (cust.ParentRef != null)
                        al.ParentRef = cust.ParentRef.Value;

                    // Set to true without reading the record, because the query already limits
                    // results to Active = True.
                    al.IsActive = true;
                    al.Type = "";
                    a.Add(al);

                }
                return a;
            }
            return null;
        }

        public static async System.Threading.Tasks.Task<System.Collections.ArrayList> GetFullClassListing_Desktop()
        {
            var sessionManager = QBResponseRequest.GetInstance();
            QBFC13Lib.IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            var query = request.AppendClassQueryRq();
            // Asks for active and inactive classes; each entry carries its own IsActive flag
            // below.
            query.ORListQuery.ListFilter.ActiveStatus.SetValue(QBFC13Lib.ENActiveStatus.asAll);
            // The request XML is stored before sending and the response XML after, so Globals
            // holds the last exchange for inspection.
            jalvoTec.BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            var response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                jalvoTec.BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            var responseList = response?.ResponseList;
            if (responseList != null)
            {
                // Only the first response is read, because a single query was appended; a null
                // Detail or zero classes returns null.
                if (responseList.GetAt(0).Detail != null && ((QBFC13Lib.IClassRetList)responseList.GetAt(0).Detail).Count > 0)
                {
                    System.Collections.ArrayList a = new System.Collections.ArrayList(((QBFC13Lib.IClassRetList)responseList.GetAt(0).Detail).Count);
                    for (int i = 0; i <= ((QBFC13Lib.IClassRetList)responseList.GetAt(0).Detail).Count - 1; i++)
                    {
                        QBFC13Lib.IClassRet c = ((QBFC13Lib.IClassRetList)responseList.GetAt(0).Detail).GetAt(i);
                        QBClass al = new QBClass();
                        if (c.FullName != null)
                            al.FullName = c.FullName.GetValue();

                        if (c.Name != null)
                            al.Name = c.Name.GetValue();

                        if (c.ListID != null)
                            al.ListID = c.ListID.GetValue();

                        if (c.ParentRef != null)
                            al.ParentRef = c.ParentRef.ListID.GetValue();

                        // A class without an IsActive element is treated as active.
                        al.IsActive = c.IsActive?.GetValue() ?? true;
                        if (c.Sublevel != null)
                            al.SubLevel = c.Sublevel.GetValue().ToString();

                        al.Type = "";
                        a.Add(al);
                    }
                    return a;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Unlike the parameterless overload, both branches return an empty ArrayList rather than
        /// null when nothing matches.
        /// </summary>
        public static async System.Threading.Tasks.Task<System.Collections.ArrayList> GetFullClassListing(string startingLetter)
        {
            if (QBOProxy.qboActive)
            {
                return await GetFullClassListing_Online(startingLetter);
            }
            else
            {
                // The desktop variant is synchronous, so its result is returned directly without
                // await.
                return GetFullClassListing_Desktop(startingLetter);
            }
        }

        public static async System.Threading.Tasks.Task<System.Collections.ArrayList> GetFullClassListing_Online(string startingLetter)
        {
            // Single quotes are backslash-escaped so the prefix stays inside the quoted LIKE
            // pattern; for example, O'B becomes O\'B%. A null prefix becomes empty, giving the
            // pattern % and so all active classes.
            var namePrefix = (startingLetter ?? string.Empty).Replace("'", "\\'");
            var query = "Select * From Class Where NAME LIKE '" + namePrefix + "%' AND Active=True STARTPOSITION 1 MAXRESULTS 1000";
            var list = await QBPIntegration.QBOProxy.QueryAsync<System.Collections.Generic.List<Intuit.Ipp.Data.Class>>(query);

            System.Collections.ArrayList a = new System.Collections.ArrayList();
            if (list.Count > 0)
            {

                for (int i = 0; i <= list.Count - 1; i++)
                {
                    Intuit.Ipp.Data.Class cust = list[i];
                    QBClass al = new QBClass();
                    if (cust.FullyQualifiedName != null)
                        al.FullName = cust.FullyQualifiedName;

                    if (cust.Name != null)
                        al.Name = cust.Name;

                    if (cust.Id != null)
                        al.ListID = cust.Id;

                    if (cust.ParentRef != null)
                        al.ParentRef = cust.ParentRef.Value;

                    al.IsActive = true;
                    al.Type = "";
                    a.Add(al);
                }
            }
            return a;
        }

        public static System.Collections.ArrayList GetFullClassListing_Desktop(string startingLetter)
        {
            System.Collections.ArrayList a = new System.Collections.ArrayList();
            var sessionManager = QBResponseRequest.GetInstance();
            QBFC13Lib.IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            var query = request.AppendClassQueryRq();
            // Desktop matching uses the QBFC starts-with criterion on the name, with inactive
            // classes included as well.
            query.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcStartsWith);
            query.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(startingLetter);
            query.ORListQuery.ListFilter.ActiveStatus.SetValue(QBFC13Lib.ENActiveStatus.asAll);

            var response = QBResponseRequest.GetResponseObject(request);
            var responseList = response.ResponseList;

            if (responseList == null || responseList.Count == 0)
            {
                return a;
            }

            // The as cast yields null when the detail is not a class list, which then returns the
            // empty list.
            QBFC13Lib.IClassRetList classList = responseList.GetAt(0).Detail as QBFC13Lib.IClassRetList;



            if (classList == null || classList.Count == 0)
            {
                return a;
            }

            for (int i = 0; i < classList.Count; i++)
            {
                QBFC13Lib.IClassRet c = classList.GetAt(i);

                // The null-conditional reads leave any element missing from the response as null,
                // instead of skipping the assignment.
                QBClass al = new QBClass
                {
                    Name = c.Name?.GetValue(),
                    FullName = c.FullName?.GetValue(),
                    ListID = c.ListID?.GetValue(),
                    ParentRef = c.ParentRef?.ListID?.GetValue(),
                    IsActive = c.IsActive?.GetValue() ?? true,
                    SubLevel = c.Sublevel?.GetValue().ToString(),
                    Type = ""
                };

                a.Add(al);
            }

            return a;
        }


    }

    /// <summary>
    /// One QuickBooks class as the listings return it, whichever edition it came from.
    /// </summary>
    public class QBClass
    {
        /// <summary>
        /// Full colon-separated path of the class.
        /// </summary>
        public string FullName { get; set; }
        public string Name { get; set; }
        public string ListID { get; set; }
        /// <summary>
        /// ListID or Id of the parent class, and null for a top-level class.
        /// </summary>
        public string ParentRef { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Filled only by the desktop listings.
        /// </summary>
        public string SubLevel { get; set; }
        /// <summary>
        /// Every listing here sets this to an empty string.
        /// </summary>
        public string Type { get; set; }
    }
}
