namespace mirevik {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class MainHDWindow : System.Windows.Forms.Form, Infragistics.Win.IUIElementCreationFilter {
        
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainHDWindow_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainHDWindow_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainHDWindow_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainHDWindow_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        private void UltraButton2_Click(object sender, System.EventArgs e) {
            if ((this.TopMost)) {
                this.TopMost = false;
            }
            else {
                this.TopMost = true;
            }
        }
        
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        private void UltraButton1_Click(object sender, System.EventArgs e) {
            if (TopMost) TopMost = false;
            IsMdiContainer = false;
            Owner = Functions.ShowExplorer;
            MdiParent = Functions.ShowExplorer;
            UltraButton2.Visible = false;
            UltraButton13.Visible = true;
            UltraButton1.Visible = false;
        }
        
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        private void UltraButton13_Click(object sender, System.EventArgs e) {
            Owner = null;
            FormBorderStyle = FormBorderStyle.Sizable;
            Functions.ShowExplorer.Controls.Remove(this);
            this.Parent = null;
            TopLevel = true;
            IsMdiContainer = true;
            UltraButton1.Enabled = true;
            UltraButton2.Enabled = true;
            UltraButton1.Visible = true;
            UltraButton2.Visible = true;
            UltraButton13.Visible = false;
        }
        
        internal Infragistics.Win.Misc.UltraTile UltraTile1;
        internal DevExpress.Data.Linq.EntityInstantFeedbackSource EntityInstantFeedbackSource1;
        private Infragistics.Win.Misc.UltraTile currentclosedTile;
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainTicketToolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnModules = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnModules");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnHistory = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnHistory");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnActions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnActions");
            Infragistics.Win.UltraWinToolbars.LabelTool _Tool_Lbl48 = new Infragistics.Win.UltraWinToolbars.LabelTool(" lblfiller");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboStatus = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnSaveLayout = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnSaveLayout");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool MainPicture = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSavePanelLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            Infragistics.Win.UltraWinToolbars.LabelTool _Tool_Lbl1 = new Infragistics.Win.UltraWinToolbars.LabelTool(" lblfiller");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnModules1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnModules");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtTicketInformation = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtTicketInformation");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtThreads = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtThreads");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtSurveys = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtSurveys");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtKeywords = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtKeywords");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnHistory1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnHistory");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtStatusChanges = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlerts = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtDocuments = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtMessages = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtEvents = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtFollowUps = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtServiceTickets = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceTickets");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnActions1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnActions");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenInstall = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExploreCompany = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlert = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAttachDoc = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNewMessage = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewMessage");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFollowUp = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            Infragistics.Win.UltraWinToolbars.ButtonTool bntScheduleAppt = new Infragistics.Win.UltraWinToolbars.ButtonTool("bntScheduleAppt");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnCustomLists = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            Infragistics.Win.UltraWinToolbars.LabelTool _Tool_Lbl2 = new Infragistics.Win.UltraWinToolbars.LabelTool(" lblfiller");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboStatus1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            Infragistics.Win.ValueList cboStatus_ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSavePanelLayout1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtTicketInformation1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtTicketInformation");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtScan = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtStatusChanges1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlerts1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtDocuments1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtMessages1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtEvents1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtFollowUps1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnComplete = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnComplete");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCr8PO = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCr8PO");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenInstall1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExploreCompany1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlert1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNewSupportIncident = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewSupportIncident");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAttachDoc1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNewMessage1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewMessage");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFollowUp1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnCustomLists1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtThreads1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtThreads");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtSurveys1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtSurveys");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtKeywords1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtKeywords");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtServiceTickets1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceTickets");
            Infragistics.Win.UltraWinToolbars.ButtonTool bntScheduleAppt1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bntScheduleAppt");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnSaveLayout1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnSaveLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveLayoutForProfile = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveLayoutForProfile1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool MainPicture1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainHDWindow));
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            this._MainHDWindow_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainHDWindow_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainHDWindow_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainHDWindow_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton13.Click += new System.EventHandler(this.UltraButton13_Click);
            this.UltraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.EntityInstantFeedbackSource1 = new DevExpress.Data.Linq.EntityInstantFeedbackSource();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTilePanel1)).BeginInit();
            this.UltraTilePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 8.25F;
            this.UltraToolbarsManager1.Appearance = Appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            //
            // UltraToolbar2
            //
            UltraToolbar2.DockedColumn = 0;
            UltraToolbar2.DockedRow = 0;
            cboStatus.InstanceProps.Width = 271;
            UltraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnModules, btnHistory, btnActions, _Tool_Lbl48, cboStatus, btnSaveLayout, MainPicture, btnSavePanelLayout, _Tool_Lbl1 });
            UltraToolbar2.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Default;
            UltraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar2.Settings.ToolSpacing = 8;
            UltraToolbar2.Text = "MainTicketToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar2 });
            //
            // btnModules1
            //
            btnModules1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDownList;
            btnModules1.SharedPropsInternal.Caption = "Modules";
            btnModules1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { qtTicketInformation, qtThreads, qtSurveys, qtKeywords });
            //
            // btnHistory1
            //
            btnHistory1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDownList;
            btnHistory1.SharedPropsInternal.Caption = "History";
            btnHistory1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { qtStatusChanges, btnAlerts, qtDocuments, qtMessages, qtEvents, qtFollowUps, qtServiceTickets });
            //
            // btnActions1
            //
            btnActions1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDownList;
            btnActions1.SharedPropsInternal.Caption = "Actions";
            btnAlert.InstanceProps.IsFirstInGroup = true;
            btnCustomLists.InstanceProps.IsFirstInGroup = true;
            btnActions1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnOpenInstall, btnExploreCompany, btnAlert, btnAttachDoc, btnNewMessage, btnFollowUp, bntScheduleAppt, btnCustomLists });
            //
            // _Tool_Lbl2
            //
            _Tool_Lbl2.SharedPropsInternal.Caption = " ";
            //
            // cboStatus1
            //
            cboStatus1.SharedPropsInternal.Caption = "Status";
            cboStatus1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            cboStatus1.ValueList = cboStatus_ValueList1;
            //
            // btnSavePanelLayout1
            //
            btnSavePanelLayout1.SharedPropsInternal.Caption = "Save Panel";
            btnSavePanelLayout1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            //
            // qtTicketInformation1
            //
            qtTicketInformation1.SharedPropsInternal.Caption = "Incident Information";
            //
            // qtScan
            //
            qtScan.SharedPropsInternal.Caption = "Scan Document(s)";
            //
            // qtStatusChanges1
            //
            qtStatusChanges1.SharedPropsInternal.Caption = "Status Changes";
            //
            // btnAlerts1
            //
            btnAlerts1.SharedPropsInternal.Caption = "Notes / Alerts";
            //
            // qtDocuments1
            //
            qtDocuments1.SharedPropsInternal.Caption = "Documents";
            //
            // qtMessages1
            //
            qtMessages1.SharedPropsInternal.Caption = "Phone Messages";
            //
            // qtEvents1
            //
            qtEvents1.SharedPropsInternal.Caption = "Events";
            //
            // qtFollowUps1
            //
            qtFollowUps1.SharedPropsInternal.Caption = "Follow-Ups";
            //
            // btnComplete
            //
            btnComplete.SharedPropsInternal.Caption = "Complete This Ticket";
            //
            // btnDelete
            //
            btnDelete.SharedPropsInternal.Caption = "Delete This Ticket";
            //
            // btnCr8PO
            //
            btnCr8PO.SharedPropsInternal.Caption = "Create Purchase Orders";
            //
            // btnOpenInstall1
            //
            btnOpenInstall1.SharedPropsInternal.Caption = "Open Company Location";
            //
            // btnExploreCompany1
            //
            btnExploreCompany1.SharedPropsInternal.Caption = "Explore This Company";
            //
            // btnAlert1
            //
            btnAlert1.SharedPropsInternal.Caption = "Add Note / Alert";
            //
            // btnNewSupportIncident
            //
            btnNewSupportIncident.SharedPropsInternal.Caption = "New Help Desk Incident";
            //
            // btnAttachDoc1
            //
            btnAttachDoc1.SharedPropsInternal.Caption = "Attach Document(s)";
            //
            // btnNewMessage1
            //
            btnNewMessage1.SharedPropsInternal.Caption = "New Message";
            //
            // btnFollowUp1
            //
            btnFollowUp1.SharedPropsInternal.Caption = "New Follow-Up";
            //
            // btnCustomLists1
            //
            btnCustomLists1.SharedPropsInternal.Caption = "Add To Custom List";
            //
            // qtThreads1
            //
            qtThreads1.SharedPropsInternal.Caption = "Threads";
            //
            // qtSurveys1
            //
            qtSurveys1.SharedPropsInternal.Caption = "Surveys";
            //
            // qtKeywords1
            //
            qtKeywords1.SharedPropsInternal.Caption = "Keywords";
            //
            // qtServiceTickets1
            //
            qtServiceTickets1.SharedPropsInternal.Caption = "Service Tickets";
            //
            // bntScheduleAppt1
            //
            bntScheduleAppt1.SharedPropsInternal.Caption = "Schedule Appointment";
            //
            // btnSaveLayout1
            //
            btnSaveLayout1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDownList;
            btnSaveLayout1.SharedPropsInternal.Caption = "Save Toolbar";
            btnSaveLayout1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnSaveLayout1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnSaveLayoutForProfile });
            //
            // btnSaveLayoutForProfile1
            //
            btnSaveLayoutForProfile1.SharedPropsInternal.Caption = "Save For Profile";
            //
            // MainPicture1
            //
            MainPicture1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDownList;
            MainPicture1.SharedPropsInternal.Caption = "Main Picture";
            MainPicture1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnModules1, btnHistory1, btnActions1, _Tool_Lbl2, cboStatus1, btnSavePanelLayout1, qtTicketInformation1, qtScan, qtStatusChanges1, btnAlerts1, qtDocuments1, qtMessages1, qtEvents1, qtFollowUps1, btnComplete, btnDelete, btnCr8PO, btnOpenInstall1, btnExploreCompany1, btnAlert1, btnNewSupportIncident, btnAttachDoc1, btnNewMessage1, btnFollowUp1, btnCustomLists1, qtThreads1, qtSurveys1, qtKeywords1, qtServiceTickets1, bntScheduleAppt1, btnSaveLayout1, btnSaveLayoutForProfile1, MainPicture1 });
            //
            // _MainHDWindow_Toolbars_Dock_Area_Left
            //
            this._MainHDWindow_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainHDWindow_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainHDWindow_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainHDWindow_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainHDWindow_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._MainHDWindow_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 64);
            this._MainHDWindow_Toolbars_Dock_Area_Left.Name = "_MainHDWindow_Toolbars_Dock_Area_Left";
            this._MainHDWindow_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 595);
            this._MainHDWindow_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _MainHDWindow_Toolbars_Dock_Area_Right
            //
            this._MainHDWindow_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainHDWindow_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainHDWindow_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainHDWindow_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainHDWindow_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._MainHDWindow_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(918, 64);
            this._MainHDWindow_Toolbars_Dock_Area_Right.Name = "_MainHDWindow_Toolbars_Dock_Area_Right";
            this._MainHDWindow_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 595);
            this._MainHDWindow_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _MainHDWindow_Toolbars_Dock_Area_Top
            //
            this._MainHDWindow_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainHDWindow_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainHDWindow_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainHDWindow_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainHDWindow_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainHDWindow_Toolbars_Dock_Area_Top.Name = "_MainHDWindow_Toolbars_Dock_Area_Top";
            this._MainHDWindow_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(926, 64);
            this._MainHDWindow_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _MainHDWindow_Toolbars_Dock_Area_Bottom
            //
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 659);
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.Name = "_MainHDWindow_Toolbars_Dock_Area_Bottom";
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(926, 8);
            this._MainHDWindow_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // UltraTilePanel1
            //
            this.UltraTilePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTilePanel1.LargeTilePosition = Infragistics.Win.Misc.LargeTilePosition.Right;
            this.UltraTilePanel1.Location = new System.Drawing.Point(8, 64);
            this.UltraTilePanel1.Name = "UltraTilePanel1";
            this.UltraTilePanel1.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.UltraTilePanel1.Size = new System.Drawing.Size(910, 595);
            this.UltraTilePanel1.TabIndex = 28;
            this.UltraTilePanel1.Text = "UTPanel";
            this.UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.True;
            //
            // UltraButton2
            //
            this.UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Appearance3.Image = global::mirevik.My.Resources.Resources.bringforward_over;
            Appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton2.Appearance = Appearance3;
            this.UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.NoUI;
            this.UltraButton2.Location = new System.Drawing.Point(765, 4);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.ShowOutline = false;
            this.UltraButton2.Size = new System.Drawing.Size(19, 19);
            this.UltraButton2.TabIndex = 34;
            this.UltraButton2.Visible = false;
            //
            // UltraButton1
            //
            this.UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Appearance5.Image = global::mirevik.My.Resources.Resources.plus1;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = Appearance5;
            this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.NoUI;
            Appearance6.AlphaLevel = ((short)(135));
            Appearance6.BackColor = System.Drawing.Color.White;
            Appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            Appearance6.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UltraButton1.HotTrackAppearance = Appearance6;
            this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton1.Location = new System.Drawing.Point(785, 4);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new System.Drawing.Size(19, 19);
            this.UltraButton1.TabIndex = 35;
            this.UltraButton1.Visible = false;
            //
            // UltraButton13
            //
            this.UltraButton13.AcceptsFocus = false;
            this.UltraButton13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Appearance7.Image = global::mirevik.My.Resources.Resources.minus;
            Appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton13.Appearance = Appearance7;
            this.UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Default;
            this.UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton13.Location = new System.Drawing.Point(805, 4);
            this.UltraButton13.Name = "UltraButton13";
            this.UltraButton13.ShowFocusRect = false;
            this.UltraButton13.ShowOutline = false;
            this.UltraButton13.Size = new System.Drawing.Size(19, 19);
            this.UltraButton13.TabIndex = 33;
            this.UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            // UltraTile1
            //
            this.UltraTile1.Name = "UltraTile1";
            this.UltraTile1.TabIndex = 0;
            //
            // MainHDWindow
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(926, 667);
            this.Controls.Add(this.UltraButton2);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.UltraButton13);
            this.Controls.Add(this.UltraTilePanel1);
            this.Controls.Add(this._MainHDWindow_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MainHDWindow_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MainHDWindow_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MainHDWindow_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainHDWindow";
            this.Text = "MainHDWindow";
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTilePanel1)).EndInit();
            this.UltraTilePanel1.ResumeLayout(false);
            this.Load += new System.EventHandler(this.ProjectMainForm_Load);
            this.Activated += new System.EventHandler(this.ProjectMainForm_Activated);
            this.ResumeLayout(false);

        }
    }
}
