/*
 * Shows one service agreement record in a form that either sits borderless inside the explorer
 * window or floats as its own sizable window, with a toolbar driving a tile panel of sub-views.
 * Setting EntityID loads the agreement row, fills the creator labels, reloads the status list
 * through CorporateDivisionID, opens a dialog of popup notes and attaches a picture viewer to the
 * MainPicture drop-down. Toolbar keys starting with "qt" go to ActivateWindow, which builds one
 * tile per key on first use and reuses it later; other keys run actions in the ToolClick handler.
 * The form is also the tile panel's creation filter, so AfterCreateChildElements records the tile
 * whose close button is pressed and itile_VisibleChanged then disposes and removes that tile.
 * CheckExistingStatus detaches the value-changed handler while it loads the stored status, so that
 * loading does not save the status back.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Touch;
using Infragistics.Win.UltraWinToolbars;
using System.Data.SqlClient;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
namespace mirevik
{
    /// <summary>
    /// Implements IUIElementCreationFilter so the tile panel calls back into this form while
    /// building its elements; ProjectMainForm_Load installs it.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class MainSAGWindow : Form, IUIElementCreationFilter
    {
        /// <summary>
        /// Disposes the designer's component container, which owns the toolbar manager and touch
        /// provider, only on explicit disposal; the base call runs either way.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main Service Agreement Menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Modules");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("History");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Actions");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Toolbar Layout");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("blank");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblCreatedBy");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblCreateDate");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Modules");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtAgreementInformation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtInvoicing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceItems");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceTickets");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtHelpDeskIncidents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtCommissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtProfit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("History");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtAllHistory");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Actions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintAgreement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrevent");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewMessage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtAgreementInformation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtInvoicing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceItems");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceTickets");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtHelpDeskIncidents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtAllHistory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintAgreement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrevent");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewMessage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Toolbar Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool7 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblCreatedBy");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool8 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblCreateDate");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool9 = new Infragistics.Win.UltraWinToolbars.LabelTool("blank");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtCommissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtProfit");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSAGWindow));
            this._MainSAGWindow_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            this._MainSAGWindow_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainSAGWindow_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            this.UltraTouchProvider1 = new Infragistics.Win.Touch.UltraTouchProvider(components);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTilePanel1)).BeginInit();
            this.UltraTilePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTouchProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainSAGWindow_Toolbars_Dock_Area_Left
            // 
            this._MainSAGWindow_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainSAGWindow_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainSAGWindow_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainSAGWindow_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainSAGWindow_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 11;
            this._MainSAGWindow_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 82);
            this._MainSAGWindow_Toolbars_Dock_Area_Left.Name = "_MainSAGWindow_Toolbars_Dock_Area_Left";
            this._MainSAGWindow_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(11, 574);
            this._MainSAGWindow_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25f;
            this.UltraToolbarsManager1.Appearance = appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(Form);
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.ShowToolTips = false;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(355, 343);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(892, 22);
            labelTool1.InstanceProps.Width = 25;
            comboBoxTool1.InstanceProps.Width = 291;
            labelTool3.InstanceProps.Width = 26;
            labelTool4.InstanceProps.Width = 25;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupMenuTool1, popupMenuTool2, popupMenuTool3, labelTool1, comboBoxTool1, labelTool2, popupMenuTool4, popupControlContainerTool1, buttonTool1, labelTool3, labelTool4, labelTool5 });
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.TwoColor;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "Main Service Agreement Menu";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool5.SharedPropsInternal.Caption = "Modules";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool2, buttonTool3, buttonTool4, buttonTool5, buttonTool6, buttonTool7, buttonTool8 });
            popupMenuTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool6.SharedPropsInternal.Caption = "History";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool9, buttonTool10, buttonTool11, buttonTool12, buttonTool13, buttonTool14 });
            popupMenuTool7.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool7.SharedPropsInternal.Caption = "Actions";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool15, buttonTool16, buttonTool17, buttonTool18, buttonTool19, buttonTool20, buttonTool21, buttonTool22, buttonTool23, popupMenuTool8 });
            comboBoxTool2.SharedPropsInternal.Caption = "Status";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.ValueList = valueList1;
            buttonTool24.SharedPropsInternal.Caption = "Save Layout";
            buttonTool24.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool25.SharedPropsInternal.Caption = "Save Panel";
            buttonTool25.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool26.SharedPropsInternal.Caption = "Contract / Agreement Information";
            buttonTool27.SharedPropsInternal.Caption = "Customer Invoices";
            buttonTool28.SharedPropsInternal.Caption = "Covered Items";
            buttonTool29.SharedPropsInternal.Caption = "Service Tickets";
            buttonTool30.SharedPropsInternal.Caption = "HelpDeskIncidents";
            buttonTool31.SharedPropsInternal.Caption = "Notes";
            buttonTool32.SharedPropsInternal.Caption = "Documents";
            buttonTool33.SharedPropsInternal.Caption = "View All History";
            buttonTool34.SharedPropsInternal.Caption = "Phone Messages";
            buttonTool35.SharedPropsInternal.Caption = "Follow-Ups";
            buttonTool36.SharedPropsInternal.Caption = "Print Agreement Proposal";
            buttonTool37.SharedPropsInternal.Caption = "Schedule Preventative Maintenace";
            buttonTool38.SharedPropsInternal.Caption = "Permanently Delete This Agreement";
            buttonTool39.SharedPropsInternal.Caption = "Explore Company";
            buttonTool40.SharedPropsInternal.Caption = "Create a Note";
            buttonTool41.SharedPropsInternal.Caption = "Attach Document(s)";
            buttonTool42.SharedPropsInternal.Caption = "New Phone Message";
            buttonTool43.SharedPropsInternal.Caption = "New Follow-Up";
            buttonTool44.SharedPropsInternal.Caption = "Open Company Location Window";
            popupMenuTool9.SharedPropsInternal.Caption = "Add To A Custom List";
            buttonTool45.SharedPropsInternal.Caption = "Status Changes";
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool10.SharedPropsInternal.Caption = "Save Toolbar";
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool46 });
            buttonTool47.SharedPropsInternal.Caption = "Save For Profile";
            labelTool9.SharedPropsInternal.Spring = true;
            buttonTool48.SharedPropsInternal.Caption = "Pay Commissions";
            buttonTool49.SharedPropsInternal.Caption = "Profit and Loss";
            popupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupControlContainerTool2.SharedPropsInternal.Caption = "Main Picture";
            popupControlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupMenuTool5, popupMenuTool6, popupMenuTool7, labelTool6, comboBoxTool2, buttonTool24, buttonTool25, buttonTool26, buttonTool27, buttonTool28, buttonTool29, buttonTool30, buttonTool31, buttonTool32, buttonTool33, buttonTool34, buttonTool35, buttonTool36, buttonTool37, buttonTool38, buttonTool39, buttonTool40, buttonTool41, buttonTool42, buttonTool43, buttonTool44, popupMenuTool9, buttonTool45, popupMenuTool10, buttonTool47, labelTool7, labelTool8, labelTool9, buttonTool48, buttonTool49, popupControlContainerTool2 });
            this.UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _MainSAGWindow_Toolbars_Dock_Area_Right
            // 
            this._MainSAGWindow_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainSAGWindow_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainSAGWindow_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainSAGWindow_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainSAGWindow_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 11;
            this._MainSAGWindow_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(915, 82);
            this._MainSAGWindow_Toolbars_Dock_Area_Right.Name = "_MainSAGWindow_Toolbars_Dock_Area_Right";
            this._MainSAGWindow_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(11, 574);
            this._MainSAGWindow_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _MainSAGWindow_Toolbars_Dock_Area_Top
            // 
            this._MainSAGWindow_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainSAGWindow_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainSAGWindow_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainSAGWindow_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainSAGWindow_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainSAGWindow_Toolbars_Dock_Area_Top.Name = "_MainSAGWindow_Toolbars_Dock_Area_Top";
            this._MainSAGWindow_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(926, 82);
            this._MainSAGWindow_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _MainSAGWindow_Toolbars_Dock_Area_Bottom
            // 
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 11;
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 656);
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.Name = "_MainSAGWindow_Toolbars_Dock_Area_Bottom";
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(926, 11);
            this._MainSAGWindow_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraTilePanel1
            // 
            this.UltraTilePanel1.AnimationsEnabled = false;
            this.UltraTilePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTilePanel1.LargeTilePosition = Infragistics.Win.Misc.LargeTilePosition.Left;
            this.UltraTilePanel1.Location = new System.Drawing.Point(11, 82);
            this.UltraTilePanel1.Name = "UltraTilePanel1";
            this.UltraTilePanel1.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.UltraTilePanel1.Size = new System.Drawing.Size(904, 574);
            this.UltraTilePanel1.TabIndex = 26;
            this.UltraTilePanel1.Text = "UTPanel";
            this.UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraButton2
            // 
            this.UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance2.AlphaLevel = ((short)(255));
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.Image = global::mirevik.My.Resources.Resources.bringforward_over;
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton2.Appearance = appearance2;
            this.UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatButton;
            this.UltraButton2.Location = new System.Drawing.Point(777, 4);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.ShowOutline = false;
            this.UltraButton2.Size = new System.Drawing.Size(19, 19);
            this.UltraButton2.TabIndex = 37;
            this.UltraButton2.Visible = false;
            this.UltraButton2.Click += new EventHandler(this.UltraButton2_Click);
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance3.AlphaLevel = ((short)(255));
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.Image = global::mirevik.My.Resources.Resources.plus1;
            appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = appearance3;
            this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatButton;
            appearance4.AlphaLevel = ((short)(135));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UltraButton1.HotTrackAppearance = appearance4;
            this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton1.Location = new System.Drawing.Point(797, 4);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new System.Drawing.Size(19, 19);
            this.UltraButton1.TabIndex = 38;
            this.UltraButton1.Visible = false;
            this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
            // 
            // UltraButton13
            // 
            this.UltraButton13.AcceptsFocus = false;
            this.UltraButton13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance5.Image = global::mirevik.My.Resources.Resources.minus;
            appearance5.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton13.Appearance = appearance5;
            this.UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton13.Location = new System.Drawing.Point(817, 4);
            this.UltraButton13.Name = "UltraButton13";
            this.UltraButton13.ShowFocusRect = false;
            this.UltraButton13.ShowOutline = false;
            this.UltraButton13.Size = new System.Drawing.Size(19, 19);
            this.UltraButton13.TabIndex = 36;
            this.UltraButton13.Click += new EventHandler(this.UltraButton13_Click);
            // 
            // UltraTouchProvider1
            // 
            this.UltraTouchProvider1.ContainingControl = this;
            // 
            // MainSAGWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(926, 667);
            this.Controls.Add(this.UltraButton2);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.UltraButton13);
            this.Controls.Add(this.UltraTilePanel1);
            this.Controls.Add(this._MainSAGWindow_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MainSAGWindow_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MainSAGWindow_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MainSAGWindow_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainSAGWindow";
            this.Text = "Main SAG Window";
            this.Activated += new EventHandler(this.ProjectMainForm_Activated);
            this.Load += new EventHandler(this.ProjectMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTilePanel1)).EndInit();
            this.UltraTilePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTouchProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Owns every toolbar tool; the rest of the class finds tools by string key, such as
        /// "cboStatus", "MainPicture" or "btnCustomLists", so renaming a key in the designer breaks
        /// those lookups.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainSAGWindow_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainSAGWindow_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainSAGWindow_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainSAGWindow_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Tiles are named after the toolbar key that opened them, which lets ActivateWindow and
        /// StandardControlSettings find a tile again by that key.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
        /// <summary>
        /// UltraButton2 and UltraButton1 start hidden and are shown only while the form floats;
        /// UltraButton13 starts visible and detaches the form.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        internal Infragistics.Win.Touch.UltraTouchProvider UltraTouchProvider1;
        /// <summary>
        /// Set by AfterCreateChildElements when a tile's close button is pressed and cleared again
        /// by itile_VisibleChanged after that tile is removed.
        /// </summary>
        private UltraTile currentclosedTile;
        /// <summary>
        /// Zero means no record is loaded; ToolClick then ignores every click and ActivateWindow
        /// only allows the agreement information tile.
        /// </summary>
        private int _EntityID;
        /// <summary>
        /// Filled from the CompanyID column when EntityID is set; the explore-company action passes
        /// it on.
        /// </summary>
        public int CompID;
        private int CDivID;
        public bool UseTaxCodes;
        public bool TaxRate;
        /// <summary>
        /// Replaced by a new viewer each time EntityID is set to a positive value; the MainPicture
        /// drop-down shows images through it.
        /// </summary>
        private MainRecordPictureViewer addPic;

        /// <summary>
        /// Runs after the panel has built an element's children; only a close header button that is
        /// currently pressed leads to a change, and then the tile that owns it is found by walking
        /// up to the tile control element.
        /// </summary>
        public void AfterCreateChildElements(UIElement parent) 
        {
            if ((object)parent is Infragistics.Win.Misc.TileHeaderButtonUIElement)
            {
                Infragistics.Win.Misc.TileHeaderButtonUIElement aUIElement;
                aUIElement = (Infragistics.Win.Misc.TileHeaderButtonUIElement)((object)parent);
                if ((object)aUIElement != null)
                {
                    if (aUIElement.HeaderButtonType == Infragistics.Win.Misc.TileHeaderButtonType.Close)
                    {
                        // Checking IsPressed limits this to an actual close click rather than
                        // every repaint of the button.
                        if (aUIElement.IsPressed)
                        {
                            var element = (Infragistics.Win.Misc.UltraTileControlUIElement)aUIElement.GetAncestor(typeof(Infragistics.Win.Misc.UltraTileControlUIElement));
                            if ((object)element != null)
                            {
                                currentclosedTile = (Infragistics.Win.Misc.UltraTile)(element.GetContext(typeof(Infragistics.Win.Misc.UltraTile)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returning false lets the tile panel build its default child elements unchanged.
        /// </summary>
        public bool BeforeCreateChildElements(UIElement parent) 
        {
            return false;
        }

        /// <summary>
        /// Values of zero or below are only stored; any positive value triggers the full load of
        /// the record below.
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
                if (value > 0)
                {
                    subs.InsertRecent(3, EntityID);
                    var g = new SqlConnection(Functions.ADONet);
                    var q = new SqlCommand("", g);
                    g.Open();
                    // Only the first matching row is read; if none is found, the division, company
                    // and label captions keep their earlier values.
                    q.CommandText = "Select * from ServiceAgreementnodebuilderview where ServiceAgreementID = " + _EntityID;

                    SqlDataReader b = q.ExecuteReader();
                    if (b.Read())
                    {
                        // Goes through the property, so the status drop-down's value list is
                        // reloaded for this division.
                        CorporateDivisionID = Conversions.ToInteger(b["CorporateDivisionID"]);
                        CompID = Conversions.ToInteger(b["CompanyID"]);
                        UltraToolbarsManager1.Tools["lblCreatedBy"].SharedProps.Caption = Conversions.ToString(b["CreatedBy"]);
                        UltraToolbarsManager1.Tools["lblCreateDate"].SharedProps.Caption = Conversions.ToString(b["CreateDate"]);
                    }
                    b.Close();

                    // The note text is queried and shown only when at least one note is flagged as
                    // popup; the same command is handed to CheckPopUpNotes while its connection is
                    // still open, before g.Close.
                    q.CommandText = "Select Count(ServiceagreementNoteID) from ServiceAgreementNotes where useaspopup = 1 and ServiceAgreementid = " + _EntityID;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(q.ExecuteScalar(), 0, false)))
                    {
                        q.CommandText = "Select Note, Creator, CreateDate from ServiceAgreementNotesView where ServiceAgreementid = " + _EntityID + " and useaspopup = 1";
                        var f = new CheckPopUpNotes(q, null);
                        f.Dock = System.Windows.Forms.DockStyle.Fill;
                        subs.AddV7ToolWindowDialog(f, "Important Notes for Service Agreement # " + _EntityID);
                    }
                    g.Close();
                    PopupControlContainerTool s;
                    // Makes sure a MainPicture tool exists in the manager and on the main toolbar;
                    // the designer already adds one, and any error raised here is swallowed.
                    try
                    {
                        if (!UltraToolbarsManager1.Tools.Exists("MainPicture"))
                        {
                            s = new PopupControlContainerTool("MainPicture");
                            s.SharedProps.Caption = "Main Picture";
                            UltraToolbarsManager1.Tools.Add(s);
                            s.DropDownArrowStyle = DropDownArrowStyle.None;
                            UltraToolbarsManager1.Toolbars["Main Service Agreement Menu"].Tools.AddTool("MainPicture");

                        }
                        else
                        {
                            s = (PopupControlContainerTool)UltraToolbarsManager1.Toolbars["Main Service Agreement Menu"].Tools["MainPicture"];
                        }
                    }
                    catch (Exception)
                    {
                    }

                    addPic = new MainRecordPictureViewer(HistoryType.ServiceAgreement, _EntityID, false);

                    // Hooks the new viewer into the drop-down; the image itself is loaded later in
                    // BeforeToolDropdown each time the drop-down opens.
                    if (UltraToolbarsManager1.Tools.Exists("MainPicture"))
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Toolbars["Main Service Agreement Menu"].Tools["MainPicture"]).Control = addPic;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to the status combo; a non-null value is saved for the loaded record through
        /// subs.changeSAGStatus, and nothing is saved while no record is loaded.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            string svalue;
            svalue = e.Tool.Key ?? "";
            switch (svalue)
            {
                case "cboStatus":
                    {
                        if (_EntityID > 0)
                        {
                            Infragistics.Win.UltraWinToolbars.ComboBoxTool combo = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"];
                            if ((object)combo.Value != null)
                            {
                                subs.changeSAGStatus(Conversions.ToString(combo.Value), _EntityID);
                            }
                        }

                        break;
                    }
            }
        }

        
        /// <summary>
        /// Builds the controls, turns the form into a borderless child, loads the record for a
        /// positive id, opens the agreement information tile and finally hides tools the user lacks
        /// rights for.
        /// </summary>
        public MainSAGWindow(int SAGID)
        {
            InitializeComponent();
            // Additions:
            UltraTouchProvider1.Enabled = Functions.TouchEnabled;
            // A form must not be top-level to be placed inside another control such as the
            // explorer window.
            TopLevel = false;
            // change this to false for chil forms
            FormBorderStyle = FormBorderStyle.None;
            if (SAGID > 0)
            {
                // Assigning through the property, not the field, runs the database load, popup
                // notes and picture setup.
                EntityID = SAGID;
                this.Text = subs.GetServiceAgreementTitle(EntityID);
            }
            else
            {
                // this is if you make new Service Agreement
            }

            // Allowed even when no record is loaded, because ActivateWindow exempts this key from
            // the zero-id check.
            ActivateWindow("qtAgreementInformation", "Service Agreement");
            ApplyRights();
        }


        /// <summary>
        /// Detaches the form from the explorer into a free-standing sizable window, then shows the
        /// pin and redock buttons and hides this one.
        /// </summary>
        private void UltraButton13_Click(object sender, EventArgs e)
        {
            Owner = null;
            FormBorderStyle = FormBorderStyle.Sizable;
            Functions.ShowExplorer.Controls.Remove(this);
            // WinForms refuses to make a control top-level while it still has a parent, so the
            // parent is cleared before TopLevel is set.
            this.Parent = null;
            TopLevel = true;
            IsMdiContainer = true;
            UltraButton1.Enabled = true;
            UltraButton2.Enabled = true;
            UltraButton1.Visible = true;
            UltraButton2.Visible = true;
            UltraButton13.Visible = false;
        }

        /// <summary>
        /// Flips TopMost, so the floating window alternates between staying above other windows and
        /// behaving normally.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (TopMost == true)
            {
                TopMost = false;
            }
            else
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Docks the floating form back as an MDI child of the explorer and swaps the buttons back.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (TopMost == true)
                TopMost = false;
            // An MDI container cannot also be an MDI child, so this flag is cleared before
            // MdiParent is assigned.
            IsMdiContainer = false;
            Owner = Functions.ShowExplorer;
            MdiParent = Functions.ShowExplorer;
            UltraButton2.Visible = false;
            UltraButton13.Visible = true;
            UltraButton1.Visible = false;
        }
        /// <summary>
        /// Each set replaces the status combo's value list with the list loaded for that division;
        /// the selected value itself is refreshed by CheckExistingStatus.
        /// </summary>
        public int CorporateDivisionID
        {
            get
            {
                return CDivID;
            }
            set
            {
                CDivID = value;
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"]).ValueList = subs.LoadDropDownValueList(value, "Service Agreement Statuses");
            }
        }

        /// <summary>
        /// Sets tool visibility from the logged-in user's rights; qtAllHistory and qtServiceItems
        /// are hidden in every case.
        /// </summary>
        public void ApplyRights()
        {
            UltraToolbarsManager1.Tools["btnSaveLayoutForProfile"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Create / Modify Default Toolbar Layouts And Assign To User Rights Profiles For Entire Organization");
            if (!Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments"))
            {
                // Invoicing is only hidden here, never re-shown, so its visibility otherwise stays
                // as the designer left it.
                UltraToolbarsManager1.Tools["qtInvoicing"].SharedProps.Visible = false;
            }
            UltraToolbarsManager1.Tools["qtAllHistory"].SharedProps.Visible = false;
            UltraToolbarsManager1.Tools["qtServiceItems"].SharedProps.Visible = false;

            UltraToolbarsManager1.Tools["btnPrintAgreement"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Manage Service Agreements");
            // Delete and preventative maintenance copy the print tool's visibility, so all three
            // follow the "Manage Service Agreements" right.
            UltraToolbarsManager1.Tools["btnDelete"].SharedProps.Visible = UltraToolbarsManager1.Tools["btnPrintAgreement"].SharedProps.Visible;
            UltraToolbarsManager1.Tools["btnPrevent"].SharedProps.Visible = UltraToolbarsManager1.Tools["btnDelete"].SharedProps.Visible;
        }

        /// <summary>
        /// Requires a tile named TileName to exist already; ActivateWindow adds it before calling,
        /// then the control fills the tile, is recolored, shown and the tile made visible.
        /// </summary>
        private void StandardControlSettings(UserControl f, string TileName)
        {
            f.Dock = System.Windows.Forms.DockStyle.Fill;
            subs.UserControlBackgroundChanger(f);
            subs.ReccursiveColorChangeRemade(f);
            UltraTilePanel1.Tiles[TileName].Control = f;
            f.Show();
            UltraTilePanel1.Tiles[TileName].SetVisible(true, false);
        }

        /// <summary>
        /// Same placement as StandardControlSettings for a Form, which first has to stop being
        /// top-level and lose its border to be hosted in a tile.
        /// </summary>
        private void StandardWindowsSettings(Form f, string TileName)
        {
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = System.Windows.Forms.DockStyle.Fill;
            subs.FormBackgroundChangerRemade(f);
            subs.ReccursiveColorChangeRemade(f);
            UltraTilePanel1.Tiles[TileName].Control = f;
            f.Show();
            UltraTilePanel1.Tiles[TileName].SetVisible(true, false);
        }

        /// <summary>
        /// Fills drop-downs just before they open, so their contents always come from current
        /// database data.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "btnCustomLists":
                    {
                        // The custom list menu is rebuilt on each opening: old child tools are
                        // removed from the manager and disposed, then one button per list is
                        // added.
                        PopupMenuTool t = (PopupMenuTool)UltraToolbarsManager1.Tools["btnCustomLists"];
                        var j = new SqlConnection(Functions.ADONet);
                        var k = new SqlCommand("", j);
                        // Iterates over a copied list because removing tools changes the
                        // collection being walked.
                        foreach (ToolBase tb in t.Tools.Cast<ToolBase>().ToList())
                        {
                            UltraToolbarsManager1.Tools.Remove(tb);
                            tb.Dispose();
                        }
                        j.Open();
                        // AND binds before OR, so a row matches when it is a Service Agreement
                        // list that either belongs to the current user or is public.
                        k.CommandText = "Select * from CustomListsView where ListType = 'Service Agreement' and UserID = " + em7User.CurrentUser.UserID + " or ListType = 'Service Agreement' and IsPublic = 1 order by CustomListName";
                        SqlDataReader l = k.ExecuteReader();
                        while (l.Read())
                        {
                            // The key carries the list id, e.g. CustomListID 12 gives "clist12",
                            // which the default branch of ToolClick reads back.
                            Infragistics.Win.UltraWinToolbars.ButtonTool bt = new Infragistics.Win.UltraWinToolbars.ButtonTool(Conversions.ToString("clist" + l["CustomListID"]));
                            bt.SharedProps.Caption = Conversions.ToString(l["CustomListName"]);
                            // Lists owned by another user show the creator after the name, e.g.
                            // "Open Orders  (creator)".
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(l["UserID"], em7User.CurrentUser.UserID, false)))
                            {
                                bt.SharedProps.Caption = (bt.SharedProps.Caption + Operators.ConcatenateObject(Operators.ConcatenateObject("  (", l["CreatedBy"]), ")"));
                            }

                            UltraToolbarsManager1.Tools.Add(bt);
                            t.Tools.AddTool(Conversions.ToString("clist" + l["CustomListID"]));
                        }

                        l.Close();
                        j.Close();
                        break;
                    }

                // Reads the stored image each time the drop-down opens; a null or DBNull column
                // leaves the viewer showing whatever it had.
                case "MainPicture":
                    {
                        var cmd = new SqlCommand();
                        cmd.CommandText = "Select MainPicture from ServiceAgreements where ServiceAgreementid = " + _EntityID;
                        var picture = subs.PerformScalarQry(cmd);
                        if (picture != null && picture != DBNull.Value)
                        {
                            addPic.DisplayImage((byte[])picture);
                        }

                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Tools with keys starting with "qt" open tiles, using the tool caption as tile title;
        /// every other key is handled by the switch below.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (_EntityID == 0)
                return;
            if (e.Tool.Key.StartsWith("qt"))
            {
                ActivateWindow(e.Tool.Key, e.Tool.SharedProps.Caption);
            }
            else
            {
                switch (e.Tool.Key ?? "")
                {
                    case "btnSaveLayoutForProfile":
                        {
                            // Opens a tool window for saving this toolbar's layout; the tool is
                            // only visible to users with the toolbar-layout right.
                            var s = new SaveToolBarLayoutProfile(UltraToolbarsManager1);
                            subs.AddV7ToolWindow(s, "Save Project Toolbar Layout", null);
                            break;
                        }

                    case "btnSaveLayoutForMeOnly":
                        {
                            subs.SaveBarLayout(UltraToolbarsManager1);
                            break;
                        }

                    case "btnDelete":
                        {
                            short i;
                            // Only a Yes answer deletes. Afterwards the window closes itself,
                            // whether it is docked as an MDI tab or floating as a top-level window.
                            i = (short)Interaction.MsgBox("Are you sure you want to delete this service agreement?", MsgBoxStyle.YesNo, "Confirm Delete");
                            if (i == (short)MsgBoxResult.Yes)
                            {
                                var f = new SqlConnection(Functions.ADONet);
                                var g = new SqlCommand();
                                g.Connection = f;
                                f.Open();
                                // Deletes by the id held in the property; Close then runs right
                                // after the delete.
                                g.CommandText = "Delete from ServiceAgreements where serviceagreementid = " + EntityID;
                                g.ExecuteNonQuery();
                                f.Close();
                                Close();
                            }

                            break;
                        }

                    case "btnNewSupportIncident":
                        {
                            // Runs the child-note check before the help desk incident is created
                            // for this agreement and division.
                            subs.CheckServiceAgreementChildNotes(_EntityID);
                            subs.CreateHelpDesk(_EntityID, "Service Agreement", CorporateDivisionID);
                            break;
                        }

                    case "btnPrintAgreement":
                        {
                            var psag = new PrintServiceAgreement(EntityID);
                            psag.Tag = _EntityID;
                            subs.AddV7ToolWindow(psag, "Print Service Agreement Proposal", null);
                            break;
                        }

                    case "btnNewMessage":
                        {
                            subs.OpenPhoneCall2("Service Agreement", EntityID);
                            break;
                        }

                    case "btnAlert":
                        {
                            subs.OpenNote(HistoryType.ServiceAgreement, 0, _EntityID);
                            break;
                        }

                    case "btnAttachDoc":
                        {
                            subs.OpenAttachmentWindow(HistoryType.ServiceAgreement, _EntityID, subs.GetServiceAgreementTitle(_EntityID));
                            break;
                        }

                    case "btnOpenInstall":
                        {
                            subs.OpenCompany(subs.GetCompanyIDFromServiceAgreementID(_EntityID));
                            break;
                        }

                    case "btnPrevent":
                        {
                            var prev = new PreventativeMaintenance(CorporateDivisionID, _EntityID);
                            subs.AddV7ToolWindow(prev, "Preventative Maintenance", null);
                            break;
                        }

                    case "btnFollowUp":
                        {
                            subs.NewFollowUp(HistoryType.ServiceAgreement, 0, _EntityID, subs.GetServiceAgreementTitle(_EntityID));
                            break;
                        }

                    case "btnExploreCompany":
                        {
                            subs.ExploreLocations(CompID, DragRecordType.ServiceAgreement, _EntityID);
                            // After the explorer is pointed at the company, the explorer's company
                            // explorer drop-down is opened so the result is shown.
                            var t = Functions.ShowExplorer.UltraToolbarsManager1.Toolbars["OtherTools"];
                            var x = (PopupControlContainerTool)t.Tools["btnCompanyExplorer"];
                            x.DropDown();
                            break;
                        }
                    default:
                        {
                            // Handles the custom list buttons created in BeforeToolDropdown;
                            // stripping "clist" from the key gives the list id, e.g. "clist12"
                            // gives 12.
                            if (e.Tool.Key.Contains("clist"))
                            {
                                var s = new SqlConnection(Functions.ADONet);
                                var sq = new SqlCommand("", s);
                                ButtonTool bt = (ButtonTool)e.Tool;
                                s.Open();
                                sq.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = " + _EntityID + " and CustomListID = " + bt.Key.Replace("clist", "") + " and userid = " + em7User.CurrentUser.UserID;
                                // An insert is only attempted when this user has not yet added
                                // this record to this list; otherwise the user is told it is
                                // already there.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sq.ExecuteScalar(), 0, false)))
                                {
                                    var reasonText = Interaction.InputBox("Please enter a reason for adding this Service Contract / Agreement to the " + bt.SharedProps.Caption + " list.", "Enter Custom List Reason");
                                    // RTrim makes a reason of only spaces count as empty, so such
                                    // input aborts the addition with a message.
                                    if (!string.IsNullOrEmpty(Strings.RTrim(reasonText)))
                                    {
                                        sq.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(" + bt.Key.Replace("clist", "") + ", " + em7User.CurrentUser.UserID + "," + _EntityID + ", @Note)";
                                        // The reason text is passed as a parameter instead of
                                        // being placed in the SQL text.
                                        sq.Parameters.AddWithValue("@Note", reasonText);
                                        sq.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        Interaction.MsgBox("You must supply a reason for adding this Service Contract / Agreement to the custom list", MsgBoxStyle.Exclamation, "List Addition Aborted");
                                    }
                                }
                                else
                                {
                                    Interaction.MsgBox("You have already added this Service Contract / Agreement to the " + bt.SharedProps.Caption + " custom list.", MsgBoxStyle.OkOnly);
                                }

                                s.Close();
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Refreshes the displayed status every time the form is activated, so changes made
        /// elsewhere show up.
        /// </summary>
        private void ProjectMainForm_Activated(object sender, EventArgs e)
        {
            CheckExistingStatus();
        }
        /// <summary>
        /// Loads the stored status into the combo for a loaded record; isnull and rtrim give an
        /// empty string when no status is stored.
        /// </summary>
        public void CheckExistingStatus()
        {
            if (_EntityID > 0)
            {
                // Detached so that setting the combo value here does not reach the handler that
                // saves the status; it is reattached after the connection closes.
                this.UltraToolbarsManager1.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
                SqlConnection con = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                con.Open();
                cmd.CommandText = "Select isnull(rtrim(ServiceAgreementStatus), '') from ServiceAgreements where ServiceAgreementID = " + _EntityID;
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"]).Value = cmd.ExecuteScalar();
                con.Close();
                this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            }
        }

        /// <summary>
        /// Appends the caption to the user log's SubWindows, e.g. "Notes, ", then shows the tile
        /// for the key, building it on first use.
        /// </summary>
        public void ActivateWindow(string toolKey, string ToolCaption)
        {
            if (_EntityID == 0 && toolKey != "qtAgreementInformation")
                return ;
            UserTracker u = Functions.CurrentUserLog;
            u.SubWindows = u.SubWindows + ToolCaption + ", ";
            UltraTile itile;
            // An existing tile is made visible and enlarged again, keeping whatever control it
            // already holds.
            if ((object)UltraTilePanel1.Tiles[toolKey] !=null)
            {
                itile = UltraTilePanel1.Tiles[toolKey];
                itile.SetVisible(true, false);
                itile.SetState(Infragistics.Win.Misc.TileState.Large, true);
            }
            else
            {
                // A new tile is named after the key and subscribed to VisibleChanged so a later
                // close can remove it.
                itile = new UltraTile(ToolCaption);
                itile.Name = toolKey;
                itile.VisibleChanged += itile_VisibleChanged;
                UltraTilePanel1.Tiles.Add(itile);
                switch (toolKey ?? "")
                {
                    // The agreement information tile gets no content control here, and keys not
                    // listed below also produce an empty tile.
                    case "qtAgreementInformation":
                        {
                            break;
                        }

                    case "qtInvoicing":
                        {
                            var sagpay = new ServiceAgreementPayments(EntityID);
                            sagpay.EndUserID = CompID;
                            StandardControlSettings(sagpay, toolKey);
                            // Invoices are loaded only after the control has been placed in its
                            // tile.
                            sagpay.LoadAerviceAgreementInvoices();
                            break;
                        }

                    case "qtServiceItems":
                        {
                            var hsi = new hstServiceableItems(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(hsi, toolKey);
                            break;
                        }

                    case "qtServiceTickets":
                        {
                            var hst = new hstServiceTickets(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(hst, toolKey);
                            break;
                        }

                    case "qtCommissions":
                        {
                            var sagcomm = new SAGCommissions(EntityID, CorporateDivisionID);
                            StandardControlSettings(sagcomm, toolKey);
                            break;
                        }

                    case "qtProfit":
                        {
                            var profit = new ctlsagProfit(_EntityID);
                            StandardControlSettings(profit, toolKey);
                            break;
                        }

                    case "qtAllHistory":
                        {
                            var hsa = new hstContactFull(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(hsa, toolKey);
                            break;
                        }

                    case "qtNotes":
                        {
                            var hsn = new hstNotes(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(hsn, toolKey);
                            break;
                        }

                    case "qtDocuments":
                        {
                            var d = new DocumentModule(HistoryType.ServiceAgreement, _EntityID, CorporateDivisionID);
                            StandardControlSettings(d, toolKey);
                            break;
                        }

                    case "qtMessages":
                        {
                            var hsm2 = new hstPhoneCalls(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(hsm2, toolKey);
                            break;
                        }

                    case "qtFollowUps":
                        {
                            var f = new hstFollowUps(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(f, toolKey);
                            break;
                        }

                    // Both keys share one help desk history view.
                    case "qtHD":
                    case "qtHelpDeskIncidents":
                        {
                            var hd = new hstSupport(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(hd, toolKey);
                            break;
                        }

                    case "qtStatusChanges":
                        {
                            hstStatusChanges sc = new hstStatusChanges(HistoryType.ServiceAgreement, _EntityID);
                            StandardControlSettings(sc, toolKey);
                            break;
                        }
                }

                // Every newly built tile is made the large tile.
                itile.SetState(Infragistics.Win.Misc.TileState.Large, false);
            }
        }

        /// <summary>
        /// Formats the panel, turns the close button on again after formatting, and installs this
        /// form as creation filter so close presses get recorded.
        /// </summary>
        private void ProjectMainForm_Load(object sender, EventArgs e)
        {
            subs.FormatTilePanel(UltraTilePanel1);
            UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            UltraTilePanel1.CreationFilter = this;
        }
        /// <summary>
        /// Fires for any tile's visibility change but acts only after a close press was recorded;
        /// e.g. closing the Notes tile disposes its view and removes the tile, so the next click on
        /// Notes builds a fresh one.
        /// </summary>
        private void itile_VisibleChanged(object sender, EventArgs e)
        {
            if (currentclosedTile != null)
            {
                if (currentclosedTile.Control != null)
                    currentclosedTile.Control.Dispose();
                // Unsubscribing before removal keeps the removed tile from calling back into this
                // form.
                currentclosedTile.VisibleChanged -= itile_VisibleChanged;
                UltraTilePanel1.Tiles.Remove(currentclosedTile);
                currentclosedTile = null;
            }
        }


    }
}
