using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabbedMdi;

namespace mirevik
{
    /// <summary>
    /// The main program's shared routines (the module the QuickBooks and administrator programs keep as
    /// their own subs): queries on the main connection, drop-down loading, tool and MDI windows, record
    /// windows, and small formatting helpers. Each member here is written from its callers.
    /// </summary>
    public static partial class subs
    {
        /// <summary>How far past its due date an amount is, for the ageing columns.</summary>
        public enum DueType
        {
            Current,
            ZeroToThirty,
            ThiryOneToSixty,
            SixtyOneToNinety,
            OverNinety,
        }

        public delegate void POInvoiceListChangedEventHandler();
        public static event POInvoiceListChangedEventHandler POInvoiceListChanged;
        public static void OnPOInvoiceListChanged() => POInvoiceListChanged?.Invoke();

        #region Queries on the main connection

        public static DataTable CreateDataTable(string SQL)
        {
            using (var cn = new SqlConnection(Functions.ADONet))
                return CreateDataTableOtherConnection(SQL, cn);
        }

        public static DataTable CreateDataTableOtherConnection(string SQL, SqlConnection cn)
        {
            using (var da = new SqlDataAdapter(SQL, cn))
            {
                da.SelectCommand.CommandTimeout = 3600;
                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public static void PerformUpdateQry(string SQL)
        {
            if (string.IsNullOrEmpty(SQL)) return;
            PerformUpdateQry(new SqlCommand(SQL));
        }

        /// <summary>Runs the command on its own connection to the main database.</summary>
        public static void PerformUpdateQry(SqlCommand sqlCommand)
        {
            if (string.IsNullOrEmpty(sqlCommand?.CommandText)) return;
            using (var cn = new SqlConnection(Functions.ADONet))
            {
                cn.Open();
                sqlCommand.Connection = cn;
                sqlCommand.CommandTimeout = 93000;
                sqlCommand.ExecuteNonQuery();
            }
        }

        public static object PerformScalarQry(string SQL) => string.IsNullOrEmpty(SQL) ? null : PerformScalarQry(new SqlCommand(SQL));

        /// <summary>ExecuteScalar's result: null for no rows, DBNull for a SQL NULL.</summary>
        public static object PerformScalarQry(SqlCommand sqlCommand)
        {
            if (string.IsNullOrEmpty(sqlCommand?.CommandText)) return null;
            using (var cn = new SqlConnection(Functions.ADONet))
            {
                cn.Open();
                sqlCommand.Connection = cn;
                sqlCommand.CommandTimeout = 93000;
                return sqlCommand.ExecuteScalar();
            }
        }

        static object Scalar(string sql, params (string name, object value)[] parameters)
        {
            var cmd = new SqlCommand(sql);
            foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return PerformScalarQry(cmd);
        }

        static DataTable Table(string sql, params (string name, object value)[] parameters)
        {
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var da = new SqlDataAdapter(sql, cn))
            {
                foreach (var (name, value) in parameters) da.SelectCommand.Parameters.AddWithValue(name, value ?? DBNull.Value);
                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>The text of a stored procedure call with one integer argument.</summary>
        public static string BuildIntegerPassingInsertQry(string procedure, int value) => procedure + " " + value.ToString();

        /// <summary>Renames the user-defined columns (User1 to User4) of a table to the names the company gave them.</summary>
        public static void ReplaceUserColumns(ref DataTable dt)
        {
            if (dt == null) return;
            var names = new[] { Functions.User1Name, Functions.User2Name, Functions.User3Name, Functions.User4Name };
            for (int i = 0; i < names.Length; i++)
            {
                string column = "User" + (i + 1);
                if (!string.IsNullOrWhiteSpace(names[i]) && dt.Columns.Contains(column) && !dt.Columns.Contains(names[i].Trim()))
                    dt.Columns[column].ColumnName = names[i].Trim();
            }
        }

        #endregion

        #region Records

        public static string GetCompanyName(int companyID) => Convert.ToString(Scalar("Select rtrim(CompanyName) from Companies where CompanyID = @id", ("@id", companyID)) ?? "");

        public static string GetProjectTitle(int projectID) => Convert.ToString(Scalar("Select rtrim(ProjectName) from Projects where ProjectID = @id", ("@id", projectID)) ?? "");

        public static string GetContactTitle(int contactID) => Convert.ToString(Scalar("Select rtrim(isnull(FirstName,'')) + ' ' + rtrim(isnull(LastName,'')) from Contacts where ContactID = @id", ("@id", contactID)) ?? "").Trim();

        public static int GetContactIDFromSalesLead(int salesLeadID) => Convert.ToInt32(Scalar("Select isnull(ContactID, 0) from SalesLeads where SalesLeadID = @id", ("@id", salesLeadID)) ?? 0);

        public static string LoadAccountName(int accountid)
        {
            string sql = em7User.CurrentUser != null && em7User.CurrentUser.AccountDisplay
                ? "Select rtrim(AccountNumber) + ' - ' + rtrim(Name) From Accounts WHERE AccountID = @id"
                : "Select rtrim(Name) + ' - ' + rtrim(AccountNumber) From Accounts WHERE AccountID = @id";
            return Convert.ToString(Scalar(sql, ("@id", accountid)) ?? "");
        }

        static readonly Dictionary<HistoryType, (string table, string key)> RecordTables = new Dictionary<HistoryType, (string, string)>
        {
            [HistoryType.Company] = ("Companies", "CompanyID"),
            [HistoryType.Contact] = ("Contacts", "ContactID"),
            [HistoryType.Project] = ("Projects", "ProjectID"),
            [HistoryType.ServiceAgreement] = ("ServiceAgreements", "ServiceAgreementID"),
            [HistoryType.ServiceableItem] = ("ServiceableItems", "ServiceableItemID"),
            [HistoryType.ServiceTicket] = ("ServiceTickets", "ServiceTicketID"),
            [HistoryType.Lead] = ("SalesLeads", "SalesLeadID"),
        };

        /// <summary>The corporate division a record belongs to, or 0 when it has none.</summary>
        public static int getDivisionFromRecord(HistoryType type, int recordID)
        {
            if (!RecordTables.TryGetValue(type, out var t)) return 0;
            return Convert.ToInt32(Scalar($"Select isnull(CorporateDivisionID, 0) from {t.table} where {t.key} = @id", ("@id", recordID)) is object o && o != DBNull.Value ? o : 0);
        }

        public static int getDivisionFromRecordString(string type, int recordID) =>
            Enum.TryParse(type, true, out HistoryType t) ? getDivisionFromRecord(t, recordID) : 0;

        public static void changeProjectStatus(string status, int projectID)
        {
            var cmd = new SqlCommand("Update Projects set Status = @status where ProjectID = @id");
            cmd.Parameters.AddWithValue("@status", status ?? "");
            cmd.Parameters.AddWithValue("@id", projectID);
            PerformUpdateQry(cmd);
        }

        /// <summary>Moves the contacts of one company to another.</summary>
        public static void TransferContacts(string fromCompanyID, string toCompanyID, string fromName, string toName)
        {
            var cmd = new SqlCommand("Update Contacts set CompanyID = @to where CompanyID = @from");
            cmd.Parameters.AddWithValue("@to", Convert.ToInt32(toCompanyID));
            cmd.Parameters.AddWithValue("@from", Convert.ToInt32(fromCompanyID));
            PerformUpdateQry(cmd);
        }

        public static void AcknowledgmentAdded(int acknowledgementID) => PerformUpdateQry(BuildIntegerPassingInsertQry("AcknowledgmentAdded", acknowledgementID));

        public static void LogBOMChangeHistory(int bomItemID) => PerformUpdateQry(BuildIntegerPassingInsertQry("LogBOMChangeHistory", bomItemID));

        /// <summary>Records one changed cell of a bill-of-materials item: its column, old and new value.</summary>
        public static void SaveBOMChangeFrom(string changedFrom, string changedTo, string columnKey, string columnCaption, string dataType, int bomItemID, DragRecordType recordType)
        {
            var cmd = new SqlCommand("Insert BOMChangeHistory (BOMItemID, ColumnKey, ColumnCaption, DataType, ChangedFrom, ChangedTo, RecordType, UserID, ChangeDate) values (@id, @key, @caption, @type, @from, @to, @rtype, @user, getdate())");
            cmd.Parameters.AddWithValue("@id", bomItemID);
            cmd.Parameters.AddWithValue("@key", columnKey ?? "");
            cmd.Parameters.AddWithValue("@caption", columnCaption ?? "");
            cmd.Parameters.AddWithValue("@type", dataType ?? "");
            cmd.Parameters.AddWithValue("@from", changedFrom ?? "");
            cmd.Parameters.AddWithValue("@to", changedTo ?? "");
            cmd.Parameters.AddWithValue("@rtype", recordType.ToString());
            cmd.Parameters.AddWithValue("@user", Functions.UserID);
            PerformUpdateQry(cmd);
        }

        /// <summary>Recalculates the automatic parts of a project option after its items changed.</summary>
        public static void UpdateAllAutoPartQtys(int projectOptionID, object directBill, object pricingType)
        {
            var cmd = new SqlCommand("UpdateAllAutoPartQtys");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@ProjectOptionID", projectOptionID);
            cmd.Parameters.AddWithValue("@DirectBill", directBill ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@PricingType", pricingType ?? DBNull.Value);
            PerformUpdateQry(cmd);
        }

        /// <summary>A document of a record's document table, read by its row id.</summary>
        public static Document BuildDocument(string documentTable, int ident)
        {
            var dt = CreateDataTable("Select * from [" + documentTable.Replace("]", "]]") + "] where Ident = " + ident.ToString());
            var doc = new Document();
            if (dt.Rows.Count == 0) return doc;
            DataRow r = dt.Rows[0];
            string Text(string column) => dt.Columns.Contains(column) && r[column] != DBNull.Value ? Convert.ToString(r[column]).Trim() : null;
            doc.OriginalFileName = Text("OriginalFileName") ?? doc.OriginalFileName;
            doc.DocumentName = Text("DocumentName") ?? doc.OriginalFileName;
            doc.FileExtension = doc.OriginalFileName != null && doc.OriginalFileName.Contains(".") ? doc.OriginalFileName.Substring(doc.OriginalFileName.LastIndexOf(".")) : doc.FileExtension;
            doc.SecurityLevel = Text("SecurityLevel") ?? doc.SecurityLevel;
            return doc;
        }

        public static DueType GetDueType(DateTime dueBy)
        {
            double days = (DateTime.Today - dueBy.Date).TotalDays;
            if (days <= 0) return DueType.Current;
            if (days <= 30) return DueType.ZeroToThirty;
            if (days <= 60) return DueType.ThiryOneToSixty;
            if (days <= 90) return DueType.SixtyOneToNinety;
            return DueType.OverNinety;
        }

        #endregion

        #region Security

        /// <summary>True when the signed-in user may open a record owned by the given salespeople (a comma-separated list).</summary>
        static bool SalespersonCanOpen(string salespeople, string allRight)
        {
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser?.CheckRight(allRight) == true) return true;
            string me = em7User.CurrentUser?.FullName?.Trim();
            if (string.IsNullOrEmpty(salespeople) || string.IsNullOrEmpty(me)) return true;
            return salespeople.Split(',', ';').Select(s => s.Trim()).Contains(me, StringComparer.OrdinalIgnoreCase);
        }

        public static bool CheckCompanySecurityV7(string salespeople) => SalespersonCanOpen(salespeople, "View All Companies");
        public static bool CheckContactSecurityV7(string salespeople) => SalespersonCanOpen(salespeople, "View All Contacts");
        public static bool CheckProjectSecurityV7(string salespeople) => SalespersonCanOpen(salespeople, "View All Projects");

        #endregion

        #region Drop-down lists

        /// <summary>
        /// Fills a combo with the items of a named drop-down list of a corporate division, after a blank entry at
        /// index 0; a list with a free-form item accepts typed text, and a single item is selected.
        /// </summary>
        public static void LoadDropDownInfra(int CorpDivID, ref UltraComboEditor lbox, string DListText)
        {
            lbox.Items.Clear();
            lbox.Items.Add("", "");
            lbox.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            var rows = Table("Select DropDownListItemText, FreeForm from CorporateDivisionDropDownListItemView2 where CorporateDivisionID = @div and rtrim(DropDownListText) = @list and Active = 1 order by Priority",
                ("@div", CorpDivID), ("@list", (DListText ?? "").Trim()));
            foreach (DataRow row in rows.Rows)
            {
                string text = Convert.ToString(row["DropDownListItemText"]).Trim();
                lbox.Items.Add(text, text);
                if (row["FreeForm"] != DBNull.Value && Convert.ToInt16(row["FreeForm"]) == 1)
                    lbox.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            }
            if (lbox.Items.Count == 1) lbox.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            else if (lbox.Items.Count == 2) lbox.SelectedIndex = 1;
        }

        public static ValueList LoadDropDownValueList(int CorpDivID, string DListText)
        {
            var list = new ValueList();
            var box = new UltraComboEditor();
            LoadDropDownInfra(CorpDivID, ref box, DListText);
            foreach (ValueListItem item in box.Items) list.ValueListItems.Add(item.DataValue, item.DisplayText);
            return list;
        }

        static void Fill(UltraComboEditor box, string sql, params (string, object)[] parameters)
        {
            box.Items.Clear();
            foreach (DataRow row in Table(sql, parameters).Rows)
                box.Items.Add(row[0], Convert.ToString(row[1]).Trim());
        }

        public static void LoadCorporateDivisionsInfra(UltraComboEditor box)
        {
            box.Items.Clear();
            foreach (CorporateDivision cdiv in em7User.CurrentUser.GrantedCorporateDivisions)
                box.Items.Add(new ValueListItem(cdiv.CorporateDivisionID, cdiv.Name));
            box.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            box.Enabled = box.Items.Count > 0;
            if (box.Items.Count == 1) box.SelectedIndex = 0;
        }

        public static void LoadCorporateDivisionsInfraWithAll(UltraComboEditor box)
        {
            LoadCorporateDivisionsInfra(box);
            box.Items.Insert(0, 0, "All Divisions");
            box.Enabled = true;
            box.SelectedIndex = 0;
        }

        public static void LoadCorporateDivisionsExcluding(UltraComboEditor box, int excludedDivisionID)
        {
            LoadCorporateDivisionsInfra(box);
            foreach (ValueListItem item in box.Items.Cast<ValueListItem>().ToList())
                if (Convert.ToInt32(item.DataValue) == excludedDivisionID) box.Items.Remove(item);
        }

        public static void LoadSalespeople(UltraComboEditor cbo, int CDivID)
        {
            LoadDropDownInfra(CDivID, ref cbo, "Salespeople");
            cbo.Items.Insert(1, 0, "All Salespeople");
            if (em7User.CurrentUser.IsPrimarySalesperson) cbo.Text = em7User.CurrentUser.PrimeSales;
        }

        public static void ListAppRights(UltraComboEditor box) => Fill(box, "Select ApplicationRightID, ApplicationRight from ApplicationRights order by ApplicationRight");
        public static void ListGroups(UltraComboEditor Box) => Fill(Box, "Select UserGroupID, GroupName from UserGroups where deleted = 0 order by GroupName");
        public static void LoadGroups(UltraComboEditor Box) => ListGroups(Box);
        public static void ListManufacturers(UltraComboEditor box) => Fill(box, "Select distinct Manufacturer, Manufacturer from VendorRef where isnull(Manufacturer,'') <> '' order by Manufacturer");
        public static void ListProductLines(UltraComboEditor box) => Fill(box, "Select distinct ProductLine, ProductLine from Parts where isnull(ProductLine,'') <> '' order by ProductLine");
        public static void ListVendorRefAll(UltraComboEditor box) => Fill(box, "Select VendorRef, VendorRef from VendorRef order by VendorRef");
        public static void LoadWarehouses(UltraComboEditor box) => Fill(box, "Select InventoryWarehouseID, WarehouseName from InventoryWarehouses order by WarehouseName");
        public static void LoadQuickNoteCategories(UltraComboEditor box) => Fill(box, "Select QuickNoteCategoryID, Category from QuickNoteCategories order by Category");
        public static void LoadSnippetCategories(UltraComboEditor box) => Fill(box, "Select distinct Category, Category from Snippets where isnull(Category,'') <> '' order by Category");
        public static void LoadSnippetTypes(UltraComboEditor box) => Fill(box, "Select distinct SnippetType, SnippetType from Snippets where isnull(SnippetType,'') <> '' order by SnippetType");

        public static void LoadSecurityDropDown(UltraComboEditor box)
        {
            box.Items.Clear();
            foreach (var level in Enum.GetNames(typeof(Document.DocumentSecurtyLevels))) box.Items.Add(level, level);
        }

        public static void LoadMapProviders(UltraComboEditor box)
        {
            box.Items.Clear();
            foreach (var provider in new[] { "Google", "Bing", "OpenStreetMap" }) box.Items.Add(provider, provider);
            if (!string.IsNullOrEmpty(Functions.defaultMapProvider)) box.Value = Functions.defaultMapProvider;
        }

        /// <summary>Fills a tree with the drop-down lists a stored procedure returns, one node per list; returns the first list's name.</summary>
        public static string LoadDropDownLists(string procedure, Infragistics.Win.UltraWinTree.UltraTree tree)
        {
            tree.Nodes.Clear();
            string first = "";
            foreach (DataRow row in CreateDataTable(procedure).Rows)
            {
                string name = Convert.ToString(row[row.Table.Columns.Count > 1 ? 1 : 0]).Trim();
                if (first == "") first = name;
                tree.Nodes.Add(Convert.ToString(row[0]).Trim(), name);
            }
            return first;
        }

        /// <summary>Gives a look-up editor its list, columns and members.</summary>
        public static void LoadDevExpressDropDown(LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string ValueMember, string DisplayMember, int DropDownRows = 7, string NullText = null, bool ShowHeader = false)
        {
            cbo.Properties.DataSource = datalist?.ToList();
            cbo.Properties.Columns.Clear();
            if (ColumnList != null) cbo.Properties.Columns.AddRange(ColumnList);
            cbo.Properties.ValueMember = ValueMember;
            cbo.Properties.DisplayMember = DisplayMember;
            cbo.Properties.DropDownRows = DropDownRows;
            cbo.Properties.ShowHeader = ShowHeader;
            if (NullText != null) cbo.Properties.NullText = NullText;
        }

        public static void LoadDevExpressRepositoryLookUpEdit(RepositoryItemLookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string ValueMember, string DisplayMember, int DropDownRows = 7)
        {
            cbo.DataSource = datalist?.ToList();
            cbo.Columns.Clear();
            if (ColumnList != null) cbo.Columns.AddRange(ColumnList);
            cbo.ValueMember = ValueMember;
            cbo.DisplayMember = DisplayMember;
            cbo.DropDownRows = DropDownRows;
        }

        /// <summary>Gives a look-up editor the items of one of the loaded drop-down lists (by name): free-form lists accept typed text, and an empty editor takes the list's default.</summary>
        public static void ConfigureDevXDropDownFromDictionary(LookUpEdit cbo, string listName, IDictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> lists)
        {
            var data = lists != null && lists.TryGetValue(listName, out var d) ? d : null;
            cbo.Properties.DataSource = data?.Items ?? new List<string>();
            cbo.Properties.Columns.Clear();
            cbo.Properties.ShowHeader = false;
            cbo.Properties.TextEditStyle = data?.IsFreeForm == 1 ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;
            if (cbo.EditValue == null && data?.DefaultValue != null) cbo.EditValue = data.DefaultValue;
        }

        public static void ConfigureDevXRepositoryEditFromDictionary(RepositoryItemLookUpEdit cbo, string listName, IDictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> lists)
        {
            var data = lists != null && lists.TryGetValue(listName, out var d) ? d : null;
            cbo.DataSource = data?.Items ?? new List<string>();
            cbo.Columns.Clear();
            cbo.ShowHeader = false;
            cbo.TextEditStyle = data?.IsFreeForm == 1 ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;
        }

        public static void FormatCombo(Infragistics.Win.UltraWinGrid.UltraCombo combo, string layoutName, string displayMember)
        {
            combo.DisplayMember = displayMember;
            combo.Text = "";
        }

        #endregion

        #region Windows

        /// <summary>Activates the tab whose form, or whose hosted control, has the given full type name.</summary>
        public static bool ActivateTab(MdiTabGroup tgroup, string WindowName)
        {
            foreach (MdiTab tab in tgroup.Tabs)
            {
                var form = tab.Form;
                if (form == null) continue;
                if (form.GetType().ToString() == WindowName
                    || form is frmGenericMDI mdi && mdi.Panel1.Controls.Count > 0 && mdi.Panel1.Controls[0].GetType().ToString() == WindowName)
                {
                    tab.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>True (and the window brought forward) when a window of that type is already open.</summary>
        public static bool CheckIfSingletonWindow(string WindowName)
        {
            if (Functions.ShowExplorer == null) return false;
            foreach (Form child in Functions.ShowExplorer.MdiChildren)
            {
                if (child.GetType().ToString() == WindowName || child is frmGenericMDI mdi && mdi.Panel1.Controls.Count > 0 && mdi.Panel1.Controls[0].GetType().ToString() == WindowName)
                {
                    child.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>True when an open window carries that name.</summary>
        public static bool DoesWindowExists(string name)
        {
            var form = Functions.ShowExplorer?.MdiChildren.FirstOrDefault(f => f.Name == name);
            form?.Activate();
            return form != null;
        }

        /// <summary>Shows a user control as a tab of the main window.</summary>
        public static void AddNewMDIWindow(UserControl nwnd)
        {
            var nwindow = new frmGenericMDI();
            UserControlBackgroundChanger(nwnd);
            Functions.Perform = false;
            nwnd.Dock = DockStyle.Fill;
            nwindow.Panel1.Controls.Add(nwnd);
            nwindow.MdiParent = Functions.ShowExplorer;
            Functions.Perform = true;
            nwindow.Text = string.IsNullOrEmpty(nwnd.Text) ? nwnd.AccessibleDescription : nwnd.Text;
            nwindow.Show();
        }

        /// <summary>Shows a form as a tab of the main window.</summary>
        public static void AddNewMDIWindow(Form form)
        {
            form.MdiParent = Functions.ShowExplorer;
            form.Show();
        }

        public static void AddNewAnalysisMDIWindow(string title, string caption, string sql, string gridName, DragRecordType recordType, bool isAging, string layoutName, string extra) =>
            AddNewMDIWindow(new NewReport(title, Functions.UserID.ToString(), "", "", null, null, caption) { Text = caption });

        public static void AddPivotAnalysisMDIWindow(string title, string caption, string sql, string gridName, DragRecordType recordType, bool isAging, string layoutName, string extra) =>
            AddNewAnalysisMDIWindow(title, caption, sql, gridName, recordType, isAging, layoutName, extra);

        /// <summary>Shows the results of a query as a grid tab of the main window.</summary>
        public static async Task AddNewSQLGridMDIWindow(string sql, string gridName, string caption)
        {
            var dt = await Task.Run(() => CreateDataTable(sql));
            var grid = new Infragistics.Win.UltraWinGrid.UltraGrid { Dock = DockStyle.Fill, DataSource = dt };
            var host = new UserControl { Text = caption, Name = gridName };
            host.Controls.Add(grid);
            AddNewMDIWindow(host);
        }

        public static void OpenReport(string reportName, string userID, string optionID, string entityID, string title = "", string documentName = "") =>
            AddNewMDIWindow(new NewReport(reportName, userID, optionID, entityID, null, null, documentName ?? "") { Text = string.IsNullOrEmpty(title) ? reportName : title });

        public static void ViewReportHelper(object report, List<string> names, List<string> values) =>
            OpenReport(Convert.ToString(report), Functions.UserID.ToString(), values.Count > 0 ? values[0] : "", values.Count > 1 ? values[1] : "");

        public static void PrintMostLikelyQuoteTelerik(int quoteID, int projectID) =>
            OpenReport("MostLikelyQuote", Functions.UserID.ToString(), quoteID.ToString(), projectID.ToString(), "Quote " + quoteID);

        public static void PrintDepositInvoice(int quoteID, int projectID) =>
            OpenReport("DepositInvoice", Functions.UserID.ToString(), quoteID.ToString(), projectID.ToString(), "Deposit Invoice " + quoteID);

        public static bool CrystalReportRetired() => true;

        /// <summary>Shows a control in a tool window owned by the main window; the handler, when given, runs when it closes.</summary>
        public static void AddV7ToolWindow(Control x, string Title, FormClosedEventHandler closed = null)
        {
            var f = NewToolWindowFor(x, Title);
            if (closed != null) f.FormClosed += closed;
            f.Show();
            f.BringToFront();
        }

        public static void AddV7ToolWindowDialog(Control x, string Title) => NewToolWindowFor(x, Title).ShowDialog(Functions.ShowExplorer);

        static NewToolWindow NewToolWindowFor(Control x, string Title)
        {
            var f = new NewToolWindow { Text = string.IsNullOrEmpty(Title) ? x.AccessibleDescription : Title, Owner = Functions.ShowExplorer };
            f.ClientSize = new Size(x.Width, x.Height);
            f.WindowPanel.Controls.Add(x);
            x.Dock = DockStyle.Fill;
            return f;
        }

        public static void StartToolWindow(Control x) => AddV7ToolWindow(x, x.Text);

        /// <summary>Shows a control in a DevExpress tool window owned by the main window.</summary>
        public static void AddDXToolWindow(Control x, string Title, FormClosedEventHandler closed = null)
        {
            var f = new DevExpreessToolWindow { Text = string.IsNullOrEmpty(Title) ? x.AccessibleDescription : Title, Owner = Functions.ShowExplorer };
            f.ClientSize = x.Size;
            f.WindowPanel.Controls.Add(x);
            x.Dock = DockStyle.Fill;
            if (closed != null) f.FormClosed += closed;
            f.Show();
            f.BringToFront();
        }

        /// <summary>The same, titled by the caption (or the description when there is none), for an item of the interest list.</summary>
        public static void AddDXToolWindow(Control x, string description, string caption, int interestID) =>
            AddDXToolWindow(x, string.IsNullOrEmpty(caption) ? description : caption);

        static T OpenRecordWindow<T>(int id, Func<T, bool> isThis, Func<T> create) where T : Form
        {
            var open = Functions.ShowExplorer?.MdiChildren.OfType<T>().FirstOrDefault(isThis);
            if (open != null) { open.Activate(); return open; }
            var form = create();
            form.MdiParent = Functions.ShowExplorer;
            form.Show();
            return form;
        }

        public static ProjectMainForm OpenProjectSubWindow(int projectID, string subWindow) => OpenRecordWindow(projectID, f => f.EntityID == projectID, () => new ProjectMainForm(projectID));
        public static void openProject(int projectID) => OpenProjectSubWindow(projectID, "");
        public static void OpenCompanySubWindow(int companyID, string subWindow) => OpenRecordWindow(companyID, f => f.EntityID == companyID, () => new CompanyTools2(companyID));
        public static void OpenCompanySubWindow() => OpenCompanySubWindow(Functions.CompanyID, "");
        public static void OpenCompany(int companyID) => OpenCompanySubWindow(companyID, "");
        public static void OpenContactSubWindow(int contactID, string subWindow) => OpenRecordWindow(contactID, f => f.EntityID == contactID, () => new MainContactWindow(contactID));
        public static void OpenContactWindow(int contactID, int companyID) => OpenContactSubWindow(contactID, "");
        public static void OpenSAGSubWindow(int agreementID, string subWindow) => OpenRecordWindow(agreementID, f => f.EntityID == agreementID, () => new MainSAGWindow(agreementID));
        public static void OpenItemSubWindow(int itemID, string subWindow) => OpenRecordWindow(itemID, f => f.EntityID == itemID, () => new MainServiceItemWindow(itemID));
        public static void OpenTicketSubWindow(int ticketID, string subWindow) => OpenRecordWindow(ticketID, f => f.EntityID == ticketID, () => new MainTicketWindow(ticketID));
        public static void OpenHDSubWindow(int incidentID, string subWindow) =>
            OpenRecordWindow(incidentID, f => f.thisIncident?.HelpDeskIncidentId == incidentID, () => new MainHelpDeskWindow(new IncidentService(), incidentID));

        /// <summary>Opens a new, empty record window of a kind ("prj" for a project), or the given record.</summary>
        public static Form OpenNewBaseWindow(string kind, int id = 0)
        {
            switch (kind)
            {
                case "prj": return OpenProjectSubWindow(id, "");
                case "comp": return OpenRecordWindow(id, f => f.EntityID == id, () => new CompanyTools2(id));
                case "cont": return OpenRecordWindow(id, f => f.EntityID == id, () => new MainContactWindow(id));
                default: return null;
            }
        }

        /// <summary>Opens the record a note or follow-up belongs to.</summary>
        public static void OpenParentItem(int parentID, HistoryType type)
        {
            switch (type)
            {
                case HistoryType.Project: OpenProjectSubWindow(parentID, ""); break;
                case HistoryType.Company: OpenCompanySubWindow(parentID, ""); break;
                case HistoryType.Contact: OpenContactSubWindow(parentID, ""); break;
                case HistoryType.ServiceAgreement: OpenSAGSubWindow(parentID, ""); break;
                case HistoryType.ServiceableItem: OpenItemSubWindow(parentID, ""); break;
                case HistoryType.ServiceTicket: OpenTicketSubWindow(parentID, ""); break;
            }
        }

        #endregion

        #region Look

        /// <summary>Gives a user control the background of the chosen theme.</summary>
        public static void UserControlBackgroundChanger(UserControl f)
        {
            switch (Functions.Theme ?? "")
            {
                case "Dark Gray": f.BackColor = Color.FromArgb(43, 43, 43); break;
                case "Light Gray": f.BackColor = Color.FromArgb(238, 238, 238); break;
                case "Light Blue": f.BackColor = Color.AliceBlue; break;
                default: f.BackColor = Color.White; break;
            }
        }

        /// <summary>Gives a control and all its children the theme's background, except panels named "a".</summary>
        public static void ReccursiveColorChangeRemade(Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                if ((c is Panel || c is UserControl) && c.AccessibleName != "a") c.BackColor = ctl.BackColor;
                ReccursiveColorChangeRemade(c);
            }
        }

        public static void EnableDevexpressControls(DevExpress.XtraLayout.LayoutControl layout) => SetEditorsReadOnly(layout, false);
        public static void DisableDevexpressControls(DevExpress.XtraLayout.LayoutControl layout) => SetEditorsReadOnly(layout, true);

        static void SetEditorsReadOnly(Control parent, bool readOnly)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is BaseEdit edit) edit.ReadOnly = readOnly;
                else if (c is SimpleButton button) button.Enabled = !readOnly;
                SetEditorsReadOnly(c, readOnly);
            }
        }

        public static DevExpress.Utils.SuperToolTip CreateSuperToolTip(string text, string title)
        {
            var tip = new DevExpress.Utils.SuperToolTip();
            tip.Items.Add(new DevExpress.Utils.ToolTipTitleItem { Text = title });
            tip.Items.Add(new DevExpress.Utils.ToolTipItem { Text = text });
            return tip;
        }

        #endregion

        #region Text, images and files

        static readonly Regex Digits = new Regex(@"\D");

        /// <summary>A ten-digit number as (555) 555-5555, an eleven-digit one with its country digit; other text as it was.</summary>
        public static string FormatPhoneFromText(string text)
        {
            string d = Digits.Replace(text ?? "", "");
            if (d.Length == 10) return $"({d.Substring(0, 3)}) {d.Substring(3, 3)}-{d.Substring(6)}";
            if (d.Length == 11 && d[0] == '1') return $"1 ({d.Substring(1, 3)}) {d.Substring(4, 3)}-{d.Substring(7)}";
            return text;
        }

        public static void FormatPhone2(UltraTextEditor entryBox) => entryBox.Text = FormatPhoneFromText(entryBox.Text);

        public static bool ValidateEmailAddressBoolean(string address)
        {
            try { return !string.IsNullOrWhiteSpace(address) && new System.Net.Mail.MailAddress(address.Trim()).Address == address.Trim(); }
            catch (FormatException) { return false; }
        }

        /// <summary>HTML reduced to what the report's HTML text box shows: no head, scripts, styles or comments.</summary>
        public static string CleanHTMLTextForTelerik(object html)
        {
            string s = Convert.ToString(html) ?? "";
            s = Regex.Replace(s, @"<(head|script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<!--.*?-->", "", RegexOptions.Singleline);
            s = Regex.Replace(s, @"</?(html|body|meta|link)[^>]*>", "", RegexOptions.IgnoreCase);
            return s.Trim();
        }

        /// <summary>Opens a web address, mail address or path ("http", "Web", "mailto", …) with the program Windows gives it.</summary>
        public static void CreateALink(string kind, string target, string caption = "")
        {
            if (string.IsNullOrWhiteSpace(target)) return;
            string t = target.Trim();
            if (kind.Equals("mailto", StringComparison.OrdinalIgnoreCase) && !t.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase)) t = "mailto:" + t;
            else if ((kind.Equals("Web", StringComparison.OrdinalIgnoreCase) || kind.Equals("http", StringComparison.OrdinalIgnoreCase)) && !t.Contains("://")) t = "http://" + t;
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(t) { UseShellExecute = true });
        }

        public static Image ResizeImagesCustom(Image oldImage, int Wide, int Tall, string imgType)
        {
            double scale = Math.Min((double)Wide / oldImage.Width, (double)Tall / oldImage.Height);
            if (scale >= 1) return new Bitmap(oldImage);
            var bmp = new Bitmap(Math.Max(1, (int)(oldImage.Width * scale)), Math.Max(1, (int)(oldImage.Height * scale)));
            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(oldImage, 0, 0, bmp.Width, bmp.Height);
            }
            return bmp;
        }

        public static Image ResizeImagesLarge(Image oldImage) => ResizeImagesCustom(oldImage, 640, 480, "jpg");

        /// <summary>A profile picture in its sizes: large, medium and thumbnail; PNG kept as PNG when asked.</summary>
        public static (byte[] large, byte[] medium, byte[] thumbnail) MakeProfileVariants(Image image, bool keepPngIfPng)
        {
            var format = keepPngIfPng && image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png) ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg;
            byte[] Bytes(Image i) { using (var ms = new MemoryStream()) { i.Save(ms, format); return ms.ToArray(); } }
            return (Bytes(ResizeImagesCustom(image, 512, 512, "")), Bytes(ResizeImagesCustom(image, 128, 128, "")), Bytes(ResizeImagesCustom(image, 48, 48, "")));
        }

        /// <summary>Reads tab-separated clipboard text into a table: its first line as the column names.</summary>
        public static void GetClipboardHeaderColumns(StreamReader sr, DataTable dt, StreamReader sr2)
        {
            string header = sr.ReadLine();
            if (header == null) return;
            foreach (var name in header.Split('\t')) dt.Columns.Add(dt.Columns.Contains(name) ? name + dt.Columns.Count : name);
            GetClipboardData(sr, dt, sr2);
        }

        /// <summary>Reads tab-separated clipboard lines into a table's rows, adding unnamed columns as needed.</summary>
        public static void GetClipboardData(StreamReader sr, DataTable dt, StreamReader sr2)
        {
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                if (line.Length == 0) continue;
                var cells = line.Split('\t');
                while (dt.Columns.Count < cells.Length) dt.Columns.Add("Column" + (dt.Columns.Count + 1));
                dt.Rows.Add(cells);
            }
        }

        public static string GetRegistryString(string folder, string item, string key, string defaultValue = "") =>
            Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\" + folder + @"\" + item, key, defaultValue) as string ?? defaultValue;

        public static void SaveRegistryString(string folder, string item, string key, string value) =>
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\" + folder + @"\" + item, key, value ?? "", Microsoft.Win32.RegistryValueKind.String);

        /// <summary>True on .NET Framework 4.8 or later (release 528040).</summary>
        public static bool getFrameworkVersion() =>
            Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release", 0) ?? 0) >= 528040;

        public static void Msg(string text) => XtraMessageBox.Show(text);

        public static DialogResult AskQuestionYesNo(string prompt, string title, IWin32Window owner) =>
            XtraMessageBox.Show(owner, prompt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        public static void GenerateShowInfo2(string title, string text, bool autoHide, string extra) =>
            Functions.ShowExplorer?.UltraDesktopAlert1?.Show(title, text);

        public static void VoiceFeedback(string text)
        {
            using (var synth = new System.Speech.Synthesis.SpeechSynthesizer()) synth.Speak(text);
        }

        #endregion
        #region Notes, follow-ups, favourites and documents

        /// <summary>Opens a new note (id 0) or an existing one on a record; the text, when given, starts the note's body.</summary>
        public static void OpenNote(HistoryType type, int id, int parentID, string body = null)
        {
            var note = new CtlNote(type, id, parentID);
            if (!string.IsNullOrEmpty(body)) note.Body = body;
            AddDXToolWindow(note, "Note");
        }

        public static void NewFollowUp(HistoryType type, int id, int parentID, string title, int salesLeadID = 0, ctlNewLead newLeadWindow = null) =>
            AddDXToolWindow(newLeadWindow == null ? new ctlFollowUp(type, id, parentID) : new ctlFollowUp(type, id, parentID, null, newLeadWindow), "Follow Up for " + title);

        /// <summary>Keeps the signed-in user's favourite parts in step with a grid row's Favorite cell.</summary>
        public static void UpdateFavorite(Infragistics.Win.UltraWinGrid.UltraGridRow row, string kind)
        {
            var cmd = new SqlCommand(Convert.ToBoolean(row.Cells["Favorite"].Value)
                ? "If not exists (Select 1 from FavoriteParts where PartID = @part and UserID = @user) Insert FavoriteParts (PartID, UserID) values (@part, @user)"
                : "Delete FavoriteParts where PartID = @part and UserID = @user");
            cmd.Parameters.AddWithValue("@part", Convert.ToInt32(row.Cells["PartID"].Value));
            cmd.Parameters.AddWithValue("@user", Functions.UserID);
            PerformUpdateQry(cmd);
        }

        /// <summary>Opens a file the user picks with the program Windows gives it.</summary>
        public static void OpenDocument()
        {
            using (var dialog = new OpenFileDialog())
                if (dialog.ShowDialog(Functions.ShowExplorer) == DialogResult.OK)
                    CreateALink("file", dialog.FileName);
        }

        /// <summary>Moves the selected temporary documents onto a record, with their type, security level and retention date.</summary>
        public static void CommitToRecord(Infragistics.Win.UltraWinGrid.UltraGrid grid, string securityLevel, string documentType, string recordType, int recordID, DateTime? retentionDate)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Selected.Rows)
            {
                var cmd = new SqlCommand("MoveTempDocToRecord") { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@TempDocumentID", Convert.ToInt32(row.Cells["TempDocumentID"].Value));
                cmd.Parameters.AddWithValue("@RecordType", recordType ?? "");
                cmd.Parameters.AddWithValue("@RecordID", recordID);
                cmd.Parameters.AddWithValue("@DocumentType", documentType ?? "");
                cmd.Parameters.AddWithValue("@SecurityLevel", securityLevel ?? "");
                cmd.Parameters.AddWithValue("@RetentionDate", (object)retentionDate ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                PerformUpdateQry(cmd);
            }
        }

        /// <summary>Puts the selected grid rows (keyed by the key column, or their first cell) or tree nodes (keyed by their tag) in the shared record array.</summary>
        public static void AddToRecordArray(Infragistics.Win.UltraWinGrid.SelectedRowsCollection rows, Infragistics.Win.UltraWinTree.SelectedNodesCollection nodes = null, object grid = null, string keyColumn = "", object tree = null, object tag = null, bool isAgingWindow = false)
        {
            Functions.RecordArray.Clear();
            if (rows != null)
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rows)
                {
                    object key = !string.IsNullOrEmpty(keyColumn) ? row.Cells[keyColumn]?.Value : row.Cells.Count > 0 ? row.Cells[0].Value : null;
                    if (key != null && !Functions.RecordArray.ContainsKey(key)) Functions.RecordArray.Add(key, row);
                }
            if (nodes != null)
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in nodes)
                {
                    object key = node.Tag ?? node.Key;
                    if (key != null && !Functions.RecordArray.ContainsKey(key)) Functions.RecordArray.Add(key, node);
                }
        }

        /// <summary>Loads a query into a DevExpress grid and tells its template which query it shows.</summary>
        public static async Task BindDevXSQLGridAsync(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, string sql, string layoutName, string keyField, bool editable, string caption, Grid_Template.SQLGridTemplateControl template)
        {
            var dt = await Task.Run(() => CreateDataTable(sql));
            if (template != null) template.SQLQuery = sql;
            grid.MainView = view;
            grid.DataSource = dt;
            view.OptionsBehavior.Editable = editable;
        }

        /// <summary>Marks the quick-company screen's fields that the chosen company type requires (" *" on their labels).</summary>
        public static void CheckRequireCompanyFields(string companyType, ctlQuickCompany form, int corpDivID)
        {
            var flags = Table("Select top 1 * from CorporateDivisionDropDownListItemView2 where CorporateDivisionID = @div and rtrim(DropDownListText) = 'Company Types' and rtrim(DropDownListItemText) = @type",
                ("@div", corpDivID), ("@type", (companyType ?? "").Trim()));
            bool Flag(string column) => flags.Rows.Count > 0 && flags.Columns.Contains(column) && flags.Rows[0][column] != DBNull.Value && Convert.ToInt16(flags.Rows[0][column]) == 1;
            void Mark(Control label, bool required)
            {
                string text = label.Text.Replace(" *", "");
                label.Text = required ? text + " *" : text;
            }
            bool all = Flag("RequireCompanyFields");
            foreach (var label in new Control[] { form.lblMarket, form.lblReferredBy, form.lblSalesTerritory, form.lblStatus, form.lblNumberofEmployees, form.lblDefaultTerms }) Mark(label, all);
            Mark(form.lblLocation, Flag("LocationNameRequired"));
            Mark(form.lblUser1, Flag("User1Required"));
            Mark(form.lblUser2, Flag("User2Required"));
            Mark(form.lblUser3, Flag("User3Required"));
            Mark(form.lblUser4, Flag("User4Required"));
        }

        #endregion
    }
}
