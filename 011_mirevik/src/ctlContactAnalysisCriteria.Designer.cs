using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace mirevik
{
    partial class ctlContactAnalysisCriteria
    {
        private IContainer components;
        internal UltraOptionSet optBirthday;
        internal UltraOptionSet OptAnniversary;
        internal UltraTree UltraTree1;
        internal UltraLabel lblProjMgr;
        internal UltraLabel UltraLabel1;
        internal UltraCheckEditor chkMailList;
        internal UltraCheckEditor chkHasEmail;
        internal UltraLabel UltraLabel2;
        internal UltraOptionSet OptLastOrder;
        internal UltraTextEditor TextBox1;
        internal UltraButton Button2;
        internal UltraButton Button1;
        internal UltraLabel UltraLabel3;
        internal UltraLabel UltraLabel4;
        internal UltraLabel UltraLabel5;
        internal UltraLabel UltraLabel6;
        internal UltraPanel UltraPanel1;
        internal UltraCheckEditor UltraCheckEditor1;
        internal UltraOptionSet OptCreated;
        internal UltraLabel UltraLabel7;
        private UltraCheckEditor chkPivotGrid;
        private DevExpress.XtraEditors.DateEdit dtContactOrderDateStart;
        private DevExpress.XtraEditors.DateEdit dtContactCreateDateEnd;
        private DevExpress.XtraEditors.DateEdit dtContactCreateDateStart;
        private DevExpress.XtraEditors.DateEdit dtContactOrderDateEnd;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                };
            }
            finally
            {
                base.Dispose(disposing);
            };
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var optBirthday_DesignerValue = new ValueListItem();
            var optBirthday_DesignerValue2 = new ValueListItem();
            var optBirthday_DesignerValue3 = new ValueListItem();
            var optBirthday_DesignerValue4 = new ValueListItem();
            var optBirthday_DesignerValue5 = new ValueListItem();
            var optBirthday_DesignerValue6 = new ValueListItem();
            var optBirthday_DesignerValue7 = new ValueListItem();
            var optBirthday_DesignerValue8 = new ValueListItem();
            var OptAnniversary_DesignerValue = new ValueListItem();
            var OptAnniversary_DesignerValue2 = new ValueListItem();
            var OptAnniversary_DesignerValue3 = new ValueListItem();
            var OptAnniversary_DesignerValue4 = new ValueListItem();
            var OptAnniversary_DesignerValue5 = new ValueListItem();
            var OptAnniversary_DesignerValue6 = new ValueListItem();
            var OptAnniversary_DesignerValue7 = new ValueListItem();
            var OptAnniversary_DesignerValue8 = new ValueListItem();
            var OptLastOrder_DesignerValue = new ValueListItem();
            var OptLastOrder_DesignerValue2 = new ValueListItem();
            var OptLastOrder_DesignerValue3 = new ValueListItem();
            var OptLastOrder_DesignerValue4 = new ValueListItem();
            var OptLastOrder_DesignerValue5 = new ValueListItem();
            var OptLastOrder_DesignerValue6 = new ValueListItem();
            var OptLastOrder_DesignerValue7 = new ValueListItem();
            var OptLastOrder_DesignerValue8 = new ValueListItem();
            var OptLastOrder_DesignerValue9 = new ValueListItem();
            var OptLastOrder_DesignerValue10 = new ValueListItem();
            var OptLastOrder_DesignerValue11 = new ValueListItem();
            var OptLastOrder_DesignerValue12 = new ValueListItem();
            var OptCreated_DesignerValue = new ValueListItem();
            var OptCreated_DesignerValue2 = new ValueListItem();
            var OptCreated_DesignerValue3 = new ValueListItem();
            var OptCreated_DesignerValue4 = new ValueListItem();
            var OptCreated_DesignerValue5 = new ValueListItem();
            var OptCreated_DesignerValue6 = new ValueListItem();
            var OptCreated_DesignerValue7 = new ValueListItem();
            var OptCreated_DesignerValue8 = new ValueListItem();
            var OptCreated_DesignerValue9 = new ValueListItem();
            var OptCreated_DesignerValue10 = new ValueListItem();
            var OptCreated_DesignerValue11 = new ValueListItem();
            var OptCreated_DesignerValue12 = new ValueListItem();
            optBirthday = new UltraOptionSet();
            OptAnniversary = new UltraOptionSet();
            UltraTree1 = new UltraTree();
            lblProjMgr = new UltraLabel();
            UltraLabel1 = new UltraLabel();
            chkMailList = new UltraCheckEditor();
            chkHasEmail = new UltraCheckEditor();
            UltraLabel2 = new UltraLabel();
            OptLastOrder = new UltraOptionSet();
            TextBox1 = new UltraTextEditor();
            Button2 = new UltraButton();
            Button1 = new UltraButton();
            UltraLabel3 = new UltraLabel();
            UltraLabel4 = new UltraLabel();
            UltraLabel5 = new UltraLabel();
            UltraLabel6 = new UltraLabel();
            UltraPanel1 = new UltraPanel();
            OptCreated = new UltraOptionSet();
            UltraLabel7 = new UltraLabel();
            UltraCheckEditor1 = new UltraCheckEditor();
            chkPivotGrid = new UltraCheckEditor();
            dtContactOrderDateStart = new DevExpress.XtraEditors.DateEdit();
            dtContactOrderDateEnd = new DevExpress.XtraEditors.DateEdit();
            dtContactCreateDateStart = new DevExpress.XtraEditors.DateEdit();
            dtContactCreateDateEnd = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)optBirthday).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OptAnniversary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMailList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHasEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OptLastOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1).BeginInit();
            UltraPanel1.ClientArea.SuspendLayout();
            UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)OptCreated).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPivotGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateEnd.Properties).BeginInit();
            SuspendLayout();
            // 
            // optBirthday
            // 
            optBirthday.BorderStyle = UIElementBorderStyle.None;
            optBirthday_DesignerValue.DataValue = "Today";
            optBirthday_DesignerValue.DisplayText = "Today";
            optBirthday_DesignerValue2.DataValue = "Tomorrow";
            optBirthday_DesignerValue2.DisplayText = "Tomorrow";
            optBirthday_DesignerValue3.DataValue = "ThisWeek";
            optBirthday_DesignerValue3.DisplayText = "This Week";
            optBirthday_DesignerValue4.DataValue = "NextWeek";
            optBirthday_DesignerValue4.DisplayText = "Next Week";
            optBirthday_DesignerValue5.DataValue = "ThisMonth";
            optBirthday_DesignerValue5.DisplayText = "This Month";
            optBirthday_DesignerValue6.DataValue = "NextMonth";
            optBirthday_DesignerValue6.DisplayText = "Next Month";
            optBirthday_DesignerValue7.DataValue = "None";
            optBirthday_DesignerValue7.DisplayText = "None Specified";
            optBirthday_DesignerValue8.DataValue = "Any";
            optBirthday_DesignerValue8.DisplayText = "Any";
            optBirthday.Items.AddRange(new ValueListItem[] { optBirthday_DesignerValue, optBirthday_DesignerValue2, optBirthday_DesignerValue3, optBirthday_DesignerValue4, optBirthday_DesignerValue5, optBirthday_DesignerValue6, optBirthday_DesignerValue7, optBirthday_DesignerValue8 });
            optBirthday.ItemSpacingHorizontal = 14;
            optBirthday.ItemSpacingVertical = 6;
            optBirthday.Location = new Point(124, 6);
            optBirthday.Name = "optBirthday";
            optBirthday.Size = new Size(322, 66);
            optBirthday.TabIndex = 176;
            optBirthday.TextIndentation = 4;
            optBirthday.ValueChanged += new System.EventHandler(optBirthday_ValueChanged);
            // 
            // OptAnniversary
            // 
            OptAnniversary.BorderStyle = UIElementBorderStyle.None;
            OptAnniversary_DesignerValue.DataValue = "Today";
            OptAnniversary_DesignerValue.DisplayText = "Today";
            OptAnniversary_DesignerValue2.DataValue = "Tomorrow";
            OptAnniversary_DesignerValue2.DisplayText = "Tomorrow";
            OptAnniversary_DesignerValue3.DataValue = "ThisWeek";
            OptAnniversary_DesignerValue3.DisplayText = "This Week";
            OptAnniversary_DesignerValue4.DataValue = "NextWeek";
            OptAnniversary_DesignerValue4.DisplayText = "Next Week";
            OptAnniversary_DesignerValue5.DataValue = "ThisMonth";
            OptAnniversary_DesignerValue5.DisplayText = "This Month";
            OptAnniversary_DesignerValue6.DataValue = "NextMonth";
            OptAnniversary_DesignerValue6.DisplayText = "Next Month";
            OptAnniversary_DesignerValue7.DataValue = "None";
            OptAnniversary_DesignerValue7.DisplayText = "None Specified";
            OptAnniversary_DesignerValue8.DataValue = "Any";
            OptAnniversary_DesignerValue8.DisplayText = "Any";
            OptAnniversary.Items.AddRange(new ValueListItem[] { OptAnniversary_DesignerValue, OptAnniversary_DesignerValue2, OptAnniversary_DesignerValue3, OptAnniversary_DesignerValue4, OptAnniversary_DesignerValue5, OptAnniversary_DesignerValue6, OptAnniversary_DesignerValue7, OptAnniversary_DesignerValue8 });
            OptAnniversary.ItemSpacingHorizontal = 14;
            OptAnniversary.ItemSpacingVertical = 6;
            OptAnniversary.Location = new Point(124, 81);
            OptAnniversary.Name = "OptAnniversary";
            OptAnniversary.Size = new Size(322, 64);
            OptAnniversary.TabIndex = 177;
            OptAnniversary.TextIndentation = 4;
            OptAnniversary.ValueChanged += new System.EventHandler(OptAnniversary_ValueChanged);
            // 
            // UltraTree1
            // 
            UltraTree1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            UltraTree1.AutoScrollHorizontal = DefaultableBoolean.True;
            UltraTree1.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
            UltraTree1.DrawsFocusRect = DefaultableBoolean.False;
            UltraTree1.Font = new Font("Tahoma", 8.25f);
            UltraTree1.HideSelection = false;
            UltraTree1.Location = new Point(4, 4);
            UltraTree1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            UltraTree1.Name = "UltraTree1";
            UltraTree1.Size = new Size(223, 428);
            UltraTree1.TabIndex = 474;
            UltraTree1.AfterCheck += new AfterNodeChangedEventHandler(UltraTree1_AfterCheck);
            // 
            // lblProjMgr
            // 
            lblProjMgr.AutoSize = true;
            lblProjMgr.Location = new Point(6, 9);
            lblProjMgr.Name = "lblProjMgr";
            lblProjMgr.Size = new Size(58, 14);
            lblProjMgr.TabIndex = 475;
            lblProjMgr.Text = "Birthday Is";
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(6, 82);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(76, 14);
            UltraLabel1.TabIndex = 476;
            UltraLabel1.Text = "Anniversary Is";
            // 
            // chkMailList
            // 
            chkMailList.Location = new Point(156, 405);
            chkMailList.Name = "chkMailList";
            chkMailList.Size = new Size(117, 19);
            chkMailList.TabIndex = 477;
            chkMailList.Text = "Is On Mailing List";
            chkMailList.CheckedChanged += new EventHandler(CheckBox6_CheckStateChanged);
            // 
            // chkHasEmail
            // 
            chkHasEmail.Location = new Point(290, 405);
            chkHasEmail.Name = "chkHasEmail";
            chkHasEmail.Size = new Size(154, 19);
            chkHasEmail.TabIndex = 478;
            chkHasEmail.Text = "Has Work e-mail Address";
            chkHasEmail.CheckedChanged += new EventHandler(CheckBox1_CheckStateChanged);
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new Point(6, 162);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(95, 14);
            UltraLabel2.TabIndex = 480;
            UltraLabel2.Text = "Last Order Placed";
            // 
            // OptLastOrder
            // 
            OptLastOrder.BorderStyle = UIElementBorderStyle.None;
            OptLastOrder_DesignerValue.DataValue = "Today";
            OptLastOrder_DesignerValue.DisplayText = "Today";
            OptLastOrder_DesignerValue2.DataValue = "ThisWeek";
            OptLastOrder_DesignerValue2.DisplayText = "This Week";
            OptLastOrder_DesignerValue3.DataValue = "LastWeek";
            OptLastOrder_DesignerValue3.DisplayText = "Last Week";
            OptLastOrder_DesignerValue4.DataValue = "ThisMonth";
            OptLastOrder_DesignerValue4.DisplayText = "This Month";
            OptLastOrder_DesignerValue5.DataValue = "LastMonth";
            OptLastOrder_DesignerValue5.DisplayText = "Last Month";
            OptLastOrder_DesignerValue6.DataValue = "ThisQuarter";
            OptLastOrder_DesignerValue6.DisplayText = "This Quarter";
            OptLastOrder_DesignerValue7.DataValue = "LastQuarter";
            OptLastOrder_DesignerValue7.DisplayText = "Last Quarter";
            OptLastOrder_DesignerValue8.DataValue = "ThisYear";
            OptLastOrder_DesignerValue8.DisplayText = "This Year";
            OptLastOrder_DesignerValue9.DataValue = "LastYear";
            OptLastOrder_DesignerValue9.DisplayText = "Last Year";
            OptLastOrder_DesignerValue10.DataValue = "Last2Years";
            OptLastOrder_DesignerValue10.DisplayText = "Last 2 years";
            OptLastOrder_DesignerValue11.DataValue = "Never";
            OptLastOrder_DesignerValue11.DisplayText = "Never";
            OptLastOrder_DesignerValue12.DataValue = "AnyTime";
            OptLastOrder_DesignerValue12.DisplayText = "Any Time";
            OptLastOrder.Items.AddRange(new ValueListItem[] { OptLastOrder_DesignerValue, OptLastOrder_DesignerValue2, OptLastOrder_DesignerValue3, OptLastOrder_DesignerValue4, OptLastOrder_DesignerValue5, OptLastOrder_DesignerValue6, OptLastOrder_DesignerValue7, OptLastOrder_DesignerValue8, OptLastOrder_DesignerValue9, OptLastOrder_DesignerValue10, OptLastOrder_DesignerValue11, OptLastOrder_DesignerValue12 });
            OptLastOrder.ItemSpacingHorizontal = 14;
            OptLastOrder.ItemSpacingVertical = 6;
            OptLastOrder.Location = new Point(124, 159);
            OptLastOrder.Name = "OptLastOrder";
            OptLastOrder.Size = new Size(322, 78);
            OptLastOrder.TabIndex = 479;
            OptLastOrder.TextIndentation = 4;
            OptLastOrder.ValueChanged += new System.EventHandler(OptLastOrder_ValueChanged);
            // 
            // TextBox1
            // 
            TextBox1.AutoSize = false;
            TextBox1.Location = new Point(231, 276);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new Size(471, 126);
            TextBox1.TabIndex = 535;
            TextBox1.UseFlatMode = DefaultableBoolean.False;
            // 
            // Button2
            // 
            Button2.Location = new Point(420, 406);
            Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Button2.Name = "Button2";
            Button2.Size = new Size(91, 25);
            Button2.TabIndex = 534;
            Button2.Text = "Clear Criteria";
            Button2.Click += new System.EventHandler(Button2_Click);
            // 
            // Button1
            // 
            Button1.Location = new Point(621, 406);
            Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Button1.Name = "Button1";
            Button1.Size = new Size(79, 25);
            Button1.TabIndex = 533;
            Button1.Text = "Run Query";
            Button1.Click += new System.EventHandler(Button1_Click);
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new Point(6, 351);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(107, 14);
            UltraLabel3.TabIndex = 536;
            UltraLabel3.Text = "Order Date Between";
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new Point(245, 351);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new Size(24, 14);
            UltraLabel4.TabIndex = 539;
            UltraLabel4.Text = "And";
            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new Point(245, 373);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new Size(24, 14);
            UltraLabel5.TabIndex = 543;
            UltraLabel5.Text = "And";
            // 
            // UltraLabel6
            // 
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new Point(6, 373);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new Size(92, 14);
            UltraLabel6.TabIndex = 540;
            UltraLabel6.Text = "Created Between";
            // 
            // UltraPanel1
            // 
            UltraPanel1.AutoScroll = true;
            // 
            // UltraPanel1.ClientArea
            // 
            UltraPanel1.ClientArea.Controls.Add(dtContactCreateDateEnd);
            UltraPanel1.ClientArea.Controls.Add(dtContactCreateDateStart);
            UltraPanel1.ClientArea.Controls.Add(dtContactOrderDateEnd);
            UltraPanel1.ClientArea.Controls.Add(dtContactOrderDateStart);
            UltraPanel1.ClientArea.Controls.Add(OptCreated);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel7);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel4);
            UltraPanel1.ClientArea.Controls.Add(UltraCheckEditor1);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel5);
            UltraPanel1.ClientArea.Controls.Add(optBirthday);
            UltraPanel1.ClientArea.Controls.Add(OptAnniversary);
            UltraPanel1.ClientArea.Controls.Add(lblProjMgr);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel6);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel1);
            UltraPanel1.ClientArea.Controls.Add(chkMailList);
            UltraPanel1.ClientArea.Controls.Add(chkHasEmail);
            UltraPanel1.ClientArea.Controls.Add(OptLastOrder);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel3);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel2);
            UltraPanel1.Location = new Point(231, 4);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new Size(471, 266);
            UltraPanel1.TabIndex = 544;
            // 
            // OptCreated
            // 
            OptCreated.BorderStyle = UIElementBorderStyle.None;
            OptCreated_DesignerValue.DataValue = "Today";
            OptCreated_DesignerValue.DisplayText = "Today";
            OptCreated_DesignerValue2.DataValue = "ThisWeek";
            OptCreated_DesignerValue2.DisplayText = "This Week";
            OptCreated_DesignerValue3.DataValue = "LastWeek";
            OptCreated_DesignerValue3.DisplayText = "Last Week";
            OptCreated_DesignerValue4.DataValue = "ThisMonth";
            OptCreated_DesignerValue4.DisplayText = "This Month";
            OptCreated_DesignerValue5.DataValue = "LastMonth";
            OptCreated_DesignerValue5.DisplayText = "Last Month";
            OptCreated_DesignerValue6.DataValue = "ThisQuarter";
            OptCreated_DesignerValue6.DisplayText = "This Quarter";
            OptCreated_DesignerValue7.DataValue = "LastQuarter";
            OptCreated_DesignerValue7.DisplayText = "Last Quarter";
            OptCreated_DesignerValue8.DataValue = "ThisYear";
            OptCreated_DesignerValue8.DisplayText = "This Year";
            OptCreated_DesignerValue9.DataValue = "LastYear";
            OptCreated_DesignerValue9.DisplayText = "Last Year";
            OptCreated_DesignerValue10.DataValue = "Last2Years";
            OptCreated_DesignerValue10.DisplayText = "Last 2 years";
            OptCreated_DesignerValue11.DataValue = "Never";
            OptCreated_DesignerValue11.DisplayText = "Never";
            OptCreated_DesignerValue12.DataValue = "AnyTime";
            OptCreated_DesignerValue12.DisplayText = "Any Time";
            OptCreated.Items.AddRange(new ValueListItem[] { OptCreated_DesignerValue, OptCreated_DesignerValue2, OptCreated_DesignerValue3, OptCreated_DesignerValue4, OptCreated_DesignerValue5, OptCreated_DesignerValue6, OptCreated_DesignerValue7, OptCreated_DesignerValue8, OptCreated_DesignerValue9, OptCreated_DesignerValue10, OptCreated_DesignerValue11, OptCreated_DesignerValue12 });
            OptCreated.ItemSpacingHorizontal = 14;
            OptCreated.ItemSpacingVertical = 6;
            OptCreated.Location = new Point(124, 251);
            OptCreated.Name = "OptCreated";
            OptCreated.Size = new Size(322, 78);
            OptCreated.TabIndex = 545;
            OptCreated.TextIndentation = 4;
            OptCreated.ValueChanged += new System.EventHandler(OptCreated_ValueChanged);
            // 
            // UltraLabel7
            // 
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new Point(6, 254);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new Size(44, 14);
            UltraLabel7.TabIndex = 546;
            UltraLabel7.Text = "Created";
            // 
            // UltraCheckEditor1
            // 
            UltraCheckEditor1.Location = new Point(17, 405);
            UltraCheckEditor1.Name = "UltraCheckEditor1";
            UltraCheckEditor1.Size = new Size(117, 19);
            UltraCheckEditor1.TabIndex = 544;
            UltraCheckEditor1.Text = "Include Deleted";
            UltraCheckEditor1.CheckedChanged += new EventHandler(UltraCheckEditor1_CheckedChanged);
            // 
            // chkPivotGrid
            // 
            chkPivotGrid.AutoSize = true;
            chkPivotGrid.Location = new Point(520, 411);
            chkPivotGrid.Name = "chkPivotGrid";
            chkPivotGrid.Size = new Size(94, 17);
            chkPivotGrid.TabIndex = 551;
            chkPivotGrid.Text = "Use Pivot Grid";
            // 
            // dtContactOrderDateStart
            // 
            dtContactOrderDateStart.EditValue = null;
            dtContactOrderDateStart.Location = new Point(124, 345);
            dtContactOrderDateStart.Name = "dtContactOrderDateStart";
            dtContactOrderDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactOrderDateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactOrderDateStart.Size = new Size(103, 20);
            dtContactOrderDateStart.TabIndex = 547;
            dtContactOrderDateStart.EditValueChanged += new System.EventHandler(dtcontactLastOrderDateStart_TextChanged);
            // 
            // dtContactOrderDateEnd
            // 
            dtContactOrderDateEnd.EditValue = null;
            dtContactOrderDateEnd.Location = new Point(287, 345);
            dtContactOrderDateEnd.Name = "dtContactOrderDateEnd";
            dtContactOrderDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactOrderDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactOrderDateEnd.Size = new Size(103, 20);
            dtContactOrderDateEnd.TabIndex = 548;
            dtContactOrderDateEnd.EditValueChanged += new System.EventHandler(dtcontactLastOrderDateEnd_TextChanged);
            // 
            // dtContactCreateDateStart
            // 
            dtContactCreateDateStart.EditValue = null;
            dtContactCreateDateStart.Location = new Point(124, 370);
            dtContactCreateDateStart.Name = "dtContactCreateDateStart";
            dtContactCreateDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactCreateDateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactCreateDateStart.Size = new Size(103, 20);
            dtContactCreateDateStart.TabIndex = 549;
            dtContactCreateDateStart.EditValueChanged += new System.EventHandler(dtcontactCreateDateStart_TextChanged);
            // 
            // dtContactCreateDateEnd
            // 
            dtContactCreateDateEnd.EditValue = null;
            dtContactCreateDateEnd.Location = new Point(287, 370);
            dtContactCreateDateEnd.Name = "dtContactCreateDateEnd";
            dtContactCreateDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactCreateDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtContactCreateDateEnd.Size = new Size(103, 20);
            dtContactCreateDateEnd.TabIndex = 550;
            dtContactCreateDateEnd.EditValueChanged += new System.EventHandler(dtcontactCreateDateEnd_TextChanged);
            // 
            // ctlContactAnalysisCriteria
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(chkPivotGrid);
            Controls.Add(TextBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(UltraTree1);
            Controls.Add(UltraPanel1);
            Name = "ctlContactAnalysisCriteria";
            Size = new Size(708, 436);
            ((System.ComponentModel.ISupportInitialize)optBirthday).EndInit();
            ((System.ComponentModel.ISupportInitialize)OptAnniversary).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMailList).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHasEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)OptLastOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1).EndInit();
            UltraPanel1.ClientArea.ResumeLayout(false);
            UltraPanel1.ClientArea.PerformLayout();
            UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)OptCreated).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCheckEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPivotGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateEnd.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
