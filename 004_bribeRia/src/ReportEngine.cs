using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Globalization;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Model;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;
using jalvoTec;                 // EMDataContext
using jalvoTec.BusinessObjects; // Globals

namespace bribeRia
{
    /// <summary>
    /// Loads mireVikOne's DevExpress report layouts (.repx), points their data
    /// at the current database and connection - these are deployment settings,
    /// never stored in the layout - and sets the per-document preview parameters.
    /// </summary>
    public static class ReportEngine
    {
        private static string _reportsFolder;

        /// <summary>Folder holding the converted .repx files, shared with the updater.</summary>
        public static string ReportsFolder
        {
            get { return _reportsFolder ?? mirevik.Updates.EmanagePaths.ReportsDir; }
            set { _reportsFolder = value; }
        }

        /// <summary>Connection name embedded in .repx files; the
        ///          mireVikOneConnectionProvider registered with the application
        ///          supplies the current database (and its auth settings).</summary>
        public const string ConnectionName = "Marketplace";

        public static string ReportFile(string reportName)
        {
            return Path.Combine(ReportsFolder, reportName + ".repx");
        }

        public static DocumentKind KindOf(string reportName)
        {
            switch (reportName)
            {
                case "LineItemQuote": case "DepositInvoice": case "EstimatedProfit":
                case "BillofMaterials": case "BudgetQuote":
                    return DocumentKind.Quote;
                case "PurchaseOrder": case "InventoryReceiver":
                    return DocumentKind.PurchaseOrder;
                case "Invoice": case "ServiceTicketInvoice": case "ServiceAgreementInvoice":
                    return DocumentKind.Invoice;
                case "ServiceTicket":
                    return DocumentKind.ServiceTicket;
                case "ServiceAgreementProposal":
                    return DocumentKind.ServiceAgreement;
                case "ServiceableItem":
                    return DocumentKind.Equipment;
                case "InvWarehouse":
                    return DocumentKind.Warehouse;
                case "KBArticle":
                    return DocumentKind.KBArticle;
                case "ContactReport":
                    return DocumentKind.Contact;
                case "Statement":
                    return DocumentKind.Statement;
                case "PayrollReport": case "AbsenceReport": case "OrderAnalysis":
                case "SalesAnalysis": case "OvertimeReport": case "InvoicingReport":
                case "ProjectManhours": case "VendorProjections": case "Backlog":
                case "ProfitReport": case "CommissionReport":
                    return DocumentKind.Period;
                case "Anniversary": case "Birthday":
                    return DocumentKind.Month;
                case "EmployeeReview":
                    return DocumentKind.Employee;
                case "EmployeeBadges":
                    return DocumentKind.Badges;
                case "AssetIssuance":
                    return DocumentKind.Asset;
                case "ProgressReport": case "FinalProfit": case "SurveyEntireAnswered":
                case "ProjectManhoursByProject": case "PunchList": case "SurveyAll":
                case "WorkOrder": case "Variance": case "ProjectInformation":
                case "Survey":
                    return DocumentKind.Project;
                case "Receiver": case "Pallet":
                    return DocumentKind.Receiver;
                case "Acknowledgment": case "PackingSlip": case "Portfolio":
                case "FinalProfitOrder":
                    return DocumentKind.Order;
                case "InstallationDetails":
                    return DocumentKind.Installation;
                case "PickList":
                    return DocumentKind.PickList;
                case "HelpDeskSurvey": case "HelpDeskSurveyAll": case "HelpDeskIncident":
                    return DocumentKind.HelpDesk;
                default:
                    return DocumentKind.None;
            }
        }

        /// <summary>The prebuilt .repx for a Telerik report name (converter
        ///          mapping; several Telerik reports share one layout).</summary>
        public static string DXReportFor(string telerikReportName)
        {
            switch (telerikReportName)
            {
                case "LineItemQuote": case "PhaseQuote": return "LineItemQuote";
                case "DepositInvoice": return "DepositInvoice";
                case "Invoice": case "InvoiceByLineItem": return "Invoice";
                case "OneSTPO": case "OnePO": case "InvPO": return "PurchaseOrder";
                case "ProjectInfo": case "ProjectInformation": return "ProjectInformation";
                case "PunchListItem": case "PunchListItemAll": return "PunchList";
                case "ReceiverMulti": case "Receiver": return "Receiver";
                case "ServiceTicket": case "ContactReport": case "PayrollReport":
                case "AbsenceReport": case "OrderAnalysis": case "SalesAnalysis":
                case "AssetIssuance": case "HelpDeskSurvey": case "Acknowledgment":
                case "ProgressReport": case "OvertimeReport": case "EmployeeReview":
                case "EmployeeBadges": case "Backlog": case "HelpDeskSurveyAll":
                case "InventoryReceiver": case "VendorProjections": case "BudgetQuote":
                case "PackingSlip": case "Anniversary": case "HelpDeskIncident":
                case "CommissionReport": case "Variance": case "Birthday":
                case "Survey": case "Pallet": case "SurveyAll": case "KBArticle":
                case "Portfolio": case "Statement": case "SurveyEntireAnswered":
                case "ServiceTicketInvoice": case "EstimatedProfit": case "BillofMaterials":
                case "ServiceableItem": case "InvoicingReport": case "ProjectManhours":
                case "InstallationDetails": case "ProjectManhoursByProject":
                case "ServiceAgreementProposal": case "InvWarehouse": case "ProfitReport":
                case "ServiceAgreementInvoice":
                    return telerikReportName;
                case "PalletPO": return "Pallet";
                case "PickList": return "PickList";
                case "FinalProfitQB": return "FinalProfit";
                case "WorkOrderMulti": case "WorkOrder": return "WorkOrder";
                case "FinalProfitQBOrder": return "FinalProfitOrder";
                default: return null; // no DevExpress equivalent yet
            }
        }

        /// <summary>
        /// Creates a fully configured report: layout loaded, data points at the
        /// current database, preview parameters set, theme applied.
        /// Optional overrides let the converter drive the preview by its own
        /// report name (so one shared layout can serve several variants).
        /// </summary>
        public static XtraReport Create(string reportName, string reportFile, string optionId,
            string entityId, string legacyReportName = null, DateTime? fromDate = null, DateTime? toDate = null)
        {
            DocumentKind kind = KindOf(reportName);
            // Names without a document kind produce no report and null is returned.
            if (kind == DocumentKind.None) return null;

            ReportFunctions.Register();
            // The layout is read from the reports folder by its file name, which may differ from
            // reportName when one layout serves several variants.
            XtraReport report = XtraReport.FromFile(ReportFile(reportFile), true);
            // Data sources and file subreports must point at the current database before any
            // parameter is set or the main row is queried.
            Prepare(report);
            SetDocumentParameters(report, reportName, optionId, entityId,
                Globals.LoggedInUser.ID);
            // Legacy values are applied after the document parameters, so a converted layout can
            // override the same names with the Telerik report's values.
            ApplyLegacyParameters(report, legacyReportName ?? reportName, optionId, entityId, fromDate, toDate,
                Globals.LoggedInUser.ID);
            // Main-row filling runs the report's own query, so it comes last, once every selection
            // parameter is in place.
            if (FillsMainRow(report, kind)) FillMainRowParameters(report);

            if (kind == DocumentKind.Quote)
            {
                // Terms are looked up by the first quote id in the option; without one the terms
                // subreport is left as the layout has it.
                int? quoteId = FirstId(optionId);
                if (quoteId.HasValue)
                {
                    int id = quoteId.GetValueOrDefault();
                    var terms = QuoteTerms(id);
                    if (terms.HasValue)
                        ApplyQuoteTerms(report,
                            PrintableTerms(terms.Value.DocumentData, terms.Value.DocEditorData),
                            id, Globals.LoggedInUser.ID);
                }
            }

            var theme = Theming.ReportThemeResolver.ForDocument(reportName, optionId, entityId);
            // Styles from the shared mireVikOne.repss are applied before the converted-report
            // theme so that the latter is applied last.
            Theming.ReportThemeStyles.Apply(report, theme, Path.Combine(ReportsFolder, "mireVikOne.repss"));
            Conversion.ConvertedReportTheme.Apply(report, theme);
            return report;
        }

        /// <summary>Signed quote terms as (Telerik DOCX bytes, DevExpress repx bytes).</summary>
        public static (int ID, string FullName, byte[] DocumentData, byte[] DocEditorData)? QuoteTerms(int quoteId)
        {
            using (var data = new EMDataContext())
                return new jalvoTec.Repositories.EMQuoteRepository(data).GetTermsAndConditions(quoteId);
        }

        /// <summary>Prefers the DevExpress layout of the terms; the original
        ///          document is the fallback.</summary>
        public static byte[] PrintableTerms(byte[] document, byte[] devExpressDocument)
        {
            // A null or zero-length DevExpress layout falls back to the original document, which
            // may itself be null.
            return devExpressDocument != null && devExpressDocument.Length > 0 ? devExpressDocument : document;
        }

        public static bool IsDevExpressLayout(byte[] document)
        {
            if (document == null || document.Length == 0) return false;
            // Only the first 4096 bytes are decoded and searched for a DevExpress layout marker; a
            // document without the marker there is treated as not printable.
            string head = Encoding.UTF8.GetString(document, 0, Math.Min(document.Length, 4096));
            return head.Contains("XtraReportsLayoutSerializer") || head.Contains("DevExpress.XtraReports");
        }

        /// <summary>Hosts the quote terms subreport with signed rich-text bytes.</summary>
        public static void ApplyQuoteTerms(XtraReport quote, byte[] document, int quoteId, int userId)
        {
            var container = quote.AllControls<XRSubreport>().FirstOrDefault(s => s.Name == "TermsAndConditions");
            if (container == null) return;
            // Terms that are not a DevExpress layout cannot be hosted in the subreport.
            if (!IsDevExpressLayout(document))
            {
                // Unavailable terms must leave the container band entirely
                // hidden rather than merely empty beside separator lines.
                var visibility = container.Band.ExpressionBindings.Cast<ExpressionBinding>()
                    .FirstOrDefault(b => b.PropertyName == nameof(XRControl.Visible));
                // The Visible expression is removed first so it cannot evaluate the band back into
                // view.
                if (visibility != null) container.Band.ExpressionBindings.Remove(visibility);
                container.Band.Visible = false;
                return;
            }

            XtraReport terms;
            using (var stream = new MemoryStream(document))
                terms = XtraReport.FromStream(stream, true);
            // The terms were not loaded from the reports folder, so their custom SQL keeps the
            // default validation.
            Prepare(terms, false);
            SetParameter(terms, "ProjectQuoteID", quoteId);
            SetParameter(terms, "UserID", userId);
            // Bindings to parameters the terms layout does not declare are dropped.
            foreach (var binding in container.ParameterBindings.Cast<ParameterBinding>()
                .Where(b => terms.Parameters[b.ParameterName] == null).ToList())
                container.ParameterBindings.Remove(binding);
            // Every band of the terms is fitted to the host subreport's width.
            foreach (Band band in terms.Bands) FitWidth(band, container.WidthF);
            // Never keep a file source, so the loaded terms are what prints.
            container.ReportSourceUrl = null;
            container.ReportSource = terms;
        }

        /// <summary>Controls reaching past the subreport's width would be
        ///          clipped, so fit them onto the document.</summary>
        private static void FitWidth(XRControl container, float width)
        {
            foreach (XRControl control in container.Controls)
            {
                // Only a control that starts inside the width and ends past it is narrowed; one
                // starting at or beyond the width is left as is.
                if (control.LeftF < width && control.RightF > width)
                    control.WidthF = width - control.LeftF;
                // Children are fitted to their parent's new width, so nesting is handled at any
                // depth.
                FitWidth(control, control.WidthF);
            }
            if (container is Band band)
                foreach (SubBand sub in band.SubBands) FitWidth(sub, width);
        }

        /// <summary>Documents whose mireVikOne source fills every field from the
        ///          selected record's own query. Report-wide parameters such as
        ///          UserID must not be treated as document selection fields.</summary>
        public static bool FillsMainRow(XtraReport report, DocumentKind kind)
        {
            // Quotes always fill from the main row; other kinds only when the layout is tagged as
            // converted.
            return kind == DocumentKind.Quote || report.Tag as string == "mireVikOne:converted";
        }

        /// <summary>Designer path: custom reports carry no case keys; every
        ///          parameter takes the host's preview defaults and the data
        ///          points at the current database (deployment settings).</summary>
        public static XtraReport CreateCustom(string reportFile)
        {
            return CreateCustom(() => XtraReport.FromFile(ReportFile(reportFile), true));
        }

        /// <summary>Marketplace report-group product layouts, stored on the
        ///          server as .repx bytes, load the same way (commercial groups).</summary>
        public static XtraReport CreateCustom(byte[] layout)
        {
            return CreateCustom(() =>
            {
                using (var stream = new System.IO.MemoryStream(layout))
                    return XtraReport.FromStream(stream, true);
            }, false);
        }

        private static XtraReport CreateCustom(Func<XtraReport> load)
        {
            return CreateCustom(load, true);
        }

        /// <summary>
        /// folderLayout false keeps default custom SQL validation for layouts that do not come from
        /// the reports folder.
        /// </summary>
        private static XtraReport CreateCustom(Func<XtraReport> load, bool folderLayout)
        {
            ReportFunctions.Register();
            XtraReport report = load();
            Prepare(report, folderLayout);
            // Custom reports get only the user id; every other parameter keeps the layout's
            // default.
            SetParameter(report, "UserID", Globals.LoggedInUser.ID);
            // No document keys are known here, so the theme is resolved without a report name or
            // ids.
            var theme = Theming.ReportThemeResolver.ForDocument(null, null, null);
            Conversion.ConvertedReportTheme.Apply(report, theme);
            return report;
        }

        public static void SetDocumentParameters(XtraReport report, string reportName,
            string optionId, string entityId, int userId)
        {
            SetParameter(report, "UserID", userId);
            switch (KindOf(reportName))
            {
                case DocumentKind.Quote:
                    SetParameter(report, "ProjectQuoteID", optionId);
                    break;
                case DocumentKind.PurchaseOrder:
                    // GetValueOrDefault turns an unparsable option into 0, so the parameter is
                    // always set to a number.
                    SetParameter(report, "POID", FirstId(optionId).GetValueOrDefault());
                    break;
                case DocumentKind.Invoice:
                    SetParameter(report, "ProjectPaymentID", optionId);
                    break;
                case DocumentKind.Project:
                    SetParameter(report, "ProjectID", entityId);
                    SetParameter(report, "ProjectSurveyID", FirstId(optionId).GetValueOrDefault());
                    SetParameter(report, "PunchListItemID", FirstId(optionId).GetValueOrDefault());
                    SetParameter(report, "InstallationIDs",
                        (optionId ?? string.Empty).Split(new[] { '@' })[0]);
                    break;
                case DocumentKind.Receiver:
                    // Ack IDs in the IN list; first ack for the Pallet subreport
                    SetParameter(report, "AckIDs",
                        (optionId ?? string.Empty).Split(new[] { '@' })[0]);
                    SetParameter(report, "AckID", FirstId(optionId).GetValueOrDefault());
                    SetParameter(report, "POID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.HelpDesk:
                    SetParameter(report, "SurveyID", optionId);
                    SetParameter(report, "HelpDeskIncidentID", entityId);
                    break;
                case DocumentKind.Order:
                    SetParameter(report, "ProjectOrderID",
                        FirstId(optionId) ?? FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.Installation:
                    SetParameter(report, "CompanyID", entityId);
                    SetParameter(report, "ProjectID", FirstId(optionId).GetValueOrDefault());
                    break;
                case DocumentKind.ServiceTicket:
                    SetParameter(report, "ServiceTicketID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.ServiceAgreement:
                    SetParameter(report, "ServiceAgreementProposalID", FirstId(optionId).GetValueOrDefault());
                    SetParameter(report, "ServiceAgreementID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.Equipment:
                    SetParameter(report, "EquipmentID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.Warehouse:
                    SetParameter(report, "InvWarehouseID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.KBArticle:
                    SetParameter(report, "KBArticleID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.Contact:
                    SetParameter(report, "ContactID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.Statement:
                    int customerId = FirstId(entityId).GetValueOrDefault();
                    SetParameter(report, "CompanyID", customerId);
                    // A known customer id clears the name filter; with id 0 the option text is
                    // passed as the company name instead.
                    SetParameter(report, "CompanyName", customerId > 0 ? string.Empty : optionId ?? string.Empty);
                    break;
                case DocumentKind.Month:
                    // A missing or non-numeric option falls back to the current month, and any
                    // number is clamped into 1..12, so 0 becomes 1 and 15 becomes 12.
                    int month = Math.Min(12, Math.Max(1, FirstId(optionId) ?? DateTime.Today.Month));
                    SetParameter(report, "Month", month);
                    SetParameter(report, "MonthName", CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month));
                    // AsOfDate is the first day of the chosen month in the current year, so month
                    // 3 gives 1 March of this year.
                    SetParameter(report, "AsOfDate", new DateTime(DateTime.Today.Year, month, 1));
                    break;
                case DocumentKind.Employee:
                    SetParameter(report, "EmployeeReviewID", FirstId(optionId).GetValueOrDefault());
                    break;
                case DocumentKind.Badges:
                    // Pictures show for every option except the exact string "0", including null.
                    SetParameter(report, "ShowPictures", optionId != "0");
                    break;
                case DocumentKind.Asset:
                    SetParameter(report, "CompanyAssetIssuanceID", FirstId(optionId).GetValueOrDefault());
                    SetParameter(report, "CompanyAssetID", FirstId(entityId).GetValueOrDefault());
                    break;
                case DocumentKind.Period:
                    // The option is "start|end" in yyyy-MM-dd; a missing or unparsable part
                    // becomes DateTime.MinValue, so "2020-01-31" alone gives that start with a
                    // MinValue end.
                    string[] period = (optionId ?? string.Empty).Split('|');
                    SetParameter(report, "StartDate", PeriodDate(period[0]));
                    SetParameter(report, "EndDate", PeriodDate(period.Length > 1 ? period[1] : null));
                    break;
                case DocumentKind.PickList:
                    SetParameter(report, "InstallDate",
                        DateTime.Parse(optionId, CultureInfo.InvariantCulture));
                    SetParameter(report, "CorporateDivisionID", FirstId(entityId).GetValueOrDefault());
                    break;
            }
        }

        private static DateTime PeriodDate(string text)
        {
            return DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out DateTime value) ? value : DateTime.MinValue;
        }

        public static int? FirstId(string optionId)
        {
            // Only the first token before any '@' or ',' counts: "17@3,9" gives 17, while null, ""
            // or "x@1" give null.
            return int.TryParse((optionId ?? string.Empty).Split(new[] { '@', ',' })[0], out int id) ? id : (int?)null;
        }

        /// <summary>Applies every host fact carried by the original Telerik
        ///          documents to converted report controls and query parameters.</summary>
        public static void ApplyLegacyParameters(XtraReport report, string legacyReportName,
            string optionId, string entityId, DateTime? fromDate, DateTime? toDate, int userId)
        {
            // Only layouts tagged as converted receive the legacy host values; custom and native
            // layouts return here with their own parameters untouched.
            if (!Equals(report.Tag, "mireVikOne:converted")) return;
            foreach (var (name, value) in LegacyReportParameters.For(
                legacyReportName, optionId, FirstId(entityId).GetValueOrDefault(), fromDate, toDate, userId))
            {
                // A value the layout parameter cannot take, such as text "abc" for an Int32, is
                // swallowed per parameter, so one bad value never stops the rest from being
                // applied.
                try { SetParameter(report, name, value); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                { /* Incompatible ad hoc UI selection keeps the layout default. */ }
            }
        }

        /// <summary>Sets a named layout parameter, converting the value;
        ///          parameters the layout does not declare are skipped.</summary>
        public static void SetParameter(XtraReport report, string name, object value)
        {
            Parameter parameter = report.Parameters[name];
            // Convert.ChangeType turns a string id into the declared type, so "42" becomes 42 for
            // an Int32 parameter; a value that cannot convert throws FormatException,
            // InvalidCastException or OverflowException to the caller.
            if (parameter != null) parameter.Value = Convert.ChangeType(value, parameter.Type);
        }

        // -------------------------------------------------- data source

        /// <summary>Connection over the host's current credentials - supplied
        ///          by the registered mireVikOne connection provider.</summary>
        private static SqlDataConnection CurrentDatabase()
        {
            SqlDataConnection connection = new SqlDataConnection(
                ConnectionName,
                new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters(
                    "XpoProvider=MSSqlServer;" + Globals.ConnectionString));
            // Only the name is stored when the connection is serialized; the connection string is
            // never written into a layout.
            connection.StoreConnectionNameOnly = true;
            return connection;
        }

        /// <summary>Makes a report safe for serialization: every data source
        ///          stores the connection NAME only, so report-wide query
        ///          parameters can never be persisted as custom
        ///          connection strings - which DevExpress flags as a potential
        ///          security issue and withholds from web viewer clients.
        ///          Reaches every level's sources.</summary>
        public static void SaveConnectionNamesOnly(XtraReport report)
        {
            // Query parameters, DetailReport sources, and the sources of
            // subreports, to any depth.
            IEnumerable<object> Sources(XtraReport r) => r.ComponentStorage.Cast<object>()
                .Append(r.DataSource)
                .Concat(DetailReports(r).Select(c => c.DataSource))
                .Concat(r.AllControls<XRSubreport>().Select(s => s.ReportSource)
                    .Where(sub => sub != null).SelectMany(sub => Sources(sub)));
            // Distinct handles a source that is reached both from component storage and as a data
            // source, so each is updated only once.
            foreach (SqlDataSource source in Sources(report).OfType<SqlDataSource>().Distinct())
            {
                source.ConnectionName = ConnectionName;
                source.Connection.StoreConnectionNameOnly = true;
            }
        }

        /// <summary>Points every SQL data source at the current database and
        ///          loads file-referenced subreports from the reports folder,
        ///          to any depth; missing subreport files are hidden.</summary>
        public static void Prepare(XtraReport report)
        {
            Prepare(report, true);
        }

        /// <summary>Layouts stored outside the reports folder keep the
        ///          default custom SQL validation.</summary>
        private static void Prepare(XtraReport report, bool folderLayout)
        {
            foreach (SqlDataSource source in report.ComponentStorage.OfType<SqlDataSource>())
            {
                // Each source gets a fresh connection's parameters built from the current
                // connection string, replacing whatever the layout stored.
                source.ConnectionParameters = CurrentDatabase().ConnectionParameters;
                if (folderLayout)
                    source.ValidateCustomSqlQuery += (s, e) => { e.Valid = true; };
            }
            foreach (XRSubreport subreport in Subreports(report))
            {
                // Only the file name of the stored URL is kept; the layout is always loaded from
                // the reports folder with a .repx extension.
                string file = string.IsNullOrEmpty(subreport.ReportSourceUrl) ? null
                    : ReportFile(Path.GetFileNameWithoutExtension(subreport.ReportSourceUrl));
                // The URL is cleared even when the file is missing, so only the loaded source or
                // nothing is used.
                subreport.ReportSourceUrl = null;
                if (file == null || !File.Exists(file))
                {
                    // A subreport whose file is absent is hidden rather than left to fail at print
                    // time.
                    subreport.Visible = false;
                    continue;
                }
                subreport.ReportSource = XtraReport.FromFile(file, true);
                if (!subreport.GenerateOwnPages)
                {
                    // Page bands of an inline subreport would repeat inside the host page.
                    foreach (Band band in subreport.ReportSource.Bands.Cast<Band>()
                        .Where(b => b is PageHeaderBand || b is PageFooterBand).ToList())
                        subreport.ReportSource.Bands.Remove(band);
                }
                // The loaded subreport is prepared the same way, which reaches nested subreports
                // to any depth.
                Prepare(subreport.ReportSource, true);
            }
        }

        private static IEnumerable<XRSubreport> Subreports(XtraReport report)
        {
            var found = new List<XRSubreport>();
            void Visit(XRControl control)
            {
                // Subreports that already have a source, such as hosted quote terms, are skipped
                // so they are not replaced.
                if (control is XRSubreport subreport && subreport.ReportSource == null)
                    found.Add(subreport);
                foreach (XRControl child in control.Controls) Visit(child);
            }
            void VisitBand(Band band)
            {
                Visit(band);
                foreach (Band child in band.SubBands) VisitBand(child);
                // Detail report bands hold their own band collections, which are walked as well.
                if (band is DetailReportBand detail)
                    foreach (Band child in detail.Bands) VisitBand(child);
            }
            foreach (Band band in report.Bands) VisitBand(band);
            return found;
        }

        /// <summary>Sets the report's "main-row" parameters from the first row
        ///          of its own data source, matching column names without
        ///          regard to case.</summary>
        private static void FillMainRowParameters(XtraReport report)
        {
            // Only parameters whose description is exactly "main-row" are filled from the data.
            var parameters = report.Parameters.Cast<Parameter>()
                .Where(p => p.Description == "main-row").ToList();
            if (parameters.Count == 0 || !(report.DataSource is SqlDataSource source)) return;

            // The query is filled with all report parameters, so selection parameters must already
            // be set.
            source.Fill(report.Parameters.Cast<Parameter>().ToList());
            DevExpress.DataAccess.Sql.DataApi.ITable result = source.Result[report.DataMember];
            // An empty result leaves the main-row parameters at their current values.
            if (result == null || !result.Any()) return;
            var row = result[0];
            var columns = result.Columns.Select(c => c.Name).ToList();
            foreach (Parameter parameter in parameters)
            {
                // Column and parameter names match without regard to case; parameters with no
                // matching column keep their values.
                int index = columns.FindIndex(name =>
                    string.Equals(name, parameter.Name, StringComparison.OrdinalIgnoreCase));
                if (index < 0) continue;
                object value = row[index];
                if (value == null || value is DBNull)
                    parameter.Value = parameter.Type == typeof(bool) ? (object)false : null;
                else
                {
                    if (parameter.Type == typeof(bool) && value is string text)
                    {
                        // mireVikOne's SQL View booleans are a lossless VARCHAR
                        // "1" sentinel rather than BIT values.
                        parameter.Value = text == "1"
                            || text.Equals("true", StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    // Other values are converted to the parameter's type and throw if they cannot
                    // be.
                    parameter.Value = Convert.ChangeType(value, parameter.Type);
                }
            }
        }

        // -------------------------------------------------- record links

        /// <summary>Parses a legacy record-link brick - e.g. "employeeReview:17"
        ///          - left as text content for the viewer to walk up to the
        ///          containing live control (null when not a valid link).</summary>
        public static (string Kind, int Id)? RecordLinkOf(Brick brick)
        {
            string[] parts = (brick as VisualBrick)?.Value?.ToString()?.Split(':');
            // Exactly one colon and a positive integer id are required: "employeeReview:17"
            // parses, while "a:0", "a:b:1" or a non-visual brick give null.
            return parts != null && parts.Length == 2 && int.TryParse(parts[1], out int id) && id > 0
                ? (parts[0], id) : ((string Kind, int Id)?)null;
        }

        // -------------------------------------------------- result access / export

        /// <summary>Snapshot for read-only preview: the live document is saved
        ///          and loaded into a fresh PrintingSystem, independent of the
        ///          report it came from.</summary>
        public static PrintingSystem Snapshot(XtraReport report)
        {
            using (var stream = new MemoryStream())
            {
                // Saving and reloading makes the preview independent of later changes to the
                // report's own printing system.
                report.PrintingSystem.SaveDocument(stream);
                stream.Position = 0;
                PrintingSystem snapshot = new PrintingSystem();
                snapshot.LoadDocument(stream);
                return snapshot;
            }
        }

        public static byte[] Export(XtraReport report, string format)
        {
            return Export(report.PrintingSystem, format);
        }

        public static byte[] Export(PrintingSystemBase printingSystem, string format)
        {
            using (var data = new MemoryStream())
            {
                switch (format)
                {
                    case "PDF":
                        printingSystem.ExportToPdf(data);
                        break;
                    case "CSV":
                        printingSystem.ExportToCsv(data);
                        break;
                    case "XLSX":
                        printingSystem.ExportToXlsx(data);
                        break;
                    case "DOCX":
                        printingSystem.ExportToDocx(data);
                        break;
                    case "RTF":
                        printingSystem.ExportToRtf(data);
                        break;
                    case "IMAGE":
                        // Images are exported as one multi-page TIFF file, which matches the "tif"
                        // extension below.
                        printingSystem.ExportToImage(data, new ImageExportOptions(
                            DevExpress.Drawing.DXImageFormat.Tiff)
                        { ExportMode = ImageExportMode.SingleFile });
                        break;
                    default:
                        // Format names are case-sensitive; "pdf" lands here and throws.
                        throw new NotSupportedException("The " + format + " format is not supported.");
                }
                return data.ToArray();
            }
        }

        public static string GetExportExtension(string format)
        {
            // Every format but IMAGE uses its own name in lower case as the extension, so "XLSX"
            // gives "xlsx".
            return format == "IMAGE" ? "tif" : format.ToLowerInvariant();
        }

        /// <summary>Every detail-report band of a report, every depth.</summary>
        internal static IEnumerable<DetailReportBand> DetailReports(XtraReportBase r) =>
            r.Bands.OfType<DetailReportBand>()
                .SelectMany(d => DetailReports(d).Prepend(d));

        // -------------------------------------------------- designer support

        /// <summary>Connection services for the Report Designer: the current
        ///          database (host credentials) is the only connection offered -
        ///          authors see the live data they are formatting against and
        ///          no connection string is saved into a customized report.</summary>
        public class DesignerConnections : IConnectionStorageService, IConnectionProviderService
        {
            /// <summary>
            /// Connections are never saved from the designer, and every name loads the current
            /// database.
            /// </summary>
            public bool CanSaveConnection => false;

            public bool Contains(string connectionName)
            {
                return connectionName == ConnectionName;
            }

            public IEnumerable<SqlDataConnection> GetConnections()
            {
                return new[] { CurrentDatabase() };
            }

            public void SaveConnection(string connectionName, IDataConnection connection,
                bool saveCredentials)
            {
                // A connection the designer passes in is flagged to store only its name.
                if (connection is DevExpress.DataAccess.DataConnectionBase dataConnection)
                    dataConnection.StoreConnectionNameOnly = true;
            }

            public SqlDataConnection LoadConnection(string connectionName)
            {
                return CurrentDatabase();
            }
        }
    }
}
