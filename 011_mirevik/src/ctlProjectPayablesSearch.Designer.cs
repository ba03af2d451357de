using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using DevExpress.Utils;
using Infragistics.Documents.Excel;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinToolTip;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlProjectPayablesSearch : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel pnlCriteria;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel pnlResults;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptDueDate;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptVendorInvDate;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptCreateDate;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.Misc.UltraLabel lblVendor;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsePaid;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optPaid;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtCr8Start;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtCr8End;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDueStart;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDueEnd;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtPaidOnDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal System.Windows.Forms.Panel pnlGrid;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtPaidStart;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtPaidEnd;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsDeposit;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox4;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private ctlSaveQueries SaveQueriesCTL;
        private GridTemplate PayablesCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid PayablesGrid;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var _Appearance = new Infragistics.Win.Appearance();
            var _ValueListItem1 = new Infragistics.Win.ValueListItem();
            var _ValueListItem2 = new Infragistics.Win.ValueListItem();
            var _ValueListItem3 = new Infragistics.Win.ValueListItem();
            var _ValueListItem4 = new Infragistics.Win.ValueListItem();
            var _ValueListItem5 = new Infragistics.Win.ValueListItem();
            var _ValueListItem6 = new Infragistics.Win.ValueListItem();
            var _ValueListItem7 = new Infragistics.Win.ValueListItem();
            var _ValueListItem8 = new Infragistics.Win.ValueListItem();
            var _ValueListItem9 = new Infragistics.Win.ValueListItem();
            var _ValueListItem10 = new Infragistics.Win.ValueListItem();
            var _ValueListItem11 = new Infragistics.Win.ValueListItem();
            var _ValueListItem12 = new Infragistics.Win.ValueListItem();
            var _ValueListItem13 = new Infragistics.Win.ValueListItem();
            var _ValueListItem14 = new Infragistics.Win.ValueListItem();
            var _ValueListItem15 = new Infragistics.Win.ValueListItem();
            var _ValueListItem16 = new Infragistics.Win.ValueListItem();
            var _ValueListItem17 = new Infragistics.Win.ValueListItem();
            var _ValueListItem18 = new Infragistics.Win.ValueListItem();
            var _ValueListItem19 = new Infragistics.Win.ValueListItem();
            var _ValueListItem20 = new Infragistics.Win.ValueListItem();
            var _ValueListItem21 = new Infragistics.Win.ValueListItem();
            var _ValueListItem22 = new Infragistics.Win.ValueListItem();
            var _Appearance1 = new Infragistics.Win.Appearance();
            var _Appearance2 = new Infragistics.Win.Appearance();
            var _Appearance3 = new Infragistics.Win.Appearance();
            var _Appearance4 = new Infragistics.Win.Appearance();
            var _Appearance5 = new Infragistics.Win.Appearance();
            var _Appearance6 = new Infragistics.Win.Appearance();
            var _Appearance7 = new Infragistics.Win.Appearance();
            var _Appearance8 = new Infragistics.Win.Appearance();
            var _ValueListItem30 = new Infragistics.Win.ValueListItem();
            var _ValueListItem31 = new Infragistics.Win.ValueListItem();
            var _Appearance9 = new Infragistics.Win.Appearance();
            var _Appearance10 = new Infragistics.Win.Appearance();
            var _ValueListItem32 = new Infragistics.Win.ValueListItem();
            var _ValueListItem33 = new Infragistics.Win.ValueListItem();
            var _ValueListItem34 = new Infragistics.Win.ValueListItem();
            var _ValueListItem35 = new Infragistics.Win.ValueListItem();
            var _ValueListItem36 = new Infragistics.Win.ValueListItem();
            var _ValueListItem37 = new Infragistics.Win.ValueListItem();
            var _ValueListItem38 = new Infragistics.Win.ValueListItem();
            var _ValueListItem39 = new Infragistics.Win.ValueListItem();
            var _ValueListItem40 = new Infragistics.Win.ValueListItem();
            var _ValueListItem41 = new Infragistics.Win.ValueListItem();
            var _ValueListItem42 = new Infragistics.Win.ValueListItem();
            var _ValueListItem43 = new Infragistics.Win.ValueListItem();
            var _ValueListItem44 = new Infragistics.Win.ValueListItem();
            var _ValueListItem45 = new Infragistics.Win.ValueListItem();
            var _ValueListItem46 = new Infragistics.Win.ValueListItem();
            var _ValueListItem47 = new Infragistics.Win.ValueListItem();
            var _ValueListItem48 = new Infragistics.Win.ValueListItem();
            var _ValueListItem49 = new Infragistics.Win.ValueListItem();
            var _ValueListItem50 = new Infragistics.Win.ValueListItem();
            var _ValueListItem51 = new Infragistics.Win.ValueListItem();
            var _ValueListItem52 = new Infragistics.Win.ValueListItem();
            var _ValueListItem53 = new Infragistics.Win.ValueListItem();
            var _ValueListItem54 = new Infragistics.Win.ValueListItem();
            var _ValueListItem55 = new Infragistics.Win.ValueListItem();
            var _ValueListItem56 = new Infragistics.Win.ValueListItem();
            var _ValueListItem57 = new Infragistics.Win.ValueListItem();
            var _ValueListItem58 = new Infragistics.Win.ValueListItem();
            var _Appearance11 = new Infragistics.Win.Appearance();
            var _EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            UltraToolbar UltraToolbar1_SaveAndPrint = new UltraToolbar("SaveAndPrint");
            var _ButtonTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            var _ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            var _PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            var _ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            this.pnlCriteria = new System.Windows.Forms.Panel();
            this.chkIsDeposit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dtPaidStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.UltraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.OptVendorInvDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.dtPaidEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtDueStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dtDueEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtCr8Start = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dtCr8End = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.optPaid = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkUsePaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this.cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblVendor = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.OptDueDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.OptCreateDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.dtPaidOnDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtPaidOnDate.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.dtPaidOnDate_EditorButtonClick);
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._POSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._POSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._POSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._POSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkIsDeposit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtPaidStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox4).BeginInit();
            this.UltraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraOptionSet2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).BeginInit();
            this.UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.OptVendorInvDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtPaidEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtDueStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtDueEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtCr8Start).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtCr8End).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optPaid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkUsePaid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox3).BeginInit();
            this.UltraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.OptDueDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).BeginInit();
            this.UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.OptCreateDate).BeginInit();
            this.pnlResults.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dtPaidOnDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.AutoScroll = true;
            this.pnlCriteria.Controls.Add(this.chkIsDeposit);
            this.pnlCriteria.Controls.Add(this.UltraLabel4);
            this.pnlCriteria.Controls.Add(this.dtPaidStart);
            this.pnlCriteria.Controls.Add(this.UltraGroupBox4);
            this.pnlCriteria.Controls.Add(this.UltraGroupBox2);
            this.pnlCriteria.Controls.Add(this.UltraLabel10);
            this.pnlCriteria.Controls.Add(this.dtPaidEnd);
            this.pnlCriteria.Controls.Add(this.dtDueStart);
            this.pnlCriteria.Controls.Add(this.UltraLabel2);
            this.pnlCriteria.Controls.Add(this.UltraLabel7);
            this.pnlCriteria.Controls.Add(this.dtDueEnd);
            this.pnlCriteria.Controls.Add(this.dtCr8Start);
            this.pnlCriteria.Controls.Add(this.UltraLabel9);
            this.pnlCriteria.Controls.Add(this.UltraLabel6);
            this.pnlCriteria.Controls.Add(this.dtCr8End);
            this.pnlCriteria.Controls.Add(this.optPaid);
            this.pnlCriteria.Controls.Add(this.chkUsePaid);
            this.pnlCriteria.Controls.Add(this.cboDivision);
            this.pnlCriteria.Controls.Add(this.lblDivision);
            this.pnlCriteria.Controls.Add(this.cboVendor);
            this.pnlCriteria.Controls.Add(this.lblVendor);
            this.pnlCriteria.Controls.Add(this.UltraButton2);
            this.pnlCriteria.Controls.Add(this.UltraButton1);
            this.pnlCriteria.Controls.Add(this.UltraGroupBox3);
            this.pnlCriteria.Controls.Add(this.UltraGroupBox1);
            this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCriteria.Location = new System.Drawing.Point(0, 29);
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.Size = new System.Drawing.Size(771, 311);
            this.pnlCriteria.TabIndex = 0;
            // 
            // chkIsDeposit
            // 
            this.chkIsDeposit.Location = new System.Drawing.Point(379, 282);
            this.chkIsDeposit.Name = "chkIsDeposit";
            this.chkIsDeposit.Size = new System.Drawing.Size(91, 20);
            this.chkIsDeposit.TabIndex = 607;
            this.chkIsDeposit.Text = "Is Deposit";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.ImeMode = ImeMode.NoControl;
            this.UltraLabel4.Location = new System.Drawing.Point(9, 85);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(71, 17);
            this.UltraLabel4.TabIndex = 604;
            this.UltraLabel4.Text = "Paid Between";
            // 
            // dtPaidStart
            // 
            this.dtPaidStart.AutoSize = false;
            _Appearance.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.dtPaidStart.ButtonAppearance = _Appearance;
            this.dtPaidStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtPaidStart.Location = new System.Drawing.Point(143, 82);
            this.dtPaidStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtPaidStart.Name = "dtPaidStart";
            this.dtPaidStart.Size = new System.Drawing.Size(90, 20);
            this.dtPaidStart.TabIndex = 603;
            this.dtPaidStart.Value = null;
            // 
            // UltraGroupBox4
            // 
            this.UltraGroupBox4.ContentPadding.Left = 10;
            this.UltraGroupBox4.Controls.Add(this.UltraOptionSet2);
            this.UltraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.UltraGroupBox4.Location = new System.Drawing.Point(9, 156);
            this.UltraGroupBox4.Name = "UltraGroupBox4";
            this.UltraGroupBox4.Size = new System.Drawing.Size(336, 120);
            this.UltraGroupBox4.TabIndex = 578;
            this.UltraGroupBox4.Text = "Vendor Invoice Date";
            this.UltraGroupBox4.Visible = false;
            // 
            // UltraOptionSet2
            // 
            this.UltraOptionSet2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.UltraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _ValueListItem1.DataValue = "Today";
            _ValueListItem1.DisplayText = "Today";
            _ValueListItem2.DataValue = "Yesterday";
            _ValueListItem2.DisplayText = "Yesterday";
            _ValueListItem3.DataValue = "ThisWeek";
            _ValueListItem3.DisplayText = "This Week";
            _ValueListItem4.DataValue = "LastWeek";
            _ValueListItem4.DisplayText = "Last Week";
            _ValueListItem5.DataValue = "ThisMonth";
            _ValueListItem5.DisplayText = "This Month";
            _ValueListItem6.DataValue = "LastMonth";
            _ValueListItem6.DisplayText = "Last Month";
            _ValueListItem7.DataValue = "ThisQuarter";
            _ValueListItem7.DisplayText = "This Quarter";
            _ValueListItem8.DataValue = "LastQuarter";
            _ValueListItem8.DisplayText = "Last Quarter";
            _ValueListItem9.DataValue = "ThisYear";
            _ValueListItem9.DisplayText = "This Year";
            _ValueListItem10.DataValue = "LastYear";
            _ValueListItem10.DisplayText = "Last Year";
            _ValueListItem11.DataValue = "Last2Years";
            _ValueListItem11.DisplayText = "Last 2 years";
            this.UltraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem1, _ValueListItem2, _ValueListItem3, _ValueListItem4, _ValueListItem5, _ValueListItem6, _ValueListItem7, _ValueListItem8, _ValueListItem9, _ValueListItem10, _ValueListItem11 });
            this.UltraOptionSet2.ItemSpacingHorizontal = 18;
            this.UltraOptionSet2.ItemSpacingVertical = 5;
            this.UltraOptionSet2.Location = new System.Drawing.Point(8, 19);
            this.UltraOptionSet2.Name = "UltraOptionSet2";
            this.UltraOptionSet2.Size = new System.Drawing.Size(314, 95);
            this.UltraOptionSet2.TabIndex = 567;
            this.UltraOptionSet2.TextIndentation = 4;
            // 
            // UltraGroupBox2
            // 
            this.UltraGroupBox2.ContentPadding.Left = 10;
            this.UltraGroupBox2.Controls.Add(this.OptVendorInvDate);
            this.UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.UltraGroupBox2.Location = new System.Drawing.Point(9, 156);
            this.UltraGroupBox2.Name = "UltraGroupBox2";
            this.UltraGroupBox2.Size = new System.Drawing.Size(336, 116);
            this.UltraGroupBox2.TabIndex = 578;
            this.UltraGroupBox2.Text = "Vendor Invoice Date";
            // 
            // OptVendorInvDate
            // 
            this.OptVendorInvDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.OptVendorInvDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _ValueListItem12.DataValue = "Today";
            _ValueListItem12.DisplayText = "Today";
            _ValueListItem13.DataValue = "Yesterday";
            _ValueListItem13.DisplayText = "Yesterday";
            _ValueListItem14.DataValue = "ThisWeek";
            _ValueListItem14.DisplayText = "This Week";
            _ValueListItem15.DataValue = "LastWeek";
            _ValueListItem15.DisplayText = "Last Week";
            _ValueListItem16.DataValue = "ThisMonth";
            _ValueListItem16.DisplayText = "This Month";
            _ValueListItem17.DataValue = "LastMonth";
            _ValueListItem17.DisplayText = "Last Month";
            _ValueListItem18.DataValue = "ThisQuarter";
            _ValueListItem18.DisplayText = "This Quarter";
            _ValueListItem19.DataValue = "LastQuarter";
            _ValueListItem19.DisplayText = "Last Quarter";
            _ValueListItem20.DataValue = "ThisYear";
            _ValueListItem20.DisplayText = "This Year";
            _ValueListItem21.DataValue = "LastYear";
            _ValueListItem21.DisplayText = "Last Year";
            _ValueListItem22.DataValue = "Last2Years";
            _ValueListItem22.DisplayText = "Last 2 years";
            this.OptVendorInvDate.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem12, _ValueListItem13, _ValueListItem14, _ValueListItem15, _ValueListItem16, _ValueListItem17, _ValueListItem18, _ValueListItem19, _ValueListItem20, _ValueListItem21, _ValueListItem22 });
            this.OptVendorInvDate.ItemSpacingHorizontal = 34;
            this.OptVendorInvDate.ItemSpacingVertical = 5;
            this.OptVendorInvDate.Location = new System.Drawing.Point(16, 19);
            this.OptVendorInvDate.Name = "OptVendorInvDate";
            this.OptVendorInvDate.Size = new System.Drawing.Size(314, 79);
            this.OptVendorInvDate.TabIndex = 567;
            this.OptVendorInvDate.TextIndentation = 4;
            // 
            // UltraLabel10
            // 
            _Appearance1.ForeColor = Color.LightSteelBlue;
            _Appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.UltraLabel10.Appearance = _Appearance1;
            this.UltraLabel10.ImeMode = ImeMode.NoControl;
            this.UltraLabel10.Location = new System.Drawing.Point(239, 85);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(9, 17);
            this.UltraLabel10.TabIndex = 606;
            this.UltraLabel10.Text = "-";
            // 
            // dtPaidEnd
            // 
            this.dtPaidEnd.AutoSize = false;
            _Appearance2.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.dtPaidEnd.ButtonAppearance = _Appearance2;
            this.dtPaidEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtPaidEnd.Location = new System.Drawing.Point(253, 81);
            this.dtPaidEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtPaidEnd.Name = "dtPaidEnd";
            this.dtPaidEnd.Size = new System.Drawing.Size(92, 20);
            this.dtPaidEnd.TabIndex = 605;
            this.dtPaidEnd.Value = null;
            // 
            // dtDueStart
            // 
            this.dtDueStart.AutoSize = false;
            _Appearance3.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.dtDueStart.ButtonAppearance = _Appearance3;
            this.dtDueStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtDueStart.Location = new System.Drawing.Point(143, 58);
            this.dtDueStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtDueStart.Name = "dtDueStart";
            this.dtDueStart.Size = new System.Drawing.Size(90, 20);
            this.dtDueStart.TabIndex = 599;
            this.dtDueStart.Value = null;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.ImeMode = ImeMode.NoControl;
            this.UltraLabel2.Location = new System.Drawing.Point(9, 61);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(126, 17);
            this.UltraLabel2.TabIndex = 600;
            this.UltraLabel2.Text = "Due Between";
            // 
            // UltraLabel7
            // 
            _Appearance4.ForeColor = Color.LightSteelBlue;
            _Appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.UltraLabel7.Appearance = _Appearance4;
            this.UltraLabel7.ImeMode = ImeMode.NoControl;
            this.UltraLabel7.Location = new System.Drawing.Point(239, 36);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(9, 17);
            this.UltraLabel7.TabIndex = 602;
            this.UltraLabel7.Text = "-";
            // 
            // dtDueEnd
            // 
            this.dtDueEnd.AutoSize = false;
            _Appearance5.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.dtDueEnd.ButtonAppearance = _Appearance5;
            this.dtDueEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtDueEnd.Location = new System.Drawing.Point(253, 58);
            this.dtDueEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtDueEnd.Name = "dtDueEnd";
            this.dtDueEnd.Size = new System.Drawing.Size(92, 20);
            this.dtDueEnd.TabIndex = 601;
            this.dtDueEnd.Value = null;
            // 
            // dtCr8Start
            // 
            this.dtCr8Start.AutoSize = false;
            _Appearance6.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.dtCr8Start.ButtonAppearance = _Appearance6;
            this.dtCr8Start.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtCr8Start.Location = new System.Drawing.Point(143, 35);
            this.dtCr8Start.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtCr8Start.Name = "dtCr8Start";
            this.dtCr8Start.Size = new System.Drawing.Size(90, 20);
            this.dtCr8Start.TabIndex = 595;
            this.dtCr8Start.Value = null;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.ImeMode = ImeMode.NoControl;
            this.UltraLabel9.Location = new System.Drawing.Point(9, 37);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(126, 16);
            this.UltraLabel9.TabIndex = 596;
            this.UltraLabel9.Text = "Created Between";
            // 
            // UltraLabel6
            // 
            _Appearance7.ForeColor = Color.LightSteelBlue;
            _Appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.UltraLabel6.Appearance = _Appearance7;
            this.UltraLabel6.ImeMode = ImeMode.NoControl;
            this.UltraLabel6.Location = new System.Drawing.Point(239, 61);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(9, 17);
            this.UltraLabel6.TabIndex = 598;
            this.UltraLabel6.Text = "-";
            // 
            // dtCr8End
            // 
            this.dtCr8End.AutoSize = false;
            _Appearance8.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.dtCr8End.ButtonAppearance = _Appearance8;
            this.dtCr8End.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtCr8End.Location = new System.Drawing.Point(253, 35);
            this.dtCr8End.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtCr8End.Name = "dtCr8End";
            this.dtCr8End.Size = new System.Drawing.Size(92, 20);
            this.dtCr8End.TabIndex = 597;
            this.dtCr8End.Value = null;
            // 
            // optPaid
            // 
            this.optPaid.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _ValueListItem30.DataValue = "Paid";
            _ValueListItem30.DisplayText = "";
            _ValueListItem31.DataValue = "Not Paid";
            this.optPaid.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem30, _ValueListItem31 });
            this.optPaid.ItemSpacingHorizontal = 6;
            this.optPaid.Location = new System.Drawing.Point(164, 9);
            this.optPaid.Name = "optPaid";
            this.optPaid.Size = new System.Drawing.Size(126, 16);
            this.optPaid.TabIndex = 594;
            // 
            // chkUsePaid
            // 
            this.chkUsePaid.Checked = true;
            this.chkUsePaid.CheckState = CheckState.Checked;
            this.chkUsePaid.Location = new System.Drawing.Point(143, 9);
            this.chkUsePaid.Name = "chkUsePaid";
            this.chkUsePaid.Size = new System.Drawing.Size(15, 17);
            this.chkUsePaid.TabIndex = 593;
            this.chkUsePaid.Visible = false;
            // 
            // cboDivision
            // 
            this.cboDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboDivision.AutoSize = false;
            _Appearance9.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.cboDivision.ButtonAppearance = _Appearance9;
            this.cboDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllowResizingAndFixedResultsSize;
            this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDivision.HideSelection = false;
            this.cboDivision.Location = new System.Drawing.Point(143, 130);
            this.cboDivision.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(202, 20);
            this.cboDivision.TabIndex = 589;
            this.cboDivision.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDivision
            // 
            this.lblDivision.ImeMode = ImeMode.NoControl;
            this.lblDivision.Location = new System.Drawing.Point(9, 133);
            this.lblDivision.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(126, 14);
            this.lblDivision.TabIndex = 590;
            this.lblDivision.Text = "Division";
            // 
            // cboVendor
            // 
            this.cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboVendor.AutoSize = false;
            _Appearance10.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.cboVendor.ButtonAppearance = _Appearance10;
            this.cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.AllowResizingAndFixedResultsSize;
            this.cboVendor.HideSelection = false;
            this.cboVendor.Location = new System.Drawing.Point(143, 106);
            this.cboVendor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(202, 20);
            this.cboVendor.TabIndex = 587;
            this.cboVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblVendor
            // 
            this.lblVendor.ImeMode = ImeMode.NoControl;
            this.lblVendor.Location = new System.Drawing.Point(9, 109);
            this.lblVendor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(126, 15);
            this.lblVendor.TabIndex = 588;
            this.lblVendor.Text = "Vendor";
            // 
            // UltraButton2
            // 
            this.UltraButton2.Location = new System.Drawing.Point(617, 278);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(87, 21);
            this.UltraButton2.TabIndex = 582;
            this.UltraButton2.Text = "Clear Criteria";
            // 
            // UltraButton1
            // 
            this.UltraButton1.Location = new System.Drawing.Point(710, 278);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(51, 21);
            this.UltraButton1.TabIndex = 581;
            this.UltraButton1.Text = "Search";
            // 
            // UltraGroupBox3
            // 
            this.UltraGroupBox3.ContentPadding.Left = 10;
            this.UltraGroupBox3.Controls.Add(this.OptDueDate);
            this.UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.UltraGroupBox3.Location = new System.Drawing.Point(366, 3);
            this.UltraGroupBox3.Name = "UltraGroupBox3";
            this.UltraGroupBox3.Size = new System.Drawing.Size(395, 147);
            this.UltraGroupBox3.TabIndex = 579;
            this.UltraGroupBox3.Text = "Due Date";
            // 
            // OptDueDate
            // 
            this.OptDueDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _ValueListItem32.DataValue = "Yesterday";
            _ValueListItem32.DisplayText = "Yesterday";
            _ValueListItem33.DataValue = "Today";
            _ValueListItem33.DisplayText = "Today";
            _ValueListItem34.DataValue = "Tomorrow";
            _ValueListItem34.DisplayText = "Tomorrow";
            _ValueListItem35.DataValue = "LastWeek";
            _ValueListItem35.DisplayText = "Last Week";
            _ValueListItem36.DataValue = "ThisWeek";
            _ValueListItem36.DisplayText = "This Week";
            _ValueListItem37.DataValue = "NextWeek";
            _ValueListItem37.DisplayText = "Next Week";
            _ValueListItem38.DataValue = "LastMonth";
            _ValueListItem38.DisplayText = "Last Month";
            _ValueListItem39.DataValue = "ThisMonth";
            _ValueListItem39.DisplayText = "This Month";
            _ValueListItem40.DataValue = "NextMonth";
            _ValueListItem40.DisplayText = "Next Month";
            _ValueListItem41.DataValue = "LastQuarter";
            _ValueListItem41.DisplayText = "Last Quarter";
            _ValueListItem42.DataValue = "ThisQuarter";
            _ValueListItem42.DisplayText = "This Quarter";
            _ValueListItem43.DataValue = "NextQuarter";
            _ValueListItem43.DisplayText = "Next Quarter";
            _ValueListItem44.DataValue = "LastYear";
            _ValueListItem44.DisplayText = "Last Year";
            _ValueListItem45.DataValue = "ThisYear";
            _ValueListItem45.DisplayText = "This Year";
            _ValueListItem46.DataValue = "NextYear";
            _ValueListItem46.DisplayText = "Next Year";
            _ValueListItem47.DataValue = "Last2Years";
            _ValueListItem47.DisplayText = "Last 2 years";
            this.OptDueDate.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem32, _ValueListItem33, _ValueListItem34, _ValueListItem35, _ValueListItem36, _ValueListItem37, _ValueListItem38, _ValueListItem39, _ValueListItem40, _ValueListItem41, _ValueListItem42, _ValueListItem43, _ValueListItem44, _ValueListItem45, _ValueListItem46, _ValueListItem47 });
            this.OptDueDate.ItemSpacingHorizontal = 14;
            this.OptDueDate.ItemSpacingVertical = 6;
            this.OptDueDate.Location = new System.Drawing.Point(9, 18);
            this.OptDueDate.Name = "OptDueDate";
            this.OptDueDate.Size = new System.Drawing.Size(376, 119);
            this.OptDueDate.TabIndex = 567;
            this.OptDueDate.TextIndentation = 4;
            // 
            // UltraGroupBox1
            // 
            this.UltraGroupBox1.ContentPadding.Left = 10;
            this.UltraGroupBox1.Controls.Add(this.OptCreateDate);
            this.UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.UltraGroupBox1.Location = new System.Drawing.Point(366, 156);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new System.Drawing.Size(395, 120);
            this.UltraGroupBox1.TabIndex = 577;
            this.UltraGroupBox1.Text = "Created Date";
            // 
            // OptCreateDate
            // 
            this.OptCreateDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _ValueListItem48.DataValue = "Today";
            _ValueListItem48.DisplayText = "Today";
            _ValueListItem49.DataValue = "Yesterday";
            _ValueListItem49.DisplayText = "Yesterday";
            _ValueListItem50.DataValue = "ThisWeek";
            _ValueListItem50.DisplayText = "This Week";
            _ValueListItem51.DataValue = "LastWeek";
            _ValueListItem51.DisplayText = "Last Week";
            _ValueListItem52.DataValue = "ThisMonth";
            _ValueListItem52.DisplayText = "This Month";
            _ValueListItem53.DataValue = "LastMonth";
            _ValueListItem53.DisplayText = "Last Month";
            _ValueListItem54.DataValue = "ThisQuarter";
            _ValueListItem54.DisplayText = "This Quarter";
            _ValueListItem55.DataValue = "LastQuarter";
            _ValueListItem55.DisplayText = "Last Quarter";
            _ValueListItem56.DataValue = "ThisYear";
            _ValueListItem56.DisplayText = "This Year";
            _ValueListItem57.DataValue = "LastYear";
            _ValueListItem57.DisplayText = "Last Year";
            _ValueListItem58.DataValue = "Last2Years";
            _ValueListItem58.DisplayText = "Last 2 years";
            this.OptCreateDate.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem48, _ValueListItem49, _ValueListItem50, _ValueListItem51, _ValueListItem52, _ValueListItem53, _ValueListItem54, _ValueListItem55, _ValueListItem56, _ValueListItem57, _ValueListItem58 });
            this.OptCreateDate.ItemSpacingHorizontal = 18;
            this.OptCreateDate.ItemSpacingVertical = 6;
            this.OptCreateDate.Location = new System.Drawing.Point(9, 19);
            this.OptCreateDate.Name = "OptCreateDate";
            this.OptCreateDate.Size = new System.Drawing.Size(376, 97);
            this.OptCreateDate.TabIndex = 567;
            this.OptCreateDate.TextIndentation = 4;
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 340);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 215;
            this.UltraSplitter1.Size = new System.Drawing.Size(771, 6);
            this.UltraSplitter1.TabIndex = 1;
            // 
            // pnlResults
            // 
            this.pnlResults.Controls.Add(this.pnlGrid);
            this.pnlResults.Controls.Add(this.Panel1);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 346);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(771, 168);
            this.pnlResults.TabIndex = 2;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 27);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(771, 141);
            this.pnlGrid.TabIndex = 1;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.dtPaidOnDate);
            this.Panel1.Controls.Add(this.UltraLabel1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(771, 27);
            this.Panel1.TabIndex = 0;
            // 
            // dtPaidOnDate
            // 
            this.dtPaidOnDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            _Appearance11.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.dtPaidOnDate.ButtonAppearance = _Appearance11;
            _EditorButton1.Text = "Set";
            this.dtPaidOnDate.ButtonsRight.Add(_EditorButton1);
            this.dtPaidOnDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtPaidOnDate.Location = new System.Drawing.Point(647, 3);
            this.dtPaidOnDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtPaidOnDate.Name = "dtPaidOnDate";
            this.dtPaidOnDate.Size = new System.Drawing.Size(121, 24);
            this.dtPaidOnDate.TabIndex = 597;
            this.dtPaidOnDate.Value = null;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.ImeMode = ImeMode.NoControl;
            this.UltraLabel1.Location = new System.Drawing.Point(436, 6);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(172, 17);
            this.UltraLabel1.TabIndex = 598;
            this.UltraLabel1.Text = "Set Paid Date On Selected Item(s)";
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbar1_SaveAndPrint.DockedColumn = 0;
            UltraToolbar1_SaveAndPrint.DockedRow = 0;
            UltraToolbar1_SaveAndPrint.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ButtonTool2, _ButtonTool4 });
            UltraToolbar1_SaveAndPrint.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded4;
            UltraToolbar1_SaveAndPrint.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1_SaveAndPrint.Settings.ToolSpacing = 12;
            UltraToolbar1_SaveAndPrint.Text = "SaveAndPrint";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1_SaveAndPrint });
            _PopupControlContainerTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            _PopupControlContainerTool1.SharedPropsInternal.Caption = "Save / Load Query";
            _PopupControlContainerTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _ButtonTool1.SharedPropsInternal.Caption = "Print Selected Items";
            _ButtonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _PopupControlContainerTool1, _ButtonTool1 });
            // 
            // _POSearch_Toolbars_Dock_Area_Top
            // 
            this._POSearch_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._POSearch_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._POSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._POSearch_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._POSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._POSearch_Toolbars_Dock_Area_Top.Name = "_POSearch_Toolbars_Dock_Area_Top";
            this._POSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(771, 29);
            this._POSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _POSearch_Toolbars_Dock_Area_Bottom
            // 
            this._POSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._POSearch_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._POSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._POSearch_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._POSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 514);
            this._POSearch_Toolbars_Dock_Area_Bottom.Name = "_POSearch_Toolbars_Dock_Area_Bottom";
            this._POSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(771, 0);
            this._POSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _POSearch_Toolbars_Dock_Area_Left
            // 
            this._POSearch_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._POSearch_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._POSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._POSearch_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._POSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 29);
            this._POSearch_Toolbars_Dock_Area_Left.Name = "_POSearch_Toolbars_Dock_Area_Left";
            this._POSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 485);
            this._POSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _POSearch_Toolbars_Dock_Area_Right
            // 
            this._POSearch_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._POSearch_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._POSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._POSearch_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._POSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(771, 29);
            this._POSearch_Toolbars_Dock_Area_Right.Name = "_POSearch_Toolbars_Dock_Area_Right";
            this._POSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 485);
            this._POSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ctlProjectPayablesSearch
            // 
            this.AccessibleDescription = "Search Project Payables";
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.pnlCriteria);
            this.Controls.Add(this._POSearch_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._POSearch_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._POSearch_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._POSearch_Toolbars_Dock_Area_Top);
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ctlProjectPayablesSearch";
            this.Size = new System.Drawing.Size(771, 514);
            this.pnlCriteria.ResumeLayout(false);
            this.pnlCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkIsDeposit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtPaidStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox4).EndInit();
            this.UltraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraOptionSet2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).EndInit();
            this.UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.OptVendorInvDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtPaidEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtDueStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtDueEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtCr8Start).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtCr8End).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optPaid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkUsePaid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox3).EndInit();
            this.UltraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.OptDueDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).EndInit();
            this.UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.OptCreateDate).EndInit();
            this.pnlResults.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dtPaidOnDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            string SQLString = "";
            if (OptCreateDate.CheckedIndex > -1)
            {
                switch (Conversions.ToString(OptCreateDate.Value))
                {
                    case "Today":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            break;
                        }

                    case "Yesterday":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                            break;
                        }

                    case "ThisWeek":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate())";
                            break;
                        }

                    case "LastWeek":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where datepart(week, CreateDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(CreateDate) = year(dateadd(wk, -1,getdate()))";
                            break;
                        }

                    case "ThisMonth":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate())";
                            break;
                        }

                    case "LastMonth":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where month(CreateDate) = month(dateadd(m, -1, getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate()))";
                            break;
                        }

                    case "ThisQuarter":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate())";
                            break;
                        }

                    case "LastQuarter":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate()))";
                            break;
                        }

                    case "ThisYear":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where Year(CreateDate) = Year(getdate())";
                            break;
                        }

                    case "LastYear":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where Year(CreateDate) = Year(getdate()) -1";
                            break;
                        }

                    case "Last2Years":
                        {
                            SQLString = "Select * from ProjectPayablesSearch where CreateDate >= dateadd(year, -2, getdate())";
                            break;
                        }
                }
            }

            if (OptDueDate.CheckedIndex > -1)
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    switch (Conversions.ToString(OptDueDate.Value))
                    {
                        case "Yesterday":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where CONVERT (datetime, CONVERT (varchar(11), DueDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                                break;
                            }

                        case "Today":
                            {
                                SQLString = "select * from ProjectPayablesSearch where DueDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }

                        case "Tomorrow":
                            {
                                SQLString = "select * from ProjectPayablesSearch where DueDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                                break;
                            }

                        case "LastWeek":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where datepart(week, DueDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(DueDate) = year(dateadd(wk, -1,getdate()))";
                                break;
                            }

                        case "ThisWeek":
                            {
                                SQLString = "select * from ProjectPayablesSearch where datepart(week, DueDate) = datepart(week, getdate()) and Year(DueDate) = year(getdate())";
                                break;
                            }

                        case "NextWeek":
                            {
                                SQLString = "select * from ProjectPayablesSearch where datepart(week, DueDate) = datepart(week, dateadd(week,1,getdate())) and Year(DueDate) = year(dateadd(week,1,getdate()))";
                                break;
                            }

                        case "ThisMonth":
                            {
                                SQLString = "select * from ProjectPayablesSearch where month(DueDate) = month(getdate()) and Year(DueDate) = year(getdate())";
                                break;
                            }

                        case "LastMonth":
                            {
                                SQLString = "select * from ProjectPayablesSearch where month(DueDate) = Month(dateadd(m, -1,getdate())) and year(DueDate)= year(dateadd(m, -1,getdate()))";
                                break;
                            }

                        case "NextMonth":
                            {
                                SQLString = "select * from ProjectPayablesSearch where month(DueDate) = Month(dateadd(m,1,getdate())) and year(DueDate)= year(dateadd(m,1,getdate()))";
                                break;
                            }

                        case "LastYear":
                            {
                                SQLString = "select * from ProjectPayablesSearch where Year(DueDate) = Year(dateadd(year,-1,getdate()))";
                                break;
                            }

                        case "ThisYear":
                            {
                                SQLString = "select * from ProjectPayablesSearch where Year(DueDate) = Year(getdate())";
                                break;
                            }

                        case "ThisQuarter":
                            {
                                SQLString = "select * from ProjectPayablesSearch where datepart(quarter,DueDate) = datepart(quarter,getdate()) and Year(DueDate) = year(getdate())";
                                break;
                            }

                        case "NextQuarter":
                            {
                                SQLString = "select * from ProjectPayablesSearch where datepart(quarter,DueDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(DueDate) = year(dateadd(quarter,1,getdate()))";
                                break;
                            }

                        case "NextYear":
                            {
                                SQLString = "select * from ProjectPayablesSearch where Year(DueDate) = Year(getdate()) + 1";
                                break;
                            }

                        case "LastQuarter":
                            {
                                SQLString = "select * from ProjectPayablesSearch where datepart(quarter,DueDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(DueDate) = year(dateadd(quarter,-1,getdate()))";
                                break;
                            }

                        case "Last2Years":
                            {
                                SQLString = "select * from ProjectPayablesSearch where DueDate >= dateadd(year, -2, getdate())";
                                break;
                            }

                        case "GreaterThanToday":
                            {
                                SQLString = "select * from ProjectPayablesSearch where DueDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }

                        case "LessThanToday":
                            {
                                SQLString = "select * from ProjectPayablesSearch where DueDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }
                    }
                }
                else
                {
                    switch (Conversions.ToString(OptDueDate.Value))
                    {
                        case "Yesterday":
                            {
                                SQLString = SQLString + " and CONVERT (datetime, CONVERT (varchar(11), DueDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                                break;
                            }

                        case "Today":
                            {
                                SQLString = SQLString + " and DueDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }

                        case "Tomorrow":
                            {
                                SQLString = SQLString + " and DueDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                                break;
                            }

                        case "LastWeek":
                            {
                                SQLString = SQLString + " and datepart(week, DueDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(DueDate) = year(dateadd(wk, -1,getdate()))";
                                break;
                            }

                        case "ThisWeek":
                            {
                                SQLString = SQLString + " and datepart(week, DueDate) = datepart(week, getdate()) and Year(DueDate) = year(getdate())";
                                break;
                            }

                        case "NextWeek":
                            {
                                SQLString = SQLString + " and datepart(week, DueDate) = datepart(week, dateadd(week,1,getdate())) and Year(DueDate) = year(dateadd(week,1,getdate()))";
                                break;
                            }

                        case "ThisMonth":
                            {
                                SQLString = SQLString + " and month(DueDate) = month(getdate()) and Year(DueDate) = year(getdate())";
                                break;
                            }

                        case "LastMonth":
                            {
                                SQLString = SQLString + " and month(DueDate) = Month(dateadd(m, -1,getdate())) and year(DueDate)= year(dateadd(m, -1,getdate()))";
                                break;
                            }

                        case "NextMonth":
                            {
                                SQLString = SQLString + " and month(DueDate) = Month(dateadd(m,1,getdate())) and year(DueDate)= year(dateadd(m,1,getdate()))";
                                break;
                            }

                        case "LastYear":
                            {
                                SQLString = SQLString + " and Year(DueDate) = Year(dateadd(year,-1,getdate()))";
                                break;
                            }

                        case "ThisYear":
                            {
                                SQLString = SQLString + " and Year(DueDate) = Year(getdate())";
                                break;
                            }

                        case "ThisQuarter":
                            {
                                SQLString = SQLString + " and datepart(quarter,DueDate) = datepart(quarter,getdate()) and Year(DueDate) = year(getdate())";
                                break;
                            }

                        case "NextQuarter":
                            {
                                SQLString = SQLString + " and datepart(quarter,DueDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(DueDate) = year(dateadd(quarter,1,getdate()))";
                                break;
                            }

                        case "NextYear":
                            {
                                SQLString = SQLString + " and Year(DueDate) = Year(getdate()) + 1";
                                break;
                            }

                        case "LastQuarter":
                            {
                                SQLString = SQLString + " and datepart(quarter,DueDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(DueDate) = year(dateadd(quarter,-1,getdate()))";
                                break;
                            }

                        case "Last2Years":
                            {
                                SQLString = SQLString + " and DueDate >= dateadd(year, -2, getdate())";
                                break;
                            }

                        case "GreaterThanToday":
                            {
                                SQLString = SQLString + " and DueDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }

                        case "LessThanToday":
                            {
                                SQLString = SQLString + " and DueDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }
                    }
                }
            }

            if (OptVendorInvDate.CheckedIndex > -1)
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    switch (Conversions.ToString(OptVendorInvDate.Value))
                    {
                        case "Today":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where CONVERT (datetime, CONVERT (varchar(11), InvDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }

                        case "Yesterday":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where CONVERT (datetime, CONVERT (varchar(11), InvDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                                break;
                            }

                        case "ThisWeek":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where datepart(week, InvDate) = datepart(week, getdate()) and Year(InvDate) = year(getdate())";
                                break;
                            }

                        case "LastWeek":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where datepart(week, InvDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(InvDate) = year(dateadd(wk, -1,getdate()))";
                                break;
                            }

                        case "ThisMonth":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where month(InvDate) = month(getdate()) and Year(InvDate) = year(getdate())";
                                break;
                            }

                        case "LastMonth":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where month(InvDate) = month(dateadd(m, -1, getdate())) and year(InvDate) = year(dateadd(m, -1, getdate()))";
                                break;
                            }

                        case "ThisQuarter":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where datepart(quarter,InvDate) = datepart(quarter,getdate()) and Year(InvDate) = year(getdate())";
                                break;
                            }

                        case "LastQuarter":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where datepart(quarter,InvDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(InvDate) = year(dateadd(quarter,-1,getdate()))";
                                break;
                            }

                        case "ThisYear":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where Year(InvDate) = Year(getdate())";
                                break;
                            }

                        case "LastYear":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where Year(InvDate) = Year(getdate()) -1";
                                break;
                            }

                        case "Last2Years":
                            {
                                SQLString = "Select * from ProjectPayablesSearch where InvDate >= dateadd(year, -2, getdate())";
                                break;
                            }
                    }
                }
                else
                {
                    switch (Conversions.ToString(OptVendorInvDate.Value))
                    {
                        case "Today":
                            {
                                SQLString = SQLString + " and CONVERT (datetime, CONVERT (varchar(11), InvDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                                break;
                            }

                        case "Yesterday":
                            {
                                SQLString = SQLString + " and CONVERT (datetime, CONVERT (varchar(11), InvDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                                break;
                            }

                        case "ThisWeek":
                            {
                                SQLString = SQLString + " and datepart(week, InvDate) = datepart(week, getdate()) and Year(InvDate) = year(getdate())";
                                break;
                            }

                        case "LastWeek":
                            {
                                SQLString = SQLString + " and datepart(week, InvDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(InvDate) = year(dateadd(wk, -1,getdate()))";
                                break;
                            }

                        case "ThisMonth":
                            {
                                SQLString = SQLString + " and month(InvDate) = month(getdate()) and Year(InvDate) = year(getdate())";
                                break;
                            }

                        case "LastMonth":
                            {
                                SQLString = SQLString + " and month(InvDate) = month(dateadd(m, -1, getdate())) and year(InvDate) = year(dateadd(m, -1, getdate()))";
                                break;
                            }

                        case "ThisQuarter":
                            {
                                SQLString = SQLString + " and datepart(quarter,InvDate) = datepart(quarter,getdate()) and Year(InvDate) = year(getdate())";
                                break;
                            }

                        case "LastQuarter":
                            {
                                SQLString = SQLString + " and datepart(quarter,InvDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(InvDate) = year(dateadd(quarter,-1,getdate()))";
                                break;
                            }

                        case "ThisYear":
                            {
                                SQLString = SQLString + " and Year(InvDate) = Year(getdate())";
                                break;
                            }

                        case "LastYear":
                            {
                                SQLString = SQLString + " and Year(InvDate) = Year(getdate()) -1";
                                break;
                            }

                        case "Last2Years":
                            {
                                SQLString = SQLString + " and InvDate >= dateadd(year, -2, getdate())";
                                break;
                            }
                    }
                }
            }

            if (cboVendor.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboVendor.Value, 0, false)))
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where VendorID = ", cboVendor.Value));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(" and VendorID = ", cboVendor.Value)?.ToString());
                }
            }

            if (cboDivision.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboDivision.Value, 0, false)))
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where CorporateDivisionID = ", cboDivision.Value));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(" and CorporateDivisionID = ", cboDivision.Value)?.ToString());
                }
            }

            if (chkUsePaid.Checked)
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    if (optPaid.CheckedIndex > -1)
                    {
                        if (optPaid.CheckedIndex == 0)
                        {
                            SQLString = "Select * from ProjectPayablesSearch where PaidOn is not null";
                        }
                        else
                        {
                            SQLString = "Select * from ProjectPayablesSearch where PaidOn is null";
                        }
                    }
                }
                else if (optPaid.CheckedIndex > -1)
                {
                    if (optPaid.CheckedIndex == 0)
                    {
                        SQLString = SQLString + " and PaidOn is not null";
                    }
                    else
                    {
                        SQLString = SQLString + " and PaidOn is null";
                    }
                }
            }

            if (dtCr8Start.Value is not null)
            {
                if (dtCr8End.Value is not null)
                {
                    if (string.IsNullOrEmpty(SQLString))
                    {
                        SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where CreateDate between '", SqlDate(dtCr8Start.Value)), "' and '"), SqlDate(dtCr8End.Value)), "'"));
                    }
                    else
                    {
                        SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(" and CreateDate between '", SqlDate(dtCr8Start.Value)), "' and '"), SqlDate(dtCr8End.Value)), "'")?.ToString());
                    }
                }
                else if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where CreateDate >= '", SqlDate(dtCr8Start.Value)), "'"));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(" and CreateDate >= '", SqlDate(dtCr8Start.Value)), "'")?.ToString());
                }
            }
            else if (dtCr8End.Value is not null)
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where CreateDate <= '", SqlDate(dtCr8End.Value)), "'"));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(" and CreateDate  <= '", SqlDate(dtCr8End.Value)), "'")?.ToString());
                }
            }

            if (chkIsDeposit.CheckState == CheckState.Checked)
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = "Select * from ProjectPayablesSearch where IsDeposit = 1";
                }
                else
                {
                    SQLString = SQLString + " and IsDeposit = 1";
                }
            }
            else if (string.IsNullOrEmpty(SQLString))
            {
                SQLString = "Select * from ProjectPayablesSearch where IsDeposit = 0";
            }
            else
            {
                SQLString = SQLString + " and IsDeposit = 0";
            }

            if (dtDueStart.Value is not null)
            {
                if (dtDueEnd.Value is not null)
                {
                    if (string.IsNullOrEmpty(SQLString))
                    {
                        SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where DueDate between '", SqlDate(dtDueStart.Value)), "' and '"), SqlDate(dtDueEnd.Value)), "'"));
                    }
                    else
                    {
                        SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(" and DueDate between '", SqlDate(dtDueStart.Value)), "' and '"), SqlDate(dtDueEnd.Value)), "'")?.ToString());
                    }
                }
                else if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where DueDate >= '", SqlDate(dtDueStart.Value)), "'"));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(" and DueDate >= '", SqlDate(dtDueStart.Value)), "'")?.ToString());
                }
            }
            else if (dtDueEnd.Value is not null)
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where DueDate <= '", SqlDate(dtDueEnd.Value)), "'"));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(" and DueDate  <= '", SqlDate(dtDueEnd.Value)), "'")?.ToString());
                }
            }

            if (dtPaidStart.Value is not null)
            {
                if (dtPaidEnd.Value is not null)
                {
                    if (string.IsNullOrEmpty(SQLString))
                    {
                        SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where PaidOn between '", SqlDate(dtPaidStart.Value)), "' and '"), SqlDate(dtPaidEnd.Value)), "'"));
                    }
                    else
                    {
                        SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(" and PaidOn between '", SqlDate(dtPaidStart.Value)), "' and '"), SqlDate(dtPaidEnd.Value)), "'")?.ToString());
                    }
                }
                else if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where PaidOn >= '", SqlDate(dtPaidStart.Value)), "'"));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(" and PaidOn >= '", SqlDate(dtPaidStart.Value)), "'")?.ToString());
                }
            }
            else if (dtPaidEnd.Value is not null)
            {
                if (string.IsNullOrEmpty(SQLString))
                {
                    SQLString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ProjectPayablesSearch where PaidOn <= '", SqlDate(dtPaidEnd.Value)), "'"));
                }
                else
                {
                    SQLString = Conversions.ToString(SQLString + Operators.ConcatenateObject(Operators.ConcatenateObject(" and PaidOn  <= '", SqlDate(dtPaidEnd.Value)), "'")?.ToString());
                }
            }

            if (string.IsNullOrEmpty(SQLString))
            {
                SQLString = "Select * from ProjectPayablesSearch order by InvDate";
            }

            PayablesGrid.DataSource = subs.CreateDataTable(SQLString);
            PayablesCTL.GridName = "Project Payables Search";
        }

        public ctlProjectPayablesSearch()
        {
            InitializeComponent();
            PayablesCTL = new GridTemplate(null, "Project Payables Search", DragRecordType.Project);
            PayablesCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGrid.Controls.Add(PayablesCTL);
            PayablesGrid = PayablesCTL.grid;
            ddlists.LoadVendorDropDown(cboVendor);
            subs.LoadCorporateDivisionsInfra(cboDivision);
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            OptCreateDate.CheckedIndex = -1;
            OptVendorInvDate.CheckedIndex = -1;
            OptDueDate.CheckedIndex = -1;
            optPaid.CheckedIndex = -1;
            UltraOptionSet2.CheckedIndex = -1;
            chkIsDeposit.CheckState = CheckState.Unchecked;
            cboVendor.SelectedIndex = -1;
            dtCr8End.Value = null;
            dtCr8Start.Value = null;
            dtDueEnd.Value = null;
            dtDueStart.Value = null;
            dtPaidEnd.Value = null;
            dtPaidStart.Value = null;
        }

        private void dtPaidOnDate_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (PayablesGrid.Rows.Count > 0 && PayablesGrid.Selected.Rows.Count > 0)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                var sqlcmd = new SqlCommand("", conn);
                conn.Open();
                UltraGridRow row;
                if (dtPaidOnDate.Value is null)
                {
                    if (Interaction.MsgBox("You are trying to set the paid on date without a value. Would you like to remove the paid date from the selected row(s)?", MsgBoxStyle.YesNo, "Confirm Paid On Date Removal") == MsgBoxResult.Yes)
                    {
                        foreach (UltraGridRow row_loopVariable in PayablesGrid.Selected.Rows)
                        {
                            row = row_loopVariable;
                            sqlcmd.CommandText = "Update POInvoices set PaidOn = Null where POInvoiceID = @POInvoiceID";
                            sqlcmd.Parameters.Clear();
                            sqlcmd.Parameters.AddWithValue("@POInvoiceID", row.Cells["POInvoiceID"].Value ?? DBNull.Value);
                            sqlcmd.ExecuteNonQuery();
                        }
                    }
                }
                else if (Interaction.MsgBox("Are you sure you want to update the selected Vendor Invoices to the date chosen?", MsgBoxStyle.YesNo, "Confirm Paid On Change") == MsgBoxResult.Yes)
                {
                    foreach (UltraGridRow row_loopVariable in PayablesGrid.Selected.Rows)
                    {
                        row = row_loopVariable;
                        sqlcmd.CommandText = "Update POInvoices set PaidOn = @PaidOn where POInvoiceID = @POInvoiceID";
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@PaidOn", dtPaidOnDate.Value);
                        sqlcmd.Parameters.AddWithValue("@POInvoiceID", row.Cells["POInvoiceID"].Value ?? DBNull.Value);
                        sqlcmd.ExecuteNonQuery();
                    }
                }

                conn.Close();
            }
            else
            {
                Interaction.MsgBox("Nothing Selected to Update. Please select at least one row to update before pressing the set button", MsgBoxStyle.OkOnly);
            }
        }

        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
        }

        private static string SqlDate(object value)
        {
            return Conversions.ToDate(value).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
