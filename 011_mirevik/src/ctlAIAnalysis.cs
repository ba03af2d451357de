/*
 * Lets the user build a SELECT over ActionItemAnalysisViewV7 from a tree of checked values, status
 * checkboxes, user combos and date ranges, shows it in the read-only TextBox1, and opens an
 * analysis window with it. Each criterion control's handler rewrites one private fragment (empty,
 * or a predicate ending in " AND "). It then calls BuildSubClause, which joins the fragments with
 * the tree clause and rewrites TextBox1. Run Query checks rights, may add a salesperson
 * restriction, hands the text to subs and closes the host form. Clear Criteria resets every
 * fragment and reloads the tree and user lists.
 */
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlAIAnalysis : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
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

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private IContainer components;
        internal UltraTree UltraTree1;
        internal UltraButton Button2;
        internal UltraButton Button1;
        internal UltraTextEditor TextBox1;
        /// <summary>
        /// Combo for Submitted By; its displayed text, not the item value, becomes the SubmittedBy
        /// filter.
        /// </summary>
        internal UltraComboEditor AxAeEntryBox44;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        /// <summary>
        /// Combo for Checked Out By; feeds the CheckedOutBy filter via mProcessStartedBy.
        /// </summary>
        internal UltraComboEditor AxAeEntryBox41;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        /// <summary>
        /// Combo for Complete / Rejected By; feeds the CompletedRejectedBy filter.
        /// </summary>
        internal UltraComboEditor AxAeEntryBox39;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        /// <summary>
        /// The date editors come in pairs per row: the one at x=364 sets the "&gt;=" start bound
        /// and the one at x=516 sets the "&lt;=" end bound. This one is the Scheduled Date end.
        /// </summary>
        internal UltraDateTimeEditor AxAeEntrybox35;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal UltraDateTimeEditor AxAeEntrybox42;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal UltraDateTimeEditor AxAeEntrybox36;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal UltraDateTimeEditor AxAeEntrybox43;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal UltraDateTimeEditor AxAeEntrybox38;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal UltraDateTimeEditor AxAeEntrybox40;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal UltraDateTimeEditor AxAeEntrybox45;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal UltraDateTimeEditor AxAeEntrybox46;
        /// <summary>
        /// When checked, replaces both Complete / Reject date bounds with an "Is Null" test.
        /// </summary>
        internal UltraCheckEditor CompRejectIsEmpty;
        /// <summary>
        /// All four status checkboxes share chkActive_CheckedChanged, which rereads all four each
        /// time.
        /// </summary>
        internal UltraCheckEditor chkActive;
        internal UltraCheckEditor chkCheckedOut;
        internal UltraCheckEditor chkCompleted;
        internal UltraCheckEditor chkRejected;
        /// <summary>
        /// Chooses between the pivot analysis window and the standard one when the query runs.
        /// </summary>
        private UltraCheckEditor chkPivotGrid;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal UltraDateTimeEditor dateRequestedDateEnd;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal UltraDateTimeEditor dateRequestedDateStart;

        /// <summary>
        /// Base statement; always ends in "WHERE " so the clauses can be appended directly.
        /// </summary>
        private string _queryText;
        /// <summary>
        /// Joined filter fragments with the final trailing "AND " removed.
        /// </summary>
        private string _QuerySubClause;
        /// <summary>
        /// Clause built from the checked tree nodes, with its final trailing "AND " removed.
        /// </summary>
        private string _QueryTextClause;
        private string CorpDivQuery;
        /// <summary>
        /// Each fragment is either empty or " predicate AND ". They start null, which string
        /// concatenation treats as empty, so BuildSubClause works before any control changes.
        /// </summary>
        public string mStatus;
        public string mRequestedDateStart;
        public string mRequestedDateEnd;
        public string mScheduledDateStart;
        public string mScheduledDateEnd;
        public string mSubmittedBy;
        public string mSubmittedDateStart;
        public string mSubmittedDateEnd;
        public string mProcessStartedBy;
        public string mProcessDateStart;
        public string mProcessDateEnd;
        public string mCompletedRejectedBy;
        public string mCompletedRejectedDateStart;
        public string mCompletedRejectedDateEnd;
        /// <summary>
        /// Result of loading the tree; passed unchanged to whichever analysis window Run Query
        /// opens.
        /// </summary>
        private string RepString;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraTree1 = new UltraTree();
            UltraTree1.AfterCheck += new AfterNodeChangedEventHandler(UltraTree1_AfterCheck);
            Button2 = new UltraButton();
            Button2.Click += new EventHandler(Button2_Click);
            Button1 = new UltraButton();
            Button1.Click += new EventHandler(Button1_Click);
            TextBox1 = new UltraTextEditor();
            AxAeEntryBox44 = new UltraComboEditor();
            AxAeEntryBox44.SelectionChanged += new EventHandler(AxAeEntryBox44_SelectedValueChanged);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox41 = new UltraComboEditor();
            AxAeEntryBox41.SelectionChanged += new EventHandler(AxAeEntryBox41_SelectedValueChanged);
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox39 = new UltraComboEditor();
            AxAeEntryBox39.SelectionChanged += new EventHandler(AxAeEntryBox39_SelectedValueChanged);
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox35 = new UltraDateTimeEditor();
            AxAeEntrybox35.ValueChanged += new EventHandler(AxAeEntrybox35_ValueChanged);
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox42 = new UltraDateTimeEditor();
            AxAeEntrybox42.ValueChanged += new EventHandler(AxAeEntrybox42_ValueChanged);
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox36 = new UltraDateTimeEditor();
            AxAeEntrybox36.ValueChanged += new EventHandler(AxAeEntrybox36_ValueChanged);
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox43 = new UltraDateTimeEditor();
            AxAeEntrybox43.ValueChanged += new EventHandler(AxAeEntrybox43_ValueChanged);
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox38 = new UltraDateTimeEditor();
            AxAeEntrybox38.ValueChanged += new EventHandler(AxAeEntrybox38_ValueChanged);
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox40 = new UltraDateTimeEditor();
            AxAeEntrybox40.ValueChanged += new EventHandler(AxAeEntrybox40_ValueChanged);
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox45 = new UltraDateTimeEditor();
            AxAeEntrybox45.ValueChanged += new EventHandler(AxAeEntrybox45_ValueChanged);
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox46 = new UltraDateTimeEditor();
            AxAeEntrybox46.ValueChanged += new EventHandler(AxAeEntrybox46_ValueChanged);
            CompRejectIsEmpty = new UltraCheckEditor();
            CompRejectIsEmpty.CheckedChanged += new EventHandler(CompRejectIsEmpty_CheckedChanged);
            chkActive = new UltraCheckEditor();
            chkActive.CheckedChanged += new EventHandler(chkActive_CheckedChanged);
            chkCheckedOut = new UltraCheckEditor();
            chkCheckedOut.CheckedChanged += new EventHandler(chkActive_CheckedChanged);
            chkCompleted = new UltraCheckEditor();
            chkCompleted.CheckedChanged += new EventHandler(chkActive_CheckedChanged);
            chkRejected = new UltraCheckEditor();
            chkRejected.CheckedChanged += new EventHandler(chkActive_CheckedChanged);
            chkPivotGrid = new UltraCheckEditor();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            dateRequestedDateEnd = new UltraDateTimeEditor();
            dateRequestedDateEnd.ValueChanged += new EventHandler(dateRequestedDateEnd_ValueChanged);
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            dateRequestedDateStart = new UltraDateTimeEditor();
            dateRequestedDateStart.ValueChanged += new EventHandler(dateRequestedDateStart_ValueChanged);
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox41).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox45).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox46).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CompRejectIsEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkActive).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCheckedOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCompleted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkRejected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPivotGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateRequestedDateEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateRequestedDateStart).BeginInit();
            SuspendLayout();
            // 
            // UltraTree1
            // 
            UltraTree1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            UltraTree1.AutoScrollHorizontal = DefaultableBoolean.True;
            UltraTree1.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
            UltraTree1.DrawsFocusRect = DefaultableBoolean.False;
            UltraTree1.Font = new Font("Tahoma", 7.75f);
            UltraTree1.HideSelection = false;
            UltraTree1.Location = new Point(3, 3);
            UltraTree1.Margin = new Padding(2, 3, 2, 3);
            UltraTree1.Name = "UltraTree1";
            UltraTree1.Size = new Size(214, 419);
            UltraTree1.TabIndex = 165;
            // 
            // Button2
            // 
            Button2.Location = new Point(444, 396);
            Button2.Margin = new Padding(4, 3, 4, 3);
            Button2.Name = "Button2";
            Button2.Size = new Size(89, 23);
            Button2.TabIndex = 453;
            Button2.Text = "Clear Criteria";
            // 
            // Button1
            // 
            Button1.Location = new Point(640, 396);
            Button1.Margin = new Padding(4, 3, 4, 3);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 452;
            Button1.Text = "Run Query";
            // 
            // TextBox1
            // 
            TextBox1.AutoSize = false;
            TextBox1.Location = new Point(223, 250);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new Size(495, 142);
            TextBox1.TabIndex = 472;
            TextBox1.UseFlatMode = DefaultableBoolean.False;
            // 
            // AxAeEntryBox44
            // 
            AxAeEntryBox44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            AxAeEntryBox44.AutoSize = false;
            AxAeEntryBox44.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntryBox44.HideSelection = false;
            AxAeEntryBox44.Location = new Point(364, 53);
            AxAeEntryBox44.Margin = new Padding(4, 3, 4, 3);
            AxAeEntryBox44.Name = "AxAeEntryBox44";
            AxAeEntryBox44.Size = new Size(272, 18);
            AxAeEntryBox44.TabIndex = 475;
            AxAeEntryBox44.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = ImeMode.NoControl;
            UltraLabel1.Location = new Point(223, 55);
            UltraLabel1.Margin = new Padding(4, 3, 4, 3);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(71, 14);
            UltraLabel1.TabIndex = 476;
            UltraLabel1.Text = "Submitted By";
            // 
            // AxAeEntryBox41
            // 
            AxAeEntryBox41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            AxAeEntryBox41.AutoSize = false;
            AxAeEntryBox41.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntryBox41.HideSelection = false;
            AxAeEntryBox41.Location = new Point(364, 75);
            AxAeEntryBox41.Margin = new Padding(4, 3, 4, 3);
            AxAeEntryBox41.Name = "AxAeEntryBox41";
            AxAeEntryBox41.Size = new Size(272, 18);
            AxAeEntryBox41.TabIndex = 477;
            AxAeEntryBox41.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel2.AutoSize = true;
            UltraLabel2.ImeMode = ImeMode.NoControl;
            UltraLabel2.Location = new Point(223, 77);
            UltraLabel2.Margin = new Padding(4, 3, 4, 3);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(86, 14);
            UltraLabel2.TabIndex = 478;
            UltraLabel2.Text = "Checked Out By";
            // 
            // AxAeEntryBox39
            // 
            AxAeEntryBox39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            AxAeEntryBox39.AutoSize = false;
            AxAeEntryBox39.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntryBox39.HideSelection = false;
            AxAeEntryBox39.Location = new Point(364, 97);
            AxAeEntryBox39.Margin = new Padding(4, 3, 4, 3);
            AxAeEntryBox39.Name = "AxAeEntryBox39";
            AxAeEntryBox39.Size = new Size(272, 18);
            AxAeEntryBox39.TabIndex = 479;
            AxAeEntryBox39.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel3
            // 
            UltraLabel3.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel3.AutoSize = true;
            UltraLabel3.ImeMode = ImeMode.NoControl;
            UltraLabel3.Location = new Point(223, 99);
            UltraLabel3.Margin = new Padding(4, 3, 4, 3);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(123, 14);
            UltraLabel3.TabIndex = 480;
            UltraLabel3.Text = "Complete / Rejected By";
            // 
            // UltraLabel4
            // 
            UltraLabel4.Appearance.ForeColor = Color.LightSteelBlue;
            UltraLabel4.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel4.AutoSize = true;
            UltraLabel4.ImeMode = ImeMode.NoControl;
            UltraLabel4.Location = new Point(503, 147);
            UltraLabel4.Margin = new Padding(4, 3, 4, 3);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new Size(8, 14);
            UltraLabel4.TabIndex = 484;
            UltraLabel4.Text = "-";
            // 
            // AxAeEntrybox35
            // 
            AxAeEntrybox35.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox35.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox35.Location = new Point(516, 144);
            AxAeEntrybox35.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox35.Name = "AxAeEntrybox35";
            AxAeEntrybox35.Size = new Size(120, 21);
            AxAeEntrybox35.TabIndex = 483;
            AxAeEntrybox35.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox35.Value = null;
            // 
            // UltraLabel13
            // 
            UltraLabel13.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel13.AutoSize = true;
            UltraLabel13.ImeMode = ImeMode.NoControl;
            UltraLabel13.Location = new Point(223, 147);
            UltraLabel13.Margin = new Padding(4, 3, 4, 3);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new Size(85, 14);
            UltraLabel13.TabIndex = 482;
            UltraLabel13.Text = "Scheduled Date";
            // 
            // AxAeEntrybox42
            // 
            AxAeEntrybox42.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox42.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox42.Location = new Point(364, 144);
            AxAeEntrybox42.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox42.Name = "AxAeEntrybox42";
            AxAeEntrybox42.Size = new Size(134, 21);
            AxAeEntrybox42.TabIndex = 481;
            AxAeEntrybox42.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox42.Value = null;
            // 
            // UltraLabel5
            // 
            UltraLabel5.Appearance.ForeColor = Color.LightSteelBlue;
            UltraLabel5.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel5.AutoSize = true;
            UltraLabel5.ImeMode = ImeMode.NoControl;
            UltraLabel5.Location = new Point(503, 172);
            UltraLabel5.Margin = new Padding(4, 3, 4, 3);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new Size(8, 14);
            UltraLabel5.TabIndex = 488;
            UltraLabel5.Text = "-";
            // 
            // AxAeEntrybox36
            // 
            AxAeEntrybox36.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox36.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox36.Location = new Point(516, 169);
            AxAeEntrybox36.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox36.Name = "AxAeEntrybox36";
            AxAeEntrybox36.Size = new Size(120, 21);
            AxAeEntrybox36.TabIndex = 487;
            AxAeEntrybox36.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox36.Value = null;
            // 
            // UltraLabel6
            // 
            UltraLabel6.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel6.AutoSize = true;
            UltraLabel6.ImeMode = ImeMode.NoControl;
            UltraLabel6.Location = new Point(223, 172);
            UltraLabel6.Margin = new Padding(4, 3, 4, 3);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new Size(82, 14);
            UltraLabel6.TabIndex = 486;
            UltraLabel6.Text = "Submitted Date";
            // 
            // AxAeEntrybox43
            // 
            AxAeEntrybox43.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox43.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox43.Location = new Point(364, 169);
            AxAeEntrybox43.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox43.Name = "AxAeEntrybox43";
            AxAeEntrybox43.Size = new Size(134, 21);
            AxAeEntrybox43.TabIndex = 485;
            AxAeEntrybox43.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox43.Value = null;
            // 
            // UltraLabel7
            // 
            UltraLabel7.Appearance.ForeColor = Color.LightSteelBlue;
            UltraLabel7.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel7.AutoSize = true;
            UltraLabel7.ImeMode = ImeMode.NoControl;
            UltraLabel7.Location = new Point(503, 197);
            UltraLabel7.Margin = new Padding(4, 3, 4, 3);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new Size(8, 14);
            UltraLabel7.TabIndex = 493;
            UltraLabel7.Text = "-";
            // 
            // AxAeEntrybox38
            // 
            AxAeEntrybox38.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox38.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox38.Location = new Point(516, 194);
            AxAeEntrybox38.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox38.Name = "AxAeEntrybox38";
            AxAeEntrybox38.Size = new Size(120, 21);
            AxAeEntrybox38.TabIndex = 492;
            AxAeEntrybox38.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox38.Value = null;
            // 
            // UltraLabel8
            // 
            UltraLabel8.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel8.AutoSize = true;
            UltraLabel8.ImeMode = ImeMode.NoControl;
            UltraLabel8.Location = new Point(223, 197);
            UltraLabel8.Margin = new Padding(4, 3, 4, 3);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new Size(97, 14);
            UltraLabel8.TabIndex = 491;
            UltraLabel8.Text = "Checked Out Date";
            // 
            // AxAeEntrybox40
            // 
            AxAeEntrybox40.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox40.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox40.Location = new Point(364, 194);
            AxAeEntrybox40.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox40.Name = "AxAeEntrybox40";
            AxAeEntrybox40.Size = new Size(134, 21);
            AxAeEntrybox40.TabIndex = 490;
            AxAeEntrybox40.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox40.Value = null;
            // 
            // UltraLabel9
            // 
            UltraLabel9.Appearance.ForeColor = Color.LightSteelBlue;
            UltraLabel9.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel9.AutoSize = true;
            UltraLabel9.ImeMode = ImeMode.NoControl;
            UltraLabel9.Location = new Point(503, 222);
            UltraLabel9.Margin = new Padding(4, 3, 4, 3);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new Size(8, 14);
            UltraLabel9.TabIndex = 497;
            UltraLabel9.Text = "-";
            // 
            // AxAeEntrybox45
            // 
            AxAeEntrybox45.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox45.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox45.Location = new Point(516, 219);
            AxAeEntrybox45.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox45.Name = "AxAeEntrybox45";
            AxAeEntrybox45.Size = new Size(120, 21);
            AxAeEntrybox45.TabIndex = 496;
            AxAeEntrybox45.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox45.Value = null;
            // 
            // UltraLabel10
            // 
            UltraLabel10.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel10.AutoSize = true;
            UltraLabel10.ImeMode = ImeMode.NoControl;
            UltraLabel10.Location = new Point(223, 222);
            UltraLabel10.Margin = new Padding(4, 3, 4, 3);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new Size(121, 14);
            UltraLabel10.TabIndex = 495;
            UltraLabel10.Text = "Complete / Reject Date";
            // 
            // AxAeEntrybox46
            // 
            AxAeEntrybox46.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            AxAeEntrybox46.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox46.Location = new Point(364, 219);
            AxAeEntrybox46.Margin = new Padding(4, 3, 4, 3);
            AxAeEntrybox46.Name = "AxAeEntrybox46";
            AxAeEntrybox46.Size = new Size(134, 21);
            AxAeEntrybox46.TabIndex = 494;
            AxAeEntrybox46.UseFlatMode = DefaultableBoolean.False;
            AxAeEntrybox46.Value = null;
            // 
            // CompRejectIsEmpty
            // 
            CompRejectIsEmpty.Location = new Point(643, 224);
            CompRejectIsEmpty.Margin = new Padding(4, 3, 4, 3);
            CompRejectIsEmpty.Name = "CompRejectIsEmpty";
            CompRejectIsEmpty.Size = new Size(71, 14);
            CompRejectIsEmpty.TabIndex = 498;
            CompRejectIsEmpty.Text = "Is Empty";
            // 
            // chkActive
            // 
            chkActive.Location = new Point(364, 9);
            chkActive.Margin = new Padding(4, 3, 4, 3);
            chkActive.Name = "chkActive";
            chkActive.Size = new Size(90, 14);
            chkActive.TabIndex = 0;
            chkActive.Text = "Active";
            // 
            // chkCheckedOut
            // 
            chkCheckedOut.Location = new Point(462, 9);
            chkCheckedOut.Margin = new Padding(4, 3, 4, 3);
            chkCheckedOut.Name = "chkCheckedOut";
            chkCheckedOut.Size = new Size(90, 14);
            chkCheckedOut.TabIndex = 1;
            chkCheckedOut.Text = "Checked Out";
            // 
            // chkCompleted
            // 
            chkCompleted.Location = new Point(364, 30);
            chkCompleted.Margin = new Padding(4, 3, 4, 3);
            chkCompleted.Name = "chkCompleted";
            chkCompleted.Size = new Size(80, 14);
            chkCompleted.TabIndex = 2;
            chkCompleted.Text = "Completed";
            // 
            // chkRejected
            // 
            chkRejected.Location = new Point(462, 30);
            chkRejected.Margin = new Padding(4, 3, 4, 3);
            chkRejected.Name = "chkRejected";
            chkRejected.Size = new Size(90, 14);
            chkRejected.TabIndex = 3;
            chkRejected.Text = "Rejected";
            // 
            // chkPivotGrid
            // 
            chkPivotGrid.AutoSize = true;
            chkPivotGrid.Location = new Point(540, 399);
            chkPivotGrid.Name = "chkPivotGrid";
            chkPivotGrid.Size = new Size(94, 17);
            chkPivotGrid.TabIndex = 551;
            chkPivotGrid.Text = "Use Pivot Grid";
            // 
            // UltraLabel11
            // 
            UltraLabel11.Appearance.ForeColor = Color.LightSteelBlue;
            UltraLabel11.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel11.AutoSize = true;
            UltraLabel11.ImeMode = ImeMode.NoControl;
            UltraLabel11.Location = new Point(503, 122);
            UltraLabel11.Margin = new Padding(4, 3, 4, 3);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new Size(8, 14);
            UltraLabel11.TabIndex = 555;
            UltraLabel11.Text = "-";
            // 
            // dateRequestedDateEnd
            // 
            dateRequestedDateEnd.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            dateRequestedDateEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dateRequestedDateEnd.Location = new Point(516, 119);
            dateRequestedDateEnd.Margin = new Padding(4, 3, 4, 3);
            dateRequestedDateEnd.Name = "dateRequestedDateEnd";
            dateRequestedDateEnd.Size = new Size(120, 21);
            dateRequestedDateEnd.TabIndex = 554;
            dateRequestedDateEnd.UseFlatMode = DefaultableBoolean.False;
            dateRequestedDateEnd.Value = null;
            // 
            // UltraLabel12
            // 
            UltraLabel12.Appearance.TextTrimming = TextTrimming.EllipsisCharacter;
            UltraLabel12.AutoSize = true;
            UltraLabel12.ImeMode = ImeMode.NoControl;
            UltraLabel12.Location = new Point(223, 122);
            UltraLabel12.Margin = new Padding(4, 3, 4, 3);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new Size(86, 14);
            UltraLabel12.TabIndex = 553;
            UltraLabel12.Text = "Requested Date";
            // 
            // dateRequestedDateStart
            // 
            dateRequestedDateStart.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            dateRequestedDateStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dateRequestedDateStart.Location = new Point(364, 119);
            dateRequestedDateStart.Margin = new Padding(4, 3, 4, 3);
            dateRequestedDateStart.Name = "dateRequestedDateStart";
            dateRequestedDateStart.Size = new Size(134, 21);
            dateRequestedDateStart.TabIndex = 552;
            dateRequestedDateStart.UseFlatMode = DefaultableBoolean.False;
            dateRequestedDateStart.Value = null;
            // 
            // ctlAIAnalysis
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(UltraLabel11);
            Controls.Add(dateRequestedDateEnd);
            Controls.Add(UltraLabel12);
            Controls.Add(dateRequestedDateStart);
            Controls.Add(chkPivotGrid);
            Controls.Add(chkRejected);
            Controls.Add(chkCompleted);
            Controls.Add(chkCheckedOut);
            Controls.Add(chkActive);
            Controls.Add(CompRejectIsEmpty);
            Controls.Add(UltraLabel9);
            Controls.Add(AxAeEntrybox45);
            Controls.Add(UltraLabel10);
            Controls.Add(AxAeEntrybox46);
            Controls.Add(UltraLabel7);
            Controls.Add(AxAeEntrybox38);
            Controls.Add(UltraLabel8);
            Controls.Add(AxAeEntrybox40);
            Controls.Add(UltraLabel5);
            Controls.Add(AxAeEntrybox36);
            Controls.Add(UltraLabel6);
            Controls.Add(AxAeEntrybox43);
            Controls.Add(UltraLabel4);
            Controls.Add(AxAeEntrybox35);
            Controls.Add(UltraLabel13);
            Controls.Add(AxAeEntrybox42);
            Controls.Add(AxAeEntryBox39);
            Controls.Add(UltraLabel3);
            Controls.Add(AxAeEntryBox41);
            Controls.Add(UltraLabel2);
            Controls.Add(AxAeEntryBox44);
            Controls.Add(UltraLabel1);
            Controls.Add(TextBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(UltraTree1);
            Name = "ctlAIAnalysis";
            Size = new Size(721, 425);
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox44).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox41).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox39).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox35).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox42).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox36).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox43).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox38).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox40).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox45).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox46).EndInit();
            ((System.ComponentModel.ISupportInitialize)CompRejectIsEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkActive).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCheckedOut).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCompleted).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkRejected).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPivotGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateRequestedDateEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateRequestedDateStart).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public ctlAIAnalysis()
        {
            // Controls must exist before the tree is loaded and the combos are filled below.
            InitializeComponent();
            CorpDivQuery = " CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND";
            // Loads the tree that UltraTree1_AfterCheck reads and keeps the returned string for
            // Run Query.
            RepString = subs.LoadDropDownLists("LoadMilestoneDropDowns4", UltraTree1);
            // QueryText carries "WHERE " for appending criteria, while the box starts without it,
            // matching what BuildSubClause shows when no criterion is set.
            QueryText = "SELECT * FROM ActionItemAnalysisViewV7 WHERE ";
            TextBox1.Text = "SELECT * FROM ActionItemAnalysisViewV7 ";

            SqlConnection mConnection = new SqlConnection(Functions.ADONet);
            SqlCommand mCommand = new SqlCommand();
            mCommand.Connection = mConnection;
            mConnection.Open();

            // Fill the user ComboBoxes with user names
            mCommand.CommandText = "ListUsers";
            SqlDataReader myDataReader = mCommand.ExecuteReader();
            while (myDataReader.Read())
            {
                // Item value is column 0 and display text is FullName right-trimmed; appending ""
                // turns a DBNull name into an empty string. All three combos get the same list.
                AxAeEntryBox44.Items.Add(myDataReader[0], Strings.RTrim(Conversions.ToString(myDataReader["FullName"] + "")));
                AxAeEntryBox41.Items.Add(myDataReader[0], Strings.RTrim(Conversions.ToString(myDataReader["FullName"] + "")));
                AxAeEntryBox39.Items.Add(myDataReader[0], Strings.RTrim(Conversions.ToString(myDataReader["FullName"] + "")));
            }
            // The reader is closed before its connection.
            myDataReader.Close();
            mConnection.Close();
        }

        public string QueryTextClause
        {
            get
            {
                return _QueryTextClause;
            }
            set
            {
                _QueryTextClause = value;
            }
        }

        public string QueryText
        {
            get
            {
                return _queryText;
            }
            set
            {
                _queryText = value;
            }
        }

        public string QuerySubClause
        {
            get
            {
                return _QuerySubClause;
            }
            set
            {
                _QuerySubClause = value;
            }
        }

        /// <summary>
        /// Wired to SelectionChanged. A comparison greater than zero means the text is non-empty.
        /// Single quotes are doubled, so it's becomes it''s inside the literal.
        /// </summary>
        private void AxAeEntryBox44_SelectedValueChanged(object sender, EventArgs e)
        {
            // Submitted By
            if (Operators.CompareString(AxAeEntryBox44.Text, "", false) > 0)
            {
                mSubmittedBy = " SubmittedBy = '" + Strings.Replace(AxAeEntryBox44.Text, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' AND ";
            }
            else
            {
                mSubmittedBy = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Same pattern as Submitted By, for the CheckedOutBy column.
        /// </summary>
        private void AxAeEntryBox41_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Operators.CompareString(AxAeEntryBox41.Text, "", false) > 0)
            {
                mProcessStartedBy = " CheckedOutBy = '" + Strings.Replace(AxAeEntryBox41.Text, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' AND ";
            }
            else
            {
                mProcessStartedBy = "";
            }

            BuildSubClause();
        }

        private void AxAeEntryBox39_SelectedValueChanged(object sender, EventArgs e)
        {
            // TextLength > 0 is the same non-empty test the other combo handlers make with
            // CompareString.
            if (AxAeEntryBox39.TextLength > 0)
            {
                mCompletedRejectedBy = " CompletedRejectedBy = '" + Strings.Replace(AxAeEntryBox39.Text, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' AND ";
            }
            else
            {
                mCompletedRejectedBy = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Every handler ends here, so TextBox1 always reflects the current fragments. The
        /// fragments are joined in a fixed order, not in the order they were set.
        /// </summary>
        public void BuildSubClause()
        {
            QuerySubClause = mStatus + mRequestedDateStart + mRequestedDateEnd + mScheduledDateStart + mScheduledDateEnd + mSubmittedBy + mSubmittedDateStart + mSubmittedDateEnd + mProcessStartedBy + mProcessDateStart + mProcessDateEnd + mCompletedRejectedBy + mCompletedRejectedDateStart + mCompletedRejectedDateEnd;

            if (Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                // Every non-empty fragment contains " AND", so this always runs for a non-empty
                // clause. Cutting 4 characters removes the last "AND " and leaves a trailing
                // space. For example, " ActionItemStatus In('Active') AND " becomes "
                // ActionItemStatus In('Active') ".
                if (Strings.InStr(QuerySubClause, " AND", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                    QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
            }

            // With both clauses present, an " AND " joins them. With only one present, it is
            // appended straight after "WHERE ".
            if (Operators.CompareString(QueryTextClause, "", false) > 0 & Operators.CompareString(QuerySubClause, "", false) > 0)
            {
                TextBox1.Text = QueryText + QueryTextClause + " AND " + QuerySubClause;
            }
            else if (Operators.CompareString(QueryTextClause, "", false) > 0)
            {
                TextBox1.Text = QueryText + QueryTextClause;
            }
            else
            {
                TextBox1.Text = QueryText + QuerySubClause;
            }

            if (Operators.CompareString(TextBox1.Text, "", false) > 0)
            {
                // With no criteria the text ends in "WHERE ". Mid from Len-5 returns exactly the
                // last 6 characters, so a text of length 60 yields characters 55 to 60, which are
                // then stripped.
                if (Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)) == "WHERE ")
                {
                    TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
                }
            }
        }

        /// <summary>
        /// Clearing the editors' text comes first; the fragment fields are then blanked directly so
        /// no stale predicate survives, whatever the editors' handlers did.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            AxAeEntrybox42.Text = "";
            AxAeEntrybox35.Text = "";
            AxAeEntryBox44.Text = "";
            AxAeEntrybox43.Text = "";
            AxAeEntrybox36.Text = "";
            AxAeEntryBox41.Text = "";
            AxAeEntrybox40.Text = "";
            AxAeEntrybox38.Text = "";
            AxAeEntryBox39.Text = "";
            AxAeEntrybox46.Text = "";
            AxAeEntrybox45.Text = "";
            dateRequestedDateStart.Text = "";
            dateRequestedDateEnd.Text = "";
            chkActive.Checked = false;
            chkCheckedOut.Checked = false;
            chkCompleted.Checked = false;
            chkRejected.Checked = false;
            mStatus = "";
            mRequestedDateStart = "";
            mRequestedDateEnd = "";
            mScheduledDateStart = "";
            mScheduledDateEnd = "";
            mSubmittedBy = "";
            mSubmittedDateStart = "";
            mSubmittedDateEnd = "";
            mProcessStartedBy = "";
            mProcessDateStart = "";
            mProcessDateEnd = "";
            mCompletedRejectedBy = "";
            mCompletedRejectedDateStart = "";
            mCompletedRejectedDateEnd = "";

            // Resets the base statement and both clauses before the tree is reloaded and the text
            // rebuilt.
            QueryText = "SELECT * FROM ActionItemAnalysisViewV7 WHERE ";
            QueryTextClause = "";
            QuerySubClause = "";
            RepString = subs.LoadDropDownLists("LoadMilestoneDropDowns4", UltraTree1);
            // Rebuilding with all fragments empty leaves TextBox1 as the bare SELECT without
            // WHERE.
            BuildSubClause();
            // Items are cleared before refilling so repeated clears don't duplicate users.
            AxAeEntryBox44.Items.Clear();
            AxAeEntryBox41.Items.Clear();
            AxAeEntryBox39.Items.Clear();
            SqlConnection mConnection = new SqlConnection(Functions.ADONet);
            SqlCommand mCommand = new SqlCommand();
            mCommand.Connection = mConnection;
            mConnection.Open();

            // Fill the user ComboBoxes with user names
            mCommand.CommandText = "ListUsers";
            SqlDataReader myDataReader = mCommand.ExecuteReader();
            while (myDataReader.Read())
            {
                AxAeEntryBox44.Items.Add(myDataReader[0], Strings.RTrim(Conversions.ToString(myDataReader["FullName"] + "")));
                AxAeEntryBox41.Items.Add(myDataReader[0], Strings.RTrim(Conversions.ToString(myDataReader["FullName"] + "")));
                AxAeEntryBox39.Items.Add(myDataReader[0], Strings.RTrim(Conversions.ToString(myDataReader["FullName"] + "")));
            }
            myDataReader.Close();
            mConnection.Close();
        }

        /// <summary>
        /// Both buttons act only on TextBox1.Text, so the displayed text is exactly what gets run.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Check for rights
            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Analyze Action Items in Query Analyzer"))
            {
                XtraMessageBox.Show("You do not have sufficient rights to Perform Analysis on Action Items");
            }
            else
            {
                // Users without "View All Projects" who manage others get a PrimarySalesperson
                // restriction. The search for "WHERE" is case-sensitive and relies on
                // BuildSubClause having stripped a bare "WHERE ", so the right joining keyword is
                // chosen.
                bool b = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects");
                if (!b)
                {
                    if (Operators.CompareString(em7User.CurrentUser.ManagerOfString, "", false) > 0)
                    {
                        // We are going to add a restriction on PrimarySalesperson
                        if (Strings.InStr(TextBox1.Text, "WHERE", Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                            TextBox1.Text += " WHERE PrimarySalesperson IN (" + em7User.CurrentUser.ManagerOfString + ") ";
                        else
                            TextBox1.Text += " AND PrimarySalesperson IN (" + em7User.CurrentUser.ManagerOfString + ") ";
                    }
                }

                // Both windows get the same arguments; the sixth says whether the user may print
                // or export.
                if (chkPivotGrid.Checked)
                {
                    subs.AddPivotAnalysisMDIWindow("Project Action Item Analysis", "New Project Action Item Analysis", TextBox1.Text, "ProjectAIAnalysisTable", DragRecordType.Project, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Action Item Analysis Window"), "Action", RepString);
                }
                else
                {
                    subs.AddNewAnalysisMDIWindow("Project Action Item Analysis", "New Project Action Item Analysis", TextBox1.Text, "ProjectAIAnalysisTable", DragRecordType.Project, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Action Item Analysis Window"), "Action", RepString);
                }

                // Closes the hosting form, so this control must sit on a form when Run Query is
                // pressed.
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// Checking clears both date editors first, then sets the start fragment last so the Is
        /// Null test overrides whatever their handlers left.
        /// </summary>
        private void CompRejectIsEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (CompRejectIsEmpty.Checked)
            {
                AxAeEntrybox45.Text = "";
                AxAeEntrybox46.Text = "";
                mCompletedRejectedDateEnd = "";
                mCompletedRejectedDateStart = " CompletedRejected Is Null AND ";
            }
            else if (mCompletedRejectedDateStart == " CompletedRejected Is Null AND ") mCompletedRejectedDateStart = "";
            BuildSubClause();
        }

        /// <summary>
        /// Rebuilds the tree clause from scratch on every check change, walking top-level nodes and
        /// their direct children only.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            QueryTextClause = "";
            QueryText = "SELECT * FROM ActionItemAnalysisViewV7 WHERE ";
            string w;

            foreach (UltraTreeNode n in UltraTree1.Nodes)
            {
                w = "";
                foreach (UltraTreeNode d in n.Nodes)
                {
                    if (d.CheckedState == CheckState.Checked)
                    {
                        // Builds a quoted list from the checked children, e.g. two checked names A
                        // and B give "'A','B',". TrimEnd drops the final comma.
                        w = w + "'" + Strings.Replace(d.Text, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "',";
                    }
                }

                if (!string.IsNullOrEmpty(w))
                {
                    // Parent node text picks the column. A parent with any other text adds nothing
                    // even when children are checked.
                    switch (n.Text ?? "")
                    {
                        case "Project Action Items":
                            {
                                QueryTextClause = QueryTextClause + " ActionItem IN (" + w.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Salespeople":
                            {
                                QueryTextClause = QueryTextClause + " PrimarySalesperson IN (" + w.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Project Managers":
                            {
                                QueryTextClause = QueryTextClause + " ProjectManager IN (" + w.TrimEnd(',') + ") AND ";
                                break;
                            }

                        case "Project Statuses":
                            {
                                QueryTextClause = QueryTextClause + " ProjectStatus IN (" + w.TrimEnd(',') + ") AND ";
                                break;
                            }
                    }
                }
            }

            // Removes the last "AND " as BuildSubClause does for the sub clause.
            if (Strings.InStr(QueryTextClause, " AND", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
            {
                QueryTextClause = Strings.Mid(QueryTextClause, 1, Strings.Len(QueryTextClause) - 4);
            }

            BuildSubClause();
        }

        /// <summary>
        /// Completed/Rejected end bound. Information.IsDate is false for a cleared editor, which
        /// empties the fragment. Dates are written as an eight-digit year-month-day plus 24-hour
        /// time using the invariant culture.
        /// </summary>
        private void AxAeEntrybox45_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox45.Value))
            {
                // Unchecking Is Empty raises its CheckedChanged, which drops the Is Null start
                // fragment, so it cannot stay combined with a date bound.
                if (CompRejectIsEmpty.CheckState == CheckState.Checked) CompRejectIsEmpty.CheckState = CheckState.Unchecked;
                mCompletedRejectedDateEnd = " CompletedRejected <= '" + Conversions.ToDate(AxAeEntrybox45.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mCompletedRejectedDateEnd = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Completed/Rejected start bound. Unchecking Is Empty clears the Is Null start fragment
        /// before this line replaces it with the date.
        /// </summary>
        private void AxAeEntrybox46_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox46.Value))
            {
                if (CompRejectIsEmpty.CheckState == CheckState.Checked) CompRejectIsEmpty.CheckState = CheckState.Unchecked;
                mCompletedRejectedDateStart = " CompletedRejected >= '" + Conversions.ToDate(AxAeEntrybox46.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mCompletedRejectedDateStart = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// End bound for CheckOutDate, the Checked Out Date row.
        /// </summary>
        private void AxAeEntrybox38_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox38.Value))
            {
                mProcessDateEnd = " CheckOutDate <= '" + Conversions.ToDate(AxAeEntrybox38.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mProcessDateEnd = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// End bound for ScheduledDate.
        /// </summary>
        private void AxAeEntrybox35_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox35.Value))
            {
                mScheduledDateEnd = " ScheduledDate <= '" + Conversions.ToDate(AxAeEntrybox35.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mScheduledDateEnd = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Start bound for CheckOutDate.
        /// </summary>
        private void AxAeEntrybox40_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox40.Value))
            {
                mProcessDateStart = " CheckOutDate >= '" + Conversions.ToDate(AxAeEntrybox40.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mProcessDateStart = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// End bound for SubmittedDate.
        /// </summary>
        private void AxAeEntrybox36_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox36.Value))
            {
                mSubmittedDateEnd = " SubmittedDate <= '" + Conversions.ToDate(AxAeEntrybox36.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mSubmittedDateEnd = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Start bound for ScheduledDate.
        /// </summary>
        private void AxAeEntrybox42_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox42.Value))
            {
                mScheduledDateStart = " ScheduledDate >= '" + Conversions.ToDate(AxAeEntrybox42.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mScheduledDateStart = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// Start bound for SubmittedDate.
        /// </summary>
        private void AxAeEntrybox43_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(AxAeEntrybox43.Value))
            {
                mSubmittedDateStart = " SubmittedDate >= '" + Conversions.ToDate(AxAeEntrybox43.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mSubmittedDateStart = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// The list is always built in the order Active, Checked Out, Rejected, Completed,
        /// whichever box changed. Each step either starts w or appends with a comma. Active plus
        /// Completed gives " ActionItemStatus In('Active','Completed') AND ".
        /// </summary>
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            string w = null;
            if (chkActive.Checked)
            {
                w = "'Active'";
            }

            if (!string.IsNullOrEmpty(w) && chkCheckedOut.Checked)
            {
                w = w + ",'Checked Out'";
            }
            else if (string.IsNullOrEmpty(w) && chkCheckedOut.Checked)
            {
                w = "'Checked Out'";
            }

            if (!string.IsNullOrEmpty(w) && chkRejected.Checked)
            {
                w = w + ",'Rejected'";
            }
            else if (string.IsNullOrEmpty(w) && chkRejected.Checked)
            {
                w = "'Rejected'";
            }

            if (!string.IsNullOrEmpty(w) && chkCompleted.Checked)
            {
                w = w + ",'Completed'";
            }
            else if (string.IsNullOrEmpty(w) && chkCompleted.Checked)
            {
                w = "'Completed'";
            }

            // With no box checked the fragment is empty and the status filter drops out.
            if (!string.IsNullOrEmpty(w))
            {
                mStatus = " ActionItemStatus In(" + w + ") AND ";
            }
            else
            {
                mStatus = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// The Requested Date row filters on the RequiredDate column, start bound.
        /// </summary>
        private void dateRequestedDateStart_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(dateRequestedDateStart.Value))
            {
                mRequestedDateStart = " RequiredDate >= '" + Conversions.ToDate(dateRequestedDateStart.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mRequestedDateStart = "";
            }

            BuildSubClause();
        }

        /// <summary>
        /// RequiredDate end bound, inclusive like the other "&lt;=" bounds.
        /// </summary>
        private void dateRequestedDateEnd_ValueChanged(object sender, EventArgs e)
        {
            if (Information.IsDate(dateRequestedDateEnd.Value))
            {
                mRequestedDateEnd = " RequiredDate <= '" + Conversions.ToDate(dateRequestedDateEnd.Value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' AND ";
            }
            else
            {
                mRequestedDateEnd = "";
            }

            BuildSubClause();
        }
    }
}
