/*
 * A WinForms user control for working with orders through the OFDA web service, across three
 * tabbed grids: orders to send, showroom documents, and current orders. The constructor fills
 * three checked account combos from the shared WebService instance and hosts the order settings
 * pane. The Load handler must run next, because it builds the send grid's columns by field name
 * before the first load uses them. The three grids are then loaded one after another. Changing any
 * combo copies its selection to the other two and reloads all three grids. Each refresh button
 * reloads only its own grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.DataHelpers;

namespace mirevik.Integrations.WebServices
{
    [Obsolete]
    public partial class OFDAWebServiceControl : UserControl
    {
        /// <summary>
        /// Share of the control width given to the split container's first panel after the first
        /// load; for example, a 1000 px wide container puts the splitter at 250.
        /// </summary>
        private readonly float INITIALSPLITTERPOSITIONRATIO = 0.25f;
        /// <summary>
        /// The same instance is handed to the settings pane in the constructor. It supplies the
        /// account list, the loaded orders and the read-only state of the settings layout.
        /// </summary>
        private readonly OFDAWebService WebService;
        private Size corpDivAcctPopupSize;
        /// <summary>
        /// Cleared whenever the documents grid reloads. The null-conditional call lets that reload
        /// run even when no dictionary exists.
        /// </summary>
        private readonly Dictionary<int, List<EMDocument>> Attachments;
        /// <summary>
        /// Target of every Populate call at the end of LoadSendOrdersGrid, so the hints it shows
        /// always match the latest send-grid load.
        /// </summary>
        private readonly MyAlertControl alertControl1 = new MyAlertControl();
        /// <summary>
        /// Docked to fill the first navigation page of the settings tab pane, with its border
        /// removed.
        /// </summary>
        private readonly OFDAOrderSettingsPaneInterface orderSettingsPanel;
        /// <summary>
        /// A wait form tied to this control, using the ctlWaitingForData type.
        /// </summary>
        private readonly SplashScreenManager loadingScreen;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-created controls. The code below finds send-grid columns by field name, and it
        /// treats cboDealer, cboDocsCombo and cboCurrentOrders as one shared account filter.
        /// </summary>
        internal DevExpress.XtraTab.XtraTabControl XtraTabControl1;
        internal DevExpress.XtraTab.XtraTabPage tabSendOrders;
        internal DevExpress.XtraEditors.PanelControl PanelControl1;
        internal DevExpress.XtraEditors.SimpleButton dxBtnReloadOrdersGrid;
        internal DevExpress.XtraEditors.SimpleButton ManualXmlsButton;
        internal DevExpress.XtraEditors.SimpleButton SendOrdersButton;
        internal DevExpress.XtraTab.XtraTabPage tabDownloadProcess;
        internal DevExpress.XtraTab.XtraTabPage tabCurrentOrders;
        private DevExpress.XtraGrid.GridControl SendOrdersGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SendOrdersGridView;
        private DevExpress.XtraGrid.GridControl CurrentOrderGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView CurrentOrdersGridView;
        internal DevExpress.XtraEditors.PanelControl panelControl2;
        internal DevExpress.XtraEditors.SimpleButton btnRefreshCurrentGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl DocumentsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentsGridView;
        internal DevExpress.XtraEditors.SimpleButton btnMarkProcessed;
        internal DevExpress.XtraEditors.SimpleButton btnProcess;
        internal DevExpress.XtraEditors.SimpleButton OpenDownloadedXMLButton;
        internal DevExpress.XtraEditors.SimpleButton btnDownload;
        internal DevExpress.XtraEditors.SimpleButton SimpleButton1;
        internal DevExpress.XtraEditors.CheckEdit chkInvoices;
        internal DevExpress.XtraEditors.CheckEdit chkShipments;
        internal DevExpress.XtraEditors.CheckEdit chkAcknowlwedgments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton saveOFDASettingsButton;
        private DevExpress.XtraEditors.SimpleButton cancelOFDASettingsButton;
        private DevExpress.XtraBars.Navigation.TabPane poSettingsPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        public DevExpress.XtraEditors.CheckedComboBoxEdit cboDealer;
        public DevExpress.XtraEditors.CheckedComboBoxEdit cboDocsCombo;
        public DevExpress.XtraEditors.CheckedComboBoxEdit cboCurrentOrders;
        private DevExpress.XtraEditors.SimpleButton popoutButton;
        private DevExpress.XtraGrid.GridControl AttachDocumentsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AttachDocumentsGridView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private Grid_Template.GridTemplateControl gridTemplateControl2;
        internal System.Windows.Forms.Panel Panel1;
        private Grid_Template.GridTemplateControl gridTemplateControl3;

        internal OFDAWebServiceControl(OFDAWebService webService, OFDAOrderSettingsPaneInterface orderSettingsPane)
        {
            // InitializeComponent must run first, since every statement below touches
            // designer-created controls.
            InitializeComponent();
            loadingScreen = new SplashScreenManager(this, typeof(ctlWaitingForData), true, true, typeof(UserControl)) { ActiveSplashFormTypeInfo = new DevExpress.XtraSplashScreen.TypeInfo("emanage.ctlWaitingForData", Mode.WaitForm) };
            // The chained assignment gives the settings pane and this control the same service
            // object, so settings and orders are read from one source.
            WebService = orderSettingsPane.WebService = webService;
            orderSettingsPanel = orderSettingsPane;
            orderSettingsPanel.Dock = DockStyle.Fill;
            orderSettingsPanel.BorderStyle = BorderStyle.None;
            tabNavigationPage1.Controls.Add(orderSettingsPanel);

            // The handlers are detached while the data sources, check states and bindings are set,
            // so that setup does not start grid reloads before Load has built the columns. They
            // are reattached once setup ends.
            cboDealer.EditValueChanged -= cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged -= cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged -= cboCurrentOrders_EditValueChanged;
            RepositoryItemCheckedComboBoxEdit repoDealer = cboDealer.Properties;
            RepositoryItemCheckedComboBoxEdit repoDocsCombo = cboDocsCombo.Properties;
            RepositoryItemCheckedComboBoxEdit repoCurrentOrders = cboCurrentOrders.Properties;
            // All three combos list WebService.Accounts. The docs and current-orders combos are
            // refilled from the dealer combo's items further down.
            repoCurrentOrders.DataSource = repoDocsCombo.DataSource = repoDealer.DataSource = WebService.Accounts;
            int largestLength = 0;
            // Runs over the dealer combo's items to decide which can be chosen and which start
            // checked. It also records the longest display text, which later sets the popup width.
            foreach (CheckedListBoxItem item in cboDealer.Properties.GetItems())
            {
                CorpDivAccount account = (CorpDivAccount)item.Value;
                // An account can be picked only when its number, login and password are all
                // non-empty. For example, an account with an empty password stays disabled.
                item.Enabled = !(string.IsNullOrEmpty(account.AccountNum) || string.IsNullOrEmpty(account.UserLogin) || string.IsNullOrEmpty(account.Password));
                // Starts checked only if it belongs to the current user's default corporate
                // division and is enabled. A disabled account in that division stays unchecked.
                item.CheckState = account.CorpDiv.CorporateDivisionId == em7User.CurrentUser.DefaultCorporateDivisionID && item.Enabled ? CheckState.Checked : CheckState.Unchecked;
                largestLength = Math.Max(largestLength, account.ToString().Length);
            }
            RepositoryItemCheckedComboBoxEdit repoDealer2 = cboDealer.Properties;
            RepositoryItemCheckedComboBoxEdit repoDocsCombo2 = cboDocsCombo.Properties;
            RepositoryItemCheckedComboBoxEdit repoCurrentOrders2 = cboCurrentOrders.Properties;
            Size popupFormSize;
            // The popup width allows about 6 px per character of the longest account text, but
            // never less than the combo's own width; the height is unchanged. For example, 40
            // characters gives 240 px, which beats a 180 px combo. All three combos get the same
            // size.
            repoCurrentOrders2.PopupFormSize = repoDocsCombo2.PopupFormSize = repoDealer2.PopupFormSize = popupFormSize = new Size(Math.Max(largestLength * 6, cboDealer.Width), cboDealer.Properties.PopupFormSize.Height);
            // The items are replaced with the dealer combo's items, so both combos start with the
            // same enabled and checked states. Their EditValue is also bound to the dealer combo's
            // EditValue.
            cboDocsCombo.Properties.GetItems().Clear();
            cboDocsCombo.Properties.Items.AddRange(cboDealer.Properties.Items.ToArray());
            cboDocsCombo.DataBindings.Add(new Binding("EditValue", cboDealer, "EditValue"));
            cboCurrentOrders.Properties.GetItems().Clear();
            cboCurrentOrders.Properties.Items.AddRange(cboDealer.Properties.Items.ToArray());
            cboCurrentOrders.DataBindings.Add(new Binding("EditValue", cboDealer, "EditValue"));
            // All three combos share one BeforePopup handler.
            cboDealer.BeforePopup += GenPoFilter_BeforePopup;
            cboDocsCombo.BeforePopup += GenPoFilter_BeforePopup;
            cboCurrentOrders.BeforePopup += GenPoFilter_BeforePopup;
            cboDealer.EditValueChanged += cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged += cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged += cboCurrentOrders_EditValueChanged;
            SetUpCustomAlertControl();
            // Gives the settings tab pane's page transitions a sine easing curve.
            poSettingsPane.TransitionManager.CustomTransition += (sender, e) => e.EasingFunction = new DevExpress.Data.Utils.SineEase();
            // Trims the AssignedPo text as it is displayed; the underlying value is left
            // unchanged.
            SendOrdersGridView.CustomColumnDisplayText += (sender, e) => { if (e.Column == SendOrdersGridView.Columns["AssignedPo"]) e.DisplayText = e.DisplayText.Trim(); };
        }

        /// <summary>
        /// Collapses the settings panel, then builds and orders the send grid's columns, loads it
        /// and places the splitter. After that it loads the documents grid and then the
        /// current-orders grid, one at a time. Every column lookup below needs the columns that
        /// this method adds.
        /// </summary>
        private async void OFDAWebService_Load(object sender, EventArgs e)
        {
            splitContainerControl1.SetPanelCollapsed(true);
            // Adds one column for each public property of ProjectPurchaseOrders, skipping
            // properties whose type comes from an assembly whose full name contains
            // emanageDataAccess. Chosen nested values are added next as dotted field-name columns,
            // such as Order.Name.
            foreach (PropertyInfo prop in typeof(ProjectPurchaseOrders).GetProperties()) if (!prop.PropertyType.Assembly.FullName.Contains("emanageDataAccess")) SendOrdersGridView.Columns.AddField(prop.Name);
            // OkayToGoBoolean is an unbound column that turns the numeric OkayToGo flag into a
            // bool. For example, 1 shows as checked, and 0 or any other number shows as unchecked.
            SendOrdersGridView.Columns.AddRange(new GridColumn[] {
                new GridColumn(){ FieldName = "OkayToGoBoolean", Caption = "Okay To Go", UnboundDataType = typeof(bool), UnboundExpression = "[OkayToGo] == 1" },
                new GridColumn(){ FieldName = "Order.Name", Caption = "Order", Visible = true },
                new GridColumn(){ FieldName = "Project.ProjectName", Caption = "Project", Visible = true },
                new GridColumn(){ FieldName = "Project.CorporateDivision.Name", Caption = "CorpDiv", Visible = true },
                new GridColumn(){ FieldName = "Project.Company.CompanyName", Caption = "Customer", Visible = true },
                new GridColumn(){ FieldName = "CreatedBy.FullName", Caption = "Created By", Visible = true },
                new GridColumn(){ FieldName = "Vendor.CompanyName", Caption = "Vendor", Visible = false },
                new GridColumn(){ FieldName = "Order.Attention", Caption = "Order Attention", Visible = false },
                new GridColumn(){ FieldName = "Order.CustomerPo", Caption = "Customer PO", Visible = false },
                new GridColumn(){ FieldName = "Order.DeliverTo", Caption = "Order Deliver To", Visible = false },
                new GridColumn(){ FieldName = "Order.DeliverToAttention", Caption = "Order Deliver To Attention", Visible = false}
            });
            // OkayToGo, AssignedPo, CreateDate and Total only exist if ProjectPurchaseOrders has
            // properties with those names. For a missing name the indexer returns null and the
            // assignment throws.
            SendOrdersGridView.Columns["OkayToGo"].Visible = false;
            SendOrdersGridView.Columns["OkayToGoBoolean"].VisibleIndex = 0;
            SendOrdersGridView.Columns["AssignedPo"].VisibleIndex = 1;
            SendOrdersGridView.Columns["Order.Name"].VisibleIndex = 2;
            SendOrdersGridView.Columns["Project.ProjectName"].VisibleIndex = 3;
            SendOrdersGridView.Columns["Project.CorporateDivision.Name"].VisibleIndex = 4;
            SendOrdersGridView.Columns["Project.Company.CompanyName"].VisibleIndex = 5;
            SendOrdersGridView.Columns["CreatedBy.FullName"].VisibleIndex = 6;
            SendOrdersGridView.Columns["CreateDate"].VisibleIndex = 7;
            SendOrdersGridView.Columns["Total"].VisibleIndex = 8;
            SendOrdersGridView.BestFitColumns();
            // The editor for OkayToGoBoolean is a check box with a custom style that shows an
            // apply icon when checked.
            RepositoryItemCheckEdit checkEdit = (RepositoryItemCheckEdit)SendOrdersGridControl.RepositoryItems.Add("CheckEdit");
            checkEdit.ImageOptions.ImageChecked = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_16x16.png");
            checkEdit.CheckBoxOptions.Style = CheckBoxStyle.Custom;
            SendOrdersGridView.Columns["OkayToGoBoolean"].ColumnEdit = checkEdit;
            SendOrdersGridView.Columns["Project.ProjectName"].AppearanceCell.TextOptions.HAlignment = SendOrdersGridView.Columns["Order.Name"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default;
            SendOrdersGridView.Columns["Project.ProjectName"].AppearanceCell.Options.UseTextOptions = SendOrdersGridView.Columns["Order.Name"].AppearanceCell.Options.UseTextOptions = true;
            // Three data-update rules on Order.Name, each fired by a custom trigger. The handler
            // below decides which rule fires from the new cell value.
            SendOrdersGridView.FormatRules.AddRange(new GridFormatRule[]
            {
                new GridFormatRule { Column = SendOrdersGridView.Columns["Order.Name"], Rule = new DevExpress.XtraEditors.FormatConditionRuleDataUpdate { Trigger = DevExpress.XtraEditors.FormatConditionDataUpdateTrigger.Custom, PredefinedName = "Green Fill, Green Text" } },
                new GridFormatRule { Column = SendOrdersGridView.Columns["Order.Name"], Rule = new DevExpress.XtraEditors.FormatConditionRuleDataUpdate { Trigger = DevExpress.XtraEditors.FormatConditionDataUpdateTrigger.Custom, PredefinedName = "Yellow Fill, Yellow Text" } },
                new GridFormatRule { Column = SendOrdersGridView.Columns["Order.Name"], Rule = new DevExpress.XtraEditors.FormatConditionRuleDataUpdate { Trigger = DevExpress.XtraEditors.FormatConditionDataUpdateTrigger.Custom, PredefinedName = "Red Fill, Red Text" } }
            });
            // Each time it is called, the handler sets the rule to colour the whole row for 1000
            // ms with high priority. It fires the rule only when the changed value, taken as a
            // string, equals the rule's predefined name. For example, a new value of "Red Fill,
            // Red Text" flashes the row red, while a non-string value gives null and fires
            // nothing.
            SendOrdersGridView.FormatRuleDataUpdateCustomTrigger += (g, h) =>
            {
                DevExpress.XtraGrid.Views.Grid.FormatRuleGridDataUpdateTriggerEventArgs hAlias = h;
                DevExpress.XtraEditors.FormatConditionRuleDataUpdate ruleAlias = hAlias.Rule.Rule as DevExpress.XtraEditors.FormatConditionRuleDataUpdate;
                hAlias.Rule.ApplyToRow = true;
                ruleAlias.HighlightTime = 1000;
                ruleAlias.Appearance.Options.HighPriority = true;
                hAlias.Trigger = ruleAlias.PredefinedName == hAlias.NewValue as string;
            };
            // Trims the displayed text in every column of the send grid, so display text is
            // trimmed for all columns, not only AssignedPo.
            SendOrdersGridView.CustomColumnDisplayText += (i, n) => n.DisplayText = n.DisplayText.Trim();
            await LoadSendOrdersGrid();
            // Set after the awaited load, when the container has its real width.
            splitContainerControl1.SplitterPosition = (int)(splitContainerControl1.Width * INITIALSPLITTERPOSITIONRATIO);
            SendOrdersGridView.BestFitColumns();
            SendOrdersGridView.Focus();
            await LoadDocumentsGrid();
            await LoadCurrentOrdersGrid();
        }

        /// <summary>
        /// Clears the focused row and turns editing on, loads the orders, and refits the columns.
        /// It then turns editing off if the settings layout is read-only and rebuilds the alert
        /// hints from WebService.Orders.
        /// </summary>
        private async Task LoadSendOrdersGrid()
        {
            SendOrdersGridView.OptionsBehavior.Editable = true;
            SendOrdersGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            await LoadSendableOrders();
            // Calls the splitter handler directly with null arguments, only to refit the columns
            // to the newly loaded data.
            SplitContainerControl1_SplitterPositionChanged(splitContainerControl1, null);

            SendOrdersGridView.OptionsBehavior.Editable = !WebService.SettingsDataLayout.IsReadOnly;

            // Starts as alertControl1 itself. In editable mode an InfoAlertControl holding the
            // hints below replaces it, and when there are no orders a NoAlertControl replaces
            // either one. The chosen control then fills alertControl1.
            MyAlertControl alertControl;
            alertControl = alertControl1;

            if (!WebService.SettingsDataLayout.IsReadOnly)
            {
                InfoAlertControl info;
                info = new InfoAlertControl();

                string oka = "OKA Order";

                // The singular or plural form follows the total number of orders, not the subset
                // being counted. For example, 2 okay orders out of 3 gives "2 out of 3 OKA Orders
                // ... Are Ready", while a single order gives "OKA Order" and "Is".
                if (WebService.Orders.Any(o => o.Okay)) info.AddHint(WebService.Orders.Count(o => o.Okay) + " out of " + WebService.Orders.Count() + " " + (WebService.Orders.Count() == 1 ? oka : oka + "s") + " (Orders That Are OK To Go) " + (WebService.Orders.Count() == 1 ? "Is" : "Are") + " Ready To Be Processed And Sent.");

                if (WebService.Orders.Any(o => !o.Okay))
                {
                    info.AddHint(WebService.Orders.Count(o => !o.Okay) + " out of " + WebService.Orders.Count() + " " + (WebService.Orders.Count() == 1 ? oka : oka + "s") + " (Orders That Are OK To Go) " + (WebService.Orders.Count() == 1 ? "Is" : "Are") + " NOT Ready To Be Processed And Sent Yet.");
                }

                // An order with no existing AWDs counts as missing a vendor when it has no vendor,
                // its vendor name is empty, or any of its POs is direct-ship. A direct-ship PO
                // therefore counts even when a vendor is set.
                if (WebService.Orders.Any(o => o.NoExistingAwds && (o.Vendor == null || o.Vendor.CompanyName == "" || o.Pos.Any(p => p.OrderStockDesignationId == OrderStockDesignation.DirectShip))))
                {
                    info.AddHint(WebService.Orders.Count(o => o.NoExistingAwds && (o.Vendor == null || o.Vendor.CompanyName == "" || o.Pos.Any(p => p.OrderStockDesignationId == OrderStockDesignation.DirectShip))) + " out of " + WebService.Orders.Count() + " OKA " + (WebService.Orders.Count() == 1 ? "Order Is" : "Orders Are") + " Missing A Vendor.");
                    // The second hint adds up the PO counts of the matching orders. For example,
                    // two such orders with 3 and 1 POs give "4 Assigned POs Are Missing A Vendor."
                    info.AddHint(WebService.Orders.Where(o => o.NoExistingAwds && (o.Vendor == null || o.Vendor.CompanyName == "" || o.Pos.Any(p => p.OrderStockDesignationId == OrderStockDesignation.DirectShip))).Sum(o => o.Pos.Count()) + " Assigned POs Are Missing A Vendor.");
                }

                // Uses the same test as the vendor hints, checking the Attention field instead of
                // the vendor.
                if (WebService.Orders.Any(o => o.NoExistingAwds && (o.Attention == null || o.Attention == "" || o.Pos.Any(p => p.OrderStockDesignationId == OrderStockDesignation.DirectShip))))
                {
                    info.AddHint(WebService.Orders.Count(o => o.NoExistingAwds && (o.Attention == null || o.Attention == "" || o.Pos.Any(p => p.OrderStockDesignationId == OrderStockDesignation.DirectShip))) + " out of " + WebService.Orders.Count() + " OKA " + (WebService.Orders.Count() == 1 ? "Order Is" : "Orders Are") + " Missing A Vendor Attention.");
                    info.AddHint(WebService.Orders.Where(o => o.NoExistingAwds && (o.Attention == null || o.Attention == "" || o.Pos.Any(p => p.OrderStockDesignationId == OrderStockDesignation.DirectShip))).Sum(o => o.Pos.Count()) + " Assigned POs Are Missing A Vendor Attention.");
                }

                // An order counts as missing a ship service when its preference string equals the
                // name of EnumShippingServicePreferences.None.
                if (WebService.Orders.Any(o => o.NoExistingAwds && o.ShippingServicePreference == EnumShippingServicePreferences.None.ToString()))
                {
                    info.AddHint(WebService.Orders.Count(o => o.NoExistingAwds && o.ShippingServicePreference == EnumShippingServicePreferences.None.ToString()) + " out of " + WebService.Orders.Count() + " OKA " + (WebService.Orders.Count() == 1 ? "Order Is" : "Orders Are") + " Missing A Ship Service.");
                    info.AddHint(WebService.Orders.Where(o => o.NoExistingAwds && o.ShippingServicePreference == EnumShippingServicePreferences.None.ToString()).Sum(o => o.Pos.Count()) + " " + "Assigned" + " POs Are Missing A Ship Service.");
                }

                // A null or empty DeliverTo counts as a missing customer name, again only for
                // orders with no existing AWDs.
                if (WebService.Orders.Any(o => o.NoExistingAwds && (o.DeliverTo == null || o.DeliverTo == "")))
                {
                    info.AddHint(WebService.Orders.Count(o => o.NoExistingAwds && (o.DeliverTo == null || o.DeliverTo == "")) + " out of " + WebService.Orders.Count() + " OKA " + (WebService.Orders.Count() == 1 ? "Order Is" : "Orders Are") + " Missing A Customer Name.");
                    info.AddHint(WebService.Orders.Where(o => o.NoExistingAwds && (o.DeliverTo == null || o.DeliverTo == "")).Sum(o => o.Pos.Count()) + " Assigned POs Are Missing A Customer Name");
                }

                alertControl = info;
            }

            // With no orders the empty alert is used, even in editable mode.
            if (WebService.Orders.Count == 0) alertControl = new NoAlertControl();

            alertControl.Populate(alertControl1);
        }

        /// <summary>Keeps the send grid's columns fitted to the width that the splitter leaves it.</summary>
        private void SplitContainerControl1_SplitterPositionChanged(object sender, EventArgs e) => SendOrdersGridView.BestFitColumns();

        /// <summary>
        /// Loads the documents, clears Attachments, and rebuilds the columns from the current data
        /// source. The null checks place only the known columns that exist in that source. It then
        /// runs two helper procedures, called by method name, to fill the status label.
        /// </summary>
        private async Task LoadDocumentsGrid()
        {
            await LoadDocuments();
            Attachments?.Clear();

            DocumentsGridView.PopulateColumns();
            if (!(DocumentsGridView.Columns["Project"] == null)) DocumentsGridView.Columns["Project"].VisibleIndex = 0;
            if (!(DocumentsGridView.Columns["Name"] == null)) this.DocumentsGridView.Columns["Name"].VisibleIndex = 1;
            if (!(DocumentsGridView.Columns["CreateDate"] == null)) DocumentsGridView.Columns["CreateDate"].VisibleIndex = 2;
            if (!(DocumentsGridView.Columns["CustomerPo"] == null)) DocumentsGridView.Columns["CustomerPo"].VisibleIndex = 3;
            if (!(DocumentsGridView.Columns["DevAssignedPo"] == null)) DocumentsGridView.Columns["DevAssignedPo"].VisibleIndex = 4;
            if (!(DocumentsGridView.Columns["CorporateDivisionName"] == null)) DocumentsGridView.Columns["CorporateDivisionName"].VisibleIndex = 5;
            if (!(DocumentsGridView.Columns["CompanyName"] == null)) DocumentsGridView.Columns["CompanyName"].VisibleIndex = 6;
            if (!(DocumentsGridView.Columns["ShowroomOrderNumber"] == null)) DocumentsGridView.Columns["ShowroomOrderNumber"].VisibleIndex = 7;

            DataRow<int> ofda = await DataRow<int>.RunHelperMethodAsync(typeof(ProjectPurchaseOrdersDataProcedures), "GetLastOfdaOrdersUpdateDate");
            DataRow<int> sho = await DataRow<int>.RunHelperMethodAsync(typeof(ProjectPurchaseOrdersDataProcedures), "GetLastShowroomImportUpdateBatchDate");
            // "(Never)" is shown when UpdateDate is DBNull or falls in year 1. Otherwise the date
            // is converted with ToLocalTime, which treats an unspecified kind as UTC, and shown in
            // the "f" format. An empty batch status shows "Pending", a status of "Pending" shows
            // "Updating", and any other status is shown unchanged.
            labelControl2.Text = "NOTE: The Showroom Order Grid is updated daily (Mon-Fri). Last update: " + $"{(ofda.Row["UpdateDate"] == DBNull.Value || ((DateTime)ofda.Row["UpdateDate"]).Year == DateTime.MinValue.Year ? "(Never)" : ((DateTime)ofda.Row["UpdateDate"]).ToLocalTime().ToString("f"))}" + ".\r\n" + $"Status: {(string.IsNullOrEmpty(sho.Row["BatchStatus"] as string) ? "Pending" : sho.Row["BatchStatus"] as string == "Pending" ? "Updating" : sho.Row["BatchStatus"] as string)}" + ".";
            DocumentsGridView.BestFitColumns();
        }

        /// <summary>
        /// Follows the same steps as LoadDocumentsGrid for the current-orders grid and
        /// labelControl1, reading the same two procedures. It does not clear Attachments.
        /// </summary>
        private async Task LoadCurrentOrdersGrid()
        {
            await LoadUnmappedOrders();

            CurrentOrdersGridView.PopulateColumns();
            if (!(CurrentOrdersGridView.Columns["Project"] == null)) CurrentOrdersGridView.Columns["Project"].VisibleIndex = 0;
            if (!(CurrentOrdersGridView.Columns["Name"] == null)) this.CurrentOrdersGridView.Columns["Name"].VisibleIndex = 1;
            if (!(CurrentOrdersGridView.Columns["CreateDate"] == null)) CurrentOrdersGridView.Columns["CreateDate"].VisibleIndex = 2;
            if (!(CurrentOrdersGridView.Columns["CustomerPo"] == null)) CurrentOrdersGridView.Columns["CustomerPo"].VisibleIndex = 3;
            if (!(CurrentOrdersGridView.Columns["DevAssignedPo"] == null)) CurrentOrdersGridView.Columns["DevAssignedPo"].VisibleIndex = 4;
            if (!(CurrentOrdersGridView.Columns["CorporateDivisionName"] == null)) CurrentOrdersGridView.Columns["CorporateDivisionName"].VisibleIndex = 5;
            if (!(CurrentOrdersGridView.Columns["CompanyName"] == null)) CurrentOrdersGridView.Columns["CompanyName"].VisibleIndex = 6;
            if (!(CurrentOrdersGridView.Columns["ShowroomOrderNumber"] == null)) CurrentOrdersGridView.Columns["ShowroomOrderNumber"].VisibleIndex = 7;

            DataRow<int> ofda = await DataRow<int>.RunHelperMethodAsync(typeof(ProjectPurchaseOrdersDataProcedures), "GetLastOfdaOrdersUpdateDate");
            DataRow<int> sho = await DataRow<int>.RunHelperMethodAsync(typeof(ProjectPurchaseOrdersDataProcedures), "GetLastShowroomImportUpdateBatchDate");
            labelControl1.Text = "NOTE: The Complete Orders Grid is updated daily (Mon-Fri). Last update: " + $"{(ofda.Row["UpdateDate"] == DBNull.Value || ((DateTime)ofda.Row["UpdateDate"]).Year == DateTime.MinValue.Year ? "(Never)" : ((DateTime)ofda.Row["UpdateDate"]).ToLocalTime().ToString("f"))}" + ".\r\n" + $"Status: {(string.IsNullOrEmpty(sho.Row["BatchStatus"] as string) ? "Pending" : sho.Row["BatchStatus"] as string == "Pending" ? "Updating" : sho.Row["BatchStatus"] as string)}" + ".";
            CurrentOrdersGridView.BestFitColumns();
        }
        /// <summary>
        /// Returns early only when e is a ChangingEventArgs whose new value is the same reference
        /// as the old one or is an empty List&lt;object&gt;; for other argument types the check is
        /// skipped.
        /// </summary>
        private async void cboDealer_EditValueChanged(object sender, EventArgs e)
        {
            ChangingEventArgs ev = e as ChangingEventArgs;
            if (ev != null && (ev.NewValue == ev.OldValue || (ev.NewValue as List<object>)?.Count == 0)) return;
            // The other handlers are detached while the value is copied so the copy does not
            // re-enter them and start a chain of reloads. All three grids then reload, the
            // dealer's own tab first.
            cboDealer.EditValueChanged -= cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged -= cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged -= cboCurrentOrders_EditValueChanged;
            cboDocsCombo.EditValue = cboCurrentOrders.EditValue = cboDealer.EditValue;
            cboDealer.EditValueChanged += cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged += cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged += cboCurrentOrders_EditValueChanged;
            await LoadSendOrdersGrid();
            await LoadDocumentsGrid();
            await LoadCurrentOrdersGrid();
        }

        /// <summary>
        /// Uses the same guard and copy as the dealer handler, but reloads the documents grid
        /// first.
        /// </summary>
        private async void cboDocsCombo_EditValueChanged(object sender, EventArgs e)
        {
            ChangingEventArgs ev = e as ChangingEventArgs;
            if (ev != null && (ev.NewValue == ev.OldValue || (ev.NewValue as List<object>)?.Count == 0)) return;
            cboDealer.EditValueChanged -= cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged -= cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged -= cboCurrentOrders_EditValueChanged;
            cboDealer.EditValue = cboCurrentOrders.EditValue = cboDocsCombo.EditValue;
            cboDealer.EditValueChanged += cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged += cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged += cboCurrentOrders_EditValueChanged;
            await LoadDocumentsGrid();
            await LoadSendOrdersGrid();
            await LoadCurrentOrdersGrid();
        }

        /// <summary>
        /// Uses the same guard and copy again, reloading the current-orders grid first.
        /// </summary>
        private async void cboCurrentOrders_EditValueChanged(object sender, EventArgs e)
        {
            ChangingEventArgs ev = e as ChangingEventArgs;
            if (ev != null && (ev.NewValue == ev.OldValue || (ev.NewValue as List<object>)?.Count == 0)) return;
            cboDealer.EditValueChanged -= cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged -= cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged -= cboCurrentOrders_EditValueChanged;
            cboDealer.EditValue = cboDocsCombo.EditValue = cboCurrentOrders.EditValue;
            cboDealer.EditValueChanged += cboDealer_EditValueChanged;
            cboDocsCombo.EditValueChanged += cboDocsCombo_EditValueChanged;
            cboCurrentOrders.EditValueChanged += cboCurrentOrders_EditValueChanged;
            await LoadCurrentOrdersGrid();
            await LoadSendOrdersGrid();
            await LoadDocumentsGrid();
        }

        /// <summary>
        /// Each refresh button reloads only its own grid and leaves the account selection
        /// unchanged.
        /// </summary>
        private async void dxBtnReloadOrdersGrid_Click(object sender, EventArgs e)
        {
            await LoadSendOrdersGrid();
        }

        private async void SimpleButton1_Click(object sender, System.EventArgs e)
        {
            await LoadDocumentsGrid();
        }

        private async void btnRefreshCurrentGrid_Click(object sender, System.EventArgs e)
        {
            await LoadCurrentOrdersGrid();
        }
    }
}
