/*
 * Shows one serviceable item, a row of the Equipment table keyed by EntityID, in a window made of
 * a toolbar over a tile panel of module views. The constructor reads the item's division and
 * company, queues any popup notes and loads the status list, and then ApplyRights hides tools the
 * user has no right to. Toolbar tools whose key starts with "qt" open module tiles through
 * ActivateWindow; the other keys run actions such as delete, adding to a custom list, follow-ups
 * and help desk incidents. The form is also the tile panel's creation filter:
 * AfterCreateChildElements records the tile whose close button is pressed, and
 * itile_VisibleChanged then disposes that tile and removes it. Three small corner buttons move the
 * window between embedded in the explorer and floating as a top-level window.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.Touch;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using mirevik.My;

namespace mirevik
{
    /// <summary>
    /// Implements IUIElementCreationFilter so it can watch tile header buttons as they are built;
    /// the filter is attached to UltraTilePanel1 in ProjectMainForm_Load.
    /// </summary>
    [DesignerGenerated()]
    public class MainServiceItemWindow : System.Windows.Forms.Form, Infragistics.Win.IUIElementCreationFilter
    {
        /// <summary>
        /// Owns the toolbars manager and the touch provider created in InitializeComponent, and is
        /// disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by AfterCreateChildElements when a tile's close button is pressed, then read and
        /// cleared by itile_VisibleChanged; null means no close is pending.
        /// </summary>
        private Infragistics.Win.Misc.UltraTile currentclosedTile;
        /// <summary>
        /// Company of the item, read from Equipment.CompanyID in the constructor and used by
        /// Explore Company; it stays 0 when the form is built with SItem of 0 or less.
        /// </summary>
        public int CompID;
        /// <summary>
        /// Picture viewer rebuilt each time EntityID is set to a positive value; it is the popup
        /// control of the MainPicture tool and is filled when that popup opens.
        /// </summary>
        private MainRecordPictureViewer addPic;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; on the finalizer path the
            // managed components are left alone.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Puts nine tool instances on the single toolbar "MainServicableItem" and registers the
        /// shared tool definitions in UltraToolbarsManager1.Tools; captions are set on those shared
        /// definitions, so toolbar and menu instances pick them up by key. It also wires the three
        /// toolbar events, the three corner button clicks and Load.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainServicableItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Modules");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("History");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Actions");
            Infragistics.Win.UltraWinToolbars.LabelTool LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool(" ");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboStatus = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            Infragistics.Win.UltraWinToolbars.LabelTool LabelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool(" ");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnSaveLayout = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnSaveLayout");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool MainPicture1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSavePanelLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Modules1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Modules");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtServiceableItemInformation = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceableItemInformation");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtServiceTickets = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceTickets");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtHD = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtHD");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtScan = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtScan");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool History1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("History");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtDocuments = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtNotes = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtFollowUps = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtMessages = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            Infragistics.Win.UltraWinToolbars.ButtonTool qtStatusChanges = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Actions1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Actions");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnServiceTicket = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnServiceTicket");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenInstall = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExploreCompany = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlert = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAttachDoc = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFollowUp = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNewSupportIncident = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewSupportIncident");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnCustomLists = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool(" ");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboStatus");
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSavePanelLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceableItemInformation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtServiceTickets");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtStatusChanges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtDocuments");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtMessages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtFollowUps");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("qtHD");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenInstall");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnServiceTicket");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewSupportIncident");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAttachDoc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollowUp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExploreCompany");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnCustomLists1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnCustomLists");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnSaveLayout1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnSaveLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveLayoutForProfile = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutForProfile");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool MainPicture2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainServiceItemWindow));
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            this.UltraTouchProvider1 = new Infragistics.Win.Touch.UltraTouchProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTilePanel1)).BeginInit();
            this.UltraTilePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTouchProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainServiceItemWindow_Toolbars_Dock_Area_Left
            // 
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 70);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.Name = "_MainServiceItemWindow_Toolbars_Dock_Area_Left";
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 589);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 8.25f;
            this.UltraToolbarsManager1.Appearance = Appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardSkinned;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            cboStatus.InstanceProps.Width = 244;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            PopupMenuTool2,
            PopupMenuTool3,
            LabelTool1,
            cboStatus,
            LabelTool2,
            btnSaveLayout,
            MainPicture1,
            btnSavePanelLayout});
            UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Text = "MainServicableItem";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
            Modules1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            Modules1.SharedPropsInternal.Caption = "Modules";
            Modules1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            qtServiceableItemInformation,
            qtServiceTickets,
            qtHD,
            qtScan});
            History1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            History1.SharedPropsInternal.Caption = "History";
            History1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            qtDocuments,
            qtNotes,
            qtFollowUps,
            qtMessages,
            qtStatusChanges});
            Actions1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            Actions1.SharedPropsInternal.Caption = "Actions";
            btnOpenInstall.InstanceProps.IsFirstInGroup = true;
            btnAlert.InstanceProps.IsFirstInGroup = true;
            btnCustomLists.InstanceProps.IsFirstInGroup = true;
            btnDelete.InstanceProps.IsFirstInGroup = true;
            Actions1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnServiceTicket,
            btnOpenInstall,
            btnExploreCompany,
            btnAlert,
            btnAttachDoc,
            btnFollowUp,
            btnNewSupportIncident,
            btnCustomLists,
            btnDelete});
            labelTool4.SharedPropsInternal.Caption = " ";
            comboBoxTool2.SharedPropsInternal.Caption = "Status";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.ValueList = valueList3;
            buttonTool26.SharedPropsInternal.Caption = "Save Panels";
            buttonTool26.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            buttonTool27.SharedPropsInternal.Caption = "Serviceable Item Information";
            buttonTool28.SharedPropsInternal.Caption = "Service Tickets";
            buttonTool29.SharedPropsInternal.Caption = "Scan Document(s)";
            buttonTool30.SharedPropsInternal.Caption = "Status Changes";
            buttonTool31.SharedPropsInternal.Caption = "Notes";
            buttonTool32.SharedPropsInternal.Caption = "Documents";
            buttonTool33.SharedPropsInternal.Caption = "Phone Messages";
            buttonTool34.SharedPropsInternal.Caption = "Follow-Ups";
            buttonTool35.SharedPropsInternal.Caption = "Help Desk Incidents";
            buttonTool36.SharedPropsInternal.Caption = "Open Company Location";
            buttonTool37.SharedPropsInternal.Caption = "New Service Call";
            buttonTool38.SharedPropsInternal.Caption = "Delete This Serviceable Item";
            buttonTool39.SharedPropsInternal.Caption = "New Help Desk Incident";
            buttonTool40.SharedPropsInternal.Caption = "New Note / Alert";
            buttonTool41.SharedPropsInternal.Caption = "Attach Document(s)";
            buttonTool42.SharedPropsInternal.Caption = "New Follow-Up";
            buttonTool43.SharedPropsInternal.Caption = "Explore Company";
            btnCustomLists1.SharedPropsInternal.Caption = "Add To Custom List";
            btnSaveLayout1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            btnSaveLayout1.SharedPropsInternal.Caption = "Save Toolbar";
            btnSaveLayout1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            btnSaveLayout1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool44});
            btnSaveLayoutForProfile.SharedPropsInternal.Caption = "For Rights Profile";
            MainPicture2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            MainPicture2.SharedPropsInternal.Caption = "Main Picture";
            MainPicture2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Modules1,
            History1,
            Actions1,
            labelTool4,
            comboBoxTool2,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            btnCustomLists1,
            btnSaveLayout1,
            btnSaveLayoutForProfile,
            MainPicture2});
            this.UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            // 
            // _MainServiceItemWindow_Toolbars_Dock_Area_Right
            // 
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(918, 70);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.Name = "_MainServiceItemWindow_Toolbars_Dock_Area_Right";
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 589);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _MainServiceItemWindow_Toolbars_Dock_Area_Top
            // 
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.Name = "_MainServiceItemWindow_Toolbars_Dock_Area_Top";
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(926, 70);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _MainServiceItemWindow_Toolbars_Dock_Area_Bottom
            // 
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 659);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.Name = "_MainServiceItemWindow_Toolbars_Dock_Area_Bottom";
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(926, 8);
            this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraTilePanel1
            // 
            this.UltraTilePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTilePanel1.LargeTilePosition = Infragistics.Win.Misc.LargeTilePosition.After;
            this.UltraTilePanel1.Location = new System.Drawing.Point(8, 70);
            this.UltraTilePanel1.Name = "UltraTilePanel1";
            this.UltraTilePanel1.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.UltraTilePanel1.Size = new System.Drawing.Size(910, 589);
            this.UltraTilePanel1.TabIndex = 27;
            this.UltraTilePanel1.Text = "UTPanel";
            this.UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraButton2
            // 
            this.UltraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Appearance2.Image = My.Resources.Resources.bringforward_over;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton2.Appearance = Appearance2;
            this.UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.UltraButton2.Location = new System.Drawing.Point(777, 4);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.ShowOutline = false;
            this.UltraButton2.Size = new System.Drawing.Size(19, 19);
            this.UltraButton2.TabIndex = 33;
            this.UltraButton2.Visible = false;
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Appearance9.Image = My.Resources.Resources.plus1;
            Appearance9.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = Appearance9;
            this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            Appearance4.AlphaLevel = ((short)(135));
            Appearance4.BackColor = System.Drawing.Color.White;
            Appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            Appearance4.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.UltraButton1.HotTrackAppearance = Appearance4;
            this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton1.Location = new System.Drawing.Point(797, 4);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new System.Drawing.Size(19, 19);
            this.UltraButton1.TabIndex = 34;
            this.UltraButton1.Visible = false;
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // UltraButton13
            // 
            this.UltraButton13.AcceptsFocus = false;
            this.UltraButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Appearance8.AlphaLevel = ((short)(1));
            Appearance8.Image = My.Resources.Resources.minus;
            Appearance8.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton13.Appearance = Appearance8;
            this.UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton13.Location = new System.Drawing.Point(817, 4);
            this.UltraButton13.Name = "UltraButton13";
            this.UltraButton13.ShowFocusRect = false;
            this.UltraButton13.ShowOutline = false;
            this.UltraButton13.Size = new System.Drawing.Size(19, 19);
            this.UltraButton13.TabIndex = 32;
            this.UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton13.Click += new System.EventHandler(this.UltraButton13_Click);
            // 
            // UltraTouchProvider1
            // 
            this.UltraTouchProvider1.ContainingControl = this;
            // 
            // MainServiceItemWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(926, 667);
            this.Controls.Add(this.UltraButton2);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.UltraButton13);
            this.Controls.Add(this.UltraTilePanel1);
            this.Controls.Add(this._MainServiceItemWindow_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MainServiceItemWindow_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MainServiceItemWindow_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MainServiceItemWindow_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainServiceItemWindow";
            this.Text = "MainServiceItemWindow";
            this.Load += new System.EventHandler(this.ProjectMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTilePanel1)).EndInit();
            this.UltraTilePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTouchProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainServiceItemWindow_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainServiceItemWindow_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainServiceItemWindow_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainServiceItemWindow_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Fills the client area; each open module is a tile whose Name is the tool key, and
        /// ActivateWindow uses that name to find an open tile again.
        /// </summary>
        internal Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
        /// <summary>
        /// Toggles TopMost; hidden at start and shown only while the window floats.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        /// <summary>
        /// Re-docks the floating window into the explorer; hidden at start.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        /// <summary>
        /// Undocks the window into a top-level form; it is the only corner button visible at start.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        internal Infragistics.Win.Touch.UltraTouchProvider UltraTouchProvider1;
        
        /// <summary>
        /// Runs after the panel builds the child elements of an element. Only a Close header button
        /// that is pressed matters: the code walks up to the enclosing tile control element and
        /// stores its UltraTile in currentclosedTile. The close then hides the tile, and
        /// itile_VisibleChanged uses the stored tile.
        /// </summary>
        public void AfterCreateChildElements(Infragistics.Win.UIElement parent)
        {
            if ((parent is Infragistics.Win.Misc.TileHeaderButtonUIElement))
            {
                Infragistics.Win.Misc.TileHeaderButtonUIElement button = ((Infragistics.Win.Misc.TileHeaderButtonUIElement)(parent));
                if ((button != null))
                {
                    if ((button.HeaderButtonType == Infragistics.Win.Misc.TileHeaderButtonType.Close))
                    {
                        // IsPressed limits this to the moment of the click; elements rebuilt for
                        // hover or layout leave currentclosedTile unchanged.
                        if (button.IsPressed)
                        {
                            Infragistics.Win.Misc.UltraTileControlUIElement uiElement = ((Infragistics.Win.Misc.UltraTileControlUIElement)(button.GetAncestor(typeof(Infragistics.Win.Misc.UltraTileControlUIElement))));
                            if ((uiElement != null))
                            {
                                currentclosedTile = ((Infragistics.Win.Misc.UltraTile)(uiElement.GetContext(typeof(Infragistics.Win.Misc.UltraTile))));
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returning false lets the panel create its default child elements; this filter only
        /// watches them after creation.
        /// </summary>
        public bool BeforeCreateChildElements(Infragistics.Win.UIElement parent)
        {
            return false;
        }
        
        /// <summary>
        /// ShowCloseButton is set again after FormatTilePanel, so the close button is on whatever
        /// that call sets, because removing tiles depends on it. The creation filter is attached
        /// only here, so it is active from Load onward.
        /// </summary>
        private void ProjectMainForm_Load(object sender, System.EventArgs e)
        {
            subs.FormatTilePanel(this.UltraTilePanel1);
            this.UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.CreationFilter = this;
        }
        
        /// <summary>
        /// Hooked to every tile that ActivateWindow creates. It acts only while a close is pending:
        /// it disposes the hosted control, unhooks itself from the tile and removes the tile, then
        /// clears the field so later visibility changes do nothing. A later ActivateWindow with the
        /// same key therefore builds a new tile and a new control. The sender is not checked, so
        /// any tile's visibility change while a close is pending removes the recorded tile.
        /// </summary>
        private void itile_VisibleChanged(object sender, System.EventArgs e)
        {
            if ((currentclosedTile != null))
            {
                if ((currentclosedTile.Control != null)) currentclosedTile.Control.Dispose();
                currentclosedTile.VisibleChanged -= this.itile_VisibleChanged;
                UltraTilePanel1.Tiles.Remove(currentclosedTile);
                currentclosedTile = null;
            }
        }
        
        /// <summary>
        /// SItem above 0 opens an existing item. Otherwise EntityID stays 0, the title becomes "New
        /// Serviceable Item" and the status list is not loaded. The form starts borderless and not
        /// top-level so it can sit inside another control; UltraButton13 can later make it float.
        /// </summary>
        public MainServiceItemWindow(int SItem)
        {
            this.InitializeComponent();
            this.UltraTouchProvider1.Enabled = Functions.TouchEnabled;

            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            if ((SItem > 0))
            {
                // The EntityID setter also builds the picture viewer and hooks it to the
                // MainPicture tool, so it must run after InitializeComponent.
                EntityID = SItem;
                subs.InsertRecent(4, EntityID);
                SqlConnection cSQL = new SqlConnection(Functions.ADONet);
                SqlCommand tSQL = new SqlCommand("", cSQL);
                // A single command is reused for several queries; the @EntityID parameter stays
                // bound while CommandText changes.
                tSQL.Parameters.AddWithValue("@EntityID", EntityID);
                cSQL.Open();
                // isnull turns a missing division into 0. If no row matches, ExecuteScalar returns
                // null, which ToInteger also turns into 0.
                tSQL.CommandText = "Select isnull(CorporateDivisionID, 0) from Equipment where EquipmentID = @EntityID";
                CDivID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(tSQL.ExecuteScalar());
                tSQL.CommandText = "Select CompanyID from Equipment where EquipmentID = @EntityID";
                CompID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(tSQL.ExecuteScalar());
                tSQL.CommandText = "Select Count(EquipmentNoteID) from EquipmentNotes where useaspopup = 1 and Equipmentid = @EntityID";
                // The boxed count is compared with 0 through the VisualBasic late-bound operator;
                // the branch runs when at least one popup note exists.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(tSQL.ExecuteScalar(), 0, false)))
                {
                    // The command is passed on with this text set and the connection still open;
                    // cSQL is closed only after the dialog has been added.
                    tSQL.CommandText = "Select Note, Creator, CreateDate from EquipmentNotesView where Equipmentid = " + EntityID + " and useaspopup = 1";
                    CheckPopUpNotes foka = new CheckPopUpNotes(tSQL, null);
                    subs.AddV7ToolWindowDialog(foka, "Important Notes for Serviceable Item # " + EntityID);
                }

                cSQL.Close();
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.UltraToolbarsManager1.Tools["cboStatus"]).ValueList = subs.LoadDropDownValueList(CDivID, "Serviceable Item Status");
            }
            if ((EntityID > 0))
            {
                this.Text = subs.GetServiceableItemTitle(EntityID);
            }
            else
            {
                this.Text = "New Serviceable Item";
            }
            // Runs last so the rights-based visibility overrides the designer defaults.
            this.ApplyRights();
        }
        
        /// <summary>
        /// Undocks the form. It is taken out of the explorer's controls and Parent is cleared
        /// before TopLevel is set, because WinForms does not let a top-level form have a parent
        /// control. It becomes a sizable MDI container, and the pin and re-dock buttons replace the
        /// undock button.
        /// </summary>
        private void UltraButton13_Click(object sender, System.EventArgs e)
        {
            this.Owner = null;
            FormBorderStyle = FormBorderStyle.Sizable;
            Functions.ShowExplorer.Controls.Remove(this);
            Parent = null;
            TopLevel = true;
            IsMdiContainer = true;
            UltraButton1.Enabled = true;
            UltraButton2.Enabled = true;
            UltraButton1.Visible = true;
            UltraButton2.Visible = true;
            UltraButton13.Visible = false;
        }
        
        /// <summary>
        /// Flips TopMost each time it is clicked, pinning or unpinning the floating window above
        /// other windows.
        /// </summary>
        private void UltraButton2_Click(object sender, System.EventArgs e)
        {
            if ((TopMost))
            {
                TopMost = false;
            }
            else
            {
                TopMost = true;
            }
        }
        
        /// <summary>
        /// TopMost is dropped and IsMdiContainer is cleared before MdiParent is set, because
        /// WinForms does not let a form be an MDI container and an MDI child at once. After this
        /// the form is an MDI child of the explorer, not the child control it was at construction.
        /// The buttons return to their starting state.
        /// </summary>
        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            if (TopMost) TopMost = false;
            IsMdiContainer = false;
            Owner = Functions.ShowExplorer;
            MdiParent = Functions.ShowExplorer;
            UltraButton2.Visible = false;
            UltraButton13.Visible = true;
            UltraButton1.Visible = false;
        }

        /// <summary>
        /// 0 means no item is loaded; the constructor and ToolClick use that to block most work.
        /// </summary>
        private int _EntityID;
        /// <summary>
        /// Corporate division of the item, 0 when it has none; it picks the status list and is
        /// passed to the documents and help desk calls.
        /// </summary>
        private int CDivID;
        /// <summary>
        /// A positive value makes sure the MainPicture popup tool exists on the toolbar, then
        /// builds a new picture viewer for that id and attaches it as the popup control. The
        /// designer already adds MainPicture, so the lookup branch normally runs. Errors from
        /// finding or adding the tool are swallowed so the viewer is still created. A value of 0 or
        /// less is only stored.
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
                if ((value > 0))
                {
                    try
                    {
                        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool MainPicture;
                        if ((!this.UltraToolbarsManager1.Tools.Exists("MainPicture")))
                        {
                            MainPicture = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
                            MainPicture.SharedProps.Caption = "Main Picture";
                            this.UltraToolbarsManager1.Tools.Add(MainPicture);
                            MainPicture.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
                            this.UltraToolbarsManager1.Toolbars["MainServicableItem"].Tools.AddTool("MainPicture");
                        }
                        else
                        {
                            MainPicture = ((Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)(this.UltraToolbarsManager1.Toolbars["MainServicableItem"].Tools["MainPicture"]));
                        }
                    }
                    catch
                    {
                    }
                    addPic = new MainRecordPictureViewer(mirevik.HistoryType.ServiceableItem, _EntityID, false);
                    // Checked again because the try block may have failed before the tool was
                    // added.
                    if ((this.UltraToolbarsManager1.Tools.Exists("MainPicture")))
                    {
                        ((Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)(this.UltraToolbarsManager1.Toolbars["MainServicableItem"].Tools["MainPicture"])).Control = addPic;
                    }
                }
            }
        }
        
        /// <summary>
        /// Only cboStatus is handled. Changes are ignored for a new item (EntityID 0) and when
        /// nothing is selected. Otherwise the value is converted to a string and written at once
        /// through changeServiceableItemStatus.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "cboStatus":
                    if ((EntityID > 0))
                    {
                        Infragistics.Win.UltraWinToolbars.ComboBoxTool comboStatus = ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)(this.UltraToolbarsManager1.Tools["cboStatus"]));
                        if ((comboStatus.Value != null))
                        {
                            subs.changeServiceableItemStatus(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(comboStatus.Value), EntityID);
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// The tile named TileName must already be in the panel; ActivateWindow adds it before
        /// calling this. The control fills the tile, and the tile is then made visible.
        /// </summary>
        private void StandardControlSettings(System.Windows.Forms.UserControl f, string TileName)
        {
            f.Dock = DockStyle.Fill;
            this.UltraTilePanel1.Tiles[TileName].Control = f;
            f.Show();
            this.UltraTilePanel1.Tiles[TileName].SetVisible(true, false);
        }
        
        /// <summary>
        /// A form cannot be placed inside a tile while it is top-level, so TopLevel and the border
        /// are turned off before it is attached.
        /// </summary>
        private void StandardWindowsSettings(System.Windows.Forms.Form f, string TileName)
        {
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            this.UltraTilePanel1.Tiles[TileName].Control = f;
            f.Show();
            this.UltraTilePanel1.Tiles[TileName].SetVisible(true, false);
        }
        
        /// <summary>
        /// The rights checks decide visibility for the whole session. btnServiceTicket copies
        /// btnDelete's visibility, so both depend on the "Manage Service Agreements" right, and
        /// btnDelete must be set first.
        /// </summary>
        public void ApplyRights()
        {
            this.UltraToolbarsManager1.Tools["btnSaveLayoutForProfile"].SharedProps.Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Default Toolbar Layouts And Assign To User Rights Profiles For Entire Organization");
            this.UltraToolbarsManager1.Tools["btnDelete"].SharedProps.Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Service Agreements");
            this.UltraToolbarsManager1.Tools["btnServiceTicket"].SharedProps.Visible = this.UltraToolbarsManager1.Tools["btnDelete"].SharedProps.Visible;
        }
        
        /// <summary>
        /// The getter returns the division read in the constructor; the setter also reloads the
        /// status list for the new division.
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
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.UltraToolbarsManager1.Tools["cboStatus"]).ValueList = subs.LoadDropDownValueList(value, "Serviceable Item Status");
            }
        }
        
        /// <summary>
        /// Rebuilds the custom-list menu each time it opens, and loads the main picture only when
        /// its popup opens.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "btnCustomLists":
                    Infragistics.Win.UltraWinToolbars.PopupMenuTool B4 = ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)(this.UltraToolbarsManager1.Tools["btnCustomLists"]));
                    SqlConnection cSQL = new SqlConnection(Functions.ADONet);
                    SqlCommand tSQL = new SqlCommand("", cSQL);
                    // This cool bit of code deletes every item from the menu first so we don't get duplicate entries
                    for (int idx = B4.Tools.Count - 1; idx >= 0; idx--)
                    {
                        Infragistics.Win.UltraWinToolbars.ToolBase Tb = B4.Tools[idx];
                        this.UltraToolbarsManager1.Tools.Remove(Tb);
                        Tb.Dispose();
                    }
                    cSQL.Open();
                    // In SQL, AND binds tighter than OR, so this returns the current user's
                    // Serviceable Item lists plus public Serviceable Item lists, ordered by name.
                    tSQL.CommandText = "Select * from CustomListsView where ListType = 'Serviceable Item' and UserID = @UserID or ListType = 'Serviceable Item' and IsPublic = 1 order by CustomListName";
                    tSQL.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    SqlDataReader cRdr = tSQL.ExecuteReader(CommandBehavior.Default);
                    while (cRdr.Read())
                    {
                        // Each list becomes a ButtonTool keyed "clist" plus its id, so list 12
                        // becomes "clist12"; the default branch of ToolClick recognises that
                        // prefix. The tool must be in the manager's Tools before AddTool can place
                        // it by key.
                        Infragistics.Win.UltraWinToolbars.ButtonTool B = new Infragistics.Win.UltraWinToolbars.ButtonTool("clist" + cRdr["CustomListID"]);
                        B.SharedProps.Caption = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(cRdr["CustomListName"]);
                        // A list owned by another user gets its creator appended in parentheses
                        // after two spaces, which separates shared lists from the user's own.
                        if ((Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(cRdr["UserID"], em7User.CurrentUser.UserID, false))))
                        {
                            B.SharedProps.Caption = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(B.SharedProps.Caption + Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("  (", cRdr["CreatedBy"]), ")").ToString());
                        }

                        this.UltraToolbarsManager1.Tools.Add(B);
                        B4.Tools.AddTool("clist" + cRdr["CustomListID"]);
                    }
                    cRdr.Close();
                    cSQL.Close();
                    break;
                // The picture bytes are read each time the popup opens. A missing row (null) or an
                // empty column (DBNull) leaves the viewer as it was.
                case "MainPicture":
                    SqlCommand picCommand = new SqlCommand();
                    picCommand.CommandText = "Select MainPicture from Equipment where Equipmentid = " + _EntityID;
                    object objPic = subs.PerformScalarQry(picCommand);
                    if ((objPic != null) && !(objPic == DBNull.Value))
                    {
                        addPic.DisplayImage((byte[])objPic);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Every click is ignored while EntityID is 0. Keys starting with "qt" open module tiles;
        /// all other keys are dispatched below.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if ((EntityID == 0)) return;
            if ((e.Tool.Key.StartsWith("qt")))
            {
                this.ActivateWindow(e.Tool.Key, e.Tool.SharedProps.Caption);
            }
            else
            {
                switch (e.Tool.Key ?? "")
                {
                    case "btnSaveLayoutForProfile":
                        var window = new SaveToolBarLayoutProfile(UltraToolbarsManager1);
                        subs.AddV7ToolWindow(window, "Save Project Toolbar Layout", null);
                        break;
                    case "btnSaveLayoutForMeOnly":
                        subs.SaveBarLayout(this.UltraToolbarsManager1);
                        break;
                    case "btnServiceTicket":
                        // Child notes are checked before the service ticket opens; the help desk
                        // case does the same.
                        subs.CheckServiceableItemChildNotes(EntityID);
                        subs.STicket(0, 0, EntityID, 0);
                        break;
                    case "btnDelete":
                        // Only a Yes answer deletes the row.
                        if (Interaction.MsgBox("Are you sure you want to delete this serviceable item?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                        {
                            SqlConnection cSQL = new SqlConnection(Functions.ADONet);
                            SqlCommand tSQL = new SqlCommand();
                            tSQL.Connection = cSQL;
                            cSQL.Open();
                            tSQL.CommandText = "Delete from equipment where equipmentid = @EntityID";
                            tSQL.Parameters.AddWithValue("@EntityID", EntityID);
                            tSQL.ExecuteNonQuery();
                            cSQL.Close();
                            // The window closes itself, whether it is docked as an MDI tab or
                            // floating as a top-level window. Nothing else refreshes after the delete.
                            Close();
                        }

                        break;
                    case "btnNewSupportIncident":
                        subs.CheckServiceableItemChildNotes(EntityID);
                        subs.CreateHelpDesk(EntityID, "Serviceable Item", CorporateDivisionID);
                        break;
                    case "btnNewMessage":
                        subs.OpenPhoneCall2("Serviceable Item", EntityID);
                        break;
                    case "btnAlert":
                        subs.OpenNote(HistoryType.ServiceableItem, 0, EntityID);
                        break;
                    case "btnAttachDoc":
                        // The attach dialog receives a new business object with only ID set, and
                        // it is shown without blocking this window.
                        ctlAttachDocuments dia = new ctlAttachDocuments(new jalvoTec.BusinessObjects.EMServiceableItem() { ID = _EntityID }, null);
                        dia.Text += " to " + subs.GetServiceableItemTitle(_EntityID);
                        dia.Show();
                        break;
                    case "btnOpenInstall":
                        subs.OpenCompany(subs.GetCompanyIDFromEquipmentID(EntityID));
                        break;
                    case "btnFollowUp":
                        subs.NewFollowUp(HistoryType.ServiceableItem, 0, EntityID, subs.GetServiceableItemTitle(EntityID));
                        break;
                    case "btnExploreCompany":
                        // Opens the explorer at the item's company using the CompID read in the
                        // constructor, then drops down the explorer's btnCompanyExplorer popup on
                        // its OtherTools toolbar so the result is visible.
                        subs.ExploreLocations(CompID, DragRecordType.ServiceableItem, EntityID);
                        var myTool = Functions.ShowExplorer.UltraToolbarsManager1.Toolbars["OtherTools"];
                        var buttonTool = (PopupControlContainerTool)myTool.Tools["btnCompanyExplorer"];
                        buttonTool.DropDown();
                        break;
                    default:
                        // Catches the per-list tools built in BeforeToolDropdown.
                        if ((e.Tool.Key.Contains("clist")))
                        {
                            SqlConnection cSQL = new SqlConnection(Functions.ADONet);
                            SqlCommand tSQL = new SqlCommand("", cSQL);
                            Infragistics.Win.UltraWinToolbars.ButtonTool B1 = (Infragistics.Win.UltraWinToolbars.ButtonTool)e.Tool;
                            cSQL.Open();
                            // Checks for duplicates per user: it counts rows for this record, list
                            // and user, and only a count of 0 lets the insert go ahead.
                            tSQL.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = @RecordID and CustomListID = @CustomListID and userid = @UserID";
                            tSQL.Parameters.AddWithValue("@RecordID", EntityID);
                            // Removing the prefix turns "clist12" into "12", which is passed as
                            // the list id.
                            tSQL.Parameters.AddWithValue("@CustomListID", B1.Key.Replace("clist", ""));
                            tSQL.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                            if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(tSQL.ExecuteScalar(), 0, false)))
                            {
                                string reason = Interaction.InputBox("Please enter a reason for adding this Serviceable Item to the " + B1.SharedProps.Caption + " list.", "Enter Custom List Reason");
                                // RTrim makes a reason made only of spaces count as empty; any
                                // visible character is accepted, and the reason is stored
                                // untrimmed.
                                if ((!string.IsNullOrEmpty(Microsoft.VisualBasic.Strings.RTrim(reason))))
                                {
                                    // The same command is reused, so @RecordID, @CustomListID and
                                    // @UserID from the check stay bound; only @Note is added.
                                    tSQL.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(@CustomListID, @UserID, @RecordID, @Note)";
                                    tSQL.Parameters.AddWithValue("@Note", reason);
                                    tSQL.ExecuteNonQuery();
                                }
                                else
                                {
                                    Interaction.MsgBox("You must supply a reason for adding this Serviceable Item to the custom list", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "List Addition Aborted");
                                }
                            }
                            else
                            {
                                Interaction.MsgBox("You have already added this Serviceable Item to the " + B1.SharedProps.Caption + " custom list.");
                            }

                            cSQL.Close();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// For a new item only the information module may open. Each call adds the caption and ", "
        /// to the user log's SubWindows, reopens included. An open tile with this name is shown
        /// again and enlarged; otherwise a new tile is built and filled with the module the key
        /// selects.
        /// </summary>
        public void ActivateWindow(string toolKey, string ToolCaption)
        {
            if ((EntityID == 0 && toolKey != "qtServiceableItemInformation")) return;

            var um = Functions.CurrentUserLog;
            um.SubWindows += ToolCaption + ", ";
            if ((this.UltraTilePanel1.Tiles[toolKey] != null))
            {
                var tile = this.UltraTilePanel1.Tiles[toolKey];
                tile.SetVisible(true, false);
                tile.SetState(TileState.Large, true);
            }
            else
            {
                // The caption becomes the tile header, and Name holds the tool key that the lookup
                // above uses.
                var tile = new Infragistics.Win.Misc.UltraTile(ToolCaption);
                tile.Name = toolKey;
                // The handler is hooked before the tile is added so that closing this tile leads
                // to its removal.
                tile.VisibleChanged += this.itile_VisibleChanged;
                this.UltraTilePanel1.Tiles.Add(tile);
                switch (toolKey ?? "")
                {
                    case "qtServiceableItemInformation":
                        mirevik.InstalledEquipment h = new mirevik.InstalledEquipment(EntityID);
                        this.StandardControlSettings(h, toolKey);
                        break;
                    case "qtServiceTickets":
                        mirevik.hstServiceTickets i = new mirevik.hstServiceTickets(mirevik.HistoryType.ServiceableItem, EntityID);
                        this.StandardControlSettings(i, toolKey);
                        break;
                    case "qtStatusChanges":
                        mirevik.hstStatusChanges j = new mirevik.hstStatusChanges(mirevik.HistoryType.ServiceableItem, EntityID);
                        this.StandardControlSettings(j, toolKey);
                        break;
                    case "qtNotes":
                        mirevik.hstNotes k = new mirevik.hstNotes(mirevik.HistoryType.ServiceableItem, EntityID);
                        this.StandardControlSettings(k, toolKey);
                        break;
                    case "qtHD":
                        mirevik.hstEvents l = new mirevik.hstEvents(mirevik.HistoryType.ServiceableItem, EntityID);
                        this.StandardControlSettings(l, toolKey);
                        break;
                    case "qtDocuments":
                        mirevik.DocumentModule m = new mirevik.DocumentModule(mirevik.HistoryType.ServiceableItem, EntityID, CorporateDivisionID);
                        this.StandardControlSettings(m, toolKey);
                        break;
                    case "qtMessages":
                        mirevik.hstPhoneCalls n = new mirevik.hstPhoneCalls(mirevik.HistoryType.ServiceableItem, EntityID);
                        this.StandardControlSettings(n, toolKey);
                        break;
                    case "qtFollowUps":
                        mirevik.hstFollowUps o = new mirevik.hstFollowUps(mirevik.HistoryType.ServiceableItem, EntityID);
                        this.StandardControlSettings(o, toolKey);
                        break;
                    case "qtHelpDesk":
                        mirevik.hstSupport p = new mirevik.hstSupport(mirevik.HistoryType.ServiceAgreement, EntityID);
                        this.StandardControlSettings(p, toolKey);
                        break;
                }

                // A new tile always opens in the large state.
                tile.SetState(Infragistics.Win.Misc.TileState.Large, false);
            }
        }
    }
}
