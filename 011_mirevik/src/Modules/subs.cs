using System;

namespace mirevik
{
    /// <summary>The main program's shared routines (its old VB module): queries, drop-down loading, window opening and record helpers.</summary>
    public static class subs
    {
        public enum DueType
        {
            Current,
            ZeroToThirty,
            ThiryOneToSixty,
            SixtyOneToNinety,
            OverNinety
        }

        public static void AcknowledgmentAdded(int newAckID)
        {
            throw new NotImplementedException();
        }

        public static void AddCopiedImageToPictureBox(ref DevExpress.XtraEditors.PictureEdit pic, string recordType, int recordID)
        {
            throw new NotImplementedException();
        }

        public static void AddDocument(string text, int id, string savedFilePath, string text3, int id4, string text5, string text6)
        {
            throw new NotImplementedException();
        }

        public static void AddDXToolWindow(System.Windows.Forms.Control ownerForm, string title, System.Windows.Forms.FormClosedEventHandler onMdiClosed = null)
        {
            throw new NotImplementedException();
        }

        public static void AddDXToolWindow(System.Windows.Forms.Control ownerForm, string title, string windowName, int recordID)
        {
            throw new NotImplementedException();
        }

        public static void AddEmanageShortcutToStartMenu(System.Windows.Forms.Form owner, bool silent)
        {
            throw new NotImplementedException();
        }

        public static void AddMirevikShortcutToStartMenu(System.Windows.Forms.Form owner, bool silent)
        {
            throw new NotImplementedException();
        }

        public static void AddNewAnalysisMDIWindow(string windowTitle, string caption, string criteria, string tableName, DragRecordType recordType, bool canExport, string analysisType, string reportString)
        {
            throw new NotImplementedException();
        }

        public static void AddNewMDIWindow(System.Windows.Forms.Control nwnd)
        {
            throw new NotImplementedException();
        }

        public static void AddNewMDIWindowDevExpress(System.Windows.Forms.Control nwnd)
        {
            throw new NotImplementedException();
        }

        public static void AddNewPartsToQuoteByProject(int projNumber)
        {
            throw new NotImplementedException();
        }

        public static System.Threading.Tasks.Task AddNewSQLGridMDIWindow(string text, string text1, string text2)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.UltraWinSchedule.Appointment AddOneAppointmentToUltraCalendarInfo(int appointmentID)
        {
            throw new NotImplementedException();
        }

        public static void AddOneCalendarAppt(int id)
        {
            throw new NotImplementedException();
        }

        public static void AddPivotAnalysisMDIWindow(string windowTitle, string caption, string criteria, string tableName, DragRecordType recordType, bool canExport, string analysisType, string reportString)
        {
            throw new NotImplementedException();
        }

        public static void AddToGlobalDictionary(string text)
        {
            throw new NotImplementedException();
        }

        public static void AddToRecordArray(Infragistics.Win.UltraWinGrid.SelectedRowsCollection rows, Infragistics.Win.UltraWinTree.SelectedNodesCollection nodes = null, Infragistics.Win.UltraWinListView.UltraListViewSelectedItemsCollection items = null, string keyColumn = "", string textColumn = null, string typeColumn = null, bool clear = true)
        {
            throw new NotImplementedException();
        }

        public static void AddV7ToolWindow(System.Windows.Forms.Control x, string title, System.Windows.Forms.FormClosedEventHandler onClosed = null)
        {
            throw new NotImplementedException();
        }

        public static void AddV7ToolWindowDialog(System.Windows.Forms.Control x, string title)
        {
            throw new NotImplementedException();
        }

        public static void AddV7ToolWindowFromMain(System.Windows.Forms.Control x, string title)
        {
            throw new NotImplementedException();
        }

        public static void AllProductReceivedUpdateCalendarItem(int currentOrderID)
        {
            throw new NotImplementedException();
        }

        public static void ApplyPreviewHandlerOverrides(Jam.Shell.LoadPreviewEventArgs e)
        {
            throw new NotImplementedException();
        }

        public static void ApproveKBArticle(int kBArticleID)
        {
            throw new NotImplementedException();
        }

        public static void AreaCodeEnter2(Infragistics.Win.UltraWinEditors.UltraTextEditor txtDirectPhone, ZipCode zCode)
        {
            throw new NotImplementedException();
        }

        public static void AreaCodeLeave2(Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhone)
        {
            throw new NotImplementedException();
        }

        public static System.Windows.Forms.DialogResult AskQuestionYesNo(string question, string title, System.Windows.Forms.IWin32Window owner = null)
        {
            throw new NotImplementedException();
        }

        public static System.Threading.Tasks.Task BindDevXSQLGridAsync(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, string sql, string detailSql = null, string relationKey = null, bool showDetail = false, string relationName = null, Grid_Template.SQLGridTemplateControl gridTemplate = null)
        {
            throw new NotImplementedException();
        }

        public static string BufferVal(object value, int length, int alignment)
        {
            throw new NotImplementedException();
        }

        public static void BuildAppointmentDeleteText(Infragistics.Win.UltraWinSchedule.Appointment appt)
        {
            throw new NotImplementedException();
        }

        public static Document BuildDocument(string fileName, int documentID)
        {
            throw new NotImplementedException();
        }

        public static string BuildIntegerPassingInsertQry(string text, int id)
        {
            throw new NotImplementedException();
        }

        public static void BuildPartsGrid(string s, Infragistics.Win.UltraWinGrid.UltraGrid partsFoundGrid, string text, string text3, GridTemplate partsFound, bool flag)
        {
            throw new NotImplementedException();
        }

        public static void ChangeCompanyStatus(string status, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeHelpDeskStatus(string text, int entityID)
        {
            throw new NotImplementedException();
        }

        public static void changeNextTouchDateDate(string text, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeNextTouchType(string text, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeProjectDecisionDate(string text, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeProjectProbability(string text, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeProjectStatus(string newStatus, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeProjectStatusFromAI(string statusChange, int prjID, string text)
        {
            throw new NotImplementedException();
        }

        public static void changeSAGStatus(string text, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeSalesStage(string salesStage, int id)
        {
            throw new NotImplementedException();
        }

        public static void changeServiceableItemStatus(string text, int entityID)
        {
            throw new NotImplementedException();
        }

        public static void ChangeServiceTicketStatus(string text, int entityID)
        {
            throw new NotImplementedException();
        }

        public static short CheckActuals()
        {
            throw new NotImplementedException();
        }

        public static void CheckChildCompanyNotes(int entityID)
        {
            throw new NotImplementedException();
        }

        public static void CheckChildContactNotes(int entityID)
        {
            throw new NotImplementedException();
        }

        public static bool CheckCompanySecurityOne(int id)
        {
            throw new NotImplementedException();
        }

        public static bool CheckCompanySecurityV7(string text)
        {
            throw new NotImplementedException();
        }

        public static bool CheckContactSecurityOne(int id)
        {
            throw new NotImplementedException();
        }

        public static bool CheckContactSecurityV7(string text)
        {
            throw new NotImplementedException();
        }

        public static bool CheckemailRequired(string text, int corpDivID)
        {
            throw new NotImplementedException();
        }

        public static void CheckHelpDeskIncidentChildNotes(int helpDeskIncidentID)
        {
            throw new NotImplementedException();
        }

        public static bool CheckIfSingletonWindow(string text)
        {
            throw new NotImplementedException();
        }

        public static bool CheckMailingList(string text, int corpDivID)
        {
            throw new NotImplementedException();
        }

        public static bool CheckOpenOnStartup(string text)
        {
            throw new NotImplementedException();
        }

        public static void CheckProjectChildNotes(int entityID)
        {
            throw new NotImplementedException();
        }

        public static bool CheckProjectSecurityV7(string s)
        {
            throw new NotImplementedException();
        }

        public static void CheckQuickBooks()
        {
            throw new NotImplementedException();
        }

        public static void CheckRequireCompanyFields(string text, ctlQuickCompany @this, int id)
        {
            throw new NotImplementedException();
        }

        public static bool CheckSAAsInvoice()
        {
            throw new NotImplementedException();
        }

        public static void CheckServiceableItemChildNotes(int entityID)
        {
            throw new NotImplementedException();
        }

        public static void CheckServiceAgreementChildNotes(int serviceAgreementID)
        {
            throw new NotImplementedException();
        }

        public static void CheckServiceTicketChildNotes(int entityID)
        {
            throw new NotImplementedException();
        }

        public static bool CheckSMS(int replyCont)
        {
            throw new NotImplementedException();
        }

        public static string CleanFileName(string text)
        {
            throw new NotImplementedException();
        }

        public static string CleanHTMLTextForTelerik(object html)
        {
            throw new NotImplementedException();
        }

        public static void CloneInfraDropDown(Infragistics.Win.UltraWinEditors.UltraComboEditor textComboBox4, Infragistics.Win.UltraWinEditors.UltraComboEditor axAeEntryBox7)
        {
            throw new NotImplementedException();
        }

        public static void CommitToRecord(Infragistics.Win.UltraWinGrid.UltraGrid grid, string securityLevel, string documentType, string attachTo, int recordID, object retentionDate)
        {
            throw new NotImplementedException();
        }

        public static void CompanyAddress(int ship, Infragistics.Win.Misc.UltraLabel label2)
        {
            throw new NotImplementedException();
        }

        public static void CompanyTaxCodeAndID(Infragistics.Win.UltraWinEditors.UltraTextEditor txt, Infragistics.Win.UltraWinEditors.UltraTextEditor txt1, int id)
        {
            throw new NotImplementedException();
        }

        public static bool CompleteProject(int projectID, bool complete)
        {
            throw new NotImplementedException();
        }

        public static string compTicket(int serviceTicketID, string text)
        {
            throw new NotImplementedException();
        }

        public static void ConfigureDevXDropDownFromDictionary(DevExpress.XtraEditors.LookUpEdit cbo, string listName, System.Collections.Generic.Dictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> lists)
        {
            throw new NotImplementedException();
        }

        public static void ConfigureDevXRepositoryEditFromDictionary(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo, string listName, System.Collections.Generic.Dictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> lists)
        {
            throw new NotImplementedException();
        }

        public static string ContactAddress(int parentId)
        {
            throw new NotImplementedException();
        }

        public static void CreateALink(string linkType, string target, string description = "")
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataTable CreateDataTable(string sql)
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataTable CreateDataTable(string sql, int timeout)
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataTable CreateDataTableFromList<T>(System.Collections.Generic.IEnumerable<T> items, string[] columnNames)
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataTable CreateDataTableOtherConnection(string text, System.Data.SqlClient.SqlConnection oConn)
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataTable CreateDataTableThreaded(string text)
        {
            throw new NotImplementedException();
        }

        public static void CreateHelpDesk(int entityID, string text, int corporateDivisionID)
        {
            throw new NotImplementedException();
        }

        public static void CreateInfoLinxProjectFile(int projectID)
        {
            throw new NotImplementedException();
        }

        public static int CreateNewOrder(int projectID)
        {
            throw new NotImplementedException();
        }

        public static void CreateQuickQuote3(int id, int id1, int id2, string text, int id4, int id5, int id6, int id7, int id8)
        {
            throw new NotImplementedException();
        }

        public static DevExpress.Utils.SuperToolTip CreateSuperToolTip(string title, string text)
        {
            throw new NotImplementedException();
        }

        public static bool CrystalReportRetired()
        {
            throw new NotImplementedException();
        }

        public static bool DeleteCompany(int companyID)
        {
            throw new NotImplementedException();
        }

        public static void DeleteFiles()
        {
            throw new NotImplementedException();
        }

        public static void DeleteOutlookEvent(string text)
        {
            throw new NotImplementedException();
        }

        public static void DisableDevexpressControls(DevExpress.XtraLayout.LayoutControl layoutControlProjectInfoMain)
        {
            throw new NotImplementedException();
        }

        public static void DisplayToolTip(System.Windows.Forms.Control owner, string title, string text, System.Drawing.Point location, Infragistics.Win.ToolTipImage toolTipImage = Infragistics.Win.ToolTipImage.Default, System.Drawing.Image image = null, double opacity = 1, int autoPopDelay = 0, Infragistics.Win.ToolTipDisplayStyle displayStyle = Infragistics.Win.ToolTipDisplayStyle.Standard)
        {
            throw new NotImplementedException();
        }

        public static bool DoesWindowExistFromCaptionDevExpress(string text)
        {
            throw new NotImplementedException();
        }

        public static System.Windows.Forms.Form DoesWindowExists(string windowName)
        {
            throw new NotImplementedException();
        }

        public static void EnableDevexpressControls(DevExpress.XtraLayout.LayoutControl layoutControlProjectInfoMain)
        {
            throw new NotImplementedException();
        }

        public static string Encrypt(string text)
        {
            throw new NotImplementedException();
        }

        public static System.Collections.Generic.List<int> ErrorList { get; set; } = new System.Collections.Generic.List<int>();

        public static void ExploreLocations(int compID, DragRecordType dragType, int entityID)
        {
            throw new NotImplementedException();
        }

        public static void FigureHours(int id, System.DateTime date, System.DateTime startOfWeek, System.DateTime endTime, double lunchHour, decimal amount, int id6, short value)
        {
            throw new NotImplementedException();
        }

        public static void FillQBDivisionDropDown(Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp)
        {
            throw new NotImplementedException();
        }

        public static void FormatCombo(Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1, string text, string text2)
        {
            throw new NotImplementedException();
        }

        public static void FormatPhone2(Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhone)
        {
            throw new NotImplementedException();
        }

        public static string FormatPhoneFromText(string phone)
        {
            throw new NotImplementedException();
        }

        public static string FormatPhoneSMS(int contactID)
        {
            throw new NotImplementedException();
        }

        public static void FormatTilePanel(Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1)
        {
            throw new NotImplementedException();
        }

        public static void FormBackgroundChangerRemade(System.Windows.Forms.Control f)
        {
            throw new NotImplementedException();
        }

        public static void GenerateShowInfo(string text, string text1, bool flag)
        {
            throw new NotImplementedException();
        }

        public static void GenerateShowInfo2(string fileName, string showName, bool openAfter = false, string projectName = "")
        {
            throw new NotImplementedException();
        }

        public static void GenerateShowInfo3(string fileName, string showName, bool openAfter, string projectName = "")
        {
            throw new NotImplementedException();
        }

        public static void GenerateShowInfo4(string fileName, string showName, bool openAfter, string projectName, object pricing)
        {
            throw new NotImplementedException();
        }

        public static string GetAssetText(int parentId)
        {
            throw new NotImplementedException();
        }

        public static string GetAssetTitle(int parentID)
        {
            throw new NotImplementedException();
        }

        public static void GetClipboardData(System.IO.StreamReader sr, System.Data.DataTable pasteDT, System.IO.StreamReader sr2)
        {
            throw new NotImplementedException();
        }

        public static void GetClipboardHeaderColumns(System.IO.StreamReader sr, System.Data.DataTable pasteDT, System.IO.StreamReader sr2)
        {
            throw new NotImplementedException();
        }

        public static int GetCompanyIDFromContact(int contactID)
        {
            throw new NotImplementedException();
        }

        public static int GetCompanyIDFromEquipmentID(int equipmentID)
        {
            throw new NotImplementedException();
        }

        public static int GetCompanyIDFromHelpDeskIncidentID(int helpDeskIncidentID)
        {
            throw new NotImplementedException();
        }

        public static int GetCompanyIDFromProjectID(int projectID)
        {
            throw new NotImplementedException();
        }

        public static int GetCompanyIDFromServiceAgreementID(int serviceAgreementID)
        {
            throw new NotImplementedException();
        }

        public static int GetCompanyIDFromServiceTicketID(int serviceTicketID)
        {
            throw new NotImplementedException();
        }

        public static string GetCompanyName(int companyID)
        {
            throw new NotImplementedException();
        }

        public static string GetCompanyTitle(int parentID)
        {
            throw new NotImplementedException();
        }

        public static int GetContactIDFromSalesLead(int id)
        {
            throw new NotImplementedException();
        }

        public static string GetContactTitle(int parentID)
        {
            throw new NotImplementedException();
        }

        public static bool GetDeleteStatus(int id)
        {
            throw new NotImplementedException();
        }

        public static int getDivisionFromRecord(HistoryType recordType, int pID)
        {
            throw new NotImplementedException();
        }

        public static int getDivisionFromRecordString(string text, int projectId)
        {
            throw new NotImplementedException();
        }

        public static DueType GetDueType(DateTime dueDate)
        {
            throw new NotImplementedException();
        }

        public static int GetEmployeeIDFromUserID(int userID)
        {
            throw new NotImplementedException();
        }

        public static string GetEmployeeTitle(int employeeID)
        {
            throw new NotImplementedException();
        }

        public static bool getFrameworkVersion()
        {
            throw new NotImplementedException();
        }

        public static string GetHelpDeskIncidentText(int recordID)
        {
            throw new NotImplementedException();
        }

        public static string GetHelpDeskIncidentTitle(int parentID)
        {
            throw new NotImplementedException();
        }

        public static void GetMapStartingLocationLatLong(int compID)
        {
            throw new NotImplementedException();
        }

        public static string GetMobileCarrier(int contactID)
        {
            throw new NotImplementedException();
        }

        public static int GetMyCompany2()
        {
            throw new NotImplementedException();
        }

        public static int GetMyCompanyID()
        {
            throw new NotImplementedException();
        }

        public static string[] GetOFDAEnterprisefromVendorID(int vendorID)
        {
            throw new NotImplementedException();
        }

        public static string GetProject(object project)
        {
            throw new NotImplementedException();
        }

        public static string getProjectName(int projectID)
        {
            throw new NotImplementedException();
        }

        public static string GetProjectText(int parentId)
        {
            throw new NotImplementedException();
        }

        public static string GetProjectTitle(int projectID)
        {
            throw new NotImplementedException();
        }

        public static string GetRegistryString(string text, string text1, string text2, string text3)
        {
            throw new NotImplementedException();
        }

        public static string GetServiceableItemText(int equipmentID)
        {
            throw new NotImplementedException();
        }

        public static string GetServiceableItemTitle(int entityID)
        {
            throw new NotImplementedException();
        }

        public static string GetServiceAgreementText(int parentId)
        {
            throw new NotImplementedException();
        }

        public static string GetServiceAgreementTitle(int entityID)
        {
            throw new NotImplementedException();
        }

        public static string GetServiceTicketText(int parentId)
        {
            throw new NotImplementedException();
        }

        public static string GetServiceTicketTitle(int entityID)
        {
            throw new NotImplementedException();
        }

        public static void GetUserFields(Infragistics.Win.Misc.UltraLabel lblUser1, Infragistics.Win.Misc.UltraLabel lblUser2, Infragistics.Win.Misc.UltraLabel lblUser3, Infragistics.Win.Misc.UltraLabel lblUser4)
        {
            throw new NotImplementedException();
        }

        public static void InsertInventory(int id)
        {
            throw new NotImplementedException();
        }

        public static void InsertRecent(int id, int entityID)
        {
            throw new NotImplementedException();
        }

        public delegate void InvoiceListChangedEventHandler();
        public static event InvoiceListChangedEventHandler InvoiceListChanged;

        public static Microsoft.Office.Interop.Outlook.MailItem LinkImages(string text, ref Microsoft.Office.Interop.Outlook.MailItem newMail)
        {
            throw new NotImplementedException();
        }

        public static void ListAppRights(Infragistics.Win.UltraWinEditors.UltraComboEditor cboApplicationRight)
        {
            throw new NotImplementedException();
        }

        public static void ListGroups(Infragistics.Win.UltraWinEditors.UltraComboEditor cboGroups)
        {
            throw new NotImplementedException();
        }

        public static void ListManufacturers(Infragistics.Win.UltraWinEditors.UltraComboEditor cboManufacturer)
        {
            throw new NotImplementedException();
        }

        public static void ListProductLines(Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductLine)
        {
            throw new NotImplementedException();
        }

        public static void ListPurchaseOrders(string text, string text1, Infragistics.Win.UltraWinGrid.UltraGrid pOGrid, GridTemplate pOList)
        {
            throw new NotImplementedException();
        }

        public static void ListVendorRef(Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendorRef)
        {
            throw new NotImplementedException();
        }

        public static void ListVendorRefAll(Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendorRef)
        {
            throw new NotImplementedException();
        }

        public static void ListVisibleUsersInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor axAeEntryBox2)
        {
            throw new NotImplementedException();
        }

        public static string LoadAccountName(int accountID)
        {
            throw new NotImplementedException();
        }

        public static void LoadAContact(int contactID, Infragistics.Win.UltraWinListView.UltraListView listView1)
        {
            throw new NotImplementedException();
        }

        public static void LoadAContact2(int id, Infragistics.Win.UltraWinListView.UltraListView listView1, int id2)
        {
            throw new NotImplementedException();
        }

        public static void LoadAContact3(int contactID, Infragistics.Win.UltraWinListView.UltraListView listView1)
        {
            throw new NotImplementedException();
        }

        public static void LoadAContactEmail(int contactNum, Infragistics.Win.UltraWinListView.UltraListView listView1)
        {
            throw new NotImplementedException();
        }

        public static void LoadAllUsers(Infragistics.Win.UltraWinEditors.UltraComboEditor cboUsers, int id)
        {
            throw new NotImplementedException();
        }

        public static void LoadAllUsersInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor cboUser)
        {
            throw new NotImplementedException();
        }

        public static void LoadBatchAckSearchItems(Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder, string text)
        {
            throw new NotImplementedException();
        }

        public static void LoadBatchInvPOSearchItems(Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder, string text)
        {
            throw new NotImplementedException();
        }

        public static void LoadBatchPOSearchItems(Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder, string text)
        {
            throw new NotImplementedException();
        }

        public static void LoadBatchSearchItems(Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder, string text)
        {
            throw new NotImplementedException();
        }

        public static void LoadCalendar(Infragistics.Win.UltraWinSchedule.Owner owner, int userID, string criteria, string onBehalfCriteria)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList loadCapCalcValueList()
        {
            throw new NotImplementedException();
        }

        public static void LoadChartofAccounts(Infragistics.Win.UltraWinEditors.UltraComboEditor cboQBAP, int id)
        {
            throw new NotImplementedException();
        }

        public static void LoadCorporateDivisionsExcluding(Infragistics.Win.UltraWinEditors.UltraComboEditor cboOtherDivisions, int id)
        {
            throw new NotImplementedException();
        }

        public static void LoadCorporateDivisionsInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision)
        {
            throw new NotImplementedException();
        }

        public static void LoadCorporateDivisionsInfraWithAll(Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadCurrencies()
        {
            throw new NotImplementedException();
        }

        public static void LoadDefaultShipTo(int companyID, Infragistics.Win.UltraWinEditors.UltraComboEditor cbo, DropCompanyLabel cLabel)
        {
            throw new NotImplementedException();
        }

        public static void LoadDefaultShipTo2(int projectOrderID, Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipVia, DropCompanyLabel shtoLabel, Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtReqShipDate)
        {
            throw new NotImplementedException();
        }

        public static void LoadDefaultShipToST(int sTID, DropCompanyLabel shST)
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataRow[] LoadDevExDropDownList(int corpDivID, string dListText)
        {
            throw new NotImplementedException();
        }

        public static void LoadDevExpressDropDown(DevExpress.XtraEditors.CheckedComboBoxEdit cbo, System.Collections.Generic.IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columnList, string valueMember, string displayMember, int colNum = 0)
        {
            throw new NotImplementedException();
        }

        public static void LoadDevExpressDropDown<T>(DevExpress.XtraEditors.LookUpEdit cbo, System.Collections.Generic.IEnumerable<T> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columnList, string valueMember, string displayMember, int colNum = 0)
        {
            throw new NotImplementedException();
        }

        public static void LoadDevExpressRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo, System.Collections.Generic.IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columnList, string valueMember, string displayMember, int colNum = 0)
        {
            throw new NotImplementedException();
        }

        public static void LoadDiscountTemplates(Infragistics.Win.UltraWinEditors.UltraComboEditor cbo, string text, int corporateDivisionId)
        {
            throw new NotImplementedException();
        }

        public static void LoadDropDownInfra(int corpDivID, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cboType, string listName)
        {
            throw new NotImplementedException();
        }

        public static void LoadDropDownInfra2(int id, Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncidentType, string text)
        {
            throw new NotImplementedException();
        }

        public static void LoadDropDownInfraWithID(int id, Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncidentType, string text)
        {
            throw new NotImplementedException();
        }

        public static System.Data.DataRow LoadDropDownListItemSettings(int corpDivID, string listName, string itemText)
        {
            throw new NotImplementedException();
        }

        public static string LoadDropDownLists(string text, Infragistics.Win.UltraWinTree.UltraTree ultraTree1)
        {
            throw new NotImplementedException();
        }

        public static void LoadDropDownNoDivision(Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseUOM, string text)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadDropDownValueList(int corpDivID, string dName)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadDropDownValueListNoDivision(string listName)
        {
            throw new NotImplementedException();
        }

        public static void LoademailTemplates(Infragistics.Win.UltraWinEditors.UltraComboEditor cboTemplates)
        {
            throw new NotImplementedException();
        }

        public static void LoadEmployeePicture(Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1, int employeeID)
        {
            throw new NotImplementedException();
        }

        public static void LoadEnabledUsersInfra(Infragistics.Win.UltraWinEditors.UltraComboEditor textComboBox4)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadFreightParts()
        {
            throw new NotImplementedException();
        }

        public static void LoadGroups(Infragistics.Win.UltraWinEditors.UltraComboEditor cboGroups)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadGSTTemplates(Infragistics.Win.UltraWinEditors.UltraComboEditor cbo = null, int corpDivID = 0)
        {
            throw new NotImplementedException();
        }

        public static void LoadHelpDeskLevels(Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncidentLevel, int id)
        {
            throw new NotImplementedException();
        }

        public static void LoadIntervalValueList(Infragistics.Win.ValueList valueList)
        {
            throw new NotImplementedException();
        }

        public static void LoadMapProviders(Infragistics.Win.UltraWinEditors.UltraComboEditor cboMapProvider)
        {
            throw new NotImplementedException();
        }

        public static void LoadMonths(Infragistics.Win.UltraWinEditors.UltraComboEditor cboMonth)
        {
            throw new NotImplementedException();
        }

        public static void LoadOrdersForActionItemDetails(int projectID, Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustomerOrder)
        {
            throw new NotImplementedException();
        }

        public static void LoadOrdersForOther(int pID, Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustOrder)
        {
            throw new NotImplementedException();
        }

        public static void LoadOrdersForPOs(int projID, Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustOrder)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadPhases(Infragistics.Win.UltraWinEditors.UltraComboEditor cbo = null)
        {
            throw new NotImplementedException();
        }

        public static void LoadProjectOrdersGrid(int newOrderID, int projNumber, Infragistics.Win.UltraWinGrid.UltraGrid orderListingGrid, GridTemplate orderListingCTL)
        {
            throw new NotImplementedException();
        }

        public static void LoadProjectPhasesAndOrders(int projID, Infragistics.Win.UltraWinEditors.UltraComboEditor axAeEntryBox2, Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustOrder)
        {
            throw new NotImplementedException();
        }

        public static void LoadProjectSalespeopleInfra(Infragistics.Win.UltraWinListView.UltraListView listView2, int prj)
        {
            throw new NotImplementedException();
        }

        public static void LoadQuickNoteCategories(Infragistics.Win.UltraWinEditors.UltraComboEditor cboNoteTaskCategories)
        {
            throw new NotImplementedException();
        }

        public static void LoadSAGSalespeopleInfra(Infragistics.Win.UltraWinListView.UltraListView listView2, int aGID)
        {
            throw new NotImplementedException();
        }

        public static void LoadSalespeople(Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson, int id)
        {
            throw new NotImplementedException();
        }

        public static void LoadSalespeopleFromAllDivisions(Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson)
        {
            throw new NotImplementedException();
        }

        public static void LoadSearchItems(Infragistics.Win.UltraWinEditors.UltraComboEditor cboOpportunitySearch, string text)
        {
            throw new NotImplementedException();
        }

        public static void LoadSecurityDropDown(Infragistics.Win.UltraWinEditors.UltraComboEditor cboSecurityLevel)
        {
            throw new NotImplementedException();
        }

        public static void LoadSecurityDropDownDevExpressGrid(DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboSecurityLevel)
        {
            throw new NotImplementedException();
        }

        public static Infragistics.Win.ValueList LoadSecurityValueListn()
        {
            throw new NotImplementedException();
        }

        public static void LoadSignatures(Infragistics.Win.UltraWinEditors.UltraComboEditor txtSignatures)
        {
            throw new NotImplementedException();
        }

        public static void LoadSnippetCategories(Infragistics.Win.UltraWinEditors.UltraComboEditor cboCategory)
        {
            throw new NotImplementedException();
        }

        public static void LoadSnippetTypes(Infragistics.Win.UltraWinEditors.UltraComboEditor cboType)
        {
            throw new NotImplementedException();
        }

        public static void LoadSTSalespeopleInfra(Infragistics.Win.UltraWinListView.UltraListView listView2, int ticketID)
        {
            throw new NotImplementedException();
        }

        public static void LoadTaxCodes(Infragistics.Win.UltraWinEditors.UltraComboEditor txtTaxCode, Infragistics.Win.Misc.UltraLabel ultraLabel3)
        {
            throw new NotImplementedException();
        }

        public static void LoadToolBarLayout(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1)
        {
            throw new NotImplementedException();
        }

        public static void LoadWarehouseDropDown(Infragistics.Win.UltraWinEditors.UltraComboEditor cbo)
        {
            throw new NotImplementedException();
        }

        public static void LoadWarehouseDropDown2(Infragistics.Win.UltraWinEditors.UltraComboEditor cboWarehouse)
        {
            throw new NotImplementedException();
        }

        public static void LoadWarehouses(Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboWarehouse)
        {
            throw new NotImplementedException();
        }

        public static void LogBOMChangeHistory(int id)
        {
            throw new NotImplementedException();
        }

        public static (byte[] picBytes, byte[] thumbBytes) MakeProfileVariants(System.Drawing.Image image, bool square)
        {
            throw new NotImplementedException();
        }

        public static void Msg(string text)
        {
            throw new NotImplementedException();
        }

        public static void NewFollowUp(HistoryType recordType, int recordID, int contactID = 0, string title = "", int projectID = 0, ctlNewLead lead = null)
        {
            throw new NotImplementedException();
        }

        public static void NewKBArticle(int helpDeskIncidentID)
        {
            throw new NotImplementedException();
        }

        public static void NewLoadDropDownCorpLVICorp(Infragistics.Win.UltraWinListView.UltraListView listView1, string text, bool blankRow, int id)
        {
            throw new NotImplementedException();
        }

        public static void NewLocation(int id)
        {
            throw new NotImplementedException();
        }

        public static void NotAllProductReceivedUpdateCalendarItem(int currentOrderID)
        {
            throw new NotImplementedException();
        }

        public static void OnInvoiceListChanged()
        {
            throw new NotImplementedException();
        }

        public static void OnPaymentListChanged()
        {
            throw new NotImplementedException();
        }

        public static void OnPOInvoiceListChanged()
        {
            throw new NotImplementedException();
        }

        public static void OpenActionWindow(int actionItemID, string title)
        {
            throw new NotImplementedException();
        }

        public static void OpenADocument(System.Windows.Forms.OpenFileDialog dCTemp, Infragistics.Win.UltraWinEditors.UltraTextEditor axAeEntryBox2, Infragistics.Win.UltraWinEditors.UltraTextEditor axAeEntrybox3, System.Windows.Forms.Form parentForm)
        {
            throw new NotImplementedException();
        }

        public static void OpenAstSubWindow(int id)
        {
            throw new NotImplementedException();
        }

        public static void OpenAttachmentWindow(HistoryType recordType, int kBArticleID, string text)
        {
            throw new NotImplementedException();
        }

        public static void OpenCompany(int companyID)
        {
            throw new NotImplementedException();
        }

        public static void OpenCompanySubWindow(int companyID = 0, string windowName = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenCompanySubWindowDevExpress(int id, string text)
        {
            throw new NotImplementedException();
        }

        public static void OpenContactSubWindow(int id, string text = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenContactWindow(int contactID, int companyID)
        {
            throw new NotImplementedException();
        }

        public static void OpenDocument()
        {
            throw new NotImplementedException();
        }

        public static void OpenHDSubWindow(int helpDeskIncidentID, string text = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenItemSubWindow(int id, string text = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenKBArticleViewer(int id)
        {
            throw new NotImplementedException();
        }

        public static System.Windows.Forms.Form OpenNewBaseWindow(string windowName, int recordID = 0)
        {
            throw new NotImplementedException();
        }

        public static void OpenNote(HistoryType recordType, int recordID, int noteID, string title = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenNoteWithCreator(HistoryType recordType, int recordID, int noteID, int creatorID, int assignedToID, object title)
        {
            throw new NotImplementedException();
        }

        public static void OpenOutlookConnection()
        {
            throw new NotImplementedException();
        }

        public static void OpenParentItem(int id, HistoryType recordType)
        {
            throw new NotImplementedException();
        }

        public static void OpenPhoneCall2(string text, int entityID)
        {
            throw new NotImplementedException();
        }

        public static void openProject(int projectID)
        {
            throw new NotImplementedException();
        }

        public static void OpenProjectChecker(int projectId)
        {
            throw new NotImplementedException();
        }

        public static void OpenProjectSubWindow(int projectID, string windowName = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenReport(string reportName, string userID, string recordID, string parentID, string fileName, string description)
        {
            throw new NotImplementedException();
        }

        public static void OpenSAGSubWindow(int id, string text = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenTicketSubWindow(int serviceTicketID, string windowName = "")
        {
            throw new NotImplementedException();
        }

        public static void OpenWithBasedOnValue()
        {
            throw new NotImplementedException();
        }

        public delegate void PaymentListChangedEventHandler();
        public static event PaymentListChangedEventHandler PaymentListChanged;

        public static object PerformScalarQry(System.Data.SqlClient.SqlCommand sqlCommand)
        {
            throw new NotImplementedException();
        }

        public static object PerformScalarQry(string sql)
        {
            throw new NotImplementedException();
        }

        public static void PerformUpdateQry(System.Data.SqlClient.SqlCommand sqlCommand)
        {
            throw new NotImplementedException();
        }

        public static void PerformUpdateQry(string sql)
        {
            throw new NotImplementedException();
        }

        public static void PrintDepositInvoice(int quoteID, int pID)
        {
            throw new NotImplementedException();
        }

        public static void PrintMostLikelyQuoteTelerik(int quoteID, int pID)
        {
            throw new NotImplementedException();
        }

        public static void PrintProjectReport(int id, string text)
        {
            throw new NotImplementedException();
        }

        public static void PrintProjectReportTelerik(int projectId, string text)
        {
            throw new NotImplementedException();
        }

        public static void ReccursiveColorChangeRemade(System.Windows.Forms.Control parent)
        {
            throw new NotImplementedException();
        }

        public static void RemoveEmployeeRatesIfAppropriate(ref Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1)
        {
            throw new NotImplementedException();
        }

        public static string ReplacedHTML { get; set; }

        public static void ReplaceUserColumns(ref System.Data.DataTable dt)
        {
            throw new NotImplementedException();
        }

        public static System.Drawing.Image ResizeImages(System.Drawing.Image image)
        {
            throw new NotImplementedException();
        }

        public static System.Drawing.Image ResizeImagesCustom(System.Drawing.Image origPic, int width, int height, string text)
        {
            throw new NotImplementedException();
        }

        public static System.Drawing.Image ResizeImagesLarge(System.Drawing.Image image)
        {
            throw new NotImplementedException();
        }

        public static string ReturnCorpDivision(int corpDivID)
        {
            throw new NotImplementedException();
        }

        public static CorporateDivision ReturnCorpDivisionObject(int corpDivID)
        {
            throw new NotImplementedException();
        }

        public static void SaveBarLayout(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1)
        {
            throw new NotImplementedException();
        }

        public static void SaveBarLayoutByProfile(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1, int id)
        {
            throw new NotImplementedException();
        }

        public static void SaveBOMChangeFrom(string changedFromBItem, string changedToBItem, string changedColumnKeyBItem, string changedColumnCaptionBItem, string text, int id, DragRecordType dragType)
        {
            throw new NotImplementedException();
        }

        public static void SaveNamedBarLayoutByProfile(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbar, int id)
        {
            throw new NotImplementedException();
        }

        public static void SaveRegistryString(string text, string text1, string text2, string updated)
        {
            throw new NotImplementedException();
        }

        public static void ScheduleImplementation(int projectID, int cDivId)
        {
            throw new NotImplementedException();
        }

        public static void SendBasicActionItem(string text, int projectId, int id, string text3, System.DateTime date, System.DateTime date5, string text6, int id7, string text8, int id9, int? orderId)
        {
            throw new NotImplementedException();
        }

        public static void ServiceableItem(int companyID, int contactID = 0, int projectID = 0, int serviceAgreementID = 0)
        {
            throw new NotImplementedException();
        }

        public static void ServiceAgreement(int companyID, int contactID = 0)
        {
            throw new NotImplementedException();
        }

        public static void ServiceAgreementInvoicing(int id)
        {
            throw new NotImplementedException();
        }

        public static bool SetHotJob(int projectID, string value)
        {
            throw new NotImplementedException();
        }

        public static bool SetOnHold(int projectID, string value)
        {
            throw new NotImplementedException();
        }

        public static void ShowCreditHoldStatus(string text, string text1)
        {
            throw new NotImplementedException();
        }

        public static void spellingContextMenu_Popup(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public static void StartToolWindow(DrivingDirections newForm)
        {
            throw new NotImplementedException();
        }

        public static void StartupAddRemove(short value, string text)
        {
            throw new NotImplementedException();
        }

        public static void STicket(int companyID, int contactID = 0, int projectID = 0, int equipmentID = 0)
        {
            throw new NotImplementedException();
        }

        public static System.Threading.Tasks.Task<System.Data.DataTable> subGetProjectMainFormInfo(int id, int id1)
        {
            throw new NotImplementedException();
        }

        public delegate void TempDocumentMovedToRecordEventHandler(HistoryType recordType, int recordID);
        public static event TempDocumentMovedToRecordEventHandler TempDocumentMovedToRecord;

        public static System.Xml.XmlDocument ToStringAsXml(System.Data.DataSet readyForPastingDS)
        {
            throw new NotImplementedException();
        }

        public static void TransferContacts(string text, string text1, string text2, string text3)
        {
            throw new NotImplementedException();
        }

        public static void UnApproveKBArticle(int kBArticleID)
        {
            throw new NotImplementedException();
        }

        public static void UpdateAllAutoPartQtys(int projectID, bool allOrders = false, string orderIDs = "")
        {
            throw new NotImplementedException();
        }

        public static void UpdateFavorite(Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow, string text)
        {
            throw new NotImplementedException();
        }

        public static void UpdateFutureDays(string todayItem, short value)
        {
            throw new NotImplementedException();
        }

        public static void UpdateOutlookEvent(string entryID, Infragistics.Win.UltraWinSchedule.Appointment appt)
        {
            throw new NotImplementedException();
        }

        public static void UpdateSnoozedOrDismissed(Infragistics.Win.UltraWinSchedule.Appointment appt, string text)
        {
            throw new NotImplementedException();
        }

        public static void UserControlBackgroundChanger(System.Windows.Forms.Control f)
        {
            throw new NotImplementedException();
        }

        public static bool ValidateEmailAddressBoolean(string email)
        {
            throw new NotImplementedException();
        }

        public static void ViewReportHelper(object report, System.Collections.Generic.List<string> parameterNames, System.Collections.Generic.List<string> parameterValues)
        {
            throw new NotImplementedException();
        }

        public static void VoiceFeedback(string txt)
        {
            throw new NotImplementedException();
        }
    }
}
