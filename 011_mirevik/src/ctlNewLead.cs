/*
 * A WinForms user control for creating or editing one sales lead. It has a ribbon of actions above
 * lookup editors, memo boxes, three SQL-bound grids and a documents tab. The constructors only
 * store the division, contact and lead IDs. Load then fills the drop-downs, contacts, the lead and
 * the campaigns together, selects the contact, and after that fills the follow-up, note and
 * appointment grids. Selecting a contact refreshes the address text, can default the salesperson,
 * reloads drop-downs for another division and rebuilds the documents tab. Save and Convert both go
 * through SaveLeadRecord, which validates fields and then inserts or updates the lead. Handlers
 * read and write the shared fields _ContactID, compID, SalesLeadID and CorporateDivisionID.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTab;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using mirevik.Project.QuickQuote;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlNewLead : System.Windows.Forms.UserControl
    {

        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.BarButtonItem btnSave;
        internal DevExpress.XtraBars.BarButtonItem btnConvertToProject;
        internal DevExpress.XtraBars.BarButtonItem btnCancel;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.BarButtonItem BtnAddNoteAlert;
        internal DevExpress.XtraBars.BarButtonItem BtnCreateFollowUp;
        internal DevExpress.XtraBars.BarButtonItem BtnScheduleEvent;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2;
        internal DevExpress.XtraBars.BarButtonItem btnViewCompanyRecord;
        internal DevExpress.XtraBars.BarButtonItem btnViewContactRecord;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3;
        internal XtraTabControl xtraTabControl;
        internal XtraTabPage XtraTabNotes;
        internal XtraTabPage XtraTabFollowUps;
        internal XtraTabPage XtraTabEvents;
        internal DevExpress.XtraBars.BarButtonItem BtnDrivingDirections;
        internal DevExpress.XtraEditors.StyleController StyleController1;
        internal BarButtonItem btnNewEmail;
        internal DevExpress.XtraBars.BarButtonItem btnPlaceOnHold;
        /// <summary>
        /// Backing store for SalesLeadID. Zero means the lead has not been saved, which
        /// SaveLeadRecord treats as the insert case. Its value is formatted into each grid query.
        /// </summary>
        private int _SalesLeadID;
        /// <summary>
        /// Chooses which division's drop-down values LoadDropDowns fetches, and whether a campaign
        /// is required. Choosing a contact whose company belongs to another division overwrites it.
        /// </summary>
        private int CorporateDivisionID;
        /// <summary>
        /// Set once in Load from the division's campaign setting. SaveLeadRecord checks it before
        /// anything else.
        /// </summary>
        private bool requireCampaign = false;
        internal System.Windows.Forms.BindingSource GlobalsBindingSource;

        internal System.Windows.Forms.BindingSource EMContactBindingSource;

        internal LayoutControl LayoutControlNewLead;

        internal LayoutControlGroup Root;
        internal LayoutControlItem LayoutItemContact;
        internal LayoutControlItem LayoutControlItem18;
        internal EmptySpaceItem EmptySpaceItem4;
        /// <summary>
        /// Company ID of the current contact. LoadExistingLead, the contact handler and
        /// BuildLabelText all set it. Conversion, driving directions and the company-record button
        /// read it.
        /// </summary>
        private int compID;
        private FlyoutPanel flyoutPanel1;
        private FlyoutPanelControl flyoutPanelControl1;
        private DataLayoutControl dataLayoutControl1;
        private Label label1;
        private LayoutControlGroup layoutGroupSave;
        private LayoutControlItem layoutItemSave;
        /// <summary>
        /// Fires 1500 ms after a successful save to hide the "Saved" flyout. The tick handler stops
        /// it, so it fires once per save.
        /// </summary>
        private System.Windows.Forms.Timer flyoutPanelTimer;
        private LayoutControlItem layoutItemStatus;
        private LookUpEdit cboStatus;
        private LookUpEdit cboPriority;
        private LookUpEdit cboLeadType;
        private LayoutControlItem layoutItemPriority;
        private LayoutControlItem layoutItemLeadType;
        private LayoutControlItem layoutItemSalesperson;
        private LookUpEdit cboSalesperson;
        private LookUpEdit cboReferredBy;
        private LookUpEdit cboProbability;
        public DevExpress.XtraEditors.LookUpEdit cboCampaign;
        private LayoutControlItem layoutItemProbability;
        private LayoutControlItem layoutItemReferredBy;
        private LayoutControlItem layoutItemCampaign;
        private DevExpress.XtraEditors.DateEdit calNextTouchDate;
        private DevExpress.XtraEditors.LookUpEdit cboNextTouchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextTouchDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextTouchType;
        private DevExpress.XtraEditors.DateEdit txtDecisionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDecisionDate;
        private DevExpress.XtraEditors.TextEdit curApproxValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApproxValue;
        private DevExpress.XtraEditors.TextEdit txtLeadNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReferenceNumber;
        private DevExpress.XtraEditors.TextEdit txtProjectNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProject;
        private SpellChecker spellChecker1;
        private LayoutControlGroup layoutGroupInterest;
        private DevExpress.XtraEditors.MemoEdit txtCompany;
        private LayoutControlItem layoutItemCompanyInfo;
        private LayoutControlGroup layoutGroupCompany;
        private SplitterItem splitterItem1;
        private LayoutControlGroup layoutGroupLeadInfo;
        private DevExpress.XtraEditors.LookUpEdit cboContact;
        private Grid_Template.SQLGridTemplateControl sqlGridTemplateLeadFollowUps;
        private SplitterItem splitterItem3;
        private SplitterItem splitterItem2;
        private Grid_Template.SQLGridTemplateControl sqlGridTemplateLeadNotes;
        private GridControl gridLeadFollowUps;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLeadFollowUps;
        private GridControl gridLeadNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLeadNotes;
        private Grid_Template.SQLGridTemplateControl sqlGridTemplateAppointments;
        private GridControl gridLeadAppointments;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLeadAppointments;
        private DevExpress.XtraEditors.MemoEdit txtInterest;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInterest;
        private DevExpress.XtraTab.XtraTabPage tabDocuments;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem btnAttachDocument;

        /// <summary>
        /// Disposes the container-owned components (style controller, binding sources, timer, spell
        /// checker) and then the base control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Sits in finally, so the base control is disposed even if disposing the
                // components throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlNewLead));
            var optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btnConvertToProject = new DevExpress.XtraBars.BarButtonItem();
            btnCancel = new DevExpress.XtraBars.BarButtonItem();
            BtnAddNoteAlert = new DevExpress.XtraBars.BarButtonItem();
            BtnCreateFollowUp = new DevExpress.XtraBars.BarButtonItem();
            BtnScheduleEvent = new DevExpress.XtraBars.BarButtonItem();
            btnViewCompanyRecord = new DevExpress.XtraBars.BarButtonItem();
            btnViewContactRecord = new DevExpress.XtraBars.BarButtonItem();
            BtnDrivingDirections = new DevExpress.XtraBars.BarButtonItem();
            btnNewEmail = new DevExpress.XtraBars.BarButtonItem();
            btnPlaceOnHold = new DevExpress.XtraBars.BarButtonItem();
            btnAttachDocument = new DevExpress.XtraBars.BarButtonItem();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            XtraTabFollowUps = new DevExpress.XtraTab.XtraTabPage();
            sqlGridTemplateLeadFollowUps = new Grid_Template.SQLGridTemplateControl();
            gridLeadFollowUps = new DevExpress.XtraGrid.GridControl();
            viewLeadFollowUps = new DevExpress.XtraGrid.Views.Grid.GridView();
            XtraTabNotes = new DevExpress.XtraTab.XtraTabPage();
            sqlGridTemplateLeadNotes = new Grid_Template.SQLGridTemplateControl();
            gridLeadNotes = new DevExpress.XtraGrid.GridControl();
            viewLeadNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            XtraTabEvents = new DevExpress.XtraTab.XtraTabPage();
            sqlGridTemplateAppointments = new Grid_Template.SQLGridTemplateControl();
            gridLeadAppointments = new DevExpress.XtraGrid.GridControl();
            viewLeadAppointments = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabDocuments = new DevExpress.XtraTab.XtraTabPage();
            StyleController1 = new DevExpress.XtraEditors.StyleController(components);
            EMContactBindingSource = new System.Windows.Forms.BindingSource(components);
            LayoutControlNewLead = new DevExpress.XtraLayout.LayoutControl();
            txtInterest = new DevExpress.XtraEditors.MemoEdit();
            txtCompany = new DevExpress.XtraEditors.MemoEdit();
            txtProjectNumber = new DevExpress.XtraEditors.TextEdit();
            txtLeadNumber = new DevExpress.XtraEditors.TextEdit();
            curApproxValue = new DevExpress.XtraEditors.TextEdit();
            cboStatus = new DevExpress.XtraEditors.LookUpEdit();
            cboPriority = new DevExpress.XtraEditors.LookUpEdit();
            cboLeadType = new DevExpress.XtraEditors.LookUpEdit();
            cboSalesperson = new DevExpress.XtraEditors.LookUpEdit();
            cboReferredBy = new DevExpress.XtraEditors.LookUpEdit();
            cboProbability = new DevExpress.XtraEditors.LookUpEdit();
            cboCampaign = new DevExpress.XtraEditors.LookUpEdit();
            calNextTouchDate = new DevExpress.XtraEditors.DateEdit();
            cboNextTouchType = new DevExpress.XtraEditors.LookUpEdit();
            txtDecisionDate = new DevExpress.XtraEditors.DateEdit();
            cboContact = new DevExpress.XtraEditors.LookUpEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupInterest = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemInterest = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupCompany = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemCompanyInfo = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutItemContact = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupLeadInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemLeadType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPriority = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCampaign = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemReferredBy = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemApproxValue = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemNextTouchDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemNextTouchType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProject = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemReferenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDecisionDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProbability = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            GlobalsBindingSource = new System.Windows.Forms.BindingSource(components);
            flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            label1 = new System.Windows.Forms.Label();
            layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutPanelTimer = new System.Windows.Forms.Timer(components);
            spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(components);
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl).BeginInit();
            xtraTabControl.SuspendLayout();
            XtraTabFollowUps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadFollowUps.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadFollowUps.SplitContainer.Panel2).BeginInit();
            sqlGridTemplateLeadFollowUps.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadFollowUps.SplitContainer).BeginInit();
            sqlGridTemplateLeadFollowUps.SplitContainer.SuspendLayout();
            sqlGridTemplateLeadFollowUps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridLeadFollowUps).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewLeadFollowUps).BeginInit();
            XtraTabNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadNotes.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadNotes.SplitContainer.Panel2).BeginInit();
            sqlGridTemplateLeadNotes.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadNotes.SplitContainer).BeginInit();
            sqlGridTemplateLeadNotes.SplitContainer.SuspendLayout();
            sqlGridTemplateLeadNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridLeadNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewLeadNotes).BeginInit();
            XtraTabEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateAppointments.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateAppointments.SplitContainer.Panel2).BeginInit();
            sqlGridTemplateAppointments.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateAppointments.SplitContainer).BeginInit();
            sqlGridTemplateAppointments.SplitContainer.SuspendLayout();
            sqlGridTemplateAppointments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridLeadAppointments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewLeadAppointments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StyleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EMContactBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlNewLead).BeginInit();
            ((System.Windows.Forms.Control)LayoutControlNewLead).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtInterest.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompany.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProjectNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLeadNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)curApproxValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPriority.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboReferredBy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProbability.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCampaign.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calNextTouchDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calNextTouchDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboNextTouchType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDecisionDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDecisionDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContact.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInterest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInterest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompany).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLeadInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPriority).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCampaign).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReferredBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApproxValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNextTouchDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNextTouchType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReferenceNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDecisionDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProbability).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GlobalsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel1).BeginInit();
            flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).BeginInit();
            flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            SuspendLayout();
            // 
            // RibbonControl1
            // 
            RibbonControl1.ExpandCollapseItem.Id = 0;
            RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { RibbonControl1.ExpandCollapseItem, btnSave, btnConvertToProject, btnCancel, BtnAddNoteAlert, BtnCreateFollowUp, BtnScheduleEvent, btnViewCompanyRecord, btnViewContactRecord, BtnDrivingDirections, btnNewEmail, btnPlaceOnHold, btnAttachDocument });
            RibbonControl1.Location = new System.Drawing.Point(0, 0);
            RibbonControl1.MaxItemId = 14;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPage1 });
            RibbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            RibbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            RibbonControl1.Size = new System.Drawing.Size(1362, 189);
            RibbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save";
            btnSave.Id = 1;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Name = "btnSave";
            btnSave.ItemClick += btnSave_Click;
            // 
            // btnConvertToProject
            // 
            btnConvertToProject.Caption = "Convert to Project";
            btnConvertToProject.Id = 2;
            btnConvertToProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnConvertToProject.ImageOptions.SvgImage");
            btnConvertToProject.Name = "btnConvertToProject";
            btnConvertToProject.ItemClick += btnConvertToProject_Click;
            // 
            // btnCancel
            // 
            btnCancel.Caption = "Close";
            btnCancel.Id = 3;
            btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            btnCancel.Name = "btnCancel";
            btnCancel.ItemClick += btnCancel_ItemClick;
            // 
            // BtnAddNoteAlert
            // 
            BtnAddNoteAlert.Caption = "Add a Note/Alert";
            BtnAddNoteAlert.Id = 4;
            BtnAddNoteAlert.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnAddNoteAlert.ImageOptions.SvgImage");
            BtnAddNoteAlert.Name = "BtnAddNoteAlert";
            BtnAddNoteAlert.ItemClick += BtnAddNoteAlert_ItemClick;
            // 
            // BtnCreateFollowUp
            // 
            BtnCreateFollowUp.Caption = "Create a Follow-Up";
            BtnCreateFollowUp.Id = 5;
            BtnCreateFollowUp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnCreateFollowUp.ImageOptions.SvgImage");
            BtnCreateFollowUp.Name = "BtnCreateFollowUp";
            BtnCreateFollowUp.ItemClick += BtnCreateFollowUp_ItemClick;
            // 
            // BtnScheduleEvent
            // 
            BtnScheduleEvent.Caption = "Schedule an Appointment";
            BtnScheduleEvent.Id = 6;
            BtnScheduleEvent.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnScheduleEvent.ImageOptions.SvgImage");
            BtnScheduleEvent.Name = "BtnScheduleEvent";
            BtnScheduleEvent.ItemClick += BtnScheduleEvent_ItemClick;
            // 
            // btnViewCompanyRecord
            // 
            btnViewCompanyRecord.Caption = "Company Record";
            btnViewCompanyRecord.Id = 7;
            btnViewCompanyRecord.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnViewCompanyRecord.ImageOptions.SvgImage");
            btnViewCompanyRecord.Name = "btnViewCompanyRecord";
            btnViewCompanyRecord.ItemClick += btnViewCompanyRecord_ItemClick;
            // 
            // btnViewContactRecord
            // 
            btnViewContactRecord.Caption = "Contact Record";
            btnViewContactRecord.Id = 8;
            btnViewContactRecord.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnViewContactRecord.ImageOptions.SvgImage");
            btnViewContactRecord.Name = "btnViewContactRecord";
            btnViewContactRecord.ItemClick += btnViewContactRecord_ItemClick;
            // 
            // BtnDrivingDirections
            // 
            BtnDrivingDirections.Caption = "Driving Directions";
            BtnDrivingDirections.Id = 9;
            BtnDrivingDirections.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnDrivingDirections.ImageOptions.SvgImage");
            BtnDrivingDirections.Name = "BtnDrivingDirections";
            BtnDrivingDirections.ItemClick += BtnDrivingDirections_ItemClick;
            // 
            // btnNewEmail
            // 
            btnNewEmail.Caption = "New Email";
            btnNewEmail.Id = 10;
            btnNewEmail.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNewEmail.ImageOptions.SvgImage");
            btnNewEmail.Name = "btnNewEmail";
            btnNewEmail.ItemClick += btnNewEmail_Click;
            // 
            // btnPlaceOnHold
            // 
            btnPlaceOnHold.Caption = "Place / Remove On Hold";
            btnPlaceOnHold.Id = 11;
            btnPlaceOnHold.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPlaceOnHold.ImageOptions.SvgImage");
            btnPlaceOnHold.Name = "btnPlaceOnHold";
            btnPlaceOnHold.ItemClick += btnPlaceOnHold_Click;
            // 
            // btnAttachDocument
            // 
            btnAttachDocument.Caption = "Attach Document";
            btnAttachDocument.Enabled = false;
            btnAttachDocument.Id = 13;
            btnAttachDocument.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAttachDocument.ImageOptions.SvgImage");
            btnAttachDocument.Name = "btnAttachDocument";
            btnAttachDocument.ItemClick += btnAttachDocument_ItemClick;
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { RibbonPageGroup1, RibbonPageGroup2, RibbonPageGroup3 });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            RibbonPageGroup1.ItemLinks.Add(btnSave);
            RibbonPageGroup1.ItemLinks.Add(btnConvertToProject);
            RibbonPageGroup1.ItemLinks.Add(btnPlaceOnHold);
            RibbonPageGroup1.ItemLinks.Add(btnAttachDocument);
            RibbonPageGroup1.ItemLinks.Add(btnCancel);
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            RibbonPageGroup1.Text = "Actions";
            // 
            // RibbonPageGroup2
            // 
            RibbonPageGroup2.ItemLinks.Add(BtnCreateFollowUp);
            RibbonPageGroup2.ItemLinks.Add(BtnAddNoteAlert);
            RibbonPageGroup2.ItemLinks.Add(BtnScheduleEvent);
            RibbonPageGroup2.ItemLinks.Add(btnNewEmail);
            RibbonPageGroup2.Name = "RibbonPageGroup2";
            RibbonPageGroup2.Text = "New";
            // 
            // RibbonPageGroup3
            // 
            RibbonPageGroup3.ItemLinks.Add(btnViewCompanyRecord);
            RibbonPageGroup3.ItemLinks.Add(btnViewContactRecord);
            RibbonPageGroup3.ItemLinks.Add(BtnDrivingDirections);
            RibbonPageGroup3.Name = "RibbonPageGroup3";
            RibbonPageGroup3.Text = "View";
            // 
            // xtraTabControl
            // 
            xtraTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl.Location = new System.Drawing.Point(10, 535);
            xtraTabControl.Name = "xtraTabControl";
            xtraTabControl.SelectedTabPage = XtraTabFollowUps;
            xtraTabControl.Size = new System.Drawing.Size(1342, 376);
            xtraTabControl.TabIndex = 410;
            xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { XtraTabFollowUps, XtraTabNotes, XtraTabEvents, tabDocuments });
            // 
            // XtraTabFollowUps
            // 
            XtraTabFollowUps.Controls.Add(sqlGridTemplateLeadFollowUps);
            XtraTabFollowUps.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("XtraTabFollowUps.ImageOptions.SvgImage");
            XtraTabFollowUps.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            XtraTabFollowUps.Name = "XtraTabFollowUps";
            XtraTabFollowUps.Size = new System.Drawing.Size(1340, 340);
            XtraTabFollowUps.Text = "Follow-Ups";
            // 
            // sqlGridTemplateLeadFollowUps
            // 
            sqlGridTemplateLeadFollowUps.Dock = System.Windows.Forms.DockStyle.Fill;
            sqlGridTemplateLeadFollowUps.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateLeadFollowUps.Margin = new System.Windows.Forms.Padding(4);
            sqlGridTemplateLeadFollowUps.Name = "sqlGridTemplateLeadFollowUps";
            sqlGridTemplateLeadFollowUps.Size = new System.Drawing.Size(1340, 340);
            // 
            // sqlGridTemplateLeadFollowUps.SplitContainer
            // 
            sqlGridTemplateLeadFollowUps.SplitContainer.Collapsed = true;
            sqlGridTemplateLeadFollowUps.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            sqlGridTemplateLeadFollowUps.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            sqlGridTemplateLeadFollowUps.SplitContainer.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateLeadFollowUps.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            sqlGridTemplateLeadFollowUps.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            sqlGridTemplateLeadFollowUps.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            sqlGridTemplateLeadFollowUps.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            sqlGridTemplateLeadFollowUps.SplitContainer.Panel2.Controls.Add(gridLeadFollowUps);
            sqlGridTemplateLeadFollowUps.SplitContainer.Panel2.Text = "Panel2";
            sqlGridTemplateLeadFollowUps.SplitContainer.Size = new System.Drawing.Size(1340, 340);
            sqlGridTemplateLeadFollowUps.SplitContainer.SplitterPosition = 378;
            sqlGridTemplateLeadFollowUps.SplitContainer.TabIndex = 1;
            sqlGridTemplateLeadFollowUps.SQLQuery = null;
            sqlGridTemplateLeadFollowUps.TabIndex = 0;
            // 
            // gridLeadFollowUps
            // 
            gridLeadFollowUps.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLeadFollowUps.Location = new System.Drawing.Point(0, 0);
            gridLeadFollowUps.MainView = viewLeadFollowUps;
            gridLeadFollowUps.MenuManager = RibbonControl1;
            gridLeadFollowUps.Name = "gridLeadFollowUps";
            gridLeadFollowUps.Size = new System.Drawing.Size(1322, 340);
            gridLeadFollowUps.TabIndex = 0;
            gridLeadFollowUps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewLeadFollowUps });
            // 
            // viewLeadFollowUps
            // 
            viewLeadFollowUps.GridControl = gridLeadFollowUps;
            viewLeadFollowUps.Name = "viewLeadFollowUps";
            viewLeadFollowUps.OptionsView.ShowGroupPanel = false;
            // 
            // XtraTabNotes
            // 
            XtraTabNotes.Controls.Add(sqlGridTemplateLeadNotes);
            XtraTabNotes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("XtraTabNotes.ImageOptions.SvgImage");
            XtraTabNotes.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            XtraTabNotes.Name = "XtraTabNotes";
            XtraTabNotes.Size = new System.Drawing.Size(1336, 339);
            XtraTabNotes.Text = "Notes";
            // 
            // sqlGridTemplateLeadNotes
            // 
            sqlGridTemplateLeadNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            sqlGridTemplateLeadNotes.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateLeadNotes.Margin = new System.Windows.Forms.Padding(4);
            sqlGridTemplateLeadNotes.Name = "sqlGridTemplateLeadNotes";
            sqlGridTemplateLeadNotes.Size = new System.Drawing.Size(1336, 339);
            // 
            // sqlGridTemplateLeadNotes.SplitContainer
            // 
            sqlGridTemplateLeadNotes.SplitContainer.Collapsed = true;
            sqlGridTemplateLeadNotes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            sqlGridTemplateLeadNotes.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            sqlGridTemplateLeadNotes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateLeadNotes.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            sqlGridTemplateLeadNotes.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            sqlGridTemplateLeadNotes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            sqlGridTemplateLeadNotes.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            sqlGridTemplateLeadNotes.SplitContainer.Panel2.Controls.Add(gridLeadNotes);
            sqlGridTemplateLeadNotes.SplitContainer.Panel2.Text = "Panel2";
            sqlGridTemplateLeadNotes.SplitContainer.Size = new System.Drawing.Size(1336, 339);
            sqlGridTemplateLeadNotes.SplitContainer.SplitterPosition = 378;
            sqlGridTemplateLeadNotes.SplitContainer.TabIndex = 1;
            sqlGridTemplateLeadNotes.SQLQuery = null;
            sqlGridTemplateLeadNotes.TabIndex = 0;
            // 
            // gridLeadNotes
            // 
            gridLeadNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLeadNotes.Location = new System.Drawing.Point(0, 0);
            gridLeadNotes.MainView = viewLeadNotes;
            gridLeadNotes.MenuManager = RibbonControl1;
            gridLeadNotes.Name = "gridLeadNotes";
            gridLeadNotes.Size = new System.Drawing.Size(1318, 339);
            gridLeadNotes.TabIndex = 0;
            gridLeadNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewLeadNotes });
            // 
            // viewLeadNotes
            // 
            viewLeadNotes.GridControl = gridLeadNotes;
            viewLeadNotes.Name = "viewLeadNotes";
            viewLeadNotes.OptionsView.ShowGroupPanel = false;
            // 
            // XtraTabEvents
            // 
            XtraTabEvents.Controls.Add(sqlGridTemplateAppointments);
            XtraTabEvents.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("XtraTabEvents.ImageOptions.SvgImage");
            XtraTabEvents.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            XtraTabEvents.Name = "XtraTabEvents";
            XtraTabEvents.Size = new System.Drawing.Size(1336, 339);
            XtraTabEvents.Text = "Appointments";
            // 
            // sqlGridTemplateAppointments
            // 
            sqlGridTemplateAppointments.Dock = System.Windows.Forms.DockStyle.Fill;
            sqlGridTemplateAppointments.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateAppointments.Margin = new System.Windows.Forms.Padding(4);
            sqlGridTemplateAppointments.Name = "sqlGridTemplateAppointments";
            sqlGridTemplateAppointments.Size = new System.Drawing.Size(1336, 339);
            // 
            // sqlGridTemplateAppointments.SplitContainer
            // 
            sqlGridTemplateAppointments.SplitContainer.Collapsed = true;
            sqlGridTemplateAppointments.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            sqlGridTemplateAppointments.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            sqlGridTemplateAppointments.SplitContainer.Location = new System.Drawing.Point(0, 0);
            sqlGridTemplateAppointments.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            sqlGridTemplateAppointments.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            sqlGridTemplateAppointments.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            sqlGridTemplateAppointments.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            sqlGridTemplateAppointments.SplitContainer.Panel2.Controls.Add(gridLeadAppointments);
            sqlGridTemplateAppointments.SplitContainer.Panel2.Text = "Panel2";
            sqlGridTemplateAppointments.SplitContainer.Size = new System.Drawing.Size(1336, 339);
            sqlGridTemplateAppointments.SplitContainer.SplitterPosition = 378;
            sqlGridTemplateAppointments.SplitContainer.TabIndex = 1;
            sqlGridTemplateAppointments.SQLQuery = null;
            sqlGridTemplateAppointments.TabIndex = 0;
            // 
            // gridLeadAppointments
            // 
            gridLeadAppointments.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLeadAppointments.Location = new System.Drawing.Point(0, 0);
            gridLeadAppointments.MainView = viewLeadAppointments;
            gridLeadAppointments.MenuManager = RibbonControl1;
            gridLeadAppointments.Name = "gridLeadAppointments";
            gridLeadAppointments.Size = new System.Drawing.Size(1318, 339);
            gridLeadAppointments.TabIndex = 0;
            gridLeadAppointments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewLeadAppointments });
            // 
            // viewLeadAppointments
            // 
            viewLeadAppointments.GridControl = gridLeadAppointments;
            viewLeadAppointments.Name = "viewLeadAppointments";
            viewLeadAppointments.OptionsView.ShowGroupPanel = false;
            // 
            // tabDocuments
            // 
            tabDocuments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabDocuments.ImageOptions.SvgImage");
            tabDocuments.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabDocuments.Name = "tabDocuments";
            tabDocuments.Size = new System.Drawing.Size(1336, 339);
            tabDocuments.Text = "Documents";
            // 
            // EMContactBindingSource
            // 
            EMContactBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMContact);
            // 
            // LayoutControlNewLead
            // 
            LayoutControlNewLead.Controls.Add(txtInterest);
            LayoutControlNewLead.Controls.Add(txtCompany);
            LayoutControlNewLead.Controls.Add(txtProjectNumber);
            LayoutControlNewLead.Controls.Add(txtLeadNumber);
            LayoutControlNewLead.Controls.Add(curApproxValue);
            LayoutControlNewLead.Controls.Add(xtraTabControl);
            LayoutControlNewLead.Controls.Add(cboStatus);
            LayoutControlNewLead.Controls.Add(cboPriority);
            LayoutControlNewLead.Controls.Add(cboLeadType);
            LayoutControlNewLead.Controls.Add(cboSalesperson);
            LayoutControlNewLead.Controls.Add(cboReferredBy);
            LayoutControlNewLead.Controls.Add(cboProbability);
            LayoutControlNewLead.Controls.Add(cboCampaign);
            LayoutControlNewLead.Controls.Add(calNextTouchDate);
            LayoutControlNewLead.Controls.Add(cboNextTouchType);
            LayoutControlNewLead.Controls.Add(txtDecisionDate);
            LayoutControlNewLead.Controls.Add(cboContact);
            LayoutControlNewLead.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControlNewLead.Location = new System.Drawing.Point(0, 189);
            LayoutControlNewLead.Name = "LayoutControlNewLead";
            LayoutControlNewLead.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1406, 439, 768, 589);
            LayoutControlNewLead.Root = Root;
            LayoutControlNewLead.Size = new System.Drawing.Size(1362, 921);
            LayoutControlNewLead.TabIndex = 420;
            LayoutControlNewLead.Text = "LayoutControl1";
            // 
            // txtInterest
            // 
            txtInterest.Location = new System.Drawing.Point(14, 361);
            txtInterest.MenuManager = RibbonControl1;
            txtInterest.Name = "txtInterest";
            txtInterest.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            spellChecker1.SetShowSpellCheckMenu(txtInterest, true);
            txtInterest.Size = new System.Drawing.Size(1334, 146);
            spellChecker1.SetSpellCheckerOptions(txtInterest, optionsSpelling1);
            txtInterest.StyleController = LayoutControlNewLead;
            txtInterest.TabIndex = 425;
            // 
            // txtCompany
            // 
            txtCompany.Location = new System.Drawing.Point(14, 82);
            txtCompany.MenuManager = RibbonControl1;
            txtCompany.Name = "txtCompany";
            txtCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            spellChecker1.SetShowSpellCheckMenu(txtCompany, true);
            txtCompany.Size = new System.Drawing.Size(334, 222);
            spellChecker1.SetSpellCheckerOptions(txtCompany, optionsSpelling2);
            txtCompany.StyleController = LayoutControlNewLead;
            txtCompany.TabIndex = 424;
            // 
            // txtProjectNumber
            // 
            txtProjectNumber.Location = new System.Drawing.Point(993, 158);
            txtProjectNumber.MenuManager = RibbonControl1;
            txtProjectNumber.Name = "txtProjectNumber";
            spellChecker1.SetShowSpellCheckMenu(txtProjectNumber, true);
            txtProjectNumber.Size = new System.Drawing.Size(355, 32);
            spellChecker1.SetSpellCheckerOptions(txtProjectNumber, optionsSpelling3);
            txtProjectNumber.StyleController = LayoutControlNewLead;
            txtProjectNumber.TabIndex = 423;
            // 
            // txtLeadNumber
            // 
            txtLeadNumber.Location = new System.Drawing.Point(993, 120);
            txtLeadNumber.MenuManager = RibbonControl1;
            txtLeadNumber.Name = "txtLeadNumber";
            txtLeadNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            spellChecker1.SetShowSpellCheckMenu(txtLeadNumber, true);
            txtLeadNumber.Size = new System.Drawing.Size(355, 32);
            spellChecker1.SetSpellCheckerOptions(txtLeadNumber, optionsSpelling4);
            txtLeadNumber.StyleController = LayoutControlNewLead;
            txtLeadNumber.TabIndex = 422;
            // 
            // curApproxValue
            // 
            curApproxValue.EditValue = "0";
            curApproxValue.Location = new System.Drawing.Point(519, 272);
            curApproxValue.MenuManager = RibbonControl1;
            curApproxValue.Name = "curApproxValue";
            curApproxValue.Properties.Appearance.Options.UseTextOptions = true;
            curApproxValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            curApproxValue.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            curApproxValue.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            curApproxValue.Properties.MaskSettings.Set("mask", "C");
            curApproxValue.Properties.UseMaskAsDisplayFormat = true;
            spellChecker1.SetShowSpellCheckMenu(curApproxValue, true);
            curApproxValue.Size = new System.Drawing.Size(311, 32);
            spellChecker1.SetSpellCheckerOptions(curApproxValue, optionsSpelling5);
            curApproxValue.StyleController = LayoutControlNewLead;
            curApproxValue.TabIndex = 421;
            // 
            // cboStatus
            // 
            cboStatus.Location = new System.Drawing.Point(519, 82);
            cboStatus.MenuManager = RibbonControl1;
            cboStatus.Name = "cboStatus";
            cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboStatus.Properties.NullText = "";
            cboStatus.Properties.PopupSizeable = false;
            cboStatus.Size = new System.Drawing.Size(311, 32);
            cboStatus.StyleController = LayoutControlNewLead;
            cboStatus.TabIndex = 411;
            // 
            // cboPriority
            // 
            cboPriority.Location = new System.Drawing.Point(519, 158);
            cboPriority.MenuManager = RibbonControl1;
            cboPriority.Name = "cboPriority";
            cboPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPriority.Properties.NullText = "";
            cboPriority.Properties.PopupSizeable = false;
            cboPriority.Size = new System.Drawing.Size(311, 32);
            cboPriority.StyleController = LayoutControlNewLead;
            cboPriority.TabIndex = 412;
            // 
            // cboLeadType
            // 
            cboLeadType.Location = new System.Drawing.Point(519, 120);
            cboLeadType.MenuManager = RibbonControl1;
            cboLeadType.Name = "cboLeadType";
            cboLeadType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboLeadType.Properties.NullText = "";
            cboLeadType.Properties.PopupSizeable = false;
            cboLeadType.Size = new System.Drawing.Size(311, 32);
            cboLeadType.StyleController = LayoutControlNewLead;
            cboLeadType.TabIndex = 413;
            // 
            // cboSalesperson
            // 
            cboSalesperson.Location = new System.Drawing.Point(519, 44);
            cboSalesperson.MenuManager = RibbonControl1;
            cboSalesperson.Name = "cboSalesperson";
            cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSalesperson.Properties.NullText = "";
            cboSalesperson.Properties.PopupSizeable = false;
            cboSalesperson.Size = new System.Drawing.Size(311, 32);
            cboSalesperson.StyleController = LayoutControlNewLead;
            cboSalesperson.TabIndex = 414;
            // 
            // cboReferredBy
            // 
            cboReferredBy.Location = new System.Drawing.Point(519, 234);
            cboReferredBy.MenuManager = RibbonControl1;
            cboReferredBy.Name = "cboReferredBy";
            cboReferredBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboReferredBy.Properties.NullText = "";
            cboReferredBy.Properties.PopupSizeable = false;
            cboReferredBy.Size = new System.Drawing.Size(311, 32);
            cboReferredBy.StyleController = LayoutControlNewLead;
            cboReferredBy.TabIndex = 416;
            // 
            // cboProbability
            // 
            cboProbability.Location = new System.Drawing.Point(993, 44);
            cboProbability.MenuManager = RibbonControl1;
            cboProbability.Name = "cboProbability";
            cboProbability.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboProbability.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboProbability.Properties.NullText = "";
            cboProbability.Properties.PopupSizeable = false;
            cboProbability.Size = new System.Drawing.Size(355, 32);
            cboProbability.StyleController = LayoutControlNewLead;
            cboProbability.TabIndex = 415;
            // 
            // cboCampaign
            // 
            cboCampaign.Location = new System.Drawing.Point(519, 196);
            cboCampaign.MenuManager = RibbonControl1;
            cboCampaign.Name = "cboCampaign";
            cboCampaign.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboCampaign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCampaign.Properties.NullText = "";
            cboCampaign.Properties.PopupSizeable = false;
            cboCampaign.Size = new System.Drawing.Size(311, 32);
            cboCampaign.StyleController = LayoutControlNewLead;
            cboCampaign.TabIndex = 417;
            // 
            // calNextTouchDate
            // 
            calNextTouchDate.EditValue = null;
            calNextTouchDate.Location = new System.Drawing.Point(993, 234);
            calNextTouchDate.MenuManager = RibbonControl1;
            calNextTouchDate.Name = "calNextTouchDate";
            calNextTouchDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            calNextTouchDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calNextTouchDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calNextTouchDate.Size = new System.Drawing.Size(355, 32);
            calNextTouchDate.StyleController = LayoutControlNewLead;
            calNextTouchDate.TabIndex = 418;
            // 
            // cboNextTouchType
            // 
            cboNextTouchType.Location = new System.Drawing.Point(993, 196);
            cboNextTouchType.MenuManager = RibbonControl1;
            cboNextTouchType.Name = "cboNextTouchType";
            cboNextTouchType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboNextTouchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboNextTouchType.Properties.NullText = "";
            cboNextTouchType.Properties.PopupSizeable = false;
            cboNextTouchType.Size = new System.Drawing.Size(355, 32);
            cboNextTouchType.StyleController = LayoutControlNewLead;
            cboNextTouchType.TabIndex = 419;
            // 
            // txtDecisionDate
            // 
            txtDecisionDate.EditValue = null;
            txtDecisionDate.Location = new System.Drawing.Point(993, 82);
            txtDecisionDate.MenuManager = RibbonControl1;
            txtDecisionDate.Name = "txtDecisionDate";
            txtDecisionDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtDecisionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDecisionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDecisionDate.Size = new System.Drawing.Size(355, 32);
            txtDecisionDate.StyleController = LayoutControlNewLead;
            txtDecisionDate.TabIndex = 420;
            // 
            // cboContact
            // 
            cboContact.Location = new System.Drawing.Point(85, 44);
            cboContact.MenuManager = RibbonControl1;
            cboContact.Name = "cboContact";
            cboContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboContact.Properties.DataSource = EMContactBindingSource;
            cboContact.Properties.DisplayMember = "FirstLastName";
            cboContact.Properties.PopupWidth = 600;
            cboContact.Size = new System.Drawing.Size(263, 32);
            cboContact.StyleController = LayoutControlNewLead;
            cboContact.TabIndex = 1;
            cboContact.EditValueChanged += cboContact_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem18, layoutGroupInterest, layoutGroupCompany, splitterItem1, layoutGroupLeadInfo, splitterItem2, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(1362, 921);
            Root.TextVisible = false;
            // 
            // LayoutControlItem18
            // 
            LayoutControlItem18.Control = xtraTabControl;
            LayoutControlItem18.Location = new System.Drawing.Point(0, 525);
            LayoutControlItem18.Name = "LayoutControlItem18";
            LayoutControlItem18.Size = new System.Drawing.Size(1348, 382);
            LayoutControlItem18.TextVisible = false;
            // 
            // layoutGroupInterest
            // 
            layoutGroupInterest.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInterest.CaptionImageOptions.SvgImage");
            layoutGroupInterest.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupInterest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemInterest });
            layoutGroupInterest.Location = new System.Drawing.Point(0, 317);
            layoutGroupInterest.Name = "layoutGroupInterest";
            layoutGroupInterest.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupInterest.Size = new System.Drawing.Size(1348, 190);
            layoutGroupInterest.Text = "Customer is interested in *";
            // 
            // layoutItemInterest
            // 
            layoutItemInterest.Control = txtInterest;
            layoutItemInterest.Location = new System.Drawing.Point(0, 0);
            layoutItemInterest.Name = "layoutItemInterest";
            layoutItemInterest.Size = new System.Drawing.Size(1340, 152);
            layoutItemInterest.TextVisible = false;
            // 
            // layoutGroupCompany
            // 
            layoutGroupCompany.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupCompany.CaptionImageOptions.SvgImage");
            layoutGroupCompany.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupCompany.CustomizationFormText = "Company && Contact Info";
            layoutGroupCompany.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemCompanyInfo, LayoutItemContact });
            layoutGroupCompany.Location = new System.Drawing.Point(0, 0);
            layoutGroupCompany.Name = "layoutGroupCompany";
            layoutGroupCompany.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupCompany.Size = new System.Drawing.Size(348, 304);
            layoutGroupCompany.Text = " Company && Contact";
            // 
            // layoutItemCompanyInfo
            // 
            layoutItemCompanyInfo.Control = txtCompany;
            layoutItemCompanyInfo.Location = new System.Drawing.Point(0, 38);
            layoutItemCompanyInfo.Name = "layoutItemCompanyInfo";
            layoutItemCompanyInfo.Size = new System.Drawing.Size(340, 228);
            layoutItemCompanyInfo.TextVisible = false;
            // 
            // LayoutItemContact
            // 
            LayoutItemContact.Control = cboContact;
            LayoutItemContact.Location = new System.Drawing.Point(0, 0);
            LayoutItemContact.Name = "LayoutItemContact";
            LayoutItemContact.Size = new System.Drawing.Size(340, 38);
            LayoutItemContact.Text = "Contact *";
            LayoutItemContact.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            LayoutItemContact.TextSize = new System.Drawing.Size(67, 19);
            LayoutItemContact.TextToControlDistance = 4;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(0, 507);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1348, 18);
            // 
            // layoutGroupLeadInfo
            // 
            layoutGroupLeadInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupLeadInfo.CaptionImageOptions.SvgImage");
            layoutGroupLeadInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupLeadInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSalesperson, layoutItemStatus, layoutItemLeadType, layoutItemPriority, layoutItemCampaign, layoutItemReferredBy, layoutItemApproxValue, layoutItemNextTouchDate, layoutItemNextTouchType, layoutItemProject, layoutItemReferenceNumber, layoutItemDecisionDate, layoutItemProbability, EmptySpaceItem4, splitterItem3 });
            layoutGroupLeadInfo.Location = new System.Drawing.Point(366, 0);
            layoutGroupLeadInfo.Name = "layoutGroupLeadInfo";
            layoutGroupLeadInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupLeadInfo.Size = new System.Drawing.Size(982, 304);
            layoutGroupLeadInfo.Text = "Lead Information";
            // 
            // layoutItemSalesperson
            // 
            layoutItemSalesperson.Control = cboSalesperson;
            layoutItemSalesperson.CustomizationFormText = "Salesperson";
            layoutItemSalesperson.Location = new System.Drawing.Point(0, 0);
            layoutItemSalesperson.Name = "layoutItemSalesperson";
            layoutItemSalesperson.Size = new System.Drawing.Size(456, 38);
            layoutItemSalesperson.Text = "Salesperson *";
            layoutItemSalesperson.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemStatus
            // 
            layoutItemStatus.Control = cboStatus;
            layoutItemStatus.CustomizationFormText = "Status";
            layoutItemStatus.Location = new System.Drawing.Point(0, 38);
            layoutItemStatus.Name = "layoutItemStatus";
            layoutItemStatus.Size = new System.Drawing.Size(456, 38);
            layoutItemStatus.Text = "Status *";
            layoutItemStatus.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemLeadType
            // 
            layoutItemLeadType.Control = cboLeadType;
            layoutItemLeadType.CustomizationFormText = "Lead Type";
            layoutItemLeadType.Location = new System.Drawing.Point(0, 76);
            layoutItemLeadType.Name = "layoutItemLeadType";
            layoutItemLeadType.Size = new System.Drawing.Size(456, 38);
            layoutItemLeadType.Text = "Lead Type *";
            layoutItemLeadType.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemPriority
            // 
            layoutItemPriority.Control = cboPriority;
            layoutItemPriority.CustomizationFormText = "Priority";
            layoutItemPriority.Location = new System.Drawing.Point(0, 114);
            layoutItemPriority.Name = "layoutItemPriority";
            layoutItemPriority.Size = new System.Drawing.Size(456, 38);
            layoutItemPriority.Text = "Priority";
            layoutItemPriority.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemCampaign
            // 
            layoutItemCampaign.Control = cboCampaign;
            layoutItemCampaign.CustomizationFormText = "Marketing Campaign";
            layoutItemCampaign.Location = new System.Drawing.Point(0, 152);
            layoutItemCampaign.Name = "layoutItemCampaign";
            layoutItemCampaign.Size = new System.Drawing.Size(456, 38);
            layoutItemCampaign.Text = "Campaign";
            layoutItemCampaign.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemReferredBy
            // 
            layoutItemReferredBy.Control = cboReferredBy;
            layoutItemReferredBy.CustomizationFormText = "ReferredBy";
            layoutItemReferredBy.Location = new System.Drawing.Point(0, 190);
            layoutItemReferredBy.Name = "layoutItemReferredBy";
            layoutItemReferredBy.Size = new System.Drawing.Size(456, 38);
            layoutItemReferredBy.Text = "Referred By";
            layoutItemReferredBy.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemApproxValue
            // 
            layoutItemApproxValue.Control = curApproxValue;
            layoutItemApproxValue.Location = new System.Drawing.Point(0, 228);
            layoutItemApproxValue.Name = "layoutItemApproxValue";
            layoutItemApproxValue.Size = new System.Drawing.Size(456, 38);
            layoutItemApproxValue.Text = "Approx Value";
            layoutItemApproxValue.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemNextTouchDate
            // 
            layoutItemNextTouchDate.Control = calNextTouchDate;
            layoutItemNextTouchDate.CustomizationFormText = "Next Touch Date";
            layoutItemNextTouchDate.Location = new System.Drawing.Point(474, 190);
            layoutItemNextTouchDate.Name = "layoutItemNextTouchDate";
            layoutItemNextTouchDate.Size = new System.Drawing.Size(500, 38);
            layoutItemNextTouchDate.Text = "Next Touch Date";
            layoutItemNextTouchDate.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemNextTouchType
            // 
            layoutItemNextTouchType.Control = cboNextTouchType;
            layoutItemNextTouchType.CustomizationFormText = "Next Touch Type";
            layoutItemNextTouchType.Location = new System.Drawing.Point(474, 152);
            layoutItemNextTouchType.Name = "layoutItemNextTouchType";
            layoutItemNextTouchType.Size = new System.Drawing.Size(500, 38);
            layoutItemNextTouchType.Text = "Next Touch Type";
            layoutItemNextTouchType.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemProject
            // 
            layoutItemProject.Control = txtProjectNumber;
            layoutItemProject.Location = new System.Drawing.Point(474, 114);
            layoutItemProject.Name = "layoutItemProject";
            layoutItemProject.Size = new System.Drawing.Size(500, 38);
            layoutItemProject.Text = "Assigned Project";
            layoutItemProject.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemReferenceNumber
            // 
            layoutItemReferenceNumber.Control = txtLeadNumber;
            layoutItemReferenceNumber.Location = new System.Drawing.Point(474, 76);
            layoutItemReferenceNumber.Name = "layoutItemReferenceNumber";
            layoutItemReferenceNumber.Size = new System.Drawing.Size(500, 38);
            layoutItemReferenceNumber.Text = "Reference #";
            layoutItemReferenceNumber.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemDecisionDate
            // 
            layoutItemDecisionDate.Control = txtDecisionDate;
            layoutItemDecisionDate.CustomizationFormText = "Decision Date";
            layoutItemDecisionDate.Location = new System.Drawing.Point(474, 38);
            layoutItemDecisionDate.Name = "layoutItemDecisionDate";
            layoutItemDecisionDate.Size = new System.Drawing.Size(500, 38);
            layoutItemDecisionDate.Text = "Decision Date";
            layoutItemDecisionDate.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemProbability
            // 
            layoutItemProbability.Control = cboProbability;
            layoutItemProbability.CustomizationFormText = "Probability";
            layoutItemProbability.Location = new System.Drawing.Point(474, 0);
            layoutItemProbability.Name = "layoutItemProbability";
            layoutItemProbability.Size = new System.Drawing.Size(500, 38);
            layoutItemProbability.Text = "Probability";
            layoutItemProbability.TextSize = new System.Drawing.Size(121, 19);
            // 
            // EmptySpaceItem4
            // 
            EmptySpaceItem4.Location = new System.Drawing.Point(474, 228);
            EmptySpaceItem4.Name = "EmptySpaceItem4";
            EmptySpaceItem4.Size = new System.Drawing.Size(500, 38);
            // 
            // splitterItem3
            // 
            splitterItem3.Location = new System.Drawing.Point(456, 0);
            splitterItem3.Name = "splitterItem3";
            splitterItem3.Size = new System.Drawing.Size(18, 266);
            // 
            // splitterItem2
            // 
            splitterItem2.Location = new System.Drawing.Point(348, 0);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(18, 304);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 304);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 13);
            emptySpaceItem1.MinSize = new System.Drawing.Size(10, 13);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(1348, 13);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // GlobalsBindingSource
            // 
            GlobalsBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.Globals);
            // 
            // flyoutPanel1
            // 
            flyoutPanel1.AnimationRate = 55;
            flyoutPanel1.Controls.Add(flyoutPanelControl1);
            flyoutPanel1.Location = new System.Drawing.Point(767, 21);
            flyoutPanel1.Name = "flyoutPanel1";
            flyoutPanel1.OwnerControl = LayoutControlNewLead;
            flyoutPanel1.Size = new System.Drawing.Size(259, 68);
            flyoutPanel1.TabIndex = 0;
            // 
            // flyoutPanelControl1
            // 
            flyoutPanelControl1.Appearance.BackColor = Color.LightGreen;
            flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            flyoutPanelControl1.Controls.Add(dataLayoutControl1);
            flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutPanelControl1.FlyoutPanel = flyoutPanel1;
            flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            flyoutPanelControl1.Name = "flyoutPanelControl1";
            flyoutPanelControl1.Size = new System.Drawing.Size(259, 68);
            flyoutPanelControl1.TabIndex = 0;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(label1);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = layoutGroupSave;
            dataLayoutControl1.Size = new System.Drawing.Size(255, 64);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(16, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(223, 32);
            label1.TabIndex = 4;
            label1.Text = "Saved";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutGroupSave
            // 
            layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSave.GroupBordersVisible = false;
            layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSave });
            layoutGroupSave.Name = "layoutGroupSave";
            layoutGroupSave.Size = new System.Drawing.Size(255, 64);
            layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSave
            // 
            layoutItemSave.Control = label1;
            layoutItemSave.Location = new System.Drawing.Point(0, 0);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new System.Drawing.Size(229, 38);
            layoutItemSave.TextVisible = false;
            // 
            // flyoutPanelTimer
            // 
            flyoutPanelTimer.Interval = 1500;
            flyoutPanelTimer.Tick += flyoutPanelTimer_Tick;
            // 
            // spellChecker1
            // 
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // ctlNewLead
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(flyoutPanel1);
            Controls.Add(LayoutControlNewLead);
            Controls.Add(RibbonControl1);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "ctlNewLead";
            Size = new System.Drawing.Size(1362, 1110);
            Load += ctlNewLead_Load;
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl).EndInit();
            xtraTabControl.ResumeLayout(false);
            XtraTabFollowUps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadFollowUps.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadFollowUps.SplitContainer.Panel2).EndInit();
            sqlGridTemplateLeadFollowUps.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadFollowUps.SplitContainer).EndInit();
            sqlGridTemplateLeadFollowUps.SplitContainer.ResumeLayout(false);
            sqlGridTemplateLeadFollowUps.ResumeLayout(false);
            sqlGridTemplateLeadFollowUps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridLeadFollowUps).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewLeadFollowUps).EndInit();
            XtraTabNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadNotes.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadNotes.SplitContainer.Panel2).EndInit();
            sqlGridTemplateLeadNotes.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateLeadNotes.SplitContainer).EndInit();
            sqlGridTemplateLeadNotes.SplitContainer.ResumeLayout(false);
            sqlGridTemplateLeadNotes.ResumeLayout(false);
            sqlGridTemplateLeadNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridLeadNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewLeadNotes).EndInit();
            XtraTabEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateAppointments.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateAppointments.SplitContainer.Panel2).EndInit();
            sqlGridTemplateAppointments.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sqlGridTemplateAppointments.SplitContainer).EndInit();
            sqlGridTemplateAppointments.SplitContainer.ResumeLayout(false);
            sqlGridTemplateAppointments.ResumeLayout(false);
            sqlGridTemplateAppointments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridLeadAppointments).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewLeadAppointments).EndInit();
            ((System.ComponentModel.ISupportInitialize)StyleController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)EMContactBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlNewLead).EndInit();
            LayoutControlNewLead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtInterest.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompany.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProjectNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLeadNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)curApproxValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboReferredBy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProbability.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCampaign.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calNextTouchDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calNextTouchDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboNextTouchType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDecisionDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDecisionDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContact.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInterest).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInterest).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompany).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutItemContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLeadInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPriority).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCampaign).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReferredBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApproxValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNextTouchDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNextTouchType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReferenceNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDecisionDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProbability).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GlobalsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel1).EndInit();
            flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).EndInit();
            flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Builds the control from bare IDs. Lead is left null here, so LoadExistingLead creates a
        /// blank lead with ID 0 instead of fetching lid. The contact is later preselected from cid
        /// through allContacts. SalesLeadID still takes lid, which the grid queries and
        /// SaveLeadRecord's insert-or-update test read.
        /// </summary>
        public ctlNewLead(int cDivID, int cid, int lid)
        {
            InitializeComponent();
            CorporateDivisionID = cDivID;
            _ContactID = cid;
            SalesLeadID = lid;
            // Pool customization decides which project screen Convert to Project opens and whether
            // the company salesperson is updated after each save.
            poolCompany = em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.Pool;
        }

        /// <summary>
        /// Builds the control from an existing lead. Setting Lead makes LoadExistingLead re-fetch
        /// it by ID instead of creating a blank one.
        /// </summary>
        public ctlNewLead(jalvoTec.BusinessObjects.EMLead lead)
        {
            poolCompany = false;
            allContacts = new List<jalvoTec.BusinessObjects.EMContact>();

            // This call is required by the designer.
            InitializeComponent();

            Lead = lead;
            // A lead with no contact or company falls back to the logged-in user's default
            // division.
            CorporateDivisionID = lead.Contact?.Company?.CorporateDivisionID ?? jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision.ID;
            _ContactID = lead.Contact?.Company?.ID ?? 0;
            SalesLeadID = lead.ID;

            poolCompany = em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.Pool;
        }

        public int SalesLeadID { get => _SalesLeadID; set => _SalesLeadID = value; }

        /// <summary>
        /// The lead being edited. LoadExistingLead replaces it with either a fetched copy or a
        /// blank ID-0 lead, and SaveLeadRecord may replace it again on insert.
        /// </summary>
        jalvoTec.BusinessObjects.EMLead Lead;

        private bool poolCompany = false;

        /// <summary>
        /// Filled by LoadContacts. Load uses it to turn a bare _ContactID into the contact entity
        /// the combo expects.
        /// </summary>
        List<jalvoTec.BusinessObjects.EMContact> allContacts = new List<jalvoTec.BusinessObjects.EMContact>();

        /// <summary>
        /// The four loads run at once on the UI thread, interleaving at their awaits, and each
        /// opens its own data context. Setting cboContact.EditValue afterwards raises
        /// cboContact_EditValueChanged. That handler builds the address text, may default the
        /// salesperson and enables the documents tab.
        /// </summary>
        private async void ctlNewLead_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(new[] { LoadDropDowns(), LoadContacts(), LoadExistingLead(), LoadActiveCampaigns() });
            if (Lead.Contact != null)
            {
                cboContact.EditValue = Lead.Contact;
            }
            else if (_ContactID > 0)
            {
                // FirstOrDefault gives null when the ID is not among the loaded contacts, which
                // leaves the combo empty.
                cboContact.EditValue = allContacts.Where(c => c.ID == _ContactID).FirstOrDefault();
            }

            // Takes the first division in the user's list whose ID matches. A missing division or
            // an unset flag yields false, so the campaign stays optional.
            var req = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions.Where(c => c.ID == CorporateDivisionID).Select(c => c.RequireMarketingCampaignOnLeads.GetValueOrDefault()).FirstOrDefault();
            if (req)
            {
                requireCampaign = true;
                // The asterisk matches the other required-field labels.
                layoutItemCampaign.Text = "Campaign *";
            }
            else
            {
                requireCampaign = false;
            }
            // The grids load only after the form fields are populated. Their three queries run at
            // once.
            await Task.WhenAll(new[] { LoadFollowUps(), LoadNotes(), LoadAppointments() });

        }

        /// <summary>
        /// Fetches all seven lists for CorporateDivisionID in one combined call, then configures
        /// each combo from the returned dictionary by list name. The contact handler calls it again
        /// when the contact's company is in another division.
        /// </summary>
        private async Task LoadDropDowns()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var dropdownRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);

                // These names are the dictionary keys; each must match the string passed to the
                // configure call for its combo.
                var listNames = new[] { "Sales Lead Priority", "Sales Lead Status", "Salespeople", "Sales Lead Types", "Project Probabilities", "Referred By", "Sales Lead Touch Types" };
                var dropRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, CorporateDivisionID);

                subs.ConfigureDevXDropDownFromDictionary(cboPriority, "Sales Lead Priority", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboStatus, "Sales Lead Status", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboSalesperson, "Salespeople", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboLeadType, "Sales Lead Types", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboProbability, "Project Probabilities", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboReferredBy, "Referred By", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboNextTouchType, "Sales Lead Touch Types", dropDownDataDict);
            }

        }

        /// <summary>
        /// Loads every contact offered in the combo. The popup shows Name and Company columns, uses
        /// ID as the value member and FirstLastName as the display text.
        /// </summary>
        private async Task LoadContacts()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var contactRepo = new jalvoTec.Repositories.EMContactRepository(context);
                allContacts = await contactRepo.GetForDropDownASync();
            }

            LookUpColumnInfo[] conCols = { new LookUpColumnInfo("FirstLastName", "Name"), new LookUpColumnInfo("CompanyName", "Company") };
            subs.LoadDevExpressDropDown(cboContact, allContacts, conCols, "ID", "FirstLastName", 0);
        }

        /// <summary>
        /// With no Lead yet, creates a blank lead with ID 0 and copies its empty values into the
        /// editors. Otherwise re-reads the lead from the repository by SalesLeadID, so the editors
        /// show stored data.
        /// </summary>
        public async Task LoadExistingLead()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                if (Lead == null)
                {
                    Lead = new jalvoTec.BusinessObjects.EMLead() { ID = 0 };
                }
                else
                {
                    var leadRepo = new jalvoTec.Repositories.EMLeadRepository(context);
                    Lead = await leadRepo.GetAsync(SalesLeadID);
                }
            }

            // The repository can hand back null, in which case the editors keep their designer
            // defaults.
            if (Lead == null)
                return;

            // The assigned project number is display-only on this screen.
            txtProjectNumber.Enabled = false;
            compID = Lead.Contact?.Company?.ID ?? 0;
            // Stored strings have their trailing blanks trimmed before they are matched against
            // the lookup values.
            txtLeadNumber.Text = Lead.ReferenceNumber?.TrimEnd();
            cboStatus.EditValue = Lead.Status?.TrimEnd();
            cboSalesperson.EditValue = Lead.SalespersonName?.TrimEnd();
            cboProbability.EditValue = Lead.Probability?.TrimEnd();
            txtDecisionDate.EditValue = Lead.DecisionDate;
            // The currency-masked editor takes the amount as text; a blank lead shows its default
            // ApproxValue.
            curApproxValue.EditValue = Lead.ApproxValue.ToString();
            cboLeadType.EditValue = Lead.Type?.TrimEnd();
            cboPriority.EditValue = Lead.Priority?.TrimEnd();
            cboCampaign.EditValue = Lead.MarketingCampaign;
            cboReferredBy.EditValue = Lead.ReferredBy?.TrimEnd();
            txtInterest.Text = Lead.InterestedIn?.TrimEnd();
            // Project 512 shows "512". Both an ID of 0 and no project at all leave the box empty,
            // because the null-conditional also yields null.
            txtProjectNumber.EditValue = (Lead.AssignedProject?.ID == 0) ? null : Lead.AssignedProject?.ID.ToString();
            cboNextTouchType.EditValue = Lead.NextTouchType?.TrimEnd();
            calNextTouchDate.EditValue = Lead.NextTouchDate;
        }

        /// <summary>Fills another screen's campaign combo with the active marketing campaigns (name shown, ID as value).</summary>
        public static async void LoadActiveCampaigns(Infragistics.Win.UltraWinEditors.UltraComboEditor box)
        {
            // Being async void, this returns to its caller before the query finishes. The existing
            // items stay until Clear runs after the campaigns arrive.
            using (var context = new jalvoTec.EMDataContext())
            {
                var camps = await new jalvoTec.Repositories.EMMarketingCampaignRepository(context).GetAllActiveAsync();
                box.Items.Clear();
                foreach (var camp in camps) box.Items.Add(camp.ID, camp.Name);
            }
        }

        /// <summary>
        /// Fills this control's campaign combo with every active campaign, showing Name and keeping
        /// ID as the value. The list is not filtered by division.
        /// </summary>
        public async Task LoadActiveCampaigns()
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var marketingRepo = new jalvoTec.Repositories.EMMarketingCampaignRepository(context);
                var camps = await marketingRepo.GetAllActiveAsync();
                subs.LoadDevExpressDropDown(cboCampaign, camps, new LookUpColumnInfo[] { new LookUpColumnInfo("Name") }, "ID", "Name", 0);
            }
        }

        /// <summary>
        /// Shows the grid's loading panel, binds the follow-up query, applies the template's
        /// default layout and records the query text on the template. The finally hides the panel
        /// even when binding throws.
        /// </summary>
        public async Task LoadFollowUps()
        {
            viewLeadFollowUps.LoadingPanelVisible = true;
            try
            {
                // For lead 42 the text becomes "Select * from FollowUpView where SalesLeadID = 42
                // Order By FollowUpDate asc", so the oldest follow-ups come first.
                string sql = string.Format("Select * from FollowUpView where SalesLeadID = {0} Order By FollowUpDate asc", _SalesLeadID);

                await subs.BindDevXSQLGridAsync(gridLeadFollowUps, viewLeadFollowUps, sql, "", "", false, "", sqlGridTemplateLeadFollowUps);
                sqlGridTemplateLeadFollowUps.ApplyDefaultLayout();
                // The template's SQLQuery is set only after a successful bind.
                sqlGridTemplateLeadFollowUps.SQLQuery = sql;
            }
            finally
            {
                viewLeadFollowUps.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Same steps as LoadFollowUps, but for the notes view, ordered newest first by CreateDate.
        /// </summary>
        private async Task LoadNotes()
        {
            viewLeadNotes.LoadingPanelVisible = true;
            try
            {
                string sql = string.Format("Select * from contactnotesview where SalesLeadID = {0} Order By CreateDate desc", _SalesLeadID);

                await subs.BindDevXSQLGridAsync(gridLeadNotes, viewLeadNotes, sql, "", "", false, "", sqlGridTemplateLeadNotes);
                sqlGridTemplateLeadNotes.ApplyDefaultLayout();
                sqlGridTemplateLeadNotes.SQLQuery = sql;
            }
            finally
            {
                viewLeadNotes.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Same steps as LoadFollowUps, but for the Events table, ordered by StartDate with the
        /// latest first.
        /// </summary>
        private async Task LoadAppointments()
        {
            viewLeadAppointments.LoadingPanelVisible = true;
            try
            {
                string sql = string.Format("Select * from Events where SalesLeadID = {0} Order By StartDate desc", _SalesLeadID);

                await subs.BindDevXSQLGridAsync(gridLeadAppointments, viewLeadAppointments, sql, "", "", false, "", sqlGridTemplateAppointments);
                sqlGridTemplateAppointments.ApplyDefaultLayout();
                sqlGridTemplateAppointments.SQLQuery = sql;
            }
            finally
            {
                viewLeadAppointments.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Clearing the combo resets _ContactID to 0, which SaveLeadRecord rejects, and disables
        /// the documents tab and attach button. Picking a contact refreshes the company text and
        /// can default the salesperson. It also switches division drop-downs if needed and builds a
        /// fresh document module for that contact.
        /// </summary>
        private async void cboContact_EditValueChanged(object sender, EventArgs e)
        {
            if (cboContact.EditValue == null)
            {
                _ContactID = 0;
                tabDocuments.PageEnabled = false;
                btnAttachDocument.Enabled = false;
                docModule = null;
                tabDocuments.Controls.Clear();
            }
            else
            {
                var contact = cboContact.EditValue as jalvoTec.BusinessObjects.EMContact;
                _ContactID = contact.ID;
                // compID is set here before BuildLabelText, which sets it again from the re-read
                // company.
                compID = contact.Company.ID;
                await BuildLabelText();

                // The salesperson is filled only when none is chosen, so an existing choice is
                // never overwritten.
                if (cboSalesperson.EditValue == null)
                {
                    using var ctx = new jalvoTec.EMDataContext();
                    // Among the company's rows marked primary, the highest CreditPercent wins.
                    // With primaries at 60 and 40, the 60 one is chosen. No primary row leaves the
                    // combo unchanged.
                    var primarysp = await ctx.CompanySalespeople
                        .AsNoTracking()
                        .Where(cs => cs.CompanyId == this.compID && cs.PrimarySalesperson == 1)
                        .OrderByDescending(cs => cs.CreditPercent)
                        .Select(cs => cs.Salesperson)
                        .FirstOrDefaultAsync();
                    if (primarysp != null) cboSalesperson.EditValue = primarysp;

                }
                // Reloads the drop-downs only when the company names a division and it differs. A
                // company with no division keeps the current lists.
                if ((contact.Company.CorporateDivisionID.HasValue) && contact.Company.CorporateDivisionID != CorporateDivisionID)
                {
                    CorporateDivisionID = contact.Company.CorporateDivisionID.Value;
                    await LoadDropDowns();
                }

                btnAttachDocument.Enabled = true;
                tabDocuments.PageEnabled = true;
                // The previous module is disposed before a new one is created, so the tab holds
                // one module for the current contact and division.
                docModule?.Dispose();
                docModule = new DocumentModule(HistoryType.Contact, _ContactID, CorporateDivisionID);
                tabDocuments.Controls.Add(docModule);
                docModule.Dock = DockStyle.Fill;
                docModule.Show();
            }
        }

        /// <summary>
        /// Hides the "Saved" popup and stops the timer, so each save shows the popup once.
        /// </summary>
        private void flyoutPanelTimer_Tick(object sender, EventArgs e)
        {
            flyoutPanel1.HidePopup();
            flyoutPanelTimer.Stop();
        }

        /// <summary>
        /// The popup appears only when SaveLeadRecord returns true; a failed validation or save
        /// leaves it hidden.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (await SaveLeadRecord())
            {
                flyoutPanel1.ShowPopup();
                flyoutPanelTimer.Start();
            }
        }
        /// <summary>
        /// Saves first and stops on any validation or save failure. It then reads the company's
        /// tax-exempt status and opens a project screen prefilled from the lead. Finally it flags
        /// the lead list for refresh and closes the hosting form.
        /// </summary>
        private async void btnConvertToProject_Click(object sender, EventArgs e)
        {
            if (await SaveLeadRecord())
            {
                bool isTaxExempt = false;

                // Get tax status for the company
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var companyRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
                    isTaxExempt = await companyRepo.GetCompanyTaxExemptStatus(compID);
                }

                // For pool customization, opens a new project window and searches both docked and
                // floating documents for the "Project Information" page. If several match, the
                // last one found is used.
                if (poolCompany)
                {
                    QuickQuotePool qq = null;
                    ProjectMainForm fm = (ProjectMainForm)subs.OpenNewBaseWindow("prj", 0);

                    foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument doc in fm.TabbedView1.Documents)
                    {
                        if (doc.Caption == "Project Information")
                        {
                            qq = (QuickQuotePool)doc.Control;
                        }
                    }

                    foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument doc in fm.TabbedView1.FloatDocuments)
                    {
                        if (doc.Caption == "Project Information")
                        {
                            qq = (QuickQuotePool)doc.Control;
                        }
                    }

                    qq.companyId = compID;
                    // The pool screen gets a tax rate of 0 regardless of the tax-exempt status
                    // read above.
                    qq.taxRate = 0;
                    qq.pSales.AddSalesPersonFromLeadSales(cboSalesperson.Text);
                    qq.cboProbability.EditValue = cboProbability.EditValue;
                    qq.txtContractPrice.Text = curApproxValue.EditValue.ToString();
                    qq.txtProjectScope.Text = txtInterest.Text;
                    qq.newContactId = _ContactID;
                    qq.leadId = SalesLeadID;

                }
                else
                {
                    // Other customizations open the add-project form. The IDs are set before Show,
                    // and the visible fields are set after it.
                    AddNewProject projForm = new AddNewProject();
                    projForm.companyId = compID;
                    projForm.contactId = _ContactID;
                    projForm.leadId = SalesLeadID;
                    projForm.Show();
                    projForm.cboProbability.EditValue = cboProbability.EditValue;
                    projForm.txtScopeOfWork.Text = txtInterest.Text;
                    projForm.txtApproxValue.EditValue = curApproxValue.EditValue.ToString();
                    projForm.chkTaxExempt.CheckState = isTaxExempt ? CheckState.Checked : CheckState.Unchecked;
                    // With no decision date entered, the current time is passed instead.
                    projForm.DecisionDate = txtDecisionDate.EditValue != null ? (DateTime)txtDecisionDate.EditValue : DateTime.Now;

                    // The salesperson is set half a second after the form is shown; the other
                    // fields are set immediately.
                    await Task.Delay(500);
                    projForm.SetSalespersonFromExternal(cboSalesperson.Text?.Trim());
                }

                // Raises the lead-list refresh flag, then closes the form hosting this control.
                Functions.RefreshLeads = true;
                this.ParentForm.Close();

            }
        }

        private void btnPlaceOnHold_Click(object sender, EventArgs e)
        {
            // The hold window needs the lead's contact and company; a new lead has none yet.
            if (Lead.Contact == null) return;
            // The button is disabled while the hold window is created, and finally re-enables it
            // even if creation throws.
            btnPlaceOnHold.Enabled = false;
            try
            {
                var s = new mirevik.CompaniesAndContacts.Leads.ctlPlaceLeadOnHold(null, Lead);
                subs.AddDXToolWindow(s, string.Concat("Place / Remove Hold for ", Lead.Contact.FirstLastName), null);
            }
            finally
            {
                btnPlaceOnHold.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the send-mail window first, then reads the contact's row by parameterised
        /// ContactID. The recipient is added only when a work email exists and the user has Outlook
        /// integration on.
        /// </summary>
        private void btnNewEmail_Click(object sender, EventArgs e)
        {
            MailItemSend s = new MailItemSend(null, 0, -1);


            subs.AddV7ToolWindow(s, "Send e-mail to Contact", null);

            string sFirst = null;
            string sWorkEmail = null;

            string strsql = "SELECT * FROM Contacts WHERE ContactID = @ContactID";

            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand(strsql, conn);
            cmd.Parameters.AddWithValue("@ContactID", _ContactID);
            conn.Open();
            SqlDataReader rs = cmd.ExecuteReader(System.Data.CommandBehavior.Default);


            // If several rows came back, the last one's name and email would be kept. With no row
            // both stay null and nothing is added to the recipient line.
            while (rs.Read())
            {
                sFirst = rs["FirstName"]?.ToString()?.TrimEnd() + " " + rs["LastName"]?.ToString()?.TrimEnd();
                sWorkEmail = rs["WorkEmail"]?.ToString()?.TrimEnd();
            }
            conn.Close();

            // Produces text shaped like "First Last (work email)", which is appended to the To box
            // followed by a semicolon.
            var name = sFirst + " (" + sWorkEmail + ")";

            if (!string.IsNullOrEmpty(sWorkEmail) && em7User.CurrentUser.IntegrateOutlookEmail)
            {
                s.radTo.Text = s.radTo.Text + name + ";";
                // A positive global project selection is also carried into the mail window's
                // project box.
                if (Functions.ProjectDrop > 0)
                {
                    s.TextCombobox2.Value = Functions.ProjectDrop;
                }
            }
        }

        /// <summary>
        /// Opens driving directions whose "To" location comes from the current company ID.
        /// </summary>
        private void BtnDrivingDirections_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrivingDirections form = new DrivingDirections();
            form.LoadLocation("To", compID);
            subs.StartToolWindow(form);
        }

        /// <summary>
        /// Opens the company window for compID, which is 0 when no contact has been chosen.
        /// </summary>
        private void btnViewCompanyRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenCompanySubWindow(compID, "");
        }

        private void btnViewContactRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenContactSubWindow(_ContactID, "");
        }

        /// <summary>
        /// Opens a new note against the current contact.
        /// </summary>
        private void BtnAddNoteAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenNote(HistoryType.Contact, 0, _ContactID);
        }

        /// <summary>
        /// Schedules an appointment tied to both the contact and this lead, then resets the global
        /// SalesLeadNumber. Under pool customization the hosting form also closes.
        /// </summary>
        private void BtnScheduleEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ContactMenu.EventSchedule(_ContactID, 0, 0, SalesLeadID);
            Functions.SalesLeadNumber = 0;
            if (em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.Pool) this.ParentForm.Close();

        }

        /// <summary>
        /// Starts a follow-up for the contact, titled from the contact and linked to this lead.
        /// This control is passed along as the last argument.
        /// </summary>
        private void BtnCreateFollowUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.NewFollowUp(HistoryType.Contact, 0, _ContactID, subs.GetContactTitle(_ContactID), SalesLeadID, this);
        }

        /// <summary>
        /// Opens the cancellation window for the current lead ID; this screen is left open.
        /// </summary>
        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            SalesLeadCancellation leadCancelForm = new SalesLeadCancellation(SalesLeadID);
            subs.AddDXToolWindow(leadCancelForm, "Cancel Open Lead", null);
        }
        /// <summary>
        /// The document module currently in the Documents tab. It is replaced whenever a contact is
        /// picked and cleared when the combo is emptied.
        /// </summary>
        private DocumentModule docModule;
        /// <summary>
        /// The selected contact's ID, or 0 when none is selected. Save validation and the
        /// contact-based ribbon actions read it.
        /// </summary>
        private int _ContactID;

        private void btnAttachDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            var contact = cboContact.EditValue as jalvoTec.BusinessObjects.EMContact;

            if (contact == null)
            {
                XtraMessageBox.Show("Please select a contact before attaching documents.", "Attach Document", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The attach window gets a contact carrying only the ID, plus a callback that reloads
            // the documents tab's list.
            var frm = new ctlAttachDocuments(new jalvoTec.BusinessObjects.EMContact() { ID = contact.ID }, async () => await docModule?.LoadDocs());
            frm.Text = frm.Text + " to " + contact.FirstLastName;
            frm.Show();

        }

        /// <summary>
        /// Checks in order: campaign (when required), contact, salesperson, status text and lead
        /// type. The first failure shows a message and returns false without touching the database.
        /// Any exception while saving is shown and also returns false, so callers just branch on
        /// the result.
        /// </summary>
        private async Task<bool> SaveLeadRecord()
        {
            try
            {
                if (requireCampaign && cboCampaign.EditValue == null)
                {
                    XtraMessageBox.Show("Marketing Campaign is Required.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (_ContactID == 0)
                {
                    XtraMessageBox.Show("Contact is Required.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (cboSalesperson.EditValue == null)
                {
                    XtraMessageBox.Show("Salesperson is Required.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (string.IsNullOrEmpty(cboStatus.Text))
                {
                    XtraMessageBox.Show("Status is Required.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (cboLeadType.EditValue == null)
                {
                    XtraMessageBox.Show("Lead Type is Required.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                using (var context = new jalvoTec.EMDataContext())
                {
                    var leadRepo = new jalvoTec.Repositories.EMLeadRepository(context); int? tempNL;
                    // Inserts only when both the stored ID and the Lead's ID are 0. Any other
                    // combination updates the existing Lead object in place.
                    if (SalesLeadID == 0 && Lead?.ID == 0)
                    {
                        // The napkin-lead link is copied before Lead is replaced, so it survives
                        // the rebuild.
                        tempNL = Lead?.NapkinLeadID;
                        Lead = new jalvoTec.BusinessObjects.EMLead()
                        {
                            ID = SalesLeadID,
                            Salesperson = new jalvoTec.BusinessObjects.EMSalesperson() { Name = cboSalesperson.Text.TrimEnd() },
                            Status = cboStatus.Text.TrimEnd(),
                            Probability = cboProbability.Text.TrimEnd(),
                            ReferredBy = cboReferredBy.Text.TrimEnd(),
                            Type = cboLeadType.Text.TrimEnd(),
                            ReferenceNumber = txtLeadNumber.Text.TrimEnd(),
                            Priority = cboPriority.Text.TrimEnd(),
                            InterestedIn = txtInterest.Text.TrimEnd(),
                            Contact = new jalvoTec.BusinessObjects.EMContact { ID = _ContactID },
                            ApproxValue = Convert.ToDecimal(curApproxValue.EditValue),
                            MarketingCampaign = cboCampaign.EditValue as jalvoTec.BusinessObjects.EMMarketingCampaign,
                            DecisionDate = (txtDecisionDate.EditValue == null) ? null : txtDecisionDate.DateTime,
                            NextTouchDate = (calNextTouchDate.EditValue == null) ? null : calNextTouchDate.DateTime,
                            NextTouchType = cboNextTouchType.Text.TrimEnd(),
                            NapkinLeadID = tempNL,
                            LastActivityDate = DateTime.UtcNow
                        };

                        leadRepo.Add(Lead);

                        // SalesLeadID takes whatever ID Lead carries after Add. If that is still
                        // 0, the next save takes this insert branch again.
                        SalesLeadID = Lead.ID;

                        // A linked napkin lead with a positive ID is converted against the newly
                        // saved lead.
                        if (Lead.NapkinLeadID is not null && Lead.NapkinLeadID > 0)
                        {
                            await leadRepo.ConvertNapkinLeadToSalesLeadAsync((int)Lead.NapkinLeadID, SalesLeadID);
                        }
                    }
                    else
                    {
                        Lead.Salesperson = new jalvoTec.BusinessObjects.EMSalesperson() { Name = cboSalesperson.Text.TrimEnd() };
                        Lead.SalespersonName = cboSalesperson.Text;
                        Lead.Status = cboStatus.Text.TrimEnd();
                        Lead.Probability = cboProbability.Text.TrimEnd();
                        Lead.ReferredBy = cboReferredBy.Text.TrimEnd();
                        Lead.Type = cboLeadType.Text.TrimEnd();
                        Lead.ReferenceNumber = txtLeadNumber.Text.TrimEnd();
                        Lead.Priority = cboPriority.Text.TrimEnd();
                        Lead.InterestedIn = txtInterest.Text.TrimEnd();
                        Lead.Contact = cboContact.EditValue as jalvoTec.BusinessObjects.EMContact;
                        // The currency mask does not allow null, so EditValue normally holds a
                        // number that converts directly.
                        Lead.ApproxValue = Convert.ToDecimal(curApproxValue.EditValue);
                        Lead.MarketingCampaign = cboCampaign.EditValue as jalvoTec.BusinessObjects.EMMarketingCampaign;
                        // A cleared date editor stores null; otherwise its DateTime is stored.
                        Lead.DecisionDate = (txtDecisionDate.EditValue == null) ? null : txtDecisionDate.DateTime;
                        Lead.NextTouchDate = (calNextTouchDate.EditValue == null) ? null : calNextTouchDate.DateTime;
                        Lead.NextTouchType = cboNextTouchType.Text.TrimEnd();
                        Lead.LastActivityDate = DateTime.UtcNow;

                        leadRepo.Save(Lead);
                        SalesLeadID = Lead.ID;
                    }

                    // Under pool customization, a saved lead also pushes its salesperson onto the
                    // company.
                    if (em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.Pool && SalesLeadID != 0) await leadRepo.UpdateCompanySalespersonFromLead(SalesLeadID);

                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Saving Sales Lead Failed: {ex.Message}", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// Re-reads the contact's company for the address block and stores it back on the contact
        /// entity held by the combo. It then rebuilds the company text from scratch. An empty combo
        /// or a missing company leaves the box empty.
        /// </summary>
        public async Task BuildLabelText()
        {

            var contact = cboContact.EditValue as jalvoTec.BusinessObjects.EMContact;

            if (contact == null)
            {
                txtCompany.Text = string.Empty;
                return;
            }

            _ContactID = contact.ID;


            using (var context = new jalvoTec.EMDataContext())
            {
                var compRepo = new jalvoTec.Repositories.EMCompanyRepository(context);
                // Replaces the Company on the combo's own contact object, so later reads of
                // contact.Company see this refreshed copy.
                contact.Company = await compRepo.GetCompanyForAddressLabelAsync(contact.Company.ID);
            }


            if (contact.Company == null)
            {
                txtCompany.Text = string.Empty;
                return;
            }

            compID = contact.Company.ID;

            // Builds lines in order: contact name, company name and street. An optional second
            // address line follows, then "City, State Zip" and any main and direct phone numbers.
            txtCompany.Text = contact.FirstName?.TrimEnd() + " " + contact.LastName?.TrimEnd() + Environment.NewLine;
            txtCompany.Text += contact.Company.Name?.TrimEnd() + Environment.NewLine;
            txtCompany.Text += contact.Company.Address?.TrimEnd() + Environment.NewLine;
            // The second address line is added only when it holds more than blanks.
            if (!string.IsNullOrEmpty(contact.Company.AddressLine2?.TrimEnd()))
            {
                txtCompany.Text += contact.Company.AddressLine2?.TrimEnd() + Environment.NewLine;
            }

            txtCompany.Text += contact.Company.ZipCodeInfo.City?.TrimEnd() + ", " + contact.Company.ZipCodeInfo.State?.TrimEnd() + " " + contact.Company.ZipCodeInfo.ZipCode?.TrimEnd() + Environment.NewLine;

            // Each phone line appears only when its number is non-empty; either, both or neither
            // may be shown.
            if (!string.IsNullOrEmpty(contact.Company.MainPhoneNumber))
            {
                txtCompany.Text += "Main Phone: " + contact.Company.MainPhoneNumber?.TrimEnd() + Environment.NewLine;
            }
            if (!string.IsNullOrEmpty(contact.PhoneNumber))
            {
                txtCompany.Text += "Direct Phone: " + contact.PhoneNumber?.TrimEnd() + Environment.NewLine;
            }
        }
    }
}
