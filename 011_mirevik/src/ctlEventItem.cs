using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Microsoft.Office.Interop.Outlook;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static mirevik.subs;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlEventItem : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn _UltraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Invited");
            tpScheduled = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Panel1 = new System.Windows.Forms.Panel();
            btnScheduleUsers = new Infragistics.Win.Misc.UltraButton();
            btnScheduleUsers.Click += new System.EventHandler(btnScheduleUsers_Click);
            btnInviteUsers = new Infragistics.Win.Misc.UltraButton();
            btnInviteUsers.Click += new System.EventHandler(btnInviteUsers_Click);
            lvwAssignedUsers = new Infragistics.Win.UltraWinListView.UltraListView();
            lvwAssignedUsers.DragDrop += new System.Windows.Forms.DragEventHandler(lvwAssignedUsers_DragDrop);
            lvwAssignedUsers.DragEnter += new System.Windows.Forms.DragEventHandler(lvwAssignedUsers_DragEnter);
            lvwAssignedUsers.KeyDown += new System.Windows.Forms.KeyEventHandler(lvwAssignedUsers_KeyDown);
            lvwAvailableUsers = new Infragistics.Win.UltraWinListView.UltraListView();
            tpAttendees = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            txtRemarks = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnlEventLocation = new System.Windows.Forms.Panel();
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            UltraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            chkAllDayEvent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cboLeadTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboLeadTime.SelectionChanged += new System.EventHandler(cboLeadTime_SelectionChanged);
            chkAlarm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            eTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblDivision = new Infragistics.Win.Misc.UltraLabel();
            cboEventType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboEventType.SelectionChanged += new System.EventHandler(cboEventType_SelectionChanged);
            UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            sTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            cboMarketType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            eDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            sDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            clrBar = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            chkSync = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSync.CheckedChanged += new System.EventHandler(chkSync_CheckedChanged_1);
            Button3 = new Infragistics.Win.Misc.UltraButton();
            Button3.Click += new System.EventHandler(Button3_Click);
            chkAway = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkDND = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            chkConfirmed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            cboPrimaryUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            chkSendInvites = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnComplete = new Infragistics.Win.Misc.UltraButton();
            btnComplete.Click += new System.EventHandler(btnComplete_Click);
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            Splitter1 = new System.Windows.Forms.Splitter();
            tpScheduled.SuspendLayout();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lvwAssignedUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lvwAvailableUsers).BeginInit();
            UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtRemarks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraNumericEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllDayEvent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAlarm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboEventType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMarketType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSubject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clrBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSync).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAway).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDND).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkConfirmed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPrimaryUser).BeginInit();
            UltraPanel1.ClientArea.SuspendLayout();
            UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkSendInvites).BeginInit();
            SuspendLayout();
            // 
            // tpScheduled
            // 
            tpScheduled.Controls.Add(Panel1);
            tpScheduled.Location = new System.Drawing.Point(1, 23);
            tpScheduled.Name = "tpScheduled";
            tpScheduled.Size = new System.Drawing.Size(689, 232);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(btnScheduleUsers);
            Panel1.Controls.Add(btnInviteUsers);
            Panel1.Controls.Add(lvwAssignedUsers);
            Panel1.Controls.Add(lvwAvailableUsers);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(689, 232);
            Panel1.TabIndex = 354;
            // 
            // btnScheduleUsers
            // 
            btnScheduleUsers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnScheduleUsers.Location = new System.Drawing.Point(257, 69);
            btnScheduleUsers.Name = "btnScheduleUsers";
            btnScheduleUsers.ShowFocusRect = false;
            btnScheduleUsers.Size = new System.Drawing.Size(60, 24);
            btnScheduleUsers.TabIndex = 351;
            btnScheduleUsers.TabStop = false;
            btnScheduleUsers.Text = "Schedule";
            btnScheduleUsers.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnInviteUsers
            // 
            btnInviteUsers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnInviteUsers.Location = new System.Drawing.Point(257, 37);
            btnInviteUsers.Name = "btnInviteUsers";
            btnInviteUsers.ShowFocusRect = false;
            btnInviteUsers.Size = new System.Drawing.Size(60, 24);
            btnInviteUsers.TabIndex = 350;
            btnInviteUsers.TabStop = false;
            btnInviteUsers.Text = "Invite";
            btnInviteUsers.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lvwAssignedUsers
            // 
            lvwAssignedUsers.AllowDrop = true;
            lvwAssignedUsers.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvwAssignedUsers.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            lvwAssignedUsers.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            lvwAssignedUsers.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            lvwAssignedUsers.ItemSettings.HideSelection = false;
            lvwAssignedUsers.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.ShowAlways;
            lvwAssignedUsers.Location = new System.Drawing.Point(342, 11);
            lvwAssignedUsers.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            lvwAssignedUsers.MainColumn.DataType = typeof(string);
            lvwAssignedUsers.MainColumn.Key = "Scheduled";
            lvwAssignedUsers.MainColumn.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            lvwAssignedUsers.MainColumn.Text = "Scheduled Users";
            lvwAssignedUsers.MainColumn.VisiblePositionInDetailsView = 1;
            lvwAssignedUsers.MainColumn.Width = 166;
            lvwAssignedUsers.Name = "lvwAssignedUsers";
            lvwAssignedUsers.Size = new System.Drawing.Size(336, 218);
            _UltraListViewSubItemColumn1.Key = "Invited";
            _UltraListViewSubItemColumn1.Text = "Invited Users";
            _UltraListViewSubItemColumn1.Width = 166;
            lvwAssignedUsers.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] { _UltraListViewSubItemColumn1 });
            lvwAssignedUsers.TabIndex = 344;
            lvwAssignedUsers.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            lvwAssignedUsers.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lvwAssignedUsers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            lvwAssignedUsers.ViewSettingsDetails.FullRowSelect = true;
            lvwAssignedUsers.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.ShowAlways;
            // 
            // lvwAvailableUsers
            // 
            lvwAvailableUsers.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left;
            lvwAvailableUsers.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            lvwAvailableUsers.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            lvwAvailableUsers.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            lvwAvailableUsers.ItemSettings.HideSelection = false;
            lvwAvailableUsers.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.ShowAlways;
            lvwAvailableUsers.Location = new System.Drawing.Point(12, 11);
            lvwAvailableUsers.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            lvwAvailableUsers.MainColumn.DataType = typeof(string);
            lvwAvailableUsers.MainColumn.Key = "Available";
            lvwAvailableUsers.MainColumn.Text = "Available Users";
            lvwAvailableUsers.MainColumn.VisiblePositionInDetailsView = 1;
            lvwAvailableUsers.MainColumn.Width = 188;
            lvwAvailableUsers.Name = "lvwAvailableUsers";
            lvwAvailableUsers.Size = new System.Drawing.Size(221, 218);
            lvwAvailableUsers.TabIndex = 343;
            lvwAvailableUsers.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            lvwAvailableUsers.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lvwAvailableUsers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            lvwAvailableUsers.ViewSettingsDetails.ColumnHeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            lvwAvailableUsers.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            lvwAvailableUsers.ViewSettingsDetails.FullRowSelect = true;
            lvwAvailableUsers.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.ShowAlways;
            // 
            // tpAttendees
            // 
            tpAttendees.AllowDrop = true;
            tpAttendees.Location = new System.Drawing.Point(-10000, -10000);
            tpAttendees.Name = "tpAttendees";
            tpAttendees.Padding = new System.Windows.Forms.Padding(1, 2, 1, 1);
            tpAttendees.Size = new System.Drawing.Size(689, 232);
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(UltraLabel10);
            UltraTabPageControl1.Controls.Add(UltraLabel9);
            UltraTabPageControl1.Controls.Add(txtRemarks);
            UltraTabPageControl1.Controls.Add(pnlEventLocation);
            UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new System.Drawing.Size(689, 232);
            // 
            // UltraLabel10
            // 
            UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel10.Location = new System.Drawing.Point(17, 14);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(250, 15);
            UltraLabel10.TabIndex = 583;
            UltraLabel10.Text = "Set the location of this Event (drag and drop";
            // 
            // UltraLabel9
            // 
            UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel9.Location = new System.Drawing.Point(328, 13);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(181, 15);
            UltraLabel9.TabIndex = 582;
            UltraLabel9.Text = "Enter the results of this event here";
            // 
            // txtRemarks
            // 
            txtRemarks.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtRemarks.AutoSize = false;
            txtRemarks.Location = new System.Drawing.Point(326, 34);
            txtRemarks.Multiline = true;
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Size = new System.Drawing.Size(350, 120);
            txtRemarks.TabIndex = 578;
            // 
            // pnlEventLocation
            // 
            pnlEventLocation.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left;
            pnlEventLocation.BackColor = System.Drawing.Color.Transparent;
            pnlEventLocation.Location = new System.Drawing.Point(14, 34);
            pnlEventLocation.Name = "pnlEventLocation";
            pnlEventLocation.Size = new System.Drawing.Size(287, 120);
            pnlEventLocation.TabIndex = 561;
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.Controls.Add(tpScheduled);
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(tpAttendees);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraTabControl1.Location = new System.Drawing.Point(0, 265);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new System.Drawing.Size(693, 258);
            UltraTabControl1.TabIndex = 568;
            UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            UltraTabControl1.TabPadding = new System.Drawing.Size(4, 1);
            Infragistics.Win.UltraWinTabControl.UltraTab _TpScheduled = new Infragistics.Win.UltraWinTabControl.UltraTab();
            _TpScheduled.TabPage = tpScheduled;
            _TpScheduled.Text = "Scheduled and Invited Users";
            Infragistics.Win.UltraWinTabControl.UltraTab _TpAttendees = new Infragistics.Win.UltraWinTabControl.UltraTab();
            _TpAttendees.TabPage = tpAttendees;
            _TpAttendees.Text = "Attendees";
            Infragistics.Win.UltraWinTabControl.UltraTab _TpResults = new Infragistics.Win.UltraWinTabControl.UltraTab();
            _TpResults.TabPage = UltraTabPageControl1;
            _TpResults.Text = "Results";
            UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { _TpScheduled, _TpAttendees, _TpResults });
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new System.Drawing.Size(689, 232);
            // 
            // UltraNumericEditor1
            // 
            UltraNumericEditor1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraNumericEditor1.AutoSize = false;
            UltraNumericEditor1.Location = new System.Drawing.Point(495, 129);
            UltraNumericEditor1.MaxValue = 100;
            UltraNumericEditor1.Name = "UltraNumericEditor1";
            UltraNumericEditor1.Size = new System.Drawing.Size(192, 22);
            UltraNumericEditor1.TabIndex = 12;
            UltraNumericEditor1.Visible = false;
            // 
            // chkAllDayEvent
            // 
            chkAllDayEvent.Location = new System.Drawing.Point(212, 185);
            chkAllDayEvent.Name = "chkAllDayEvent";
            chkAllDayEvent.Size = new System.Drawing.Size(93, 20);
            chkAllDayEvent.TabIndex = 16;
            chkAllDayEvent.TabStop = false;
            chkAllDayEvent.Text = "All Day Event";
            // 
            // cboLeadTime
            // 
            cboLeadTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboLeadTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboLeadTime.AutoSize = false;
            cboLeadTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            {
                Infragistics.Win.ValueListItem withBlock = new Infragistics.Win.ValueListItem();
                withBlock.DataValue = 5;
                withBlock.DisplayText = "5 Minutes Prior";
                Infragistics.Win.ValueListItem withBlock1 = new Infragistics.Win.ValueListItem();
                withBlock1.DataValue = 15;
                withBlock1.DisplayText = "15 Minutes Prior";
                Infragistics.Win.ValueListItem withBlock2 = new Infragistics.Win.ValueListItem();
                withBlock2.DataValue = 30;
                withBlock2.DisplayText = "30 Minutes Prior";
                Infragistics.Win.ValueListItem withBlock3 = new Infragistics.Win.ValueListItem();
                withBlock3.DataValue = 45;
                withBlock3.DisplayText = "45 Minutes Prior";
                Infragistics.Win.ValueListItem withBlock4 = new Infragistics.Win.ValueListItem();
                withBlock4.DataValue = 60;
                withBlock4.DisplayText = "1 Hour Prior";
                Infragistics.Win.ValueListItem withBlock5 = new Infragistics.Win.ValueListItem();
                withBlock5.DataValue = 90;
                withBlock5.DisplayText = "90 Minutes Prior";
                Infragistics.Win.ValueListItem withBlock6 = new Infragistics.Win.ValueListItem();
                withBlock6.DataValue = 120;
                withBlock6.DisplayText = "2 Hours Prior";
                Infragistics.Win.ValueListItem withBlock7 = new Infragistics.Win.ValueListItem();
                withBlock7.DataValue = "240";
                withBlock7.DisplayText = "4 Hours Prior";
                Infragistics.Win.ValueListItem withBlock8 = new Infragistics.Win.ValueListItem();
                withBlock8.DataValue = 360;
                withBlock8.DisplayText = "6 Hours Prior";
                Infragistics.Win.ValueListItem withBlock9 = new Infragistics.Win.ValueListItem();
                withBlock9.DataValue = 480;
                withBlock9.DisplayText = "8 Hours Prior";
                Infragistics.Win.ValueListItem withBlock10 = new Infragistics.Win.ValueListItem();
                withBlock10.DataValue = 720;
                withBlock10.DisplayText = "12 Hours Prior";
                Infragistics.Win.ValueListItem withBlock11 = new Infragistics.Win.ValueListItem();
                withBlock11.DataValue = 1440;
                withBlock11.DisplayText = "24 Hours Prior";
                Infragistics.Win.ValueListItem withBlock12 = new Infragistics.Win.ValueListItem();
                withBlock12.DataValue = 2880;
                withBlock12.DisplayText = "2 Days Prior";
                Infragistics.Win.ValueListItem withBlock13 = new Infragistics.Win.ValueListItem();
                withBlock13.DataValue = 10080;
                withBlock13.DisplayText = "1 Week Prior";
                cboLeadTime.Items.AddRange(new Infragistics.Win.ValueListItem[] { withBlock, withBlock1, withBlock2, withBlock3, withBlock4, withBlock5, withBlock6, withBlock7, withBlock8, withBlock9, withBlock10, withBlock11, withBlock12, withBlock13 });
            }
            cboLeadTime.Location = new System.Drawing.Point(495, 75);
            cboLeadTime.Name = "cboLeadTime";
            cboLeadTime.Size = new System.Drawing.Size(121, 20);
            cboLeadTime.TabIndex = 9;
            cboLeadTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkAlarm
            // 
            chkAlarm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkAlarm.Location = new System.Drawing.Point(620, 75);
            chkAlarm.Name = "chkAlarm";
            chkAlarm.Size = new System.Drawing.Size(73, 19);
            chkAlarm.TabIndex = 10;
            chkAlarm.TabStop = false;
            chkAlarm.Text = "Set Alarm";
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel2.Location = new System.Drawing.Point(9, 55);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(67, 14);
            UltraLabel2.TabIndex = 557;
            UltraLabel2.Text = "Market Type";
            // 
            // eTime
            // 
            eTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            eTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            eTime.AutoSize = false;
            eTime.ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            eTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            {
                Infragistics.Win.ValueListItem withBlock14 = new Infragistics.Win.ValueListItem();
                withBlock14.DataValue = "ValueListItem0";
                withBlock14.DisplayText = "4:00 AM";
                Infragistics.Win.ValueListItem withBlock15 = new Infragistics.Win.ValueListItem();
                withBlock15.DataValue = "ValueListItem1";
                withBlock15.DisplayText = "4:15 AM";
                Infragistics.Win.ValueListItem withBlock16 = new Infragistics.Win.ValueListItem();
                withBlock16.DataValue = "ValueListItem2";
                withBlock16.DisplayText = "4:30 AM";
                Infragistics.Win.ValueListItem withBlock17 = new Infragistics.Win.ValueListItem();
                withBlock17.DataValue = "ValueListItem3";
                withBlock17.DisplayText = "4:45 AM";
                Infragistics.Win.ValueListItem withBlock18 = new Infragistics.Win.ValueListItem();
                withBlock18.DataValue = "ValueListItem4";
                withBlock18.DisplayText = "5:00 AM";
                Infragistics.Win.ValueListItem withBlock19 = new Infragistics.Win.ValueListItem();
                withBlock19.DataValue = "ValueListItem5";
                withBlock19.DisplayText = "5:15 AM";
                Infragistics.Win.ValueListItem withBlock20 = new Infragistics.Win.ValueListItem();
                withBlock20.DataValue = "ValueListItem6";
                withBlock20.DisplayText = "5:30 AM";
                Infragistics.Win.ValueListItem withBlock21 = new Infragistics.Win.ValueListItem();
                withBlock21.DataValue = "ValueListItem7";
                withBlock21.DisplayText = "5:45 AM";
                Infragistics.Win.ValueListItem withBlock22 = new Infragistics.Win.ValueListItem();
                withBlock22.DataValue = "ValueListItem8";
                withBlock22.DisplayText = "6:00 AM";
                Infragistics.Win.ValueListItem withBlock23 = new Infragistics.Win.ValueListItem();
                withBlock23.DataValue = "ValueListItem9";
                withBlock23.DisplayText = "6:15 AM";
                Infragistics.Win.ValueListItem withBlock24 = new Infragistics.Win.ValueListItem();
                withBlock24.DataValue = "ValueListItem10";
                withBlock24.DisplayText = "6:30 AM";
                Infragistics.Win.ValueListItem withBlock25 = new Infragistics.Win.ValueListItem();
                withBlock25.DataValue = "ValueListItem11";
                withBlock25.DisplayText = "6:45 AM";
                Infragistics.Win.ValueListItem withBlock26 = new Infragistics.Win.ValueListItem();
                withBlock26.DataValue = "ValueListItem12";
                withBlock26.DisplayText = "7:00 AM";
                Infragistics.Win.ValueListItem withBlock27 = new Infragistics.Win.ValueListItem();
                withBlock27.DataValue = "ValueListItem13";
                withBlock27.DisplayText = "7:15 AM";
                Infragistics.Win.ValueListItem withBlock28 = new Infragistics.Win.ValueListItem();
                withBlock28.DataValue = "ValueListItem14";
                withBlock28.DisplayText = "7:30 AM";
                Infragistics.Win.ValueListItem withBlock29 = new Infragistics.Win.ValueListItem();
                withBlock29.DataValue = "ValueListItem15";
                withBlock29.DisplayText = "7:45 AM";
                Infragistics.Win.ValueListItem withBlock30 = new Infragistics.Win.ValueListItem();
                withBlock30.DataValue = "ValueListItem16";
                withBlock30.DisplayText = "8:00 AM";
                Infragistics.Win.ValueListItem withBlock31 = new Infragistics.Win.ValueListItem();
                withBlock31.DataValue = "ValueListItem17";
                withBlock31.DisplayText = "8:15 AM";
                Infragistics.Win.ValueListItem withBlock32 = new Infragistics.Win.ValueListItem();
                withBlock32.DataValue = "ValueListItem18";
                withBlock32.DisplayText = "8:30 AM";
                Infragistics.Win.ValueListItem withBlock33 = new Infragistics.Win.ValueListItem();
                withBlock33.DataValue = "ValueListItem19";
                withBlock33.DisplayText = "8:45 AM";
                Infragistics.Win.ValueListItem withBlock34 = new Infragistics.Win.ValueListItem();
                withBlock34.DataValue = "ValueListItem20";
                withBlock34.DisplayText = "9:00 AM";
                Infragistics.Win.ValueListItem withBlock35 = new Infragistics.Win.ValueListItem();
                withBlock35.DataValue = "ValueListItem21";
                withBlock35.DisplayText = "9:15 AM";
                Infragistics.Win.ValueListItem withBlock36 = new Infragistics.Win.ValueListItem();
                withBlock36.DataValue = "ValueListItem22";
                withBlock36.DisplayText = "9:30 AM";
                Infragistics.Win.ValueListItem withBlock37 = new Infragistics.Win.ValueListItem();
                withBlock37.DataValue = "ValueListItem23";
                withBlock37.DisplayText = "9:45 AM";
                Infragistics.Win.ValueListItem withBlock38 = new Infragistics.Win.ValueListItem();
                withBlock38.DataValue = "ValueListItem24";
                withBlock38.DisplayText = "10:00 AM";
                Infragistics.Win.ValueListItem withBlock39 = new Infragistics.Win.ValueListItem();
                withBlock39.DataValue = "ValueListItem25";
                withBlock39.DisplayText = "10:15 AM";
                Infragistics.Win.ValueListItem withBlock40 = new Infragistics.Win.ValueListItem();
                withBlock40.DataValue = "ValueListItem26";
                withBlock40.DisplayText = "10:30 AM";
                Infragistics.Win.ValueListItem withBlock41 = new Infragistics.Win.ValueListItem();
                withBlock41.DataValue = "ValueListItem27";
                withBlock41.DisplayText = "10:45 AM";
                Infragistics.Win.ValueListItem withBlock42 = new Infragistics.Win.ValueListItem();
                withBlock42.DataValue = "ValueListItem28";
                withBlock42.DisplayText = "11:00 AM";
                Infragistics.Win.ValueListItem withBlock43 = new Infragistics.Win.ValueListItem();
                withBlock43.DataValue = "ValueListItem29";
                withBlock43.DisplayText = "11:15 AM";
                Infragistics.Win.ValueListItem withBlock44 = new Infragistics.Win.ValueListItem();
                withBlock44.DataValue = "ValueListItem30";
                withBlock44.DisplayText = "11:30 AM";
                Infragistics.Win.ValueListItem withBlock45 = new Infragistics.Win.ValueListItem();
                withBlock45.DataValue = "ValueListItem31";
                withBlock45.DisplayText = "11:45 AM";
                Infragistics.Win.ValueListItem withBlock46 = new Infragistics.Win.ValueListItem();
                withBlock46.DataValue = "ValueListItem32";
                withBlock46.DisplayText = "12:00 PM";
                Infragistics.Win.ValueListItem withBlock47 = new Infragistics.Win.ValueListItem();
                withBlock47.DataValue = "ValueListItem33";
                withBlock47.DisplayText = "12:15 PM";
                Infragistics.Win.ValueListItem withBlock48 = new Infragistics.Win.ValueListItem();
                withBlock48.DataValue = "ValueListItem34";
                withBlock48.DisplayText = "12:30 PM";
                Infragistics.Win.ValueListItem withBlock49 = new Infragistics.Win.ValueListItem();
                withBlock49.DataValue = "ValueListItem35";
                withBlock49.DisplayText = "12:45 PM";
                Infragistics.Win.ValueListItem withBlock50 = new Infragistics.Win.ValueListItem();
                withBlock50.DataValue = "ValueListItem36";
                withBlock50.DisplayText = "1:00 PM";
                Infragistics.Win.ValueListItem withBlock51 = new Infragistics.Win.ValueListItem();
                withBlock51.DataValue = "ValueListItem37";
                withBlock51.DisplayText = "1:15 PM";
                Infragistics.Win.ValueListItem withBlock52 = new Infragistics.Win.ValueListItem();
                withBlock52.DataValue = "ValueListItem38";
                withBlock52.DisplayText = "1:30 PM";
                Infragistics.Win.ValueListItem withBlock53 = new Infragistics.Win.ValueListItem();
                withBlock53.DataValue = "ValueListItem39";
                withBlock53.DisplayText = "1:45 PM";
                Infragistics.Win.ValueListItem withBlock54 = new Infragistics.Win.ValueListItem();
                withBlock54.DataValue = "ValueListItem40";
                withBlock54.DisplayText = "2:00 PM";
                Infragistics.Win.ValueListItem withBlock55 = new Infragistics.Win.ValueListItem();
                withBlock55.DataValue = "ValueListItem72";
                withBlock55.DisplayText = "2:15 PM";
                Infragistics.Win.ValueListItem withBlock56 = new Infragistics.Win.ValueListItem();
                withBlock56.DataValue = "ValueListItem41";
                withBlock56.DisplayText = "2:30 PM";
                Infragistics.Win.ValueListItem withBlock57 = new Infragistics.Win.ValueListItem();
                withBlock57.DataValue = "ValueListItem42";
                withBlock57.DisplayText = "2:45 PM";
                Infragistics.Win.ValueListItem withBlock58 = new Infragistics.Win.ValueListItem();
                withBlock58.DataValue = "ValueListItem43";
                withBlock58.DisplayText = "3:00 PM";
                Infragistics.Win.ValueListItem withBlock59 = new Infragistics.Win.ValueListItem();
                withBlock59.DataValue = "ValueListItem44";
                withBlock59.DisplayText = "3:15 PM";
                Infragistics.Win.ValueListItem withBlock60 = new Infragistics.Win.ValueListItem();
                withBlock60.DataValue = "ValueListItem45";
                withBlock60.DisplayText = "3:30 PM";
                Infragistics.Win.ValueListItem withBlock61 = new Infragistics.Win.ValueListItem();
                withBlock61.DataValue = "ValueListItem46";
                withBlock61.DisplayText = "3:45 PM";
                Infragistics.Win.ValueListItem withBlock62 = new Infragistics.Win.ValueListItem();
                withBlock62.DataValue = "ValueListItem47";
                withBlock62.DisplayText = "4:00 PM";
                Infragistics.Win.ValueListItem withBlock63 = new Infragistics.Win.ValueListItem();
                withBlock63.DataValue = "ValueListItem48";
                withBlock63.DisplayText = "4:15 PM";
                Infragistics.Win.ValueListItem withBlock64 = new Infragistics.Win.ValueListItem();
                withBlock64.DataValue = "ValueListItem73";
                withBlock64.DisplayText = "4:30 PM";
                Infragistics.Win.ValueListItem withBlock65 = new Infragistics.Win.ValueListItem();
                withBlock65.DataValue = "ValueListItem49";
                withBlock65.DisplayText = "4:45 PM";
                Infragistics.Win.ValueListItem withBlock66 = new Infragistics.Win.ValueListItem();
                withBlock66.DataValue = "ValueListItem50";
                withBlock66.DisplayText = "5:00 PM";
                Infragistics.Win.ValueListItem withBlock67 = new Infragistics.Win.ValueListItem();
                withBlock67.DataValue = "ValueListItem51";
                withBlock67.DisplayText = "5:15 PM";
                Infragistics.Win.ValueListItem withBlock68 = new Infragistics.Win.ValueListItem();
                withBlock68.DataValue = "ValueListItem74";
                withBlock68.DisplayText = "5:30 PM";
                Infragistics.Win.ValueListItem withBlock69 = new Infragistics.Win.ValueListItem();
                withBlock69.DataValue = "ValueListItem75";
                withBlock69.DisplayText = "5:45 PM";
                Infragistics.Win.ValueListItem withBlock70 = new Infragistics.Win.ValueListItem();
                withBlock70.DataValue = "ValueListItem52";
                withBlock70.DisplayText = "6:00 PM";
                Infragistics.Win.ValueListItem withBlock71 = new Infragistics.Win.ValueListItem();
                withBlock71.DataValue = "ValueListItem53";
                withBlock71.DisplayText = "6:15 PM";
                Infragistics.Win.ValueListItem withBlock72 = new Infragistics.Win.ValueListItem();
                withBlock72.DataValue = "ValueListItem54";
                withBlock72.DisplayText = "6:30 PM";
                Infragistics.Win.ValueListItem withBlock73 = new Infragistics.Win.ValueListItem();
                withBlock73.DataValue = "ValueListItem55";
                withBlock73.DisplayText = "6:45 PM";
                Infragistics.Win.ValueListItem withBlock74 = new Infragistics.Win.ValueListItem();
                withBlock74.DataValue = "ValueListItem56";
                withBlock74.DisplayText = "7:00 PM";
                Infragistics.Win.ValueListItem withBlock75 = new Infragistics.Win.ValueListItem();
                withBlock75.DataValue = "ValueListItem57";
                withBlock75.DisplayText = "7:15 PM";
                Infragistics.Win.ValueListItem withBlock76 = new Infragistics.Win.ValueListItem();
                withBlock76.DataValue = "ValueListItem58";
                withBlock76.DisplayText = "7:30 PM";
                Infragistics.Win.ValueListItem withBlock77 = new Infragistics.Win.ValueListItem();
                withBlock77.DataValue = "ValueListItem59";
                withBlock77.DisplayText = "7:45 PM";
                Infragistics.Win.ValueListItem withBlock78 = new Infragistics.Win.ValueListItem();
                withBlock78.DataValue = "ValueListItem60";
                withBlock78.DisplayText = "8:00 PM";
                Infragistics.Win.ValueListItem withBlock79 = new Infragistics.Win.ValueListItem();
                withBlock79.DataValue = "ValueListItem61";
                withBlock79.DisplayText = "8:15 PM";
                Infragistics.Win.ValueListItem withBlock80 = new Infragistics.Win.ValueListItem();
                withBlock80.DataValue = "ValueListItem62";
                withBlock80.DisplayText = "8:30 PM";
                Infragistics.Win.ValueListItem withBlock81 = new Infragistics.Win.ValueListItem();
                withBlock81.DataValue = "ValueListItem76";
                withBlock81.DisplayText = "8:45 PM";
                Infragistics.Win.ValueListItem withBlock82 = new Infragistics.Win.ValueListItem();
                withBlock82.DataValue = "ValueListItem63";
                withBlock82.DisplayText = "9:00 PM";
                Infragistics.Win.ValueListItem withBlock83 = new Infragistics.Win.ValueListItem();
                withBlock83.DataValue = "ValueListItem64";
                withBlock83.DisplayText = "9:15 PM";
                Infragistics.Win.ValueListItem withBlock84 = new Infragistics.Win.ValueListItem();
                withBlock84.DataValue = "ValueListItem65";
                withBlock84.DisplayText = "9:30 PM";
                Infragistics.Win.ValueListItem withBlock85 = new Infragistics.Win.ValueListItem();
                withBlock85.DataValue = "ValueListItem66";
                withBlock85.DisplayText = "9:45 PM";
                Infragistics.Win.ValueListItem withBlock86 = new Infragistics.Win.ValueListItem();
                withBlock86.DataValue = "ValueListItem67";
                withBlock86.DisplayText = "10:00 PM";
                Infragistics.Win.ValueListItem withBlock87 = new Infragistics.Win.ValueListItem();
                withBlock87.DataValue = "ValueListItem68";
                withBlock87.DisplayText = "10:15 PM";
                Infragistics.Win.ValueListItem withBlock88 = new Infragistics.Win.ValueListItem();
                withBlock88.DataValue = "ValueListItem69";
                withBlock88.DisplayText = "10:30 PM";
                Infragistics.Win.ValueListItem withBlock89 = new Infragistics.Win.ValueListItem();
                withBlock89.DataValue = "ValueListItem70";
                withBlock89.DisplayText = "10:45 PM";
                Infragistics.Win.ValueListItem withBlock90 = new Infragistics.Win.ValueListItem();
                withBlock90.DataValue = "ValueListItem71";
                withBlock90.DisplayText = "11:00 PM";
                eTime.Items.AddRange(new Infragistics.Win.ValueListItem[] { withBlock14, withBlock15, withBlock16, withBlock17, withBlock18, withBlock19, withBlock20, withBlock21, withBlock22, withBlock23, withBlock24, withBlock25, withBlock26, withBlock27, withBlock28, withBlock29, withBlock30, withBlock31, withBlock32, withBlock33, withBlock34, withBlock35, withBlock36, withBlock37, withBlock38, withBlock39, withBlock40, withBlock41, withBlock42, withBlock43, withBlock44, withBlock45, withBlock46, withBlock47, withBlock48, withBlock49, withBlock50, withBlock51, withBlock52, withBlock53, withBlock54, withBlock55, withBlock56, withBlock57, withBlock58, withBlock59, withBlock60, withBlock61, withBlock62, withBlock63, withBlock64, withBlock65, withBlock66, withBlock67, withBlock68, withBlock69, withBlock70, withBlock71, withBlock72, withBlock73, withBlock74, withBlock75, withBlock76, withBlock77, withBlock78, withBlock79, withBlock80, withBlock81, withBlock82, withBlock83, withBlock84, withBlock85, withBlock86, withBlock87, withBlock88, withBlock89, withBlock90 });
            }
            eTime.Location = new System.Drawing.Point(592, 29);
            eTime.Name = "eTime";
            eTime.Size = new System.Drawing.Size(95, 20);
            eTime.TabIndex = 7;
            eTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDivision
            // 
            lblDivision.AutoSize = true;
            lblDivision.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDivision.Location = new System.Drawing.Point(9, 9);
            lblDivision.Name = "lblDivision";
            lblDivision.Size = new System.Drawing.Size(68, 15);
            lblDivision.TabIndex = 555;
            lblDivision.Text = "Event Type *";
            // 
            // cboEventType
            // 
            cboEventType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboEventType.AutoSize = false;
            cboEventType.ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboEventType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboEventType.Location = new System.Drawing.Point(90, 6);
            cboEventType.Name = "cboEventType";
            cboEventType.Size = new System.Drawing.Size(302, 20);
            cboEventType.TabIndex = 0;
            cboEventType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel29
            // 
            UltraLabel29.AutoSize = true;
            UltraLabel29.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            UltraLabel29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel29.Location = new System.Drawing.Point(9, 32);
            UltraLabel29.Name = "UltraLabel29";
            UltraLabel29.Size = new System.Drawing.Size(49, 15);
            UltraLabel29.TabIndex = 549;
            UltraLabel29.Text = "Subject *";
            // 
            // sTime
            // 
            sTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            sTime.AutoSize = false;
            sTime.ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            sTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            {
                Infragistics.Win.ValueListItem withBlock91 = new Infragistics.Win.ValueListItem();
                withBlock91.DataValue = "ValueListItem0";
                withBlock91.DisplayText = "4:00 AM";
                Infragistics.Win.ValueListItem withBlock92 = new Infragistics.Win.ValueListItem();
                withBlock92.DataValue = "ValueListItem1";
                withBlock92.DisplayText = "4:15 AM";
                Infragistics.Win.ValueListItem withBlock93 = new Infragistics.Win.ValueListItem();
                withBlock93.DataValue = "ValueListItem2";
                withBlock93.DisplayText = "4:30 AM";
                Infragistics.Win.ValueListItem withBlock94 = new Infragistics.Win.ValueListItem();
                withBlock94.DataValue = "ValueListItem3";
                withBlock94.DisplayText = "4:45 AM";
                Infragistics.Win.ValueListItem withBlock95 = new Infragistics.Win.ValueListItem();
                withBlock95.DataValue = "ValueListItem4";
                withBlock95.DisplayText = "5:00 AM";
                Infragistics.Win.ValueListItem withBlock96 = new Infragistics.Win.ValueListItem();
                withBlock96.DataValue = "ValueListItem5";
                withBlock96.DisplayText = "5:15 AM";
                Infragistics.Win.ValueListItem withBlock97 = new Infragistics.Win.ValueListItem();
                withBlock97.DataValue = "ValueListItem6";
                withBlock97.DisplayText = "5:30 AM";
                Infragistics.Win.ValueListItem withBlock98 = new Infragistics.Win.ValueListItem();
                withBlock98.DataValue = "ValueListItem7";
                withBlock98.DisplayText = "5:45 AM";
                Infragistics.Win.ValueListItem withBlock99 = new Infragistics.Win.ValueListItem();
                withBlock99.DataValue = "ValueListItem8";
                withBlock99.DisplayText = "6:00 AM";
                Infragistics.Win.ValueListItem withBlock100 = new Infragistics.Win.ValueListItem();
                withBlock100.DataValue = "ValueListItem9";
                withBlock100.DisplayText = "6:15 AM";
                Infragistics.Win.ValueListItem withBlock101 = new Infragistics.Win.ValueListItem();
                withBlock101.DataValue = "ValueListItem10";
                withBlock101.DisplayText = "6:30 AM";
                Infragistics.Win.ValueListItem withBlock102 = new Infragistics.Win.ValueListItem();
                withBlock102.DataValue = "ValueListItem11";
                withBlock102.DisplayText = "6:45 AM";
                Infragistics.Win.ValueListItem withBlock103 = new Infragistics.Win.ValueListItem();
                withBlock103.DataValue = "ValueListItem12";
                withBlock103.DisplayText = "7:00 AM";
                Infragistics.Win.ValueListItem withBlock104 = new Infragistics.Win.ValueListItem();
                withBlock104.DataValue = "ValueListItem13";
                withBlock104.DisplayText = "7:15 AM";
                Infragistics.Win.ValueListItem withBlock105 = new Infragistics.Win.ValueListItem();
                withBlock105.DataValue = "ValueListItem14";
                withBlock105.DisplayText = "7:30 AM";
                Infragistics.Win.ValueListItem withBlock106 = new Infragistics.Win.ValueListItem();
                withBlock106.DataValue = "ValueListItem15";
                withBlock106.DisplayText = "7:45 AM";
                Infragistics.Win.ValueListItem withBlock107 = new Infragistics.Win.ValueListItem();
                withBlock107.DataValue = "ValueListItem16";
                withBlock107.DisplayText = "8:00 AM";
                Infragistics.Win.ValueListItem withBlock108 = new Infragistics.Win.ValueListItem();
                withBlock108.DataValue = "ValueListItem17";
                withBlock108.DisplayText = "8:15 AM";
                Infragistics.Win.ValueListItem withBlock109 = new Infragistics.Win.ValueListItem();
                withBlock109.DataValue = "ValueListItem18";
                withBlock109.DisplayText = "8:30 AM";
                Infragistics.Win.ValueListItem withBlock110 = new Infragistics.Win.ValueListItem();
                withBlock110.DataValue = "ValueListItem19";
                withBlock110.DisplayText = "8:45 AM";
                Infragistics.Win.ValueListItem withBlock111 = new Infragistics.Win.ValueListItem();
                withBlock111.DataValue = "ValueListItem20";
                withBlock111.DisplayText = "9:00 AM";
                Infragistics.Win.ValueListItem withBlock112 = new Infragistics.Win.ValueListItem();
                withBlock112.DataValue = "ValueListItem21";
                withBlock112.DisplayText = "9:15 AM";
                Infragistics.Win.ValueListItem withBlock113 = new Infragistics.Win.ValueListItem();
                withBlock113.DataValue = "ValueListItem22";
                withBlock113.DisplayText = "9:30 AM";
                Infragistics.Win.ValueListItem withBlock114 = new Infragistics.Win.ValueListItem();
                withBlock114.DataValue = "ValueListItem23";
                withBlock114.DisplayText = "9:45 AM";
                Infragistics.Win.ValueListItem withBlock115 = new Infragistics.Win.ValueListItem();
                withBlock115.DataValue = "ValueListItem24";
                withBlock115.DisplayText = "10:00 AM";
                Infragistics.Win.ValueListItem withBlock116 = new Infragistics.Win.ValueListItem();
                withBlock116.DataValue = "ValueListItem25";
                withBlock116.DisplayText = "10:15 AM";
                Infragistics.Win.ValueListItem withBlock117 = new Infragistics.Win.ValueListItem();
                withBlock117.DataValue = "ValueListItem26";
                withBlock117.DisplayText = "10:30 AM";
                Infragistics.Win.ValueListItem withBlock118 = new Infragistics.Win.ValueListItem();
                withBlock118.DataValue = "ValueListItem27";
                withBlock118.DisplayText = "10:45 AM";
                Infragistics.Win.ValueListItem withBlock119 = new Infragistics.Win.ValueListItem();
                withBlock119.DataValue = "ValueListItem28";
                withBlock119.DisplayText = "11:00 AM";
                Infragistics.Win.ValueListItem withBlock120 = new Infragistics.Win.ValueListItem();
                withBlock120.DataValue = "ValueListItem29";
                withBlock120.DisplayText = "11:15 AM";
                Infragistics.Win.ValueListItem withBlock121 = new Infragistics.Win.ValueListItem();
                withBlock121.DataValue = "ValueListItem30";
                withBlock121.DisplayText = "11:30 AM";
                Infragistics.Win.ValueListItem withBlock122 = new Infragistics.Win.ValueListItem();
                withBlock122.DataValue = "ValueListItem31";
                withBlock122.DisplayText = "11:45 AM";
                Infragistics.Win.ValueListItem withBlock123 = new Infragistics.Win.ValueListItem();
                withBlock123.DataValue = "ValueListItem32";
                withBlock123.DisplayText = "12:00 PM";
                Infragistics.Win.ValueListItem withBlock124 = new Infragistics.Win.ValueListItem();
                withBlock124.DataValue = "ValueListItem33";
                withBlock124.DisplayText = "12:15 PM";
                Infragistics.Win.ValueListItem withBlock125 = new Infragistics.Win.ValueListItem();
                withBlock125.DataValue = "ValueListItem34";
                withBlock125.DisplayText = "12:30 PM";
                Infragistics.Win.ValueListItem withBlock126 = new Infragistics.Win.ValueListItem();
                withBlock126.DataValue = "ValueListItem35";
                withBlock126.DisplayText = "12:45 PM";
                Infragistics.Win.ValueListItem withBlock127 = new Infragistics.Win.ValueListItem();
                withBlock127.DataValue = "ValueListItem36";
                withBlock127.DisplayText = "1:00 PM";
                Infragistics.Win.ValueListItem withBlock128 = new Infragistics.Win.ValueListItem();
                withBlock128.DataValue = "ValueListItem37";
                withBlock128.DisplayText = "1:15 PM";
                Infragistics.Win.ValueListItem withBlock129 = new Infragistics.Win.ValueListItem();
                withBlock129.DataValue = "ValueListItem38";
                withBlock129.DisplayText = "1:30 PM";
                Infragistics.Win.ValueListItem withBlock130 = new Infragistics.Win.ValueListItem();
                withBlock130.DataValue = "ValueListItem39";
                withBlock130.DisplayText = "1:45 PM";
                Infragistics.Win.ValueListItem withBlock131 = new Infragistics.Win.ValueListItem();
                withBlock131.DataValue = "ValueListItem40";
                withBlock131.DisplayText = "2:00 PM";
                Infragistics.Win.ValueListItem withBlock132 = new Infragistics.Win.ValueListItem();
                withBlock132.DataValue = "ValueListItem72";
                withBlock132.DisplayText = "2:15 PM";
                Infragistics.Win.ValueListItem withBlock133 = new Infragistics.Win.ValueListItem();
                withBlock133.DataValue = "ValueListItem41";
                withBlock133.DisplayText = "2:30 PM";
                Infragistics.Win.ValueListItem withBlock134 = new Infragistics.Win.ValueListItem();
                withBlock134.DataValue = "ValueListItem42";
                withBlock134.DisplayText = "2:45 PM";
                Infragistics.Win.ValueListItem withBlock135 = new Infragistics.Win.ValueListItem();
                withBlock135.DataValue = "ValueListItem43";
                withBlock135.DisplayText = "3:00 PM";
                Infragistics.Win.ValueListItem withBlock136 = new Infragistics.Win.ValueListItem();
                withBlock136.DataValue = "ValueListItem44";
                withBlock136.DisplayText = "3:15 PM";
                Infragistics.Win.ValueListItem withBlock137 = new Infragistics.Win.ValueListItem();
                withBlock137.DataValue = "ValueListItem45";
                withBlock137.DisplayText = "3:30 PM";
                Infragistics.Win.ValueListItem withBlock138 = new Infragistics.Win.ValueListItem();
                withBlock138.DataValue = "ValueListItem46";
                withBlock138.DisplayText = "3:45 PM";
                Infragistics.Win.ValueListItem withBlock139 = new Infragistics.Win.ValueListItem();
                withBlock139.DataValue = "ValueListItem47";
                withBlock139.DisplayText = "4:00 PM";
                Infragistics.Win.ValueListItem withBlock140 = new Infragistics.Win.ValueListItem();
                withBlock140.DataValue = "ValueListItem48";
                withBlock140.DisplayText = "4:15 PM";
                Infragistics.Win.ValueListItem withBlock141 = new Infragistics.Win.ValueListItem();
                withBlock141.DataValue = "ValueListItem73";
                withBlock141.DisplayText = "4:30 PM";
                Infragistics.Win.ValueListItem withBlock142 = new Infragistics.Win.ValueListItem();
                withBlock142.DataValue = "ValueListItem49";
                withBlock142.DisplayText = "4:45 PM";
                Infragistics.Win.ValueListItem withBlock143 = new Infragistics.Win.ValueListItem();
                withBlock143.DataValue = "ValueListItem50";
                withBlock143.DisplayText = "5:00 PM";
                Infragistics.Win.ValueListItem withBlock144 = new Infragistics.Win.ValueListItem();
                withBlock144.DataValue = "ValueListItem51";
                withBlock144.DisplayText = "5:15 PM";
                Infragistics.Win.ValueListItem withBlock145 = new Infragistics.Win.ValueListItem();
                withBlock145.DataValue = "ValueListItem74";
                withBlock145.DisplayText = "5:30 PM";
                Infragistics.Win.ValueListItem withBlock146 = new Infragistics.Win.ValueListItem();
                withBlock146.DataValue = "ValueListItem75";
                withBlock146.DisplayText = "5:45 PM";
                Infragistics.Win.ValueListItem withBlock147 = new Infragistics.Win.ValueListItem();
                withBlock147.DataValue = "ValueListItem52";
                withBlock147.DisplayText = "6:00 PM";
                Infragistics.Win.ValueListItem withBlock148 = new Infragistics.Win.ValueListItem();
                withBlock148.DataValue = "ValueListItem53";
                withBlock148.DisplayText = "6:15 PM";
                Infragistics.Win.ValueListItem withBlock149 = new Infragistics.Win.ValueListItem();
                withBlock149.DataValue = "ValueListItem54";
                withBlock149.DisplayText = "6:30 PM";
                Infragistics.Win.ValueListItem withBlock150 = new Infragistics.Win.ValueListItem();
                withBlock150.DataValue = "ValueListItem55";
                withBlock150.DisplayText = "6:45 PM";
                Infragistics.Win.ValueListItem withBlock151 = new Infragistics.Win.ValueListItem();
                withBlock151.DataValue = "ValueListItem56";
                withBlock151.DisplayText = "7:00 PM";
                Infragistics.Win.ValueListItem withBlock152 = new Infragistics.Win.ValueListItem();
                withBlock152.DataValue = "ValueListItem57";
                withBlock152.DisplayText = "7:15 PM";
                Infragistics.Win.ValueListItem withBlock153 = new Infragistics.Win.ValueListItem();
                withBlock153.DataValue = "ValueListItem58";
                withBlock153.DisplayText = "7:30 PM";
                Infragistics.Win.ValueListItem withBlock154 = new Infragistics.Win.ValueListItem();
                withBlock154.DataValue = "ValueListItem59";
                withBlock154.DisplayText = "7:45 PM";
                Infragistics.Win.ValueListItem withBlock155 = new Infragistics.Win.ValueListItem();
                withBlock155.DataValue = "ValueListItem60";
                withBlock155.DisplayText = "8:00 PM";
                Infragistics.Win.ValueListItem withBlock156 = new Infragistics.Win.ValueListItem();
                withBlock156.DataValue = "ValueListItem61";
                withBlock156.DisplayText = "8:15 PM";
                Infragistics.Win.ValueListItem withBlock157 = new Infragistics.Win.ValueListItem();
                withBlock157.DataValue = "ValueListItem62";
                withBlock157.DisplayText = "8:30 PM";
                Infragistics.Win.ValueListItem withBlock158 = new Infragistics.Win.ValueListItem();
                withBlock158.DataValue = "ValueListItem76";
                withBlock158.DisplayText = "8:45 PM";
                Infragistics.Win.ValueListItem withBlock159 = new Infragistics.Win.ValueListItem();
                withBlock159.DataValue = "ValueListItem63";
                withBlock159.DisplayText = "9:00 PM";
                Infragistics.Win.ValueListItem withBlock160 = new Infragistics.Win.ValueListItem();
                withBlock160.DataValue = "ValueListItem64";
                withBlock160.DisplayText = "9:15 PM";
                Infragistics.Win.ValueListItem withBlock161 = new Infragistics.Win.ValueListItem();
                withBlock161.DataValue = "ValueListItem65";
                withBlock161.DisplayText = "9:30 PM";
                Infragistics.Win.ValueListItem withBlock162 = new Infragistics.Win.ValueListItem();
                withBlock162.DataValue = "ValueListItem66";
                withBlock162.DisplayText = "9:45 PM";
                Infragistics.Win.ValueListItem withBlock163 = new Infragistics.Win.ValueListItem();
                withBlock163.DataValue = "ValueListItem67";
                withBlock163.DisplayText = "10:00 PM";
                Infragistics.Win.ValueListItem withBlock164 = new Infragistics.Win.ValueListItem();
                withBlock164.DataValue = "ValueListItem68";
                withBlock164.DisplayText = "10:15 PM";
                Infragistics.Win.ValueListItem withBlock165 = new Infragistics.Win.ValueListItem();
                withBlock165.DataValue = "ValueListItem69";
                withBlock165.DisplayText = "10:30 PM";
                Infragistics.Win.ValueListItem withBlock166 = new Infragistics.Win.ValueListItem();
                withBlock166.DataValue = "ValueListItem70";
                withBlock166.DisplayText = "10:45 PM";
                Infragistics.Win.ValueListItem withBlock167 = new Infragistics.Win.ValueListItem();
                withBlock167.DataValue = "ValueListItem71";
                withBlock167.DisplayText = "11:00 PM";
                sTime.Items.AddRange(new Infragistics.Win.ValueListItem[] { withBlock91, withBlock92, withBlock93, withBlock94, withBlock95, withBlock96, withBlock97, withBlock98, withBlock99, withBlock100, withBlock101, withBlock102, withBlock103, withBlock104, withBlock105, withBlock106, withBlock107, withBlock108, withBlock109, withBlock110, withBlock111, withBlock112, withBlock113, withBlock114, withBlock115, withBlock116, withBlock117, withBlock118, withBlock119, withBlock120, withBlock121, withBlock122, withBlock123, withBlock124, withBlock125, withBlock126, withBlock127, withBlock128, withBlock129, withBlock130, withBlock131, withBlock132, withBlock133, withBlock134, withBlock135, withBlock136, withBlock137, withBlock138, withBlock139, withBlock140, withBlock141, withBlock142, withBlock143, withBlock144, withBlock145, withBlock146, withBlock147, withBlock148, withBlock149, withBlock150, withBlock151, withBlock152, withBlock153, withBlock154, withBlock155, withBlock156, withBlock157, withBlock158, withBlock159, withBlock160, withBlock161, withBlock162, withBlock163, withBlock164, withBlock165, withBlock166, withBlock167 });
            }
            sTime.Location = new System.Drawing.Point(592, 6);
            sTime.Name = "sTime";
            sTime.Size = new System.Drawing.Size(95, 20);
            sTime.TabIndex = 5;
            sTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel1.Location = new System.Drawing.Point(9, 78);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(61, 14);
            UltraLabel1.TabIndex = 551;
            UltraLabel1.Text = "Description";
            // 
            // UltraLabel5
            // 
            UltraLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(428, 33);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(24, 14);
            UltraLabel5.TabIndex = 547;
            UltraLabel5.Text = "End";
            // 
            // cboMarketType
            // 
            cboMarketType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMarketType.AutoSize = false;
            cboMarketType.ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboMarketType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboMarketType.Location = new System.Drawing.Point(90, 51);
            cboMarketType.Name = "cboMarketType";
            cboMarketType.Size = new System.Drawing.Size(302, 20);
            cboMarketType.TabIndex = 2;
            cboMarketType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // eDate
            // 
            eDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            eDate.AutoSize = false;
            eDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            eDate.Location = new System.Drawing.Point(495, 29);
            eDate.MaskInput = "{date}";
            eDate.Name = "eDate";
            eDate.Size = new System.Drawing.Size(95, 20);
            eDate.TabIndex = 6;
            eDate.Value = null;
            // 
            // UltraLabel4
            // 
            UltraLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new System.Drawing.Point(428, 10);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(28, 14);
            UltraLabel4.TabIndex = 545;
            UltraLabel4.Text = "Start";
            // 
            // sDate
            // 
            sDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sDate.AutoSize = false;
            sDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            sDate.Location = new System.Drawing.Point(495, 6);
            sDate.MaskInput = "{date}";
            sDate.Name = "sDate";
            sDate.Size = new System.Drawing.Size(95, 20);
            sDate.TabIndex = 4;
            sDate.Value = null;
            // 
            // txtSubject
            // 
            txtSubject.AutoSize = false;
            txtSubject.Location = new System.Drawing.Point(90, 28);
            txtSubject.Name = "txtSubject";
            txtSubject.Size = new System.Drawing.Size(302, 21);
            txtSubject.TabIndex = 1;
            // 
            // txtDescription
            // 
            txtDescription.AutoSize = false;
            txtDescription.Location = new System.Drawing.Point(90, 73);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            txtDescription.Size = new System.Drawing.Size(302, 81);
            txtDescription.TabIndex = 3;
            // 
            // UltraLabel3
            // 
            UltraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new System.Drawing.Point(428, 134);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(66, 14);
            UltraLabel3.TabIndex = 567;
            UltraLabel3.Text = "% Complete";
            UltraLabel3.Visible = false;
            // 
            // AxAeEntryBox7
            // 
            AxAeEntryBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AxAeEntryBox7.Appearance.TextHAlignAsString = "Right";
            AxAeEntryBox7.AutoSize = false;
            AxAeEntryBox7.Location = new System.Drawing.Point(495, 177);
            AxAeEntryBox7.Name = "AxAeEntryBox7";
            AxAeEntryBox7.Size = new System.Drawing.Size(192, 20);
            AxAeEntryBox7.TabIndex = 14;
            // 
            // AxAeEntryBox4
            // 
            AxAeEntryBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AxAeEntryBox4.Appearance.TextHAlignAsString = "Right";
            AxAeEntryBox4.AutoSize = false;
            AxAeEntryBox4.Location = new System.Drawing.Point(495, 154);
            AxAeEntryBox4.Name = "AxAeEntryBox4";
            AxAeEntryBox4.Size = new System.Drawing.Size(192, 20);
            AxAeEntryBox4.TabIndex = 13;
            // 
            // clrBar
            // 
            clrBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            clrBar.Appearance.FontData.Name = "Tahoma";
            clrBar.Appearance.FontData.SizeInPoints = 8f;
            clrBar.AutoSize = false;
            clrBar.Color = System.Drawing.Color.RoyalBlue;
            clrBar.Location = new System.Drawing.Point(495, 104);
            clrBar.Name = "clrBar";
            clrBar.Size = new System.Drawing.Size(192, 22);
            clrBar.TabIndex = 11;
            clrBar.Text = "RoyalBlue";
            // 
            // chkSync
            // 
            chkSync.Location = new System.Drawing.Point(92, 185);
            chkSync.Name = "chkSync";
            chkSync.Size = new System.Drawing.Size(115, 20);
            chkSync.TabIndex = 18;
            chkSync.TabStop = false;
            chkSync.Text = "Sync w/ Outlook";
            // 
            // Button3
            // 
            Button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Button3.Location = new System.Drawing.Point(592, 238);
            Button3.Name = "Button3";
            Button3.ShowFocusRect = false;
            Button3.Size = new System.Drawing.Size(95, 22);
            Button3.TabIndex = 15;
            Button3.Text = "Save && Close";
            // 
            // chkAway
            // 
            chkAway.Location = new System.Drawing.Point(92, 161);
            chkAway.Name = "chkAway";
            chkAway.Size = new System.Drawing.Size(114, 20);
            chkAway.TabIndex = 564;
            chkAway.TabStop = false;
            chkAway.Text = "Out of The Office";
            // 
            // chkDND
            // 
            chkDND.Location = new System.Drawing.Point(212, 161);
            chkDND.Name = "chkDND";
            chkDND.Size = new System.Drawing.Size(99, 20);
            chkDND.TabIndex = 565;
            chkDND.TabStop = false;
            chkDND.Text = "Do Not Disturb";
            // 
            // UltraButton4
            // 
            UltraButton4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            UltraButton4.Location = new System.Drawing.Point(286, 238);
            UltraButton4.Name = "UltraButton4";
            UltraButton4.ShowFocusRect = false;
            UltraButton4.Size = new System.Drawing.Size(120, 22);
            UltraButton4.TabIndex = 578;
            UltraButton4.Text = "New From Existing";
            UltraButton4.Visible = false;
            // 
            // chkConfirmed
            // 
            chkConfirmed.Location = new System.Drawing.Point(317, 161);
            chkConfirmed.Name = "chkConfirmed";
            chkConfirmed.Size = new System.Drawing.Size(87, 20);
            chkConfirmed.TabIndex = 19;
            chkConfirmed.TabStop = false;
            chkConfirmed.Text = "Confirmed";
            // 
            // UltraLabel11
            // 
            UltraLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel11.AutoSize = true;
            UltraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel11.Location = new System.Drawing.Point(428, 56);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(36, 14);
            UltraLabel11.TabIndex = 584;
            UltraLabel11.Text = "User *";
            // 
            // cboPrimaryUser
            // 
            cboPrimaryUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboPrimaryUser.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPrimaryUser.AutoSize = false;
            cboPrimaryUser.ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboPrimaryUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboPrimaryUser.Location = new System.Drawing.Point(495, 52);
            cboPrimaryUser.Name = "cboPrimaryUser";
            cboPrimaryUser.Size = new System.Drawing.Size(192, 20);
            cboPrimaryUser.TabIndex = 8;
            cboPrimaryUser.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            UltraButton1.Location = new System.Drawing.Point(490, 238);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;
            UltraButton1.Size = new System.Drawing.Size(96, 22);
            UltraButton1.TabIndex = 585;
            UltraButton1.Text = "Delete / Cancel";
            // 
            // UltraPanel1
            // 
            UltraPanel1.AutoScroll = true;
            UltraPanel1.ClientArea.Controls.Add(UltraLabel12);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel8);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel7);
            UltraPanel1.ClientArea.Controls.Add(chkSendInvites);
            UltraPanel1.ClientArea.Controls.Add(btnComplete);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel6);
            UltraPanel1.ClientArea.Controls.Add(lblDivision);
            UltraPanel1.ClientArea.Controls.Add(UltraButton1);
            UltraPanel1.ClientArea.Controls.Add(cboLeadTime);
            UltraPanel1.ClientArea.Controls.Add(cboPrimaryUser);
            UltraPanel1.ClientArea.Controls.Add(chkAlarm);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel11);
            UltraPanel1.ClientArea.Controls.Add(chkAllDayEvent);
            UltraPanel1.ClientArea.Controls.Add(UltraButton4);
            UltraPanel1.ClientArea.Controls.Add(chkAway);
            UltraPanel1.ClientArea.Controls.Add(chkDND);
            UltraPanel1.ClientArea.Controls.Add(Button3);
            UltraPanel1.ClientArea.Controls.Add(chkConfirmed);
            UltraPanel1.ClientArea.Controls.Add(chkSync);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel2);
            UltraPanel1.ClientArea.Controls.Add(clrBar);
            UltraPanel1.ClientArea.Controls.Add(eTime);
            UltraPanel1.ClientArea.Controls.Add(AxAeEntryBox4);
            UltraPanel1.ClientArea.Controls.Add(cboEventType);
            UltraPanel1.ClientArea.Controls.Add(AxAeEntryBox7);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel29);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel3);
            UltraPanel1.ClientArea.Controls.Add(sTime);
            UltraPanel1.ClientArea.Controls.Add(txtDescription);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel1);
            UltraPanel1.ClientArea.Controls.Add(txtSubject);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel5);
            UltraPanel1.ClientArea.Controls.Add(sDate);
            UltraPanel1.ClientArea.Controls.Add(cboMarketType);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel4);
            UltraPanel1.ClientArea.Controls.Add(eDate);
            UltraPanel1.ClientArea.Controls.Add(UltraNumericEditor1);
            UltraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraPanel1.Location = new System.Drawing.Point(0, 0);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(693, 265);
            UltraPanel1.TabIndex = 355;
            // 
            // UltraLabel12
            // 
            UltraLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel12.AutoSize = true;
            UltraLabel12.Location = new System.Drawing.Point(428, 79);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(53, 14);
            UltraLabel12.TabIndex = 591;
            UltraLabel12.Text = "Reminder";
            // 
            // UltraLabel8
            // 
            UltraLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel8.AutoSize = true;
            UltraLabel8.Location = new System.Drawing.Point(429, 181);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(53, 14);
            UltraLabel8.TabIndex = 590;
            UltraLabel8.Text = "Incident #";
            // 
            // UltraLabel7
            // 
            UltraLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(429, 158);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(49, 14);
            UltraLabel7.TabIndex = 589;
            UltraLabel7.Text = "Project #";
            // 
            // chkSendInvites
            // 
            chkSendInvites.Location = new System.Drawing.Point(92, 210);
            chkSendInvites.Name = "chkSendInvites";
            chkSendInvites.Size = new System.Drawing.Size(195, 20);
            chkSendInvites.TabIndex = 588;
            chkSendInvites.TabStop = false;
            chkSendInvites.Text = "Send Meeting via Outlook";
            chkSendInvites.Visible = false;
            // 
            // btnComplete
            // 
            btnComplete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnComplete.Location = new System.Drawing.Point(412, 238);
            btnComplete.Name = "btnComplete";
            btnComplete.ShowFocusRect = false;
            btnComplete.Size = new System.Drawing.Size(72, 22);
            btnComplete.TabIndex = 587;
            btnComplete.Text = "Complete";
            // 
            // UltraLabel6
            // 
            UltraLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(428, 108);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(31, 14);
            UltraLabel6.TabIndex = 586;
            UltraLabel6.Text = "Color";
            // 
            // Splitter1
            // 
            Splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            Splitter1.Location = new System.Drawing.Point(0, 265);
            Splitter1.Name = "Splitter1";
            Splitter1.Size = new System.Drawing.Size(693, 3);
            Splitter1.TabIndex = 569;
            Splitter1.TabStop = false;
            // 
            // ctlEventItem
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Splitter1);
            Controls.Add(UltraTabControl1);
            Controls.Add(UltraPanel1);
            Name = "ctlEventItem";
            Size = new System.Drawing.Size(693, 523);
            tpScheduled.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lvwAssignedUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)lvwAvailableUsers).EndInit();
            UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtRemarks).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraNumericEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllDayEvent).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAlarm).EndInit();
            ((System.ComponentModel.ISupportInitialize)eTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboEventType).EndInit();
            ((System.ComponentModel.ISupportInitialize)sTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMarketType).EndInit();
            ((System.ComponentModel.ISupportInitialize)eDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)sDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSubject).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)clrBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSync).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAway).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDND).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkConfirmed).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPrimaryUser).EndInit();
            UltraPanel1.ClientArea.ResumeLayout(false);
            UltraPanel1.ClientArea.PerformLayout();
            UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkSendInvites).EndInit();
            ResumeLayout(false);
        }

        internal Infragistics.Win.UltraWinListView.UltraListView lvwAssignedUsers;
        internal Infragistics.Win.UltraWinListView.UltraListView lvwAvailableUsers;
        internal System.Windows.Forms.Panel pnlEventLocation;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpAttendees;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpScheduled;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemarks;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton btnScheduleUsers;
        internal Infragistics.Win.Misc.UltraButton btnInviteUsers;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor UltraNumericEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDayEvent;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboLeadTime;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlarm;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor eTime;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEventType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor sTime;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor eDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor sDate;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4;
        internal Infragistics.Win.UltraWinEditors.UltraColorPicker clrBar;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSync;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAway;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDND;
        internal Infragistics.Win.Misc.UltraButton UltraButton4;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConfirmed;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPrimaryUser;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal System.Windows.Forms.Splitter Splitter1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraButton btnComplete;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendInvites;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;

        private DropCompanyLabel eLocationID;
        private AppointmenV7 ctlAppoint;
        private Infragistics.Win.UltraWinSchedule.Appointment RealAppt;
        private GridTemplate ctlAttendees;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ctlAttendeesGrid;
        private int duration;
        private DateTime newEndDate;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ctlAttendeesGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ctlAttendeesGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ctlAttendeesGrid is not null)
                {
                    _ctlAttendeesGrid.AfterCellUpdate -= ctlAttendeesGrid_AfterCellUpdate;
                    _ctlAttendeesGrid.BeforeRowsDeleted -= ctlAttendeesGrid_BeforeRowsDeleted;
                    _ctlAttendeesGrid.DragDrop -= ctlAttendeesGrid_DragDrop;
                    _ctlAttendeesGrid.DragEnter -= ctlAttendeesGrid_DragEnter;
                }

                _ctlAttendeesGrid = value;
                if (_ctlAttendeesGrid is not null)
                {
                    _ctlAttendeesGrid.AfterCellUpdate += ctlAttendeesGrid_AfterCellUpdate;
                    _ctlAttendeesGrid.BeforeRowsDeleted += ctlAttendeesGrid_BeforeRowsDeleted;
                    _ctlAttendeesGrid.DragDrop += ctlAttendeesGrid_DragDrop;
                    _ctlAttendeesGrid.DragEnter += ctlAttendeesGrid_DragEnter;
                }
            }
        }

        public void ListScheduleUsers()
        {
            lvwAssignedUsers.Items.Clear();
            lvwAvailableUsers.Items.Clear();
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            SqlDataReader drd;
            var userarr = new System.Collections.ArrayList();
            UltraListViewItem lItem = null;
            cn.Open();
            if (ctlAppoint.OriginalEventID == 0)
            {
                cmd.CommandText = "LoadEventUsers " + Functions.UserID.ToString() + "," + ctlAppoint.EventID.ToString();
            }
            else
            {
                cmd.CommandText = "LoadEventUsers " + Functions.UserID.ToString() + "," + ctlAppoint.OriginalEventID.ToString();
            }

            drd = cmd.ExecuteReader(CommandBehavior.Default);
            while (drd.Read())
            {
                if (!lvwAssignedUsers.Items.Exists(Conversions.ToString(drd["UserID"])))
                {
                    lItem = new UltraListViewItem(drd["UserID"], new UltraListViewSubItem[] { new UltraListViewSubItem("", null) }) { Tag = drd["UserID"], Key = Conversions.ToString(drd["UserID"]), Value = Strings.RTrim(Conversions.ToString(drd["FullName"])) };
                    lvwAssignedUsers.Items.Add(lItem);
                }
            }

            drd.Close();
            if (RealAppt.Recurrence is not null)
            {
                int eID;
                if (RealAppt.RecurringAppointmentRoot is not null && !RealAppt.RecurringAppointmentRoot.IsSameAppointment(RealAppt))
                {
                    eID = ((AppointmenV7)RealAppt.RecurringAppointmentRoot.DataKey).EventID;
                }
                else
                {
                    eID = ctlAppoint.EventID;
                }

                drd.Close();

                // Display all invited users
                if (ctlAppoint.OriginalEventID == 0)
                {
                    cmd.CommandText = "LoadInvites " + eID.ToString();
                }
                else
                {
                    cmd.CommandText = "LoadInvites " + ctlAppoint.OriginalEventID.ToString();
                }

                drd = cmd.ExecuteReader(CommandBehavior.Default);
                while (drd.Read())
                {
                    lItem = new UltraListViewItem(drd["UserID"], new UltraListViewSubItem[] { new UltraListViewSubItem(Strings.RTrim(Conversions.ToString(drd["FullName"])), null) }) { Value = "", Key = Conversions.ToString(drd["UserID"]), Tag = drd["UserID"] };
                    userarr.Add(lItem);
                }

                drd.Close();
            }
            else
            {
                // Display all invited users
                if (ctlAppoint.OriginalEventID == 0)
                {
                    cmd.CommandText = "LoadInvites " + ctlAppoint.EventID.ToString();
                }
                else
                {
                    cmd.CommandText = "LoadInvites " + ctlAppoint.OriginalEventID.ToString();
                }

                drd = cmd.ExecuteReader(CommandBehavior.Default);
                while (drd.Read())
                {
                    if (!userarr.Contains(drd["UserID"]))
                    {
                        lItem = new UltraListViewItem(drd["UserID"], new UltraListViewSubItem[] { new UltraListViewSubItem(Strings.RTrim(Conversions.ToString(drd["FullName"])), null) }) { Value = "", Key = Conversions.ToString(drd["UserID"]), Tag = drd["UserID"] };
                        userarr.Add(lItem);
                    }
                }

                drd.Close();
            }

            if (userarr.Count > 0)
            {
                lvwAssignedUsers.Items.AddRange((UltraListViewItem[])userarr.ToArray(lItem.GetType()));
                userarr.Clear();
            }

            if (ctlAppoint.OriginalEventID == 0)
            {
                cmd.CommandText = "LoadAllUnscheduledUsers4 " + ctlAppoint.EventID.ToString() + ",'" + Conversions.ToString(RealAppt.StartDateTime) + "','" + Conversions.ToString(RealAppt.EndDateTime) + "'," + Functions.UserID.ToString();
            }
            else
            {
                cmd.CommandText = "LoadAllUnscheduledUsers4 " + ctlAppoint.OriginalEventID.ToString() + ",'" + Conversions.ToString(RealAppt.StartDateTime) + "','" + Conversions.ToString(RealAppt.EndDateTime) + "'," + Functions.UserID.ToString();
            }

            drd = cmd.ExecuteReader(CommandBehavior.Default);
            while (drd.Read())
            {
                if (drd["Conflict"] is not DBNull)
                {
                    switch (Conversions.ToInteger(drd["Conflict"]))
                    {
                        case > 0:
                            {
                                lItem = new UltraListViewItem(drd["UserID"], new UltraListViewSubItem[] { new UltraListViewSubItem("", null) }) { Value = Strings.RTrim(Conversions.ToString(drd["FullName"])) + " - (Conflict)", Key = Conversions.ToString(drd["UserID"]), Tag = drd["UserID"] };
                                break;
                            }

                        case 0:
                            {
                                lItem = new UltraListViewItem(drd["UserID"], new UltraListViewSubItem[] { new UltraListViewSubItem("", null) }) { Value = Strings.RTrim(Conversions.ToString(drd["FullName"])), Key = Conversions.ToString(drd["UserID"]), Tag = drd["UserID"] };
                                break;
                            }
                    }
                }
                else
                {
                    lItem = new UltraListViewItem(drd["UserID"], new UltraListViewSubItem[] { new UltraListViewSubItem("", null) }) { Value = Strings.RTrim(Conversions.ToString(drd["FullName"])), Key = Conversions.ToString(drd["UserID"]), Tag = drd["UserID"] };
                }

                userarr.Add(lItem);
            }

            drd.Close();
            cn.Close();
            if (userarr.Count > 0)
            {
                lvwAvailableUsers.Items.AddRange((UltraListViewItem[])userarr.ToArray(lItem.GetType()));
            }
        }

        public ctlEventItem(Infragistics.Win.UltraWinSchedule.Appointment rAppt, AppointmenV7 emAppt)
        {
            InitializeComponent();
            ctlAppoint = emAppt;
            int h;
            foreach (DataRow Items in ddlists.mirevikUsers.Rows)
                cboPrimaryUser.Items.Add(Items[0], Conversions.ToString(Items[1]));
            RealAppt = rAppt;
            eLocationID = new DropCompanyLabel("Event", true);
            eLocationID.UltraGroupBox1.Text = "Event Location";
            eLocationID.Dock = DockStyle.Fill;
            eTime.ValueList = Functions.IntervalValueList;
            sTime.ValueList = Functions.IntervalValueList;
            pnlEventLocation.Controls.Add(eLocationID);
            ctlAttendees = new GridTemplate(null, "", DragRecordType.Contact) { Dock = DockStyle.Fill };
            tpAttendees.Controls.Add(ctlAttendees);
            ctlAttendeesGrid = ctlAttendees.grid;
            ctlAttendeesGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            LoadAttendeesDT();
            UltraNumericEditor1.Value = ctlAppoint.PercentComplete;
            ctlAttendees.TBar.Toolbars["New Grid Options"].Visible = false;
            if (ctlAppoint.EventID > 0)
            {
                eLocationID.ParentID = ctlAppoint.EventID;
            }

            if (ctlAppoint.EventLocationID > 0)
            {
                eLocationID.RecordID = ctlAppoint.EventLocationID;
            }

            cboPrimaryUser.Value = rAppt.Owner.Key;
            txtSubject.Text = ctlAppoint.Subject ?? "";
            txtDescription.Text = ctlAppoint.Description ?? "";
            chkAllDayEvent.Checked = rAppt.AllDayEvent;
            chkAlarm.Checked = rAppt.Reminder.Enabled;
            if (rAppt.StartDateTime > sDate.MinDate && rAppt.StartDateTime < sDate.MaxDate)
            {
                sDate.Value = rAppt.StartDateTime;
            }

            txtRemarks.Text = ctlAppoint.Results;
            if (ctlAppoint.ProjID > 0)
            {
                AxAeEntryBox4.Text = ctlAppoint.ProjID.ToString();
            }

            if (ctlAppoint.HelpDeskID > 0)
            {
                AxAeEntryBox7.Text = ctlAppoint.HelpDeskID.ToString();
            }

            chkAway.Checked = ctlAppoint.AwayFromOffice;
            chkConfirmed.Checked = ctlAppoint.Confirmed;
            chkDND.Checked = ctlAppoint.DoNotDisturb;
            chkSync.Checked = em7User.CurrentUser.IntegrateOutlookCalendar;
            if (rAppt.EndDateTime > eDate.MinDate && rAppt.EndDateTime < eDate.MaxDate)
            {
                eDate.Value = rAppt.EndDateTime;
                eTime.Text = rAppt.End.AddSeconds(1d).ToShortTimeString();
                sTime.Text = rAppt.Start.ToShortTimeString();
            }

            if (rAppt.Reminder.Enabled)
            {
                h = (int)rAppt.Reminder.DisplayIntervalUnits;
                if (rAppt.Reminder.DisplayIntervalUnits == DisplayIntervalUnits.Minutes)
                {
                    cboLeadTime.Value = rAppt.Reminder.DisplayInterval;
                }
                else if (rAppt.Reminder.DisplayIntervalUnits == DisplayIntervalUnits.Hours)
                {
                    cboLeadTime.Value = rAppt.Reminder.DisplayInterval * 60;
                }
                else if (rAppt.Reminder.DisplayIntervalUnits == DisplayIntervalUnits.Days)
                {
                    cboLeadTime.Value = rAppt.Reminder.DisplayInterval * 1440;
                }
                else if (rAppt.Reminder.DisplayIntervalUnits == DisplayIntervalUnits.Weeks)
                {
                    cboLeadTime.Value = rAppt.Reminder.DisplayInterval * 10080;
                }

                cboLeadTime.Enabled = true;
            }

            duration = (int)DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, RealAppt.StartDateTime, RealAppt.EndDateTime);
            LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboEventType, "Event Types");
            LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboMarketType, "Market Types");
            clrBar.Color = rAppt.BarColor;
            if (!string.IsNullOrEmpty(ctlAppoint.EventType))
            {
                cboEventType.Value = ctlAppoint.EventType;
            }

            if (!string.IsNullOrEmpty(ctlAppoint.MarketType))
            {
                cboMarketType.Value = ctlAppoint.MarketType;
            }

            ListScheduleUsers();

            cboEventType.ValueChanged += cboEventType_ValueChanged;
            cboMarketType.ValueChanged += cboMarketType_ValueChanged;
            sDate.ValueChanged += sDate_ValueChanged;
            sTime.ValueChanged += sDate_ValueChanged;
            eDate.ValueChanged += eDate_ValueChanged;
            eTime.ValueChanged += eDate_ValueChanged;
            chkAllDayEvent.CheckedChanged += chkAllDayEvent_CheckedChanged;
            chkAway.CheckedChanged += chkAway_CheckedChanged;
            chkAlarm.CheckedChanged += chkAlarm_CheckedChanged;
            chkConfirmed.CheckedChanged += chkConfirmed_CheckedChanged;
            chkDND.CheckedChanged += chkDND_CheckedChanged;
            clrBar.ColorChanged += clrBar_ColorChanged;
            UltraNumericEditor1.ValueChanged += UltraNumericEditor1_ValueChanged;
            txtSubject.TextChanged += txtSubject_TextChanged;
            txtDescription.TextChanged += txtDescription_TextChanged;
            cboPrimaryUser.ValueChanged += cboPrimaryUser_ValueChanged;
            AxAeEntryBox4.TextChanged += AxAeEntryBox4_TextChanged;
            AxAeEntryBox7.TextChanged += AxAeEntryBox7_TextChanged;
            txtRemarks.TextChanged += txtRemarks_TextChanged;
        }

        public void LoadAttendeesDT()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var ds = new DataTable();
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand();
            cmd.CommandText = "Select Distinct * from EventAttendeesv7 where eventID = " + ctlAppoint.EventID.ToString();
            cmd.Connection = cn;
            da.SelectCommand = cmd;
            da.Fill(ds);
            ctlAttendeesGrid.DataSource = ds;
            ctlAttendees.GridName = "Event Attendees V7";
            ctlAttendees.RecordType = DragRecordType.Contact;
            ds.Columns["PrimaryAttendee"].ReadOnly = false;
            ctlAttendeesGrid.DisplayLayout.Bands[0].Columns["PrimaryAttendee"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ctlAttendeesGrid.DisplayLayout.Bands[0].Columns["PrimaryAttendee"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        public void BuildAppointmentText()
        {
            string Str = ctlAppoint.EventType;
            Str += "\r\n\r\n" + ctlAppoint.Subject;
            if (!string.IsNullOrEmpty(ctlAppoint.Description))
            {
                Str += "\r\n\r\n" + ctlAppoint.Description;
            }

            if (!string.IsNullOrEmpty(ctlAppoint.OutlookID))
            {
                Str += "\r\n\r\nEvent Synchronized With Outlook";
            }

            if (!string.IsNullOrEmpty(ctlAppoint.MarketType))
            {
                Str += "\r\nMarket Type: " + ctlAppoint.MarketType;
            }

            if (ctlAppoint.EventLocationID > 0)
            {
                Str += "\r\nEvent Location: " + GetCompanyName2(ctlAppoint.EventLocationID);
            }

            if (ctlAppoint.AwayFromOffice)
            {
                Str += "\r\nEvent held off-site";
            }

            if (ctlAppoint.DoNotDisturb)
            {
                Str += "\r\nDo Not Disturb During This Event";
            }

            if (ctlAppoint.Confirmed)
            {
                Str += "\r\nThis Event Is Confirmed";
            }

            if (ctlAppoint.Completed)
            {
                Str += "\r\nCompleted On: " + Conversions.ToString(ctlAppoint.CompletedDate);
            }

            if (ctlAppoint.ProjID > 0)
            {
                Str += "\r\nRelated To Project #: " + ctlAppoint.ProjID.ToString();
            }

            if (ctlAppoint.HelpDeskID > 0)
            {
                Str += "\r\nRelated To Help Desk Incident #: " + ctlAppoint.HelpDeskID.ToString();
            }

            if (Operators.CompareString(ctlAppoint.AttendeeString, "", false) > 0)
                Str += "\r\n\r\nAttendees:\r\n" + ctlAppoint.AttendeeString;
            RealAppt.Subject = Str;
        }

        private void chkAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (cboLeadTime.TextLength == 0)
            {
                cboLeadTime.SelectedIndex = 0;
            }

            RealAppt.Reminder.Enabled = chkAlarm.Checked;
        }

        private void chkConfirmed_CheckedChanged(object sender, EventArgs e)
        {
            ctlAppoint.Confirmed = chkConfirmed.Checked;
        }

        private void chkAway_CheckedChanged(object sender, EventArgs e)
        {
            ctlAppoint.AwayFromOffice = chkAway.Checked;
        }

        private void chkDND_CheckedChanged(object sender, EventArgs e)
        {
            ctlAppoint.DoNotDisturb = chkDND.Checked;
        }

        private void chkSync_CheckedChanged(object sender, EventArgs e)
        {
            ctlAppoint.SyncOutlook = chkSync.Checked;
        }

        public void SaveAppt()
        {
            if (cboEventType.TextLength == 0)
            {
                Interaction.MsgBox("Event Type is a required field.  Save Aborted");
                return;
            }

            if (txtSubject.TextLength == 0)
            {
                Interaction.MsgBox("Subject is a required field.  Save Aborted");
                return;
            }

            if (chkAlarm.Checked && cboLeadTime.TextLength == 0)
            {
                Interaction.MsgBox("Please select a lead time for the alarm");
                return;
            }

            string Strsql = "Update Events Set ";
            string Str;
            var cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@EventType", cboEventType.Text ?? "");
            cmd.Parameters.AddWithValue("@MarketType", cboMarketType.Text ?? "");
            cmd.Parameters.AddWithValue("@Subject", txtSubject.Text ?? "");
            cmd.Parameters.AddWithValue("@Description", txtDescription.Text ?? "");
            cmd.Parameters.AddWithValue("@LeadTime", cboLeadTime.Text ?? "");
            cmd.Parameters.AddWithValue("@Results", txtRemarks.Text ?? "");
            cmd.Parameters.AddWithValue("@EntryID", ctlAppoint.OutlookID ?? "");
            Str = "EventType = @EventType,";
            Str += "MarketType = @MarketType,";
            Str += "Subject = @Subject,";
            Str += "Description = @Description,";
            Str += "StartDate = '" + Conversions.ToString(RealAppt.StartDateTime) + "',";
            Str += "EndDate = '" + Conversions.ToString(RealAppt.EndDateTime) + "',";
            Str += "BarColor = '" + RealAppt.BarColor.Name + "',";
            if (RealAppt.Reminder.Enabled)
            {
                Str += "AlarmDate = '" + Conversions.ToString(RealAppt.StartDateTime.AddMinutes(-Conversions.ToDouble(cboLeadTime.Value))) + "',";
            }
            else
            {
                Str += "AlarmDate = Null,";
            }

            Str += "Confirmed = " + ConvertBoolToSmallInt(ctlAppoint.Confirmed).ToString() + ",";
            Str += "AllDayEvent = " + ConvertBoolToSmallInt(RealAppt.AllDayEvent).ToString() + ",";
            Str += "DoNotDisturb = " + ConvertBoolToSmallInt(ctlAppoint.DoNotDisturb).ToString() + ",";
            Str += "AwayFromOffice = " + ConvertBoolToSmallInt(ctlAppoint.AwayFromOffice).ToString() + ",";
            Str += "Completed = " + ConvertBoolToSmallInt(ctlAppoint.Completed).ToString() + ",";
            Str += "Alarm = " + ConvertBoolToSmallInt(RealAppt.Reminder.Enabled).ToString() + ",";
            Str += "Duration = " + DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, RealAppt.StartDateTime, RealAppt.EndDateTime).ToString() + ",";
            if (RealAppt.Reminder.Enabled)
            {
                cmd.Parameters.AddWithValue("@LeadTimeNumber", Conversions.ToDouble(cboLeadTime.Value));
                Str += "LeadTimeNumber = @LeadTimeNumber, LeadTime = @LeadTime,";
            }

            Str += "PercentComplete = " + ctlAppoint.PercentComplete.ToString() + ",";
            if (ConvertBoolToSmallInt(ctlAppoint.Completed) == 1)
            {
                if (ctlAppoint.CompletedDate > Conversions.ToDate("1/1/1900"))
                {
                    Str += "CompleteDate = '" + Conversions.ToString(ctlAppoint.CompletedDate) + "',";
                }
                else
                {
                    Str += "CompleteDate = Null,";
                }
            }
            else
            {
                Str += "CompleteDate = Null,";
            }

            if (ctlAppoint.ProjID > 0)
            {
                Str += "ProjectID = " + ctlAppoint.ProjID.ToString() + ",";
            }
            else
            {
                Str += "ProjectID = Null,";
            }

            if (ctlAppoint.HelpDeskID > 0)
            {
                Str += "HelpDeskIncidentID = " + ctlAppoint.HelpDeskID.ToString() + ",";
            }
            else
            {
                Str += "HelpDeskIncidentID = Null,";
            }

            if (ctlAppoint.SalesLeadID > 0)
            {
                Str += "SalesLeadID = " + ctlAppoint.SalesLeadID.ToString() + ",";
            }
            else
            {
                Str += "SalesLeadID = Null,";
            }

            if (txtRemarks.TextLength > 0)
            {
                Str += "Results = @Results,";
            }
            else
            {
                Str += "Results= '',";
            }

            if (Operators.CompareString(ctlAppoint.OutlookID, "", false) > 0)
            {
                Str += "EntryID = @EntryID,";
            }

            cmd.CommandText = Strsql + Str.TrimEnd(',') + " where eventID = " + ctlAppoint.EventID.ToString() + " or OriginalEventID = " + ctlAppoint.EventID.ToString();
            PerformUpdateQry(cmd);
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ParentForm.Close();
            }
            else
            {
                Interaction.MsgBox("There was a problem saving this event. Please try again");
            }
        }

        public bool Save()
        {
            if (cboEventType.TextLength == 0)
            {
                Interaction.MsgBox("Event Type is a required field.  Save Aborted");
                return default;
            }

            if (txtSubject.TextLength == 0)
            {
                Interaction.MsgBox("Subject is a required field.  Save Aborted");
                return default;
            }

            if (chkAlarm.Checked && cboLeadTime.TextLength == 0)
            {
                Interaction.MsgBox("Please select a lead time for the alarm");
                return default;
            }

            string Strsql = "Update Events Set ";
            string Str, Str2;
            var cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@EventType", cboEventType.Text ?? "");
            cmd.Parameters.AddWithValue("@MarketType", cboMarketType.Text ?? "");
            cmd.Parameters.AddWithValue("@Subject", txtSubject.Text ?? "");
            cmd.Parameters.AddWithValue("@Description", txtDescription.Text ?? "");
            cmd.Parameters.AddWithValue("@LeadTime", cboLeadTime.Text ?? "");
            cmd.Parameters.AddWithValue("@Results", txtRemarks.Text ?? "");
            cmd.Parameters.AddWithValue("@EntryID", ctlAppoint.OutlookID ?? "");
            Str = "EventType = @EventType,";
            Str += "MarketType = @MarketType,";
            Str += "Subject = @Subject,";
            Str += "Description = @Description,";
            Str += "StartDate = '" + Conversions.ToString(RealAppt.StartDateTime) + "',";
            Str += "EndDate = '" + Conversions.ToString(RealAppt.EndDateTime) + "',";
            Str += "BarColor = '" + RealAppt.BarColor.Name + "',";
            if (RealAppt.Reminder.Enabled)
            {
                Str += "AlarmDate = '" + Conversions.ToString(RealAppt.StartDateTime.AddMinutes(-Conversions.ToDouble(cboLeadTime.Value))) + "',";
            }
            else
            {
                Str += "AlarmDate = Null,";
            }

            Str += "Confirmed = " + ConvertBoolToSmallInt(ctlAppoint.Confirmed).ToString() + ",";
            Str += "AllDayEvent = " + ConvertBoolToSmallInt(RealAppt.AllDayEvent).ToString() + ",";
            Str += "DoNotDisturb = " + ConvertBoolToSmallInt(ctlAppoint.DoNotDisturb).ToString() + ",";
            Str += "AwayFromOffice = " + ConvertBoolToSmallInt(ctlAppoint.AwayFromOffice).ToString() + ",";
            Str += "Completed = " + ConvertBoolToSmallInt(ctlAppoint.Completed).ToString() + ",";
            Str += "Alarm = " + ConvertBoolToSmallInt(RealAppt.Reminder.Enabled).ToString() + ",";
            Str += "Duration = " + DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, RealAppt.StartDateTime, RealAppt.EndDateTime).ToString() + ",";
            if (RealAppt.Reminder.Enabled)
            {
                cmd.Parameters.AddWithValue("@LeadTimeNumber", Conversions.ToDouble(cboLeadTime.Value));
                Str += "LeadTimeNumber = @LeadTimeNumber, LeadTime = @LeadTime,";
            }

            Str += "PercentComplete = " + ctlAppoint.PercentComplete.ToString() + ",";
            if (ConvertBoolToSmallInt(ctlAppoint.Completed) == 1)
            {
                if (ctlAppoint.CompletedDate > Conversions.ToDate("1/1/1900"))
                {
                    Str += "CompleteDate = '" + Conversions.ToString(ctlAppoint.CompletedDate) + "',";
                }
                else
                {
                    Str += "CompleteDate = Null,";
                }
            }
            else
            {
                Str += "CompleteDate = Null,";
            }

            if (ctlAppoint.ProjID > 0)
            {
                Str += "ProjectID = " + ctlAppoint.ProjID.ToString() + ",";
            }
            else
            {
                Str += "ProjectID = Null,";
            }

            if (ctlAppoint.HelpDeskID > 0)
            {
                Str += "HelpDeskIncidentID = " + ctlAppoint.HelpDeskID.ToString() + ",";
            }
            else
            {
                Str += "HelpDeskIncidentID = Null,";
            }

            if (txtRemarks.TextLength > 0)
            {
                Str += "Results = @Results,";
            }
            else
            {
                Str += "Results= '',";
            }

            Str2 = Str;

            if (Operators.CompareString(ctlAppoint.OutlookID, "", false) > 0)
            {
                Str += "EntryID = @EntryID,";
            }

            cmd.Parameters.AddWithValue("@UserID", cboPrimaryUser.Value);
            Str += "UserID = @UserID";
            try
            {
                cmd.CommandText = Strsql + Str.TrimEnd(',') + " where eventID = " + ctlAppoint.EventID.ToString();
                PerformUpdateQry(cmd);
                cmd.CommandText = Strsql + Str2.TrimEnd(',') + " where OriginaleventID = " + ctlAppoint.EventID.ToString();
                PerformUpdateQry(cmd);
                if (em7User.CurrentUser.IntegrateOutlookCalendar && Conversions.ToDouble(RealAppt.Owner.Key) == em7User.CurrentUser.UserID)
                {
                    if (Operators.CompareString(ctlAppoint.OutlookID, "", false) > 0)
                    {
                        cmd.CommandText = "Select Count(EventID) from events where EntryID = @EntryID";
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PerformScalarQry(cmd), 1, false)))
                        {
                            UpdateOutlookEvent(ctlAppoint.OutlookID, RealAppt);
                        }
                    }
                    else if (chkSync.Checked)
                    {
                        addOutlookEvent(ref RealAppt);
                    }

                    if (ctlAttendeesGrid.Rows.Count > 0 && chkSendInvites.Checked)
                    {
                        SendToAttendeesViaOutlook(ctlAppoint.OutlookID, RealAppt, ctlAttendeesGrid);
                    }
                }

                BuildAppointmentText();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void cboEventType_ValueChanged(object sender, EventArgs e)
        {
            ctlAppoint.EventType = cboEventType.Text;
        }

        private void cboMarketType_ValueChanged(object sender, EventArgs e)
        {
            ctlAppoint.MarketType = cboMarketType.Text;
        }

        private void sDate_ValueChanged(object sender, EventArgs e)
        {
            RealAppt.StartDateTime = Conversions.ToDate(Conversions.ToDate(sDate.Value).ToShortDateString() + Strings.RTrim(" " + sTime.Text));
            eDate.ValueChanged -= eDate_ValueChanged;
            eTime.ValueChanged -= eDate_ValueChanged;
            eDate.Value = Conversions.ToDate(RealAppt.StartDateTime.AddMinutes(duration));
            eTime.Text = Conversions.ToDate(RealAppt.StartDateTime.AddMinutes(duration)).ToShortTimeString();
            RealAppt.EndDateTime = RealAppt.StartDateTime.AddMinutes(duration);
            eDate.ValueChanged += eDate_ValueChanged;
            eTime.ValueChanged += eDate_ValueChanged;
        }

        private void eDate_ValueChanged(object sender, EventArgs e)
        {
            sDate.ValueChanged -= sDate_ValueChanged;
            sTime.ValueChanged -= sDate_ValueChanged;
            RealAppt.EndDateTime = Conversions.ToDate(Conversions.ToDate(eDate.Value).ToShortDateString() + Strings.RTrim(" " + eTime.Text));
            if (RealAppt.StartDateTime > RealAppt.EndDateTime)
            {
                sDate.Value = RealAppt.EndDateTime.AddMinutes(-duration).ToShortDateString();
                sTime.Text = RealAppt.EndDateTime.AddMinutes(-duration).ToShortTimeString();
                RealAppt.StartDateTime = RealAppt.EndDateTime.AddMinutes(-duration);
            }
            else
            {
                sDate.Value = RealAppt.StartDateTime;
                sTime.Text = RealAppt.StartDateTime.ToShortTimeString();
            }

            sDate.ValueChanged += sDate_ValueChanged;
            sTime.ValueChanged += sDate_ValueChanged;
        }

        private void chkAllDayEvent_CheckedChanged(object sender, EventArgs e)
        {
            RealAppt.AllDayEvent = chkAllDayEvent.Checked;
        }

        private void ctlAttendeesGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Operators.CompareString(e.Cell.Column.Key, "PrimaryAttendee", false) == 0)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                {
                    var cmd = new SqlCommand();
                    cmd.CommandText = "Update EventAttendees set primaryattendee = 0 where eventid = " + ctlAppoint.EventID.ToString();
                    PerformUpdateQry(cmd);
                    cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update EventAttendees set primaryattendee = 1 where eventid = " + ctlAppoint.EventID.ToString() + " and ContactID = ", e.Cell.Row.Cells["ContactID"].Value));
                    PerformUpdateQry(cmd);
                }
                else
                {
                    var cmd = new SqlCommand();
                    cmd.CommandText = "Update EventAttendees set primaryattendee = 0 where eventid = " + ctlAppoint.EventID.ToString();
                    PerformUpdateQry(cmd);
                }
            }
        }

        private void ctlAttendeesGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to delete the selected attendees?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                var cmd = new SqlCommand();
                foreach (UltraGridRow Obj in e.Rows)
                {
                    cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Delete from eventattendees where contactid = ", Obj.Cells["ContactID"].Value), " and EventID = "), ctlAppoint.EventID));
                    PerformUpdateQry(cmd);
                }
            }

            e.Cancel = true;
        }

        private void ctlAttendeesGrid_DragDrop(object sender, DragEventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                var en1 = Functions.RecordArray.GetEnumerator();
                while (en1.MoveNext())
                {
                    switch (Functions.PublicDragType)
                    {
                        case DragRecordType.Contact:
                        case DragRecordType.Lead:
                            {
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select count(eventID) from eventattendees where eventid = " + ctlAppoint.EventID.ToString() + " and contactID = ", en1.Key));
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                                {
                                    cmd.CommandText = "select Count(EventID) from eventAttendees where eventID = " + ctlAppoint.EventID.ToString() + " and PrimaryAttendee = 1";
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                                    {
                                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertAttendeePrimary " + ctlAppoint.EventID.ToString() + ",", en1.Key));
                                    }
                                    else
                                    {
                                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertAttendeeNotPrimary " + ctlAppoint.EventID.ToString() + ",", en1.Key));
                                    }

                                    cmd.ExecuteNonQuery();
                                    ctlAppoint.AddAttendee(Conversions.ToInteger(en1.Key));
                                    if (Functions.PublicDragType == DragRecordType.Lead)
                                    {
                                        UpdateSalesLeadEvent(Conversions.ToInteger(en1.Key));
                                    }
                                }

                                break;
                            }
                    }
                }

                LoadAttendeesDT();
            }
            else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            {
                // Group dragged onto the attendees grid
                var SelectedGroups = (SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                var cn2 = new SqlConnection(Functions.ADONet);
                var cmd2 = new SqlCommand("", cn2);
                cn2.Open();
                SqlDataReader drd;
                foreach (UltraTreeNode Obj in SelectedGroups)
                {
                    // Check for contact groups
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Operators.AndObject(Obj.Tag.GetType() == typeof(string), Obj.Tag.ToString().Contains("Grc")), true, false)))
                    {
                        short intResponse;
                        intResponse = (short)Interaction.MsgBox("Would you like to remove contacts that have chosen not to be on the mailing list?", MsgBoxStyle.YesNo, "Remove Non-Mailing List Contacts?");
                        if (intResponse == (int)MsgBoxResult.Yes)
                        {
                            cmd2.CommandText = "Select ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = " + Obj.Tag.ToString().Replace("Grc", "") + ") and mailinglist = 1 and deleted = 0";
                        }
                        else
                        {
                            cmd2.CommandText = "Select ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = " + Obj.Tag.ToString().Replace("Grc", "") + ") and deleted = 0";
                        }

                        drd = cmd2.ExecuteReader();
                        while (drd.Read())
                        {
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select count(eventID) from eventattendees where eventid = " + ctlAppoint.EventID.ToString() + " and contactID = ", drd[0]));
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                            {
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertAttendeeNotPrimary " + ctlAppoint.EventID.ToString() + ",", drd[0]));
                                cmd.ExecuteNonQuery();
                                ctlAppoint.AddAttendee(Conversions.ToInteger(drd[0]));
                            }
                        }

                        drd.Close();
                    }
                }

                cn2.Close();
            }

            cn.Close();
        }

        public void UpdateSalesLeadEvent(int cNum)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cmd.CommandText = "Select SalesLeadID from SalesLeads where contactid = " + cNum.ToString() + " and projectid is null and deletedate is null";
            cn.Open();
            if (!(cmd.ExecuteScalar() is DBNull))
            {
                int lID = Conversions.ToInteger(cmd.ExecuteScalar());
                cmd.CommandText = "Update Events Set SalesLeadID = " + lID.ToString() + " where eventID = " + ctlAppoint.EventID.ToString();
                cmd.ExecuteNonQuery();
                cmd.Parameters.AddWithValue("@NextEventType", ctlAppoint.EventType ?? "");
                cmd.Parameters.AddWithValue("@NextEventRegarding", ctlAppoint.Subject ?? "");
                cmd.CommandText = "Update SalesLeads set NextEventDate = '" + Conversions.ToString(RealAppt.StartDateTime) + "', NextEventType = @NextEventType, NextEventRegarding = @NextEventRegarding where SalesLeadID = " + lID.ToString();
                cmd.ExecuteNonQuery();
            }

            cn.Close();
        }

        private void ctlAttendeesGrid_DragEnter(object sender, DragEventArgs e)
        {
            if (Operators.CompareString(Functions.DragSource, ctlAttendees.GridName, false) == 0)
            {
                e.Effect = DragDropEffects.None;
            }
            else if (Functions.RecordArray is not null)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>A flag as the 1 or 0 the events table stores.</summary>
        private static int ConvertBoolToSmallInt(bool value) => value ? 1 : 0;

        /// <summary>The name of the company where the event takes place; empty when none is set.</summary>
        private static string GetCompanyName2(int companyID) => companyID > 0 ? subs.GetCompanyName(companyID) : "";

        /// <summary>The colour name the calendar legend gives an event type, or null when the type has none.</summary>
        private static object GetEventLegendColor(string eventType) =>
            subs.Scalar("Select Color from EventsColorLegend where EventType = @EventType", "@EventType", eventType ?? "");

        /// <summary>Copies the appointment to the user's Outlook calendar and keeps the Outlook item's id on the event.</summary>
        private void addOutlookEvent(ref Appointment appt)
        {
            subs.OpenOutlookConnection();
            if (Functions.olApp is null) return;
            var item = (AppointmentItem)Functions.olApp.CreateItem(OlItemType.olAppointmentItem);
            item.Subject = appt.Subject;
            item.Body = appt.Description;
            item.Start = appt.StartDateTime;
            item.AllDayEvent = appt.AllDayEvent;
            if (!appt.AllDayEvent) item.End = appt.EndDateTime;
            item.ReminderSet = chkAlarm.Checked;
            item.Save();
            subs.Execute("UPDATE Events SET EntryID = @EntryID WHERE EventID = @EventID", "@EntryID", item.EntryID ?? "", "@EventID", ctlAppoint.EventID);
            ctlAppoint.OutlookID = item.EntryID;
        }

        /// <summary>Sends the event's Outlook item as a meeting request to the attendees listed in the grid who have an e-mail address.</summary>
        private void SendToAttendeesViaOutlook(string outlookID, Appointment appt, UltraGrid attendees)
        {
            if (string.IsNullOrEmpty(outlookID)) return;
            subs.OpenOutlookConnection();
            if (!(Functions.olApp?.Session.GetItemFromID(outlookID) is AppointmentItem item)) return;
            foreach (UltraGridRow row in attendees.Rows)
            {
                string email = Conversions.ToString(subs.Scalar("Select WorkEmail from Contacts where ContactID = @ID", "@ID", row.Cells["ContactID"].Value) ?? "").Trim();
                if (email != "") item.Recipients.Add(email);
            }
            if (item.Recipients.Count == 0) return;
            item.MeetingStatus = OlMeetingStatus.olMeeting;
            item.Send();
        }

        private void clrBar_ColorChanged(object sender, EventArgs e)
        {
            RealAppt.BarColor = clrBar.Color;
        }

        private void UltraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsNumeric(UltraNumericEditor1.Value))
            {
                ctlAppoint.PercentComplete = Conversions.ToDecimal(UltraNumericEditor1.Value);
            }
        }

        private void btnInviteUsers_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                InviteScheduleUsers(true);
            }
            else
            {
                Interaction.MsgBox("There was an error saving this event. Please try again.");
            }
        }

        public void InviteScheduleUsers(bool invite)
        {
            Infragistics.Win.UltraWinListView.UltraListViewItem lItem;
            int RecNum = 0;
            string dtt;
            string userid = null;
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            dtt = Conversions.ToString(DateTime.Now);
            cn.Open();
            if (invite)
            {
                {
                    var withBlock = lvwAvailableUsers.SelectedItems;
                    var enm = withBlock.GetEnumerator();
                    while (enm.MoveNext())
                    {
                        var listItem = enm.Current;
                        lItem = listItem;
                        cmd.CommandText = "InsertInvitation " + ctlAppoint.EventID.ToString() + "," + lItem.Key;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                var userIds = new System.Collections.Generic.List<string>();
                var recNums = new System.Collections.Generic.List<int>();
                {
                    var withBlock1 = lvwAvailableUsers.SelectedItems;
                    var enm = withBlock1.GetEnumerator();
                    while (enm.MoveNext())
                    {
                        var listItem = enm.Current;
                        lItem = listItem;
                        userid = lItem.Key;
                        cmd.CommandText = "AddMasterSchedulev7 " + ctlAppoint.EventID.ToString() + "," + lItem.Key + ",'" + dtt + "'; SELECT @@IDENTITY";
                        RecNum = Conversions.ToInteger(cmd.ExecuteScalar());
                        userIds.Add(userid);
                        recNums.Add(RecNum);
                    }
                }

                // Schedule recurring events aswell
                var cn2 = new SqlConnection(Functions.ADONet);
                var cmd2 = new SqlCommand();
                cmd2.Connection = cn2;
                var cn3 = new SqlConnection(Functions.ADONet);
                var cmd3 = new SqlCommand();
                cmd3.Connection = cn3;
                cn2.Open();
                cn3.Open();
                cmd2.CommandText = "SELECT * FROM events WHERE OriginalEventID = 0 and recurrencecreatorid = " + ctlAppoint.EventID.ToString();
                SqlDataReader drd = cmd2.ExecuteReader();
                while (drd.Read())
                {
                    for (int i = 0; i < userIds.Count; i++)
                    {
                        userid = userIds[i];
                        RecNum = recNums[i];
                        try
                        {
                            cmd3.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("AddSchedule3v7 ", drd["EventID"]), ","), userid), ",'"), DateTime.Now), "',"), RecNum), ","), drd["EventID"]));
                            cmd3.ExecuteScalar();
                        }
                        catch
                        {
                        }
                    }
                }

                drd.Close();
                cn3.Close();
                cn2.Close();
            }

            cn.Close();
            ListScheduleUsers();
        }

        private void btnScheduleUsers_Click(object sender, EventArgs e)
        {
            SaveAppt();
            int RecNum = 0;
            string dtt;
            string userid = null;
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            dtt = Conversions.ToString(DateTime.Now);
            cn.Open();
            {
                var withBlock = lvwAvailableUsers.SelectedItems;
                var enm = withBlock.GetEnumerator();
                while (enm.MoveNext())
                {
                    var listItem = enm.Current;
                    userid = listItem.Key;
                    cmd.CommandText = "AddMasterSchedulev7 " + ctlAppoint.EventID.ToString() + "," + listItem.Key + ",'" + dtt + "'; SELECT @@IDENTITY";
                    RecNum = Conversions.ToInteger(cmd.ExecuteScalar());
                }
            }

            // Schedule recurring events aswell
            var cn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand();
            cmd2.Connection = cn2;
            var cn3 = new SqlConnection(Functions.ADONet);
            var cmd3 = new SqlCommand();
            cmd3.Connection = cn3;
            cn2.Open();
            cn3.Open();
            cmd2.CommandText = "SELECT * FROM events WHERE originaleventid = 0 and recurrencecreatorid = " + ctlAppoint.EventID.ToString();
            SqlDataReader drd = cmd2.ExecuteReader();
            while (drd.Read())
            {
                try
                {
                    cmd3.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("AddSchedule3v7 ", drd["EventID"]), ","), userid), ",'"), DateTime.Now), "',"), RecNum), ","), drd["EventID"]));
                    cmd3.ExecuteScalar();
                }
                catch
                {
                }
            }

            drd.Close();
            cn3.Close();
            cn2.Close();
            cn.Close();
            ListScheduleUsers();
        }

        private void txtSubject_TextChanged(object sender, EventArgs e)
        {
            ctlAppoint.Subject = txtSubject.Text;
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            ctlAppoint.Description = txtDescription.Text;
        }

        private void cboPrimaryUser_ValueChanged(object sender, EventArgs e)
        {
            if (Functions.ShowExplorer.UltraCalendarInfo1.Owners.Exists(Conversions.ToString(cboPrimaryUser.Value)) && Functions.ShowExplorer.UltraCalendarInfo1.VisibleOwners.Exists(Conversions.ToString(cboPrimaryUser.Value)))
            {
                try
                {
                    RealAppt.Owner = Functions.ShowExplorer.UltraCalendarInfo1.Owners[Conversions.ToString(cboPrimaryUser.Value)];
                }
                catch
                {
                }
            }
        }

        private void AxAeEntryBox4_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(AxAeEntryBox4.Text, out int projID);
            ctlAppoint.ProjID = projID;
        }

        private void AxAeEntryBox7_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(AxAeEntryBox7.Text, out int helpDeskID);
            ctlAppoint.HelpDeskID = helpDeskID;
        }

        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {
            ctlAppoint.Results = txtRemarks.Text;
        }

        private void lvwAssignedUsers_DragDrop(object sender, DragEventArgs e)
        {
            var msgstat = (short)Interaction.MsgBox("By default users are invited to events, would you like to schedule the selected user(s) instead?", MsgBoxStyle.YesNo, "Invitation or Schedule Confirmation");
            switch (msgstat)
            {
                case (int)MsgBoxResult.Yes:
                    {
                        if (Functions.PublicDragType == DragRecordType.UserGroups)
                        {
                            ScheduleGroups((int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, false))));
                        }
                        else if (Functions.PublicDragType == DragRecordType.User)
                        {
                            InviteScheduleUsers(false);
                        }

                        break;
                    }

                case (int)MsgBoxResult.No:
                    {
                        if (Strings.Right(Conversions.ToString(e.Data.GetData(DataFormats.Text, true)), 3) == "Grp")
                        {
                            InviteGroups((int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true))));
                        }
                        else
                        {
                            InviteScheduleUsers(true);
                        }

                        break;
                    }
            }
        }

        private void lvwAssignedUsers_DragEnter(object sender, DragEventArgs e)
        {
            if (Functions.PublicDragType == DragRecordType.User | Functions.PublicDragType == DragRecordType.UserGroups)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void lvwAssignedUsers_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        if (lvwAssignedUsers.SelectedItems.Count > 0)
                        {
                            if (Interaction.MsgBox("Are you sure you want to delete the selected users?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                            {
                                var cmd = new SqlCommand();
                                {
                                    var withBlock = lvwAssignedUsers.SelectedItems;
                                    var enm = withBlock.GetEnumerator();
                                    while (enm.MoveNext())
                                    {
                                        var listItem = enm.Current;
                                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Delete from eventinvitations where eventid = " + ctlAppoint.EventID.ToString() + " and userid = ", listItem.Tag), " or originaleventID = "), ctlAppoint.OriginalEventID == 0 ? ctlAppoint.EventID : ctlAppoint.OriginalEventID), " and userid = "), listItem.Tag));
                                        PerformUpdateQry(cmd);
                                    }
                                }

                                ListScheduleUsers();
                            }
                        }

                        break;
                    }
            }
        }

        public void InviteGroups(int grpID)
        {
            var cmd = new SqlCommand();
            var cn = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand("", cn);
            cn.Open();
            cmd2.CommandText = "ListGroupMembers2 " + grpID.ToString();
            SqlDataReader drd1 = cmd2.ExecuteReader(CommandBehavior.Default);
            while (drd1.Read())
            {
                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertInvitation " + ctlAppoint.EventID.ToString() + ",", drd1[0]));
                PerformUpdateQry(cmd);
            }

            ListScheduleUsers();
            drd1.Close();
            cn.Close();
        }

        public void ScheduleGroups(int grpID)
        {
            var cn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand("", cn2);
            var cn3 = new SqlConnection(Functions.ADONet);
            var cmd3 = new SqlCommand("", cn3);
            int RecNum = 0;
            int UID;
            string dtt = Conversions.ToString(DateTime.Now);
            SqlDataReader drd1;
            cn2.Open();
            cn3.Open();

            // Get users in group
            cmd3.CommandText = "ListGroupMembers2 " + grpID.ToString();
            drd1 = cmd3.ExecuteReader(CommandBehavior.Default);
            while (drd1.Read())
            {
                UID = Conversions.ToInteger(drd1[0]);

                // Schedule group users
                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("AddMasterSchedule " + ctlAppoint.EventID.ToString() + ",", drd1[0]), ",'"), dtt), "'"));
                PerformUpdateQry(cmd2);
                cmd2.CommandText = "SELECT MAX(eventID) From events";
                RecNum = Conversions.ToInteger(cmd2.ExecuteScalar());
            }

            ListScheduleUsers();
            drd1.Close();
            cn2.Close();
            cn3.Close();
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to delete this apointment?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                if (GetDeleteStatus(Conversions.ToInteger(RealAppt.Owner.Key)) | Conversions.ToDouble(RealAppt.Owner.Key) == em7User.CurrentUser.UserID)
                {
                    var cmd = new SqlCommand();
                    cmd.CommandText = "Delete from events where eventid = " + ctlAppoint.EventID.ToString() + " or originalEventID = " + ctlAppoint.EventID.ToString();
                    PerformUpdateQry(cmd);
                    if (Operators.CompareString(ctlAppoint.OutlookID, "", false) > 0)
                    {
                        cmd.Parameters.AddWithValue("@EntryID", ctlAppoint.OutlookID);
                        cmd.CommandText = "Select count(eventID) from events where EntryID = @EntryID";
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PerformScalarQry(cmd), 0, false)))
                        {
                            Microsoft.Office.Interop.Outlook.AppointmentItem OutlookAppt = (Microsoft.Office.Interop.Outlook.AppointmentItem)Functions.olApp.Session.GetItemFromID(ctlAppoint.OutlookID);
                            OutlookAppt.Delete();
                        }
                        else
                        {
                            Interaction.MsgBox("Outlook recurring events cannot be deleted from Outlook, you will need to manually delete this item(s) from Outlook");
                        }
                    }

                    Functions.ShowExplorer.UltraCalendarInfo1.Appointments.Remove(RealAppt);
                }
            }

            ParentForm.Close();
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            bool IsRecurring = true;
            Infragistics.Win.UltraWinSchedule.AppointmentRecurrence ret = null;
            if (RealAppt.IsRecurringAppointmentRoot)
            {
                ret = RealAppt.Recurrence;
            }
            else if (RealAppt.RecurringAppointmentRoot is not null)
            {
                ret = RealAppt.RecurringAppointmentRoot.Recurrence;
            }
            else
            {
                ret = new Infragistics.Win.UltraWinSchedule.AppointmentRecurrence();
                ret.InitializeFromAppointment(RealAppt);
                IsRecurring = false;
            }

            var frmt = new RecurrenceDialog2003(RealAppt, ret, true, IsRecurring, ret.Variances.Count > 0);
            AddV7ToolWindow(frmt, "Recurring Event", null);
            if (frmt.Result == RecurrenceDialogResult.Ok | frmt.Result == RecurrenceDialogResult.Remove)
            {
                RealAppt.Recurrence = null;
                if (frmt.Result == RecurrenceDialogResult.Ok)
                {
                    RealAppt.Recurrence = new Infragistics.Win.UltraWinSchedule.AppointmentRecurrence();
                    RealAppt.Recurrence.InitializeFrom(frmt.Recurrence, false);
                }
            }
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            var cmd = new SqlCommand();
            chkAlarm.Checked = false;
            cmd.CommandText = "CompleteEventV7 " + ctlAppoint.EventID.ToString();
            PerformUpdateQry(cmd);
            ParentForm.Close();
        }

        private void chkSync_CheckedChanged_1(object sender, EventArgs e)
        {
            chkSendInvites.Visible = chkSync.Checked;
        }

        private void cboEventType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboEventType.SelectedIndex > -1)
            {
                object legCol = GetEventLegendColor(Conversions.ToString(cboEventType.Value));
                if (legCol is not null)
                {
                    clrBar.Value = Color.FromName(legCol.ToString());
                    RealAppt.BarColor = (Color)clrBar.Value;
                }
                else
                {
                    clrBar.Value = Color.FromName("RoyalBlue");
                    RealAppt.BarColor = (Color)clrBar.Value;
                }
            }
        }

        private void cboLeadTime_SelectionChanged(object sender, EventArgs e)
        {
            if (cboLeadTime.SelectedIndex > -1)
            {
                chkAlarm.Checked = true;
            }
            else
            {
                chkAlarm.Checked = false;
            }
        }
    }
}
