using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlChangeCriteraForPivotGrid : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public ctlChangeCriteraForPivotGrid(ref PivotGridTemplate PivGid)
        {
            InitializeComponent();
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.

        internal Infragistics.Win.UltraWinGrid.UltraCombo cboDataViews;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        internal System.Windows.Forms.Panel pnlPreset2;
        internal Infragistics.Win.Misc.UltraButton btnCustomizeGraph2;
        private UltraOptionSet OptPeriodDate2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIncludeColumns2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPeriodType2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBacklogBy2;
        internal System.Windows.Forms.Panel pnlCustom2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtStart2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEnd2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private PivotGridTemplate pg;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            this.cboDataViews = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.pnlPreset2 = new System.Windows.Forms.Panel();
            this.btnCustomizeGraph2 = new Infragistics.Win.Misc.UltraButton();
            this.OptPeriodDate2 = new UltraOptionSet();
            this.cboIncludeColumns2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboDivision2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboPeriodType2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboBacklogBy2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlCustom2 = new System.Windows.Forms.Panel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dtStart2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.dtEnd2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)this.cboDataViews).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.OptPeriodDate2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboIncludeColumns2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPeriodType2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBacklogBy2).BeginInit();
            this.pnlCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dtStart2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtEnd2).BeginInit();
            this.SuspendLayout();
            //
            //cboDataViews
            //
            Appearance22.BackColor = System.Drawing.SystemColors.Window;
            Appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboDataViews.DisplayLayout.Appearance = Appearance22;
            this.cboDataViews.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboDataViews.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.GroupByBox.Appearance = Appearance23;
            Appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance24;
            this.cboDataViews.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            Appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboDataViews.DisplayLayout.GroupByBox.PromptAppearance = Appearance21;
            this.cboDataViews.DisplayLayout.MaxColScrollRegions = 1;
            this.cboDataViews.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance1.BackColor = System.Drawing.SystemColors.Window;
            Appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDataViews.DisplayLayout.Override.ActiveCellAppearance = Appearance1;
            Appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboDataViews.DisplayLayout.Override.ActiveRowAppearance = Appearance2;
            this.cboDataViews.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboDataViews.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.Override.CardAreaAppearance = Appearance3;
            Appearance4.BorderColor = System.Drawing.Color.Silver;
            Appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboDataViews.DisplayLayout.Override.CellAppearance = Appearance4;
            this.cboDataViews.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboDataViews.DisplayLayout.Override.CellPadding = 0;
            Appearance5.BackColor = System.Drawing.SystemColors.Control;
            Appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            Appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.cboDataViews.DisplayLayout.Override.GroupByRowAppearance = Appearance5;
            Appearance6.TextHAlignAsString = "Left";
            this.cboDataViews.DisplayLayout.Override.HeaderAppearance = Appearance6;
            this.cboDataViews.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboDataViews.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance7.BackColor = System.Drawing.SystemColors.Window;
            Appearance7.BorderColor = System.Drawing.Color.Silver;
            this.cboDataViews.DisplayLayout.Override.RowAppearance = Appearance7;
            this.cboDataViews.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboDataViews.DisplayLayout.Override.TemplateAddRowAppearance = Appearance8;
            this.cboDataViews.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboDataViews.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboDataViews.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboDataViews.LimitToList = true;
            this.cboDataViews.Location = new System.Drawing.Point(111, 44);
            this.cboDataViews.Name = "cboDataViews";
            this.cboDataViews.Size = new System.Drawing.Size(359, 22);
            this.cboDataViews.TabIndex = 609;
            //
            //UltraLabel13
            //
            Appearance9.FontData.Name = "Tahoma";
            Appearance9.FontData.SizeInPoints = 8.25f;
            this.UltraLabel13.Appearance = Appearance9;
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(9, 49);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(60, 15);
            this.UltraLabel13.TabIndex = 608;
            this.UltraLabel13.Text = "Data Views";
            //
            //UltraButton3
            //
            this.UltraButton3.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton3.Location = new System.Drawing.Point(111, 437);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Size = new System.Drawing.Size(243, 22);
            this.UltraButton3.TabIndex = 607;
            this.UltraButton3.Text = "Un-hide Second Grid for Comparison";
            //
            //pnlPreset2
            //
            this.pnlPreset2.Location = new System.Drawing.Point(3, 3);
            this.pnlPreset2.Name = "pnlPreset2";
            this.pnlPreset2.Size = new System.Drawing.Size(470, 24);
            this.pnlPreset2.TabIndex = 606;
            //
            //btnCustomizeGraph2
            //
            this.btnCustomizeGraph2.ImageSize = new System.Drawing.Size(11, 11);
            this.btnCustomizeGraph2.Location = new System.Drawing.Point(357, 437);
            this.btnCustomizeGraph2.Name = "btnCustomizeGraph2";
            this.btnCustomizeGraph2.Size = new System.Drawing.Size(113, 22);
            this.btnCustomizeGraph2.TabIndex = 605;
            this.btnCustomizeGraph2.Text = "Customize Graph";
            //
            //OptPeriodDate2
            //
            this.OptPeriodDate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.OptPeriodDate2.Enabled = false;
            ValueListItem1.DataValue = "Today";
            ValueListItem1.DisplayText = "Today";
            ValueListItem2.DataValue = "Yesterday";
            ValueListItem2.DisplayText = "Yesterday";
            ValueListItem3.DataValue = "Tomorrow";
            ValueListItem3.DisplayText = "Tomorrow";
            ValueListItem4.DataValue = "ThisWeek";
            ValueListItem4.DisplayText = "This Week";
            ValueListItem5.DataValue = "LastWeek";
            ValueListItem5.DisplayText = "Last Week";
            ValueListItem6.DataValue = "NextWeek";
            ValueListItem6.DisplayText = "Next Week";
            ValueListItem7.DataValue = "ThisMonth";
            ValueListItem7.DisplayText = "This Month";
            ValueListItem8.DataValue = "LastMonth";
            ValueListItem8.DisplayText = "Last Month";
            ValueListItem9.DataValue = "NextMonth";
            ValueListItem9.DisplayText = "Next Month";
            ValueListItem10.DataValue = "ThisQuarter";
            ValueListItem10.DisplayText = "This Quarter";
            ValueListItem11.DataValue = "LastQuarter";
            ValueListItem11.DisplayText = "Last Quarter";
            ValueListItem12.DataValue = "NextQuarter";
            ValueListItem12.DisplayText = "Next Quarter";
            ValueListItem13.DataValue = "ThisYTD";
            ValueListItem13.DisplayText = "This Year To Date";
            ValueListItem14.DataValue = "LastYTD";
            ValueListItem14.DisplayText = "Last Year To Date";
            ValueListItem15.DataValue = "ThisYear";
            ValueListItem15.DisplayText = "This Year";
            ValueListItem16.DataValue = "LastYear";
            ValueListItem16.DisplayText = "Last Year";
            ValueListItem17.DataValue = "NextYear";
            ValueListItem17.DisplayText = "Next Year";
            ValueListItem18.DataValue = "Last2Years";
            ValueListItem18.DisplayText = "Last 2 years";
            ValueListItem19.DataValue = "Never";
            ValueListItem19.DisplayText = "Never";
            ValueListItem20.DataValue = "AnyTime";
            ValueListItem20.DisplayText = "Any Time";
            ValueListItem21.DataValue = "InThePast";
            ValueListItem21.DisplayText = "In The Past";
            ValueListItem22.DataValue = "InTheFuture";
            ValueListItem22.DisplayText = "In The Future";
            ValueListItem23.DataValue = "Custom";
            ValueListItem23.DisplayText = "Custom";
            this.OptPeriodDate2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
        ValueListItem1,
        ValueListItem2,
        ValueListItem3,
        ValueListItem4,
        ValueListItem5,
        ValueListItem6,
        ValueListItem7,
        ValueListItem8,
        ValueListItem9,
        ValueListItem10,
        ValueListItem11,
        ValueListItem12,
        ValueListItem13,
        ValueListItem14,
        ValueListItem15,
        ValueListItem16,
        ValueListItem17,
        ValueListItem18,
        ValueListItem19,
        ValueListItem20,
        ValueListItem21,
        ValueListItem22,
        ValueListItem23});
            this.OptPeriodDate2.ItemSpacingHorizontal = 14;
            this.OptPeriodDate2.ItemSpacingVertical = 10;
            this.OptPeriodDate2.Location = new System.Drawing.Point(115, 196);
            this.OptPeriodDate2.Name = "OptPeriodDate2";
            this.OptPeriodDate2.Size = new System.Drawing.Size(353, 192);
            this.OptPeriodDate2.TabIndex = 604;
            this.OptPeriodDate2.TextIndentation = 4;
            //
            //cboIncludeColumns2
            //
            Appearance10.FontData.Name = "Tahoma";
            Appearance10.FontData.SizeInPoints = 8.25f;
            this.cboIncludeColumns2.Appearance = Appearance10;
            this.cboIncludeColumns2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboIncludeColumns2.AutoSize = false;
            this.cboIncludeColumns2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboIncludeColumns2.CheckedListSettings.ListSeparator = ",";
            this.cboIncludeColumns2.LimitToList = true;
            this.cboIncludeColumns2.Location = new System.Drawing.Point(111, 133);
            this.cboIncludeColumns2.Name = "cboIncludeColumns2";
            this.cboIncludeColumns2.Size = new System.Drawing.Size(359, 22);
            this.cboIncludeColumns2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboIncludeColumns2.TabIndex = 602;
            //
            //UltraLabel12
            //
            Appearance11.FontData.Name = "Tahoma";
            Appearance11.FontData.SizeInPoints = 8.25f;
            this.UltraLabel12.Appearance = Appearance11;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(9, 137);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(59, 15);
            this.UltraLabel12.TabIndex = 603;
            this.UltraLabel12.Text = "Data Value";
            //
            //UltraLabel2
            //
            Appearance12.FontData.Name = "Tahoma";
            Appearance12.FontData.SizeInPoints = 8.25f;
            this.UltraLabel2.Appearance = Appearance12;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(9, 176);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(69, 15);
            this.UltraLabel2.TabIndex = 601;
            this.UltraLabel2.Text = "Date Column";
            //
            //cboDivision2
            //
            Appearance13.FontData.Name = "Tahoma";
            Appearance13.FontData.SizeInPoints = 8.25f;
            this.cboDivision2.Appearance = Appearance13;
            this.cboDivision2.AutoSize = false;
            this.cboDivision2.Location = new System.Drawing.Point(111, 81);
            this.cboDivision2.Name = "cboDivision2";
            this.cboDivision2.Size = new System.Drawing.Size(359, 22);
            this.cboDivision2.TabIndex = 594;
            //
            //cboPeriodType2
            //
            Appearance14.FontData.Name = "Tahoma";
            Appearance14.FontData.SizeInPoints = 8.25f;
            this.cboPeriodType2.Appearance = Appearance14;
            this.cboPeriodType2.AutoSize = false;
            this.cboPeriodType2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboPeriodType2.Location = new System.Drawing.Point(111, 170);
            this.cboPeriodType2.Name = "cboPeriodType2";
            this.cboPeriodType2.Size = new System.Drawing.Size(359, 22);
            this.cboPeriodType2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboPeriodType2.TabIndex = 600;
            //
            //UltraLabel3
            //
            Appearance15.FontData.Name = "Tahoma";
            Appearance15.FontData.SizeInPoints = 8.25f;
            this.UltraLabel3.Appearance = Appearance15;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(9, 86);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(70, 15);
            this.UltraLabel3.TabIndex = 595;
            this.UltraLabel3.Text = "Corp Division";
            //
            //cboBacklogBy2
            //
            Appearance16.FontData.Name = "Tahoma";
            Appearance16.FontData.SizeInPoints = 8.25f;
            this.cboBacklogBy2.Appearance = Appearance16;
            this.cboBacklogBy2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboBacklogBy2.AutoSize = false;
            this.cboBacklogBy2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBacklogBy2.LimitToList = true;
            this.cboBacklogBy2.Location = new System.Drawing.Point(111, 107);
            this.cboBacklogBy2.Name = "cboBacklogBy2";
            this.cboBacklogBy2.Size = new System.Drawing.Size(359, 22);
            this.cboBacklogBy2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboBacklogBy2.TabIndex = 596;
            //
            //pnlCustom2
            //
            this.pnlCustom2.Controls.Add(this.UltraLabel7);
            this.pnlCustom2.Controls.Add(this.dtStart2);
            this.pnlCustom2.Controls.Add(this.UltraLabel8);
            this.pnlCustom2.Controls.Add(this.dtEnd2);
            this.pnlCustom2.Controls.Add(this.UltraButton1);
            this.pnlCustom2.Location = new System.Drawing.Point(154, 393);
            this.pnlCustom2.Name = "pnlCustom2";
            this.pnlCustom2.Size = new System.Drawing.Size(316, 28);
            this.pnlCustom2.TabIndex = 599;
            this.pnlCustom2.Visible = false;
            //
            //UltraLabel7
            //
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Font = new Font("Tahoma", 8.25f);
            this.UltraLabel7.Location = new System.Drawing.Point(134, 7);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(23, 15);
            this.UltraLabel7.TabIndex = 608;
            this.UltraLabel7.Text = "End";
            //
            //dtStart2
            //
            Appearance17.FontData.Name = "Tahoma";
            Appearance17.FontData.SizeInPoints = 7.25f;
            this.dtStart2.Appearance = Appearance17;
            this.dtStart2.AutoSize = false;
            this.dtStart2.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.dtStart2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtStart2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.dtStart2.Location = new System.Drawing.Point(40, 4);
            this.dtStart2.MaskInput = "{date}";
            this.dtStart2.Name = "dtStart2";
            this.dtStart2.Size = new System.Drawing.Size(85, 20);
            this.dtStart2.TabIndex = 605;
            this.dtStart2.Value = null;
            //
            //UltraLabel8
            //
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Font = new Font("Tahoma", 8.25f);
            this.UltraLabel8.Location = new System.Drawing.Point(5, 7);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(28, 15);
            this.UltraLabel8.TabIndex = 607;
            this.UltraLabel8.Text = "Start";
            //
            //dtEnd2
            //
            Appearance18.FontData.Name = "Tahoma";
            Appearance18.FontData.SizeInPoints = 7.25f;
            this.dtEnd2.Appearance = Appearance18;
            this.dtEnd2.AutoSize = false;
            this.dtEnd2.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.dtEnd2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtEnd2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.dtEnd2.Location = new System.Drawing.Point(163, 4);
            this.dtEnd2.MaskInput = "{date}";
            this.dtEnd2.Name = "dtEnd2";
            this.dtEnd2.Size = new System.Drawing.Size(85, 20);
            this.dtEnd2.TabIndex = 606;
            this.dtEnd2.Value = null;
            //
            //UltraButton1
            //
            this.UltraButton1.Location = new System.Drawing.Point(258, 2);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(54, 23);
            this.UltraButton1.TabIndex = 574;
            this.UltraButton1.Text = "Load";
            //
            //UltraLabel9
            //
            Appearance19.FontData.Name = "Tahoma";
            Appearance19.FontData.SizeInPoints = 8.25f;
            this.UltraLabel9.Appearance = Appearance19;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(9, 112);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(65, 15);
            this.UltraLabel9.TabIndex = 597;
            this.UltraLabel9.Text = "Bookings By";
            //
            //UltraLabel10
            //
            Appearance20.FontData.Name = "Tahoma";
            Appearance20.FontData.SizeInPoints = 8.25f;
            this.UltraLabel10.Appearance = Appearance20;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(9, 203);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(63, 15);
            this.UltraLabel10.TabIndex = 598;
            this.UltraLabel10.Text = "Date Range";
            //
            //ctlChangeCriteraForPivotGrid
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cboDataViews);
            this.Controls.Add(this.UltraLabel13);
            this.Controls.Add(this.UltraButton3);
            this.Controls.Add(this.pnlPreset2);
            this.Controls.Add(this.btnCustomizeGraph2);
            this.Controls.Add(this.OptPeriodDate2);
            this.Controls.Add(this.cboIncludeColumns2);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.cboDivision2);
            this.Controls.Add(this.cboPeriodType2);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.cboBacklogBy2);
            this.Controls.Add(this.pnlCustom2);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.UltraLabel10);
            this.Name = "ctlChangeCriteraForPivotGrid";
            this.Size = new System.Drawing.Size(476, 466);
            ((System.ComponentModel.ISupportInitialize)this.cboDataViews).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.OptPeriodDate2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboIncludeColumns2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboDivision2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPeriodType2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBacklogBy2).EndInit();
            this.pnlCustom2.ResumeLayout(false);
            this.pnlCustom2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dtStart2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtEnd2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
