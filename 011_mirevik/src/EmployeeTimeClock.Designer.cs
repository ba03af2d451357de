using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class EmployeeTimeClock : UserControl
    {

        // EmployeeTimeClock overrides dispose to clean up the component list.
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
            UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTree1.AfterCheck += UltraTree1_BeforeCheck;
            UltraTree1.BeforeActivate += UltraTree1_BeforeActivate;
            Panel1 = new System.Windows.Forms.Panel();
            FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            PictureBox1.Click += new EventHandler(PictureBox1_Click);
            progressRecalcHours = new ProgressBarControl();
            btnRecalcHours = new Infragistics.Win.Misc.UltraButton();
            btnRecalcHours.Click += new System.EventHandler(btnRecalcHours_Click_1);
            lblCurrentRecordID = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            DevXCalendar = new DevExpress.XtraEditors.Controls.CalendarControl();
            DevXCalendar.MouseUp += DevXCalendar_MouseUp;
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            btnDelete = new Infragistics.Win.Misc.UltraButton();
            btnDelete.Click += new System.EventHandler(UltraButton2_Click);
            cboProjectOrders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            btnNew = new Infragistics.Win.Misc.UltraButton();
            btnNew.Click += new System.EventHandler(Button2_Click);
            chkStartup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkStartup.CheckedChanged += chkStartup_CheckedChanged;
            btnAddUpdateCosting = new Infragistics.Win.Misc.UltraButton();
            btnAddUpdateCosting.Click += btnAddUpdateCosting_Click;
            btnSave = new Infragistics.Win.Misc.UltraButton();
            btnSave.Click += new System.EventHandler(UltraButton1_Click);
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            pnlTimeSheets = new System.Windows.Forms.Panel();
            cboPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            txtTimeInTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtTimeInTime.EditorButtonClick += txtTimeInTime_EditorButtonClick;
            txtTimeInTime.Enter += txtTimeInTime_Enter;
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            txtTimeInDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            txtWorkPerformed = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtLunchOutDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtLunchOutDate.EditorButtonClick += txtLunchOutDate_EditorButtonClick;
            txtAdminTime = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            txtLunchInDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtLunchInDate.EditorButtonClick += txtLunchInDate_EditorButtonClick;
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            cboTicket = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboTicket.EditorButtonClick += cboProject_EditorButtonClick;
            cboTicket.AfterEditorButtonCheckStateChanged += cboTicket_AfterEditorButtonCheckStateChanged;
            txtTimeOutDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtTimeOutDate.EditorButtonClick += txtTimeOutDate_EditorButtonClick;
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            cboProject = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboProject.SelectionChanged += cboProject_SelectionChanged;
            cboProject.AfterEditorButtonCheckStateChanged += cboProject_AfterEditorButtonCheckStateChanged;
            cboProject.EditorButtonClick += cboProject_EditorButtonClick;
            txtLunchOutTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtLunchOutTime.EditorButtonClick += txtLunchOutTime_EditorButtonClick;
            txtLunchOutTime.Enter += txtLunchOutTime_Enter;
            txtLunchOutTime.Leave += txtLunchOutTime_Leave;
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            txtLunchInTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtLunchInTime.EditorButtonClick += txtLunchInTime_EditorButtonClick;
            txtLunchInTime.Enter += txtLunchInTime_Enter;
            txtLunchInTime.Leave += txtLunchInTime_Leave;
            txtTimeOutTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            txtTimeOutTime.EditorButtonClick += txtTimeOutTime_EditorButtonClick;
            txtTimeOutTime.Enter += txtTimeOutTime_Enter;
            txtTimeOutTime.Leave += txtTimeOutTime_Leave;
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FlyoutPanel1).BeginInit();
            FlyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FlyoutPanelControl1).BeginInit();
            FlyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)progressRecalcHours.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DevXCalendar.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProjectOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkStartup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeInTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeInDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtWorkPerformed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchOutDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAdminTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchInDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTicket).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeOutDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchOutTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchInTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeOutTime).BeginInit();
            SuspendLayout();
            // 
            // UltraTree1
            // 
            UltraTree1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraTree1.Dock = System.Windows.Forms.DockStyle.Left;
            UltraTree1.HideSelection = false;
            UltraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            UltraTree1.Indent = 22;
            UltraTree1.Location = new System.Drawing.Point(0, 0);
            UltraTree1.Name = "UltraTree1";
            UltraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            {
                UltraTree1.Nodes.AddRange(
                    new Infragistics.Win.UltraWinTree.UltraTreeNode[]
                    {new Infragistics.Win.UltraWinTree.UltraTreeNode("Employees", "Employees")});
            }

            UltraTree1.Size = new System.Drawing.Size(222, 570);
            UltraTree1.TabIndex = 0;
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.SystemColors.Control;
            Panel1.Controls.Add(FlyoutPanel1);
            Panel1.Controls.Add(PictureBox1);
            Panel1.Controls.Add(progressRecalcHours);
            Panel1.Controls.Add(btnRecalcHours);
            Panel1.Controls.Add(lblCurrentRecordID);
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(DevXCalendar);
            Panel1.Controls.Add(UltraLabel15);
            Panel1.Controls.Add(btnDelete);
            Panel1.Controls.Add(cboProjectOrders);
            Panel1.Controls.Add(btnNew);
            Panel1.Controls.Add(chkStartup);
            Panel1.Controls.Add(btnAddUpdateCosting);
            Panel1.Controls.Add(btnSave);
            Panel1.Controls.Add(UltraLabel13);
            Panel1.Controls.Add(pnlTimeSheets);
            Panel1.Controls.Add(cboPaySchedule);
            Panel1.Controls.Add(txtTimeInTime);
            Panel1.Controls.Add(UltraLabel12);
            Panel1.Controls.Add(txtTimeInDate);
            Panel1.Controls.Add(UltraLabel4);
            Panel1.Controls.Add(txtWorkPerformed);
            Panel1.Controls.Add(txtLunchOutDate);
            Panel1.Controls.Add(txtAdminTime);
            Panel1.Controls.Add(UltraLabel5);
            Panel1.Controls.Add(UltraLabel10);
            Panel1.Controls.Add(txtLunchInDate);
            Panel1.Controls.Add(UltraLabel11);
            Panel1.Controls.Add(UltraLabel6);
            Panel1.Controls.Add(cboTicket);
            Panel1.Controls.Add(txtTimeOutDate);
            Panel1.Controls.Add(UltraLabel9);
            Panel1.Controls.Add(UltraLabel7);
            Panel1.Controls.Add(cboProject);
            Panel1.Controls.Add(txtLunchOutTime);
            Panel1.Controls.Add(UltraLabel8);
            Panel1.Controls.Add(txtLunchInTime);
            Panel1.Controls.Add(txtTimeOutTime);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(226, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(664, 570);
            Panel1.TabIndex = 50;
            // 
            // FlyoutPanel1
            // 
            FlyoutPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            FlyoutPanel1.Appearance.BackColor2 = System.Drawing.Color.Black;
            FlyoutPanel1.Appearance.Options.UseBackColor = true;
            FlyoutPanel1.Controls.Add(FlyoutPanelControl1);
            FlyoutPanel1.Location = new System.Drawing.Point(142, 351);
            FlyoutPanel1.Name = "FlyoutPanel1";
            FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            FlyoutPanel1.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            FlyoutPanel1.Options.CloseOnOuterClick = true;
            FlyoutPanel1.Options.Location = new System.Drawing.Point(142, 351);
            FlyoutPanel1.OptionsBeakPanel.BackColor = System.Drawing.Color.Transparent;
            FlyoutPanel1.OwnerControl = Panel1;
            FlyoutPanel1.Size = new System.Drawing.Size(213, 85);
            FlyoutPanel1.TabIndex = 60;
            // 
            // FlyoutPanelControl1
            // 
            FlyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            FlyoutPanelControl1.Appearance.Options.UseBackColor = true;
            FlyoutPanelControl1.Controls.Add(UltraLabel2);
            FlyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            FlyoutPanelControl1.FlyoutPanel = FlyoutPanel1;
            FlyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            FlyoutPanelControl1.Name = "FlyoutPanelControl1";
            FlyoutPanelControl1.Size = new System.Drawing.Size(213, 85);
            FlyoutPanelControl1.TabIndex = 0;
            // 
            // UltraLabel2
            // 
            {
                UltraLabel2.Appearance.ForeColor = System.Drawing.Color.Black;
                UltraLabel2.Appearance.TextHAlignAsString = "Center";
                UltraLabel2.Appearance.TextVAlignAsString = "Middle";
                UltraLabel2.Location = new System.Drawing.Point(0, -2);
                UltraLabel2.Name = "UltraLabel2";
                UltraLabel2.Size = new System.Drawing.Size(213, 87);
                UltraLabel2.TabIndex = 61;
                UltraLabel2.Text = "Will recalulate the Regular Hours, OverTime and Double Time hours for all timesheet entries in the last 60 days that have not been sent to QuickBooks.  ";
            }

            // 
            // PictureBox1
            // 
            PictureBox1.Image = mirevik.My.Resources.Resources.help;
            PictureBox1.Location = new System.Drawing.Point(121, 349);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(19, 19);
            PictureBox1.TabIndex = 59;
            PictureBox1.TabStop = false;
            // 
            // progressRecalcHours
            // 
            progressRecalcHours.Location = new System.Drawing.Point(147, 346);
            progressRecalcHours.Name = "progressRecalcHours";
            progressRecalcHours.Size = new System.Drawing.Size(196, 22);
            progressRecalcHours.TabIndex = 58;
            progressRecalcHours.Visible = false;
            // 
            // btnRecalcHours
            // 
            btnRecalcHours.Location = new System.Drawing.Point(4, 346);
            btnRecalcHours.Name = "btnRecalcHours";
            btnRecalcHours.Size = new System.Drawing.Size(111, 22);
            btnRecalcHours.TabIndex = 57;
            btnRecalcHours.Text = "Recalculate Hours";
            // 
            // lblCurrentRecordID
            // 
            lblCurrentRecordID.AutoSize = true;
            lblCurrentRecordID.Location = new System.Drawing.Point(394, 8);
            lblCurrentRecordID.Name = "lblCurrentRecordID";
            lblCurrentRecordID.Size = new System.Drawing.Size(0, 0);
            lblCurrentRecordID.TabIndex = 56;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(285, 8);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(49, 17);
            UltraLabel1.TabIndex = 55;
            UltraLabel1.Text = "Record #";
            // 
            // DevXCalendar
            // 
            {
                DevXCalendar.CalendarTimeProperties.Buttons.AddRange(
                    new DevExpress.XtraEditors.Controls.EditorButton[]
                    {new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                DevXCalendar.DateTime = new System.DateTime(2020, 1, 2, 0, 0, 0, 0);
                DevXCalendar.EditValue = new System.DateTime(2020, 1, 2, 0, 0, 0, 0);
                DevXCalendar.Location = new System.Drawing.Point(4, 8);
                DevXCalendar.Name = "DevXCalendar";
                DevXCalendar.Size = new System.Drawing.Size(237, 235);
                DevXCalendar.TabIndex = 53;
            }

            // 
            // UltraLabel15
            // 
            UltraLabel15.AutoSize = true;
            UltraLabel15.Location = new System.Drawing.Point(473, 219);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new System.Drawing.Size(126, 17);
            UltraLabel15.TabIndex = 52;
            UltraLabel15.Text = "Not Applied As Job Cost";
            // 
            // btnDelete
            // 
            btnDelete.Enabled = false;
            btnDelete.Location = new System.Drawing.Point(523, 338);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(51, 22);
            btnDelete.TabIndex = 26;
            btnDelete.Text = "Delete";
            // 
            // cboProjectOrders
            // 
            {
                cboProjectOrders.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                cboProjectOrders.AutoSize = false;
                cboProjectOrders.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                cboProjectOrders.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
                cboProjectOrders.Location = new System.Drawing.Point(397, 52);
                cboProjectOrders.Name = "cboProjectOrders";
                cboProjectOrders.Size = new System.Drawing.Size(261, 20);
                cboProjectOrders.TabIndex = 7;
            }

            // 
            // btnNew
            // 
            btnNew.Enabled = false;
            btnNew.Location = new System.Drawing.Point(577, 338);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(38, 22);
            btnNew.TabIndex = 12;
            btnNew.Text = "New";
            // 
            // chkStartup
            // 
            {
                chkStartup.Appearance.TextHAlignAsString = "Left";
                chkStartup.Location = new System.Drawing.Point(397, 343);
                chkStartup.Name = "chkStartup";
                chkStartup.Size = new System.Drawing.Size(120, 15);
                chkStartup.TabIndex = 47;
                chkStartup.Text = "Load On Startup";
            }

            // 
            // btnAddUpdateCosting
            // 
            {
                btnAddUpdateCosting.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                btnAddUpdateCosting.Location = new System.Drawing.Point(475, 545);
                btnAddUpdateCosting.Name = "btnAddUpdateCosting";
                btnAddUpdateCosting.Size = new System.Drawing.Size(183, 22);
                btnAddUpdateCosting.TabIndex = 48;
                btnAddUpdateCosting.Text = "Update Selected";
            }

            // 
            // btnSave
            // 
            btnSave.Enabled = false;
            btnSave.Location = new System.Drawing.Point(618, 338);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(40, 22);
            btnSave.TabIndex = 11;
            btnSave.Text = "Save";
            // 
            // UltraLabel13
            // 
            UltraLabel13.AutoSize = true;
            UltraLabel13.Location = new System.Drawing.Point(285, 54);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(85, 17);
            UltraLabel13.TabIndex = 36;
            UltraLabel13.Text = "Customer Order";
            // 
            // pnlTimeSheets
            // 
            pnlTimeSheets.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            pnlTimeSheets.Location = new System.Drawing.Point(4, 374);
            pnlTimeSheets.Name = "pnlTimeSheets";
            pnlTimeSheets.Size = new System.Drawing.Size(654, 166);
            pnlTimeSheets.TabIndex = 49;
            // 
            // cboPaySchedule
            // 
            cboPaySchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPaySchedule.AutoSize = false;
            cboPaySchedule.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboPaySchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            cboPaySchedule.Location = new System.Drawing.Point(397, 76);
            cboPaySchedule.Name = "cboPaySchedule";
            cboPaySchedule.Size = new System.Drawing.Size(261, 20);
            cboPaySchedule.TabIndex = 5;
            // 
            // txtTimeInTime
            // 
            {
                txtTimeInTime.AutoSize = false;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.TextHAlignAsString = "Center";
                    }

                    button.Text = "Current";
                    txtTimeInTime.ButtonsRight.Add(button);
                }

                txtTimeInTime.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtTimeInTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtTimeInTime.Location = new System.Drawing.Point(532, 100);
                txtTimeInTime.MaskInput = "{LOC}hh:mm tt";
                txtTimeInTime.Name = "txtTimeInTime";
                txtTimeInTime.Size = new System.Drawing.Size(126, 20);
                txtTimeInTime.TabIndex = 1;
                txtTimeInTime.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // UltraLabel12
            // 
            UltraLabel12.AutoSize = true;
            UltraLabel12.Location = new System.Drawing.Point(285, 78);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(70, 17);
            UltraLabel12.TabIndex = 34;
            UltraLabel12.Text = "Pay Schedule";
            // 
            // txtTimeInDate
            // 
            {
                txtTimeInDate.AutoSize = false;
                txtTimeInDate.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtTimeInDate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtTimeInDate.Location = new System.Drawing.Point(397, 100);
                txtTimeInDate.Name = "txtTimeInDate";
                txtTimeInDate.ReadOnly = true;
                txtTimeInDate.Size = new System.Drawing.Size(131, 20);
                txtTimeInDate.TabIndex = 20;
                txtTimeInDate.TabStop = false;
                txtTimeInDate.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new System.Drawing.Point(285, 103);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(41, 17);
            UltraLabel4.TabIndex = 30;
            UltraLabel4.Text = "Time In";
            // 
            // txtWorkPerformed
            // 
            txtWorkPerformed.AutoSize = false;
            txtWorkPerformed.Location = new System.Drawing.Point(397, 240);
            txtWorkPerformed.Multiline = true;
            txtWorkPerformed.Name = "txtWorkPerformed";
            txtWorkPerformed.Size = new System.Drawing.Size(261, 94);
            txtWorkPerformed.TabIndex = 10;
            // 
            // txtLunchOutDate
            // 
            {
                txtLunchOutDate.AutoSize = false;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.TextHAlignAsString = "Center";
                    }

                    button.Text = "+ 1";
                    txtLunchOutDate.ButtonsRight.Add(button);
                }

                txtLunchOutDate.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtLunchOutDate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtLunchOutDate.Location = new System.Drawing.Point(397, 123);
                txtLunchOutDate.Name = "txtLunchOutDate";
                txtLunchOutDate.ReadOnly = true;
                txtLunchOutDate.Size = new System.Drawing.Size(131, 20);
                txtLunchOutDate.TabIndex = 21;
                txtLunchOutDate.TabStop = false;
                txtLunchOutDate.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // txtAdminTime
            // 
            {
                txtAdminTime.AutoSize = false;
                txtAdminTime.Location = new System.Drawing.Point(397, 216);
                txtAdminTime.MaskInput = "nn.nn";
                txtAdminTime.MaxValue = 24;
                txtAdminTime.MinValue = 0;
                txtAdminTime.Name = "txtAdminTime";
                txtAdminTime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
                txtAdminTime.Size = new System.Drawing.Size(70, 20);
                txtAdminTime.TabIndex = 9;
            }

            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(285, 126);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(56, 17);
            UltraLabel5.TabIndex = 31;
            UltraLabel5.Text = "Lunch Out";
            // 
            // UltraLabel10
            // 
            UltraLabel10.AutoSize = true;
            UltraLabel10.Location = new System.Drawing.Point(285, 243);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(61, 17);
            UltraLabel10.TabIndex = 39;
            UltraLabel10.Text = "Description";
            // 
            // txtLunchInDate
            // 
            {
                txtLunchInDate.AutoSize = false;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.TextHAlignAsString = "Center";
                    }

                    button.Text = "+ 1";
                    txtLunchInDate.ButtonsRight.Add(button);
                }

                txtLunchInDate.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtLunchInDate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtLunchInDate.Location = new System.Drawing.Point(397, 146);
                txtLunchInDate.Name = "txtLunchInDate";
                txtLunchInDate.ReadOnly = true;
                txtLunchInDate.Size = new System.Drawing.Size(131, 20);
                txtLunchInDate.TabIndex = 22;
                txtLunchInDate.TabStop = false;
                txtLunchInDate.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // UltraLabel11
            // 
            UltraLabel11.AutoSize = true;
            UltraLabel11.Location = new System.Drawing.Point(285, 219);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(101, 17);
            UltraLabel11.TabIndex = 38;
            UltraLabel11.Text = "Admin / Shop Time";
            // 
            // UltraLabel6
            // 
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(285, 149);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(47, 17);
            UltraLabel6.TabIndex = 32;
            UltraLabel6.Text = "Lunch In";
            // 
            // cboTicket
            // 
            {
                cboTicket.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                cboTicket.AutoSize = false;
                cboTicket.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.Image = global::mirevik.My.Resources.Resources.Refresh_16x16;
                        button.Appearance.TextHAlignAsString = "Center";
                        button.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
                        button.Text = "";
                    }

                    cboTicket.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.StateEditorButton("All") { Text = "All" });
                    cboTicket.ButtonsRight.Add(button);
                }

                cboTicket.Location = new System.Drawing.Point(397, 192);
                cboTicket.Name = "cboTicket";
                cboTicket.Size = new System.Drawing.Size(261, 20);
                cboTicket.TabIndex = 8;
            }

            // 
            // txtTimeOutDate
            // 
            {
                txtTimeOutDate.AutoSize = false;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.TextHAlignAsString = "Center";
                    }

                    button.Text = "+ 1";
                    txtTimeOutDate.ButtonsRight.Add(button);
                }

                txtTimeOutDate.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtTimeOutDate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtTimeOutDate.Location = new System.Drawing.Point(397, 169);
                txtTimeOutDate.Name = "txtTimeOutDate";
                txtTimeOutDate.ReadOnly = true;
                txtTimeOutDate.Size = new System.Drawing.Size(131, 20);
                txtTimeOutDate.TabIndex = 23;
                txtTimeOutDate.TabStop = false;
                txtTimeOutDate.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // UltraLabel9
            // 
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new System.Drawing.Point(285, 195);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(72, 17);
            UltraLabel9.TabIndex = 37;
            UltraLabel9.Text = "Service Ticket";
            // 
            // UltraLabel7
            // 
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(285, 172);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(50, 17);
            UltraLabel7.TabIndex = 33;
            UltraLabel7.Text = "Time Out";
            // 
            // cboProject
            // 
            {
                cboProject.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                cboProject.AutoSize = false;
                cboProject.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.Image = global::mirevik.My.Resources.Resources.Refresh_16x16;
                        button.Appearance.TextHAlignAsString = "Center";
                        button.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
                        button.Text = "";
                    }

                    cboProject.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.StateEditorButton("All") { Text = "All" });
                    cboProject.ButtonsRight.Add(button);
                }

                cboProject.Location = new System.Drawing.Point(397, 28);
                cboProject.Name = "cboProject";
                cboProject.Size = new System.Drawing.Size(261, 20);
                cboProject.TabIndex = 6;
            }

            // 
            // txtLunchOutTime
            // 
            {
                txtLunchOutTime.AutoSize = false;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.TextHAlignAsString = "Center";
                    }

                    button.Text = "Current";
                    txtLunchOutTime.ButtonsRight.Add(button);
                }

                txtLunchOutTime.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtLunchOutTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtLunchOutTime.Location = new System.Drawing.Point(532, 123);
                txtLunchOutTime.MaskInput = "{LOC}hh:mm tt";
                txtLunchOutTime.Name = "txtLunchOutTime";
                txtLunchOutTime.Size = new System.Drawing.Size(126, 20);
                txtLunchOutTime.TabIndex = 2;
                txtLunchOutTime.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // UltraLabel8
            // 
            UltraLabel8.AutoSize = true;
            UltraLabel8.Location = new System.Drawing.Point(285, 31);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(67, 17);
            UltraLabel8.TabIndex = 35;
            UltraLabel8.Text = "Project / Job";
            // 
            // txtLunchInTime
            // 
            {
                txtLunchInTime.AutoSize = false;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.TextHAlignAsString = "Center";
                    }

                    button.Text = "Current";
                    txtLunchInTime.ButtonsRight.Add(button);
                }

                txtLunchInTime.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtLunchInTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtLunchInTime.Location = new System.Drawing.Point(532, 146);
                txtLunchInTime.MaskInput = "{LOC}hh:mm tt";
                txtLunchInTime.Name = "txtLunchInTime";
                txtLunchInTime.Size = new System.Drawing.Size(126, 20);
                txtLunchInTime.TabIndex = 3;
                txtLunchInTime.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // txtTimeOutTime
            // 
            {
                txtTimeOutTime.AutoSize = false;
                {
                    var button = new Infragistics.Win.UltraWinEditors.EditorButton();
                    {
                        button.Appearance.FontData.SizeInPoints = 7.75f;
                        button.Appearance.TextHAlignAsString = "Center";
                    }

                    button.Text = "Current";
                    txtTimeOutTime.ButtonsRight.Add(button);
                }

                txtTimeOutTime.DateTime = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
                txtTimeOutTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                txtTimeOutTime.Location = new System.Drawing.Point(532, 169);
                txtTimeOutTime.MaskInput = "{LOC}hh:mm tt";
                txtTimeOutTime.Name = "txtTimeOutTime";
                txtTimeOutTime.Size = new System.Drawing.Size(126, 20);
                txtTimeOutTime.TabIndex = 4;
                txtTimeOutTime.Value = new System.DateTime(2010, 5, 12, 0, 0, 0, 0);
            }

            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter1.Location = new System.Drawing.Point(222, 0);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 0;
            UltraSplitter1.Size = new System.Drawing.Size(4, 570);
            UltraSplitter1.TabIndex = 3;
            // 
            // EmployeeTimeClock
            // 
            AccessibleDescription = "Employee Time Clock";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Control;
            Controls.Add(Panel1);
            Controls.Add(UltraSplitter1);
            Controls.Add(UltraTree1);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Name = "EmployeeTimeClock";
            Size = new System.Drawing.Size(890, 570);
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)FlyoutPanel1).EndInit();
            FlyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)FlyoutPanelControl1).EndInit();
            FlyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)progressRecalcHours.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DevXCalendar.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProjectOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkStartup).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPaySchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeInTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeInDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtWorkPerformed).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchOutDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAdminTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchInDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTicket).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeOutDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchOutTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLunchInTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTimeOutTime).EndInit();
            Load += new EventHandler(TimeClock_Load);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtTimeOutTime;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtLunchInTime;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtLunchOutTime;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtTimeInTime;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtTimeOutDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtLunchInDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtLunchOutDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtTimeInDate;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTicket;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProject;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAdminTime;
        internal System.Windows.Forms.Panel pnlTimeSheets;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStartup;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtWorkPerformed;
        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaySchedule;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.Misc.UltraButton btnAddUpdateCosting;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProjectOrders;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.Misc.UltraButton btnDelete;
        internal Infragistics.Win.Misc.UltraButton btnNew;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal DevExpress.XtraEditors.Controls.CalendarControl DevXCalendar;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel lblCurrentRecordID;
        internal Infragistics.Win.Misc.UltraButton btnRecalcHours;
        internal DevExpress.XtraEditors.ProgressBarControl progressRecalcHours;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TimeSheetGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TimeSheetGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TimeSheetGrid is not null)
                {
                    _TimeSheetGrid.AfterEnterEditMode -= TimeSheetGrid_AfterEnterEditMode;
                    _TimeSheetGrid.AfterExitEditMode -= TimeSheetGrid_AfterExitEditMode;
                    _TimeSheetGrid.DoubleClickRow -= TimeSheetGrid_DoubleClickRow;
                }

                _TimeSheetGrid = value;
                if (_TimeSheetGrid is not null)
                {
                    _TimeSheetGrid.AfterEnterEditMode += TimeSheetGrid_AfterEnterEditMode;
                    _TimeSheetGrid.AfterExitEditMode += TimeSheetGrid_AfterExitEditMode;
                    _TimeSheetGrid.DoubleClickRow += TimeSheetGrid_DoubleClickRow;
                }
            }
        }

        internal PictureBox PictureBox1;
        internal DevExpress.Utils.FlyoutPanel FlyoutPanel1;
        internal DevExpress.Utils.FlyoutPanelControl FlyoutPanelControl1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
    }
}
