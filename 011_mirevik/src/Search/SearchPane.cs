/*
 * Shows a search pane for one record type. Text in the search box runs a debounced SQL search; an
 * empty box shows the user's recent and favorite records instead. Static dictionaries keyed by the
 * type string ("Project", "Company", "Contact" and so on) supply the search, recents and favorites
 * queries, the row icon, the "Open To" choices and the opener delegate, so recordType must be one
 * of their seven keys. Each keystroke restarts searchTimer, whose tick runs the query on a worker
 * thread and publishes its progress through the shared searchTask, which an Enter press awaits
 * before opening the selected row. The three list boxes share item, context-button, focus and
 * keyboard handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Helpers;
using DevExpress.XtraEditors;
using ContextItemVisibility = DevExpress.Utils.ContextItemVisibility;
using ContextItemClickEventArgs = DevExpress.Utils.ContextItemClickEventArgs;
using HorzAlignment = DevExpress.Utils.HorzAlignment;
using TabPane = DevExpress.XtraBars.Navigation.TabPane;
using AccordionControl = DevExpress.XtraBars.Navigation.AccordionControl;
using AccordionControlElement = DevExpress.XtraBars.Navigation.AccordionControlElement;
using AccordionControlElementBase = DevExpress.XtraBars.Navigation.AccordionControlElementBase;
using VertAlignment = DevExpress.Utils.VertAlignment;
using HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode;
using Image = System.Drawing.Image;
using LayoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility;
using CheckedListBoxItem = DevExpress.XtraEditors.Controls.CheckedListBoxItem;
using ListBoxControlContextButtonCustomizeEventArgs = DevExpress.XtraEditors.ViewInfo.ListBoxControlContextButtonCustomizeEventArgs;
using jalvoTec.BusinessObjects;
using mirevik.Updates;

namespace mirevik.Search {
    public partial class SearchPane : XtraUserControl {
        /// <summary>
        /// Key into every static dictionary below. The constructor indexes openRecordTypeOptions
        /// with it, so a value that is not one of the seven keys throws KeyNotFoundException there,
        /// before the pane is usable.
        /// </summary>
        private readonly string recordType;
        /// <summary>
        /// Static, so one value is shared by every SearchPane instance. It is null until the first
        /// keystroke. Typing sets it to a placeholder delay, and each timer tick replaces it with a
        /// TaskCompletionSource task. controls_KeyDown awaits it until it stops changing, so Enter
        /// acts only on the newest search.
        /// </summary>
        private static Task searchTask;
        /// <summary>
        /// The command of the most recent search. The next tick cancels it, so an outdated query
        /// stops instead of running to completion alongside the new one.
        /// </summary>
        private SqlCommand searchQueryCommand = null;

        /// <summary>
        /// Filter toggles keyed "&lt;record type&gt; - &lt;label&gt;". The constructor picks the
        /// ones whose key starts with recordType and shows the label part as a checkbox. The
        /// Project entry reads the stored preference once, when the type is first used: a missing
        /// or unparsable value makes TryParse fail, so !false gives true; a stored "False" parses
        /// to false, giving false || false = false. The Service Agreement entry always starts false
        /// and is not persisted.
        /// </summary>
        private static readonly Dictionary<string, bool> settings = new Dictionary<string, bool>
        {
            { "Project - Show Cancelled", !(bool.TryParse(UserPreferences.Current.GetString("emanage.search_project_show_cancelled"), out var val)) || val },
            { "Service Agreement - Show Inactive", false }
        };

        private static readonly Dictionary<string, Func<IEnumerable<string>, string>> searchQueries = new Dictionary<string, Func<IEnumerable<string>, string>> {
            { "Project", 
                searchTerms => $@"SELECT DISTINCT
                    Projects.ProjectID                                                                                                     AS id,
                    CONCAT(ProjectName, ' - ', CompanyName)                                                                                AS Title,
                    CONCAT(Projects.ProjectID, IIF(NULLIF(JobNumber, '') IS NULL, '', ' / ' + JobNumber))                                  AS Subtitle,
                    IIF(Projects.ProjectType = '', '', CONCAT('Project Type: ', Projects.ProjectType))                                     AS Description,
                    CASE
                        WHEN Projects.ProjectID LIKE @SearchTermExact THEN 0
                        WHEN JobNumber LIKE @SearchTermExact THEN 1
                        WHEN SUM(IIF(ProjectQuotes.ProjectQuoteID LIKE @SearchTermExact, 1, 0)) > 0 THEN 2
                        WHEN SUM(IIF(ProjectOrderEntry.CustomerPO LIKE @SearchTermExact, 1, 0)) > 0 THEN 2
                        WHEN ProjectName LIKE @SearchTermFront THEN 2
                        WHEN ProjectName LIKE @SearchTermMiddle THEN 3
                        WHEN SUM(IIF(ProjectQuotes.QuoteName LIKE @SearchTermFront, 1, 0)) > 0 THEN 4
                        WHEN SUM(IIF(ProjectOrderEntry.CustomerPO LIKE @SearchTermFront, 1, 0)) > 0 THEN 4
                        WHEN CompanyName LIKE @SearchTermFront THEN 4
                        WHEN SUM(IIF(ProjectQuotes.QuoteName LIKE @SearchTermMiddle, 1, 0)) > 0 THEN 5
                        WHEN SUM(IIF(ProjectOrderEntry.CustomerPO LIKE @SearchTermMiddle, 1, 0)) > 0 THEN 5
                        WHEN CompanyName LIKE @SearchTermMiddle THEN 5
                        ELSE 6
                    END                                                                                                                    AS ResultsOrder,
                    NULLIF(SUM(IIF(Favorites.UserID = {Globals.LoggedInUser.ID}, FavoriteItemID, 0)), 0) AS FavoriteItemID,
                    OnHold,
                    HotJob,
                    Cancelled,
                    Completed,
                    CASE WHEN OnHold = 0 AND Cancelled = 0 AND Completed = 0 THEN 1 ELSE 0 END                                             AS Active
                FROM Projects
                    LEFT JOIN ProjectQuotes ON Projects.ProjectID = ProjectQuotes.ProjectID
                    LEFT JOIN Companies ON Projects.CompanyID = Companies.CompanyID
                    LEFT JOIN Favorites ON Projects.ProjectID = RecordID AND Type = 'Project'
                    LEFT JOIN ProjectOrderEntry ON Projects.ProjectID = ProjectOrderEntry.ProjectID
                WHERE
                    {string.Join(Environment.NewLine + "AND ", searchTerms.Select(s => "(Projects.ProjectID LIKE " + s + " OR ProjectQuotes.ProjectQuoteID LIKE " + s + " OR ProjectName LIKE " + s + " OR CompanyName LIKE " + s + " OR ProjectQuotes.QuoteName LIKE " + s + " OR ProjectOrderEntry.CustomerPO LIKE " + s + " OR JobNumber LIKE " + s + ")"))}
                    {(Globals.LoggedInUser.CheckRight("View All Projects") ? null : $"AND Projects.ProjectID IN (SELECT ProjectID FROM ProjectAccess WHERE UserID = {Globals.LoggedInUser.ID})")}
                    {(settings["Project - Show Cancelled"] ? null : "AND Cancelled = 0")}
                GROUP BY Projects.ProjectID, JobNumber, Projects.ProjectType, ProjectName, CompanyName, OnHold, HotJob, Cancelled, Completed
                ORDER BY ResultsOrder, Active DESC, HotJob DESC, id DESC" },
            { "Company",
                searchTerms => $@"SELECT DISTINCT Companies.CompanyID AS id, CONCAT(CompanyName, IIF(LocationName = '', '', ' - '), LocationName) AS Title, CONCAT(Address, IIF(Address2 = '', '', ', '), Address2, ', ', City, ', ', State, ' ', ZipCode) AS Subtitle, IIF(CompanyType = '', '', CONCAT('Company Type: ', CompanyType)) AS Description, 
                    CASE
                        WHEN Companies.CompanyID LIKE @SearchTermExact THEN 0
                        WHEN Companies.CompanyID LIKE @SearchTermFront THEN 1
                        WHEN CompanyName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 2
                        WHEN CompanyName LIKE @SearchTermFront THEN 3
                        WHEN CompanyName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 4
                        WHEN CompanyName LIKE @SearchTermMiddle THEN 5
                        WHEN LocationName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 6
                        WHEN LocationName LIKE @SearchTermFront THEN 7
                        WHEN LocationName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 8
                        WHEN LocationName LIKE @SearchTermMiddle THEN 9
                        WHEN Address LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 10
                        WHEN Address LIKE @SearchTermFront THEN 11
                        WHEN Address LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 12
                        WHEN Address LIKE @SearchTermMiddle THEN 13
                        WHEN Address2 LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 14
                        WHEN Address2 LIKE @SearchTermFront THEN 15
                        WHEN Address2 LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 16
                        WHEN Address2 LIKE @SearchTermMiddle THEN 17
                        ELSE 14
                    END AS SearchCase,
                    NULLIF(SUM(IIF(Favorites.UserID = {Globals.LoggedInUser.ID}, FavoriteItemID, 0)), 0) AS FavoriteItemID
                FROM Companies
                    LEFT JOIN Contacts ON Companies.CompanyID = Contacts.CompanyID
                    LEFT JOIN Favorites ON Companies.CompanyID = RecordID AND Type = 'Company'
                    LEFT JOIN ZipCodes ON Companies.ZipCodeID = ZipCodes.ZipCodeID
                WHERE Companies.Deleted = 0
                    AND
                    {string.Join(Environment.NewLine + "AND ", searchTerms.Select(s => "(Companies.CompanyID LIKE " + s + " OR CompanyName LIKE " + s + " OR LocationName LIKE " + s + " OR Address LIKE " + s + " OR Address2 LIKE " + s + " OR ContactName LIKE " + s + " OR MainPhone LIKE " + s + ")"))}
                    {(Globals.LoggedInUser.CheckRight("View All Companies") ? null : $"AND Companies.CompanyID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = {em7User.CurrentUser.UserID})")}
                GROUP BY Companies.CompanyID, CompanyName, LocationName, CompanyType, Address, Address2, ContactName, City, State, ZipCode
                ORDER BY SearchCase, id DESC" },
            { "Contact",
                searchTerms => $@"SELECT DISTINCT ContactID AS id, ContactName AS Title, CONCAT(COALESCE(NULLIF(Title, ''), NULLIF(Department, ''), ContactType), ' - ', CompanyName) AS Subtitle,
                    CASE
                        WHEN ContactID LIKE @SearchTermExact THEN 0
                        WHEN ContactID LIKE @SearchTermFront THEN 1
                        WHEN FirstName LIKE @SearchTermExact THEN 2
                        WHEN LastName LIKE @SearchTermExact THEN 3
                        WHEN ContactName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 4
                        WHEN ContactName LIKE @SearchTermFront THEN 5
                        WHEN ContactName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 6
                        WHEN ContactName LIKE @SearchTermMiddle THEN 7
                        WHEN CompanyName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 8
                        WHEN CompanyName LIKE @SearchTermFront THEN 9
                        WHEN CompanyName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 10
                        WHEN CompanyName LIKE @SearchTermMiddle THEN 11
                        WHEN NickName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 12
                        WHEN NickName LIKE @SearchTermFront THEN 13
                        WHEN NickName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 14
                        WHEN NickName LIKE @SearchTermMiddle THEN 15
                        WHEN WorkEMail LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 16
                        WHEN WorkEMail LIKE @SearchTermFront THEN 17
                        WHEN WorkEMail LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 18
                        WHEN WorkEMail LIKE @SearchTermMiddle THEN 19
                        ELSE 20
                    END AS SearchCase,
                    NULLIF(SUM(IIF(Favorites.UserID = {Globals.LoggedInUser.ID}, FavoriteItemID, 0)), 0) AS FavoriteItemID
                FROM Contacts
					LEFT JOIN Companies ON Contacts.CompanyID = Companies.CompanyID
                    LEFT JOIN Favorites ON ContactID = RecordID AND Type = 'Contact'
                WHERE Contacts.Deleted = 0
                    AND
                    {string.Join(Environment.NewLine + "AND ", searchTerms.Select(s => "(ContactID LIKE " + s + "  OR ContactName LIKE " + s + "  OR CompanyName LIKE " + s + "  OR NickName LIKE " + s + "  OR WorkEMail LIKE " + s + "  OR Title LIKE " + s + "  OR ContactType LIKE " + s + "  OR DirectPhone LIKE " + s + "  OR MobilePhone LIKE " + s + " )"))}
                    {(Globals.LoggedInUser.CheckRight("View All Contacts") ? null : $"AND Contacts.CompanyID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = {em7User.CurrentUser.UserID})")}
                GROUP BY ContactID, ContactName, Title, Department, ContactType, LastName, FirstName, CompanyName, NickName, WorkEmail
                ORDER BY SearchCase, id DESC" },
            { "Service Agreement",
                searchTerms => $@"SELECT DISTINCT ServiceAgreements.ServiceAgreementID AS id, CONCAT(CompanyName, ' - ', ServiceAgreements.ServiceAgreementID) AS Title, CONCAT(AgreementType, ' - ', ServiceAgreementStatus) AS Subtitle,
                    CASE
                        WHEN ServiceAgreements.ServiceAgreementID LIKE @SearchTermExact THEN 0
                        WHEN ServiceAgreements.ServiceAgreementID LIKE @SearchTermFront THEN 1
                        WHEN CompanyName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 2
                        WHEN CompanyName LIKE @SearchTermFront THEN 3
                        WHEN CompanyName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 4
                        WHEN CompanyName LIKE @SearchTermMiddle THEN 5
                        ELSE 6
                    END AS SearchCase,
                    NULLIF(SUM(IIF(Favorites.UserID = {Globals.LoggedInUser.ID}, FavoriteItemID, 0)), 0) AS FavoriteItemID
                FROM ServiceAgreements
                    LEFT JOIN Companies ON ServiceAgreements.CompanyID = Companies.CompanyId
                    LEFT JOIN Favorites ON ServiceAgreements.ServiceAgreementID = RecordID AND Type = 'Service Agreement'
                    LEFT JOIN ProjectPayments ON ServiceAgreements.ServiceAgreementID = ProjectPayments.ServiceAgreementID
                WHERE
                    {string.Join(Environment.NewLine + "AND ", searchTerms.Select(s => "(ServiceAgreements.ServiceAgreementID LIKE " + s + " OR CompanyName LIKE " + s + " OR AgreementType LIKE " + s + " OR ServiceAgreementStatus LIKE " + s + " OR InvoiceNumber LIKE " + s + ")"))}
                    {(Globals.LoggedInUser.CheckRight("View All Projects") ? null : $"AND ServiceAgreements.CompanyID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = {em7User.CurrentUser.UserID})")}
                    {(settings["Service Agreement - Show Inactive"] ? null : "AND ServiceAgreementStatus <> 'Inactive'")}
                GROUP BY ServiceAgreements.ServiceAgreementID, CompanyName, AgreementType, ServiceAgreementStatus
                ORDER BY SearchCase, id DESC" },
            { "Service Ticket",
                searchTerms => $@"SELECT DISTINCT ServiceTicketID AS id,
					CONCAT(CompanyName, ' - ', ServiceTicketID) AS Title,
					CONCAT(ServiceTicketType, ' / ', ServiceTicketPriority, ' / ', ServiceTicketStatus, ' - ', ISNULL(CONVERT(VARCHAR(31), ServiceAgreementID), 'No associated service agreement')) AS Subtitle,
                    CASE
                        WHEN ServiceTicketID LIKE @SearchTermExact THEN 0
                        WHEN ServiceTicketID LIKE @SearchTermFront THEN 1
                        WHEN CompanyName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 2
                        WHEN CompanyName LIKE @SearchTermFront THEN 3
                        WHEN CompanyName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 4
                        WHEN CompanyName LIKE @SearchTermMiddle THEN 5
                        ELSE 6
                    END AS SearchCase,
                    NULLIF(SUM(IIF(Favorites.UserID = {Globals.LoggedInUser.ID}, FavoriteItemID, 0)), 0) AS FavoriteItemID
                FROM ServiceTickets
                    LEFT JOIN Companies ON ServiceTickets.CompanyID = Companies.CompanyId
                    LEFT JOIN Favorites ON ServiceTicketID = RecordID AND Type = 'Service Ticket'
                WHERE
                    {string.Join(Environment.NewLine + "AND ", searchTerms.Select(s => "(ServiceTicketID LIKE " + s + " OR CompanyName LIKE " + s + ")"))}
                    {(Globals.LoggedInUser.CheckRight("View All Projects") ? null : $"AND ServiceTickets.CompanyID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = {em7User.CurrentUser.UserID})")}
                GROUP BY ServiceTicketID, CompanyName, ServiceTicketType, ServiceTicketPriority, ServiceTicketStatus, ServiceAgreementID
                ORDER BY SearchCase, id DESC" },
            { "Serviceable Item",
                searchTerms => $@"SELECT DISTINCT EquipmentID AS id, CONCAT(C.CompanyName, ' - ', EquipmentType, ' - ', ProductType) AS Title, CONCAT(V.CompanyName, ' - ', Model, ' ', SerialNumber) AS Subtitle,
                    CASE
                        WHEN SerialNumber LIKE @SearchTermExact THEN 0
                        WHEN SerialNumber LIKE @SearchTermFront THEN 1
                        WHEN ServiceAgreementID LIKE @SearchTermExact THEN 2
                        WHEN ServiceAgreementID LIKE @SearchTermFront THEN 3
                        WHEN ProjectID LIKE @SearchTermExact THEN 4
                        WHEN ProjectID LIKE @SearchTermFront THEN 5
                        WHEN C.CompanyName LIKE @SearchTermFront OR V.CompanyName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 6
                        WHEN C.CompanyName LIKE @SearchTermFront OR V.CompanyName LIKE @SearchTermFront THEN 7
                        WHEN C.CompanyName LIKE @SearchTermMiddle OR V.CompanyName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 8
                        WHEN C.CompanyName LIKE @SearchTermMiddle OR V.CompanyName LIKE @SearchTermMiddle THEN 9
                        WHEN EquipmentType LIKE @SearchTermMiddle THEN 10
                        WHEN ProductType LIKE @SearchTermMiddle THEN 11
                        WHEN Model LIKE @SearchTermMiddle THEN 12
                        WHEN EquipmentType LIKE @SearchTermMiddle THEN 13
                        ELSE 14
                    END AS SearchCase,
                    NULLIF(SUM(IIF(Favorites.UserID = {Globals.LoggedInUser.ID}, FavoriteItemID, 0)), 0) AS FavoriteItemID
                FROM Equipment
					LEFT JOIN Companies AS C ON Equipment.CompanyID = C.CompanyID
					LEFT JOIN Companies AS V ON Equipment.VendorID = V.CompanyID
                    LEFT JOIN Favorites ON Equipment.EquipmentID = RecordID AND Type = 'Serviceable Item'
                WHERE
                    {string.Join(Environment.NewLine + "AND ", searchTerms.Select(s => "(SerialNumber LIKE " + s + " OR C.CompanyName LIKE " + s + " OR V.CompanyName LIKE " + s + " OR EquipmentType LIKE " + s + " OR ProductType LIKE " + s + " OR Model LIKE " + s + " OR ServiceAgreementID LIKE " + s + " OR ProjectID LIKE " + s + ")"))}
                    {(Globals.LoggedInUser.CheckRight("View All Projects") ? null : $"AND Equipment.CompanyID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = {em7User.CurrentUser.UserID})")}
                GROUP BY EquipmentID, SerialNumber, C.CompanyName, V.CompanyName, EquipmentType, ProductType, Model, ServiceAgreementID, ProjectID
                ORDER BY SearchCase, id DESC" },
            { "Help Desk Incident",
                searchTerms => $@"SELECT DISTINCT HelpDeskIncidentID AS id, CONCAT(CompanyName, ' - ', Regarding) AS Title,
					CONCAT(HelpDeskIncidentID, ' - ', IncidentType, ' / ', IncidentStatus, ' / ', IncidentLevel, ' / ', IncidentPriority) AS Subtitle,
                    CASE
                        WHEN HelpDeskIncidentID LIKE @SearchTermExact THEN 0
                        WHEN HelpDeskIncidentID LIKE @SearchTermFront THEN 1
                        WHEN CompanyName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 2
                        WHEN CompanyName LIKE @SearchTermFront THEN 3
                        WHEN CompanyName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 4
                        WHEN CompanyName LIKE @SearchTermMiddle THEN 5
                        WHEN FullName LIKE @SearchTermFront COLLATE Latin1_General_BIN THEN 6
                        WHEN FullName LIKE @SearchTermFront THEN 7
                        WHEN FullName LIKE @SearchTermMiddle COLLATE Latin1_General_BIN THEN 8
                        WHEN FullName LIKE @SearchTermMiddle THEN 9
                        ELSE 10
                    END AS SearchCase,
                    NULLIF(SUM(IIF(Favorites.UserID = {Globals.LoggedInUser.ID}, FavoriteItemID, 0)), 0) AS FavoriteItemID
                FROM HelpDeskIncidents
                    LEFT JOIN Users ON HelpDeskIncidents.UserID = Users.UserID
                    LEFT JOIN Companies ON HelpDeskIncidents.CompanyID = Companies.CompanyID
                    LEFT JOIN Favorites ON HelpDeskIncidentID = RecordID AND Type = 'Help Desk Incident'
                WHERE
                    {string.Join(Environment.NewLine + "AND ", searchTerms.Select(s => "(HelpDeskIncidentID LIKE " + s + " OR FullName LIKE " + s + " OR CompanyName LIKE " + s + " OR Regarding LIKE " + s + " OR Description LIKE " + s + ")"))}
                    {(Globals.LoggedInUser.CheckRight("View All Projects") ? null : $"AND HelpDeskIncidents.CompanyID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = {em7User.CurrentUser.UserID})")}
                GROUP BY HelpDeskIncidentID, CompanyName, FullName, IncidentType, IncidentStatus, IncidentLevel, IncidentPriority, Regarding
                ORDER BY SearchCase, id DESC" }
        };

        /// <summary>
        /// Recent-record SQL per type, newest first by RecentDate. The user ID is interpolated
        /// once, when the static field is initialised, not per call. Every query returns Title,
        /// Subtitle, id and FavoriteItemID for the shared item template. Project rows also carry
        /// OnHold, HotJob, Cancelled and Completed, and Company rows carry Description.
        /// </summary>
        private static readonly Dictionary<string, string> recentsQueries = new Dictionary<string, string> {
            { "Project", $@"
                    SELECT ProjectName AS Title, CONCAT(ProjectID, IIF(NULLIF(JobNumber, '') IS NULL, '', ' / '), NULLIF(JobNumber, '')) AS Subtitle, ProjectID AS id, FavoriteItemID, OnHold, HotJob, Cancelled, Completed, IIF(ProjectType = '', '', CONCAT('Project Type: ', ProjectType)) AS Description
                    FROM RecentProjectNodeBuilderView LEFT JOIN Favorites ON RecentUser = UserID AND ProjectID = RecordID AND Type = 'Project'
                    WHERE RecentUser = {em7User.CurrentUser.UserID} 
                    ORDER BY RecentDate DESC
                " },
            { "Company", $@"
                    SELECT CompanyID AS id, FavoriteItemID, CONCAT(CompanyName, IIF(LocationName = '', '', ' - '), LocationName) AS Title, CONCAT(Address, IIF(Address2 = '', '', ', '), Address2, ', ', City, ', ', State, ' ', Zip) AS Subtitle, IIF(CompanyType = '', '', CONCAT('Company Type: ', CompanyType)) AS Description
                    FROM RecentCompanyNodeBuilderView LEFT JOIN Favorites ON RecentUser = UserID AND CompanyID = RecordID AND Type = 'Company'
                    WHERE RecentUser = {em7User.CurrentUser.UserID}
                    ORDER BY RecentDate DESC
                " },
             { "Contact", $@"SELECT ContactName AS Title, ContactID AS id, FavoriteItemID, COALESCE(
                        NULLIF(WorkEmail, ''), 
                        NULLIF(Phone, ''), 
                        NULLIF(Direct, ''), 
                        NULLIF(Title, ''),
                        NULLIF(Department, ''), 
                        NULLIF(CompanyName, ''), 
                        CONCAT(City, ', ', State)
                    ) AS Subtitle
                    FROM RecentContactNodeBuilderView LEFT JOIN Favorites ON RecentUser = UserID AND ContactID = RecordID AND Type = 'Contact'
                    WHERE RecentUser = {em7User.CurrentUser.UserID} 
                    ORDER BY RecentDate DESC
                " },
            { "Service Agreement", $@"SELECT CONCAT(ServiceAgreementID, ' - ', CompanyName) AS Title, ServiceAgreementID AS id, FavoriteItemID, COALESCE(
                        NULLIF(CONCAT(AgreementType, ' - ', Status), ''), 
                        NULLIF(Status, ''),
                        NULLIF(CONVERT(VARCHAR(31), TotalCharges), ''), 
                        NULLIF(CONVERT(VARCHAR(31), OutstandingReceivables), ''), 
                        NULLIF(CONVERT(VARCHAR(31), ServiceAgreementID), '') ,
                        NULLIF(CONVERT(VARCHAR(31), BillingIncrement), '') 
                    ) AS Subtitle
                    FROM RecentServiceAgreementNodeBuilderView LEFT JOIN Favorites ON RecentUser = UserID AND ServiceAgreementID = RecordID AND Type = 'Service Agreement'
                    WHERE RecentUser = {em7User.CurrentUser.UserID}
                    ORDER BY RecentDate DESC

                " },
            { "Service Ticket", $@"SELECT CONCAT(CompanyName, ' - ', ServiceTicketID) AS Title, ServiceTicketID AS id, FavoriteItemID, COALESCE(
                        CONCAT(TicketType, ' / ', TicketPriority, ' / ', TicketStatus, ' - ', ISNULL(CONVERT(VARCHAR(31), ServiceAgreementID), 'No associated service agreement')),
                        NULLIF(TicketType, ''),
                        NULLIF(TicketStatus, ''),
                        NULLIF(TicketPriority, ''),
                        NULLIF(Status, ''),
                        NULLIF(CompanyName, ''),
                        NULLIF(CONVERT(VARCHAR(31), ServiceAgreementID), '')
                    ) AS Subtitle
                    FROM RecentServiceTicketNodeBuilderView LEFT JOIN Favorites ON RecentUser = UserID AND ServiceTicketID = RecordID AND Type = 'Service Ticket'
                    WHERE RecentUser = {em7User.CurrentUser.UserID}
                    ORDER BY RecentDate DESC
                " },
            { "Serviceable Item", $@" SELECT CompanyName AS Title, EquipmentID AS id, FavoriteItemID, COALESCE(
                        NULLIF(EquipmentType, ''),
                        NULLIF(ProductType, ''),
                        NULLIF(Model, ''), 
                        NULLIF(SerialNumber, ''), 
                        NULLIF(CONVERT(VARCHAR(31), ServiceAgreementID), ''),
                        NULLIF(CONVERT(VARCHAR(31), ProjectID), '')
                    ) AS Subtitle
                    FROM RecentServiceableItemNodeBuilderView LEFT JOIN Favorites ON RecentUser = UserID AND EquipmentID = RecordID AND Type = 'Serviceable Item'
                    WHERE RecentUser = {em7User.CurrentUser.UserID}
                    ORDER BY RecentDate DESC
                " },
            { "Help Desk Incident", $@" SELECT CompanyName AS Title, HelpDeskIncidentID AS id, FavoriteItemID, COALESCE(
                        NULLIF(Favorites.Type, ''), 
                        NULLIF(IncidentLevel, ''),
                        NULLIF(Status, ''), 
                        NULLIF(Contact, ''),
                        NULLIF(AssignedTo, ''),
                        NULLIF(CONVERT(VARCHAR(31), HelpDeskIncidentID), '')
                    ) AS Subtitle
                    FROM RecentHelpDeskNodeBuilderView LEFT JOIN Favorites ON RecentUser = UserID AND HelpDeskIncidentID = RecordID AND Favorites.Type = 'Help Desk Incident'
                    WHERE RecentUser = {em7User.CurrentUser.UserID}
                    ORDER BY RecentDate DESC
                " }
        };

        /// <summary>
        /// Favorite SQL per type. Each query inner-joins Favorites to the record table, so only
        /// favorites whose record still exists are listed. Every row has a non-null FavoriteItemID,
        /// so its favorite button always shows "Unfavorite". Like the recents queries, the user ID
        /// is fixed when the field is initialised.
        /// </summary>
        private static readonly Dictionary<string, string> favoritesQueries = new Dictionary<string, string> {
            { "Project", $@"
                    SELECT DISTINCT ProjectID AS id, CONCAT(ProjectName, ' - ', CompanyName) AS Title,
                        CONCAT(ProjectID, IIF(NULLIF(JobNumber, '') IS NULL, '', ' / '), NULLIF(JobNumber, '')) AS Subtitle,
                        IIF(Projects.ProjectType = '', '', CONCAT('Project Type: ', Projects.ProjectType)) AS Description,
                        FavoriteItemID, OnHold, HotJob, Cancelled, Completed
                    FROM Favorites JOIN Projects ON RecordID = ProjectID LEFT JOIN Companies ON Projects.CompanyID = Companies.CompanyID
                    WHERE Favorites.UserID = {em7User.CurrentUser.UserID} AND Type = 'Project'
                " },
            { "Company", $@"
                    SELECT DISTINCT CompanyID AS id, CONCAT(CompanyName, IIF(LocationName = '', '', ' - '), LocationName) AS Title, CONCAT(Address, IIF(Address2 = '', '', ', '), Address2, ', ', City, ', ', State, ' ', ZipCode) AS Subtitle, IIF(CompanyType = '', '', CONCAT('Company Type: ', CompanyType)) AS Description, FavoriteItemID
                    FROM Favorites JOIN Companies ON RecordID = CompanyID LEFT JOIN ZipCodes ON Companies.ZipCodeID = ZipCodes.ZipCodeID
                    WHERE Favorites.UserID = {em7User.CurrentUser.UserID} AND Type = 'Company'
                " },
            { "Contact", $@"
                    SELECT DISTINCT ContactID AS id, ContactName AS Title, CONCAT(COALESCE(NULLIF(Title, ''), ContactType), ' - ', CompanyName) AS Subtitle, FavoriteItemID
                    FROM Favorites JOIN Contacts ON RecordID = ContactID LEFT JOIN Companies ON Contacts.CompanyID = Companies.CompanyID
                    WHERE Favorites.UserID = {em7User.CurrentUser.UserID} AND Type = 'Contact'
                " },
            { "Service Agreement", $@"
                    SELECT DISTINCT ServiceAgreementID AS id, CONCAT(ServiceAgreementID, ' - ', CompanyName) AS Title, CONCAT(AgreementType, ' - ', ServiceAgreementStatus) AS Subtitle, FavoriteItemID
                    FROM Favorites JOIN ServiceAgreements ON RecordID = ServiceAgreementID LEFT JOIN Companies ON ServiceAgreements.CompanyID = Companies.CompanyID
                    WHERE Favorites.UserID = {em7User.CurrentUser.UserID} AND Type = 'Service Agreement'
                " },
            { "Service Ticket", $@"
                    SELECT DISTINCT
                        ServiceTicketID AS id,
                        CONCAT(CompanyName, ' - ', ServiceTicketID) AS Title,
                        CONCAT(ServiceTicketType, ' / ', ServiceTicketPriority, ' / ', ServiceTicketStatus, ' - ', ISNULL(CONVERT(VARCHAR(31), ServiceAgreementID), 'No associated service agreement')) AS Subtitle,
                        FavoriteItemID
                    FROM Favorites JOIN ServiceTickets ON RecordID = ServiceTicketID LEFT JOIN Companies ON ServiceTickets.CompanyID = Companies.CompanyID
                    WHERE Favorites.UserID = {em7User.CurrentUser.UserID} AND Type = 'Service Ticket'
                " },
            { "Serviceable Item", $@"
					SELECT DISTINCT EquipmentID AS id, CONCAT(C.CompanyName, ' - ', EquipmentType, ' - ', ProductType) AS Title, CONCAT(V.CompanyName, ' - ', Model, ' ', SerialNumber) AS Subtitle, FavoriteItemID
                    FROM Favorites JOIN Equipment ON RecordID = EquipmentID LEFT JOIN Companies AS C ON Equipment.CompanyID = C.CompanyID LEFT JOIN Companies AS V ON Equipment.VendorID = V.CompanyID
                    WHERE Favorites.UserID = {em7User.CurrentUser.UserID} AND Type = 'Serviceable Item'
                " },
            { "Help Desk Incident", $@"
                    SELECT DISTINCT
                        HelpDeskIncidentID AS id,
                        CONCAT(CompanyName, ' - ', COALESCE(Regarding, Description)) AS Title,
                        CONCAT(HelpDeskIncidentID, ' - ', IncidentType, ' / ', IncidentStatus, ' / ', IncidentLevel, ' / ', IncidentPriority) AS Subtitle,
                        FavoriteItemID
                    FROM Favorites JOIN HelpDeskIncidents ON RecordID = HelpDeskIncidentID LEFT JOIN Companies ON HelpDeskIncidents.CompanyID = Companies.CompanyID
                    WHERE Favorites.UserID = {em7User.CurrentUser.UserID} AND Type = 'Help Desk Incident'
                " }
        };

        /// <summary>
        /// Row icon per type, taken by index from the image list on the login form. It is resolved
        /// during static initialisation, so that form and its image list must already exist when
        /// SearchPane is first touched.
        /// </summary>
        private static readonly Dictionary<string, Image> recordTypeIcons = new Dictionary<string, Image> {
            { "Project", Functions.frmLogin.ImageList1.Images[2] },
            { "Company", Functions.frmLogin.ImageList1.Images[0] },
            { "Contact", Functions.frmLogin.ImageList1.Images[1] },
            { "Service Agreement", Functions.frmLogin.ImageList1.Images[4] },
            { "Service Ticket", Functions.frmLogin.ImageList1.Images[6] },
            { "Serviceable Item", Functions.frmLogin.ImageList1.Images[5] },
            { "Help Desk Incident", Functions.frmLogin.ImageList1.Images[7] },
        };

        /// <summary>
        /// Opener per type. The first four pass their tag to DevExpress_OpenTab, which works
        /// through an accordion. The last three pass it to Infragistics_OpenTab, which works
        /// through a toolbar tool. Both receive the row id and the chosen "Open To" text.
        /// </summary>
        private static readonly Dictionary<string, Action<int, string>> openRecordType = new Dictionary<string, Action<int, string>>
        {
            { "Project", (id, openTo) => DevExpress_OpenTab("prj", id, openTo) },
            { "Company", (id, openTo) => DevExpress_OpenTab("cmp", id, openTo) },
            { "Contact", (id, openTo) => DevExpress_OpenTab("cnt", id, openTo) },
            { "Service Agreement", (id, openTo) => DevExpress_OpenTab("SAG", id, openTo) },
            { "Service Ticket", (id, openTo) => Infragistics_OpenTab("Stk", id, openTo) },
            { "Serviceable Item", (id, openTo) => Infragistics_OpenTab("Itm", id, openTo) },
            { "Help Desk Incident", (id, openTo) => Infragistics_OpenTab("HDI", id, openTo) }
        };

        /// <summary>
        /// Choices for the "Open To" combo. The openers compare the chosen string with == against
        /// the accordion element text or the tool's resolved caption, so each entry must match the
        /// target window's caption exactly, including spaces and punctuation.
        /// </summary>
        private static readonly Dictionary<string, string[]> openRecordTypeOptions = new Dictionary<string, string[]> {
            { "Project", 
                new[] { "Project Information", "Surveys", "Bid Tracking", "Time and Materials", "Beta BOM", "Order Entry", "Inventory",
                        "Create Purchase Orders", "View Purchase Orders", "Acknowledgements / Costing", "Customer Invoices", "Receiving",
                        "Punch List", "Commissions", "Final Profit", "All History", "Status Changes", "MFG Pricing Requests", "Notes",
                        "Documents", "Messages", "Follow-Ups", "Action Items", "Install Schedule", "Service", "Appointments", "Mail Merges", "Help Desk" }
            },
            { "Company",
                new[] { "Company Information", "Contacts", "Projects", "Order History", "Sales Goals", "Parts", "Vendor Purchase Orders", "Service Contracts",
                        "Service Tickets", "Serviceable Items", "View All History", "Notes", "Status Changes", "Documents", "Messages", "Help Desk", "Follow-Ups" }
            },

            { "Contact", new[] { "Contact Information", "Projects", "Leads", "Service Contracts", "Service Tickets", "Serviceable Items", "All History", "Notes",
                        "Status Changes", "Documents", "Messages", "Follow-Ups", "Events", "Help Desk" }
            },
            { "Service Agreement", new[] { "Agreement Information", "Customer Invoices", "Covered Items", "Service Tickets", "HelpDeskIncidents", "Pay Commissions",
                        "Profit and Loss", "View All History", "Status Changes", "Notes", "Documents", "Messages", "Follow-Ups" }
            },
            { "Service Ticket", new[] { "Service Ticket Information", "Create Purchase Orders", "View Purchase Orders", "Acknowledgements / Vendor Invoices",
                        "Customer Invoices", "Pay Commissions", "View Profit and Loss", "Status Changes", "Notes / Alerts", "Documents", "Phone Messages", "Help Desk ",
                        "Follow-Ups" }
            },
            { "Serviceable Item", new[] { "Serviceable Item Information", "Service Tickets", "Help Desk Incidents", "Scan Document(s)", "Status Changes", "Notes", "Documents",
                        "Messages", "Follow-Ups" }
            },
            { "Help Desk Incident", new[] { "Incident Information", "Threads", "Surveys", "Keywords", "Status Changes", "Notes / Alerts", "Documents", "Phone Messages",
                        "Events", "Follow-Ups", "Service Tickets" }
            }
        };

        /// <summary>
        /// Builds the designer controls, wires the shared handlers and fills the settings flyout
        /// for recordType.
        /// </summary>
        public SearchPane(string recordType) {
            // Must run first: every following statement touches controls that InitializeComponent
            // creates.
            InitializeComponent();
            this.recordType = recordType;

            // Each time the pane becomes visible with an empty search box (recents group shown),
            // the recents list is reloaded through its 1 ms one-shot timer instead of inside the
            // event.
            VisibleChanged += (sender, e) => {
                if(Visible && recentsLayoutControlGroup.Visible) recentsTimer.Start();
            };
            // Same reload rule for favorites, checked independently of recents.
            VisibleChanged += (sender, e) => {
                if(Visible && favoritesLayoutControlGroup.Visible) favoritesTimer.Start();
            };
            // Puts the caret in the search box whenever the pane is shown, so the user can type
            // immediately.
            VisibleChanged += (sender, e) => {
                if(Visible) searchControl1.Focus();
            };

            // Starts in the empty-box state: no progress line and no results group, only recents
            // and favorites.
            progressPanelLayoutControlItem.Visibility = LayoutVisibility.Never;
            resultsLayoutControlGroup.Visibility = LayoutVisibility.Never;

            // Search box wiring. Two KeyDown handlers run in this order: the shared Enter and
            // tab-switching logic, then the Down-arrow focus move.
            searchControl1.TextChanged += searchControl1_TextChanged;
            searchControl1.KeyDown += this.controls_KeyDown;
            searchControl1.KeyDown += this.searchControl_KeyDown;

            // One handler per event serves all three lists; each handler works out which list it
            // is acting on from sender or from its own checks.
            resultsListBoxControl.CustomizeItem += listBoxControls_CustomizeItem;
            recentsListBoxControl.CustomizeItem += listBoxControls_CustomizeItem;
            favoritesListBoxControl.CustomizeItem += listBoxControls_CustomizeItem;

            resultsListBoxControl.CustomizeContextItem += listBoxControls_CustomizeContextItem;
            recentsListBoxControl.CustomizeContextItem += listBoxControls_CustomizeContextItem;
            favoritesListBoxControl.CustomizeContextItem += listBoxControls_CustomizeContextItem;

            resultsListBoxControl.ContextButtonClick += listBoxControls_ContextButtonClick;
            recentsListBoxControl.ContextButtonClick += listBoxControls_ContextButtonClick;
            favoritesListBoxControl.ContextButtonClick += listBoxControls_ContextButtonClick;

            resultsListBoxControl.DoubleClick += listBoxControls_DoubleClick;
            recentsListBoxControl.DoubleClick += listBoxControls_DoubleClick;
            favoritesListBoxControl.DoubleClick += listBoxControls_DoubleClick;

            // Focus entering any of these controls clears the selection in the other lists, so at
            // most one list shows a selected row.
            searchControl1.GotFocus += controls_GotFocus;
            resultsListBoxControl.GotFocus += controls_GotFocus;
            recentsListBoxControl.GotFocus += controls_GotFocus;
            favoritesListBoxControl.GotFocus += controls_GotFocus;

            // Enter and Ctrl+Tab handling shared with the search box.
            resultsListBoxControl.KeyDown += this.controls_KeyDown;
            recentsListBoxControl.KeyDown += this.controls_KeyDown;
            favoritesListBoxControl.KeyDown += this.controls_KeyDown;

            // Arrow-key hops between lists and type-to-search.
            resultsListBoxControl.KeyDown += listBoxes_KeyDown;
            recentsListBoxControl.KeyDown += listBoxes_KeyDown;
            favoritesListBoxControl.KeyDown += listBoxes_KeyDown;

            // Throws KeyNotFoundException for an unknown recordType.
            openToComboBoxEdit.Properties.Items.AddRange(openRecordTypeOptions[recordType]);
            // Shows the value after a label, e.g. "Open To:  Surveys". A null value shows only the
            // label.
            openToComboBoxEdit.CustomDisplayText += (sender, e) => e.DisplayText = "Open To:  " + e.Value?.ToString();
            // Preselects the first option (e.g. "Project Information"), so EditValue holds a
            // string before any record is opened.
            openToComboBoxEdit.SelectedIndex = 0;

            // For "Project" this selects only "Project - Show Cancelled". For "Contact" it selects
            // nothing, so the else branch runs.
            var settingsForRecordType = settings.Where(x => x.Key.StartsWith(recordType));
            if(settingsForRecordType.Any()) {
                // Strips the "<type> - " prefix for display: "Project - Show Cancelled" loses its
                // first 10 characters and shows as "Show Cancelled", checked according to the
                // stored value.
                settingsCheckedListBoxControl.Items.AddRange(settingsForRecordType.Select(x => new CheckedListBoxItem(x.Key.Substring((recordType + " - ").Length), x.Value)).ToArray());
                settingsCheckedListBoxControl.ItemCheck += (sender, e) => {
                    // Rebuilds the dictionary key from the item text, which therefore has to
                    // remain exactly the stripped label.
                    var key = recordType + " - " + settingsCheckedListBoxControl.GetItemText(e.Index);
                    // The new value goes into the static dictionary, so other panes of the same
                    // type see it on their next search.
                    settings[key] = e.State == CheckState.Checked;
                    // Only this setting is written to user preferences; the Service Agreement
                    // toggle lasts only for the process.
                    if(key == "Project - Show Cancelled") {
                        UserPreferences.Current.SetString("emanage.search_project_show_cancelled", settings[key].ToString());
                    }
                    // Refreshes the visible data. With text present this restarts the debounced
                    // search; with an empty box it reloads recents and favorites.
                    this.searchControl1_TextChanged(null, null);
                };
            } else settingsCheckedListBoxControl.Hide();
        }

        /// <summary>
        /// Switches between the two display modes and schedules the data load for the mode it
        /// shows.
        /// </summary>
        private void searchControl1_TextChanged(object sender, EventArgs e) {
            // Non-empty text: hide recents, favorites and the splitter, and show the progress line
            // and results.
            if(searchControl1.Text != "") {
                recentsLayoutControlGroup.Visibility = LayoutVisibility.Never;
                favoritesLayoutControlGroup.Visibility = LayoutVisibility.Never;
                splitterItem1.Visibility = LayoutVisibility.Never;

                // ContentVisible shows the animation. The tick later hides only the content, so
                // the 10-pixel row stays until the box is cleared.
                progressPanelLayoutControlItem.ContentVisible = true;
                progressPanelLayoutControlItem.Visibility = LayoutVisibility.Always;
                resultsLayoutControlGroup.Visibility = LayoutVisibility.Always;

                // When the recent-searches popup is open, look for the first entry starting with
                // the typed text (a culture-sensitive, case-sensitive StartsWith).
                if(searchControl1.IsPopupOpen) {
                    int idx = 0;
                    foreach(string str in searchControl1.Properties.Items) {
                        if(str.StartsWith(searchControl1.Text))
                            break;
                        idx++;
                    }
                    // No entry matched, so the popup closes. With entries "acme" and "beta" and
                    // text "c", idx ends at 2, equal to Count, and the popup closes.
                    if(idx == searchControl1.Properties.Items.Count)
                        searchControl1.ClosePopup();
                }
                // Restarting the timer makes each keystroke push the search back by the full 250
                // ms, so only the last pause triggers a query.
                searchTimer.Stop();
                searchTimer.Start();
                // A placeholder for a search that has not started yet. An Enter pressed before the
                // tick waits for it, 260 ms, by which time the tick has replaced searchTask with
                // its own task, and the await loop picks that one up.
                searchTask = Task.Delay(searchTimer.Interval + 10);
            } else {
                // Empty text: back to the recents and favorites layout, which both reload through
                // their 1 ms timers after this handler returns.
                progressPanelLayoutControlItem.Visibility = LayoutVisibility.Never;
                resultsLayoutControlGroup.Visibility = LayoutVisibility.Never;
                recentsLayoutControlGroup.Visibility = LayoutVisibility.Always;
                favoritesLayoutControlGroup.Visibility = LayoutVisibility.Always;
                splitterItem1.Visibility = LayoutVisibility.Always;

                recentsTimer.Start();
                favoritesTimer.Start();
            }
        }

        /// <summary>
        /// Opens the settings flyout as a beak form; its OwnerControl is settingsButton, which sets
        /// where it is anchored.
        /// </summary>
        private void settingsButton_Click(object sender, EventArgs e) {
            settingsFlyoutPanel.ShowBeakForm();
        }

        /// <summary>
        /// Builds a Searchmirevik filling its host, passes it to subs.ReccursiveColorChangeRemade,
        /// then to subs.AddV7ToolWindow with caption "Old Search".
        /// </summary>
        private void oldSearchButton_Click(object sender, EventArgs e) {
            Searchmirevik oldSearchNode = new Searchmirevik() { Dock = DockStyle.Fill };
            subs.ReccursiveColorChangeRemade(oldSearchNode);
            subs.AddV7ToolWindow(oldSearchNode, "Old Search", null);
        }

        /// <summary>
        /// Deselects every ListBoxControl inside the pane except the one gaining focus. When the
        /// search box gains focus, all three lists lose their selection.
        /// </summary>
        private void controls_GotFocus(object sender, EventArgs e) {
            foreach(var listbox in this.CollectControls().OfType<ListBoxControl>()) if(listbox != sender)
                    listbox.SelectedIndex = -1;
        }

        /// <summary>
        /// Enter opens the selected row once the latest search has finished. Ctrl+Tab or
        /// Ctrl+PageDown and Ctrl+Shift+Tab or Ctrl+PageUp switch pages of the enclosing TabPane.
        /// </summary>
        private async void controls_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Return) {
                // Awaits searchTask until it no longer changes, so a search started during the
                // wait is also awaited. Before any typing searchTask is null and equals task, so
                // the loop is skipped and null is never awaited.
                var task = (Task)null;
                while(task != searchTask) {
                    task = searchTask;
                    await task;
                }
                // From the search box, sends a Down key so that, as with a real Down press, focus
                // moves to the first row of the visible list.
                if(sender == searchControl1) searchControl1.SendKey(new KeyEventArgs(Keys.Down));
                // Reads the focused control after that move. An empty recents list falls back to
                // favorites, whose selection is usually -1, so nothing opens.
                ListBoxControl listbox = layoutControl1.ActiveControl as ListBoxControl;
                if(listbox == recentsListBoxControl && listbox.ItemCount == 0) listbox = favoritesListBoxControl;
                // "as int?" gives null for a missing selection or a non-int id column, and in
                // either case nothing is opened.
                int? id = (listbox?.SelectedItem as DataRowView)?.Row["id"] as int?;
                if(id != null) {
                    // Toggles the selection off and on twice, 50 ms apart, so the row blinks for
                    // about 200 ms before the record opens.
                    int idx = listbox.SelectedIndex;
                    await Task.Delay(50);
                    listbox.SelectedIndex = -1;
                    await Task.Delay(50);
                    listbox.SelectedIndex = idx;
                    await Task.Delay(50);
                    listbox.SelectedIndex = -1;
                    await Task.Delay(50);
                    listbox.SelectedIndex = idx;
                    openRecordType[recordType](id.Value, openToComboBoxEdit.EditValue.ToString());
                }
            } else if(e.Modifiers == Keys.Control && (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Next)) {
                this.CollectParents().OfType<TabPane>().Single().SelectNextPage();
            } else if(e.Control && e.Shift && e.KeyCode == Keys.Tab || e.Control && e.KeyCode == Keys.Prior) {
                this.CollectParents().OfType<TabPane>().Single().SelectPrevPage();
            }
        }

        /// <summary>
        /// Down with the suggestion popup closed moves focus to the first row of whichever list is
        /// on screen: recents in empty-box mode, otherwise results. Handled stops the editor's own
        /// Down handling.
        /// </summary>
        private void searchControl_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Down && !searchControl1.IsPopupOpen) {
                if(recentsLayoutControlGroup.Visibility == LayoutVisibility.Always) {
                    recentsListBoxControl.Focus();
                    recentsListBoxControl.SelectedIndex = 0;
                    e.Handled = true;
                } else {
                    resultsListBoxControl.Focus();
                    resultsListBoxControl.SelectedIndex = 0;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Arrow keys move between lists and the search box at their edges. '/' returns to the
        /// search box. A plain letter or digit starts a new search with that character.
        /// </summary>
        private void listBoxes_KeyDown(object sender, KeyEventArgs e) {
            switch(e.KeyCode) {
                case Keys.Up:
                    // Up on the first row of results or recents returns to the search box.
                    if(resultsListBoxControl.SelectedIndex == 0 || recentsListBoxControl.SelectedIndex == 0) {
                        searchControl1.Focus();
                        e.Handled = true;
                    } else if(favoritesListBoxControl.SelectedIndex == 0) {
                        recentsListBoxControl.Focus();
                        recentsListBoxControl.SelectedIndex = recentsListBoxControl.ItemCount - 1;
                        e.Handled = true;
                    }
                    break;
                case Keys.Down:
                    // Down on the last recent row continues into the first favorite.
                    if(sender == recentsListBoxControl && recentsListBoxControl.SelectedIndex == recentsListBoxControl.ItemCount - 1) {
                        favoritesListBoxControl.Focus();
                        favoritesListBoxControl.SelectedIndex = 0;
                        e.Handled = true;
                    }
                    break;
                // Plain '/' focuses the search box and returns early. With any modifier it breaks
                // into the code below, which maps no character for this key.
                case Keys.OemQuestion:
                    if(!e.Alt && !e.Control && !e.Shift) {
                        searchControl1.Focus();
                        e.Handled = true;
                    }
                    else break;
                    return;
            }
            // Alt or Ctrl combinations are left to other handlers.
            if(e.Alt || e.Control) return;

            // Keys.A to Keys.Z share their values with 'A' to 'Z', so the cast gives the uppercase
            // letter, lowered unless Shift is held. Digit keys print as "D0" to "D9", so index 1
            // is the digit. Shift+digit and all other keys give '\0'.
            char c = e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z ? e.Shift ? (char)e.KeyCode : char.ToLower((char)e.KeyCode)
                    : e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift ? e.KeyCode.ToString()[1] : '\0';
            // Pressing "k" in a list focuses the search box and sets its text to "k", whose
            // TextChanged starts a fresh search.
            if(c != 0) {
                searchControl1.Focus();
                searchControl1.ResetText();
                searchControl1.Text = c.ToString();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fills the templated row for one DataRowView: the type icon, plus Title and Subtitle with
        /// every run of three or more whitespace characters collapsed to one space. For example,
        /// "Main St,   Suite 4" becomes "Main St, Suite 4".
        /// </summary>
        private void listBoxControls_CustomizeItem(object sender, CustomizeTemplatedItemEventArgs e) {
            DataRow row = (e.DataItem as DataRowView).Row;
            e.TemplatedItem.Image = recordTypeIcons[recordType];
            var rx = new Regex(@"\s{3,}");
            e.TemplatedItem.Elements["Title"].Text = rx.Replace(row["Title"].ToString(), " ");
            e.TemplatedItem.Elements["Subtitle"].Text = rx.Replace(row["Subtitle"].ToString(), " ");
            // Only Company rows get the cleaned Description here; other types keep what the
            // template binds.
            if(recordType == "Company")
                e.TemplatedItem.Elements["Description"].Text = rx.Replace(row["Description"]?.ToString(), " ");
        }

        /// <summary>
        /// Sets up per-row context buttons. The favorite button flips to "Unfavorite" when
        /// FavoriteItemID is not NULL, and otherwise keeps its designer settings. Project rows get
        /// one status icon on the type button. Other types hide the type button.
        /// </summary>
        private void listBoxControls_CustomizeContextItem(object sender, ListBoxControlContextButtonCustomizeEventArgs e) {
            if(e.ContextItem.Name == "favoriteContextButton" && !((e.Item as DataRowView).Row["FavoriteItemID"] is DBNull)) {
                e.ContextItem.Visibility = ContextItemVisibility.Visible;
                e.ContextItem.ToolTip = "Unfavorite";
            } else if(e.ContextItem.Name == "typeContextButton" && recordType == "Project") {
                // Status precedence is OnHold, HotJob, Completed, then Cancelled; the first flag
                // equal to 1 chooses the icon and tooltip. For OnHold 0, HotJob 1 and Completed 1,
                // "Hot Job" is shown. "as short?" yields null for any other column type, which
                // counts as not set.
                short? val = (e.Item as DataRowView).Row["OnHold"] as short?;
                if(val == 1) {
                    e.ContextItem.ImageOptionsCollection.ItemNormal.Image = Functions.frmLogin.ImageList1.Images[11];
                    e.ContextItem.ToolTip = "On Hold";
                } else {
                    val = (e.Item as DataRowView).Row["HotJob"] as short?;
                    if(val == 1) {
                        e.ContextItem.ImageOptionsCollection.ItemNormal.Image = Functions.frmLogin.ImageList1.Images[44];
                        e.ContextItem.ToolTip = "Hot Job";
                    } else {
                        val = (e.Item as DataRowView).Row["Completed"] as short?;
                        if(val == 1) {
                            e.ContextItem.ImageOptionsCollection.ItemNormal.Image = Functions.frmLogin.ImageList1.Images[60];
                            e.ContextItem.ToolTip = "Completed";
                        } else {
                            val = (e.Item as DataRowView).Row["Cancelled"] as short?;
                            if(val == 1) {
                                e.ContextItem.ImageOptionsCollection.ItemNormal.Image = Functions.frmLogin.ImageList1.Images[61];
                                e.ContextItem.ToolTip = "Cancelled";
                            } else e.ContextItem.Visibility = ContextItemVisibility.Hidden;
                        }
                    }
                }
            } else if(e.ContextItem.Name == "typeContextButton") e.ContextItem.Visibility = ContextItemVisibility.Hidden;
        }

        /// <summary>
        /// Selects the clicked row first, so the arrow path through listBoxControls_DoubleClick
        /// reads the right SelectedItem.
        /// </summary>
        private void listBoxControls_ContextButtonClick(object sender, ContextItemClickEventArgs e) {
            (sender as ListBoxControl).SelectedItem = e.DataItem;
            // The favorite button toggles: a NULL FavoriteItemID inserts a Favorites row for this
            // user, type and id, and otherwise the matching rows are deleted.
            if(e.Item.Name == "favoriteContextButton") {
                using(SqlConnection conn = new SqlConnection(Functions.ADONet))
                using(SqlCommand cmd = new SqlCommand("", conn)) {
                    if((e.DataItem as DataRowView).Row["FavoriteItemID"] is DBNull)
                        cmd.CommandText = "INSERT INTO Favorites VALUES (@UserID, 0, @RecordID, @Type, CURRENT_TIMESTAMP, NULL)";
                    else cmd.CommandText = "DELETE FROM Favorites WHERE UserID = @UserID AND Type = @Type AND RecordID = @RecordID";
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    cmd.Parameters.AddWithValue("@RecordID", (e.DataItem as DataRowView).Row["id"]);
                    cmd.Parameters.AddWithValue("@Type", recordType);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // Refreshes the lists so the button state follows: an empty box reloads
                    // recents and favorites, and otherwise the search reruns after the timer
                    // delay.
                    searchControl1_TextChanged(null, null);
                }
            } else if(e.Item.Name == "arrowContextButton") {
                // The arrow button opens the row exactly as a double-click does; the handler
                // ignores its event args.
                listBoxControls_DoubleClick(sender, null);
            }
        }

        /// <summary>
        /// Returns when nothing is selected. Otherwise the row blinks for about 200 ms and is
        /// opened by its id at the chosen "Open To" page.
        /// </summary>
        private async void listBoxControls_DoubleClick(object sender, EventArgs e) {
            var listbox = sender as ListBoxControl;
            if(!(listbox.SelectedItem is DataRowView)) return;
            int idx = listbox.SelectedIndex;
            await Task.Delay(50);
            listbox.SelectedIndex = -1;
            await Task.Delay(50);
            listbox.SelectedIndex = idx;
            await Task.Delay(50);
            listbox.SelectedIndex = -1;
            await Task.Delay(50);
            listbox.SelectedIndex = idx;
            openRecordType[recordType]((int)(listbox.SelectedItem as DataRowView).Row["id"], openToComboBoxEdit.EditValue.ToString());
        }

        /// <summary>
        /// Runs one search. It is one-shot: the timer stops itself and is restarted only by typing
        /// or a refresh.
        /// </summary>
        private async void searchTimer_Tick(object sender, EventArgs e) {
            searchTimer.Stop();
            // Cancels the previous query if it is still running; its Fill then throws the
            // cancellation SqlException caught below.
            searchQueryCommand?.Cancel();

            // Published before any work, so an Enter press waits for this search and not the
            // placeholder delay.
            TaskCompletionSource<bool> taskSrc = new TaskCompletionSource<bool>();
            searchTask = taskSrc.Task;

            DataTable dt = await Task.Run(() => {
                // Escapes LIKE wildcards by bracketing them. '[' is replaced first so the brackets
                // added afterwards are not escaped again. For example, "50%_off" becomes
                // "50[%][_]off".
                string searchText = searchControl1.Text.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]").Replace("^", "[^]");

                // One parameter per space-separated word, each wrapped as %word%. Two adjacent
                // spaces produce an empty word, whose value "%%" matches any non-null value.
                SqlParameter[] sqlParams = searchText.Split(' ').Select((s, i) => new SqlParameter($"@param{i}", SqlDbType.VarChar) { SqlValue = "%" + s + "%" }).ToArray();

                using(SqlConnection conn = new SqlConnection(Globals.ConnectionString))
                using(SqlDataAdapter da = new SqlDataAdapter(searchQueries[recordType](sqlParams.Select(p => p.ParameterName)), conn)) {
                    // The ranking parameters use the whole escaped text: exact, prefix ("acme%")
                    // and substring ("%acme%").
                    da.SelectCommand.Parameters.AddWithValue("@SearchTermExact", searchText);
                    da.SelectCommand.Parameters.AddWithValue("@SearchTermFront", $"{searchText}%");
                    da.SelectCommand.Parameters.AddWithValue("@SearchTermMiddle", $"%{searchText}%");
                    da.SelectCommand.Parameters.AddRange(sqlParams);

                    // Stored before Fill, so the next tick can cancel this command while it runs.
                    searchQueryCommand = da.SelectCommand;

                    DataTable dtResult = new DataTable();

                    try {
                        da.Fill(dtResult);
                    } catch(SqlException ex) {
                        // Only the cancellation message is swallowed, and the partly filled table
                        // is returned. Any other SqlException propagates out of the awaited task.
                        if(!ex.Message.EndsWith("Operation cancelled by user.")) throw ex;
                    }

                    return dtResult;
                }
            });

            // A newer tick has replaced searchTask when this check fails, so these results are
            // discarded and the task completes false. An Enter handler waiting on it then loops on
            // to the newer task.
            if(taskSrc.Task == searchTask) {
                resultsListBoxControl.DataSource = dt;
                resultsListBoxControl.SelectedIndex = -1;
                // Hides the animation but keeps the progress row in the layout.
                progressPanelLayoutControlItem.ContentVisible = false;

                // Completion is held back 5 ms after binding, so an awaiting Enter handler resumes
                // only after that pause.
                await Task.Delay(5);
                taskSrc.SetResult(true);
            } else taskSrc.SetResult(false);
        }

        /// <summary>
        /// Loads recents on the UI thread. The 1 ms one-shot timer just moves the query out of the
        /// event that started it. The adapter opens and closes the connection itself.
        /// </summary>
        private void recentsTimer_Tick(object sender, EventArgs e) {
            recentsTimer.Stop();

            using(SqlConnection conn = new SqlConnection(Functions.ADONet)) {
                SqlDataAdapter da = new SqlDataAdapter(recentsQueries[recordType], conn);
                DataTable dt = new DataTable();
                da.Fill(dt);

                recentsListBoxControl.DataSource = dt;
                // Clears the selection that binding would otherwise leave on the first row.
                recentsListBoxControl.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same pattern as recents, for favorites.
        /// </summary>
        private void favoritesTimer_Tick(object sender, EventArgs e) {
            favoritesTimer.Stop();

            using(SqlConnection conn = new SqlConnection(Functions.ADONet)) {
                SqlDataAdapter da = new SqlDataAdapter(favoritesQueries[recordType], conn);
                DataTable dt = new DataTable();
                da.Fill(dt);

                favoritesListBoxControl.DataSource = dt;
                favoritesListBoxControl.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Finds the record window under the key id + tag (id 42 with "prj" gives "42prj"), or
        /// opens a new one. It then raises the Click event of the accordion element whose Text
        /// equals openTo, as if the user had clicked it.
        /// </summary>
        private static void DevExpress_OpenTab(string tag, int id, string openTo) {
            Form frm = subs.DoesWindowExists(id + tag) ?? subs.OpenNewBaseWindow(tag, id);
            // Single throws unless the form has exactly one AccordionControl among its direct
            // children.
            AccordionControl ac = frm.Controls.OfType<AccordionControl>().Single();
            AccordionControlElement elem = ac.GetElements().Find(element => element.Text == openTo, element => element);
            // The event key is the private static field "click" of AccordionControlElementBase,
            // read by reflection. It is used to look up that element's handler delegate, which is
            // then invoked with sender and args both null.
            var click = typeof(AccordionControlElementBase).GetField("click", BindingFlags.Static | BindingFlags.NonPublic);
            var evnt = ComponentEventsHelper.Events(elem)[click.GetValue(elem)];
            evnt.DynamicInvoke(new object[2]);
        }

        /// <summary>
        /// Opens or reuses the window the same way, then activates the toolbar tool whose resolved
        /// caption equals openTo.
        /// </summary>
        private static void Infragistics_OpenTab(string tag, int id, string openTo) {
            // dynamic lets UltraToolbarsManager1 and ActivateWindow be resolved at run time on
            // whatever form type is returned.
            dynamic frm = (Form)subs.DoesWindowExists(id + tag) ?? subs.OpenNewBaseWindow(tag, id);
            // Single throws if no tool, or more than one tool, has that caption.
            Infragistics.Win.UltraWinToolbars.ToolBase tool = (frm.UltraToolbarsManager1.Tools.All as Infragistics.Win.UltraWinToolbars.ToolBase[]).Where(t => t.CaptionResolved == openTo).Single();
            frm.ActivateWindow(tool.Key, tool.CaptionResolved);
        }
    }
}
