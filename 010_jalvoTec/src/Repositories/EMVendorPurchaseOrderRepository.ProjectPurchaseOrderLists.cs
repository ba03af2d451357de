/*
 * Loads vendor purchase orders from the EM_GetPurchaseOrders stored procedure in the project's
 * entity database and turns each result row into an EMVendorPurchaseOrder. Both methods take the
 * same path: build SqlParameters, run the procedure for the given corpDivId, return an empty list
 * when no rows come back, read each row by column name into an anonymous object, copy that into
 * the business object, then fill JobMaterialReceivingFileIds for every order through
 * GetJobMatReceivingFileIdstask. GetPurchaseOrdersAsync narrows the result by a service ticket or
 * by a list of PO ids, while GetAllPurchaseOrdersAsync sends an ORDERLIST action with a date
 * window, a status and optional search filters. No state is shared between calls; everything lives
 * in locals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        #region " PUBLIC METHODS "

        public async Task<List<EMVendorPurchaseOrder>> GetPurchaseOrdersAsync(EMProject project, int corpDivId, int? serviceTicketId = null, IEnumerable<int> poIds = null)
        {
            // Only a placeholder; it is replaced by the procedure result before anything reads it.
            DataTable dt = new DataTable();
            // Stays null when neither filter applies, which is the unfiltered call.
            SqlParameter[] oParams = null;

            // A ticket id of 0 or below counts as absent and falls through to the poIds check, so
            // 0 can never be used as a real ticket filter.
            if (serviceTicketId != null && serviceTicketId > 0)
            {
                // The ticket filter is sent alone; poIds is ignored on this branch.
                oParams = new SqlParameter[] { new SqlParameter("@ServiceTicketId", serviceTicketId) };
            }
            else if (poIds != null)
            {
                // Create a parameter for the table-valued parameter
                var idListParam = new SqlParameter("@POIdList", SqlDbType.Structured)
                {
                    TypeName = "dbo.IntIdList",
                    Value = DBOperationsHelper.ConvertIntListToDataTable(poIds)
                };
                // An empty but non-null poIds still takes this branch and sends a table with zero
                // rows, which differs from passing null. The DataTable built from poIds must match
                // the column layout of the server type dbo.IntIdList, or SQL Server rejects the
                // parameter.
                oParams = new SqlParameter[] { idListParam };
            }

            // Runs the procedure against the database named by the project, so project must not be
            // null. Unlike the call in GetAllPurchaseOrdersAsync, this await has no
            // ConfigureAwait(false).
            dt = await DBOperationsHelper.ExecuteStoreProcedureTableAsync(project.EMEntityDatabaseName, "EM_GetPurchaseOrders", corpDivId, oParams);

            // Check if the DataTable is null or contains no rows
            if (dt == null || dt.Rows.Count == 0)
            {
                // Returning here also skips every per-order file-id lookup further down.
                return new List<EMVendorPurchaseOrder>(); // Return an empty list
            }

            // If the DataTable contains data, proceed with mapping
            var query = dt.Rows.Cast<DataRow>();

            // This projection is deferred and only runs at the ToList below. Every column name
            // must match the procedure's result set exactly. Id, OrderDate, the four money totals
            // and WorkFlowStatus are read as non-nullable types, while the other values are read
            // as nullable or string. Created and Updated are read as nullable here and become
            // DateTime.MinValue on the business object when they have no value; the other dates
            // stay nullable.
            var query2 = from dr in query
                         select new
                         {
                             // Id is also the key passed to GetJobMatReceivingFileIdstask, so each
                             // order's file ids depend on this value.
                             Id = DBOperationsHelper.GetValue<System.Int32>(dr, "Id"),
                             VPONumber = DBOperationsHelper.GetValue<string>(dr, "VPONumber"),
                             OrderDate = DBOperationsHelper.GetValue<System.DateTime>(dr, "OrderDate"),
                             VPOStatus = DBOperationsHelper.GetValue<System.Int16?>(dr, "VPOStatus"),
                             VPOType = DBOperationsHelper.GetValue<System.Int16?>(dr, "VPOType"),
                             GrandTotal = DBOperationsHelper.GetValue<System.Decimal>(dr, "GrandTotal"),
                             TotalReceived = DBOperationsHelper.GetValue<System.Decimal>(dr, "TotalReceived"),
                             TotalInvoiced = DBOperationsHelper.GetValue<System.Decimal>(dr, "TotalInvoiced"),
                             BalanceDue = DBOperationsHelper.GetValue<System.Decimal>(dr, "BalanceDue"),
                             Rate = DBOperationsHelper.GetValue<System.Decimal?>(dr, "Rate"),
                             ShipDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "ShipDate"),
                             Created = DBOperationsHelper.GetValue<System.DateTime?>(dr, "Created"),
                             Updated = DBOperationsHelper.GetValue<System.DateTime?>(dr, "Updated"),
                             VendorApprovedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "VendorApprovedDate"),
                             ModeOfTransport = DBOperationsHelper.GetValue<string>(dr, "ModeOfTransport"),
                             ShippingNotes = DBOperationsHelper.GetValue<string>(dr, "ShippingNotes"),
                             ShippingTracking = DBOperationsHelper.GetValue<string>(dr, "ShippingTracking"),
                             EdiSend = DBOperationsHelper.GetValue<System.Int32?>(dr, "EdiSend"),
                             Memo = DBOperationsHelper.GetValue<string>(dr, "Memo"),
                             WebClicksCurrency = DBOperationsHelper.GetValue<string>(dr, "WebClicksCurrency"),
                             JobInvoiceId = DBOperationsHelper.GetValue<System.Int32?>(dr, "JobInvoiceId"),
                             PoTypeName = DBOperationsHelper.GetValue<string>(dr, "PoTypeName"),
                             StatusId = DBOperationsHelper.GetValue<System.Int32?>(dr, "StatusId"),
                             StatusName = DBOperationsHelper.GetValue<string>(dr, "StatusName"),
                             ServiceTicketId = DBOperationsHelper.GetValue<System.Int32?>(dr, "ServiceTicketId"),
                             ShippingMethod = DBOperationsHelper.GetValue<System.Int32?>(dr, "ShippingMethod"),
                             ShippingTerms = DBOperationsHelper.GetValue<System.Int16?>(dr, "ShippingTerms"),
                             WorkFlowDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "WorkFlowDate"),
                             WorkFlowStatus = DBOperationsHelper.GetValue<System.Int32>(dr, "WorkFlowStatus"),
                             WebClicksOrderGuid = DBOperationsHelper.GetValue<string>(dr, "WebClicksOrderGuid"),
                             WebClicksCompanyGuid = DBOperationsHelper.GetValue<string>(dr, "WebClicksCompanyGuid"),
                             WCQuoteGuid = DBOperationsHelper.GetValue<string>(dr, "WCQuoteGuid"),
                             WCDepartmentGuid = DBOperationsHelper.GetValue<string>(dr, "WCDepartmentGuid"),
                             WCQuoteToken = DBOperationsHelper.GetValue<string>(dr, "WCQuoteToken"),
                             WCBillingAddress = DBOperationsHelper.GetValue<string>(dr, "WCBillingAddress"),
                             WCBillingCompany = DBOperationsHelper.GetValue<string>(dr, "WCBillingCompany"),
                             WCBillingDepartment = DBOperationsHelper.GetValue<string>(dr, "WCBillingDepartment"),
                             WCShippingAddress = DBOperationsHelper.GetValue<string>(dr, "WCShippingAddress"),
                             WCShippingCompany = DBOperationsHelper.GetValue<string>(dr, "WCShippingCompany"),
                             WCShippingDepartment = DBOperationsHelper.GetValue<string>(dr, "WCShippingDepartment"),
                             WCCurrencyCode = DBOperationsHelper.GetValue<string>(dr, "WCCurrencyCode"),
                             WebClicksRate = DBOperationsHelper.GetValue<System.Double?>(dr, "WebClicksRate"),
                             OrderReceivedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "OrderReceivedDate"),
                             AcceptedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "AcceptedDate"),
                             FinalApprovedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "FinalApprovedDate")
                         };

            // First, put the data into a temporary list to avoid errors with await inside the query.
            var responseList = query2.ToList().Select(r => new EMVendorPurchaseOrder
            {
                Id = r.Id,
                VPONumber = r.VPONumber,
                OrderDate = r.OrderDate,
                VPOStatus = r.VPOStatus,
                VPOType = r.VPOType,
                GrandTotal = r.GrandTotal,
                TotalReceived = r.TotalReceived,
                TotalInvoiced = r.TotalInvoiced,
                BalanceDue = r.BalanceDue,
                Rate = r.Rate,
                ShipDate = r.ShipDate,
                Created = r.Created ?? DateTime.MinValue,
                Updated = r.Updated ?? DateTime.MinValue,
                VendorApprovedDate = r.VendorApprovedDate,
                ModeOfTransport = r.ModeOfTransport,
                ShippingNotes = r.ShippingNotes,
                ShippingTracking = r.ShippingTracking,
                EdiSend = r.EdiSend,
                Memo = r.Memo,
                WebClicksCurrency = r.WebClicksCurrency,
                JobInvoiceId = r.JobInvoiceId,
                PoTypeName = r.PoTypeName,
                StatusId = r.StatusId,
                StatusName = r.StatusName,
                ServiceTicketId = r.ServiceTicketId,
                ShippingMethod = r.ShippingMethod,
                ShippingTerms = r.ShippingTerms,
                WorkFlowDate = r.WorkFlowDate,
                WorkFlowStatus = r.WorkFlowStatus,
                WebClicksOrderGuid = r.WebClicksOrderGuid,
                WebClicksCompanyGuid = r.WebClicksCompanyGuid,
                WCQuoteGuid = r.WCQuoteGuid,
                WCDepartmentGuid = r.WCDepartmentGuid,
                WCQuoteToken = r.WCQuoteToken,
                WCBillingAddress = r.WCBillingAddress,
                WCBillingCompany = r.WCBillingCompany,
                WCBillingDepartment = r.WCBillingDepartment,
                WCShippingAddress = r.WCShippingAddress,
                WCShippingCompany = r.WCShippingCompany,
                WCShippingDepartment = r.WCShippingDepartment,
                WCCurrencyCode = r.WCCurrencyCode,
                WebClicksRate = r.WebClicksRate,
                OrderReceivedDate = r.OrderReceivedDate,
                AcceptedDate = r.AcceptedDate,
                FinalApprovedDate = r.FinalApprovedDate
            }).ToList();

            // Now, outside the query, populate the file IDs for each PO.
            foreach (var po in responseList)
            {
                // One awaited lookup per order, made strictly one after another, so total time
                // grows with the row count: 50 orders mean 50 sequential calls. Running it inside
                // the earlier Select would need an async lambda and would produce tasks instead of
                // values, which is why it sits in this loop after the list is fully materialized.
                po.JobMaterialReceivingFileIds = await GetJobMatReceivingFileIdstask(project, po.Id).ConfigureAwait(false);
            }

            // The orders come back in the row order of the DataTable; nothing here sorts them.
            return responseList;
        }

        public async Task<List<EMVendorPurchaseOrder>> GetAllPurchaseOrdersAsync(EMProject project, int corpDivId, EMVendorPurchaseRequestSearch search = null)
        {
            // Placeholder only; the procedure result replaces it before any read.
            DataTable dt = new DataTable();
            SqlParameter[] oParams = null;

            // Parameters are gathered in a list because how many there are depends on which search
            // fields are set: at least four, at most ten.
            var paramList = new List<SqlParameter>();


            // With no dates given, the window runs from 30 days before today to three months after
            // today, about four months in total.
            var defaultStartDate = DateTime.Today.AddDays(-30);
            // AddMonths keeps the day of the month when it can and clamps it to the last day of a
            // shorter target month, so from the 31st the end date lands on the 30th or an earlier
            // day of that month.
            var defaultEndDate = DateTime.Today.AddMonths(3);


            // This action value is what sets the call apart from GetPurchaseOrdersAsync, which
            // sends no @Action.
            paramList.Add(new SqlParameter("@Action", "ORDERLIST"));
            // Falls back to the default whenever search?.StartDate yields null, and a null search
            // is one such case.
            paramList.Add(new SqlParameter("@StartDate", search?.StartDate ?? defaultStartDate));
            paramList.Add(new SqlParameter("@EndDate", search?.EndDate ?? defaultEndDate));
            // With a null search or a null Status, a newly constructed EMVendorPurchaseOrderStatus
            // is passed, so @status is always present.
            paramList.Add(new SqlParameter("@status", search?.Status ??  new EMVendorPurchaseOrderStatus()));

            // Without a search, only the four parameters above are sent and @DateType is left out.
            if (search != null)
            {
                // The match is exact and case-sensitive. Any other value, including null, gets
                // ORDERDATE: "shipdate" in lower case falls to the default and filters on order
                // date, not ship date.
                switch (search.DateType)
                {
                    // Each recognized case sends its own name as the value, so @DateType is always
                    // one of these four strings.
                    case "ORDERDATE":
                        paramList.Add(new SqlParameter("@DateType", "ORDERDATE"));
                        break;
                    case "SHIPDATE":
                        paramList.Add(new SqlParameter("@DateType", "SHIPDATE"));
                        break;
                    case "UPDATED":
                        paramList.Add(new SqlParameter("@DateType", "UPDATED"));
                        break;
                    case "CREATED":
                        paramList.Add(new SqlParameter("@DateType", "CREATED"));
                        break;
                    // The default also covers an empty string.
                    default:
                        paramList.Add(new SqlParameter("@DateType", "ORDERDATE"));
                        break;
                }
                // Text filters are only added when they hold non-whitespace text, so an empty
                // field means no filter at all rather than a match on empty text.
                if (!string.IsNullOrWhiteSpace(search.ServiceTicket))
                    paramList.Add(new SqlParameter("@ServiceTicket", search.ServiceTicket));
                if (!string.IsNullOrWhiteSpace(search.JobNumber))
                    paramList.Add(new SqlParameter("@JobNumber", search.JobNumber));
                if (!string.IsNullOrWhiteSpace(search.VPONumber))
                    paramList.Add(new SqlParameter("@VPONumber", search.VPONumber));
                // Id filters are only added when positive; 0 or a negative value behaves like no
                // filter.
                if (search.VendorId != null && search.VendorId > 0)
                    paramList.Add(new SqlParameter("@VendorId", search.VendorId));
                if (search.CustomerTicketId != null && search.CustomerTicketId > 0)
                    paramList.Add(new SqlParameter("@CustomerTicketId", search.CustomerTicketId));
            }


            // Never empty at this point, since the four fixed parameters are always in the list.
            oParams = paramList.ToArray();

            // ConfigureAwait(false) means the code after this await does not resume on the
            // caller's captured synchronization context.
            dt = await DBOperationsHelper.ExecuteStoreProcedureTableAsync(project.EMEntityDatabaseName, "EM_GetPurchaseOrders", corpDivId, oParams).ConfigureAwait(false);

            // Check if the DataTable is null or contains no rows
            if (dt == null || dt.Rows.Count == 0)
            {
                // Returning here skips the per-order file-id lookups, so an empty search costs
                // only the one procedure call.
                return new List<EMVendorPurchaseOrder>(); // Return an empty list
            }

            // If the DataTable contains data, proceed with mapping
            var query = dt.Rows.Cast<DataRow>();

            // Reads the same column list, with the same types, as the mapping in
            // GetPurchaseOrdersAsync. A change to the procedure's result set must be reflected in
            // both places.
            var query2 = from dr in query
                         select new
                         {
                             // Read as non-nullable and later passed as the key for each order's
                             // file-id lookup.
                             Id = DBOperationsHelper.GetValue<System.Int32>(dr, "Id"),
                             VPONumber = DBOperationsHelper.GetValue<string>(dr, "VPONumber"),
                             OrderDate = DBOperationsHelper.GetValue<System.DateTime>(dr, "OrderDate"),
                             VPOStatus = DBOperationsHelper.GetValue<System.Int16?>(dr, "VPOStatus"),
                             VPOType = DBOperationsHelper.GetValue<System.Int16?>(dr, "VPOType"),
                             GrandTotal = DBOperationsHelper.GetValue<System.Decimal>(dr, "GrandTotal"),
                             TotalReceived = DBOperationsHelper.GetValue<System.Decimal>(dr, "TotalReceived"),
                             TotalInvoiced = DBOperationsHelper.GetValue<System.Decimal>(dr, "TotalInvoiced"),
                             BalanceDue = DBOperationsHelper.GetValue<System.Decimal>(dr, "BalanceDue"),
                             Rate = DBOperationsHelper.GetValue<System.Decimal?>(dr, "Rate"),
                             ShipDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "ShipDate"),
                             Created = DBOperationsHelper.GetValue<System.DateTime?>(dr, "Created"),
                             Updated = DBOperationsHelper.GetValue<System.DateTime?>(dr, "Updated"),
                             VendorApprovedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "VendorApprovedDate"),
                             ModeOfTransport = DBOperationsHelper.GetValue<string>(dr, "ModeOfTransport"),
                             ShippingNotes = DBOperationsHelper.GetValue<string>(dr, "ShippingNotes"),
                             ShippingTracking = DBOperationsHelper.GetValue<string>(dr, "ShippingTracking"),
                             EdiSend = DBOperationsHelper.GetValue<System.Int32?>(dr, "EdiSend"),
                             Memo = DBOperationsHelper.GetValue<string>(dr, "Memo"),
                             WebClicksCurrency = DBOperationsHelper.GetValue<string>(dr, "WebClicksCurrency"),
                             JobInvoiceId = DBOperationsHelper.GetValue<System.Int32?>(dr, "JobInvoiceId"),
                             PoTypeName = DBOperationsHelper.GetValue<string>(dr, "PoTypeName"),
                             StatusId = DBOperationsHelper.GetValue<System.Int32?>(dr, "StatusId"),
                             StatusName = DBOperationsHelper.GetValue<string>(dr, "StatusName"),
                             ServiceTicketId = DBOperationsHelper.GetValue<System.Int32?>(dr, "ServiceTicketId"),
                             ShippingMethod = DBOperationsHelper.GetValue<System.Int32?>(dr, "ShippingMethod"),
                             ShippingTerms = DBOperationsHelper.GetValue<System.Int16?>(dr, "ShippingTerms"),
                             WorkFlowDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "WorkFlowDate"),
                             WorkFlowStatus = DBOperationsHelper.GetValue<System.Int32>(dr, "WorkFlowStatus"),
                             WebClicksOrderGuid = DBOperationsHelper.GetValue<string>(dr, "WebClicksOrderGuid"),
                             WebClicksCompanyGuid = DBOperationsHelper.GetValue<string>(dr, "WebClicksCompanyGuid"),
                             WCQuoteGuid = DBOperationsHelper.GetValue<string>(dr, "WCQuoteGuid"),
                             WCDepartmentGuid = DBOperationsHelper.GetValue<string>(dr, "WCDepartmentGuid"),
                             WCQuoteToken = DBOperationsHelper.GetValue<string>(dr, "WCQuoteToken"),
                             WCBillingAddress = DBOperationsHelper.GetValue<string>(dr, "WCBillingAddress"),
                             WCBillingCompany = DBOperationsHelper.GetValue<string>(dr, "WCBillingCompany"),
                             WCBillingDepartment = DBOperationsHelper.GetValue<string>(dr, "WCBillingDepartment"),
                             WCShippingAddress = DBOperationsHelper.GetValue<string>(dr, "WCShippingAddress"),
                             WCShippingCompany = DBOperationsHelper.GetValue<string>(dr, "WCShippingCompany"),
                             WCShippingDepartment = DBOperationsHelper.GetValue<string>(dr, "WCShippingDepartment"),
                             WCCurrencyCode = DBOperationsHelper.GetValue<string>(dr, "WCCurrencyCode"),
                             WebClicksRate = DBOperationsHelper.GetValue<System.Double?>(dr, "WebClicksRate"),
                             OrderReceivedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "OrderReceivedDate"),
                             AcceptedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "AcceptedDate"),
                             FinalApprovedDate = DBOperationsHelper.GetValue<System.DateTime?>(dr, "FinalApprovedDate")
                         };

            // First, put the data into a temporary list to avoid errors with await inside the query.
            var responseList = query2.ToList().Select(r => new EMVendorPurchaseOrder
            {
                Id = r.Id,
                VPONumber = r.VPONumber,
                OrderDate = r.OrderDate,
                VPOStatus = r.VPOStatus,
                VPOType = r.VPOType,
                GrandTotal = r.GrandTotal,
                TotalReceived = r.TotalReceived,
                TotalInvoiced = r.TotalInvoiced,
                BalanceDue = r.BalanceDue,
                Rate = r.Rate,
                ShipDate = r.ShipDate,
                Created = r.Created ?? DateTime.MinValue,
                Updated = r.Updated ?? DateTime.MinValue,
                VendorApprovedDate = r.VendorApprovedDate,
                ModeOfTransport = r.ModeOfTransport,
                ShippingNotes = r.ShippingNotes,
                ShippingTracking = r.ShippingTracking,
                EdiSend = r.EdiSend,
                Memo = r.Memo,
                WebClicksCurrency = r.WebClicksCurrency,
                JobInvoiceId = r.JobInvoiceId,
                PoTypeName = r.PoTypeName,
                StatusId = r.StatusId,
                StatusName = r.StatusName,
                ServiceTicketId = r.ServiceTicketId,
                ShippingMethod = r.ShippingMethod,
                ShippingTerms = r.ShippingTerms,
                WorkFlowDate = r.WorkFlowDate,
                WorkFlowStatus = r.WorkFlowStatus,
                WebClicksOrderGuid = r.WebClicksOrderGuid,
                WebClicksCompanyGuid = r.WebClicksCompanyGuid,
                WCQuoteGuid = r.WCQuoteGuid,
                WCDepartmentGuid = r.WCDepartmentGuid,
                WCQuoteToken = r.WCQuoteToken,
                WCBillingAddress = r.WCBillingAddress,
                WCBillingCompany = r.WCBillingCompany,
                WCBillingDepartment = r.WCBillingDepartment,
                WCShippingAddress = r.WCShippingAddress,
                WCShippingCompany = r.WCShippingCompany,
                WCShippingDepartment = r.WCShippingDepartment,
                WCCurrencyCode = r.WCCurrencyCode,
                WebClicksRate = r.WebClicksRate,
                OrderReceivedDate = r.OrderReceivedDate,
                AcceptedDate = r.AcceptedDate,
                FinalApprovedDate = r.FinalApprovedDate
            }).ToList();

            // Now, outside the query, populate the file IDs for each PO.
            foreach (var po in responseList)
            {
                // As in GetPurchaseOrdersAsync, this is one awaited call per order in sequence, so
                // a wide date window with many rows adds that many lookups before the method
                // returns.
                po.JobMaterialReceivingFileIds = await GetJobMatReceivingFileIdstask(project, po.Id).ConfigureAwait(false);
            }

            // Each order comes back with JobMaterialReceivingFileIds set to whatever
            // GetJobMatReceivingFileIdstask returned for that order.
            return responseList;
        }

        #endregion
    }
}
