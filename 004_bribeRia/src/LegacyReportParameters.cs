/*
 * Builds the named parameter list a report needs from a report name, an option string, an entity
 * id, an optional date range and a user id. For first calls Dates to turn the nullable dates and
 * the option string into a start and end. It then picks the parameter set by report name, and P
 * wraps the chosen tuples into a list. The option string means different things per report: a
 * plain id, a month number, a start|end range, or an id and assigned PO joined by '@'.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace bribeRia
{
    public static class LegacyReportParameters
    {
        /// <summary>
        /// Resolves the report window. A missing date falls back to the current local time, and the
        /// option string can then override either end.
        /// </summary>
        public static (DateTime fromDate, DateTime toDate) Dates(string reportName, string optionId, DateTime? fromDate, DateTime? toDate)
        {
            // A null option becomes empty so that the TryParse and Split calls below always get a
            // string.
            optionId = optionId ?? "";

            DateTime start = fromDate ?? DateTime.Now;
            DateTime end = toDate ?? DateTime.Now;

            // For Anniversary, a month number 1 to 12 moves the start to the first of that month
            // in the current year. For example, "3" gives 1 March of this year, and the end date
            // is left unchanged.
            if (reportName == "Anniversary" && int.TryParse(optionId, out int supMonth) && supMonth >= 1 && supMonth <= 12)
                start = new DateTime(DateTime.Today.Year, supMonth, 1);

            string[] range = optionId.Split('|');
            // An option with exactly one '|' is always read as a range. With three or more pieces
            // it is read only when neither date was passed. Only the first two pieces are used.
            bool supplieddates = range.Length == 2 || (range.Length > 2 && fromDate == null && toDate == null);
            if (supplieddates)
            {
                // Each half is parsed on its own as yyyy-MM-dd. A half that fails to parse keeps
                // the value chosen above.
                if (DateTime.TryParseExact(range[0], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedStart))
                    start = parsedStart;
                // Pushes the end to 23:59 of that day so the whole last day falls inside the
                // range. Seconds stay at zero.
                if (DateTime.TryParseExact(range[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedEnd))
                    end = parsedEnd.AddHours(23).AddMinutes(59);
            }
            return (start, end);
        }

        /// <summary>
        /// Returns the parameter name and value pairs for the given report. The dates from Dates
        /// are used only by the date-driven reports.
        /// </summary>
        public static List<(string Name, object Value)> For(string reportName, string optionId, int entityId, DateTime? fromDate, DateTime? toDate, int userId)
        {
            optionId = optionId ?? "";
            var (start, end) = Dates(reportName, optionId, fromDate, toDate);
            // Text before the first '@' is the id, and text after it is the assigned PO. With no
            // '@', assigned[0] is the whole option and assignedPo is empty.
            string[] assigned = optionId.Split('@');
            string assignedPo = assigned.Length > 1 ? assigned[1] : "";

            // A null report name is treated as empty, matches no case, and ends in the empty list
            // below.
            switch (reportName ?? "")
            {
                case "PickList":
                    // The option is tried as a date in invariant culture, falling back to the
                    // resolved start. The result is formatted as a short date in the current
                    // culture.
                    return P(("UserID", userId), ("InstallDate", (DateTime.TryParse(optionId, CultureInfo.InvariantCulture, DateTimeStyles.None, out var installDate) ? installDate : start).ToShortDateString()), ("CorporateDivisionID", entityId));
                case "WorkOrder":
                    return P(("UserID", userId), ("ProjectInstallationID", optionId));
                case "WorkOrderMulti":
                    return P(("UserID", userId), ("ProjectInstallationIDList", optionId));
                case "KBArticle":
                    return P(("UserID", userId), ("KBArticleID", entityId));
                case "HelpDeskIncident":
                    return P(("UserID", userId), ("HelpDeskIncidentID", entityId));
                case "ServiceableItem":
                    return P(("UserID", userId), ("EquipmentID", entityId));
                case "ServiceAgreementProposal":
                    return P(("UserID", userId), ("ServiceAgreementID", entityId), ("ServiceAgreementProposalID", optionId));
                case "FinalProfitQBOrder":
                    return P(("ProjectOrderID", entityId), ("UserID", userId));
                case "Variance":
                    return P(("ProjectID", entityId));
                case "FinalProfitQB":
                    return P(("ProjectID", entityId), ("UserID", userId));
                case "DepositInvoice":
                case "BillofMaterials":
                case "EstimatedProfit":
                case "LineItemQuote":
                case "PhaseQuote":
                case "BudgetQuote":
                    return P(("ProjectQuoteID", optionId), ("UserID", userId));
                case "EmployeeReview":
                    return P(("EmployeeReviewID", optionId), ("UserID", userId));
                case "CommissionReport":
                case "InvoicingReport":
                case "OrderAnalysis":
                case "SalesAnalysis":
                    // StartDate is sent as a formatted string while EndDate stays a DateTime
                    // carrying its time of day, such as the 23:59 from a supplied range.
                    return P(("StartDate", start.ToShortDateString()), ("EndDate", end), ("UserID", userId));
                case "OvertimeReport":
                case "ProjectManhours":
                case "PayrollReport":
                    // Both dates are sent as DateTime values with their time parts, not as
                    // formatted strings.
                    return P(("Date1", start), ("Date2", end), ("UserID", userId));
                case "SurveyAll":
                case "Survey":
                    return P(("ProjectSurveyID", optionId), ("ProjectID", entityId), ("UserID", userId));
                case "SurveyEntireAnswered":
                    return P(("ProjectID", entityId), ("UserID", userId));
                case "HelpDeskSurvey":
                case "HelpDeskSurveyAll":
                    return P(("SurveyID", optionId), ("HelpDeskIncidentID", entityId), ("UserID", userId));
                case "ProjectManhoursByProject":
                    return P(("ProjectID", entityId), ("UserID", userId));
                case "Statement":
                    // CompanyName is sent only when entityId is zero or negative. Otherwise it is
                    // empty and the company id alone identifies the company.
                    return P(("UserID", userId), ("CompanyID", entityId), ("CompanyName", entityId > 0 ? "" : optionId));
                case "VendorProjections":
                case "Backlog":
                    return P(("UserID", userId));
                case "Pallet":
                    return P(("ProjectPOAcknowledgementID", optionId));
                case "PalletPO":
                    return P(("POID", entityId));
                case "Portfolio":
                    return P(("ProjectOrderID", optionId), ("UserID", userId));
                case "ServiceTicket":
                    return P(("ServiceTicketID", entityId), ("UserID", userId));
                case "ServiceTicketInvoice":
                case "InvoiceByLineItem":
                case "Invoice":
                case "ServiceAgreementInvoice":
                    return P(("ProjectPaymentID", optionId), ("UserID", userId));
                case "Acknowledgment":
                case "PackingSlip":
                    return P(("ProjectOrderID", optionId), ("UserID", userId));
                case "AbsenceReport":
                case "ProfitReport":
                    return P(("Date1", start.ToShortDateString()), ("Date2", end.ToShortDateString()), ("UserID", userId));
                case "Anniversary":
                    // The month is read through the current culture's calendar, and its name below
                    // is also in the current culture.
                    int month = CultureInfo.CurrentCulture.Calendar.GetMonth(start);
                    return P(("UserID", userId), ("Date", start.ToShortDateString()), ("MonthName", CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month)), ("Month", month));
                case "Birthday":
                    // A valid month number becomes its invariant-culture name, for example "3"
                    // gives "March". Any other option is passed through unchanged as the name.
                    return P(("UserID", userId), ("MonthName", int.TryParse(optionId, out int birthdayMonth) && birthdayMonth >= 1 && birthdayMonth <= 12 ? CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(birthdayMonth) : optionId));
                case "ContactReport":
                    return P(("UserID", userId), ("ContactID", optionId));
                case "OneSTPO":
                case "OnePO":
                case "InvPO":
                    return P(("UserID", userId), ("POID", optionId));
                case "Receiver":
                    return P(("UserID", userId), ("ProjectPOAcknowledgmentID", assigned[0]), ("AssignedPO", assignedPo));
                case "ReceiverMulti":
                    return P(("UserID", userId), ("AckIDList", optionId));
                case "InventoryReceiver":
                    return P(("UserID", userId), ("POID", assigned[0]), ("AssignedPO", assignedPo));
                case "ProgressReport":
                case "ProjectInformation":
                case "ProjectInfo":
                    return P(("UserID", userId), ("ProjectID", entityId));
                case "PunchListItem":
                    return P(("UserID", userId), ("ProjectID", entityId), ("PunchListID", optionId));
                case "PunchListItemAll":
                    return P(("UserID", userId), ("ProjectID", entityId));
                case "AssetIssuance":
                    return P(("UserID", userId), ("CompanyAssetID", entityId), ("CompanyAssetIssuanceID", optionId));
                case "AssetLabel":
                    return P(("UserID", userId), ("CompanyAssetID", entityId));
                case "EmployeeBadges":
                case "EmployeeBadges2":
                    return P(("UserID", userId), ("EmployeeID", entityId));
                case "InstallationDetails":
                    // An empty option sends ProjectID as boxed integer 0. Otherwise the option
                    // string itself is sent.
                    return P(("UserID", userId), ("CompanyID", entityId), ("ProjectID", String.IsNullOrEmpty(optionId) ? (object)0 : optionId));

                case "InvWarehouse":
                    return P(("UserID", userId), ("InvWarehouseID", entityId));
            }

            // Any report name not listed above gets no parameters.
            return new List<(string, object)>();
        }

        /// <summary>
        /// Copies the tuple arguments into a new list so each case can return its own list.
        /// </summary>
        private static List<(string Name, object Value)> P(params (string Name, object Value)[] parameters)
            => new List<(string, object)>(parameters);
    }
}
