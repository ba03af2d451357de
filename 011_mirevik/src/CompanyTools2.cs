/*
 * Shows one company record inside a borderless, docked ribbon form and opens the company's related
 * views as tabs. Setting EntityID drives the load. It records the company as recent, fills
 * OverViewDT from FullCompanyRecord through RefreshDT and rebuilds colHash. It then sets the
 * status options, captions, pictures and button rights from that row through
 * GetValueFromOverViewDT. Accordion clicks pass a key and a caption to ActivateTab, which either
 * reuses an open tab with that caption or builds the matching control and adds it through
 * CreateNewTab. Ribbon buttons mostly hand the company id to helpers in subs, and the ribbon and
 * accordion layouts are saved back as user preferences when they change.
 */
#pragma warning disable CS1591 // Missing XML comments

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using mirevik.Updates;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class CompanyTools2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        // Required designer variable.
        private System.ComponentModel.IContainer components;
        private string cmd;
        /// <summary>
        /// Backing field for EntityID. The click handlers read it directly, so they never rerun the
        /// loading work that the setter does.
        /// </summary>
        private int _EntityID;
        /// <summary>
        /// Created in the constructor and bound to OverViewDTCon. RefreshDT reuses it as the
        /// adapter's SelectCommand. SqlDataAdapter.Fill opens and closes the closed connection
        /// itself, so nothing here opens it.
        /// </summary>
        private SqlCommand OverViewDTComm;
        private SqlConnection OverViewDTCon = new SqlConnection(Functions.ADONet);
        private SqlDataAdapter OverViewDTAdapt = new SqlDataAdapter();
        /// <summary>
        /// Picture viewers for the main picture and the logo. The EntityID setter creates new ones
        /// each time it runs with a positive id.
        /// </summary>
        private MainRecordPictureViewer addPic;
        private MainRecordPictureViewer addPic2;
        private string _URL;
        private int _CorporateDivisionID;
        /// <summary>
        /// Maps each OverViewDT column name to its ordinal. CreateColumnHash rebuilds it after
        /// every fill, and GetValueFromOverViewDT looks up ordinals through it.
        /// </summary>
        public System.Collections.Hashtable colHash = new System.Collections.Hashtable();

        /// <summary>
        /// Right-trimmed company name, set by UpdateInfo.
        /// </summary>
        public string CompanyNameText;
        /// <summary>
        /// Used as a one-row cache of the company record. GetValueFromOverViewDT and ActivateTab
        /// read from it only when it holds exactly one row.
        /// </summary>
        public DataTable OverViewDT = new DataTable("newCompanyOverview");

        /// <summary>
        /// A positive CID loads that company through the EntityID setter. Any other value leaves a
        /// blank form with every ribbon and accordion item disabled.
        /// </summary>
        public CompanyTools2(int CID)
        {
            // The command must exist before EntityID is assigned below, because that assignment
            // runs RefreshDT, which uses this command.
            OverViewDTComm = new SqlCommand("", OverViewDTCon);
            InitializeComponent();
            // With TopLevel false the form can be placed inside another control as a child, and
            // Dock fills that host.
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            RCCompanyTools.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // The dock and always-on-top buttons stay hidden until BtnBreakOut detaches the form.
            this.BtnDockWindow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtnAlwaysOnTop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (CID > 0)
            {
                EntityID = CID;
            }
            else
            {
                // Zero or a negative id means there is no saved company, so the commands that need
                // one are disabled and the status captions are blanked.
                ToggleAllRibbonItems(false);
                ToggleAccordionControlItems(false);
                BarTextCreatedBy.Caption = string.Empty;
                BarTextCreatedDate.Caption = string.Empty;
                BarTextPhone.Caption = string.Empty;
            }

            // Restores the saved accordion state and ribbon layout, with Minimized and Classic as
            // the defaults. The StateChanged and CommandLayoutChanged handlers write them back.
            ACCompanyTools.OptionsMinimizing.State = UserPreferences.Current.GetEnum("emanage.company_accordion_layout", AccordionControlState.Minimized);
            RCCompanyTools.CommandLayout = UserPreferences.Current.GetEnum("emanage.company_ribbon_layout", CommandLayout.Classic);
            if (em7User.CurrentUser.CustomizationType == 2)
                this.BtnCreateQuickQuote.Visibility = BarItemVisibility.Never;
        }
        public void RefreshDT()
        {
            if (EntityID > 0)
            {
                if (OverViewDT.Rows.Count == 1)
                {
                    OverViewDT.Rows.Clear();
                }
                else
                {
                    OverViewDTComm.CommandText = "SElect * from FullCompanyRecord where CompanyID = @CompanyID";
                    OverViewDTComm.Parameters.Clear();
                    OverViewDTComm.Parameters.AddWithValue("@CompanyID", _EntityID);
                    OverViewDTAdapt.SelectCommand = OverViewDTComm;
                }

                OverViewDTAdapt.Fill(OverViewDT);
                // The column map has to be rebuilt after each fill so that later lookups get
                // current ordinals.
                CreateColumnHash();
            }
        }

        private void CreateColumnHash()
        {
            if (OverViewDT is not null)
            {
                // Hashtable.Add throws on a duplicate key, so the old entries are cleared first,
                // or a second refresh would fail on the first column name.
                colHash.Clear();
                foreach (DataColumn col in OverViewDT.Columns)
                    colHash.Add(col.ColumnName, col.Ordinal);
            }
        }

        /// <summary>
        /// Returns DBNull.Value unless OverViewDT holds exactly one row and the cell is not null.
        /// Otherwise the value is converted according to the column's DataType: a string column is
        /// right-trimmed, so "Main   " becomes "Main", and int, short, double, byte array and
        /// DateTime columns go through the matching conversion. Columns of any other type come back
        /// as stored.
        /// </summary>
        public object GetValueFromOverViewDT(string ColumnName)
        {
            object cellValue;
            if (OverViewDT.Rows.Count == 1)
            {
                // A name that is not in colHash yields null here, and converting null to an
                // integer gives ordinal 0, so such a name reads the first column.
                int colIndex = Conversions.ToInteger(colHash[ColumnName]);
                cellValue = OverViewDT.Rows[0][colIndex];
                if (cellValue != DBNull.Value)
                {
                    var columnType = OverViewDT.Columns[colIndex].DataType;
                    object val;
                    if (columnType == typeof(string))
                    {
                        val = Strings.RTrim(Conversions.ToString(cellValue));
                        cellValue = val;
                    }
                    else if (columnType == typeof(int))
                    {
                        val = Conversions.ToInteger(cellValue);
                        cellValue = val;
                    }
                    else if (columnType == typeof(short))
                    {
                        val = Conversions.ToShort(cellValue);
                        cellValue = val;
                    }
                    else if (columnType == typeof(double))
                    {
                        val = Conversions.ToDouble(cellValue);
                        cellValue = val;
                    }
                    else if (columnType == typeof(byte[]))
                    {
                        val = (byte[])cellValue;
                        cellValue = val;
                    }
                    else if (columnType == typeof(DateTime))
                    {
                        val = Conversions.ToDate(cellValue);
                        cellValue = val;
                    }
                }
                else
                {
                    cellValue = DBNull.Value;
                }
            }
            else
            {
                cellValue = DBNull.Value;
            }

            return cellValue;
        }

        /// <summary>
        /// Sets Enabled on every bar item in the ribbon's item collection. The constructor uses it
        /// to disable the ribbon for a new company.
        /// </summary>
        public void ToggleAllRibbonItems(bool enableButtons)
        {
            foreach (DevExpress.XtraBars.BarItem item in RCCompanyTools.Items)
                item.Enabled = enableButtons;
        }

        /// <summary>
        /// Walks only two levels: the direct children of each top-level element are toggled, while
        /// the top-level elements themselves and anything nested deeper keep their state.
        /// </summary>
        public void ToggleAccordionControlItems(bool enableButtons)
        {
            foreach (AccordionControlElement group in ACCompanyTools.Elements)
            {
                foreach (AccordionControlElement item in group.Elements)
                    item.Enabled = enableButtons;
            }
        }

        /// <summary>
        /// Changes only the cached row and needs at least one row to exist. AcceptChanges leaves
        /// the row marked as unchanged, and nothing here writes to the database.
        /// </summary>
        public void UpdateOverViewDTValue(string ColumnName, object value)
        {
            OverViewDT.Rows[0][ColumnName] = value;
            OverViewDT.Rows[0].AcceptChanges();
        }

        /// <summary>
        /// Copies values from the cached row into the caption, the credit-hold buttons, the
        /// website, the status bar texts and the status combo. It does nothing while EntityID is
        /// zero or negative.
        /// </summary>
        public void UpdateInfo()
        {
            if (EntityID > 0)
            {
                // Builds the window title as company name, " - ", then location name.
                this.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(GetValueFromOverViewDT("CompanyName"), " - "), GetValueFromOverViewDT("LocationName")));
                CompanyNameText = Strings.RTrim(Conversions.ToString(GetValueFromOverViewDT("CompanyName")));

                // This credit-hold button swap does not check the user's rights. The credit-hold
                // click handlers call only this method, while the EntityID setter calls
                // ApplyRights afterwards, which sets the visibility again with the right checked.
                if (Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 0, false))
                {
                    BtnPlaceOnCreditHold.Visibility = BarItemVisibility.Always;
                    BtnReleaseCreditHold.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    BtnReleaseCreditHold.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    BtnPlaceOnCreditHold.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Concatenating with "" turns a null value into text before trimming, so URL is
                // assigned only when the trimmed website is non-empty. For that reason this path
                // never reaches the setter's branch that hides the group.
                if (Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(GetValueFromOverViewDT("WebSite"), ""))), "", false) > 0)
                {
                    URL = Conversions.ToString(GetValueFromOverViewDT("WebSite"));
                }

                BarTextPhone.Caption = string.Format("Phone: {0}", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(GetValueFromOverViewDT("MainPhone"), ""))));
                BarTextCreatedBy.Caption = string.Format("Created By: {0}", GetValueFromOverViewDT("CreatedBy"));
                // The creation date is shown as the current culture's short date followed by its
                // short time.
                BarTextCreatedDate.Caption = string.Format("Created Date: {0} {1}", Conversions.ToDate(GetValueFromOverViewDT("CreateDate")).ToShortDateString(), Conversions.ToDate(GetValueFromOverViewDT("CreateDate")).ToShortTimeString());

                if (Operators.ConditionalCompareObjectNotEqual(Operators.ConcatenateObject(GetValueFromOverViewDT("Status"), ""), "", false))
                {
                    // The handler is detached while the loaded status is written, so filling the
                    // combo does not call ChangeCompanyStatus. It is attached again right after.
                    ComboBoxStatus.EditValueChanged -= ComboBoxStatus_EditValueChanged;
                    ComboBoxStatus.EditValue = GetValueFromOverViewDT("Status");
                    ComboBoxStatus.EditValueChanged += ComboBoxStatus_EditValueChanged;
                }
            }
        }

        /// <summary>
        /// Setting the division replaces the status combo's editor with one that holds the "Company
        /// Statuses" list for that division. The setter assigns it before UpdateInfo so that the
        /// options exist when the status value is written.
        /// </summary>
        public int CorporateDivisionID
        {
            get
            {
                return _CorporateDivisionID;
            }

            set
            {
                _CorporateDivisionID = value;
                ComboBoxStatus.Edit = setDevExpressComboboxOptions(value, "Company Statuses");
            }
        }

        /// <summary>
        /// An empty or null value hides the communication ribbon group. A non-empty value stores
        /// the URL but does not make the group visible again.
        /// </summary>
        private string URL
        {
            get
            {
                return _URL;
            }

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    RibbonPageGroupCommunication.Visible = false;
                }

                _URL = value;
            }
        }

        /// <summary>
        /// For a positive id, the setter runs these steps in order: mark the company as recent,
        /// load the row if the cache is empty, set the division and status list, show any pop-up
        /// notes, fill the captions, show a credit-hold notice, build the picture viewers, and
        /// apply the rights. Zero or a negative id is only stored.
        /// </summary>
        public int EntityID
        {
            get
            {
                return _EntityID;
            }

            set
            {
                _EntityID = value;
                if (_EntityID > 0)
                {
                    subs.InsertRecent(0, _EntityID);
                    // The row is fetched only when the cache is empty, so assigning a new id to a
                    // form that already holds a row does not refetch it.
                    if (OverViewDT.Rows.Count == 0)
                    {
                        RefreshDT();
                    }

                    CorporateDivisionID = Conversions.ToInteger(GetValueFromOverViewDT("CorporateDivisionID"));

                    // A CompanyPopUpNotes value greater than 0 triggers the notes dialog. It gets
                    // a command over the notes marked for pop-up use.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(GetValueFromOverViewDT("CompanyPopUpNotes"), 0, false)))
                    {
                        // The connection is opened before the dialog call and closed right after
                        // it, so the command can run only inside that span. The id is an int,
                        // which puts only digits into the concatenated SQL.
                        SqlConnection cnn = new SqlConnection(Functions.ADONet);
                        SqlCommand cmm = new SqlCommand("", cnn);
                        cnn.Open();
                        cmm.CommandText = "Select Note, Creator, CreateDate from CompanyNotesView where Companyid = " + EntityID.ToString() + " and useaspopup = 1";
                        CheckPopUpNotes popupnotes = new CheckPopUpNotes(cmm, null);
                        subs.AddV7ToolWindowDialog(popupnotes, Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Important Company Notes for ", GetValueFromOverViewDT("CompanyName")), " - "), GetValueFromOverViewDT("LocationName"))));
                        cnn.Close();
                    }

                    // Runs after CorporateDivisionID has been set, so the status combo already
                    // holds its options when UpdateInfo writes the status.
                    UpdateInfo();
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 1, false)))
                    {
                        subs.ShowCreditHoldStatus(Conversions.ToString(GetValueFromOverViewDT("CompanyName")), "Company");
                    }

                    // The viewer built with false shows the main picture and the one built with
                    // true shows the logo. Each popup container is then sized to its viewer's
                    // width and height.
                    addPic = new MainRecordPictureViewer(HistoryType.Company, _EntityID, false);
                    PopupCCMainPicture.Controls.Add(addPic);
                    var MainPicture = GetValueFromOverViewDT("MainPicture");
                    if (MainPicture != DBNull.Value)
                    {
                        addPic.DisplayImage((byte[])MainPicture);
                    }

                    PopupCCMainPicture.Width = addPic.Width;
                    PopupCCMainPicture.Height = addPic.Height;

                    addPic2 = new MainRecordPictureViewer(HistoryType.Company, _EntityID, true);
                    PopupCCCompanyLogo.Controls.Add(addPic2);
                    var CompanyLogo = GetValueFromOverViewDT("CustomerLogo");
                    if (CompanyLogo != DBNull.Value)
                    {
                        addPic2.DisplayImage((byte[])CompanyLogo);
                    }

                    PopupCCCompanyLogo.Width = addPic2.Width;
                    PopupCCCompanyLogo.Height = addPic2.Height;

                    // Runs last, so the rights-based visibility replaces the credit-hold button
                    // visibility that UpdateInfo set without checking rights.
                    ApplyRights();
                }
            }
        }

        /// <summary>
        /// Shows or hides the rights-bound buttons for the logged-in user. Through
        /// convertTrueFalse, a granted right becomes 0, which is BarItemVisibility.Always, and a
        /// missing right becomes 1, which is Never. Of the two credit-hold buttons, only the one
        /// that fits the cached OnCreditHold value can appear, and only with the invoice and
        /// payment right.
        /// </summary>
        public void ApplyRights()
        {
            this.BtnNewProjectOpportunity.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Create Projects"));
            this.BtnAddFullContact.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Add Company Contacts"));
            this.BtnAddQuickContact.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Add Company Contacts"));
            this.BtnDeleteCompany.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Delete Companies"));
            this.BtnNewServiceAgreement.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Manage Service Agreements"));
            this.BtnPayMultipleInvoices.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments"));
            this.BtnPrintStatement.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments"));
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 0, false)))
            {
                this.BtnPlaceOnCreditHold.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments"));
                this.BtnReleaseCreditHold.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.BtnReleaseCreditHold.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments"));
                this.BtnPlaceOnCreditHold.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Maps true to 0 and false to 1. ApplyRights casts the result to BarItemVisibility.
        /// </summary>
        private int convertTrueFalse(bool check)
        {
            int returnMe = 1;
            if (check)
            {
                returnMe = 0;
            }
            else if (!check)
            {
                returnMe = 1;
            }

            return returnMe;
        }

        /// <summary>
        /// Clears the control's text, applies the shared background and colour scheme, fills the
        /// host and shows the control. ActivateTab calls it on each tab control except the
        /// installation details one.
        /// </summary>
        private void StandardControlSettings(UserControl f)
        {
            f.Text = "";
            subs.UserControlBackgroundChanger(f);
            subs.ReccursiveColorChangeRemade(f);
            f.Dock = DockStyle.Fill;
            f.Show();
        }
        /// <summary>
        /// Opens or focuses the tab for WindowName under the caption WindowCaption. When no company
        /// is loaded, only "qtCompanyInformation" gets through.
        /// </summary>
        public void ActivateTab(string WindowName, string WindowCaption)
        {
            if (EntityID == 0 & WindowName != "qtCompanyInformation")
            {
                return;
            }

            // The caption is appended to the user log, followed by ", ", before the check for an
            // open tab, so reopening an existing tab logs it again.
            UserTracker UserLog = Functions.CurrentUserLog;
            UserLog.SubWindows = UserLog.SubWindows + WindowCaption + ", ";

            // If a tab with this caption is already open, it is activated and no new control is
            // built.
            if (isDocumentActive(WindowCaption))
                return;

            // A null WindowName is treated as "". Keys that match no case, as well as
            // "qtOrderHistory" and "btnCreateQuickQuote", open nothing.
            switch (WindowName ?? "")
            {
                case "qtCompanyInformation":
                    {
                        frmCompanyView newForm;
                        // The cached row is passed on only when exactly one row is loaded.
                        // Otherwise the view receives null.
                        if (OverViewDT is not null && OverViewDT.Rows.Count == 1)
                        {
                            newForm = new frmCompanyView(this, OverViewDT.Rows[0]);
                        }
                        else
                        {
                            newForm = new frmCompanyView(this, null);
                        }

                        this.StandardControlSettings(newForm);

                        // For a saved company, the title is rebuilt from the view's own name and
                        // location boxes. Without one, the view starts a new record through
                        // NewFromCopied.
                        if (EntityID > 0)
                        {
                            newForm.CompanyID = EntityID;
                            this.Text = newForm.txtCompanyName.Text + " - " + newForm.txtLocationName.Text;
                        }
                        else
                        {
                            this.Text = "New Company";
                            newForm.NewFromCopied();
                        }

                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                        // Focus is set after the control has been added as a tab.
                        newForm.txtCompanyName.Focus();
                    }

                    break;
                case "qtOrderHistory":
                    {
                        break;
                    }

                case "btnCreateQuickQuote":
                    {
                        break;
                    }

                case "qtContacts":
                    {
                        var newForm = new hstCompanyContacts(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtProjects":
                    {
                        var newForm = new hstProjects(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtSAG":
                    {
                        var newForm = new hstServiceAgreements(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtServiceItems":
                    {
                        var newForm = new hstServiceableItems(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtServiceTickets":
                    {
                        var newForm = new hstServiceTickets(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtHD":
                    {
                        var newForm = new hstSupport(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtAllHistory":
                    {
                        var newForm = new hstCompanyFull(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtNotes":
                    {
                        var newForm = new hstNotes(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtDocuments":
                    {
                        var newForm = new DocumentModule(HistoryType.Company, EntityID, CorporateDivisionID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtMessages":
                    {
                        var newForm = new hstPhoneCalls(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtParts":
                    {
                        var newForm = new ctlCustomerParts(EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtVendorPO":
                    {
                        var newForm = new ctlVendorPOs(EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtFollowUps":
                    {
                        var newForm = new hstFollowUps(HistoryType.Company, EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtStatusChanges":
                    {
                        var newForm = new hstStatusChanges(HistoryType.Company, _EntityID);
                        this.StandardControlSettings(newForm);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
                case "qtInstallationDetails":
                    {
                        // DBNull.ToString returns an empty string, so a null name or location
                        // becomes "" rather than null.
                        var company = new jalvoTec.BusinessObjects.EMCompany
                        {
                            ID = _EntityID,
                            Name = GetValueFromOverViewDT("CompanyName")?.ToString()?.Trim(),
                            Location = GetValueFromOverViewDT("LocationName")?.ToString()?.Trim(),
                            CorporateDivision = new jalvoTec.BusinessObjects.EMCorporateDivision { ID = CorporateDivisionID }
                        };

                        // This control is not passed through StandardControlSettings, so its text,
                        // colours and docking are left as they are.
                        mirevik.Installation.ctlAdditionalInstallationDetails newForm = new mirevik.Installation.ctlAdditionalInstallationDetails(company);
                        this.CreateNewTab(newForm, WindowCaption, WindowName);
                    }

                    break;
            }
        }

        /// <summary>
        /// Attaches the caption as tabbed DocumentSettings, then adds and activates the control as
        /// a document. BeginUpdate and EndUpdate group these steps into one layout update.
        /// </summary>
        public void CreateNewTab(UserControl newForm, string WindowCaption, string WindowName)
        {
            DocManagerControl.View.BeginUpdate();
            var ds = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings
            {
                Caption = WindowCaption
            };
            DevExpress.Utils.Base.BasePropertiesProvider.Attach(newForm, ds);
            DocManagerControl.View.AddDocument(newForm);
            DocManagerControl.View.ActivateDocument(newForm);
            DocManagerControl.View.EndUpdate();
        }

        /// <summary>
        /// Searches the docked documents first and then the floating ones, activating the first
        /// match it finds. The comparison uses ReferenceEquals, so a caption matches only when it
        /// is the same string instance. The literals passed by the click handlers are interned and
        /// therefore match, but an equal string built at run time would not.
        /// </summary>
        private bool isDocumentActive(string caption)
        {
            var docs = this.TabbedView1.Documents;
            foreach (var doc in docs)
            {
                if (ReferenceEquals(doc.Caption, caption))
                {
                    DocManagerControl.View.ActivateDocument(doc.Control);
                    return true;
                }
            }

            var dContainers = this.TabbedView1.FloatDocuments;
            foreach (var doc in dContainers)
            {
                if (ReferenceEquals(doc.Caption, caption))
                {
                    DocManagerControl.View.ActivateDocument(doc.Control);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a combo editor from the DropDownListItemtext values of the rows returned for that
        /// division and list name, keeping their order. For an empty array GetUpperBound(0) is -1,
        /// so the loop does not run and the editor has no items.
        /// </summary>
        public RepositoryItemComboBox setDevExpressComboboxOptions(int CorpDivID, string DListText)
        {
            DataRow[] Rows;
            Rows = subs.LoadDevExDropDownList(CorpDivID, DListText);
            var dlist = new RepositoryItemComboBox();
            int i;
            var loopTo = Rows.GetUpperBound(0);
            for (i = 0; i <= loopTo; i++)
                dlist.Items.Add(Rows[i]["DropDownListItemtext"]);
            return dlist;
        }


        #region Events

        private void CompanyTools_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the newly chosen status to ChangeCompanyStatus, but only for a saved company.
        /// Converting a null edit value gives null, and that case is skipped.
        /// </summary>
        private void ComboBoxStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (this._EntityID > 0)
            {
                string status = Conversions.ToString(ComboBoxStatus.EditValue);
                if (status != null)
                {
                    subs.ChangeCompanyStatus(status, _EntityID);
                }
            }
        }

        private void accCompanyInformation_Click(object sender, EventArgs e)
        {
            ActivateTab("qtCompanyInformation", "Company Information");
        }

        private void accContacts_Click(object sender, EventArgs e)
        {
            ActivateTab("qtContacts", "Contacts");
        }

        private void accProjects_Click(object sender, EventArgs e)
        {
            ActivateTab("qtProjects", "Projects");
        }

        private void accOrderHistory_Click(object sender, EventArgs e)
        {
        }

        private void accParts_Click(object sender, EventArgs e)
        {
            ActivateTab("qtParts", "Parts");
        }

        private void accVendorPurchaseOrders_Click(object sender, EventArgs e)
        {
            ActivateTab("qtVendorPO", "Vendor Purchase Orders");
        }

        private void accServiceContracts_Click(object sender, EventArgs e)
        {
            ActivateTab("qtSAG", "Service Contracts");
        }

        private void accServicableItems_Click(object sender, EventArgs e)
        {
            ActivateTab("qtServiceItems", "Serviceable Items");
        }

        private void accServiceTickets_Click(object sender, EventArgs e)
        {
            ActivateTab("qtServiceTickets", "Service Tickets");
        }

        private void accInstallationDetails_Click(object sender, EventArgs e)
        {
            ActivateTab("qtInstallationDetails", "Installation Details");
        }

        private void accHistoryViewAll_Click(object sender, EventArgs e)
        {
            ActivateTab("qtAllHistory", "View All History");
        }

        private void accHistoryStatusChanges_Click(object sender, EventArgs e)
        {
            ActivateTab("qtStatusChanges", "Status Changes");
        }

        private void accHistoryNotes_Click(object sender, EventArgs e)
        {
            ActivateTab("qtNotes", "Notes");
        }

        private void AccHistoryDocuments_Click(object sender, EventArgs e)
        {
            ActivateTab("qtDocuments", "Documents");
        }

        private void accHistoryMessages_Click(object sender, EventArgs e)
        {
            ActivateTab("qtMessages", "Messages");
        }

        private void accHistoryFollowUps_Click(object sender, EventArgs e)
        {
            ActivateTab("qtFollowUps", "Follow-ups");
        }

        private void accHelpDesk_Click(object sender, EventArgs e)
        {
            ActivateTab("qtHD", "Help Desk Incidents");
        }

        private void BtnNewCompanyLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.NewLocation(_EntityID);
        }

        private void BtnExploreCompany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.ExploreLocations(_EntityID, DragRecordType.Company, _EntityID);
        }

        private void BtnAddQuickContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the division as well, so the quick contact form gets the company's division
            // context.
            var newForm = new QuickContact(_EntityID, CorporateDivisionID);
            subs.AddDXToolWindow(newForm, "Add Quick Contact", null);
        }

        private void BtnAddFullContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenContactWindow(0, _EntityID);
        }

        private void BtnCreateQuickQuote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The credit-hold notice does not stop this handler; the quote window opens after it
            // either way. The same pattern holds in the other handlers that show this notice.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 1, false)))
            {
                subs.ShowCreditHoldStatus(Conversions.ToString(GetValueFromOverViewDT("CompanyName")), "Quick Quote");
            }

            var ProjectQQ = new mirevik.Project.QuickQuote.dxQuickQuote(EntityID, 0);
            // The title comes from subs.GetCompanyName, not from the cached row.
            ProjectQQ.Text = "Quick Quote For " + subs.GetCompanyName(EntityID);
            subs.AddNewMDIWindow(ProjectQQ);
        }

        private void BtnNewProjectOpportunity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 1, false)))
            {
                subs.ShowCreditHoldStatus(Conversions.ToString(GetValueFromOverViewDT("CompanyName")), "New Project");
            }

            ContactMenu.StartAProject(this._EntityID);
        }

        private void BtnAddNoteAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenNote(HistoryType.Company, 0, _EntityID);
        }

        private void BtnAttachDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the company id is set on the object passed in, and the window caption gets " to
            // " and this form's title appended.
            var newForm = new ctlAttachDocuments(new EMCompany { ID = this.EntityID }, null);
            newForm.Text = newForm.Text + " to " + this.Text;
            newForm.Show();
        }

        private void BtnAddPhoneMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenPhoneCall2("Company", _EntityID);
        }

        private void BtnCreateFollowUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.NewFollowUp(HistoryType.Company, 0, _EntityID, this.Text);
        }

        private void BtnSaveDocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var docu = new sDocs(_EntityID, "Company");
            subs.AddDXToolWindow(docu, "Save Project Documents To Disk Or Zip File", null);
        }

        private void BtnDrivingDirections_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var newForm = new DrivingDirections();
            newForm.Owner = this;
            // The form is loaded with this company as its "To" location.
            newForm.LoadLocation("To", _EntityID);
            subs.StartToolWindow(newForm);
        }

        private void BtnOpenCustomerWebsite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // URL stays null when the company has no website, because UpdateInfo assigns it only
            // for a non-empty value.
            subs.CreateALink("http", URL, "Company");
        }

        private void BtnNewServiceAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 1, false)))
            {
                subs.ShowCreditHoldStatus(Conversions.ToString(GetValueFromOverViewDT("CompanyName")), "Service Agreement");
            }

            // After the new agreement is opened, notes for the company's child companies are
            // checked. The ticket, serviceable item and help desk handlers follow the same steps.
            subs.ServiceAgreement(0, _EntityID);
            subs.CheckChildCompanyNotes(EntityID);
        }

        private void BtnCreateServicableItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 1, false)))
            {
                subs.ShowCreditHoldStatus(Conversions.ToString(GetValueFromOverViewDT("CompanyName")), "Serviceable Item");
            }

            subs.ServiceableItem(0, _EntityID, 0, 0);
            subs.CheckChildCompanyNotes(EntityID);
        }

        private void BtnNewServiceTicket_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 1, false)))
            {
                subs.ShowCreditHoldStatus(Conversions.ToString(GetValueFromOverViewDT("CompanyName")), "Serviceable Item");
            }

            subs.STicket(0, _EntityID, 0, 0);
            subs.CheckChildCompanyNotes(EntityID);
        }

        private void BtnCreateSupportIncident_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(GetValueFromOverViewDT("OnCreditHold"), 1, false)))
            {
                subs.ShowCreditHoldStatus(Conversions.ToString(GetValueFromOverViewDT("CompanyName")), "Help Desk Incident");
            }

            subs.CreateHelpDesk(_EntityID, "Company", CorporateDivisionID);
            subs.CheckChildCompanyNotes(EntityID);
        }

        private void BtnPayMultipleInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var batchCustPayments = new Finance.ctlBatchCustomerPayments(_EntityID, CorporateDivisionID);
            subs.AddDXToolWindow(batchCustPayments, "Apply payment to multiple invoices", null);
        }

        private void BtnPrintStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string RT;
            // The report title is company name, " - ", then location name, and the trimmed form of
            // this text is used in the report's caption.
            RT = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(GetValueFromOverViewDT("CompanyName"), " - "), GetValueFromOverViewDT("LocationName")));
            subs.OpenReport("Statement", Functions.UserID.ToString(), "", this.EntityID.ToString(), "Statement " + RT.Trim(), "Statement for " + RT);
        }

        private void BtnClearQuickBooksID_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The delete runs only when the user answers Yes. The id is an int, so only digits are
            // concatenated into the SQL.
            if (Interaction.MsgBox("Are you sure you want to clear the QuickBooks Unique Identifier from your database?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                subs.PerformUpdateQry(new SqlCommand("Delete from QBCorporateDivisionListID where companyid = " + _EntityID.ToString()));
            }
        }

        private void BtnPlaceOnCreditHold_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the cached row and the buttons change here. This handler sends nothing to the
            // database itself.
            UpdateOverViewDTValue("OnCreditHold", 1);
            UpdateInfo();
        }

        private void BtnReleaseCreditHold_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateOverViewDTValue("OnCreditHold", 0);
            UpdateInfo();
        }

        private void BtnDeleteCompany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form closes only when the delete helper reports success.
            var deleted = Conversions.ToBoolean(subs.DeleteCompany(_EntityID));
            if (deleted)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Clearing the owner, the MDI parent and the parent lets the form stand on its own. After
        /// that the dock and always-on-top buttons replace the break-out button.
        /// </summary>
        private void BtnBreakOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Owner = null;
            this.MdiParent = null;
            this.Parent = null;
            this.IsMdiContainer = true;
            this.BtnBreakOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtnAlwaysOnTop.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.BtnDockWindow.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }

        private void BtnDockWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Topmost is cleared first, so a docked form does not stay above other windows. The
            // form is then reattached to the explorer form as its owner and MDI parent.
            if (this.TopMost)
                this.TopMost = false;
            this.IsMdiContainer = false;
            this.Owner = Functions.ShowExplorer;
            this.MdiParent = Functions.ShowExplorer;
            this.BtnDockWindow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtnAlwaysOnTop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtnBreakOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }

        private void BtnAlwaysOnTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.TopMost)
            {
                this.TopMost = false;
            }
            else
                this.TopMost = true;
        }

        private void ACCompanyTools_StateChanged(object sender, EventArgs e)
        {
            // The preference is written only when the new state differs from the stored one, which
            // avoids writing the same value again.
            if (UserPreferences.Current.GetEnum("emanage.company_accordion_layout", AccordionControlState.Minimized) != this.ACCompanyTools.OptionsMinimizing.State)
            {
                UserPreferences.Current.SetEnum("emanage.company_accordion_layout", this.ACCompanyTools.OptionsMinimizing.State);
            }
        }

        private void RCCompanyTools_CommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            // As with the accordion state, the ribbon layout is saved only when it differs from
            // the stored value.
            if (UserPreferences.Current.GetEnum("emanage.company_ribbon_layout", CommandLayout.Classic) != this.RCCompanyTools.CommandLayout)
            {
                UserPreferences.Current.SetEnum("emanage.company_ribbon_layout", this.RCCompanyTools.CommandLayout);
            }
        }

        #endregion
    }
}
#pragma warning restore CS1591
