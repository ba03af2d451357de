/*
 * Creates, updates and finds QB job records, which are customer records flagged as jobs, for
 * project orders, service agreements and service tickets held in the local database. Each public
 * entry point checks QBOProxy.qboActive and hands off to one of two twins. An _Online twin works
 * with Intuit.Ipp Customer objects through QBOProxy. A _Desktop twin builds QBFC13Lib requests and
 * sends them through QBResponseRequest. A Handle method finds the job and then updates or adds it,
 * and the new QB id is written back to the database. Lookups return untyped objects that callers
 * cast by the same flag.
 */
using Intuit.Ipp.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using QBFC13Lib;
using jalvoTec.Repositories;
using System.Text.RegularExpressions;

namespace QBPIntegration
{
    public class Job : IQBObject
    {
        #region Fields

        /// <summary>
        /// Character cap that Truncate applies to names, address lines and job names on the online
        /// path. It is also the total length the project-order job name is built to fit, as the
        /// budget in jobExists_Online shows.
        /// </summary>
        private static readonly int QBO_BILL_TO_CHAR_LIMIT = 41;
        /// <summary>
        /// Same cap for the desktop path. Several desktop writes pass the online constant instead.
        /// Both are 41, so the result is identical, but changing only one value would make those
        /// fields diverge.
        /// </summary>
        private static readonly int QBD_BILL_TO_CHAR_LIMIT = 41;

        #endregion Fields

        #region Methods

        /// <summary>
        /// The interface receives the Task&lt;object?&gt; from the async method, not the customer
        /// itself, so an interface caller must await or unwrap it before casting.
        /// </summary>
        object IQBObject.GetQueryObjectAsync(string FullName) => GetQueryObjectAsync(FullName);

        #endregion Methods

        #region Constructors

        public Job()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Reports whether the QB job's bill-to address and company name still agree with the
        /// order's bill-to company, in the form this class writes them. The job object must be the
        /// type the active branch expects: Customer online, ICustomerRetList on the desktop.
        /// Otherwise the cast throws InvalidCastException.
        /// </summary>
        public async Task<bool> JobBillToIsMatching(object job, int projectOrderID)
        {
            if (QBOProxy.qboActive) return await JobBillToIsMatching_Online((Intuit.Ipp.Data.Customer)job, projectOrderID);
            else return await JobBillToIsMatching_Desktop((ICustomerRetList)job, projectOrderID);
        }
        /// <summary>
        /// Both sides are compared after the order text passes through Truncate, because the Add
        /// and Mod methods store filtered, truncated values. Raw order text would differ whenever
        /// it holds a character Truncate strips.
        /// </summary>
        public async Task<bool> JobBillToIsMatching_Online(Intuit.Ipp.Data.Customer job, int projectOrderID)
        {
            // This is a using declaration followed by a plain block. The context lives until the
            // method returns, and the braces only group statements.
            using var context = new EMDataContext();
            {
                var repo = new EMOrderRepository(context);
                var order = await repo.GetOrderFromIDForQBAsync(projectOrderID);

                // A missing order, bill-to company, address or name gives false, so callers see
                // "not matching" rather than an exception.
                if (order == null || order.BillTo == null || string.IsNullOrEmpty(order.BillTo.Address) || string.IsNullOrEmpty(order.BillTo.Name))
                    return false;

                var truncatedBillToAddress = Truncate(order.BillTo.Address, QBO_BILL_TO_CHAR_LIMIT);
                var truncatedBillToName = Truncate(order.BillTo.Name, QBO_BILL_TO_CHAR_LIMIT);

                // Two layouts count as a match. In the first, Line1 holds the street, which is
                // what AddjobFull_Online and ModjobFull_Online write. In the second, Line1 holds
                // the company name and Line2 the street. Example: name "Acme, Inc." and address
                // "12 Main St." filter to "Acme Inc." and "12 Main St.". A job with Line1 "Acme
                // Inc." and Line2 "12 Main St." therefore matches through the second branch.
                var BillAddrMatching = (
                    job.BillAddr.Line1 == truncatedBillToAddress
                    || (
                        job.BillAddr.Line1 == truncatedBillToName
                        && job.BillAddr.Line2 == truncatedBillToAddress
                    )
                );
                // The online company name may equal either the truncated bill-to name or the
                // order's own Name, which is compared unmodified.
                var nameMatching = job.CompanyName == truncatedBillToName || job.CompanyName == order.Name;
                return (BillAddrMatching && nameMatching);
            }
        }

        /// <summary>
        /// Desktop version of the same test, reading the first customer in the returned list. A
        /// null or empty list gives false before the order fields are checked.
        /// </summary>
        public async Task<bool> JobBillToIsMatching_Desktop(ICustomerRetList jobList, int projectOrderID)
        {
            using var context = new EMDataContext();
            {
                var repo = new EMOrderRepository(context);
                var order = await repo.GetOrderFromIDForQBAsync(projectOrderID);

                var job = jobList?.GetAt(0);
                if (job == null)
                    return false;

                if (order == null || order.BillTo == null || string.IsNullOrEmpty(order.BillTo.Address) || string.IsNullOrEmpty(order.BillTo.Name))
                    return false;

                var jobBillToAddr1 = job.BillAddress.Addr1.GetValue();
                // Addr2 may be absent on the desktop record, so it is read through ?. and a null
                // Addr2 can only match through the first layout.
                var jobBillToAddr2 = job.BillAddress.Addr2?.GetValue();
                var jobBillToName = job.CompanyName.GetValue();

                var truncatedBillToAddress = Truncate(order.BillTo.Address, QBO_BILL_TO_CHAR_LIMIT);
                var truncatedBillToName = Truncate(order.BillTo.Name, QBO_BILL_TO_CHAR_LIMIT);

                // AddjobFull_Desktop and ModjobFull_Desktop put the name in Addr1 and the street
                // in Addr2. Records they produced therefore match through the second branch.
                var BillAddrMatching = (
                    jobBillToAddr1 == truncatedBillToAddress
                    || (
                        jobBillToAddr1 == truncatedBillToName
                        && jobBillToAddr2 == truncatedBillToAddress
                    )
                );
                // The desktop company name is trimmed before comparing. Unlike the online test,
                // only the truncated bill-to name is accepted here, not the order's Name.
                var nameMatching = jobBillToName.Trim() == truncatedBillToName;
                return (BillAddrMatching && nameMatching);
            }
        }

        /// <summary>
        /// Makes sure a QB job exists for a project order and reflects the order. It updates the
        /// job found or adds a new one, and returns the QB id from that call.
        /// </summary>
        public async Task<string> HandleJobAsync(int projectID, int projectOrderID, ResaleNumError ResaleNumPopUpStr, int CorpDiv = 0)
        {
            if (QBOProxy.qboActive) return await HandleJob_Online(projectID, projectOrderID, ResaleNumPopUpStr, CorpDiv);
            else return await HandleJob_Desktop(projectID, projectOrderID, ResaleNumPopUpStr, CorpDiv);
        }
        public async Task<string> HandleJob_Online(int projectID, int projectOrderID, ResaleNumError ResaleNumPopUpStr, int CorpDiv)
        {

            QBResponseRequest.WriteToLog(System.DateTime.Now.ToString() + " : Looking For Job");

            // The lookup runs before the order id is checked, so it also happens when
            // projectOrderID is zero or negative. In that case nothing is written and an empty
            // string comes back.
            var jobExists = await jobExistsAsync(projectID, projectOrderID);

            using var context = new EMDataContext();
            var repo = new EMOrderRepository(context);

            if (projectOrderID > 0)
            {
                if (jobExists != null)
                {
                    // A found job is always rewritten from the current order. The result is an
                    // empty string when the update returns no id.
                    var modifyJobId = await ModjobFullAsync(projectID, (Intuit.Ipp.Data.Customer)jobExists, projectOrderID, CorpDiv);
                    return modifyJobId;
                }
                else
                {
                    // Add passes the caller's ResaleNumPopUpStr to the parent lookup, so whatever
                    // CExistsAsync records there reaches the caller. The update path uses its own
                    // instance instead.
                    var addJob = await AddjobFullAsync(projectID, projectOrderID, ResaleNumPopUpStr);
                    return addJob;
                }

            }

            return string.Empty;
        }
        /// <summary>
        /// Desktop flow, identical in order. The found object is the ICustomerRetList the lookup
        /// returned.
        /// </summary>
        public async Task<string> HandleJob_Desktop(int projectID, int projectOrderID, ResaleNumError ResaleNumPopUpStr, int CorpDiv)
        {

            QBResponseRequest.WriteToLog(System.DateTime.Now.ToString() + " : Looking For Job");

            var jobExists = await jobExistsAsync(projectID, projectOrderID);
            if (projectOrderID > 0)
            {
                if (jobExists != null)
                {
                    // This cast relies on jobExistsAsync having taken the desktop branch. Both
                    // read QBOProxy.qboActive, so the flag has to stay unchanged between the two
                    // calls.
                    var modifyJobId = await ModjobFullAsync(projectID, (ICustomerRetList)jobExists, projectOrderID, CorpDiv);
                    return modifyJobId;
                }
                else
                {
                    var addJob = await AddjobFullAsync(projectID, projectOrderID, ResaleNumPopUpStr);
                    return addJob;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Finds the QB job for a project order or returns null. The runtime type of the result
        /// follows the active branch.
        /// </summary>
        public async Task<object?> jobExistsAsync(int projectID, int projectOrderID)
        {
            if (QBOProxy.qboActive) return await jobExists_Online(projectID, projectOrderID);
            else return await jobExists_Desktop(projectID, projectOrderID);
        }

        /// <summary>
        /// Tries three keys in order and stops at the first hit. First is the job id stored for the
        /// order. Next is the name "projectID - name - projectOrderID". Last is "project.ID -
        /// ProjectName" cut to 41 characters.
        /// </summary>
        private async Task<object?> jobExists_Online(int projectID, int projectOrderID)
        {
            var parentID = string.Empty;
            Intuit.Ipp.Data.Customer jobObj = null;

            EMProject project;

            using (var context = new EMDataContext())
            {

                // Both repository reads share one context, which is disposed before any QB call is
                // made.
                project = await new EMProjectRepository(context).GetProjectForQBJobExistsAsync(projectID);
                parentID = await new EMOrderRepository(context).GetJobListID_QBOnline(projectOrderID);

            }

            // An unknown project returns null even when the order has a stored job id, because the
            // id lookup comes after this check.
            if (project == null)
                return null;

            // Leaves room for both ids and the two " - " separators inside 41 characters. Example:
            // projectID 1234 and projectOrderID 56789 give 41 - 5 - 4 - 6 = 26. The name part then
            // holds at most 26 characters, and "1234 - <26 chars> - 56789" is exactly 41 long.
            // Even two 11-character ids (negative ten-digit ints) leave 13, so the limit stays
            // positive.
            int maxJobFullNameLen = QBO_BILL_TO_CHAR_LIMIT
                - projectOrderID.ToString().Length
                - projectID.ToString().Length
                - 6; // 6 = " - " * 2

            // Built from the same parts as jobName in the Add and Mod methods. Digits and " - "
            // survive Truncate, so this matches the DisplayName or Name those methods write.
            var fullNameSpecialCaseJobs = string.Format("{0} - {1} - {2}", projectID, Truncate(project.ProjectName, maxJobFullNameLen), projectOrderID);

            // The second form uses the project's id and full name, without the order id. The whole
            // string is cut to 41 afterwards, so a long name loses its tail, never the id prefix.
            var fullNameSystem = string.Format("{0} - {1}", project.ID, project.ProjectName);

            var fullName = Truncate(fullNameSystem, QBO_BILL_TO_CHAR_LIMIT);

            // jobObj is still null at this point. Each later search runs only while the earlier
            // ones have found nothing.
            if (jobObj == null && !string.IsNullOrEmpty(parentID))
                jobObj = (Intuit.Ipp.Data.Customer)await GetQueryObjectByListIDAsync(parentID);

            if (jobObj == null && !string.IsNullOrEmpty(fullNameSpecialCaseJobs))
                jobObj = (Intuit.Ipp.Data.Customer)await GetQueryObjectAsync(fullNameSpecialCaseJobs);

            if (jobObj == null && !string.IsNullOrEmpty(fullName))
                jobObj = (Intuit.Ipp.Data.Customer)await GetQueryObjectAsync(fullName);

            return jobObj;
        }

        /// <summary>
        /// Desktop version of the same three-step search. It uses the desktop id stored for the
        /// order and the desktop name query, which also accepts names that end with the searched
        /// text.
        /// </summary>
        private async Task<object?> jobExists_Desktop(int projectID, int projectOrderID)
        {
            var parentID = string.Empty;
            ICustomerRetList jobObj = null;

            EMProject project;

            using (var context = new EMDataContext())
            {

                project = await new EMProjectRepository(context).GetProjectForQBJobExistsAsync(projectID);
                parentID = await new EMOrderRepository(context).GetJobListID_QBDesktop(projectOrderID);

            }

            if (project == null)
                return null;

            // Same budget as the online path, since both caps are 41. 1234 and 56789 again leave
            // 26 for the name.
            int maxJobFullNameLen = QBD_BILL_TO_CHAR_LIMIT
                - projectOrderID.ToString().Length
                - projectID.ToString().Length
                - 6; // 6 = " - " * 2

            var fullNameSpecialCaseJobs = string.Format("{0} - {1} - {2}", projectID, Truncate(project.ProjectName, maxJobFullNameLen), projectOrderID);

            var fullNameSystem = string.Format("{0} - {1}", project.ID, project.ProjectName);

            // The desktop fallback name is cut to the desktop cap. With equal caps, it is the same
            // string the online path produces.
            var fullName = Truncate(fullNameSystem, QBD_BILL_TO_CHAR_LIMIT);

            if (jobObj == null && !string.IsNullOrEmpty(parentID))
                jobObj = (ICustomerRetList)await GetQueryObjectByListIDAsync(parentID);

            if (jobObj == null && !string.IsNullOrEmpty(fullNameSpecialCaseJobs))
                jobObj = (ICustomerRetList)await GetQueryObjectAsync(fullNameSpecialCaseJobs);

            if (jobObj == null && !string.IsNullOrEmpty(fullName))
                jobObj = (ICustomerRetList)await GetQueryObjectAsync(fullName);

            return jobObj;
        }

        /// <summary>
        /// Rewrites an existing project-order job from the order. Returns the id the QB side
        /// reports, or an empty string when it reports none.
        /// </summary>
        public async Task<string?> ModjobFullAsync(int projectID, object baseObject, int projectOrderID, int CorpDiv)
        {
            if (QBOProxy.qboActive) return await ModjobFull_Online(projectID, (Intuit.Ipp.Data.Customer)baseObject, projectOrderID, CorpDiv);
            else return await ModjobFull_Desktop(projectID, (ICustomerRetList)baseObject, projectOrderID, CorpDiv);
        }

        private async Task<string?> ModjobFull_Online(int projectID, Intuit.Ipp.Data.Customer baseObject, int projectOrderID, int CorpDiv)
        {
            EMDataContext context = null;

            EMOrder order;

            // The order is read in a short-lived context and used after disposal.
            // GetOrderForQBMappingAsync must therefore load BillTo with its ZipCodeInfo, and
            // ParentProject with its Company and ZipCodeInfo, together with the order.
            try
            {

                context = new EMDataContext();

                var repo = new EMOrderRepository(context);
                order = await repo.GetOrderForQBMappingAsync(projectOrderID);

            }
            finally { context?.Dispose(); }

            // A missing order throws here, whereas jobExists returns null. The message carries the
            // method name and the id.
            if (order == null)
            {
                throw new Exception($"Job - ModjobFull_Online:\nCould not find an Order with ID {projectOrderID}");
            }

            // A fresh ResaleNumError is passed, so anything CExistsAsync records in it stays
            // inside this method.
            var resaleResult = new ResaleNumError();

            // The parent customer is looked up from the bill-to company id and the project's
            // corporate division. An empty result stops the update with an exception naming the
            // order and the company.
            var billToParentID = await new Customer().CExistsAsync(order.BillTo.ID, 
                order.ParentProject.CorporateDivisionID, resaleResult);
            if (string.IsNullOrEmpty(billToParentID)) {
                throw new Exception($"Could not find or create the Bill To Company in QB for Order: {order.Name}\n\nBill To Company Info:\nID:{order.BillTo.ID}\nName:{order.BillTo.CompanyAndLocation}");
            }

            // The postal code is the zip plus "-" and the extension when one exists. Example:
            // "12345" and "6789" give "12345-6789" (10 characters), which is later cut to 13.
            // Without an extension, only the zip is used.
            var billToZipCode = !string.IsNullOrEmpty(order.BillTo.ExtZip) ? order.BillTo.ZipCodeInfo.ZipCode + '-' + order.BillTo.ExtZip : order.BillTo.ZipCodeInfo.ZipCode;
            var shipToZipCode = !string.IsNullOrEmpty(order.ParentProject.Company.ExtZip) ? order.ParentProject.Company.ZipCodeInfo.ZipCode + '-' + order.ParentProject.Company.ExtZip : order.ParentProject.Company.ZipCodeInfo.ZipCode;

            // Same name budget as in jobExists_Online, here computed from order.ID and
            // ParentProject.ID. The resulting jobName is the first form that search looks for.
            int maxJobFullNameLen = QBO_BILL_TO_CHAR_LIMIT
                - order.ID.ToString().Length
                - order.ParentProject.ID.ToString().Length
                - 6; // 6 = " - " * 2

            var jobName = $"{order.ParentProject.ID} - {Truncate(order.ParentProject.ProjectName, maxJobFullNameLen)} - {order.ID}";

            var truncatedBillToName = Truncate(order.BillTo.Name, QBO_BILL_TO_CHAR_LIMIT);

            // modifyQBO is the caller's Customer object itself, not a copy, so the caller sees
            // every field change below.
            var modifyQBO = baseObject;
            modifyQBO.Job = true;
            modifyQBO.JobSpecified = true;
            modifyQBO.Id = baseObject.Id;

            // AcctNum holds the project id, the same value the desktop branch puts in
            // AccountNumber.
            modifyQBO.AcctNum = order.ParentProject.ID.ToString();
            modifyQBO.Active = true;
            modifyQBO.ActiveSpecified = true;

            // The online bill address has the street in Line1 and the second line in Line2, the
            // first layout JobBillToIsMatching_Online accepts. City and country are cut to 31
            // characters, postal code to 13 and state to 21.
            modifyQBO.BillAddr = new PhysicalAddress
            {
                Line1 = Truncate(order.BillTo.Address, QBO_BILL_TO_CHAR_LIMIT),
                Line2 = Truncate(order.BillTo.AddressLine2, QBO_BILL_TO_CHAR_LIMIT),
                City = Truncate(order.BillTo.ZipCodeInfo.City, 31),
                Country = Truncate(order.BillTo.ZipCodeInfo.Country, 31),
                PostalCode = Truncate(billToZipCode, 13),
                CountrySubDivisionCode = Truncate(order.BillTo.ZipCodeInfo.State, 21)
            };

            modifyQBO.CompanyName = truncatedBillToName;

            modifyQBO.ContactName = Truncate(order.BillToAttention, QBO_BILL_TO_CHAR_LIMIT);

            modifyQBO.Fax = new TelephoneNumber { FreeFormNumber = Truncate(order.BillTo.FaxNumber, 21) };
            // DisplayName carries the job name that the name searches use. FullyQualifiedName and
            // PrintOnCheckName carry the bill-to company name instead.
            modifyQBO.DisplayName = Truncate(jobName, QBO_BILL_TO_CHAR_LIMIT);

            modifyQBO.FullyQualifiedName = truncatedBillToName;
            modifyQBO.PrintOnCheckName = truncatedBillToName;

            // Only Description is set in the new JobInfo. The status and dates are not flagged as
            // specified, so the sparse update leaves the job's existing values in place.
            modifyQBO.JobInfo = new Intuit.Ipp.Data.JobInfo { Description = Truncate(order.ParentProject.Scope, 95) };

            // ParentRef links the job under the bill-to customer found above, so a changed bill-to
            // company moves the job to the new parent.
            modifyQBO.ParentRef = new ReferenceType { Value = billToParentID };

            modifyQBO.PrimaryPhone = new TelephoneNumber { FreeFormNumber = Truncate(order.BillTo.MainPhoneNumber, 21) };

            // The ship address comes from the project's company, not from the bill-to company.
            modifyQBO.ShipAddr = new PhysicalAddress
            {
                Line1 = Truncate(order.ParentProject.Company.Address, QBO_BILL_TO_CHAR_LIMIT),
                Line2 = Truncate(order.ParentProject.Company.AddressLine2, QBO_BILL_TO_CHAR_LIMIT),
                City = Truncate(order.ParentProject.Company.ZipCodeInfo.City, 31),
                Country = Truncate(order.ParentProject.Company.ZipCodeInfo.Country, 31),
                PostalCode = Truncate(shipToZipCode, 13),
                CountrySubDivisionCode = Truncate(order.ParentProject.Company.ZipCodeInfo.State, 21)
            };

            // In sparse mode the service changes only the fields sent, so properties this method
            // leaves unset keep their stored values.
            modifyQBO.sparse = true;
            modifyQBO.sparseSpecified = true;

            var response = await QBOProxy.UpdateAsync<Intuit.Ipp.Data.Customer>("Customer", modifyQBO, modifyQBO.Id, true);

            // Only a returned id counts as success. The id is written to the project and order
            // rows through the repositories before it is returned.
            if (!string.IsNullOrEmpty(response?.Id))
            {
                using (var context2 = new EMDataContext())
                {
                    await new EMProjectRepository(context2).UpdateProjectJobQBId_QBOnline(projectID, response.Id);
                    await new EMOrderRepository(context2).UpdateOrderJobQbId_QBOnline(projectOrderID, response.Id);
                }

                return response.Id;
            }

            // An update that returns no id is reported as an empty string, which HandleJob passes
            // straight back to its caller.
            return string.Empty;
        }

        /// <summary>
        /// Desktop version of ModjobFull_Online. It builds a single CustomerModRq, sends it through
        /// QBResponseRequest without awaiting, and reads the ListID from the first response.
        /// </summary>
        private async Task<string?> ModjobFull_Desktop(int projectID, ICustomerRetList baseObject, int projectOrderID, int CorpDiv)
        {
            EMDataContext context = null;

            EMOrder order;

            try
            {
                context = new EMDataContext();

                var repo = new EMOrderRepository(context);
                order = await repo.GetOrderForQBMappingAsync(projectOrderID);

            }
            finally { context?.Dispose(); }

            if (order == null)
            {
                throw new Exception($"Job - ModjobFull_Desktop:\nCould not find an Order with ID {projectOrderID}");
            }

            // The request set collects the appended modify request. ToXMLString and
            // GetResponseObject later act on the whole set.
            var requestQBD = QBResponseRequest.GetRequestObject();
            var modify = requestQBD.AppendCustomerModRq();
            // ListID and EditSequence come from the first customer in the lookup result. The
            // desktop API rejects a modify whose EditSequence is stale, so the record must not
            // change between the lookup and this send.
            var baseID = baseObject.GetAt(0).ListID.GetValue();
            var baseVersion = baseObject.GetAt(0).EditSequence.GetValue();

            var resaleResult = new ResaleNumError();

            var billToParentID = await new Customer().CExistsAsync(order.BillTo.ID, 
                order.ParentProject.CorporateDivisionID, resaleResult);
            if (string.IsNullOrEmpty(billToParentID)) {
                throw new Exception($"Could not find or create the Bill To Company in QB for Order: {order.Name}\n\nBill To Company Info:\nID:{order.BillTo.ID}\nName:{order.BillTo.CompanyAndLocation}");
            }

            var billToZipCode = !string.IsNullOrEmpty(order.BillTo.ExtZip) ? order.BillTo.ZipCodeInfo.ZipCode + '-' + order.BillTo.ExtZip : order.BillTo.ZipCodeInfo.ZipCode;
            var shipToZipCode = !string.IsNullOrEmpty(order.ParentProject.Company.ExtZip) ? order.ParentProject.Company.ZipCodeInfo.ZipCode + '-' + order.ParentProject.Company.ExtZip : order.ParentProject.Company.ZipCodeInfo.ZipCode;

            int maxJobFullNameLen = QBD_BILL_TO_CHAR_LIMIT
                - order.ID.ToString().Length
                - order.ParentProject.ID.ToString().Length
                - 6; // 6 = " - " * 2

            // jobName is the first name form jobExists_Desktop searches for, so the job remains
            // findable after the rename.
            var jobName = $"{order.ParentProject.ID} - {Truncate(order.ParentProject.ProjectName, maxJobFullNameLen)} - {order.ID}";

            modify.ListID.SetValue(baseID);
            modify.EditSequence.SetValue(baseVersion);
            modify.AccountNumber.SetValue(order.ParentProject.ID.ToString());
            // The desktop layout puts the company name in Addr1, the street in Addr2 and the
            // second line in Addr3, matching the second layout JobBillToIsMatching_Desktop
            // accepts.
            modify.BillAddress.Addr1.SetValue(Truncate(order.BillTo.Name, QBO_BILL_TO_CHAR_LIMIT));
            modify.BillAddress.Addr2.SetValue(Truncate(order.BillTo.Address, QBD_BILL_TO_CHAR_LIMIT));
            modify.BillAddress.Addr3.SetValue(Truncate(order.BillTo.AddressLine2, QBD_BILL_TO_CHAR_LIMIT));
            modify.BillAddress.City.SetValue(Truncate(order.BillTo.ZipCodeInfo.City, 31));
            modify.BillAddress.Country.SetValue(Truncate(order.BillTo.ZipCodeInfo.Country, 31));
            modify.BillAddress.PostalCode.SetValue(Truncate(billToZipCode, 13));
            modify.BillAddress.State.SetValue(Truncate(order.BillTo.ZipCodeInfo.State, 21));
            modify.CompanyName.SetValue(Truncate(order.BillTo.Name, QBD_BILL_TO_CHAR_LIMIT));
            modify.Contact.SetValue(Truncate(order.BillToAttention, QBD_BILL_TO_CHAR_LIMIT));
            modify.Fax.SetValue(Truncate(order.BillTo.FaxNumber, 21));
            // Name is the job's own name in the desktop list, truncated to the desktop cap.
            modify.Name.SetValue(Truncate(jobName, QBD_BILL_TO_CHAR_LIMIT));
            modify.JobDesc.SetValue(Truncate(order.ParentProject.Scope, 95));
            // The parent ListID is the bill-to customer found above, so the job sits under that
            // customer.
            modify.ParentRef.ListID.SetValue(billToParentID);
            modify.Phone.SetValue(Truncate(order.BillTo.MainPhoneNumber, 21));
            modify.ShipAddress.Addr1.SetValue(Truncate(order.ParentProject.Company.Address, QBD_BILL_TO_CHAR_LIMIT));
            modify.ShipAddress.Addr2.SetValue(Truncate(order.ParentProject.Company.AddressLine2, QBD_BILL_TO_CHAR_LIMIT));
            modify.ShipAddress.City.SetValue(Truncate(order.ParentProject.Company.ZipCodeInfo.City, 31));
            modify.ShipAddress.Country.SetValue(Truncate(order.ParentProject.Company.ZipCodeInfo.Country, 31));
            modify.ShipAddress.PostalCode.SetValue(Truncate(shipToZipCode, 13));
            modify.ShipAddress.State.SetValue(Truncate(order.ParentProject.Company.ZipCodeInfo.State, 21));

            // The last request XML is kept in Globals. The response XML is kept only when a
            // response arrives, so a null response leaves LastQBResponse holding the previous
            // call's XML.
            Globals.LastQBRequest = requestQBD.ToXMLString();
            var responseQBD = QBResponseRequest.GetResponseObject(requestQBD);
            if (responseQBD != null)
            {
                Globals.LastQBResponse = responseQBD.ToXMLString();
            }

            // The first response's Detail is taken as the modified customer. A null anywhere in
            // the chain gives a null id and the empty-string return.
            var response = (ICustomerRet?)responseQBD?.ResponseList?.GetAt(0)?.Detail;
            var responseId = response?.ListID?.GetValue();
            if (!string.IsNullOrEmpty(responseId))
            {
                // The write-back context is built from qbfunc's connection string and user id. The
                // reads above use the parameterless constructor.
                using (var context2 = new EMDataContext(qbfunc.ConnStr, qbfunc.UserID))
                {
                    await new EMProjectRepository(context2).UpdateProjectJobQBId_QBDesktop(projectID,
                        responseId.Trim());
                    await new EMOrderRepository(context2).UpdateOrderJobQbId_QBDesktop(projectOrderID,
                        responseId.Trim());
                }

                return responseId;
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a new project-order job and returns its QB id, or an empty string when none
        /// comes back. The caller's ResaleNumPopUpStr goes to the parent lookup.
        /// </summary>
        public async Task<string> AddjobFullAsync(int projectID, int ProjectOrderID, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive) return await AddjobFull_Online(projectID, ProjectOrderID, ResaleNumPopUpStr);
            else return await AddjobFull_Desktop(projectID, ProjectOrderID, ResaleNumPopUpStr);
        }

        private async Task<string> AddjobFull_Online(int projectID, int ProjectOrderID, ResaleNumError ResaleNumPopUpStr)
        {
            EMDataContext context = null;

            EMOrder order;

            try
            {

                context = new EMDataContext();

                var repo = new EMOrderRepository(context);
                // As in the update path, the order is used after its context is disposed, so its
                // related records must come loaded with it.
                order = await repo.GetOrderForQBMappingAsync(ProjectOrderID);

            }
            finally { context?.Dispose(); }

            if (order == null)
            {
                throw new Exception($"Job - AddJobFull_Online:\nCould not find an Order with ID {ProjectOrderID}");
            }

            // The parent lookup uses the caller's ResaleNumPopUpStr, so the caller can inspect
            // what this lookup recorded.
            var billToParentID = await new Customer().CExistsAsync(order.BillTo.ID,
                    order.ParentProject.CorporateDivisionID, ResaleNumPopUpStr);
            if (string.IsNullOrEmpty(billToParentID))
            {
                throw new Exception($"Could not find or create the Bill To Company in QB for Order: {order.Name}\n\nBill To Company Info:\nID:{order.BillTo.ID}\nName:{order.BillTo.CompanyAndLocation}");
            }

            var billToZipCode = !string.IsNullOrEmpty(order.BillTo.ExtZip) ? order.BillTo.ZipCodeInfo.ZipCode + '-' + order.BillTo.ExtZip : order.BillTo.ZipCodeInfo.ZipCode;
            var shipToZipCode = !string.IsNullOrEmpty(order.ParentProject.Company.ExtZip) ? order.ParentProject.Company.ZipCodeInfo.ZipCode + '-' + order.ParentProject.Company.ExtZip : order.ParentProject.Company.ZipCodeInfo.ZipCode;

            int maxJobFullNameLen = QBO_BILL_TO_CHAR_LIMIT
                - order.ID.ToString().Length
                - order.ParentProject.ID.ToString().Length
                - 6; // 6 = " - " * 2

            var jobName = $"{order.ParentProject.ID} - {Truncate(order.ParentProject.ProjectName, maxJobFullNameLen)} - {order.ID}";

            // The online API represents a job as a Customer with Job set to true. Each value-type
            // field is sent only when its matching *Specified flag is true.
            var add = new Intuit.Ipp.Data.Customer();
            add.Job = true;
            add.JobSpecified = true;

            add.AcctNum = order.ParentProject.ID.ToString();
            add.Active = true;
            add.ActiveSpecified = true;

            add.BillAddr = new Intuit.Ipp.Data.PhysicalAddress
            {
                Line1 = Truncate(order.BillTo.Address, QBO_BILL_TO_CHAR_LIMIT),
                Line2 = Truncate(order.BillTo.AddressLine2, QBO_BILL_TO_CHAR_LIMIT),
                City = Truncate(order.BillTo.ZipCodeInfo.City, 31),
                Country = Truncate(order.BillTo.ZipCodeInfo.Country, 31),
                PostalCode = Truncate(billToZipCode, 13),
                CountrySubDivisionCode = Truncate(order.BillTo.ZipCodeInfo.State, 21)
            };

            // One filtered name feeds CompanyName, FullyQualifiedName and PrintOnCheckName, so all
            // three always agree.
            var truncatedCompanyName = Truncate(order.BillTo.Name, QBO_BILL_TO_CHAR_LIMIT);

            add.CompanyName = truncatedCompanyName;

            add.ContactName = Truncate(order.BillToAttention, QBO_BILL_TO_CHAR_LIMIT);

            add.Fax = new TelephoneNumber { FreeFormNumber = Truncate(order.BillTo.FaxNumber, 21) };
            add.DisplayName = Truncate(jobName, QBO_BILL_TO_CHAR_LIMIT);
            add.FullyQualifiedName = truncatedCompanyName;
            add.PrintOnCheckName = truncatedCompanyName;

            // New jobs start as InProgress. StatusSpecified makes that status part of the request.
            add.JobInfo = new Intuit.Ipp.Data.JobInfo {
                Description = Truncate(order.ParentProject.Scope, 95),
                Status = Intuit.Ipp.Data.JobStatusEnum.InProgress,
                StatusSpecified = true
            };
            // The opening balance is zero, dated with the local clock at the time of the call.
            add.Balance = 0m;
            add.BalanceSpecified = true;
            add.OpenBalanceDate = DateTime.Now;
            add.OpenBalanceDateSpecified = true;
            // Each optional project date is copied only when present, with its Specified flag.
            // CompletedDate goes to EndDate, EstCompletionDate to ProjectedEndDate, and
            // JobBookDate to StartDate.
            if (order.ParentProject.CompletedDate.HasValue) { add.JobInfo.EndDateSpecified = true; add.JobInfo.EndDate = order.ParentProject.CompletedDate.Value; }
            if (order.ParentProject.EstCompletionDate.HasValue) { add.JobInfo.ProjectedEndDateSpecified = true; add.JobInfo.ProjectedEndDate = order.ParentProject.EstCompletionDate.Value; }
            if (order.ParentProject.JobBookDate.HasValue) { add.JobInfo.StartDateSpecified = true; add.JobInfo.StartDate = order.ParentProject.JobBookDate.Value; }

            add.ParentRef = new Intuit.Ipp.Data.ReferenceType { Value = billToParentID };

            add.PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber { FreeFormNumber = Truncate(order.BillTo.MainPhoneNumber, 21) };

            add.ShipAddr = new Intuit.Ipp.Data.PhysicalAddress
            {
                Line1 = Truncate(order.ParentProject.Company.Address, QBO_BILL_TO_CHAR_LIMIT),
                Line2 = Truncate(order.ParentProject.Company.AddressLine2, QBO_BILL_TO_CHAR_LIMIT),
                City = Truncate(order.ParentProject.Company.ZipCodeInfo.City, 31),
                Country = Truncate(order.ParentProject.Company.ZipCodeInfo.Country, 31),
                PostalCode = Truncate(shipToZipCode, 13),
                CountrySubDivisionCode = Truncate(order.ParentProject.Company.ZipCodeInfo.State, 21)
            };

            // AddAsync returns the created customer, whose Id decides success below.
            var response = await QBOProxy.AddAsync<Intuit.Ipp.Data.Customer>("Customer", add);

            // On success the new id is stored on both the project and the order, the same
            // write-back ModjobFull_Online performs.
            if (!string.IsNullOrEmpty(response?.Id))
            {
                using (var context2 = new EMDataContext())
                {
                    await new EMProjectRepository(context2).UpdateProjectJobQBId_QBOnline(projectID, response.Id);
                    await new EMOrderRepository(context2).UpdateOrderJobQbId_QBOnline(ProjectOrderID, response.Id);
                }

                return response.Id;
            }

            return string.Empty;
        }

        /// <summary>
        /// Desktop version of AddjobFull_Online, built as a CustomerAddRq. The request set is
        /// created before the parent lookup, so an exception from that lookup discards the partly
        /// filled request without sending it.
        /// </summary>
        private async Task<string> AddjobFull_Desktop(int projectID, int ProjectOrderID, ResaleNumError ResaleNumPopUpStr)
        {
            EMDataContext context = null;

            EMOrder order;

            try
            {

                context = new EMDataContext();

                var repo = new EMOrderRepository(context);

                order = await repo.GetOrderForQBMappingAsync(ProjectOrderID);

            }
            finally { context?.Dispose(); }

            if (order == null)
            {
                throw new Exception($"Job - AddJobFull_Desktop:\nCould not find an Order with ID {ProjectOrderID}");
            }

            var requestQBD = QBResponseRequest.GetRequestObject();
            var add = requestQBD.AppendCustomerAddRq();

            var billToParentID = await new Customer().CExistsAsync(order.BillTo.ID, 
                order.ParentProject.CorporateDivisionID, ResaleNumPopUpStr);
            if (string.IsNullOrEmpty(billToParentID))
            {
                throw new Exception($"Could not find or create the Bill To Company in QB for Order: {order.Name}\n\nBill To Company Info:\nID:{order.BillTo.ID}\nName:{order.BillTo.CompanyAndLocation}");
            }

            var billToZipCode = !string.IsNullOrEmpty(order.BillTo.ExtZip) ? order.BillTo.ZipCodeInfo.ZipCode + '-' + order.BillTo.ExtZip : order.BillTo.ZipCodeInfo.ZipCode;

            var shipToZipCode = !string.IsNullOrEmpty(order.ParentProject.Company.ExtZip) ? order.ParentProject.Company.ZipCodeInfo.ZipCode + '-' + order.ParentProject.Company.ExtZip : order.ParentProject.Company.ZipCodeInfo.ZipCode;

            int maxJobFullNameLen = QBD_BILL_TO_CHAR_LIMIT
                - order.ID.ToString().Length
                - order.ParentProject.ID.ToString().Length
                - 6; // 6 = " - " * 2

            var jobName = $"{order.ParentProject.ID} - {Truncate(order.ParentProject.ProjectName, maxJobFullNameLen)} - {order.ID}";

            // The account number is the project id, matching the online AcctNum.
            add.AccountNumber.SetValue(order.ParentProject.ID.ToString());
            add.BillAddress.Addr1.SetValue(Truncate(order.BillTo.Name, QBO_BILL_TO_CHAR_LIMIT));
            add.BillAddress.Addr2.SetValue(Truncate(order.BillTo.Address, QBD_BILL_TO_CHAR_LIMIT));
            add.BillAddress.Addr3.SetValue(Truncate(order.BillTo.AddressLine2, QBD_BILL_TO_CHAR_LIMIT));
            add.BillAddress.City.SetValue(Truncate(order.BillTo.ZipCodeInfo.City, 31));
            add.BillAddress.Country.SetValue(Truncate(order.BillTo.ZipCodeInfo.Country, 31));
            add.BillAddress.PostalCode.SetValue(Truncate(billToZipCode, 13));
            add.BillAddress.State.SetValue(Truncate(order.BillTo.ZipCodeInfo.State, 21));
            add.CompanyName.SetValue(Truncate(order.BillTo.Name, QBD_BILL_TO_CHAR_LIMIT));
            add.Contact.SetValue(Truncate(order.BillToAttention, QBD_BILL_TO_CHAR_LIMIT));
            add.Fax.SetValue(Truncate(order.BillTo.FaxNumber, 21));
            // Active status, InProgress, a zero opening balance and today's date are set as on the
            // online path.
            add.IsActive.SetValue(true);
            add.Name.SetValue(Truncate(jobName, QBD_BILL_TO_CHAR_LIMIT));
            add.JobDesc.SetValue(Truncate(order.ParentProject.Scope, 95));
            add.JobStatus.SetValue(ENJobStatus.jsInProgress);
            add.OpenBalance.SetValue(0);
            add.OpenBalanceDate.SetValue(System.DateTime.Now);
            add.ParentRef.ListID.SetValue(billToParentID);
            add.Phone.SetValue(Truncate(order.BillTo.MainPhoneNumber, 21));
            add.ShipAddress.Addr1.SetValue(Truncate(order.ParentProject.Company.Address, QBD_BILL_TO_CHAR_LIMIT));
            add.ShipAddress.Addr2.SetValue(Truncate(order.ParentProject.Company.AddressLine2, QBD_BILL_TO_CHAR_LIMIT));
            add.ShipAddress.City.SetValue(Truncate(order.ParentProject.Company.ZipCodeInfo.City, 31));
            add.ShipAddress.Country.SetValue(Truncate(order.ParentProject.Company.ZipCodeInfo.Country, 31));
            add.ShipAddress.PostalCode.SetValue(Truncate(shipToZipCode, 13));
            add.ShipAddress.State.SetValue(Truncate(order.ParentProject.Company.ZipCodeInfo.State, 21));
            // Optional project dates are set only when present. Each cast unwraps a nullable value
            // that HasValue has just checked.
            if (order.ParentProject.CompletedDate.HasValue) add.JobEndDate.SetValue((DateTime)order.ParentProject.CompletedDate);
            if (order.ParentProject.EstCompletionDate.HasValue) add.JobProjectedEndDate.SetValue((DateTime)order.ParentProject.EstCompletionDate);
            if (order.ParentProject.JobBookDate.HasValue) add.JobStartDate.SetValue((DateTime)order.ParentProject.JobBookDate);

            // Same Globals bookkeeping and first-response parsing as ModjobFull_Desktop.
            Globals.LastQBRequest = requestQBD.ToXMLString();
            var responseQBD = QBResponseRequest.GetResponseObject(requestQBD);
            if (responseQBD != null)
            {
                Globals.LastQBResponse = responseQBD.ToXMLString();
            }

            var response = (ICustomerRet?)responseQBD?.ResponseList?.GetAt(0)?.Detail;
            var responseId = response?.ListID?.GetValue();
            if (!string.IsNullOrEmpty(responseId))
            {
                // The id is trimmed before it is stored on the project and the order. The caller
                // receives the ListID as read.
                using (var context2 = new EMDataContext(qbfunc.ConnStr, qbfunc.UserID))
                {
                    await new EMProjectRepository(context2).UpdateProjectJobQBId_QBDesktop(projectID,
                        responseId.Replace("'", "''").Trim());
                    await new EMOrderRepository(context2).UpdateOrderJobQbId_QBDesktop(ProjectOrderID,
                        responseId.Replace("'", "''").Trim());
                }

                return responseId;
            }

            return string.Empty;
        }

        /// <summary>
        /// Makes sure the job for a service agreement exists and reflects the agreement. Returns
        /// the job object rather than an id, or null when the update or add reports no id.
        /// </summary>
        public async Task<object?> HandleSAJobAsync(int serviceAgreementID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive) return await HandleSAJob_Online(serviceAgreementID, CorpDiv, ResaleNumPopUpStr);
            else return await HandleSAJob_Desktop(serviceAgreementID, CorpDiv, ResaleNumPopUpStr);
        }

        public async Task<object> HandleSAJob_Online(int serviceAgreementID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            QBResponseRequest.WriteToLog(System.DateTime.Now.ToString() + " : Looking For Service Agreement");

            // The agreement job is found only by its display name, not by any stored id.
            var job = await SAjobExistsAsync(serviceAgreementID);
            if (job != null)
            {
                // After a successful update, the object found before the update is returned.
                // Online, that is the same Customer the update mutated.
                var sModjobId = await ModSAjobFullAsync(serviceAgreementID, job);

                if (!string.IsNullOrEmpty(sModjobId))
                {
                    return job;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // After a successful add, the job is searched again by name, so the caller
                // receives the stored record in the lookup's own format.
                var sAddJobId = await AddSAjobFullAsync(serviceAgreementID, ResaleNumPopUpStr);

                if (!string.IsNullOrEmpty(sAddJobId))
                {
                    return await SAjobExistsAsync(serviceAgreementID);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The body is identical to HandleSAJob_Online. The branch is really chosen inside
        /// SAjobExistsAsync, ModSAjobFullAsync and AddSAjobFullAsync, each of which reads the flag
        /// again.
        /// </summary>
        public async Task<object> HandleSAJob_Desktop(int serviceAgreementID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            QBResponseRequest.WriteToLog(System.DateTime.Now.ToString() + " : Looking For Service Agreement");

            var job = await SAjobExistsAsync(serviceAgreementID);
            if (job != null)
            {
                var sModjobId = await ModSAjobFullAsync(serviceAgreementID, job);

                if (!string.IsNullOrEmpty(sModjobId))
                {
                    return job;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                var sAddJobId = await AddSAjobFullAsync(serviceAgreementID, ResaleNumPopUpStr);

                if (!string.IsNullOrEmpty(sAddJobId))
                {
                    return await SAjobExistsAsync(serviceAgreementID);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Searches for the agreement's job by the name "Service Agreement - &lt;id&gt;". Truncate
        /// leaves that text intact. The prefix is 20 characters and an int adds at most 11, so the
        /// name stays under 41 and contains only allowed characters.
        /// </summary>
        public async Task<object?> SAjobExistsAsync(int serviceAgreementID)
        {
            var fullName = "Service Agreement - " + serviceAgreementID;
            fullName = Truncate(fullName, 41);
            return await GetQueryObjectAsync(fullName);
        }

        public async Task<string?> ModSAjobFullAsync(int serviceAgreementID, object baseObject)
        {

            if (QBOProxy.qboActive) return await ModSAjobFull_Online(serviceAgreementID, (Intuit.Ipp.Data.Customer)baseObject);
            else return await ModSAjobFull_Desktop(serviceAgreementID, (ICustomerRetList)baseObject);
        }

        /// <summary>
        /// Updates the agreement's online job from the EMServiceAgreement record and returns the
        /// new id or an empty string. The update is sparse, so fields not set here, such as the
        /// ship address and account number, keep their values.
        /// </summary>
        private async Task<string?> ModSAjobFull_Online(int serviceAgreementID, Intuit.Ipp.Data.Customer baseObject)
        {
            EMDataContext context = null;

            EMServiceAgreement order;

            try
            {
                context = new EMDataContext();

                var repo = new EMServiceAgreementRepository(context);
                // The record is used after its context is disposed, so BillToCompany and its
                // ZipCodeInfo must come loaded with it.
                order = await repo.GetForQBJobMappingAsync(serviceAgreementID);

            }
            finally { context?.Dispose(); }

            if (order == null)
            {
                throw new Exception($"Job - ModSAjobFull_Online:\nCould not find a Service Agreement with ID {serviceAgreementID}");
            }

            var q = new Customer();

            var resaleResult = new ResaleNumError();

            // The parent customer comes from the agreement's bill-to company and the agreement's
            // own corporate division.
            var c = await q.CExistsAsync(order.BillToCompany.ID, order.CorporateDivisionID, resaleResult);

            if (string.IsNullOrEmpty(c))
            {
                throw new Exception($"Could not find or create the Company in QB for Service Agreement: {order.ID}\n\nCompany Info:\nID:{order.BillToCompany.ID}\nName:{order.BillToCompany.CompanyAndLocation}");
            }

            string billToExtZip;
            // Without an extension the postal code is just the zip. "12345" with "6789" gives
            // "12345-6789".
            if (string.IsNullOrEmpty(order.BillToCompany.ExtZip))
            {
                billToExtZip = order.BillToCompany.ZipCodeInfo.ZipCode;
            }
            else
            {
                billToExtZip = order.BillToCompany.ZipCodeInfo.ZipCode + '-' + order.BillToCompany.ExtZip;
            }

            var truncatedCompanyName = Truncate(order.BillToCompany.Name, QBO_BILL_TO_CHAR_LIMIT);
            // jobName is the same text SAjobExistsAsync searches for, so the job stays findable
            // after the update.
            var jobName = "Service Agreement - " + order.ID;

            var modifyQBO = baseObject;
            modifyQBO.Job = true;
            modifyQBO.JobSpecified = true;
            modifyQBO.Id = baseObject.Id;

            modifyQBO.CompanyName = truncatedCompanyName;
            modifyQBO.ContactName = Truncate(order.AttentionTo, QBO_BILL_TO_CHAR_LIMIT);
            modifyQBO.Fax = new TelephoneNumber { FreeFormNumber = Truncate(order.BillToCompany.FaxNumber, 21) };
            modifyQBO.DisplayName = Truncate(jobName, QBO_BILL_TO_CHAR_LIMIT);
            modifyQBO.FullyQualifiedName = truncatedCompanyName;
            modifyQBO.PrintOnCheckName = truncatedCompanyName;
            modifyQBO.ParentRef = new ReferenceType { Value = c };
            modifyQBO.PrimaryPhone = new TelephoneNumber { FreeFormNumber = Truncate(order.BillToCompany.MainPhoneNumber, 21) };
            // With StatusSpecified false, the status stays out of the sparse update and the job
            // keeps its current status. The description comes from AgreementType, cut to 95
            // characters.
            modifyQBO.JobInfo = new Intuit.Ipp.Data.JobInfo { Description = Truncate(order.AgreementType, 95), StatusSpecified = false };

            modifyQBO.BillAddr = new PhysicalAddress
            {
                Line1 = Truncate(order.BillToCompany.Address, QBO_BILL_TO_CHAR_LIMIT),
                Line2 = Truncate(order.BillToCompany.AddressLine2, QBO_BILL_TO_CHAR_LIMIT),
                City = Truncate(order.BillToCompany.ZipCodeInfo.City, 31),
                Country = Truncate(order.BillToCompany.ZipCodeInfo.Country, 31),
                PostalCode = Truncate(billToExtZip, 13),
                CountrySubDivisionCode = Truncate(order.BillToCompany.ZipCodeInfo.State, 21),
            };

            modifyQBO.sparse = true;
            modifyQBO.sparseSpecified = true;

            var response = await QBOProxy.UpdateAsync<Intuit.Ipp.Data.Customer>("Customer", modifyQBO, modifyQBO.Id, true);

            if (!string.IsNullOrEmpty(response?.Id))
            {
                using (var context2 = new EMDataContext())
                {
                    // The agreement row receives the id. The final argument is true on both online
                    // paths and false on both desktop paths.
                    await new EMServiceAgreementRepository(context2)
                        .UpdateServiceAgreementQBIDAsync(serviceAgreementID, response.Id.Replace("'", "''").Trim(), true);
                }

                return response.Id;
            }

            return string.Empty;
        }

        /// <summary>
        /// Desktop version that sends a CustomerModRq keyed by the first listed customer's ListID
        /// and EditSequence. The parent lookup must succeed before the request is built.
        /// </summary>
        private async Task<string?> ModSAjobFull_Desktop(int serviceAgreementID, ICustomerRetList baseObject)
        {
            EMDataContext context = null;

            EMServiceAgreement order;

            try
            {
                context = new EMDataContext();

                var repo = new EMServiceAgreementRepository(context);
                order = await repo.GetForQBJobMappingAsync(serviceAgreementID);

            }
            finally { context?.Dispose(); }

            if (order == null)
            {
                throw new Exception($"Job - ModSAjobFull_Desktop:\nCould not find a Service Agreement with ID {serviceAgreementID}");
            }

            var q = new Customer();
            
            var resaleResult = new ResaleNumError();

            var c = await q.CExistsAsync(order.BillToCompany.ID, order.CorporateDivisionID, resaleResult);
            
            if (string.IsNullOrEmpty(c))
            {
                throw new Exception($"Could not find or create the Company in QB for Service Agreement: {order.ID}\n\nCompany Info:\nID:{order.BillToCompany.ID}\nName:{order.BillToCompany.CompanyAndLocation}");
            }

            var billToExtZip = !string.IsNullOrEmpty(order.BillToCompany.ExtZip) ? order.BillToCompany.ZipCodeInfo.ZipCode + '-' + order.BillToCompany.ExtZip : order.BillToCompany.ZipCodeInfo.ZipCode;
            var truncatedCompanyName = Truncate(order.BillToCompany.Name, QBO_BILL_TO_CHAR_LIMIT);
            var jobName = "Service Agreement - " + order.ID;

            var request = QBResponseRequest.GetRequestObject();
            var modify = request.AppendCustomerModRq();
            modify.ListID.SetValue(baseObject.GetAt(0).ListID.GetValue());
            modify.EditSequence.SetValue(baseObject.GetAt(0).EditSequence.GetValue());
            // The account number is the agreement id.
            modify.AccountNumber.SetValue(order.ID.ToString());
            // Addr1 holds the company name, with the street and second line in Addr2 and Addr3,
            // the same desktop layout as project-order jobs.
            modify.BillAddress.Addr1.SetValue(Truncate(order.BillToCompany.Name, QBO_BILL_TO_CHAR_LIMIT));
            modify.BillAddress.Addr2.SetValue(Truncate(order.BillToCompany.Address, QBD_BILL_TO_CHAR_LIMIT));
            modify.BillAddress.Addr3.SetValue(Truncate(order.BillToCompany.AddressLine2, QBD_BILL_TO_CHAR_LIMIT));
            modify.BillAddress.City.SetValue(Truncate(order.BillToCompany.ZipCodeInfo.City, 31));
            modify.BillAddress.Country.SetValue(Truncate(order.BillToCompany.ZipCodeInfo.Country, 31));
            modify.BillAddress.PostalCode.SetValue(Truncate(billToExtZip, 13));
            modify.BillAddress.State.SetValue(Truncate(order.BillToCompany.ZipCodeInfo.State, 21));
            modify.Fax.SetValue(Truncate(order.BillToCompany.FaxNumber, 21));
            modify.Contact.SetValue(Truncate(order.AttentionTo, QBD_BILL_TO_CHAR_LIMIT));
            modify.Phone.SetValue(Truncate(order.BillToCompany.MainPhoneNumber, 21));
            modify.JobDesc.SetValue(Truncate(order.AgreementType, 95));
            // The name is passed through Truncate a second time. That pass can only trim a leading
            // or trailing space left by the first pass; the text is already filtered and at most
            // 41 characters long.
            modify.CompanyName.SetValue(Truncate(truncatedCompanyName, QBD_BILL_TO_CHAR_LIMIT));
            modify.Name.SetValue(Truncate(jobName, QBD_BILL_TO_CHAR_LIMIT));

            // Same Globals bookkeeping and first-response parsing as the project-order desktop
            // methods.
            Globals.LastQBRequest = request.ToXMLString();
            var response1 = QBResponseRequest.GetResponseObject(request);
            if (response1 != null)
            {
                Globals.LastQBResponse = response1.ToXMLString();
            }

            var response = (ICustomerRet?)response1?.ResponseList?.GetAt(0)?.Detail;
            var responseId = response?.ListID?.GetValue();
            if (!string.IsNullOrEmpty(responseId))
            {
                using (var context2 = new EMDataContext())
                {
                    await new EMServiceAgreementRepository(context2)
                        .UpdateServiceAgreementQBIDAsync(serviceAgreementID, responseId.Replace("'", "''").Trim(), false);
                }

                return responseId;
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates the agreement's job and returns its id or an empty string. The caller's
        /// ResaleNumPopUpStr reaches the parent lookup.
        /// </summary>
        public async Task<string> AddSAjobFullAsync(int serviceAgreementID, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive) return await AddSAjobFull_Online(serviceAgreementID, ResaleNumPopUpStr);
            else return await AddSAjobFull_Desktop(serviceAgreementID, ResaleNumPopUpStr);
        }

        /// <summary>
        /// The bill address comes from the bill-to company, the ship address from the end-user
        /// company, and the job's start date from the agreement's CreateDate.
        /// </summary>
        private async Task<string> AddSAjobFull_Online(int serviceAgreementID, ResaleNumError ResaleNumPopUpStr)
        {
            EMDataContext context = null;

            EMServiceAgreement order;

            try
            {

                context = new EMDataContext();

                var repo = new EMServiceAgreementRepository(context);
                order = await repo.GetForQBJobMappingAsync(serviceAgreementID);

            }
            finally { context?.Dispose(); }
            if (order == null)
            {
                throw new Exception($"Job - AddSAjobFull_Online:\nCould not find a Service Agreement with ID {serviceAgreementID}");
            }

            var q = new Customer();
            // A failed parent lookup throws with the method name in the message, before any
            // request is built.
            var c = await q.CExistsAsync(order.BillToCompany.ID, order.CorporateDivisionID, ResaleNumPopUpStr);
            if (string.IsNullOrEmpty(c))
            {
                throw new Exception($"Job - AddSAjobFull_Online:\nCould not find or create the Company in QB for Service Agreement: {order.ID}\n\nCompany Info:\nID:{order.BillToCompany.ID}\nName:{order.BillToCompany.CompanyAndLocation}");
            }

            var billToZipCode = !string.IsNullOrEmpty(order.BillToCompany.ExtZip) ? order.BillToCompany.ZipCodeInfo.ZipCode + '-' + order.BillToCompany.ExtZip : order.BillToCompany.ZipCodeInfo.ZipCode;

            var shipToZipCode = !string.IsNullOrEmpty(order.EndUserCompany.ExtZip) ? order.EndUserCompany.ZipCodeInfo.ZipCode + '-' + order.EndUserCompany.ExtZip : order.EndUserCompany.ZipCodeInfo.ZipCode;

            var truncatedCompanyName = Truncate(order.BillToCompany.Name, QBO_BILL_TO_CHAR_LIMIT);
            var jobName = "Service Agreement - " + order.ID;

            var add = new Intuit.Ipp.Data.Customer();
            add.Job = true;
            add.JobSpecified = true;

            // The account number is the agreement id.
            add.AcctNum = order.ID.ToString();

            add.CompanyName = truncatedCompanyName;
            add.ContactName = Truncate(order.AttentionTo, QBO_BILL_TO_CHAR_LIMIT);
            add.Fax = new Intuit.Ipp.Data.TelephoneNumber { FreeFormNumber = Truncate(order.BillToCompany.FaxNumber, 21) };
            add.DisplayName = Truncate(jobName, QBO_BILL_TO_CHAR_LIMIT);
            add.FullyQualifiedName = truncatedCompanyName;
            add.PrintOnCheckName = truncatedCompanyName;
            add.ParentRef = new Intuit.Ipp.Data.ReferenceType { Value = c };
            add.PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber { FreeFormNumber = Truncate(order.BillToCompany.MainPhoneNumber, 21) };

            // The new job is InProgress and starts on the agreement's CreateDate. Both flags are
            // set so both values are sent.
            add.JobInfo = new Intuit.Ipp.Data.JobInfo
            {
                Description = Truncate(order.AgreementType, 95),
                StatusSpecified = true,
                Status = JobStatusEnum.InProgress,
                StartDate = order.CreateDate,
                StartDateSpecified = true
            };

            add.BillAddr = new Intuit.Ipp.Data.PhysicalAddress
            {
                Line1 = Truncate(order.BillToCompany.Address, QBO_BILL_TO_CHAR_LIMIT),
                Line2 = Truncate(order.BillToCompany.AddressLine2, QBO_BILL_TO_CHAR_LIMIT),
                City = Truncate(order.BillToCompany.ZipCodeInfo.City, 31),
                Country = Truncate(order.BillToCompany.ZipCodeInfo.Country, 31),
                PostalCode = Truncate(billToZipCode, 13),
                CountrySubDivisionCode = Truncate(order.BillToCompany.ZipCodeInfo.State, 21),
            };

            add.ShipAddr = new Intuit.Ipp.Data.PhysicalAddress
            {
                Line1 = Truncate(order.EndUserCompany.Address, QBO_BILL_TO_CHAR_LIMIT),
                Line2 = Truncate(order.EndUserCompany.AddressLine2, QBO_BILL_TO_CHAR_LIMIT),
                City = Truncate(order.EndUserCompany.ZipCodeInfo.City, 31),
                Country = Truncate(order.EndUserCompany.ZipCodeInfo.Country, 31),
                PostalCode = Truncate(shipToZipCode, 13),
                CountrySubDivisionCode = Truncate(order.EndUserCompany.ZipCodeInfo.State, 21)
            };

            // Zero opening balance, dated now, as with project-order jobs.
            add.Balance = 0m;
            add.BalanceSpecified = true;
            add.OpenBalanceDate = DateTime.Now;
            add.OpenBalanceDateSpecified = true;
            add.sparse = true;
            add.sparseSpecified = true;

            var response = await QBOProxy.AddAsync<Intuit.Ipp.Data.Customer>("Customer", add, add.Id);

            // On success the trimmed id is stored on the agreement row with the online flag true.
            if (!string.IsNullOrEmpty(response?.Id))
            {
                using (var context2 = new EMDataContext())
                {
                    await new EMServiceAgreementRepository(context2)
                        .UpdateServiceAgreementQBIDAsync(serviceAgreementID, response.Id.Replace("'", "''").Trim(), true);
                }

                return response.Id;
            }

            return string.Empty;
        }

        /// <summary>
        /// Desktop version of AddSAjobFull_Online, built as a CustomerAddRq with the same field
        /// sources.
        /// </summary>
        private async Task<string> AddSAjobFull_Desktop(int serviceAgreementID, ResaleNumError ResaleNumPopUpStr)
        {
            EMDataContext context = null;

            EMServiceAgreement order;

            try
            {

                context = new EMDataContext();

                var repo = new EMServiceAgreementRepository(context);
                order = await repo.GetForQBJobMappingAsync(serviceAgreementID);

            }
            finally { context?.Dispose(); }

            if (order == null)
            {
                throw new Exception($"Job - AddSAjobFull_Desktop:\nCould not find a Service Agreement with ID {serviceAgreementID}");
            }

            var q = new Customer();
            var c = await q.CExistsAsync(order.BillToCompany.ID, order.CorporateDivisionID, ResaleNumPopUpStr);
            if (string.IsNullOrEmpty(c))
            {
                throw new Exception($"Could not find or create the Company in QB for Service Agreement: {order.ID}\n\nCompany Info:\nID:{order.BillToCompany.ID}\nName:{order.BillToCompany.CompanyAndLocation}");
            }

            var billToZipCode = !string.IsNullOrEmpty(order.BillToCompany.ExtZip) ? order.BillToCompany.ZipCodeInfo.ZipCode + '-' + order.BillToCompany.ExtZip : order.BillToCompany.ZipCodeInfo.ZipCode;

            var shipToZipCode = !string.IsNullOrEmpty(order.EndUserCompany.ExtZip) ? order.EndUserCompany.ZipCodeInfo.ZipCode + '-' + order.EndUserCompany.ExtZip : order.EndUserCompany.ZipCodeInfo.ZipCode;

            var truncatedCompanyName = Truncate(order.BillToCompany.Name, QBO_BILL_TO_CHAR_LIMIT);
            var jobName = "Service Agreement - " + order.ID;

            var request = QBResponseRequest.GetRequestObject();
            var add = request.AppendCustomerAddRq();
            add.IsActive.SetValue(true);

            add.AccountNumber.SetValue(order.ID.ToString());
            add.BillAddress.Addr1.SetValue(Truncate(order.BillToCompany.Name, QBO_BILL_TO_CHAR_LIMIT));
            add.BillAddress.Addr2.SetValue(Truncate(order.BillToCompany.Address, QBD_BILL_TO_CHAR_LIMIT));
            add.BillAddress.Addr3.SetValue(Truncate(order.BillToCompany.AddressLine2, QBD_BILL_TO_CHAR_LIMIT));
            add.BillAddress.City.SetValue(Truncate(order.BillToCompany.ZipCodeInfo.City, 31));
            add.BillAddress.Country.SetValue(Truncate(order.BillToCompany.ZipCodeInfo.Country, 31));
            add.BillAddress.PostalCode.SetValue(Truncate(billToZipCode, 13));
            add.BillAddress.State.SetValue(Truncate(order.BillToCompany.ZipCodeInfo.State, 21));
            add.Fax.SetValue(Truncate(order.BillToCompany.FaxNumber, 21));
            add.Contact.SetValue(Truncate(order.AttentionTo, QBD_BILL_TO_CHAR_LIMIT));
            add.Phone.SetValue(Truncate(order.BillToCompany.MainPhoneNumber, 21));
            add.JobDesc.SetValue(Truncate(order.AgreementType, 95));
            add.CompanyName.SetValue(Truncate(truncatedCompanyName, QBD_BILL_TO_CHAR_LIMIT));
            add.Name.SetValue(Truncate(jobName, QBD_BILL_TO_CHAR_LIMIT));
            // The start date is the agreement's CreateDate. InProgress status and a zero opening
            // balance dated now match the online add.
            add.JobStartDate.SetValue(order.CreateDate);
            add.JobStatus.SetValue(ENJobStatus.jsInProgress);
            add.OpenBalance.SetValue(0);
            add.OpenBalanceDate.SetValue(System.DateTime.Now);
            // The parent ListID is the bill-to customer found above.
            add.ParentRef.ListID.SetValue(c);
            add.ShipAddress.Addr1.SetValue(Truncate(order.EndUserCompany.Address, QBD_BILL_TO_CHAR_LIMIT));
            add.ShipAddress.Addr2.SetValue(Truncate(order.EndUserCompany.AddressLine2, QBD_BILL_TO_CHAR_LIMIT));
            add.ShipAddress.City.SetValue(Truncate(order.EndUserCompany.ZipCodeInfo.City, 31));
            add.ShipAddress.Country.SetValue(Truncate(order.EndUserCompany.ZipCodeInfo.Country, 31));
            add.ShipAddress.PostalCode.SetValue(Truncate(shipToZipCode, 13));
            add.ShipAddress.State.SetValue(Truncate(order.EndUserCompany.ZipCodeInfo.State, 21));

            Globals.LastQBRequest = request.ToXMLString();
            var response1 = QBResponseRequest.GetResponseObject(request);
            if (response1 != null)
            {
                Globals.LastQBResponse = response1.ToXMLString();
            }

            var response = (ICustomerRet?)response1?.ResponseList?.GetAt(0)?.Detail;
            var responseId = response?.ListID?.GetValue();
            if (!string.IsNullOrEmpty(responseId))
            {
                using (var context2 = new EMDataContext())
                {
                    await new EMServiceAgreementRepository(context2)
                        .UpdateServiceAgreementQBIDAsync(serviceAgreementID, responseId.Replace("'", "''").Trim(), false);
                }

                return responseId;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same find, then update or add, flow for a service ticket. Here the update and add return
        /// bool. On success the job object is returned, re-queried after an add; otherwise null.
        /// </summary>
        public async Task<object?> HandleSTJobAsync(int serviceTicketID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive) return await HandleSTJob_Online(serviceTicketID, CorpDiv, ResaleNumPopUpStr);
            else return await HandleSTJob_Desktop(serviceTicketID, CorpDiv, ResaleNumPopUpStr);
        }

        public async Task<object> HandleSTJob_Online(int serviceTicketID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {

            QBResponseRequest.WriteToLog(System.DateTime.Now.ToString() + " : Looking For Service Ticket");

            var job = await STjobExistsAsync(serviceTicketID);
            if (job != null)
            {
                // The update reports true when the ticket row exists in QBServiceTicketView. The
                // job found before the update is then returned.
                if (await ModSTjobFullAsync(serviceTicketID, job))
                {
                    return job;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // The caller's CorpDiv is used for the parent lookup only on this add path.
                // Updates keep the existing parent.
                if (await AddSTjobFullAsync(serviceTicketID, CorpDiv, ResaleNumPopUpStr))
                {
                    return await STjobExistsAsync(serviceTicketID);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The body is identical to HandleSTJob_Online. The branch is chosen again inside each
        /// helper it calls.
        /// </summary>
        public async Task<object> HandleSTJob_Desktop(int serviceTicketID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {

            QBResponseRequest.WriteToLog(System.DateTime.Now.ToString() + " : Looking For Service Ticket");

            var job = await STjobExistsAsync(serviceTicketID);
            if (job != null)
            {
                if (await ModSTjobFullAsync(serviceTicketID, job))
                {
                    return job;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if (await AddSTjobFullAsync(serviceTicketID, CorpDiv, ResaleNumPopUpStr))
                {
                    return await STjobExistsAsync(serviceTicketID);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the ticket's QB job, or null when the ticket is not in the ServiceTickets table
        /// or no job carries its name.
        /// </summary>
        public async Task<object?> STjobExistsAsync(int serviceTicketID)
        {
            if (QBOProxy.qboActive) return await STjobExists_Online(serviceTicketID);
            else return await STjobExists_Desktop(serviceTicketID);
        }

        /// <summary>
        /// Confirms that the ticket exists in the local database before searching QB. The name is
        /// built from the id column read back, which equals the requested id.
        /// </summary>
        private async Task<object?> STjobExists_Online(int serviceTicketID)
        {
            SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);
            SqlCommand dCom = new SqlCommand("", dCon);

            dCom.CommandText = "SELECT ServiceTicketID FROM ServiceTickets WHERE ServiceTicketID = " + serviceTicketID.ToString();

            dCon.Open();

            // SingleRow asks the reader for at most the first matching row.
            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

            string fullName = "";

            if (dr.Read())
            {
                // "Service Ticket - <id>" is the DisplayName and Name that the ticket add and
                // update methods give the job.
                fullName = Truncate("Service Ticket - " + dr[0].ToString(), 41);
            }

            // The connection is closed before the QB query, so the database connection is not held
            // open during it.
            dCon.Close();

            if (!string.IsNullOrEmpty(fullName))
            {
                return await GetQueryObjectAsync(fullName);
            }

            return null;
        }

        /// <summary>
        /// Desktop version. It differs only in using qbfunc.ConnStr and the desktop name search.
        /// </summary>
        private async Task<object?> STjobExists_Desktop(int serviceTicketID)
        {
            SqlConnection dCon = new SqlConnection(qbfunc.ConnStr);
            SqlCommand dCom = new SqlCommand("", dCon);

            dCom.CommandText = "SELECT ServiceTicketID FROM ServiceTickets WHERE ServiceTicketID = " + serviceTicketID.ToString();

            dCon.Open();

            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

            string fullName = "";

            if (dr.Read())
            {
                fullName = Truncate("Service Ticket - " + dr[0].ToString(), 41);
            }

            dCon.Close();

            if (!string.IsNullOrEmpty(fullName))
            {
                return await GetQueryObjectAsync(fullName);
            }

            return null;
        }

        /// <summary>
        /// Refreshes an existing ticket job from QBServiceTicketView. Returns false only when the
        /// view has no row for the ticket.
        /// </summary>
        public async Task<bool> ModSTjobFullAsync(int serviceTicketID, object baseObject)
        {
            if (QBOProxy.qboActive) return await ModSTjobFull_Online(serviceTicketID, (Intuit.Ipp.Data.Customer)baseObject);
            else return await ModSTjobFull_Desktop(serviceTicketID, (ICustomerRetList)baseObject);
        }

        /// <summary>
        /// Every column is read from the view row by name. A column missing from the view would
        /// make the reader's indexer throw IndexOutOfRangeException.
        /// </summary>
        private async Task<bool> ModSTjobFull_Online(int serviceTicketID, Intuit.Ipp.Data.Customer baseObject)
        {

            using SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);

            SqlCommand dCom = new SqlCommand();
            dCom.Connection = dCon;
            dCom.CommandText = "SELECT * FROM QBServiceTicketView WHERE ServiceTicketID = " + serviceTicketID.ToString();

            dCon.Open();

            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

            if (dr.Read())
            {
                var modifyQBO = baseObject;

                // Zip and extension are each cut to 13 before joining, and the joined value is cut
                // to 13 again. A DBNull extension reads as an empty string; Truncate turns that
                // into null, which leaves just the zip.
                var billToZipCode = Truncate(dr["BillToZipCode"].ToString(), 13);
                var billToExtZip = Truncate(dr["BillToExtZip"].ToString(), 13);
                var fullBillToZip = !string.IsNullOrEmpty(billToExtZip) ? billToZipCode + '-' + billToExtZip : billToZipCode;

                var truncatedBillToName = Truncate(dr["BillToName"].ToString(), QBO_BILL_TO_CHAR_LIMIT);

                modifyQBO.Job = true;
                modifyQBO.JobSpecified = true;
                modifyQBO.Id = baseObject.Id;
                // AcctNum is the ticket id.
                modifyQBO.AcctNum = dr["ServiceTicketID"].ToString();

                modifyQBO.BillAddr = new PhysicalAddress
                {
                    Line1 = Truncate(dr["BillToAddress"].ToString(), QBO_BILL_TO_CHAR_LIMIT),
                    Line2 = Truncate(dr["BillToAddress2"].ToString(), QBO_BILL_TO_CHAR_LIMIT),
                    City = Truncate(dr["BillToCity"].ToString(), 31),
                    Country = Truncate(dr["BillToCountry"].ToString(), 31),
                    PostalCode = Truncate(fullBillToZip, 13),
                    CountrySubDivisionCode = Truncate(dr["BillToState"].ToString(), 21)
                };

                modifyQBO.CompanyName = truncatedBillToName;

                modifyQBO.Fax = new TelephoneNumber { FreeFormNumber = Truncate(dr["MainFax"].ToString(), 21) };

                // DisplayName is built without Truncate. "Service Ticket - " is 17 characters, so
                // any int id keeps it under 41.
                modifyQBO.DisplayName = "Service Ticket - " + dr["ServiceTicketID"].ToString();
                modifyQBO.FullyQualifiedName = truncatedBillToName;
                modifyQBO.PrintOnCheckName = truncatedBillToName;


                modifyQBO.PrimaryPhone = new TelephoneNumber { FreeFormNumber = Truncate(dr["MainPhone"].ToString(), 21) };

                // Sparse mode keeps the job's description, dates, ship address and parent as
                // stored, because none are sent.
                modifyQBO.sparse= true;
                modifyQBO.sparseSpecified = true;

                var response = await QBOProxy.UpdateAsync<Intuit.Ipp.Data.Customer>("Customer", modifyQBO, modifyQBO.Id, true);

                // The result here depends only on the view row having been read.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Desktop version that modifies address, fax and phone, keyed by the listed customer's
        /// ListID and EditSequence. Name, company name and parent are left out of the request.
        /// </summary>
        private async Task<bool> ModSTjobFull_Desktop(int serviceTicketID, ICustomerRetList baseObject)
        {

            using SqlConnection dCon = new SqlConnection(qbfunc.ConnStr);

            SqlCommand dCom = new SqlCommand();
            dCom.Connection = dCon;
            dCom.CommandText = "SELECT * FROM QBServiceTicketView WHERE ServiceTicketID = " + serviceTicketID.ToString();

            dCon.Open();

            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

            if (dr.Read())
            {
                var requestQBD = QBResponseRequest.GetRequestObject();
                var modify = requestQBD.AppendCustomerModRq();
                modify.ListID.SetValue(baseObject.GetAt(0).ListID.GetValue());
                modify.EditSequence.SetValue(baseObject.GetAt(0).EditSequence.GetValue());

                var billToZipCode = Truncate(dr["BillToZipCode"].ToString(), 13);
                var billToExtZip = Truncate(dr["BillToExtZip"].ToString(), 13);
                var fullBillToZip = !string.IsNullOrEmpty(billToExtZip) ? billToZipCode + '-' + billToExtZip : billToZipCode;

                modify.AccountNumber.SetValue(dr["ServiceTicketID"].ToString());
                // Addr1 gets the bill-to name, following the same desktop layout as the other job
                // kinds.
                modify.BillAddress.Addr1.SetValue(Truncate(dr["BillToName"].ToString(), QBO_BILL_TO_CHAR_LIMIT));
                modify.BillAddress.Addr2.SetValue(Truncate(dr["BillToAddress"].ToString(), QBO_BILL_TO_CHAR_LIMIT));
                modify.BillAddress.Addr3.SetValue(Truncate(dr["BillToAddress2"].ToString(), QBO_BILL_TO_CHAR_LIMIT));
                modify.BillAddress.City.SetValue(Truncate(dr["BillToCity"].ToString(), 31));
                modify.BillAddress.Country.SetValue(Truncate(dr["BillToCountry"].ToString(), 31));
                modify.BillAddress.PostalCode.SetValue(Truncate(fullBillToZip, 13));
                modify.BillAddress.State.SetValue(Truncate(dr["BillToState"].ToString(), 21));
                modify.Fax.SetValue(Truncate(dr["MainFax"].ToString(), 21));
                modify.Phone.SetValue(Truncate(dr["MainPhone"].ToString(), 21));

                // Same Globals bookkeeping as elsewhere. The response is not inspected for the
                // return value.
                Globals.LastQBRequest = requestQBD.ToXMLString();
                var responseQBD = QBResponseRequest.GetResponseObject(requestQBD);
                if (responseQBD != null)
                {
                    Globals.LastQBResponse = responseQBD.ToXMLString();
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the ticket's job. True means the view row existed and an id came back and was
        /// stored. False means one of these was missing.
        /// </summary>
        public async Task<bool> AddSTjobFullAsync(int serviceTicketID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive) return await AddSTjobFull_Online(serviceTicketID, CorpDiv, ResaleNumPopUpStr);
            else return await AddSTjobFull_Desktop(serviceTicketID, CorpDiv, ResaleNumPopUpStr);
        }

        private async Task<bool> AddSTjobFull_Online(int serviceTicketID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {

            using SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);

            SqlCommand dCom = new SqlCommand();
            dCom.Connection = dCon;
            // The view row is looked up by ticket id, and SingleRow limits the read to the first
            // match.
            dCom.CommandText = "SELECT * FROM QBServiceTicketView WHERE ServiceTIcketID = " + serviceTicketID.ToString();

            dCon.Open();

            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

            if (dr.Read())
            {

                var add = new Intuit.Ipp.Data.Customer();

                var billToZipCode = Truncate(dr["BillToZipCode"].ToString(), 13);
                var billToExtZip = Truncate(dr["BillToExtZip"].ToString(), 13);
                var fullBillToZip = !string.IsNullOrEmpty(billToExtZip) ? billToZipCode + '-' + billToExtZip : billToZipCode;

                // Ship zip and extension are joined the same way as the bill-to pair.
                var shipToZipCode = Truncate(dr["ShipToZipCode"].ToString(), 13);
                var shipToExtZip = Truncate(dr["ShipToExtZip"].ToString(), 13);
                var fullShipToZip = !string.IsNullOrEmpty(shipToExtZip) ? shipToZipCode + '-' + shipToExtZip : shipToZipCode;

                var truncatedBillToName = Truncate(dr["BillToName"].ToString(), QBO_BILL_TO_CHAR_LIMIT);

                add.Job = true;
                add.JobSpecified = true;

                // AcctNum is the ticket id, and DisplayName below uses the same id.
                add.AcctNum = dr["ServiceTicketID"].ToString();

                add.BillAddr = new Intuit.Ipp.Data.PhysicalAddress
                {
                    Line1 = Truncate(dr["BillToAddress"].ToString(), QBO_BILL_TO_CHAR_LIMIT),
                    Line2 = Truncate(dr["BillToAddress2"].ToString(), QBO_BILL_TO_CHAR_LIMIT),
                    City = Truncate(dr["BillToCity"].ToString(), 31),
                    Country = Truncate(dr["BillToCountry"].ToString(), 31),
                    PostalCode = Truncate(fullBillToZip, 13),
                    CountrySubDivisionCode = Truncate(dr["BillToState"].ToString(), 21)
                };
                add.CompanyName = truncatedBillToName;
                add.Fax = new Intuit.Ipp.Data.TelephoneNumber { FreeFormNumber = Truncate(dr["MainFax"].ToString(), 21) };

                add.Active = true;
                add.ActiveSpecified = true;

                add.DisplayName = "Service Ticket - " + dr["ServiceTicketID"].ToString();
                add.FullyQualifiedName = truncatedBillToName;
                add.PrintOnCheckName = truncatedBillToName;

                // The description comes from ServiceTicketType, cut to 95 characters. Dates below
                // are added only for non-null columns.
                add.JobInfo = new Intuit.Ipp.Data.JobInfo
                {
                    Description = Truncate(dr["ServiceTicketType"].ToString(), 95),
                    Status = Intuit.Ipp.Data.JobStatusEnum.InProgress
                };

                // The DBNull checks guard the conversions, since Convert.ToDateTime on DBNull
                // throws InvalidCastException.
                if (dr["CompletedDate"] != System.DBNull.Value)
                {
                    add.JobInfo.EndDateSpecified = true;
                    add.JobInfo.EndDate = System.Convert.ToDateTime(dr["CompletedDate"]);
                }

                if (dr["CreateDate"] != System.DBNull.Value)
                {
                    add.JobInfo.StartDateSpecified = true;
                    add.JobInfo.StartDate = System.Convert.ToDateTime(dr["CreateDate"]);
                }

                add.Balance = 0m;
                add.BalanceSpecified = true;
                add.OpenBalanceDate = DateTime.Now;
                add.OpenBalanceDateSpecified = true;

                Customer q = new Customer();

                add.ParentRef = new Intuit.Ipp.Data.ReferenceType();
                // The parent comes from the view's BillToCompanyID and the caller's CorpDiv,
                // unlike the agreement path, which uses the record's own division. Convert.ToInt32
                // throws if that column is DBNull.
                add.ParentRef.Value = await q.CExistsAsync(System.Convert.ToInt32(dr["BillToCompanyID"]), CorpDiv, ResaleNumPopUpStr);

                add.PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber { FreeFormNumber = Truncate(dr["MainPhone"].ToString(), 21) };

                add.ShipAddr = new Intuit.Ipp.Data.PhysicalAddress
                {
                    Line1 = Truncate(dr["ShipToAddress"].ToString(), QBO_BILL_TO_CHAR_LIMIT),
                    Line2 = Truncate(dr["ShipToAddress2"].ToString(), QBO_BILL_TO_CHAR_LIMIT),
                    City = Truncate(dr["ShipToCity"].ToString(), 31),
                    Country = Truncate(dr["ShipToCountry"].ToString(), 31),
                    PostalCode = Truncate(fullShipToZip, 13),
                    CountrySubDivisionCode = Truncate(dr["ShipToState"].ToString(), 21)
                };

                // The reader must be closed before dCom runs the UPDATE. A connection without
                // multiple active result sets allows only one open reader at a time.
                dr.Close();

                var response = await QBOProxy.AddAsync<Intuit.Ipp.Data.Customer>("Customer", add);

                try
                {
                    if (!string.IsNullOrEmpty(response?.Id))
                    {
                        // The new id goes into ServiceTickets.QBListIDQBO through a parameter. The
                        // desktop version writes QBListID, so each branch keeps its own id column.
                        dCom.CommandText = "UPDATE ServiceTickets SET QBListIDQBO = @QBListID WHERE ServiceTicketID = " + serviceTicketID.ToString();
                        dCom.Parameters.AddWithValue("@QBListID", response.Id);
                        dCom.ExecuteNonQuery();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                dCon.Close();
            }
            else
            {
                return false;
            }

            dCon.Close();

            return true;
        }

        /// <summary>
        /// Desktop version of AddSTjobFull_Online, built as a CustomerAddRq from the same view row.
        /// </summary>
        private async Task<bool> AddSTjobFull_Desktop(int serviceTicketID, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {

            using SqlConnection dCon = new SqlConnection(qbfunc.ConnStr);

            SqlCommand dCom = new SqlCommand();
            dCom.Connection = dCon;
            dCom.CommandText = "SELECT * FROM QBServiceTicketView WHERE ServiceTIcketID = " + serviceTicketID.ToString();

            dCon.Open();

            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

            if (dr.Read())
            {
                var requestQBD = QBResponseRequest.GetRequestObject();
                var add = requestQBD.AppendCustomerAddRq();

                var billToZipCode = Truncate(dr["BillToZipCode"].ToString(), 13);
                var billToExtZip = Truncate(dr["BillToExtZip"].ToString(), 13);
                var fullBillToZip = !string.IsNullOrEmpty(billToExtZip) ? billToZipCode + '-' + billToExtZip : billToZipCode;

                var shipToZipCode = Truncate(dr["ShipToZipCode"].ToString(), 13);
                var shipToExtZip = Truncate(dr["ShipToExtZip"].ToString(), 13);
                var fullShipToZip = !string.IsNullOrEmpty(shipToExtZip) ? shipToZipCode + '-' + shipToExtZip : shipToZipCode;

                var truncatedBillToName = Truncate(dr["BillToName"].ToString(), QBO_BILL_TO_CHAR_LIMIT);

                add.AccountNumber.SetValue(dr["ServiceTicketID"].ToString());
                // Addr1 and CompanyName both get the truncated bill-to name.
                add.BillAddress.Addr1.SetValue(truncatedBillToName);
                add.BillAddress.Addr2.SetValue(Truncate(dr["BillToAddress"].ToString(), QBO_BILL_TO_CHAR_LIMIT));
                add.BillAddress.Addr3.SetValue(Truncate(dr["BillToAddress2"].ToString(), QBO_BILL_TO_CHAR_LIMIT));
                add.BillAddress.City.SetValue(Truncate(dr["BillToCity"].ToString(), 31));
                add.BillAddress.Country.SetValue(Truncate(dr["BillToCountry"].ToString(), 31));
                add.BillAddress.PostalCode.SetValue(Truncate(fullBillToZip, 13));
                add.BillAddress.State.SetValue(Truncate(dr["BillToState"].ToString(), 21));
                add.Fax.SetValue(Truncate(dr["MainFax"].ToString(), 21));
                add.Phone.SetValue(Truncate(dr["MainPhone"].ToString(), 21));
                add.CompanyName.SetValue(truncatedBillToName);
                add.IsActive.SetValue(true);
                // Name is exactly the text STjobExists searches for.
                add.Name.SetValue("Service Ticket - " + dr["ServiceTicketID"].ToString());
                add.JobDesc.SetValue(Truncate(dr["ServiceTicketType"].ToString(), 95));

                if (dr["CompletedDate"] != System.DBNull.Value)
                {
                    add.JobEndDate.SetValue(System.Convert.ToDateTime(dr["CompletedDate"]));
                }

                if (dr["CreateDate"] != System.DBNull.Value)
                {
                    add.JobStartDate.SetValue(System.Convert.ToDateTime(dr["CreateDate"]));
                }

                add.JobStatus.SetValue(ENJobStatus.jsInProgress);
                add.OpenBalance.SetValue(0);
                add.OpenBalanceDate.SetValue(System.DateTime.Now);

                Customer q = new Customer();

                // The parent ListID is the value CExistsAsync returns for the view's
                // BillToCompanyID and the caller's CorpDiv.
                add.ParentRef.ListID.SetValue(await q.CExistsAsync(System.Convert.ToInt32(dr["BillToCompanyID"]), CorpDiv, ResaleNumPopUpStr));
                add.ShipAddress.Addr1.SetValue(Truncate(dr["ShipToAddress"].ToString(), QBO_BILL_TO_CHAR_LIMIT));
                add.ShipAddress.Addr2.SetValue(Truncate(dr["ShipToAddress2"].ToString(), QBO_BILL_TO_CHAR_LIMIT));
                add.ShipAddress.City.SetValue(Truncate(dr["ShipToCity"].ToString(), 31));
                add.ShipAddress.Country.SetValue(Truncate(dr["ShipToCountry"].ToString(), 31));
                add.ShipAddress.PostalCode.SetValue(Truncate(fullShipToZip, 13));
                add.ShipAddress.State.SetValue(Truncate(dr["ShipToState"].ToString(), 21));

                // The reader is closed before the QB call and the later UPDATE on the same
                // connection.
                dr.Close();

                Globals.LastQBRequest = requestQBD.ToXMLString();
                var responseQBD = QBResponseRequest.GetResponseObject(requestQBD);
                if (responseQBD != null)
                {
                    Globals.LastQBResponse = responseQBD.ToXMLString();
                }

                var response = (ICustomerRet?)responseQBD?.ResponseList?.GetAt(0)?.Detail;
                try
                {
                    if (!string.IsNullOrEmpty(response?.ListID?.GetValue()))
                    {
                        // The desktop id is stored in ServiceTickets.QBListID through a parameter.
                        dCom.CommandText = "UPDATE ServiceTickets SET QBListID = @QBListID WHERE ServiceTicketID = " + serviceTicketID.ToString();
                        dCom.Parameters.AddWithValue("@QBListID", response.ListID.GetValue());
                        dCom.ExecuteNonQuery();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                dCon.Close();
            }
            else
            {
                return false;
            }

            dCon.Close();

            return true;
        }

        /// <summary>
        /// Finds a customer record by name. Returns an online Customer, a desktop ICustomerRetList,
        /// or null when nothing matches.
        /// </summary>
        public async Task<object?> GetQueryObjectAsync(string FullName)
        {
            if (QBOProxy.qboActive) return await GetQueryObject_Online(FullName);
            else return await GetQueryObject_Desktop(FullName);
        }

        /// <summary>
        /// Searches active jobs whose DisplayName equals the trimmed name. Single quotes are
        /// escaped as \' in the query text, so "O'Neil" becomes 'O\'Neil'. The Balance filter
        /// admits any balance above -1,000,000.
        /// </summary>
        private async Task<object?> GetQueryObject_Online(string FullName)
        {

            string query = "SELECT * FROM Customer WHERE Active = True AND Balance > '-1000000' AND DisplayName = '" + FullName.Trim().Replace("'", "\\'") + "' AND Job = True";

            // FirstOrDefault takes the first match, or null for an empty list.
            var queryResult = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>(query, "Customer");
            return queryResult.FirstOrDefault();
        }

        /// <summary>
        /// Builds one CustomerQueryRq that filters on names ending with FullName, active and
        /// inactive records, and a total balance of at least -1,000,000. Unlike the online query it
        /// is not limited to jobs. It returns the whole Detail list, and callers read element 0.
        /// </summary>
        private async Task<object?> GetQueryObject_Desktop(string FullName)
        {
            var QBObj = QBResponseRequest.GetInstance();
            var requestQBD = QBResponseRequest.GetRequestObject();
            var qbQuery = requestQBD.AppendCustomerQueryRq();
            // EndsWith lets a stored name match when FullName is its tail, so more than one record
            // can match. Callers use only the first.
            qbQuery.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            qbQuery.ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            qbQuery.ORCustomerListQuery.CustomerListFilter.TotalBalanceFilter.Operator.SetValue(ENOperator.oGreaterThanEqual);
            qbQuery.ORCustomerListQuery.CustomerListFilter.TotalBalanceFilter.Amount.SetValue(-1000000);
            qbQuery.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            Globals.LastQBRequest = requestQBD.ToXMLString();
            var responseQBD = QBResponseRequest.GetResponseObject(requestQBD);
            if (responseQBD != null)
            {
                Globals.LastQBResponse = responseQBD.ToXMLString();
            }

            // A null anywhere in the response chain yields null, which the exists methods treat as
            // "not found".
            var result = responseQBD?.ResponseList?.GetAt(0)?.Detail;
            return result;
        }

        /// <summary>
        /// Fetches one customer by its QB id, in the branch's own object type.
        /// </summary>
        public async Task<object?> GetQueryObjectByListIDAsync(string id)
        {
            if(QBOProxy.qboActive) return await GetQueryObjectByListID_Online(id);
            else return await GetQueryObjectByListID_Desktop(id);
        }

        private async Task<object?> GetQueryObjectByListID_Online(string id)
        {
            // The online fetch uses the Customer entity id directly.
            return await QBOProxy.GetAsync<Intuit.Ipp.Data.Customer>("Customer", id);
        }

        private async Task<object?> GetQueryObjectByListID_Desktop(string id)
        {
            var QBObj = QBResponseRequest.GetInstance();
            var requestQBD = QBResponseRequest.GetRequestObject();
            var qbQuery = requestQBD.AppendCustomerQueryRq();
            // The desktop query is restricted to the one ListID. The Detail list is returned as-is
            // for the caller to index.
            qbQuery.ORCustomerListQuery.ListIDList.Add(id);
            Globals.LastQBRequest = requestQBD.ToXMLString();
            var responseQBD = QBResponseRequest.GetResponseObject(requestQBD);
            if (responseQBD != null)
            {
                Globals.LastQBResponse = responseQBD.ToXMLString();
            }

            var result = responseQBD?.ResponseList?.GetAt(0)?.Detail;
            return result;
        }

        /// <summary>
        /// Returns the project-order job's id, found by the same three-step search as
        /// jobExistsAsync, or null when none is found.
        /// </summary>
        public async Task<string?> GetJobListIDAsync(int projectID, int projectOrderID)
        {

            if (QBOProxy.qboActive) return await GetJobListID_Online(projectID, projectOrderID);
            else return await GetJobListID_Desktop(projectID, projectOrderID);
        }

        public async Task<string?> GetJobListID_Online(int projectID, int projectOrderID)
        {

            var job = (Intuit.Ipp.Data.Customer)await jobExistsAsync(projectID, projectOrderID);

            return job?.Id;
        }

        public async Task<string?> GetJobListID_Desktop(int projectID, int projectOrderID)
        {

            var job = (ICustomerRetList)await jobExistsAsync(projectID, projectOrderID);


            // The desktop id is the ListID of the first listed customer.
            return job?.GetAt(0)?.ListID?.GetValue();
        }

        /// <summary>
        /// Returns the ticket job's id found by name, or an empty string, not null, when no job
        /// matches.
        /// </summary>
        public async Task<string?> GetSTJobListIDAsync(int serviceTicketID)
        {
            if (QBOProxy.qboActive) return await GetSTJobListID_Online(serviceTicketID);
            else return await GetSTJobListID_Desktop(serviceTicketID);
        }

        /// <summary>
        /// Searches by name directly, without the ServiceTickets check that STjobExists makes.
        /// </summary>
        public async Task<string?> GetSTJobListID_Online(int serviceTicketID)
        {

            var fullName = Truncate("Service Ticket - " + serviceTicketID.ToString(), QBO_BILL_TO_CHAR_LIMIT);

            var job = (Intuit.Ipp.Data.Customer)await GetQueryObjectAsync(fullName);
            if (job != null)
            {
                return job.Id;
            }

            return "";
        }

        public async Task<string?> GetSTJobListID_Desktop(int serviceTicketID)
        {

            var fullName = Truncate("Service Ticket - " + serviceTicketID.ToString(), QBD_BILL_TO_CHAR_LIMIT);

            var job = (ICustomerRetList)await GetQueryObjectAsync(fullName);
            if (job != null)
            {
                return job?.GetAt(0)?.ListID?.GetValue();
            }

            return "";
        }

        /// <summary>
        /// Returns the agreement job's id found by its name, or an empty string when no job
        /// matches.
        /// </summary>
        public async Task<string?> GetSAJobListIDAsync(int serviceAgreementID)
        {
            if (QBOProxy.qboActive) return await GetSAJobListID_Online(serviceAgreementID);
            else return await GetSAJobListID_Desktop(serviceAgreementID);
        }

        public async Task<string?> GetSAJobListID_Online(int serviceAgreementID)
        {

            var fullName = Truncate("Service Agreement - " + serviceAgreementID.ToString(), QBO_BILL_TO_CHAR_LIMIT);

            var job = (Intuit.Ipp.Data.Customer)await GetQueryObjectAsync(fullName);
            if (job != null)
            {
                return job.Id;
            }

            return "";
        }

        public async Task<string?> GetSAJobListID_Desktop(int serviceAgreementID)
        {

            var fullName = Truncate("Service Agreement - " + serviceAgreementID.ToString(), QBD_BILL_TO_CHAR_LIMIT);

            var job = (ICustomerRetList)await GetQueryObjectAsync(fullName);
            if (job != null)
            {
                return job?.GetAt(0)?.ListID?.GetValue();
            }

            return "";
        }

        /// <summary>
        /// Filters and shortens text for QB fields. Null or whitespace gives null. Otherwise quotes
        /// are removed, the text is trimmed, every character except ASCII letters, digits,
        /// whitespace, '-', '.' and '_' is dropped, whitespace runs become one space, and the
        /// result is cut to maxLength. Example: "O'Brien &amp; Co., Inc." becomes "OBrien Co. Inc."
        /// (15 characters) and is returned whole under a cap of 41.
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            // Trimming happens before filtering, so characters removed at either end can leave an
            // edge space: "& Acme" gives " Acme".
            value = value.Replace("'", "").Trim();

            // Non-ASCII letters are removed, not replaced, so "Café" becomes "Caf".
            value = Regex.Replace(value, @"[^a-zA-Z0-9\s\-\._']", "");

            // Tabs and line breaks also match \s, so a multi-line value becomes one line: "12
            // Main\r\nSuite 4" becomes "12 Main Suite 4".
            value = Regex.Replace(value, @"\s+", " ");

            // Truncate
            return value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }

        #endregion Methods
    }
}
