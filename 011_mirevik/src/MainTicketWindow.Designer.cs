namespace mirevik
{
    public partial class MainTicketWindow
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var toolBase1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnModules");
            var toolBase2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnHistory");
            var toolBase3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnActions");
            var toolBase4 = new Infragistics.Win.UltraWinToolbars.LabelTool(" lblfiller");
            var toolBase5 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            var toolBase6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnSaveLayout");
            var toolBase7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            var toolBase8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            var toolBase9 = new Infragistics.Win.UltraWinToolbars.LabelTool(" lblfiller");
            var toolBase10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnModules");
            var buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtTicketInformation");
            var buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCr8PO");
            var buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtViewPO");
            var buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtVendorInvoice");
            var buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtInvoicing");
            var buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtCommissions");
            var buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtProfit");
            var toolBase11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnHistory");
            var buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            var buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtNotes");
            var buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            var buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            var buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtHD");
            var buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            var toolBase12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnActions");
            var buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            var buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            var buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            var buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            var buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewMessage");
            var buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            var buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewSupportIncident");
            var toolBase13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            var buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnComplete");
            var buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            var toolBase14 = new Infragistics.Win.UltraWinToolbars.LabelTool(" lblfiller");
            var toolBase15 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            var valueList1 = new Infragistics.Win.ValueList(0);
            var appearance2 = new Infragistics.Win.Appearance();
            var buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            var buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtTicketInformation");
            var buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtInvoicing");
            var buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtViewPO");
            var buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            var buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtNotes");
            var buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            var buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            var buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtHD");
            var buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            var buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnComplete");
            var appearance3 = new Infragistics.Win.Appearance();
            var buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            var appearance4 = new Infragistics.Win.Appearance();
            var buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCr8PO");
            var buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            var appearance5 = new Infragistics.Win.Appearance();
            var buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            var appearance6 = new Infragistics.Win.Appearance();
            var buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            var appearance7 = new Infragistics.Win.Appearance();
            var buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewSupportIncident");
            var appearance8 = new Infragistics.Win.Appearance();
            var buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            var appearance9 = new Infragistics.Win.Appearance();
            var buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewMessage");
            var appearance10 = new Infragistics.Win.Appearance();
            var buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            var appearance11 = new Infragistics.Win.Appearance();
            var toolBase16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            var buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtVendorInvoice");
            var toolBase17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnSaveLayout");
            var buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            var buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            var buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtProfit");
            var buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtCommissions");
            var toolBase18 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainTicketWindow));
            MainTicketWindow_Fill_Panel = new System.Windows.Forms.Panel();
            UltraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            _MainTicketWindow_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _MainTicketWindow_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _MainTicketWindow_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _MainTicketWindow_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            UltraTouchProvider1 = new Infragistics.Win.Touch.UltraTouchProvider(components);
            MainTicketWindow_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTilePanel1).BeginInit();
            UltraTilePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTouchProvider1).BeginInit();
            SuspendLayout();
            //
            // MainTicketWindow_Fill_Panel
            //
            MainTicketWindow_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            MainTicketWindow_Fill_Panel.Controls.Add(UltraTilePanel1);
            MainTicketWindow_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            MainTicketWindow_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            MainTicketWindow_Fill_Panel.Location = new System.Drawing.Point(8, 70);
            MainTicketWindow_Fill_Panel.Name = "MainTicketWindow_Fill_Panel";
            MainTicketWindow_Fill_Panel.Size = new System.Drawing.Size(781, 589);
            MainTicketWindow_Fill_Panel.TabIndex = 0;
            //
            // UltraTilePanel1
            //
            UltraTilePanel1.AnimationsEnabled = false;
            UltraTilePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraTilePanel1.LargeTilePosition = Infragistics.Win.Misc.LargeTilePosition.Bottom;
            UltraTilePanel1.Location = new System.Drawing.Point(0, 0);
            UltraTilePanel1.Name = "UltraTilePanel1";
            UltraTilePanel1.NormalModeDimensions = new System.Drawing.Size(0, 0);
            UltraTilePanel1.Size = new System.Drawing.Size(781, 589);
            UltraTilePanel1.TabIndex = 27;
            UltraTilePanel1.Text = "UTPanel";
            UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            UltraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.True;
            UltraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.True;
            //
            // _MainTicketWindow_Toolbars_Dock_Area_Left
            //
            _MainTicketWindow_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _MainTicketWindow_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _MainTicketWindow_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _MainTicketWindow_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _MainTicketWindow_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            _MainTicketWindow_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 70);
            _MainTicketWindow_Toolbars_Dock_Area_Left.Name = "_MainTicketWindow_Toolbars_Dock_Area_Left";
            _MainTicketWindow_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 589);
            _MainTicketWindow_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            //
            // UltraToolbarsManager1
            //
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8F;
            UltraToolbarsManager1.Appearance = appearance1;
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
            UltraToolbarsManager1.IsGlassSupported = false;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            UltraToolbarsManager1.Office2007UICompatibility = false;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            var ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainTicketToolbar");
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(339, 373);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(565, 44);
            toolBase5.InstanceProps.Width = 271;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { toolBase1, toolBase2, toolBase3, toolBase4, toolBase5, toolBase6, toolBase7, toolBase8, toolBase9 });
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 8;
            ultraToolbar1.Text = "MainTicketToolbar";
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            toolBase10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            toolBase10.SharedPropsInternal.Caption = "Modules";
            toolBase10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool1, buttonTool2, buttonTool3, buttonTool4, buttonTool5, buttonTool6, buttonTool7 });
            toolBase11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            toolBase11.SharedPropsInternal.Caption = "History";
            toolBase11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool8, buttonTool9, buttonTool10, buttonTool11, buttonTool12, buttonTool13 });
            toolBase12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            toolBase12.SharedPropsInternal.Caption = "Actions";
            buttonTool16.InstanceProps.IsFirstInGroup = true;
            toolBase13.InstanceProps.IsFirstInGroup = true;
            buttonTool21.InstanceProps.IsFirstInGroup = true;
            buttonTool22.InstanceProps.IsFirstInGroup = true;
            toolBase12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool14, buttonTool15, buttonTool16, buttonTool17, buttonTool18, buttonTool19, buttonTool20, toolBase13, buttonTool21, buttonTool22 });
            toolBase14.SharedPropsInternal.Caption = " ";
            toolBase15.SharedPropsInternal.Caption = "Status";
            toolBase15.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 8F;
            valueList1.Appearance = appearance2;
            toolBase15.ValueList = valueList1;
            buttonTool23.SharedPropsInternal.Caption = "Save Panel";
            buttonTool23.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool24.SharedPropsInternal.Caption = "Service Ticket Information";
            buttonTool25.SharedPropsInternal.Caption = "Customer Invoices";
            buttonTool26.SharedPropsInternal.Caption = "View Purchase Orders";
            buttonTool27.SharedPropsInternal.Caption = "Status Changes";
            buttonTool28.SharedPropsInternal.Caption = "Notes";
            buttonTool29.SharedPropsInternal.Caption = "Documents";
            buttonTool30.SharedPropsInternal.Caption = "Phone Messages";
            buttonTool31.SharedPropsInternal.Caption = "Help Desk ";
            buttonTool32.SharedPropsInternal.Caption = "Follow-Ups";
            appearance3.Image = My.Resources.Resources.stopwatch_start;
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool33.SharedPropsInternal.Caption = "Complete This Ticket";
            appearance4.Image = My.Resources.Resources.Trash;
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool34.SharedPropsInternal.Caption = "Delete This Ticket";
            buttonTool35.SharedPropsInternal.Caption = "Create Purchase Orders";
            appearance5.Image = My.Resources.Resources.Company;
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool36.SharedPropsInternal.Caption = "Open Company Location";
            appearance6.Image = My.Resources.Resources.companyExplorer2;
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool37.SharedPropsInternal.Caption = "Explore This Company";
            appearance7.Image = My.Resources.Resources.threads;
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool38.SharedPropsInternal.Caption = "Add Note / Alert";
            appearance8.Image = My.Resources.Resources.HealthBw;
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool39.SharedPropsInternal.Caption = "New Help Desk Incident";
            appearance9.Image = My.Resources.Resources.attach_clip;
            buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool40.SharedPropsInternal.Caption = "Attach Document(s)";
            appearance10.Image = My.Resources.Resources.anotphone;
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool41.SharedPropsInternal.Caption = "New Message";
            appearance11.Image = My.Resources.Resources.newtask;
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool42.SharedPropsInternal.Caption = "New Follow-Up";
            toolBase16.SharedPropsInternal.Caption = "Add To Custom List";
            buttonTool43.SharedPropsInternal.Caption = "Acknowledgements / Vendor Invoices";
            toolBase17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            toolBase17.SharedPropsInternal.Caption = "Save Toolbar";
            toolBase17.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            toolBase17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool44 });
            buttonTool45.SharedPropsInternal.Caption = "For Rights Profile";
            buttonTool46.SharedPropsInternal.Caption = "View Profit and Loss";
            buttonTool47.SharedPropsInternal.Caption = "Pay Commissions";
            toolBase18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            toolBase18.SharedPropsInternal.Caption = "Main Picture";
            toolBase18.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { toolBase10, toolBase11, toolBase12, toolBase14, toolBase15, buttonTool23, buttonTool24, buttonTool25, buttonTool26, buttonTool27, buttonTool28, buttonTool29, buttonTool30, buttonTool31, buttonTool32, buttonTool33, buttonTool34, buttonTool35, buttonTool36, buttonTool37, buttonTool38, buttonTool39, buttonTool40, buttonTool41, buttonTool42, toolBase16, buttonTool43, toolBase17, buttonTool45, buttonTool46, buttonTool47, toolBase18 });
            UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(UltraToolbarsManager1_BeforeToolDropdown);
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            //
            // _MainTicketWindow_Toolbars_Dock_Area_Right
            //
            _MainTicketWindow_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _MainTicketWindow_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _MainTicketWindow_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _MainTicketWindow_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _MainTicketWindow_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            _MainTicketWindow_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(789, 70);
            _MainTicketWindow_Toolbars_Dock_Area_Right.Name = "_MainTicketWindow_Toolbars_Dock_Area_Right";
            _MainTicketWindow_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 589);
            _MainTicketWindow_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            //
            // _MainTicketWindow_Toolbars_Dock_Area_Top
            //
            _MainTicketWindow_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _MainTicketWindow_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _MainTicketWindow_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _MainTicketWindow_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _MainTicketWindow_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _MainTicketWindow_Toolbars_Dock_Area_Top.Name = "_MainTicketWindow_Toolbars_Dock_Area_Top";
            _MainTicketWindow_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(797, 70);
            _MainTicketWindow_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            //
            // _MainTicketWindow_Toolbars_Dock_Area_Bottom
            //
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 659);
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.Name = "_MainTicketWindow_Toolbars_Dock_Area_Bottom";
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(797, 8);
            _MainTicketWindow_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            //
            // UltraButton2
            //
            UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance12.AlphaLevel = 255;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.Image = My.Resources.Resources.BringToFrontImage;
            appearance12.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton2.Appearance = appearance12;
            UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            UltraButton2.ImageSize = new System.Drawing.Size(10, 10);
            UltraButton2.Location = new System.Drawing.Point(655, 4);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.ShowFocusRect = false;
            UltraButton2.ShowOutline = false;
            UltraButton2.Size = new System.Drawing.Size(13, 13);
            UltraButton2.TabIndex = 10;
            UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.Visible = false;
            UltraButton2.Click += UltraButton2_Click;
            //
            // UltraButton1
            //
            UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance13.AlphaLevel = 255;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.Image = My.Resources.Resources.PutWindowBack;
            appearance13.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton1.Appearance = appearance13;
            UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            appearance14.AlphaLevel = 135;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            UltraButton1.HotTrackAppearance = appearance14;
            UltraButton1.ImageSize = new System.Drawing.Size(10, 10);
            UltraButton1.Location = new System.Drawing.Point(671, 4);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;
            UltraButton1.ShowOutline = false;
            UltraButton1.Size = new System.Drawing.Size(13, 13);
            UltraButton1.TabIndex = 11;
            UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton1.Visible = false;
            UltraButton1.Click += UltraButton1_Click;
            //
            // UltraButton13
            //
            UltraButton13.AcceptsFocus = false;
            UltraButton13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.Image = My.Resources.Resources.BreakOutWindow;
            appearance15.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton13.Appearance = appearance15;
            UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            UltraButton13.ImageSize = new System.Drawing.Size(10, 10);
            UltraButton13.Location = new System.Drawing.Point(687, 4);
            UltraButton13.Name = "UltraButton13";
            UltraButton13.ShowFocusRect = false;
            UltraButton13.ShowOutline = false;
            UltraButton13.Size = new System.Drawing.Size(13, 13);
            UltraButton13.TabIndex = 9;
            UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton13.Click += UltraButton13_Click;
            //
            // UltraTouchProvider1
            //
            UltraTouchProvider1.ContainingControl = this;
            //
            // MainTicketWindow
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(797, 667);
            Controls.Add(UltraButton2);
            Controls.Add(UltraButton1);
            Controls.Add(UltraButton13);
            Controls.Add(MainTicketWindow_Fill_Panel);
            Controls.Add(_MainTicketWindow_Toolbars_Dock_Area_Left);
            Controls.Add(_MainTicketWindow_Toolbars_Dock_Area_Right);
            Controls.Add(_MainTicketWindow_Toolbars_Dock_Area_Bottom);
            Controls.Add(_MainTicketWindow_Toolbars_Dock_Area_Top);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "MainTicketWindow";
            Text = "MainTicketWindow";
            Activated += ProjectMainForm_Activated;
            Load += ProjectMainForm_Load;
            MainTicketWindow_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraTilePanel1).EndInit();
            UltraTilePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTouchProvider1).EndInit();
            ResumeLayout(false);
        }

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel MainTicketWindow_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainTicketWindow_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainTicketWindow_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainTicketWindow_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainTicketWindow_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        internal Infragistics.Win.Touch.UltraTouchProvider UltraTouchProvider1;
    }
}
