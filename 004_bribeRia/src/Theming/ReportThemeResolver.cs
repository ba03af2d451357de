/*
 * Picks the report theme for a printed document. It maps the report name to a document kind,
 * decides whether the option id or the entity id names the record that owns the theme, and asks
 * the theme repository for that record's theme. Kinds that need a record but have no id get the
 * default theme without opening a database context. Any exception raised inside the lookup is
 * turned into the default theme by Resolve.
 */
using System;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace bribeRia.Theming
{
    public static class ReportThemeResolver
    {
        public static ThemeSettings ForDocument(string reportName, string optionId, string entityId)
        {
            // Entity-scoped kinds take their id from entityId. Order and Installation prefer
            // optionId and fall back to entityId. Every other kind, including Quote, Invoice and
            // Receiver, uses optionId.
            var kind = ReportEngine.KindOf(reportName);
            // Orders print the option CompanyID as the account holder (HomePage*), not the order's
            // client CompanyID, so the variant must follow the option.
            int? id = kind == DocumentKind.Project || kind == DocumentKind.HelpDesk
                      || kind == DocumentKind.PickList || kind == DocumentKind.ServiceTicket
                      || kind == DocumentKind.ServiceAgreement || kind == DocumentKind.Equipment
                      || kind == DocumentKind.Warehouse || kind == DocumentKind.KBArticle
                      || kind == DocumentKind.Contact || kind == DocumentKind.Statement
                      || kind == DocumentKind.Period || kind == DocumentKind.Employee
                      || kind == DocumentKind.Asset
                ? ReportEngine.FirstId(entityId)
                : kind == DocumentKind.Order || kind == DocumentKind.Installation
                    ? (ReportEngine.FirstId(optionId) ?? ReportEngine.FirstId(entityId))
                    : ReportEngine.FirstId(optionId);

            // A kind that needs a record but has no id falls back to the default theme without
            // touching the database; Badges, Month, Statement, Period, Receiver and the default kind
            // resolve without one.
            if (kind != default(DocumentKind) && kind != DocumentKind.Badges && kind != DocumentKind.Month && kind != DocumentKind.Statement
                && kind != DocumentKind.Period && kind != DocumentKind.Receiver && id == null)
            {
                // Example: a Quote whose optionId holds no id stops here, while a Statement
                // without an id continues and is looked up by company name.
                return ThemeSettings.Default;
            }

            // An Installation with a positive option id is themed by that project. Otherwise its
            // id is looked up as a company.
            var forProject = kind == DocumentKind.Installation && ReportEngine.FirstId(optionId) > 0;

            // The data context is created inside the delegate, so connection and query errors are
            // raised inside Resolve's try block and become the default theme.
            return Resolve(() =>
            {
                using (var context = new EMDataContext())
                {
                    var repo = new EMReportThemeRepository(context);
                    switch (kind)
                    {
                        // id.Value cannot be null for this kind, because the guard above already
                        // returned the default when id was missing.
                        case DocumentKind.Quote: return repo.GetThemeForQuote(id.Value);
                        case DocumentKind.PurchaseOrder: return repo.GetThemeForPurchaseOrder(id.Value);
                        case DocumentKind.Invoice: return repo.GetThemeForInvoice(id.Value);
                        case DocumentKind.Project: return repo.GetThemeForProject(id.Value);
                        case DocumentKind.Receiver:
                            // A Receiver without a positive id falls back to the entity's purchase
                            // order, and a missing entity id becomes 0.
                            return (id > 0)
                                ? repo.GetThemeForAcknowledgement(id.Value)
                                : repo.GetThemeForPurchaseOrder(ReportEngine.FirstId(entityId).GetValueOrDefault());
                        case DocumentKind.HelpDesk: return repo.GetThemeForHelpDeskIncident(id.Value);
                        case DocumentKind.Order:
                            return repo.GetThemeForOrder(id.Value);
                        // Pick lists print at warehouse shipping locations, not the client account or the
                        // connected warehouse, so the variant is the shipping location's own
                        case DocumentKind.PickList: return repo.GetThemeForDivision(id);
                        case DocumentKind.ServiceTicket: return repo.GetThemeForServiceTicket(id.Value);
                        case DocumentKind.ServiceAgreement: return repo.GetThemeForServiceAgreement(id.Value);
                        case DocumentKind.Equipment: return repo.GetThemeForEquipment(id.Value);
                        case DocumentKind.Warehouse: return repo.GetThemeForWarehouse(id.Value);
                        case DocumentKind.Contact: return repo.GetThemeForContact(id.Value);
                        case DocumentKind.Statement:
                            // Without a positive id, the raw optionId text is used as a company
                            // name.
                            return (id > 0)
                                ? repo.GetThemeForCompany(id.Value)
                                : repo.GetThemeForCompanyName(optionId);
                        case DocumentKind.Period:
                            // A missing or non-positive id is passed as null, the same argument
                            // the default branch uses.
                            return repo.GetThemeForDivision(id > 0 ? id : (int?)null);
                        case DocumentKind.Employee: return repo.GetThemeForEmployee(id.Value);
                        case DocumentKind.Asset: return repo.GetThemeForAsset(id.Value);
                        case DocumentKind.Installation:
                            return forProject ? repo.GetThemeForProject(id.Value) : repo.GetThemeForCompany(id.Value);
                        // Handles the default kind, Badges, Month and any kind not listed above,
                        // all without an id.
                        default: return repo.GetThemeForDivision(null);
                    }
                }
            });
        }

        /// <summary>
        /// Runs any theme lookup and converts the entity to settings. Every exception, including
        /// one from ThemeSettings.From, returns ThemeSettings.Default.
        /// </summary>
        public static ThemeSettings Resolve(Func<EMReportTheme> lookup)
        {
            try
            {
                return ThemeSettings.From(lookup());
            }
            catch (Exception)
            {
                return ThemeSettings.Default;
            }
        }
    }
}
