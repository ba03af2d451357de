/*
 * Edits one calendar event inside a host form. It reads two objects: RealAppt, the calendar
 * Appointment that supplies times, reminder, colour and owner, and ctlAppoint, the AppointmenV7
 * record that supplies IDs and event flags. The constructor copies both objects into the editors
 * and only then attaches change handlers, so each later edit is written straight back into one of
 * the two objects. Save and SaveAppt build an UPDATE on the Events table from those objects, and
 * Save can also sync the event with Outlook. The Scheduled tab and the Attendees tab are read from
 * and written to the database through stored procedures and ad hoc SQL, and each write is followed
 * by a reload of the affected list.
 */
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
    /// <summary>
    /// RealAppt and ctlAppoint are set once in the constructor, and every handler below reads or
    /// writes them, so they must never be null once construction has finished.
    /// </summary>
    [DesignerGenerated()]
    public class ctlEventItem : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even when disposing the designer components
            // throws.
            try
            {
                // components stays null when the designer created no container components. It is
                // only disposed on the explicit dispose path, not during finalization.
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Releases the control's handle and its child controls, including the grid and
                // location picker that the constructor added.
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
                Infragistics.Win.ValueListItem leadTimeItem1 = new Infragistics.Win.ValueListItem();
                leadTimeItem1.DataValue = 5;
                leadTimeItem1.DisplayText = "5 Minutes Prior";
                Infragistics.Win.ValueListItem leadTimeItem2 = new Infragistics.Win.ValueListItem();
                leadTimeItem2.DataValue = 15;
                leadTimeItem2.DisplayText = "15 Minutes Prior";
                Infragistics.Win.ValueListItem leadTimeItem3 = new Infragistics.Win.ValueListItem();
                leadTimeItem3.DataValue = 30;
                leadTimeItem3.DisplayText = "30 Minutes Prior";
                Infragistics.Win.ValueListItem leadTimeItem4 = new Infragistics.Win.ValueListItem();
                leadTimeItem4.DataValue = 45;
                leadTimeItem4.DisplayText = "45 Minutes Prior";
                Infragistics.Win.ValueListItem leadTimeItem5 = new Infragistics.Win.ValueListItem();
                leadTimeItem5.DataValue = 60;
                leadTimeItem5.DisplayText = "1 Hour Prior";
                Infragistics.Win.ValueListItem leadTimeItem6 = new Infragistics.Win.ValueListItem();
                leadTimeItem6.DataValue = 90;
                leadTimeItem6.DisplayText = "90 Minutes Prior";
                Infragistics.Win.ValueListItem leadTimeItem7 = new Infragistics.Win.ValueListItem();
                leadTimeItem7.DataValue = 120;
                leadTimeItem7.DisplayText = "2 Hours Prior";
                Infragistics.Win.ValueListItem leadTimeItem8 = new Infragistics.Win.ValueListItem();
                leadTimeItem8.DataValue = "240";
                leadTimeItem8.DisplayText = "4 Hours Prior";
                Infragistics.Win.ValueListItem leadTimeItem9 = new Infragistics.Win.ValueListItem();
                leadTimeItem9.DataValue = 360;
                leadTimeItem9.DisplayText = "6 Hours Prior";
                Infragistics.Win.ValueListItem leadTimeItem10 = new Infragistics.Win.ValueListItem();
                leadTimeItem10.DataValue = 480;
                leadTimeItem10.DisplayText = "8 Hours Prior";
                Infragistics.Win.ValueListItem leadTimeItem11 = new Infragistics.Win.ValueListItem();
                leadTimeItem11.DataValue = 720;
                leadTimeItem11.DisplayText = "12 Hours Prior";
                Infragistics.Win.ValueListItem leadTimeItem12 = new Infragistics.Win.ValueListItem();
                leadTimeItem12.DataValue = 1440;
                leadTimeItem12.DisplayText = "24 Hours Prior";
                Infragistics.Win.ValueListItem leadTimeItem13 = new Infragistics.Win.ValueListItem();
                leadTimeItem13.DataValue = 2880;
                leadTimeItem13.DisplayText = "2 Days Prior";
                Infragistics.Win.ValueListItem leadTimeItem14 = new Infragistics.Win.ValueListItem();
                leadTimeItem14.DataValue = 10080;
                leadTimeItem14.DisplayText = "1 Week Prior";
                cboLeadTime.Items.AddRange(new Infragistics.Win.ValueListItem[] { leadTimeItem1, leadTimeItem2, leadTimeItem3, leadTimeItem4, leadTimeItem5, leadTimeItem6, leadTimeItem7, leadTimeItem8, leadTimeItem9, leadTimeItem10, leadTimeItem11, leadTimeItem12, leadTimeItem13, leadTimeItem14 });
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
                Infragistics.Win.ValueListItem endTimeItem1 = new Infragistics.Win.ValueListItem();
                endTimeItem1.DataValue = "ValueListItem0";
                endTimeItem1.DisplayText = "4:00 AM";
                Infragistics.Win.ValueListItem endTimeItem2 = new Infragistics.Win.ValueListItem();
                endTimeItem2.DataValue = "ValueListItem1";
                endTimeItem2.DisplayText = "4:15 AM";
                Infragistics.Win.ValueListItem endTimeItem3 = new Infragistics.Win.ValueListItem();
                endTimeItem3.DataValue = "ValueListItem2";
                endTimeItem3.DisplayText = "4:30 AM";
                Infragistics.Win.ValueListItem endTimeItem4 = new Infragistics.Win.ValueListItem();
                endTimeItem4.DataValue = "ValueListItem3";
                endTimeItem4.DisplayText = "4:45 AM";
                Infragistics.Win.ValueListItem endTimeItem5 = new Infragistics.Win.ValueListItem();
                endTimeItem5.DataValue = "ValueListItem4";
                endTimeItem5.DisplayText = "5:00 AM";
                Infragistics.Win.ValueListItem endTimeItem6 = new Infragistics.Win.ValueListItem();
                endTimeItem6.DataValue = "ValueListItem5";
                endTimeItem6.DisplayText = "5:15 AM";
                Infragistics.Win.ValueListItem endTimeItem7 = new Infragistics.Win.ValueListItem();
                endTimeItem7.DataValue = "ValueListItem6";
                endTimeItem7.DisplayText = "5:30 AM";
                Infragistics.Win.ValueListItem endTimeItem8 = new Infragistics.Win.ValueListItem();
                endTimeItem8.DataValue = "ValueListItem7";
                endTimeItem8.DisplayText = "5:45 AM";
                Infragistics.Win.ValueListItem endTimeItem9 = new Infragistics.Win.ValueListItem();
                endTimeItem9.DataValue = "ValueListItem8";
                endTimeItem9.DisplayText = "6:00 AM";
                Infragistics.Win.ValueListItem endTimeItem10 = new Infragistics.Win.ValueListItem();
                endTimeItem10.DataValue = "ValueListItem9";
                endTimeItem10.DisplayText = "6:15 AM";
                Infragistics.Win.ValueListItem endTimeItem11 = new Infragistics.Win.ValueListItem();
                endTimeItem11.DataValue = "ValueListItem10";
                endTimeItem11.DisplayText = "6:30 AM";
                Infragistics.Win.ValueListItem endTimeItem12 = new Infragistics.Win.ValueListItem();
                endTimeItem12.DataValue = "ValueListItem11";
                endTimeItem12.DisplayText = "6:45 AM";
                Infragistics.Win.ValueListItem endTimeItem13 = new Infragistics.Win.ValueListItem();
                endTimeItem13.DataValue = "ValueListItem12";
                endTimeItem13.DisplayText = "7:00 AM";
                Infragistics.Win.ValueListItem endTimeItem14 = new Infragistics.Win.ValueListItem();
                endTimeItem14.DataValue = "ValueListItem13";
                endTimeItem14.DisplayText = "7:15 AM";
                Infragistics.Win.ValueListItem endTimeItem15 = new Infragistics.Win.ValueListItem();
                endTimeItem15.DataValue = "ValueListItem14";
                endTimeItem15.DisplayText = "7:30 AM";
                Infragistics.Win.ValueListItem endTimeItem16 = new Infragistics.Win.ValueListItem();
                endTimeItem16.DataValue = "ValueListItem15";
                endTimeItem16.DisplayText = "7:45 AM";
                Infragistics.Win.ValueListItem endTimeItem17 = new Infragistics.Win.ValueListItem();
                endTimeItem17.DataValue = "ValueListItem16";
                endTimeItem17.DisplayText = "8:00 AM";
                Infragistics.Win.ValueListItem endTimeItem18 = new Infragistics.Win.ValueListItem();
                endTimeItem18.DataValue = "ValueListItem17";
                endTimeItem18.DisplayText = "8:15 AM";
                Infragistics.Win.ValueListItem endTimeItem19 = new Infragistics.Win.ValueListItem();
                endTimeItem19.DataValue = "ValueListItem18";
                endTimeItem19.DisplayText = "8:30 AM";
                Infragistics.Win.ValueListItem endTimeItem20 = new Infragistics.Win.ValueListItem();
                endTimeItem20.DataValue = "ValueListItem19";
                endTimeItem20.DisplayText = "8:45 AM";
                Infragistics.Win.ValueListItem endTimeItem21 = new Infragistics.Win.ValueListItem();
                endTimeItem21.DataValue = "ValueListItem20";
                endTimeItem21.DisplayText = "9:00 AM";
                Infragistics.Win.ValueListItem endTimeItem22 = new Infragistics.Win.ValueListItem();
                endTimeItem22.DataValue = "ValueListItem21";
                endTimeItem22.DisplayText = "9:15 AM";
                Infragistics.Win.ValueListItem endTimeItem23 = new Infragistics.Win.ValueListItem();
                endTimeItem23.DataValue = "ValueListItem22";
                endTimeItem23.DisplayText = "9:30 AM";
                Infragistics.Win.ValueListItem endTimeItem24 = new Infragistics.Win.ValueListItem();
                endTimeItem24.DataValue = "ValueListItem23";
                endTimeItem24.DisplayText = "9:45 AM";
                Infragistics.Win.ValueListItem endTimeItem25 = new Infragistics.Win.ValueListItem();
                endTimeItem25.DataValue = "ValueListItem24";
                endTimeItem25.DisplayText = "10:00 AM";
                Infragistics.Win.ValueListItem endTimeItem26 = new Infragistics.Win.ValueListItem();
                endTimeItem26.DataValue = "ValueListItem25";
                endTimeItem26.DisplayText = "10:15 AM";
                Infragistics.Win.ValueListItem endTimeItem27 = new Infragistics.Win.ValueListItem();
                endTimeItem27.DataValue = "ValueListItem26";
                endTimeItem27.DisplayText = "10:30 AM";
                Infragistics.Win.ValueListItem endTimeItem28 = new Infragistics.Win.ValueListItem();
                endTimeItem28.DataValue = "ValueListItem27";
                endTimeItem28.DisplayText = "10:45 AM";
                Infragistics.Win.ValueListItem endTimeItem29 = new Infragistics.Win.ValueListItem();
                endTimeItem29.DataValue = "ValueListItem28";
                endTimeItem29.DisplayText = "11:00 AM";
                Infragistics.Win.ValueListItem endTimeItem30 = new Infragistics.Win.ValueListItem();
                endTimeItem30.DataValue = "ValueListItem29";
                endTimeItem30.DisplayText = "11:15 AM";
                Infragistics.Win.ValueListItem endTimeItem31 = new Infragistics.Win.ValueListItem();
                endTimeItem31.DataValue = "ValueListItem30";
                endTimeItem31.DisplayText = "11:30 AM";
                Infragistics.Win.ValueListItem endTimeItem32 = new Infragistics.Win.ValueListItem();
                endTimeItem32.DataValue = "ValueListItem31";
                endTimeItem32.DisplayText = "11:45 AM";
                Infragistics.Win.ValueListItem endTimeItem33 = new Infragistics.Win.ValueListItem();
                endTimeItem33.DataValue = "ValueListItem32";
                endTimeItem33.DisplayText = "12:00 PM";
                Infragistics.Win.ValueListItem endTimeItem34 = new Infragistics.Win.ValueListItem();
                endTimeItem34.DataValue = "ValueListItem33";
                endTimeItem34.DisplayText = "12:15 PM";
                Infragistics.Win.ValueListItem endTimeItem35 = new Infragistics.Win.ValueListItem();
                endTimeItem35.DataValue = "ValueListItem34";
                endTimeItem35.DisplayText = "12:30 PM";
                Infragistics.Win.ValueListItem endTimeItem36 = new Infragistics.Win.ValueListItem();
                endTimeItem36.DataValue = "ValueListItem35";
                endTimeItem36.DisplayText = "12:45 PM";
                Infragistics.Win.ValueListItem endTimeItem37 = new Infragistics.Win.ValueListItem();
                endTimeItem37.DataValue = "ValueListItem36";
                endTimeItem37.DisplayText = "1:00 PM";
                Infragistics.Win.ValueListItem endTimeItem38 = new Infragistics.Win.ValueListItem();
                endTimeItem38.DataValue = "ValueListItem37";
                endTimeItem38.DisplayText = "1:15 PM";
                Infragistics.Win.ValueListItem endTimeItem39 = new Infragistics.Win.ValueListItem();
                endTimeItem39.DataValue = "ValueListItem38";
                endTimeItem39.DisplayText = "1:30 PM";
                Infragistics.Win.ValueListItem endTimeItem40 = new Infragistics.Win.ValueListItem();
                endTimeItem40.DataValue = "ValueListItem39";
                endTimeItem40.DisplayText = "1:45 PM";
                Infragistics.Win.ValueListItem endTimeItem41 = new Infragistics.Win.ValueListItem();
                endTimeItem41.DataValue = "ValueListItem40";
                endTimeItem41.DisplayText = "2:00 PM";
                Infragistics.Win.ValueListItem endTimeItem42 = new Infragistics.Win.ValueListItem();
                endTimeItem42.DataValue = "ValueListItem72";
                endTimeItem42.DisplayText = "2:15 PM";
                Infragistics.Win.ValueListItem endTimeItem43 = new Infragistics.Win.ValueListItem();
                endTimeItem43.DataValue = "ValueListItem41";
                endTimeItem43.DisplayText = "2:30 PM";
                Infragistics.Win.ValueListItem endTimeItem44 = new Infragistics.Win.ValueListItem();
                endTimeItem44.DataValue = "ValueListItem42";
                endTimeItem44.DisplayText = "2:45 PM";
                Infragistics.Win.ValueListItem endTimeItem45 = new Infragistics.Win.ValueListItem();
                endTimeItem45.DataValue = "ValueListItem43";
                endTimeItem45.DisplayText = "3:00 PM";
                Infragistics.Win.ValueListItem endTimeItem46 = new Infragistics.Win.ValueListItem();
                endTimeItem46.DataValue = "ValueListItem44";
                endTimeItem46.DisplayText = "3:15 PM";
                Infragistics.Win.ValueListItem endTimeItem47 = new Infragistics.Win.ValueListItem();
                endTimeItem47.DataValue = "ValueListItem45";
                endTimeItem47.DisplayText = "3:30 PM";
                Infragistics.Win.ValueListItem endTimeItem48 = new Infragistics.Win.ValueListItem();
                endTimeItem48.DataValue = "ValueListItem46";
                endTimeItem48.DisplayText = "3:45 PM";
                Infragistics.Win.ValueListItem endTimeItem49 = new Infragistics.Win.ValueListItem();
                endTimeItem49.DataValue = "ValueListItem47";
                endTimeItem49.DisplayText = "4:00 PM";
                Infragistics.Win.ValueListItem endTimeItem50 = new Infragistics.Win.ValueListItem();
                endTimeItem50.DataValue = "ValueListItem48";
                endTimeItem50.DisplayText = "4:15 PM";
                Infragistics.Win.ValueListItem endTimeItem51 = new Infragistics.Win.ValueListItem();
                endTimeItem51.DataValue = "ValueListItem73";
                endTimeItem51.DisplayText = "4:30 PM";
                Infragistics.Win.ValueListItem endTimeItem52 = new Infragistics.Win.ValueListItem();
                endTimeItem52.DataValue = "ValueListItem49";
                endTimeItem52.DisplayText = "4:45 PM";
                Infragistics.Win.ValueListItem endTimeItem53 = new Infragistics.Win.ValueListItem();
                endTimeItem53.DataValue = "ValueListItem50";
                endTimeItem53.DisplayText = "5:00 PM";
                Infragistics.Win.ValueListItem endTimeItem54 = new Infragistics.Win.ValueListItem();
                endTimeItem54.DataValue = "ValueListItem51";
                endTimeItem54.DisplayText = "5:15 PM";
                Infragistics.Win.ValueListItem endTimeItem55 = new Infragistics.Win.ValueListItem();
                endTimeItem55.DataValue = "ValueListItem74";
                endTimeItem55.DisplayText = "5:30 PM";
                Infragistics.Win.ValueListItem endTimeItem56 = new Infragistics.Win.ValueListItem();
                endTimeItem56.DataValue = "ValueListItem75";
                endTimeItem56.DisplayText = "5:45 PM";
                Infragistics.Win.ValueListItem endTimeItem57 = new Infragistics.Win.ValueListItem();
                endTimeItem57.DataValue = "ValueListItem52";
                endTimeItem57.DisplayText = "6:00 PM";
                Infragistics.Win.ValueListItem endTimeItem58 = new Infragistics.Win.ValueListItem();
                endTimeItem58.DataValue = "ValueListItem53";
                endTimeItem58.DisplayText = "6:15 PM";
                Infragistics.Win.ValueListItem endTimeItem59 = new Infragistics.Win.ValueListItem();
                endTimeItem59.DataValue = "ValueListItem54";
                endTimeItem59.DisplayText = "6:30 PM";
                Infragistics.Win.ValueListItem endTimeItem60 = new Infragistics.Win.ValueListItem();
                endTimeItem60.DataValue = "ValueListItem55";
                endTimeItem60.DisplayText = "6:45 PM";
                Infragistics.Win.ValueListItem endTimeItem61 = new Infragistics.Win.ValueListItem();
                endTimeItem61.DataValue = "ValueListItem56";
                endTimeItem61.DisplayText = "7:00 PM";
                Infragistics.Win.ValueListItem endTimeItem62 = new Infragistics.Win.ValueListItem();
                endTimeItem62.DataValue = "ValueListItem57";
                endTimeItem62.DisplayText = "7:15 PM";
                Infragistics.Win.ValueListItem endTimeItem63 = new Infragistics.Win.ValueListItem();
                endTimeItem63.DataValue = "ValueListItem58";
                endTimeItem63.DisplayText = "7:30 PM";
                Infragistics.Win.ValueListItem endTimeItem64 = new Infragistics.Win.ValueListItem();
                endTimeItem64.DataValue = "ValueListItem59";
                endTimeItem64.DisplayText = "7:45 PM";
                Infragistics.Win.ValueListItem endTimeItem65 = new Infragistics.Win.ValueListItem();
                endTimeItem65.DataValue = "ValueListItem60";
                endTimeItem65.DisplayText = "8:00 PM";
                Infragistics.Win.ValueListItem endTimeItem66 = new Infragistics.Win.ValueListItem();
                endTimeItem66.DataValue = "ValueListItem61";
                endTimeItem66.DisplayText = "8:15 PM";
                Infragistics.Win.ValueListItem endTimeItem67 = new Infragistics.Win.ValueListItem();
                endTimeItem67.DataValue = "ValueListItem62";
                endTimeItem67.DisplayText = "8:30 PM";
                Infragistics.Win.ValueListItem endTimeItem68 = new Infragistics.Win.ValueListItem();
                endTimeItem68.DataValue = "ValueListItem76";
                endTimeItem68.DisplayText = "8:45 PM";
                Infragistics.Win.ValueListItem endTimeItem69 = new Infragistics.Win.ValueListItem();
                endTimeItem69.DataValue = "ValueListItem63";
                endTimeItem69.DisplayText = "9:00 PM";
                Infragistics.Win.ValueListItem endTimeItem70 = new Infragistics.Win.ValueListItem();
                endTimeItem70.DataValue = "ValueListItem64";
                endTimeItem70.DisplayText = "9:15 PM";
                Infragistics.Win.ValueListItem endTimeItem71 = new Infragistics.Win.ValueListItem();
                endTimeItem71.DataValue = "ValueListItem65";
                endTimeItem71.DisplayText = "9:30 PM";
                Infragistics.Win.ValueListItem endTimeItem72 = new Infragistics.Win.ValueListItem();
                endTimeItem72.DataValue = "ValueListItem66";
                endTimeItem72.DisplayText = "9:45 PM";
                Infragistics.Win.ValueListItem endTimeItem73 = new Infragistics.Win.ValueListItem();
                endTimeItem73.DataValue = "ValueListItem67";
                endTimeItem73.DisplayText = "10:00 PM";
                Infragistics.Win.ValueListItem endTimeItem74 = new Infragistics.Win.ValueListItem();
                endTimeItem74.DataValue = "ValueListItem68";
                endTimeItem74.DisplayText = "10:15 PM";
                Infragistics.Win.ValueListItem endTimeItem75 = new Infragistics.Win.ValueListItem();
                endTimeItem75.DataValue = "ValueListItem69";
                endTimeItem75.DisplayText = "10:30 PM";
                Infragistics.Win.ValueListItem endTimeItem76 = new Infragistics.Win.ValueListItem();
                endTimeItem76.DataValue = "ValueListItem70";
                endTimeItem76.DisplayText = "10:45 PM";
                Infragistics.Win.ValueListItem endTimeItem77 = new Infragistics.Win.ValueListItem();
                endTimeItem77.DataValue = "ValueListItem71";
                endTimeItem77.DisplayText = "11:00 PM";
                eTime.Items.AddRange(new Infragistics.Win.ValueListItem[] { endTimeItem1, endTimeItem2, endTimeItem3, endTimeItem4, endTimeItem5, endTimeItem6, endTimeItem7, endTimeItem8, endTimeItem9, endTimeItem10, endTimeItem11, endTimeItem12, endTimeItem13, endTimeItem14, endTimeItem15, endTimeItem16, endTimeItem17, endTimeItem18, endTimeItem19, endTimeItem20, endTimeItem21, endTimeItem22, endTimeItem23, endTimeItem24, endTimeItem25, endTimeItem26, endTimeItem27, endTimeItem28, endTimeItem29, endTimeItem30, endTimeItem31, endTimeItem32, endTimeItem33, endTimeItem34, endTimeItem35, endTimeItem36, endTimeItem37, endTimeItem38, endTimeItem39, endTimeItem40, endTimeItem41, endTimeItem42, endTimeItem43, endTimeItem44, endTimeItem45, endTimeItem46, endTimeItem47, endTimeItem48, endTimeItem49, endTimeItem50, endTimeItem51, endTimeItem52, endTimeItem53, endTimeItem54, endTimeItem55, endTimeItem56, endTimeItem57, endTimeItem58, endTimeItem59, endTimeItem60, endTimeItem61, endTimeItem62, endTimeItem63, endTimeItem64, endTimeItem65, endTimeItem66, endTimeItem67, endTimeItem68, endTimeItem69, endTimeItem70, endTimeItem71, endTimeItem72, endTimeItem73, endTimeItem74, endTimeItem75, endTimeItem76, endTimeItem77 });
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
                Infragistics.Win.ValueListItem startTimeItem1 = new Infragistics.Win.ValueListItem();
                startTimeItem1.DataValue = "ValueListItem0";
                startTimeItem1.DisplayText = "4:00 AM";
                Infragistics.Win.ValueListItem startTimeItem2 = new Infragistics.Win.ValueListItem();
                startTimeItem2.DataValue = "ValueListItem1";
                startTimeItem2.DisplayText = "4:15 AM";
                Infragistics.Win.ValueListItem startTimeItem3 = new Infragistics.Win.ValueListItem();
                startTimeItem3.DataValue = "ValueListItem2";
                startTimeItem3.DisplayText = "4:30 AM";
                Infragistics.Win.ValueListItem startTimeItem4 = new Infragistics.Win.ValueListItem();
                startTimeItem4.DataValue = "ValueListItem3";
                startTimeItem4.DisplayText = "4:45 AM";
                Infragistics.Win.ValueListItem startTimeItem5 = new Infragistics.Win.ValueListItem();
                startTimeItem5.DataValue = "ValueListItem4";
                startTimeItem5.DisplayText = "5:00 AM";
                Infragistics.Win.ValueListItem startTimeItem6 = new Infragistics.Win.ValueListItem();
                startTimeItem6.DataValue = "ValueListItem5";
                startTimeItem6.DisplayText = "5:15 AM";
                Infragistics.Win.ValueListItem startTimeItem7 = new Infragistics.Win.ValueListItem();
                startTimeItem7.DataValue = "ValueListItem6";
                startTimeItem7.DisplayText = "5:30 AM";
                Infragistics.Win.ValueListItem startTimeItem8 = new Infragistics.Win.ValueListItem();
                startTimeItem8.DataValue = "ValueListItem7";
                startTimeItem8.DisplayText = "5:45 AM";
                Infragistics.Win.ValueListItem startTimeItem9 = new Infragistics.Win.ValueListItem();
                startTimeItem9.DataValue = "ValueListItem8";
                startTimeItem9.DisplayText = "6:00 AM";
                Infragistics.Win.ValueListItem startTimeItem10 = new Infragistics.Win.ValueListItem();
                startTimeItem10.DataValue = "ValueListItem9";
                startTimeItem10.DisplayText = "6:15 AM";
                Infragistics.Win.ValueListItem startTimeItem11 = new Infragistics.Win.ValueListItem();
                startTimeItem11.DataValue = "ValueListItem10";
                startTimeItem11.DisplayText = "6:30 AM";
                Infragistics.Win.ValueListItem startTimeItem12 = new Infragistics.Win.ValueListItem();
                startTimeItem12.DataValue = "ValueListItem11";
                startTimeItem12.DisplayText = "6:45 AM";
                Infragistics.Win.ValueListItem startTimeItem13 = new Infragistics.Win.ValueListItem();
                startTimeItem13.DataValue = "ValueListItem12";
                startTimeItem13.DisplayText = "7:00 AM";
                Infragistics.Win.ValueListItem startTimeItem14 = new Infragistics.Win.ValueListItem();
                startTimeItem14.DataValue = "ValueListItem13";
                startTimeItem14.DisplayText = "7:15 AM";
                Infragistics.Win.ValueListItem startTimeItem15 = new Infragistics.Win.ValueListItem();
                startTimeItem15.DataValue = "ValueListItem14";
                startTimeItem15.DisplayText = "7:30 AM";
                Infragistics.Win.ValueListItem startTimeItem16 = new Infragistics.Win.ValueListItem();
                startTimeItem16.DataValue = "ValueListItem15";
                startTimeItem16.DisplayText = "7:45 AM";
                Infragistics.Win.ValueListItem startTimeItem17 = new Infragistics.Win.ValueListItem();
                startTimeItem17.DataValue = "ValueListItem16";
                startTimeItem17.DisplayText = "8:00 AM";
                Infragistics.Win.ValueListItem startTimeItem18 = new Infragistics.Win.ValueListItem();
                startTimeItem18.DataValue = "ValueListItem17";
                startTimeItem18.DisplayText = "8:15 AM";
                Infragistics.Win.ValueListItem startTimeItem19 = new Infragistics.Win.ValueListItem();
                startTimeItem19.DataValue = "ValueListItem18";
                startTimeItem19.DisplayText = "8:30 AM";
                Infragistics.Win.ValueListItem startTimeItem20 = new Infragistics.Win.ValueListItem();
                startTimeItem20.DataValue = "ValueListItem19";
                startTimeItem20.DisplayText = "8:45 AM";
                Infragistics.Win.ValueListItem startTimeItem21 = new Infragistics.Win.ValueListItem();
                startTimeItem21.DataValue = "ValueListItem20";
                startTimeItem21.DisplayText = "9:00 AM";
                Infragistics.Win.ValueListItem startTimeItem22 = new Infragistics.Win.ValueListItem();
                startTimeItem22.DataValue = "ValueListItem21";
                startTimeItem22.DisplayText = "9:15 AM";
                Infragistics.Win.ValueListItem startTimeItem23 = new Infragistics.Win.ValueListItem();
                startTimeItem23.DataValue = "ValueListItem22";
                startTimeItem23.DisplayText = "9:30 AM";
                Infragistics.Win.ValueListItem startTimeItem24 = new Infragistics.Win.ValueListItem();
                startTimeItem24.DataValue = "ValueListItem23";
                startTimeItem24.DisplayText = "9:45 AM";
                Infragistics.Win.ValueListItem startTimeItem25 = new Infragistics.Win.ValueListItem();
                startTimeItem25.DataValue = "ValueListItem24";
                startTimeItem25.DisplayText = "10:00 AM";
                Infragistics.Win.ValueListItem startTimeItem26 = new Infragistics.Win.ValueListItem();
                startTimeItem26.DataValue = "ValueListItem25";
                startTimeItem26.DisplayText = "10:15 AM";
                Infragistics.Win.ValueListItem startTimeItem27 = new Infragistics.Win.ValueListItem();
                startTimeItem27.DataValue = "ValueListItem26";
                startTimeItem27.DisplayText = "10:30 AM";
                Infragistics.Win.ValueListItem startTimeItem28 = new Infragistics.Win.ValueListItem();
                startTimeItem28.DataValue = "ValueListItem27";
                startTimeItem28.DisplayText = "10:45 AM";
                Infragistics.Win.ValueListItem startTimeItem29 = new Infragistics.Win.ValueListItem();
                startTimeItem29.DataValue = "ValueListItem28";
                startTimeItem29.DisplayText = "11:00 AM";
                Infragistics.Win.ValueListItem startTimeItem30 = new Infragistics.Win.ValueListItem();
                startTimeItem30.DataValue = "ValueListItem29";
                startTimeItem30.DisplayText = "11:15 AM";
                Infragistics.Win.ValueListItem startTimeItem31 = new Infragistics.Win.ValueListItem();
                startTimeItem31.DataValue = "ValueListItem30";
                startTimeItem31.DisplayText = "11:30 AM";
                Infragistics.Win.ValueListItem startTimeItem32 = new Infragistics.Win.ValueListItem();
                startTimeItem32.DataValue = "ValueListItem31";
                startTimeItem32.DisplayText = "11:45 AM";
                Infragistics.Win.ValueListItem startTimeItem33 = new Infragistics.Win.ValueListItem();
                startTimeItem33.DataValue = "ValueListItem32";
                startTimeItem33.DisplayText = "12:00 PM";
                Infragistics.Win.ValueListItem startTimeItem34 = new Infragistics.Win.ValueListItem();
                startTimeItem34.DataValue = "ValueListItem33";
                startTimeItem34.DisplayText = "12:15 PM";
                Infragistics.Win.ValueListItem startTimeItem35 = new Infragistics.Win.ValueListItem();
                startTimeItem35.DataValue = "ValueListItem34";
                startTimeItem35.DisplayText = "12:30 PM";
                Infragistics.Win.ValueListItem startTimeItem36 = new Infragistics.Win.ValueListItem();
                startTimeItem36.DataValue = "ValueListItem35";
                startTimeItem36.DisplayText = "12:45 PM";
                Infragistics.Win.ValueListItem startTimeItem37 = new Infragistics.Win.ValueListItem();
                startTimeItem37.DataValue = "ValueListItem36";
                startTimeItem37.DisplayText = "1:00 PM";
                Infragistics.Win.ValueListItem startTimeItem38 = new Infragistics.Win.ValueListItem();
                startTimeItem38.DataValue = "ValueListItem37";
                startTimeItem38.DisplayText = "1:15 PM";
                Infragistics.Win.ValueListItem startTimeItem39 = new Infragistics.Win.ValueListItem();
                startTimeItem39.DataValue = "ValueListItem38";
                startTimeItem39.DisplayText = "1:30 PM";
                Infragistics.Win.ValueListItem startTimeItem40 = new Infragistics.Win.ValueListItem();
                startTimeItem40.DataValue = "ValueListItem39";
                startTimeItem40.DisplayText = "1:45 PM";
                Infragistics.Win.ValueListItem startTimeItem41 = new Infragistics.Win.ValueListItem();
                startTimeItem41.DataValue = "ValueListItem40";
                startTimeItem41.DisplayText = "2:00 PM";
                Infragistics.Win.ValueListItem startTimeItem42 = new Infragistics.Win.ValueListItem();
                startTimeItem42.DataValue = "ValueListItem72";
                startTimeItem42.DisplayText = "2:15 PM";
                Infragistics.Win.ValueListItem startTimeItem43 = new Infragistics.Win.ValueListItem();
                startTimeItem43.DataValue = "ValueListItem41";
                startTimeItem43.DisplayText = "2:30 PM";
                Infragistics.Win.ValueListItem startTimeItem44 = new Infragistics.Win.ValueListItem();
                startTimeItem44.DataValue = "ValueListItem42";
                startTimeItem44.DisplayText = "2:45 PM";
                Infragistics.Win.ValueListItem startTimeItem45 = new Infragistics.Win.ValueListItem();
                startTimeItem45.DataValue = "ValueListItem43";
                startTimeItem45.DisplayText = "3:00 PM";
                Infragistics.Win.ValueListItem startTimeItem46 = new Infragistics.Win.ValueListItem();
                startTimeItem46.DataValue = "ValueListItem44";
                startTimeItem46.DisplayText = "3:15 PM";
                Infragistics.Win.ValueListItem startTimeItem47 = new Infragistics.Win.ValueListItem();
                startTimeItem47.DataValue = "ValueListItem45";
                startTimeItem47.DisplayText = "3:30 PM";
                Infragistics.Win.ValueListItem startTimeItem48 = new Infragistics.Win.ValueListItem();
                startTimeItem48.DataValue = "ValueListItem46";
                startTimeItem48.DisplayText = "3:45 PM";
                Infragistics.Win.ValueListItem startTimeItem49 = new Infragistics.Win.ValueListItem();
                startTimeItem49.DataValue = "ValueListItem47";
                startTimeItem49.DisplayText = "4:00 PM";
                Infragistics.Win.ValueListItem startTimeItem50 = new Infragistics.Win.ValueListItem();
                startTimeItem50.DataValue = "ValueListItem48";
                startTimeItem50.DisplayText = "4:15 PM";
                Infragistics.Win.ValueListItem startTimeItem51 = new Infragistics.Win.ValueListItem();
                startTimeItem51.DataValue = "ValueListItem73";
                startTimeItem51.DisplayText = "4:30 PM";
                Infragistics.Win.ValueListItem startTimeItem52 = new Infragistics.Win.ValueListItem();
                startTimeItem52.DataValue = "ValueListItem49";
                startTimeItem52.DisplayText = "4:45 PM";
                Infragistics.Win.ValueListItem startTimeItem53 = new Infragistics.Win.ValueListItem();
                startTimeItem53.DataValue = "ValueListItem50";
                startTimeItem53.DisplayText = "5:00 PM";
                Infragistics.Win.ValueListItem startTimeItem54 = new Infragistics.Win.ValueListItem();
                startTimeItem54.DataValue = "ValueListItem51";
                startTimeItem54.DisplayText = "5:15 PM";
                Infragistics.Win.ValueListItem startTimeItem55 = new Infragistics.Win.ValueListItem();
                startTimeItem55.DataValue = "ValueListItem74";
                startTimeItem55.DisplayText = "5:30 PM";
                Infragistics.Win.ValueListItem startTimeItem56 = new Infragistics.Win.ValueListItem();
                startTimeItem56.DataValue = "ValueListItem75";
                startTimeItem56.DisplayText = "5:45 PM";
                Infragistics.Win.ValueListItem startTimeItem57 = new Infragistics.Win.ValueListItem();
                startTimeItem57.DataValue = "ValueListItem52";
                startTimeItem57.DisplayText = "6:00 PM";
                Infragistics.Win.ValueListItem startTimeItem58 = new Infragistics.Win.ValueListItem();
                startTimeItem58.DataValue = "ValueListItem53";
                startTimeItem58.DisplayText = "6:15 PM";
                Infragistics.Win.ValueListItem startTimeItem59 = new Infragistics.Win.ValueListItem();
                startTimeItem59.DataValue = "ValueListItem54";
                startTimeItem59.DisplayText = "6:30 PM";
                Infragistics.Win.ValueListItem startTimeItem60 = new Infragistics.Win.ValueListItem();
                startTimeItem60.DataValue = "ValueListItem55";
                startTimeItem60.DisplayText = "6:45 PM";
                Infragistics.Win.ValueListItem startTimeItem61 = new Infragistics.Win.ValueListItem();
                startTimeItem61.DataValue = "ValueListItem56";
                startTimeItem61.DisplayText = "7:00 PM";
                Infragistics.Win.ValueListItem startTimeItem62 = new Infragistics.Win.ValueListItem();
                startTimeItem62.DataValue = "ValueListItem57";
                startTimeItem62.DisplayText = "7:15 PM";
                Infragistics.Win.ValueListItem startTimeItem63 = new Infragistics.Win.ValueListItem();
                startTimeItem63.DataValue = "ValueListItem58";
                startTimeItem63.DisplayText = "7:30 PM";
                Infragistics.Win.ValueListItem startTimeItem64 = new Infragistics.Win.ValueListItem();
                startTimeItem64.DataValue = "ValueListItem59";
                startTimeItem64.DisplayText = "7:45 PM";
                Infragistics.Win.ValueListItem startTimeItem65 = new Infragistics.Win.ValueListItem();
                startTimeItem65.DataValue = "ValueListItem60";
                startTimeItem65.DisplayText = "8:00 PM";
                Infragistics.Win.ValueListItem startTimeItem66 = new Infragistics.Win.ValueListItem();
                startTimeItem66.DataValue = "ValueListItem61";
                startTimeItem66.DisplayText = "8:15 PM";
                Infragistics.Win.ValueListItem startTimeItem67 = new Infragistics.Win.ValueListItem();
                startTimeItem67.DataValue = "ValueListItem62";
                startTimeItem67.DisplayText = "8:30 PM";
                Infragistics.Win.ValueListItem startTimeItem68 = new Infragistics.Win.ValueListItem();
                startTimeItem68.DataValue = "ValueListItem76";
                startTimeItem68.DisplayText = "8:45 PM";
                Infragistics.Win.ValueListItem startTimeItem69 = new Infragistics.Win.ValueListItem();
                startTimeItem69.DataValue = "ValueListItem63";
                startTimeItem69.DisplayText = "9:00 PM";
                Infragistics.Win.ValueListItem startTimeItem70 = new Infragistics.Win.ValueListItem();
                startTimeItem70.DataValue = "ValueListItem64";
                startTimeItem70.DisplayText = "9:15 PM";
                Infragistics.Win.ValueListItem startTimeItem71 = new Infragistics.Win.ValueListItem();
                startTimeItem71.DataValue = "ValueListItem65";
                startTimeItem71.DisplayText = "9:30 PM";
                Infragistics.Win.ValueListItem startTimeItem72 = new Infragistics.Win.ValueListItem();
                startTimeItem72.DataValue = "ValueListItem66";
                startTimeItem72.DisplayText = "9:45 PM";
                Infragistics.Win.ValueListItem startTimeItem73 = new Infragistics.Win.ValueListItem();
                startTimeItem73.DataValue = "ValueListItem67";
                startTimeItem73.DisplayText = "10:00 PM";
                Infragistics.Win.ValueListItem startTimeItem74 = new Infragistics.Win.ValueListItem();
                startTimeItem74.DataValue = "ValueListItem68";
                startTimeItem74.DisplayText = "10:15 PM";
                Infragistics.Win.ValueListItem startTimeItem75 = new Infragistics.Win.ValueListItem();
                startTimeItem75.DataValue = "ValueListItem69";
                startTimeItem75.DisplayText = "10:30 PM";
                Infragistics.Win.ValueListItem startTimeItem76 = new Infragistics.Win.ValueListItem();
                startTimeItem76.DataValue = "ValueListItem70";
                startTimeItem76.DisplayText = "10:45 PM";
                Infragistics.Win.ValueListItem startTimeItem77 = new Infragistics.Win.ValueListItem();
                startTimeItem77.DataValue = "ValueListItem71";
                startTimeItem77.DisplayText = "11:00 PM";
                sTime.Items.AddRange(new Infragistics.Win.ValueListItem[] { startTimeItem1, startTimeItem2, startTimeItem3, startTimeItem4, startTimeItem5, startTimeItem6, startTimeItem7, startTimeItem8, startTimeItem9, startTimeItem10, startTimeItem11, startTimeItem12, startTimeItem13, startTimeItem14, startTimeItem15, startTimeItem16, startTimeItem17, startTimeItem18, startTimeItem19, startTimeItem20, startTimeItem21, startTimeItem22, startTimeItem23, startTimeItem24, startTimeItem25, startTimeItem26, startTimeItem27, startTimeItem28, startTimeItem29, startTimeItem30, startTimeItem31, startTimeItem32, startTimeItem33, startTimeItem34, startTimeItem35, startTimeItem36, startTimeItem37, startTimeItem38, startTimeItem39, startTimeItem40, startTimeItem41, startTimeItem42, startTimeItem43, startTimeItem44, startTimeItem45, startTimeItem46, startTimeItem47, startTimeItem48, startTimeItem49, startTimeItem50, startTimeItem51, startTimeItem52, startTimeItem53, startTimeItem54, startTimeItem55, startTimeItem56, startTimeItem57, startTimeItem58, startTimeItem59, startTimeItem60, startTimeItem61, startTimeItem62, startTimeItem63, startTimeItem64, startTimeItem65, startTimeItem66, startTimeItem67, startTimeItem68, startTimeItem69, startTimeItem70, startTimeItem71, startTimeItem72, startTimeItem73, startTimeItem74, startTimeItem75, startTimeItem76, startTimeItem77 });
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

        /// <summary>
        /// Shows one row per user. The main column holds scheduled names and the Invited sub item
        /// holds invited names. ListScheduleUsers fills it, and it accepts user and group drops and
        /// Delete key presses.
        /// </summary>
        internal Infragistics.Win.UltraWinListView.UltraListView lvwAssignedUsers;
        /// <summary>
        /// Lists users who can be scheduled, with a "(Conflict)" marker where the database reports
        /// one. InviteScheduleUsers and btnScheduleUsers_Click act on whatever is currently
        /// selected here.
        /// </summary>
        internal Infragistics.Win.UltraWinListView.UltraListView lvwAvailableUsers;
        /// <summary>
        /// Hosts eLocationID, which the constructor docks to fill this panel.
        /// </summary>
        internal System.Windows.Forms.Panel pnlEventLocation;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        /// <summary>
        /// Hosts the ctlAttendees grid. The grid is created in code, not by the designer.
        /// </summary>
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpAttendees;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpScheduled;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemarks;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton btnScheduleUsers;
        internal Infragistics.Win.Misc.UltraButton btnInviteUsers;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        /// <summary>
        /// Hidden editor capped at 100. Its value goes to ctlAppoint.PercentComplete, which Save
        /// writes unchanged.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor UltraNumericEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDayEvent;
        /// <summary>
        /// Each item's data value is a number of minutes before the start. Save subtracts that
        /// value from the start time to get AlarmDate.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboLeadTime;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlarm;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        /// <summary>
        /// The end time as text. eDate_ValueChanged joins it to eDate's date to form the end. The
        /// constructor replaces its ValueList with Functions.IntervalValueList.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor eTime;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEventType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
        /// <summary>
        /// The start time as text. sDate_ValueChanged joins it to sDate's date to form the start.
        /// It receives the same shared ValueList as eTime.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor sTime;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType;
        /// <summary>
        /// Starts as null and only gets a value when the appointment's end lies inside the editor's
        /// date range.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor eDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        /// <summary>
        /// Starts as null and only gets a value when the appointment's start lies inside the
        /// editor's date range.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor sDate;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        /// <summary>
        /// Labelled "Incident #". Its text is parsed into ctlAppoint.HelpDeskID.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7;
        /// <summary>
        /// Labelled "Project #". Its text is parsed into ctlAppoint.ProjID.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4;
        /// <summary>
        /// Bar colour for RealAppt. Choosing an event type overwrites it with that type's legend
        /// colour.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraColorPicker clrBar;
        /// <summary>
        /// Shows or hides chkSendInvites. Save reads it to decide whether to create an Outlook item
        /// when none exists yet.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSync;
        /// <summary>
        /// The "Save &amp; Close" button.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAway;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDND;
        internal Infragistics.Win.Misc.UltraButton UltraButton4;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConfirmed;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPrimaryUser;
        /// <summary>
        /// The "Delete / Cancel" button. The host form closes whatever answer the user gives.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal System.Windows.Forms.Splitter Splitter1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        /// <summary>
        /// Marks the event complete through a stored procedure without running Save.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnComplete;
        /// <summary>
        /// Stays hidden until chkSync is checked. When checked, Save sends a meeting request to the
        /// attendees.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendInvites;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;

        /// <summary>
        /// Location picker created in the constructor. It is tied to the event only when the event
        /// already has an ID.
        /// </summary>
        private DropCompanyLabel eLocationID;
        /// <summary>
        /// The event record. Its IDs drive every query in this control, handlers copy edits into
        /// it, and Save reads it back.
        /// </summary>
        private AppointmenV7 ctlAppoint;
        /// <summary>
        /// The calendar appointment being edited. Start, end, reminder, bar colour and owner are
        /// saved from this object, not from the editors.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.Appointment RealAppt;
        /// <summary>
        /// Grid wrapper placed on the Attendees tab. Its grid is exposed through ctlAttendeesGrid.
        /// </summary>
        private GridTemplate ctlAttendees;
        /// <summary>
        /// Backing field for ctlAttendeesGrid. Assign through the property so that the grid events
        /// stay hooked.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _ctlAttendeesGrid;
        /// <summary>
        /// Length of the event in minutes, taken once in the constructor. The date handlers keep it
        /// fixed: 9:00 to 10:30 gives 90, and moving the start to 13:00 then puts the end at 14:30.
        /// </summary>
        private int duration;
        private DateTime newEndDate;

        /// <summary>
        /// Moves the four grid handlers to the new grid whenever a grid is assigned, so only the
        /// current grid calls into this control.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ctlAttendeesGrid
        {
            // Synchronized locks this instance for the getter and the setter alike.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ctlAttendeesGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old grid first stops it from firing into this control after
                // it has been replaced.
                if (_ctlAttendeesGrid is not null)
                {
                    _ctlAttendeesGrid.AfterCellUpdate -= ctlAttendeesGrid_AfterCellUpdate;
                    _ctlAttendeesGrid.BeforeRowsDeleted -= ctlAttendeesGrid_BeforeRowsDeleted;
                    _ctlAttendeesGrid.DragDrop -= ctlAttendeesGrid_DragDrop;
                    _ctlAttendeesGrid.DragEnter -= ctlAttendeesGrid_DragEnter;
                }

                _ctlAttendeesGrid = value;
                // Assigning null leaves no grid subscribed.
                if (_ctlAttendeesGrid is not null)
                {
                    _ctlAttendeesGrid.AfterCellUpdate += ctlAttendeesGrid_AfterCellUpdate;
                    _ctlAttendeesGrid.BeforeRowsDeleted += ctlAttendeesGrid_BeforeRowsDeleted;
                    _ctlAttendeesGrid.DragDrop += ctlAttendeesGrid_DragDrop;
                    _ctlAttendeesGrid.DragEnter += ctlAttendeesGrid_DragEnter;
                }
            }
        }

        /// <summary>
        /// Rebuilds both user lists from three stored-procedure reads done in order on one
        /// connection. LoadEventUsers gives the scheduled users, LoadInvites gives the invited
        /// users, and LoadAllUnscheduledUsers4 gives the available users. Whenever OriginalEventID
        /// is non-zero it is passed in place of EventID, so every occurrence of a series shows the
        /// same lists. Invite, schedule and delete actions call this method again to refresh.
        /// </summary>
        public void ListScheduleUsers()
        {
            // Both lists are cleared first, so repeated refreshes do not pile up items.
            lvwAssignedUsers.Items.Clear();
            lvwAvailableUsers.Items.Clear();
            // All three readers share this connection. Each reader is closed before the next
            // ExecuteReader, because a SqlConnection allows only one open reader by default.
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            SqlDataReader drd;
            // Collects items so they can be added in one AddRange call. The type of lItem is used
            // to build the typed array.
            var userarr = new System.Collections.ArrayList();
            UltraListViewItem lItem = null;
            cn.Open();
            // An OriginalEventID of 0 means this event is queried by its own EventID. Otherwise
            // the parent ID is used, for example OriginalEventID 40 on event 52 loads the users of
            // event 40.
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
                // Skips a UserID that is already present as a key, so duplicate rows from the
                // procedure add only one item.
                if (!lvwAssignedUsers.Items.Exists(Conversions.ToString(drd["UserID"])))
                {
                    // A scheduled user: the trimmed name goes into Value, which is the Scheduled
                    // column, and the Invited sub item stays empty.
                    lItem = new UltraListViewItem(drd["UserID"], new UltraListViewSubItem[] { new UltraListViewSubItem("", null) }) { Tag = drd["UserID"], Key = Conversions.ToString(drd["UserID"]), Value = Strings.RTrim(Conversions.ToString(drd["FullName"])) };
                    lvwAssignedUsers.Items.Add(lItem);
                }
            }

            drd.Close();
            // For a recurring appointment, invitations are read from the series root's event
            // unless this appointment is the root itself.
            if (RealAppt.Recurrence is not null)
            {
                int eID;
                if (RealAppt.RecurringAppointmentRoot is not null && !RealAppt.RecurringAppointmentRoot.IsSameAppointment(RealAppt))
                {
                    // The root appointment's DataKey holds its AppointmenV7, which supplies the
                    // root EventID.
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
                    // An invited user: Value stays empty and the name goes into the Invited sub
                    // item, so the row shows only in the second column.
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

            // AddRange runs only when items exist. lItem is then non-null, because every counted
            // entry was assigned to lItem.
            if (userarr.Count > 0)
            {
                lvwAssignedUsers.Items.AddRange((UltraListViewItem[])userarr.ToArray(lItem.GetType()));
                // Cleared so the same list can collect the available users next.
                userarr.Clear();
            }

            // Passes the event ID, the start and end as quoted text in the current culture's
            // format, and the current user's ID. The result carries a Conflict column per user.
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
                // A null or 0 Conflict shows the plain name. A positive value appends " -
                // (Conflict)", for example "Ann Lee - (Conflict)".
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
            // The connection is closed before the items are added. The items are fully built by
            // then.
            cn.Close();
            if (userarr.Count > 0)
            {
                lvwAvailableUsers.Items.AddRange((UltraListViewItem[])userarr.ToArray(lItem.GetType()));
            }
        }

        /// <summary>
        /// Order matters here. InitializeComponent runs first, ctlAppoint is set before anything
        /// reads it, and the attendees grid is assigned before LoadAttendeesDT binds to it. The
        /// change handlers are attached last, so setting editor values here writes nothing back and
        /// does not shift the end date.
        /// </summary>
        public ctlEventItem(Infragistics.Win.UltraWinSchedule.Appointment rAppt, AppointmenV7 emAppt)
        {
            InitializeComponent();
            ctlAppoint = emAppt;
            int h;
            // Fills the owner list from column 0 as the value and column 1 as the display text.
            // The value must match the calendar owner keys that cboPrimaryUser.Value is later set
            // to.
            foreach (DataRow Items in ddlists.mirevikUsers.Rows)
                cboPrimaryUser.Items.Add(Items[0], Conversions.ToString(Items[1]));
            RealAppt = rAppt;
            eLocationID = new DropCompanyLabel("Event", true);
            eLocationID.UltraGroupBox1.Text = "Event Location";
            eLocationID.Dock = DockStyle.Fill;
            // Both time combos share one ValueList from Functions.
            eTime.ValueList = Functions.IntervalValueList;
            sTime.ValueList = Functions.IntervalValueList;
            pnlEventLocation.Controls.Add(eLocationID);
            ctlAttendees = new GridTemplate(null, "", DragRecordType.Contact) { Dock = DockStyle.Fill };
            tpAttendees.Controls.Add(ctlAttendees);
            // Going through the property hooks the cell-update, delete and drag handlers onto the
            // grid.
            ctlAttendeesGrid = ctlAttendees.grid;
            // Deletes must be allowed for BeforeRowsDeleted to fire. That handler does the
            // database delete itself.
            ctlAttendeesGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            // Needs ctlAppoint.EventID, because attendees are selected by event.
            LoadAttendeesDT();
            UltraNumericEditor1.Value = ctlAppoint.PercentComplete;
            ctlAttendees.TBar.Toolbars["New Grid Options"].Visible = false;
            // A new event with an EventID of 0 or less leaves the location picker without a
            // parent.
            if (ctlAppoint.EventID > 0)
            {
                eLocationID.ParentID = ctlAppoint.EventID;
            }

            if (ctlAppoint.EventLocationID > 0)
            {
                eLocationID.RecordID = ctlAppoint.EventLocationID;
            }

            // Setting the owner here fires no handler yet, so RealAppt.Owner is not touched.
            cboPrimaryUser.Value = rAppt.Owner.Key;
            txtSubject.Text = ctlAppoint.Subject ?? "";
            txtDescription.Text = ctlAppoint.Description ?? "";
            chkAllDayEvent.Checked = rAppt.AllDayEvent;
            chkAlarm.Checked = rAppt.Reminder.Enabled;
            // The comparisons are strict, so a start outside the editor's MinDate..MaxDate range
            // leaves sDate empty.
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
            // Both time texts are set only when the end date is in range. The end shows one second
            // later, so an End of 10:29:59 displays as 10:30 AM.
            if (rAppt.EndDateTime > eDate.MinDate && rAppt.EndDateTime < eDate.MaxDate)
            {
                eDate.Value = rAppt.EndDateTime;
                eTime.Text = rAppt.End.AddSeconds(1d).ToShortTimeString();
                sTime.Text = rAppt.Start.ToShortTimeString();
            }

            // Converts the reminder to minutes to match cboLeadTime's data values: 2 hours gives
            // 120, 1 day gives 1440, 1 week gives 10080. Any other unit leaves the combo unset.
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

            // Counts minute boundaries between start and end, so 9:00 to 10:30 gives 90.
            duration = (int)DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, RealAppt.StartDateTime, RealAppt.EndDateTime);
            LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboEventType, "Event Types");
            LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboMarketType, "Market Types");
            // Set before ColorChanged is attached, so RealAppt.BarColor is not written back.
            clrBar.Color = rAppt.BarColor;
            if (!string.IsNullOrEmpty(ctlAppoint.EventType))
            {
                cboEventType.Value = ctlAppoint.EventType;
            }

            if (!string.IsNullOrEmpty(ctlAppoint.MarketType))
            {
                cboMarketType.Value = ctlAppoint.MarketType;
            }

            // Runs after the dates and RealAppt are set, because the available-user query passes
            // the start and end.
            ListScheduleUsers();

            // From here on, every edit is pushed into ctlAppoint or RealAppt as it happens.
            cboEventType.ValueChanged += cboEventType_ValueChanged;
            cboMarketType.ValueChanged += cboMarketType_ValueChanged;
            sDate.ValueChanged += sDate_ValueChanged;
            // The time combos share the date handlers, so changing either the date or the time
            // recomputes the start or the end.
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

        /// <summary>
        /// Reloads the attendees into a new DataTable on every call and rebinds the grid. Drops
        /// call it again after inserting rows.
        /// </summary>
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
            // GridName is also compared with Functions.DragSource in DragEnter to reject drops
            // that come from this grid.
            ctlAttendees.GridName = "Event Attendees V7";
            ctlAttendees.RecordType = DragRecordType.Contact;
            // The column is made writable and editable on click, so that ticking it raises
            // AfterCellUpdate.
            ds.Columns["PrimaryAttendee"].ReadOnly = false;
            ctlAttendeesGrid.DisplayLayout.Bands[0].Columns["PrimaryAttendee"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ctlAttendeesGrid.DisplayLayout.Bands[0].Columns["PrimaryAttendee"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        /// <summary>
        /// Replaces RealAppt.Subject with a multi-line summary. It starts with the event type and
        /// subject, adds the description, and then adds one line for each flag that is set. For
        /// example, type "Meeting", subject "Review" and Confirmed produce "Meeting", a blank line,
        /// "Review", then "This Event Is Confirmed". Save calls this after a successful update.
        /// </summary>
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

            // A comparison result greater than 0 means the attendee string is non-empty.
            // CompareString treats null as empty, so a null string adds nothing.
            if (Operators.CompareString(ctlAppoint.AttendeeString, "", false) > 0)
                Str += "\r\n\r\nAttendees:\r\n" + ctlAppoint.AttendeeString;
            RealAppt.Subject = Str;
        }

        /// <summary>
        /// Turning the alarm on with no lead time chosen selects the first entry, 5 minutes prior,
        /// so that Save can compute AlarmDate.
        /// </summary>
        private void chkAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (cboLeadTime.TextLength == 0)
            {
                cboLeadTime.SelectedIndex = 0;
            }

            RealAppt.Reminder.Enabled = chkAlarm.Checked;
        }

        /// <summary>
        /// Each of these checkbox handlers copies one flag into ctlAppoint. Save then writes that
        /// flag as 1 or 0.
        /// </summary>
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

        /// <summary>
        /// Validates like Save, then writes one UPDATE that covers the event and every row whose
        /// OriginalEventID equals it. Unlike Save, it also writes SalesLeadID and leaves UserID,
        /// Outlook and the calendar subject untouched. btnScheduleUsers_Click calls it before
        /// scheduling.
        /// </summary>
        public void SaveAppt()
        {
            // Each failed required field shows a message and returns before any command is built.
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
            // Free text is sent as parameters. The ?? "" gives every parameter a value even when a
            // source is null.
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
            // Dates are written as text in the current culture's format, inside quotes.
            Str += "StartDate = '" + Conversions.ToString(RealAppt.StartDateTime) + "',";
            Str += "EndDate = '" + Conversions.ToString(RealAppt.EndDateTime) + "',";
            Str += "BarColor = '" + RealAppt.BarColor.Name + "',";
            if (RealAppt.Reminder.Enabled)
            {
                // AlarmDate is the start minus the lead minutes. A 14:00 start with lead 30 gives
                // 13:30.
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
            // The duration is recomputed from RealAppt here rather than taken from the duration
            // field.
            Str += "Duration = " + DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, RealAppt.StartDateTime, RealAppt.EndDateTime).ToString() + ",";
            // The lead time columns are written only when the reminder is on. Otherwise their
            // stored values are left as they were.
            if (RealAppt.Reminder.Enabled)
            {
                cmd.Parameters.AddWithValue("@LeadTimeNumber", Conversions.ToDouble(cboLeadTime.Value));
                Str += "LeadTimeNumber = @LeadTimeNumber, LeadTime = @LeadTime,";
            }

            Str += "PercentComplete = " + ctlAppoint.PercentComplete.ToString() + ",";
            // CompleteDate is kept only for a completed event dated after 1/1/1900. Any earlier
            // date is treated as unset and written as Null.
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

            // EntryID is set only when an Outlook ID exists, so an empty ID never clears a stored
            // one.
            if (Operators.CompareString(ctlAppoint.OutlookID, "", false) > 0)
            {
                Str += "EntryID = @EntryID,";
            }

            // TrimEnd drops the comma after the last SET clause.
            cmd.CommandText = Strsql + Str.TrimEnd(',') + " where eventID = " + ctlAppoint.EventID.ToString() + " or OriginalEventID = " + ctlAppoint.EventID.ToString();
            PerformUpdateQry(cmd);
        }

        /// <summary>
        /// The host form closes only after a successful save. A failed save shows a message and
        /// stays open.
        /// </summary>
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

        /// <summary>
        /// Returns false, after showing a message, when a required field is missing or when any
        /// step throws. It returns true once both updates and any Outlook work have finished. The
        /// first UPDATE targets the event itself and includes EntryID and UserID. The second
        /// targets the series occurrences, using the clause list taken before those two fields were
        /// added. Outlook is only touched for the current user's own events, and only when calendar
        /// integration is on.
        /// </summary>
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

            // Snapshot of the clauses before EntryID and UserID are added. Occurrences updated
            // with it keep their own owner and Outlook ID.
            Str2 = Str;

            if (Operators.CompareString(ctlAppoint.OutlookID, "", false) > 0)
            {
                Str += "EntryID = @EntryID,";
            }

            // The owner comes from the combo's value, which holds a user key from
            // ddlists.mirevikUsers.
            cmd.Parameters.AddWithValue("@UserID", cboPrimaryUser.Value);
            Str += "UserID = @UserID";
            try
            {
                cmd.CommandText = Strsql + Str.TrimEnd(',') + " where eventID = " + ctlAppoint.EventID.ToString();
                PerformUpdateQry(cmd);
                // Reuses the same parameter collection. Parameters this statement does not
                // reference are simply not used.
                cmd.CommandText = Strsql + Str2.TrimEnd(',') + " where OriginaleventID = " + ctlAppoint.EventID.ToString();
                PerformUpdateQry(cmd);
                if (em7User.CurrentUser.IntegrateOutlookCalendar && Conversions.ToDouble(RealAppt.Owner.Key) == em7User.CurrentUser.UserID)
                {
                    if (Operators.CompareString(ctlAppoint.OutlookID, "", false) > 0)
                    {
                        // The existing Outlook item is updated only when exactly one event row
                        // carries its EntryID.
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

                    // Sends invitations only when the grid has attendee rows and the invite box is
                    // checked. It uses the OutlookID, which addOutlookEvent may have just set.
                    if (ctlAttendeesGrid.Rows.Count > 0 && chkSendInvites.Checked)
                    {
                        SendToAttendeesViaOutlook(ctlAppoint.OutlookID, RealAppt, ctlAttendeesGrid);
                    }
                }

                // The calendar subject is rebuilt from the values that were just saved.
                BuildAppointmentText();
                return true;
            }
            catch
            {
                // Any exception from the updates or from Outlook returns false. The callers turn
                // that into a message box.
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

        /// <summary>
        /// Builds the start from sDate's date plus sTime's text, then moves the end so the length
        /// stays at duration. With duration 60, a start of 2:00 PM gives an end of 3:00 PM. The end
        /// handlers are detached while eDate and eTime are set, otherwise eDate_ValueChanged would
        /// run and reset the start.
        /// </summary>
        private void sDate_ValueChanged(object sender, EventArgs e)
        {
            // An empty time leaves only the date after RTrim, so the start falls at midnight.
            RealAppt.StartDateTime = Conversions.ToDate(Conversions.ToDate(sDate.Value).ToShortDateString() + Strings.RTrim(" " + sTime.Text));
            eDate.ValueChanged -= eDate_ValueChanged;
            eTime.ValueChanged -= eDate_ValueChanged;
            eDate.Value = Conversions.ToDate(RealAppt.StartDateTime.AddMinutes(duration));
            eTime.Text = Conversions.ToDate(RealAppt.StartDateTime.AddMinutes(duration)).ToShortTimeString();
            RealAppt.EndDateTime = RealAppt.StartDateTime.AddMinutes(duration);
            // Reattached so later user edits of the end are handled again.
            eDate.ValueChanged += eDate_ValueChanged;
            eTime.ValueChanged += eDate_ValueChanged;
        }

        /// <summary>
        /// Builds the end from eDate plus eTime. If the end now falls before the start, the start
        /// moves back by duration, so an end of 9:00 with duration 60 gives a start of 8:00.
        /// Otherwise the editors just redisplay the current start. The start handlers are detached
        /// while they are set. duration itself is not changed here.
        /// </summary>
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

        /// <summary>
        /// Keeps at most one primary attendee in the database. Every row of the event is cleared
        /// first, and only the edited contact is set back to 1 when the cell's value equals 1.
        /// Unticking clears them all.
        /// </summary>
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

        /// <summary>
        /// On Yes, deletes each selected contact from the event in the database. Both answers
        /// cancel the grid's own delete, so the rows stay visible until the grid is reloaded.
        /// </summary>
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

        /// <summary>
        /// Accepts two payloads. A record drag of contacts or leads is read from
        /// Functions.RecordArray. A tree drag of nodes is read with Tag "Grc" plus a group ID. Each
        /// contact already attending is skipped. A record drag makes the first contact primary when
        /// the event has no primary attendee yet; group members are always added as not primary.
        /// Only the record branch reloads the grid.
        /// </summary>
        private void ctlAttendeesGrid_DragDrop(object sender, DragEventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            // Only the format name is checked on e.Data. The records themselves are read from
            // Functions.RecordArray.
            if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                // Each entry's Key is used as the contact ID in the queries and in AddAttendee.
                var en1 = Functions.RecordArray.GetEnumerator();
                while (en1.MoveNext())
                {
                    switch (Functions.PublicDragType)
                    {
                        case DragRecordType.Contact:
                        case DragRecordType.Lead:
                            {
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select count(eventID) from eventattendees where eventid = " + ctlAppoint.EventID.ToString() + " and contactID = ", en1.Key));
                                // A count of 0 means the contact is not yet an attendee of this
                                // event, so repeated drops add no duplicates.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                                {
                                    cmd.CommandText = "select Count(EventID) from eventAttendees where eventID = " + ctlAppoint.EventID.ToString() + " and PrimaryAttendee = 1";
                                    // When no attendee is primary yet, this contact is inserted as
                                    // primary. Later contacts are inserted as not primary.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                                    {
                                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertAttendeePrimary " + ctlAppoint.EventID.ToString() + ",", en1.Key));
                                    }
                                    else
                                    {
                                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertAttendeeNotPrimary " + ctlAppoint.EventID.ToString() + ",", en1.Key));
                                    }

                                    cmd.ExecuteNonQuery();
                                    // Keeps ctlAppoint's attendee data in step with the inserted
                                    // row.
                                    ctlAppoint.AddAttendee(Conversions.ToInteger(en1.Key));
                                    if (Functions.PublicDragType == DragRecordType.Lead)
                                    {
                                        // A dropped lead also links the event to that contact's
                                        // open sales lead.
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
                // A second connection, because cmd on cn runs scalar queries while this reader is
                // open.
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
                        // Asked once per dropped group. Yes keeps only members flagged for the
                        // mailing list.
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
                            // The same duplicate check as above. Group members are always inserted
                            // as not primary.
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

        /// <summary>
        /// Finds the contact's sales lead that has no project and no delete date. When the scalar
        /// is not DBNull, it links the event to that lead and stamps the lead's next event date,
        /// type and subject from this event.
        /// </summary>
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
                // The parameters are added before the statement that references them. The Events
                // update above uses none.
                cmd.Parameters.AddWithValue("@NextEventType", ctlAppoint.EventType ?? "");
                cmd.Parameters.AddWithValue("@NextEventRegarding", ctlAppoint.Subject ?? "");
                cmd.CommandText = "Update SalesLeads set NextEventDate = '" + Conversions.ToString(RealAppt.StartDateTime) + "', NextEventType = @NextEventType, NextEventRegarding = @NextEventRegarding where SalesLeadID = " + lID.ToString();
                cmd.ExecuteNonQuery();
            }

            cn.Close();
        }

        /// <summary>
        /// Refuses drops whose source is this same grid. Otherwise it allows a copy only while
        /// Functions.RecordArray is set.
        /// </summary>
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
            // Opens the Outlook connection first. If no Outlook application is available
            // afterwards, nothing is created and the event keeps no EntryID.
            subs.OpenOutlookConnection();
            if (Functions.olApp is null) return;
            var item = (AppointmentItem)Functions.olApp.CreateItem(OlItemType.olAppointmentItem);
            item.Subject = appt.Subject;
            item.Body = appt.Description;
            item.Start = appt.StartDateTime;
            item.AllDayEvent = appt.AllDayEvent;
            // An end time is given only to timed events. All-day items take only the start.
            if (!appt.AllDayEvent) item.End = appt.EndDateTime;
            // Only the on/off state of the reminder is copied. The lead minutes are not passed.
            item.ReminderSet = chkAlarm.Checked;
            item.Save();
            // The new EntryID is stored on the event row and in ctlAppoint, so the next Save
            // updates this item instead of adding another.
            subs.Execute("UPDATE Events SET EntryID = @EntryID WHERE EventID = @EventID", "@EntryID", item.EntryID ?? "", "@EventID", ctlAppoint.EventID);
            ctlAppoint.OutlookID = item.EntryID;
        }

        /// <summary>Sends the event's Outlook item as a meeting request to the attendees listed in the grid who have an e-mail address.</summary>
        private void SendToAttendeesViaOutlook(string outlookID, Appointment appt, UltraGrid attendees)
        {
            // Returns without action when the event has no Outlook ID or the ID does not resolve
            // to an appointment item.
            if (string.IsNullOrEmpty(outlookID)) return;
            subs.OpenOutlookConnection();
            if (!(Functions.olApp?.Session.GetItemFromID(outlookID) is AppointmentItem item)) return;
            foreach (UltraGridRow row in attendees.Rows)
            {
                // Looks up each attendee's work e-mail by ContactID. Null or blank addresses are
                // skipped.
                string email = Conversions.ToString(subs.Scalar("Select WorkEmail from Contacts where ContactID = @ID", "@ID", row.Cells["ContactID"].Value) ?? "").Trim();
                if (email != "") item.Recipients.Add(email);
            }
            // With no usable address, nothing is converted or sent.
            if (item.Recipients.Count == 0) return;
            // The item becomes a meeting before Send so that it goes out as a request.
            item.MeetingStatus = OlMeetingStatus.olMeeting;
            item.Send();
        }

        private void clrBar_ColorChanged(object sender, EventArgs e)
        {
            RealAppt.BarColor = clrBar.Color;
        }

        /// <summary>
        /// A null or non-numeric value leaves PercentComplete unchanged.
        /// </summary>
        private void UltraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsNumeric(UltraNumericEditor1.Value))
            {
                ctlAppoint.PercentComplete = Conversions.ToDecimal(UltraNumericEditor1.Value);
            }
        }

        /// <summary>
        /// The invite runs only after the event saves, so the invitation rows point at stored event
        /// data.
        /// </summary>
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

        /// <summary>
        /// Acts on the users selected in the available list. When invite is true, it inserts one
        /// invitation per user. Otherwise it adds a master schedule row per user, keeps each new
        /// identity as RecNum, then calls AddSchedule3v7 for every pair of recurrence-created event
        /// and user, passing that user's RecNum. It ends by refreshing both lists.
        /// </summary>
        public void InviteScheduleUsers(bool invite)
        {
            Infragistics.Win.UltraWinListView.UltraListViewItem lItem;
            int RecNum = 0;
            string dtt;
            string userid = null;
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            // Every master row in this call shares this one timestamp.
            dtt = Conversions.ToString(DateTime.Now);
            cn.Open();
            if (invite)
            {
                {
                    var enm = lvwAvailableUsers.SelectedItems.GetEnumerator();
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
                    var enm = lvwAvailableUsers.SelectedItems.GetEnumerator();
                    while (enm.MoveNext())
                    {
                        var listItem = enm.Current;
                        lItem = listItem;
                        userid = lItem.Key;
                        // @@IDENTITY returns the last identity value inserted on this connection's
                        // session, which becomes the RecNum for this user.
                        cmd.CommandText = "AddMasterSchedulev7 " + ctlAppoint.EventID.ToString() + "," + lItem.Key + ",'" + dtt + "'; SELECT @@IDENTITY";
                        RecNum = Conversions.ToInteger(cmd.ExecuteScalar());
                        // userIds and recNums are filled together, so index i pairs a user with
                        // their RecNum.
                        userIds.Add(userid);
                        recNums.Add(RecNum);
                    }
                }

                // Schedule recurring events aswell
                var cn2 = new SqlConnection(Functions.ADONet);
                var cmd2 = new SqlCommand();
                cmd2.Connection = cn2;
                // cn3 runs the schedule calls while cn2 holds the open reader over the generated
                // events.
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
                        // A failure for one event and user pair is swallowed, and the loop
                        // continues with the next pair.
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

        /// <summary>
        /// Saves through SaveAppt, then schedules each selected available user. The recurrence step
        /// runs after the loop, so it passes the last selected user's ID and RecNum. With nothing
        /// selected those are null and 0. Both lists are refreshed at the end.
        /// </summary>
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
                var enm = lvwAvailableUsers.SelectedItems.GetEnumerator();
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

        /// <summary>
        /// The owner changes only when the chosen key exists among the explorer calendar's owners
        /// and is also visible there. Any error while assigning is swallowed.
        /// </summary>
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

        /// <summary>
        /// Text that does not parse gives 0, which Save writes as ProjectID = Null.
        /// </summary>
        private void AxAeEntryBox4_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(AxAeEntryBox4.Text, out int projID);
            ctlAppoint.ProjID = projID;
        }

        /// <summary>
        /// Text that does not parse gives 0, which Save writes as HelpDeskIncidentID = Null.
        /// </summary>
        private void AxAeEntryBox7_TextChanged(object sender, EventArgs e)
        {
            int.TryParse(AxAeEntryBox7.Text, out int helpDeskID);
            ctlAppoint.HelpDeskID = helpDeskID;
        }

        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {
            ctlAppoint.Results = txtRemarks.Text;
        }

        /// <summary>
        /// Yes schedules and No invites. On Yes, a group drag schedules the group whose number is
        /// read from the dropped text, and a user drag schedules whatever is selected in the
        /// available list. On No, text ending in "Grp" invites the group whose number Val reads
        /// from its leading digits, so "12Grp" gives 12. Any other drop invites the selected
        /// available users.
        /// </summary>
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

        /// <summary>
        /// Only user and user-group drags get the Copy effect. Other drags keep the default effect.
        /// </summary>
        private void lvwAssignedUsers_DragEnter(object sender, DragEventArgs e)
        {
            if (Functions.PublicDragType == DragRecordType.User | Functions.PublicDragType == DragRecordType.UserGroups)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Delete, after confirmation, removes each selected user's invitation for this event and
        /// for the series root's occurrences, then reloads the lists.
        /// </summary>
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
                                    var enm = lvwAssignedUsers.SelectedItems.GetEnumerator();
                                    while (enm.MoveNext())
                                    {
                                        var listItem = enm.Current;
                                        // The series root is OriginalEventID, or this event's own
                                        // ID when that is 0. The user is matched by the item's
                                        // Tag, which holds the UserID.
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

        /// <summary>
        /// Reads the group's members and inserts an invitation for each one. The lists are
        /// refreshed while the reader is still open, which works because ListScheduleUsers opens
        /// its own connection.
        /// </summary>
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

        /// <summary>
        /// Adds a master schedule row for each group member on cn2 while the member reader stays
        /// open on cn3, then refreshes the lists.
        /// </summary>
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

        /// <summary>
        /// Deletion is allowed when GetDeleteStatus allows it for the owner or when the owner is
        /// the current user. It removes the event and its occurrences, deletes the Outlook item
        /// when no event row still carries its EntryID, and drops the appointment from the
        /// calendar. The form closes in every case.
        /// </summary>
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
                        // The count is taken after the delete. A count of 0 means no remaining
                        // event shares this Outlook item.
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

        /// <summary>
        /// Starts from the series root's recurrence, or builds one from this appointment and marks
        /// it as not recurring. After AddV7ToolWindow returns, both Ok and Remove clear the
        /// recurrence, and Ok then copies in the dialog's recurrence.
        /// </summary>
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

        /// <summary>
        /// Unchecking the alarm runs chkAlarm_CheckedChanged, which switches the reminder off. The
        /// procedure then marks the event complete and the form closes without saving other edits.
        /// </summary>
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

        /// <summary>
        /// Takes the bar colour from the legend row for the chosen type, or RoyalBlue, the designer
        /// default, when the type has no row. RealAppt is set directly as well as the picker.
        /// </summary>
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

        /// <summary>
        /// Choosing a lead time turns the alarm on and clearing the selection turns it off. Through
        /// chkAlarm's handler, this also sets RealAppt.Reminder.Enabled.
        /// </summary>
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
