/*
 * Builds a SQL query over OrderBookings from criteria picked in a WinForms panel, then opens an
 * analysis window with it. Each checkbox, date editor, option set and tree check stores one
 * condition fragment in a string field, or empties it, and calls BuildSubClause. BuildSubClause
 * joins all fragments with AND, places them after queryText and shows the result in TextBox1.
 * Checked tree values form QueryTextClause separately, and the column chooser can replace the
 * select list held in queryText. Button1 takes TextBox1's text, adds a salesperson scope for users
 * without the view-all right, hands it to a pivot or list analysis window and closes the host
 * form.
 */
namespace mirevik
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic.CompilerServices;
    using DevExpress.XtraEditors;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinListView;
    using Microsoft.VisualBasic;
    using System.ComponentModel;
    using Infragistics.Win.UltraWinEditors;
    using mirevik.AnalysisOptions;

    /// <summary>
    /// Criteria live as string fields that are either empty or a condition ending in AND. That lets
    /// BuildSubClause join them in any order and strip one trailing AND at the end.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlOrderAnalysisCriteria : UserControl
    {
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private UltraCheckEditor chkImp;
        private UltraCheckEditor CheckBox4;
        private UltraCheckEditor CheckBox2;
        private UltraCheckEditor chkHasReceivables;
        private UltraCheckEditor chkCancelled;
        private UltraCheckEditor CheckBox3;
        private UltraCheckEditor chkCompleted;
        private UltraComboEditor TextComboBox2;
        private UltraLabel Label147;
        private UltraComboEditor TextComboBox1;
        private UltraLabel Label146;
        private UltraButton Button2;
        private UltraButton Button1;
        /// <summary>
        /// Each Is Empty box pairs with one date range below it. When checked, it replaces that
        /// range with an IS NULL test, and picking a date in the range unchecks it again.
        /// </summary>
        private UltraCheckEditor pChkCompleteEmpty;
        private UltraLabel UltraLabel17;
        private UltraDateTimeEditor AxAeEntrybox32;
        private UltraLabel UltraLabel18;
        private UltraDateTimeEditor AxAeEntrybox33;
        private UltraCheckEditor pChkInstallEmpty;
        private UltraLabel UltraLabel15;
        private UltraDateTimeEditor AxAeEntrybox8;
        private UltraLabel UltraLabel16;
        private UltraDateTimeEditor AxAeEntrybox10;
        private UltraCheckEditor pChkShipEmpty;
        private UltraLabel UltraLabel12;
        private UltraDateTimeEditor AxAeEntrybox11;
        private UltraLabel UltraLabel14;
        private UltraDateTimeEditor AxAeEntrybox12;
        private UltraCheckEditor pChkInvoiceEmpty;
        private UltraLabel UltraLabel10;
        private UltraDateTimeEditor AxAeEntrybox13;
        private UltraLabel UltraLabel11;
        private UltraDateTimeEditor AxAeEntrybox14;
        private UltraLabel UltraLabel8;
        private UltraDateTimeEditor AxAeEntrybox15;
        private UltraLabel UltraLabel9;
        private UltraDateTimeEditor AxAeEntrybox16;
        private UltraLabel UltraLabel6;
        private UltraDateTimeEditor AxAeEntrybox4;
        private UltraLabel UltraLabel7;
        private UltraDateTimeEditor AxAeEntrybox5;
        private UltraLabel UltraLabel1;
        private UltraDateTimeEditor AxAeEntrybox1;
        private UltraLabel UltraLabel13;
        private UltraDateTimeEditor AxAeEntryBox9;
        private UltraTree UltraTree1;
        private UltraPanel UltraPanel1;
        /// <summary>
        /// Each option set's DataValue strings must match the case labels in its ValueChanged
        /// handler. A value with no matching case leaves the previous fragment in place.
        /// </summary>
        private UltraOptionSet optImpCompleted;
        private UltraLabel UltraLabel24;
        private UltraOptionSet optFinalInvoice;
        private UltraLabel UltraLabel21;
        private UltraOptionSet OptBookDate;
        private UltraLabel UltraLabel20;
        private UltraCheckEditor chkSalesBreakdown;
        private UltraCheckEditor chkOrderNotCompleted;
        private UltraCheckEditor chkPivotGrid;
        private UltraOptionSet optFinalPayment;
        private UltraLabel UltraLabel2;
        /// <summary>
        /// Shows the generated SQL. Button1 runs whatever this holds, including hand edits when the
        /// constructor made it writable.
        /// </summary>
        internal UltraTextEditor TextBox1;
        private UltraButton btnFilterColumns;
        /// <summary>
        /// String returned by LoadDropDownLists when the tree is filled. It is passed on unchanged
        /// to the analysis window in Button1_Click.
        /// </summary>
        private string RepString;
        /// <summary>
        /// Holds the OrderBookDate preset chosen in OptBookDate, or is empty.
        /// </summary>
        private string jJobBookDate;
        /// <summary>
        /// Holds the InstallationCompletedOn preset chosen in optImpCompleted, or is empty.
        /// </summary>
        private string jImpComplete;
        /// <summary>
        /// Holds the OrderInvoiceDate preset chosen in optFinalInvoice, or is empty.
        /// </summary>
        private string jInvoiceDate;
        /// <summary>
        /// Limits rows to the user's granted corporate divisions. It is set once in the constructor
        /// and is never empty afterwards, so the WHERE clause always has at least this condition.
        /// </summary>
        private string CorpDivQuery;
        /// <summary>
        /// Lower and upper OrderBookDate bounds from AxAeEntryBox9 and AxAeEntrybox1.
        /// </summary>
        private string jQuoteStart;
        private string jQuoteEnd;
        private string jDecisionStart;
        private string jDecisionEnd;
        private string jApproxValStart;
        private string jApproxValEnd;
        private string jCreatedStart;
        private string jCreatedEnd;
        private string jBookingStart;
        private string jBookingEnd;
        private string jInvoiceStart;
        private string jInvoiceEnd;
        private string jRShipStart;
        private string jRShipEnd;
        private string jRInstallStart;
        private string jRInstallEnd;
        private string jRCompleteStart;
        private string jRCompleteEnd;
        private string jIncludeCancelled;
        private string jIncludeInstall;
        private string jCOCH;
        private string jGSA;
        private string jProjectsOnly;
        private string jJobsOnly;
        private string jExternalType;
        public string jactionCompleteEnd;
        public bool jactionEmpty;
        /// <summary>
        /// All non-tree fragments joined, with the final four characters (" AND") removed by
        /// BuildSubClause.
        /// </summary>
        private string QuerySubClause;
        /// <summary>
        /// Conditions from checked tree nodes. It is null until the first tree check or
        /// clearCriteria, and BuildSubClause compares it through the VB string comparer, which
        /// treats null as empty.
        /// </summary>
        private string QueryTextClause;
        /// <summary>
        /// Holds the OutstandingReceivables condition while chkHasReceivables is checked.
        /// </summary>
        private string CurrReceivables;
        /// <summary>
        /// Holds the FinalPaymentReceived preset chosen in optFinalPayment, or is empty.
        /// </summary>
        private string jFinalPaymentReceived;
        /// <summary>
        /// Holds the OrderComplete = 0 test while chkOrderNotCompleted is checked.
        /// </summary>
        private string jOrderCompleted;

        /// <summary>
        /// Releases the component container only when called from code, not from a finalizer. The
        /// finally block makes sure the base control and its children are disposed even if that
        /// first step throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates every editor, places it, and wires its change handler to the matching method
        /// below. Each date editor starts with Value null, so no date filter exists until the user
        /// picks one. Each date editor sends both ValueChanged and TextChanged to the same handler,
        /// so either a picked or a typed date rebuilds the query. The option sets get fourteen
        /// preset items whose DataValue strings feed the switch statements in the handlers. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs defer initialization and layout
        /// until all properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem53 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.chkImp = new UltraCheckEditor();
            this.CheckBox4 = new UltraCheckEditor();
            this.CheckBox2 = new UltraCheckEditor();
            this.chkHasReceivables = new UltraCheckEditor();
            this.chkCancelled = new UltraCheckEditor();
            this.CheckBox3 = new UltraCheckEditor();
            this.TextBox1 = new UltraTextEditor();
            this.chkCompleted = new UltraCheckEditor();
            this.TextComboBox2 = new UltraComboEditor();
            this.Label147 = new UltraLabel();
            this.TextComboBox1 = new UltraComboEditor();
            this.Label146 = new UltraLabel();
            this.Button2 = new UltraButton();
            this.Button1 = new UltraButton();
            this.pChkCompleteEmpty = new UltraCheckEditor();
            this.UltraLabel17 = new UltraLabel();
            this.AxAeEntrybox32 = new UltraDateTimeEditor();
            this.UltraLabel18 = new UltraLabel();
            this.AxAeEntrybox33 = new UltraDateTimeEditor();
            this.pChkInstallEmpty = new UltraCheckEditor();
            this.UltraLabel15 = new UltraLabel();
            this.AxAeEntrybox8 = new UltraDateTimeEditor();
            this.UltraLabel16 = new UltraLabel();
            this.AxAeEntrybox10 = new UltraDateTimeEditor();
            this.pChkShipEmpty = new UltraCheckEditor();
            this.UltraLabel12 = new UltraLabel();
            this.AxAeEntrybox11 = new UltraDateTimeEditor();
            this.UltraLabel14 = new UltraLabel();
            this.AxAeEntrybox12 = new UltraDateTimeEditor();
            this.pChkInvoiceEmpty = new UltraCheckEditor();
            this.UltraLabel10 = new UltraLabel();
            this.AxAeEntrybox13 = new UltraDateTimeEditor();
            this.UltraLabel11 = new UltraLabel();
            this.AxAeEntrybox14 = new UltraDateTimeEditor();
            this.UltraLabel8 = new UltraLabel();
            this.AxAeEntrybox15 = new UltraDateTimeEditor();
            this.UltraLabel9 = new UltraLabel();
            this.AxAeEntrybox16 = new UltraDateTimeEditor();
            this.UltraLabel6 = new UltraLabel();
            this.AxAeEntrybox4 = new UltraDateTimeEditor();
            this.UltraLabel7 = new UltraLabel();
            this.AxAeEntrybox5 = new UltraDateTimeEditor();
            this.UltraLabel1 = new UltraLabel();
            this.AxAeEntrybox1 = new UltraDateTimeEditor();
            this.UltraLabel13 = new UltraLabel();
            this.AxAeEntryBox9 = new UltraDateTimeEditor();
            this.UltraTree1 = new UltraTree();
            this.UltraPanel1 = new UltraPanel();
            this.optFinalPayment = new UltraOptionSet();
            this.UltraLabel2 = new UltraLabel();
            this.chkOrderNotCompleted = new UltraCheckEditor();
            this.chkSalesBreakdown = new UltraCheckEditor();
            this.optImpCompleted = new UltraOptionSet();
            this.UltraLabel24 = new UltraLabel();
            this.optFinalInvoice = new UltraOptionSet();
            this.UltraLabel21 = new UltraLabel();
            this.OptBookDate = new UltraOptionSet();
            this.UltraLabel20 = new UltraLabel();
            this.chkPivotGrid = new UltraCheckEditor();
            this.btnFilterColumns = new UltraButton();
            ((ISupportInitialize)this.chkImp).BeginInit();
            ((ISupportInitialize)this.CheckBox4).BeginInit();
            ((ISupportInitialize)this.CheckBox2).BeginInit();
            ((ISupportInitialize)this.chkHasReceivables).BeginInit();
            ((ISupportInitialize)this.chkCancelled).BeginInit();
            ((ISupportInitialize)this.CheckBox3).BeginInit();
            ((ISupportInitialize)this.TextBox1).BeginInit();
            ((ISupportInitialize)this.chkCompleted).BeginInit();
            ((ISupportInitialize)this.TextComboBox2).BeginInit();
            ((ISupportInitialize)this.TextComboBox1).BeginInit();
            ((ISupportInitialize)this.pChkCompleteEmpty).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox32).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox33).BeginInit();
            ((ISupportInitialize)this.pChkInstallEmpty).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox8).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox10).BeginInit();
            ((ISupportInitialize)this.pChkShipEmpty).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox11).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox12).BeginInit();
            ((ISupportInitialize)this.pChkInvoiceEmpty).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox13).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox14).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox15).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox16).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox4).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox5).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox1).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox9).BeginInit();
            ((ISupportInitialize)this.UltraTree1).BeginInit();
            this.UltraPanel1.ClientArea.SuspendLayout();
            this.UltraPanel1.SuspendLayout();
            ((ISupportInitialize)this.optFinalPayment).BeginInit();
            ((ISupportInitialize)this.chkOrderNotCompleted).BeginInit();
            ((ISupportInitialize)this.chkSalesBreakdown).BeginInit();
            ((ISupportInitialize)this.optImpCompleted).BeginInit();
            ((ISupportInitialize)this.optFinalInvoice).BeginInit();
            ((ISupportInitialize)this.OptBookDate).BeginInit();
            ((ISupportInitialize)this.chkPivotGrid).BeginInit();
            this.SuspendLayout();
            // 
            // chkImp
            // 
            this.chkImp.AutoSize = true;
            this.chkImp.Location = new Point(467, 12);
            this.chkImp.Margin = new Padding(4, 3, 4, 3);
            this.chkImp.Name = "chkImp";
            this.chkImp.Size = new Size(212, 28);
            this.chkImp.TabIndex = 530;
            this.chkImp.Text = "Requires Implementation";
            this.chkImp.CheckStateChanged += new EventHandler(this.ChkImp_CheckStateChanged);
            // 
            // CheckBox4
            // 
            this.CheckBox4.AutoSize = true;
            this.CheckBox4.Location = new Point(153, 54);
            this.CheckBox4.Margin = this.Padding;
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.Size = new Size(142, 28);
            this.CheckBox4.TabIndex = 525;
            this.CheckBox4.Text = "Direct Bill / GSA";
            this.CheckBox4.CheckStateChanged += new EventHandler(this.CheckBox4_CheckStateChanged);
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Location = new Point(467, 33);
            this.CheckBox2.Margin = new Padding(4, 3, 4, 3);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new Size(155, 28);
            this.CheckBox2.TabIndex = 523;
            this.CheckBox2.Text = "Include Cancelled";
            this.CheckBox2.CheckStateChanged += new EventHandler(this.CheckBox2_CheckStateChanged);
            // 
            // chkHasReceivables
            // 
            this.chkHasReceivables.AutoSize = true;
            this.chkHasReceivables.Location = new Point(316, 54);
            this.chkHasReceivables.Margin = this.Padding;
            this.chkHasReceivables.Name = "chkHasReceivables";
            this.chkHasReceivables.Size = new Size(157, 28);
            this.chkHasReceivables.TabIndex = 535;
            this.chkHasReceivables.Text = "Open Receivables";
            this.chkHasReceivables.CheckedChanged += new EventHandler(this.chkHasReceivables_CheckedChanged);
            // 
            // chkCancelled
            // 
            this.chkCancelled.AutoSize = true;
            this.chkCancelled.Location = new Point(316, 12);
            this.chkCancelled.Margin = this.Padding;
            this.chkCancelled.Name = "chkCancelled";
            this.chkCancelled.Size = new Size(96, 28);
            this.chkCancelled.TabIndex = 534;
            this.chkCancelled.Text = "Cancelled";
            this.chkCancelled.CheckedChanged += new EventHandler(this.chkCancelled_CheckedChanged);
            // 
            // CheckBox3
            // 
            this.CheckBox3.AutoSize = true;
            this.CheckBox3.Location = new Point(316, 33);
            this.CheckBox3.Margin = new Padding(4, 3, 4, 3);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new Size(136, 28);
            this.CheckBox3.TabIndex = 524;
            this.CheckBox3.Text = "On Credit Hold";
            this.CheckBox3.CheckStateChanged += new EventHandler(this.CheckBox3_CheckStateChanged);
            // 
            // TextBox1
            // 
            this.TextBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBox1.AutoSize = false;
            this.TextBox1.Location = new Point(221, 652);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new Size(715, 99);
            this.TextBox1.TabIndex = 533;
            this.TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkCompleted
            // 
            this.chkCompleted.AutoSize = true;
            this.chkCompleted.Location = new Point(153, 33);
            this.chkCompleted.Margin = new Padding(4, 3, 4, 3);
            this.chkCompleted.Name = "chkCompleted";
            this.chkCompleted.Size = new Size(154, 28);
            this.chkCompleted.TabIndex = 526;
            this.chkCompleted.Text = "Order Completed";
            this.chkCompleted.CheckedChanged += new EventHandler(this.chkCompleted_CheckedChanged);
            // 
            // TextComboBox2
            // 
            this.TextComboBox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox2.AutoSize = false;
            this.TextComboBox2.HideSelection = false;
            this.TextComboBox2.Location = new Point(153, 609);
            this.TextComboBox2.Margin = new Padding(4, 3, 4, 3);
            this.TextComboBox2.Name = "TextComboBox2";
            this.TextComboBox2.Size = new Size(208, 18);
            this.TextComboBox2.TabIndex = 521;
            this.TextComboBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.TextComboBox2.Visible = false;
            // 
            // Label147
            // 
            this.Label147.AutoSize = true;
            this.Label147.Location = new Point(7, 612);
            this.Label147.Margin = new Padding(4, 3, 4, 3);
            this.Label147.Name = "Label147";
            this.Label147.Size = new Size(73, 25);
            this.Label147.TabIndex = 522;
            this.Label147.Text = "Architect";
            this.Label147.Visible = false;
            // 
            // TextComboBox1
            // 
            this.TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox1.AutoSize = false;
            this.TextComboBox1.HideSelection = false;
            this.TextComboBox1.Location = new Point(153, 588);
            this.TextComboBox1.Margin = new Padding(4, 3, 4, 3);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new Size(208, 18);
            this.TextComboBox1.TabIndex = 519;
            this.TextComboBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.TextComboBox1.Visible = false;
            // 
            // Label146
            // 
            this.Label146.AutoSize = true;
            this.Label146.Location = new Point(7, 591);
            this.Label146.Margin = new Padding(4, 3, 4, 3);
            this.Label146.Name = "Label146";
            this.Label146.Size = new Size(127, 25);
            this.Label146.TabIndex = 520;
            this.Label146.Text = "Furniture Dealer";
            this.Label146.Visible = false;
            // 
            // Button2
            // 
            this.Button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Button2.Location = new Point(663, 754);
            this.Button2.Margin = new Padding(4, 3, 4, 3);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(88, 22);
            this.Button2.TabIndex = 518;
            this.Button2.Text = "Clear Criteria";
            this.Button2.Click += new EventHandler(this.Button2_Click);
            // 
            // Button1
            // 
            this.Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Button1.Location = new Point(862, 754);
            this.Button1.Margin = new Padding(4, 3, 4, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 22);
            this.Button1.TabIndex = 517;
            this.Button1.Text = "Run Query";
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // pChkCompleteEmpty
            // 
            this.pChkCompleteEmpty.Location = new Point(369, 569);
            this.pChkCompleteEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkCompleteEmpty.Name = "pChkCompleteEmpty";
            this.pChkCompleteEmpty.Size = new Size(85, 14);
            this.pChkCompleteEmpty.TabIndex = 516;
            this.pChkCompleteEmpty.Text = "Is Empty";
            this.pChkCompleteEmpty.CheckedChanged += new EventHandler(this.pChkCompleteEmpty_CheckedChanged);
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new Point(254, 567);
            this.UltraLabel17.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new Size(13, 25);
            this.UltraLabel17.TabIndex = 515;
            this.UltraLabel17.Text = "-";
            // 
            // AxAeEntrybox32
            // 
            this.AxAeEntrybox32.AutoSize = false;
            this.AxAeEntrybox32.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox32.Location = new Point(269, 564);
            this.AxAeEntrybox32.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox32.Name = "AxAeEntrybox32";
            this.AxAeEntrybox32.Size = new Size(92, 21);
            this.AxAeEntrybox32.TabIndex = 514;
            this.AxAeEntrybox32.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox32.Value = null;
            this.AxAeEntrybox32.ValueChanged += new EventHandler(this.AxAeEntryBox32_TextChanged);
            this.AxAeEntrybox32.TextChanged += new EventHandler(this.AxAeEntryBox32_TextChanged);
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new Point(7, 566);
            this.UltraLabel18.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new Size(181, 25);
            this.UltraLabel18.TabIndex = 513;
            this.UltraLabel18.Text = "Req Complete Between";
            // 
            // AxAeEntrybox33
            // 
            this.AxAeEntrybox33.AutoSize = false;
            this.AxAeEntrybox33.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox33.Location = new Point(153, 564);
            this.AxAeEntrybox33.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox33.Name = "AxAeEntrybox33";
            this.AxAeEntrybox33.Size = new Size(94, 21);
            this.AxAeEntrybox33.TabIndex = 512;
            this.AxAeEntrybox33.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox33.Value = null;
            this.AxAeEntrybox33.ValueChanged += new EventHandler(this.AxAeEntryBox33_TextChanged);
            this.AxAeEntrybox33.TextChanged += new EventHandler(this.AxAeEntryBox33_TextChanged);
            // 
            // pChkInstallEmpty
            // 
            this.pChkInstallEmpty.Location = new Point(369, 544);
            this.pChkInstallEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkInstallEmpty.Name = "pChkInstallEmpty";
            this.pChkInstallEmpty.Size = new Size(85, 14);
            this.pChkInstallEmpty.TabIndex = 511;
            this.pChkInstallEmpty.Text = "Is Empty";
            this.pChkInstallEmpty.CheckedChanged += new EventHandler(this.pChkInstallEmpty_CheckedChanged);
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new Point(254, 542);
            this.UltraLabel15.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new Size(13, 25);
            this.UltraLabel15.TabIndex = 510;
            this.UltraLabel15.Text = "-";
            // 
            // AxAeEntrybox8
            // 
            this.AxAeEntrybox8.AutoSize = false;
            this.AxAeEntrybox8.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox8.Location = new Point(269, 540);
            this.AxAeEntrybox8.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox8.Name = "AxAeEntrybox8";
            this.AxAeEntrybox8.Size = new Size(92, 21);
            this.AxAeEntrybox8.TabIndex = 509;
            this.AxAeEntrybox8.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox8.Value = null;
            this.AxAeEntrybox8.ValueChanged += new EventHandler(this.AxAeEntryBox8_TextChanged);
            this.AxAeEntrybox8.TextChanged += new EventHandler(this.AxAeEntryBox8_TextChanged);
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new Point(7, 541);
            this.UltraLabel16.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new Size(177, 25);
            this.UltraLabel16.TabIndex = 508;
            this.UltraLabel16.Text = "Req Imp Date Between";
            // 
            // AxAeEntrybox10
            // 
            this.AxAeEntrybox10.AutoSize = false;
            this.AxAeEntrybox10.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox10.Location = new Point(153, 540);
            this.AxAeEntrybox10.Margin = this.Padding;
            this.AxAeEntrybox10.Name = "AxAeEntrybox10";
            this.AxAeEntrybox10.Size = new Size(94, 21);
            this.AxAeEntrybox10.TabIndex = 507;
            this.AxAeEntrybox10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox10.Value = null;
            this.AxAeEntrybox10.ValueChanged += new EventHandler(this.AxAeEntryBox10_TextChanged);
            this.AxAeEntrybox10.TextChanged += new EventHandler(this.AxAeEntryBox10_TextChanged);
            // 
            // pChkShipEmpty
            // 
            this.pChkShipEmpty.Location = new Point(369, 519);
            this.pChkShipEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkShipEmpty.Name = "pChkShipEmpty";
            this.pChkShipEmpty.Size = new Size(85, 14);
            this.pChkShipEmpty.TabIndex = 506;
            this.pChkShipEmpty.Text = "Is Empty";
            this.pChkShipEmpty.CheckedChanged += new EventHandler(this.pChkShipEmpty_CheckedChanged);
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new Point(254, 516);
            this.UltraLabel12.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new Size(13, 25);
            this.UltraLabel12.TabIndex = 505;
            this.UltraLabel12.Text = "-";
            // 
            // AxAeEntrybox11
            // 
            this.AxAeEntrybox11.AutoSize = false;
            this.AxAeEntrybox11.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox11.Location = new Point(269, 516);
            this.AxAeEntrybox11.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox11.Name = "AxAeEntrybox11";
            this.AxAeEntrybox11.Size = new Size(92, 21);
            this.AxAeEntrybox11.TabIndex = 504;
            this.AxAeEntrybox11.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox11.Value = null;
            this.AxAeEntrybox11.ValueChanged += new EventHandler(this.AxAeEntryBox11_TextChanged);
            this.AxAeEntrybox11.TextChanged += new EventHandler(this.AxAeEntryBox11_TextChanged);
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new Point(7, 517);
            this.UltraLabel14.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new Size(181, 25);
            this.UltraLabel14.TabIndex = 503;
            this.UltraLabel14.Text = "Req Ship Date Between";
            // 
            // AxAeEntrybox12
            // 
            this.AxAeEntrybox12.AutoSize = false;
            this.AxAeEntrybox12.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox12.Location = new Point(153, 516);
            this.AxAeEntrybox12.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox12.Name = "AxAeEntrybox12";
            this.AxAeEntrybox12.Size = new Size(94, 21);
            this.AxAeEntrybox12.TabIndex = 502;
            this.AxAeEntrybox12.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox12.Value = null;
            this.AxAeEntrybox12.ValueChanged += new EventHandler(this.AxAeEntryBox12_TextChanged);
            this.AxAeEntrybox12.TextChanged += new EventHandler(this.AxAeEntryBox12_TextChanged);
            // 
            // pChkInvoiceEmpty
            // 
            this.pChkInvoiceEmpty.Location = new Point(369, 495);
            this.pChkInvoiceEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkInvoiceEmpty.Name = "pChkInvoiceEmpty";
            this.pChkInvoiceEmpty.Size = new Size(85, 14);
            this.pChkInvoiceEmpty.TabIndex = 501;
            this.pChkInvoiceEmpty.Text = "Is Empty";
            this.pChkInvoiceEmpty.CheckedChanged += new EventHandler(this.pChkInvoiceEmpty_CheckedChanged);
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new Point(254, 494);
            this.UltraLabel10.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new Size(13, 25);
            this.UltraLabel10.TabIndex = 500;
            this.UltraLabel10.Text = "-";
            // 
            // AxAeEntrybox13
            // 
            this.AxAeEntrybox13.AutoSize = false;
            this.AxAeEntrybox13.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox13.Location = new Point(269, 492);
            this.AxAeEntrybox13.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox13.Name = "AxAeEntrybox13";
            this.AxAeEntrybox13.Size = new Size(92, 21);
            this.AxAeEntrybox13.TabIndex = 499;
            this.AxAeEntrybox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox13.Value = null;
            this.AxAeEntrybox13.ValueChanged += new EventHandler(this.AxAeEntryBox13_TextChanged);
            this.AxAeEntrybox13.TextChanged += new EventHandler(this.AxAeEntryBox13_TextChanged);
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new Point(7, 493);
            this.UltraLabel11.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new Size(168, 25);
            this.UltraLabel11.TabIndex = 498;
            this.UltraLabel11.Text = "Invoice Date Between";
            // 
            // AxAeEntrybox14
            // 
            this.AxAeEntrybox14.AutoSize = false;
            this.AxAeEntrybox14.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox14.Location = new Point(153, 492);
            this.AxAeEntrybox14.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox14.Name = "AxAeEntrybox14";
            this.AxAeEntrybox14.Size = new Size(94, 21);
            this.AxAeEntrybox14.TabIndex = 497;
            this.AxAeEntrybox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox14.Value = null;
            this.AxAeEntrybox14.ValueChanged += new EventHandler(this.AxAeEntryBox14_TextChanged);
            this.AxAeEntrybox14.TextChanged += new EventHandler(this.AxAeEntryBox14_TextChanged);
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new Point(254, 472);
            this.UltraLabel8.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new Size(13, 25);
            this.UltraLabel8.TabIndex = 495;
            this.UltraLabel8.Text = "-";
            // 
            // AxAeEntrybox15
            // 
            this.AxAeEntrybox15.AutoSize = false;
            this.AxAeEntrybox15.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox15.Location = new Point(269, 468);
            this.AxAeEntrybox15.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox15.Name = "AxAeEntrybox15";
            this.AxAeEntrybox15.Size = new Size(92, 21);
            this.AxAeEntrybox15.TabIndex = 494;
            this.AxAeEntrybox15.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox15.Value = null;
            this.AxAeEntrybox15.ValueChanged += new EventHandler(this.AxAeEntryBox15_TextChanged);
            this.AxAeEntrybox15.TextChanged += new EventHandler(this.AxAeEntryBox15_TextChanged);
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new Point(7, 470);
            this.UltraLabel9.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new Size(183, 25);
            this.UltraLabel9.TabIndex = 493;
            this.UltraLabel9.Text = "Job Book Date Between";
            // 
            // AxAeEntrybox16
            // 
            this.AxAeEntrybox16.AutoSize = false;
            this.AxAeEntrybox16.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox16.Location = new Point(153, 468);
            this.AxAeEntrybox16.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox16.Name = "AxAeEntrybox16";
            this.AxAeEntrybox16.Size = new Size(94, 21);
            this.AxAeEntrybox16.TabIndex = 492;
            this.AxAeEntrybox16.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox16.Value = null;
            this.AxAeEntrybox16.ValueChanged += new EventHandler(this.AxAeEntryBox16_TextChanged);
            this.AxAeEntrybox16.TextChanged += new EventHandler(this.AxAeEntryBox16_TextChanged);
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new Point(254, 446);
            this.UltraLabel6.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new Size(13, 25);
            this.UltraLabel6.TabIndex = 490;
            this.UltraLabel6.Text = "-";
            // 
            // AxAeEntrybox4
            // 
            this.AxAeEntrybox4.AutoSize = false;
            this.AxAeEntrybox4.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox4.Location = new Point(269, 444);
            this.AxAeEntrybox4.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox4.Name = "AxAeEntrybox4";
            this.AxAeEntrybox4.Size = new Size(92, 21);
            this.AxAeEntrybox4.TabIndex = 489;
            this.AxAeEntrybox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox4.Value = null;
            this.AxAeEntrybox4.ValueChanged += new EventHandler(this.AxAeEntryBox4_TextChanged);
            this.AxAeEntrybox4.TextChanged += new EventHandler(this.AxAeEntryBox4_TextChanged);
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new Point(7, 445);
            this.UltraLabel7.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new Size(163, 25);
            this.UltraLabel7.TabIndex = 488;
            this.UltraLabel7.Text = "Create Date Between";
            // 
            // AxAeEntrybox5
            // 
            this.AxAeEntrybox5.AutoSize = false;
            this.AxAeEntrybox5.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox5.Location = new Point(153, 444);
            this.AxAeEntrybox5.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox5.Name = "AxAeEntrybox5";
            this.AxAeEntrybox5.Size = new Size(94, 21);
            this.AxAeEntrybox5.TabIndex = 487;
            this.AxAeEntrybox5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox5.Value = null;
            this.AxAeEntrybox5.ValueChanged += new EventHandler(this.AxAeEntryBox5_TextChanged);
            this.AxAeEntrybox5.TextChanged += new EventHandler(this.AxAeEntryBox5_TextChanged);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new Point(254, 423);
            this.UltraLabel1.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(13, 25);
            this.UltraLabel1.TabIndex = 478;
            this.UltraLabel1.Text = "-";
            // 
            // AxAeEntrybox1
            // 
            this.AxAeEntrybox1.AutoSize = false;
            this.AxAeEntrybox1.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox1.Location = new Point(269, 420);
            this.AxAeEntrybox1.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox1.Name = "AxAeEntrybox1";
            this.AxAeEntrybox1.Size = new Size(92, 21);
            this.AxAeEntrybox1.TabIndex = 477;
            this.AxAeEntrybox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox1.Value = null;
            this.AxAeEntrybox1.ValueChanged += new EventHandler(this.AxAeEntryBox1_TextChanged);
            this.AxAeEntrybox1.TextChanged += new EventHandler(this.AxAeEntryBox1_TextChanged);
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new Point(7, 422);
            this.UltraLabel13.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new Size(180, 25);
            this.UltraLabel13.TabIndex = 476;
            this.UltraLabel13.Text = "Order Booked Between";
            // 
            // AxAeEntryBox9
            // 
            this.AxAeEntryBox9.AutoSize = false;
            this.AxAeEntryBox9.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntryBox9.Location = new Point(153, 420);
            this.AxAeEntryBox9.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntryBox9.Name = "AxAeEntryBox9";
            this.AxAeEntryBox9.Size = new Size(94, 21);
            this.AxAeEntryBox9.TabIndex = 475;
            this.AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntryBox9.Value = null;
            this.AxAeEntryBox9.ValueChanged += new EventHandler(this.AxAeEntryBox9_TextChanged);
            this.AxAeEntryBox9.TextChanged += new EventHandler(this.AxAeEntryBox9_TextChanged);
            // 
            // UltraTree1
            // 
            this.UltraTree1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.UltraTree1.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTree1.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
            this.UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            this.UltraTree1.Font = new Font("Tahoma", 7.75f);
            this.UltraTree1.HideSelection = false;
            this.UltraTree1.Location = new Point(-1, 1);
            this.UltraTree1.Margin = new Padding(2, 3, 2, 3);
            this.UltraTree1.Name = "UltraTree1";
            this.UltraTree1.Size = new Size(216, 777);
            this.UltraTree1.TabIndex = 474;
            this.UltraTree1.AfterCheck += new AfterNodeChangedEventHandler(this.UltraTree1_AfterCheck);
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.UltraPanel1.AutoScroll = true;
            // 
            // UltraPanel1.ClientArea
            // 
            this.UltraPanel1.ClientArea.Controls.Add(this.btnFilterColumns);
            this.UltraPanel1.ClientArea.Controls.Add(this.optFinalPayment);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel2);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkOrderNotCompleted);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkSalesBreakdown);
            this.UltraPanel1.ClientArea.Controls.Add(this.optImpCompleted);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel24);
            this.UltraPanel1.ClientArea.Controls.Add(this.optFinalInvoice);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel21);
            this.UltraPanel1.ClientArea.Controls.Add(this.OptBookDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel20);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkImp);
            this.UltraPanel1.ClientArea.Controls.Add(this.TextComboBox2);
            this.UltraPanel1.ClientArea.Controls.Add(this.Label147);
            this.UltraPanel1.ClientArea.Controls.Add(this.CheckBox4);
            this.UltraPanel1.ClientArea.Controls.Add(this.TextComboBox1);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkCompleted);
            this.UltraPanel1.ClientArea.Controls.Add(this.Label146);
            this.UltraPanel1.ClientArea.Controls.Add(this.CheckBox2);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkHasReceivables);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkCompleteEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.CheckBox3);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel17);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkCancelled);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox32);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel13);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel18);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntryBox9);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox33);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox1);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkInstallEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel1);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel15);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox5);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox8);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel7);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel16);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox4);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox10);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel6);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkShipEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox16);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel12);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel9);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox11);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox15);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel14);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel8);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox12);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox14);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkInvoiceEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel11);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel10);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox13);
            this.UltraPanel1.Location = new Point(221, 1);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new Size(715, 645);
            this.UltraPanel1.TabIndex = 536;
            // 
            // optFinalPayment
            // 
            this.optFinalPayment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.optFinalPayment.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Today";
            valueListItem1.DisplayText = "Today";
            valueListItem2.DataValue = "Yesterday";
            valueListItem3.DataValue = "ThisWeek";
            valueListItem3.DisplayText = "This Week";
            valueListItem4.DataValue = "LastWeek";
            valueListItem4.DisplayText = "Last Week";
            valueListItem5.DataValue = "ThisMonth";
            valueListItem5.DisplayText = "This Month";
            valueListItem6.DataValue = "LastMonth";
            valueListItem6.DisplayText = "Last Month";
            valueListItem7.DataValue = "ThisQuarter";
            valueListItem7.DisplayText = "This Quarter";
            valueListItem8.DataValue = "LastQuarter";
            valueListItem8.DisplayText = "Last Quarter";
            valueListItem9.DataValue = "ThisYear";
            valueListItem9.DisplayText = "This Year";
            valueListItem10.DataValue = "LastYear";
            valueListItem10.DisplayText = "Last Year";
            valueListItem11.DataValue = "Last2Years";
            valueListItem11.DisplayText = "Last 2 years";
            valueListItem12.DataValue = "Last3Years";
            valueListItem12.DisplayText = "Last 3 Years";
            valueListItem13.DataValue = "Never";
            valueListItem13.DisplayText = "Never";
            valueListItem14.DataValue = "AnyTime";
            valueListItem14.DisplayText = "Any Time";
            this.optFinalPayment.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14});
            this.optFinalPayment.ItemSpacingHorizontal = 22;
            this.optFinalPayment.ItemSpacingVertical = 6;
            this.optFinalPayment.Location = new Point(153, 251);
            this.optFinalPayment.Name = "optFinalPayment";
            this.optFinalPayment.Size = new Size(516, 65);
            this.optFinalPayment.TabIndex = 573;
            this.optFinalPayment.TextIndentation = 4;
            this.optFinalPayment.ValueChanged += new EventHandler(this.optFinalPayment_ValueChanged);
            // 
            // UltraLabel2
            // 
            appearance1.FontData.BoldAsString = "True";
            this.UltraLabel2.Appearance = appearance1;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new Point(7, 253);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(119, 25);
            this.UltraLabel2.TabIndex = 574;
            this.UltraLabel2.Text = "Final Payment";
            // 
            // chkOrderNotCompleted
            // 
            this.chkOrderNotCompleted.AutoSize = true;
            this.chkOrderNotCompleted.Location = new Point(153, 12);
            this.chkOrderNotCompleted.Margin = new Padding(4, 3, 4, 3);
            this.chkOrderNotCompleted.Name = "chkOrderNotCompleted";
            this.chkOrderNotCompleted.Size = new Size(187, 28);
            this.chkOrderNotCompleted.TabIndex = 572;
            this.chkOrderNotCompleted.Text = "Order Not Completed";
            this.chkOrderNotCompleted.CheckedChanged += new EventHandler(this.chkOrderNotCompleted_CheckedChanged);
            // 
            // chkSalesBreakdown
            // 
            this.chkSalesBreakdown.AutoSize = true;
            this.chkSalesBreakdown.Location = new Point(467, 54);
            this.chkSalesBreakdown.Margin = new Padding(4, 3, 4, 3);
            this.chkSalesBreakdown.Name = "chkSalesBreakdown";
            this.chkSalesBreakdown.Size = new Size(185, 28);
            this.chkSalesBreakdown.TabIndex = 571;
            this.chkSalesBreakdown.Text = "Salesperson Breakout";
            this.chkSalesBreakdown.Visible = false;
            this.chkSalesBreakdown.CheckedChanged += new EventHandler(this.chkSalesBreakdown_CheckedChanged);
            // 
            // optImpCompleted
            // 
            this.optImpCompleted.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.optImpCompleted.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem15.DataValue = "Today";
            valueListItem15.DisplayText = "Today";
            valueListItem16.DataValue = "Yesterday";
            valueListItem17.DataValue = "ThisWeek";
            valueListItem17.DisplayText = "This Week";
            valueListItem18.DataValue = "LastWeek";
            valueListItem18.DisplayText = "Last Week";
            valueListItem19.DataValue = "ThisMonth";
            valueListItem19.DisplayText = "This Month";
            valueListItem20.DataValue = "LastMonth";
            valueListItem20.DisplayText = "Last Month";
            valueListItem21.DataValue = "ThisQuarter";
            valueListItem21.DisplayText = "This Quarter";
            valueListItem22.DataValue = "LastQuarter";
            valueListItem22.DisplayText = "Last Quarter";
            valueListItem23.DataValue = "ThisYear";
            valueListItem23.DisplayText = "This Year";
            valueListItem24.DataValue = "LastYear";
            valueListItem24.DisplayText = "Last Year";
            valueListItem25.DataValue = "Last2Years";
            valueListItem25.DisplayText = "Last 2 years";
            valueListItem26.DataValue = "Last3Years";
            valueListItem26.DisplayText = "Last 3 Years";
            valueListItem27.DataValue = "Never";
            valueListItem27.DisplayText = "Never";
            valueListItem28.DataValue = "AnyTime";
            valueListItem28.DisplayText = "Any Time";
            this.optImpCompleted.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28});
            this.optImpCompleted.ItemSpacingHorizontal = 22;
            this.optImpCompleted.ItemSpacingVertical = 6;
            this.optImpCompleted.Location = new Point(153, 338);
            this.optImpCompleted.Name = "optImpCompleted";
            this.optImpCompleted.Size = new Size(516, 65);
            this.optImpCompleted.TabIndex = 569;
            this.optImpCompleted.TextIndentation = 4;
            this.optImpCompleted.ValueChanged += new EventHandler(this.optImpCompleted_ValueChanged);
            // 
            // UltraLabel24
            // 
            appearance2.FontData.BoldAsString = "True";
            this.UltraLabel24.Appearance = appearance2;
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new Point(7, 340);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new Size(134, 25);
            this.UltraLabel24.TabIndex = 570;
            this.UltraLabel24.Text = "Imp. Completed";
            // 
            // optFinalInvoice
            // 
            this.optFinalInvoice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.optFinalInvoice.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem29.DataValue = "Today";
            valueListItem29.DisplayText = "Today";
            valueListItem30.DataValue = "Yesterday";
            valueListItem31.DataValue = "ThisWeek";
            valueListItem31.DisplayText = "This Week";
            valueListItem32.DataValue = "LastWeek";
            valueListItem32.DisplayText = "Last Week";
            valueListItem33.DataValue = "ThisMonth";
            valueListItem33.DisplayText = "This Month";
            valueListItem34.DataValue = "LastMonth";
            valueListItem34.DisplayText = "Last Month";
            valueListItem35.DataValue = "ThisQuarter";
            valueListItem35.DisplayText = "This Quarter";
            valueListItem36.DataValue = "LastQuarter";
            valueListItem36.DisplayText = "Last Quarter";
            valueListItem37.DataValue = "ThisYear";
            valueListItem37.DisplayText = "This Year";
            valueListItem38.DataValue = "LastYear";
            valueListItem38.DisplayText = "Last Year";
            valueListItem39.DataValue = "Last2Years";
            valueListItem39.DisplayText = "Last 2 years";
            valueListItem40.DataValue = "Last3Years";
            valueListItem40.DisplayText = "Last 3 Years";
            valueListItem41.DataValue = "Never";
            valueListItem41.DisplayText = "Never";
            valueListItem42.DataValue = "AnyTime";
            valueListItem42.DisplayText = "Any Time";
            this.optFinalInvoice.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32,
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40,
            valueListItem41,
            valueListItem42});
            this.optFinalInvoice.ItemSpacingHorizontal = 22;
            this.optFinalInvoice.ItemSpacingVertical = 6;
            this.optFinalInvoice.Location = new Point(153, 165);
            this.optFinalInvoice.Name = "optFinalInvoice";
            this.optFinalInvoice.Size = new Size(516, 65);
            this.optFinalInvoice.TabIndex = 567;
            this.optFinalInvoice.TextIndentation = 4;
            this.optFinalInvoice.ValueChanged += new EventHandler(this.optFinalInvoice_ValueChanged);
            // 
            // UltraLabel21
            // 
            appearance3.FontData.BoldAsString = "True";
            this.UltraLabel21.Appearance = appearance3;
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new Point(7, 167);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new Size(106, 25);
            this.UltraLabel21.TabIndex = 568;
            this.UltraLabel21.Text = "Final Invoice";
            // 
            // OptBookDate
            // 
            this.OptBookDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.OptBookDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem43.DataValue = "Today";
            valueListItem43.DisplayText = "Today";
            valueListItem44.DataValue = "Yesterday";
            valueListItem44.DisplayText = "Yesterday";
            valueListItem45.DataValue = "ThisWeek";
            valueListItem45.DisplayText = "This Week";
            valueListItem46.DataValue = "LastWeek";
            valueListItem46.DisplayText = "Last Week";
            valueListItem47.DataValue = "ThisMonth";
            valueListItem47.DisplayText = "This Month";
            valueListItem48.DataValue = "LastMonth";
            valueListItem48.DisplayText = "Last Month";
            valueListItem49.DataValue = "ThisQuarter";
            valueListItem49.DisplayText = "This Quarter";
            valueListItem50.DataValue = "LastQuarter";
            valueListItem50.DisplayText = "Last Quarter";
            valueListItem51.DataValue = "ThisYear";
            valueListItem51.DisplayText = "This Year";
            valueListItem52.DataValue = "LastYear";
            valueListItem52.DisplayText = "Last Year";
            valueListItem53.DataValue = "Last2Years";
            valueListItem53.DisplayText = "Last 2 years";
            valueListItem54.DataValue = "Last3Years";
            valueListItem54.DisplayText = "Last 3 Years";
            valueListItem55.DataValue = "Never";
            valueListItem55.DisplayText = "Never";
            valueListItem56.DataValue = "AnyTime";
            valueListItem56.DisplayText = "Any Time";
            this.OptBookDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem43,
            valueListItem44,
            valueListItem45,
            valueListItem46,
            valueListItem47,
            valueListItem48,
            valueListItem49,
            valueListItem50,
            valueListItem51,
            valueListItem52,
            valueListItem53,
            valueListItem54,
            valueListItem55,
            valueListItem56});
            this.OptBookDate.ItemSpacingHorizontal = 22;
            this.OptBookDate.ItemSpacingVertical = 6;
            this.OptBookDate.Location = new Point(153, 88);
            this.OptBookDate.Name = "OptBookDate";
            this.OptBookDate.Size = new Size(516, 65);
            this.OptBookDate.TabIndex = 565;
            this.OptBookDate.TextIndentation = 4;
            this.OptBookDate.ValueChanged += new EventHandler(this.OptBookDate_ValueChanged);
            // 
            // UltraLabel20
            // 
            appearance4.FontData.BoldAsString = "True";
            this.UltraLabel20.Appearance = appearance4;
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new Point(7, 88);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new Size(140, 25);
            this.UltraLabel20.TabIndex = 566;
            this.UltraLabel20.Text = "Order Book Date";
            // 
            // chkPivotGrid
            // 
            this.chkPivotGrid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance5.FontData.BoldAsString = "True";
            this.chkPivotGrid.Appearance = appearance5;
            this.chkPivotGrid.AutoSize = true;
            this.chkPivotGrid.Location = new Point(755, 750);
            this.chkPivotGrid.Margin = this.Padding;
            this.chkPivotGrid.Name = "chkPivotGrid";
            this.chkPivotGrid.Size = new Size(137, 28);
            this.chkPivotGrid.TabIndex = 537;
            this.chkPivotGrid.Text = "Use Pivot Grid";
            // 
            // btnFilterColumns
            // 
            this.btnFilterColumns.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFilterColumns.Location = new Point(624, 615);
            this.btnFilterColumns.Margin = new Padding(4, 3, 4, 3);
            this.btnFilterColumns.Name = "btnFilterColumns";
            this.btnFilterColumns.Size = new Size(88, 22);
            this.btnFilterColumns.TabIndex = 538;
            this.btnFilterColumns.Text = "Filter Columns";
            this.btnFilterColumns.Click += new EventHandler(this.btnFilterColumns_Click);
            // 
            // ctlOrderAnalysisCriteria
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.chkPivotGrid);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.UltraTree1);
            this.Controls.Add(this.UltraPanel1);
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "ctlOrderAnalysisCriteria";
            this.Size = new Size(937, 779);
            this.Load += new EventHandler(this.ProjectAnalysisCriteria_Load);
            ((ISupportInitialize)this.chkImp).EndInit();
            ((ISupportInitialize)this.CheckBox4).EndInit();
            ((ISupportInitialize)this.CheckBox2).EndInit();
            ((ISupportInitialize)this.chkHasReceivables).EndInit();
            ((ISupportInitialize)this.chkCancelled).EndInit();
            ((ISupportInitialize)this.CheckBox3).EndInit();
            ((ISupportInitialize)this.TextBox1).EndInit();
            ((ISupportInitialize)this.chkCompleted).EndInit();
            ((ISupportInitialize)this.TextComboBox2).EndInit();
            ((ISupportInitialize)this.TextComboBox1).EndInit();
            ((ISupportInitialize)this.pChkCompleteEmpty).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox32).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox33).EndInit();
            ((ISupportInitialize)this.pChkInstallEmpty).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox8).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox10).EndInit();
            ((ISupportInitialize)this.pChkShipEmpty).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox11).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox12).EndInit();
            ((ISupportInitialize)this.pChkInvoiceEmpty).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox13).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox14).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox15).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox16).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox4).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox5).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox1).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox9).EndInit();
            ((ISupportInitialize)this.UltraTree1).EndInit();
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ClientArea.PerformLayout();
            this.UltraPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.optFinalPayment).EndInit();
            ((ISupportInitialize)this.chkOrderNotCompleted).EndInit();
            ((ISupportInitialize)this.chkSalesBreakdown).EndInit();
            ((ISupportInitialize)this.optImpCompleted).EndInit();
            ((ISupportInitialize)this.optFinalInvoice).EndInit();
            ((ISupportInitialize)this.OptBookDate).EndInit();
            ((ISupportInitialize)this.chkPivotGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ctlOrderAnalysisCriteria()
        {
            // Runs before any criteria logic, because the handlers below need the controls to
            // exist.
            this.InitializeComponent();
            // For one customer ID the first combo and its label are shown as a carrier picker.
            // Otherwise, customization types 0 and 1 show both combos and the second label. All
            // other users keep the combos hidden, and the Load handler still fills them.
            if (Functions.CustomerID == "2fX@ibn!&^89")
            {
                this.TextComboBox1.Visible = true;
                this.Label146.Text = "Carrier";
                this.Label146.Visible = true;
                ddlists.LoadCarrierLists();
            }
            else if ((em7User.CurrentUser.CustomizationType == 1) | (em7User.CurrentUser.CustomizationType == 0))
            {
                this.TextComboBox1.Visible = true;
                this.TextComboBox2.Visible = true;
                this.Label147.Visible = true;
                ddlists.checkArchListCount();
            }
            // Ends in AND like every fragment, because BuildSubClause strips only the last
            // trailing AND. With granted divisions 1 and 2 this becomes " CorporateDivisionID in
            // (1,2) AND".
            this.CorpDivQuery = " CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND";
            // Fills the category tree whose checked nodes UltraTree1_AfterCheck turns into IN
            // lists, and keeps the returned string for the analysis window.
            this.RepString = subs.LoadDropDownLists("LoadOrderDropDownsV7", this.UltraTree1);
            if (em7User.CurrentUser.IsPrimarySalesperson)
            {
                // Primary salespeople start with the breakout box checked. The tree handler later
                // sets it again from whether a salesperson list is selected.
                chkSalesBreakdown.CheckState = CheckState.Checked;
            }
            // The base SELECT. BuildSubClause appends WHERE to it once and adds the conditions
            // after it.
            this.queryText = "SELECT * FROM OrderBookings ";
            // Immediately overwritten by BuildSubClause on the next line, which already includes
            // the division filter.
            this.TextBox1.Text = "Select * from OrderBookings";
            this.BuildSubClause();
            // Only users with this right may edit the SQL by hand. Everyone else gets read-only
            // text, so Button1 runs only generated criteria.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
            {
                this.TextBox1.ReadOnly = false;
            }
        }
        /// <summary>
        /// The SELECT part of the query, plus " WHERE " once BuildSubClause or the tree handler has
        /// added it. The column chooser and clearCriteria replace it without WHERE, and the next
        /// rebuild adds WHERE again.
        /// </summary>
        private string queryText = string.Empty;
        /// <summary>
        /// Upper bound of the Order Booked range.
        /// </summary>
        private void AxAeEntryBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox1.Value != null)
            {
                // Adds 1439 minutes so the picked day counts in full. A date picked at midnight
                // becomes 23:59 of that day, and rows booked during that day pass the <= test.
                this.jQuoteEnd = " OrderBookDate <= '" + Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(RuntimeHelpers.GetObjectValue(this.AxAeEntrybox1.Value)).AddMinutes(1439.0)) + "' AND ";
            }
            else
            {
                // Clearing the editor removes only this bound. The lower bound from AxAeEntryBox9
                // stays.
                this.jQuoteEnd = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Lower bound of the Order Booked range. The editor's value is inserted as text between
        /// quotes, with no time adjustment.
        /// </summary>
        private void AxAeEntryBox9_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntryBox9.Value != null)
            {
                this.jQuoteStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" OrderBookDate >= '", RuntimeHelpers.GetObjectValue(this.AxAeEntryBox9.Value)), "' AND "));
            }
            else
            {
                this.jQuoteStart = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Lower JobBookDate bound. Like the other date handlers, it sets one fragment and rebuilds
        /// at once, so TextBox1 always reflects the editors.
        /// </summary>
        private void AxAeEntryBox16_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox16.Value != null)
            {
                this.jBookingStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" JobBookDate >= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox16.Value)), "' AND "));
            }
            else
            {
                this.jBookingStart = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Upper JobBookDate bound, using the editor value unchanged.
        /// </summary>
        private void AxAeEntryBox15_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox15.Value != null)
            {
                this.jBookingEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" JobBookDate <= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox15.Value)), "' AND "));
            }
            else
            {
                this.jBookingEnd = "";
            }
            this.BuildSubClause();
        }
        /// <summary>
        /// Lower OrderInvoiceDate bound.
        /// </summary>
        private void AxAeEntryBox14_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox14.Value != null)
            {
                // Unchecking Is Empty first runs its handler, which drops the IS NULL test it
                // stored in jInvoiceStart. Only after that is the date bound written. Reversing
                // these two steps would let the handler's cleanup run after this assignment.
                this.pChkInvoiceEmpty.Checked = false;
                this.jInvoiceStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" OrderInvoiceDate >= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox14.Value)), "' AND "));
            }
            else
            {
                this.jInvoiceStart = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Upper OrderInvoiceDate bound. It shares the Is Empty box with AxAeEntrybox14.
        /// </summary>
        private void AxAeEntryBox13_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox13.Value != null)
            {
                // Unchecking clears the IS NULL text held in jInvoiceStart, so a range end never
                // sits next to a null test.
                this.pChkInvoiceEmpty.Checked = false;
                this.jInvoiceEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" OrderInvoiceDate <= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox13.Value)), "' AND "));
            }
            else
            {
                this.jInvoiceEnd = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Lower RequestedShip bound, paired with pChkShipEmpty the same way the invoice range is
        /// paired with its box.
        /// </summary>
        private void AxAeEntryBox12_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox12.Value != null)
            {
                this.pChkShipEmpty.Checked = false;
                this.jRShipStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" RequestedShip >= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox12.Value)), "' AND "));
            }
            else
            {
                this.jRShipStart = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Upper RequestedShip bound.
        /// </summary>
        private void AxAeEntryBox11_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox11.Value != null)
            {
                this.pChkShipEmpty.Checked = false;
                this.jRShipEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" RequestedShip <= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox11.Value)), "' AND "));
            }
            else
            {
                this.jRShipEnd = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Lower RequestedInstallStart bound from the Req Imp Date range.
        /// </summary>
        private void AxAeEntryBox10_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox10.Value != null)
            {
                this.pChkInstallEmpty.Checked = false;
                this.jRInstallStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" RequestedInstallStart >= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox10.Value)), "' AND "));
            }
            else
            {
                this.jRInstallStart = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Upper RequestedInstallStart bound. Unchecking pChkInstallEmpty first keeps its IS NULL
        /// test from surviving next to this range.
        /// </summary>
        private void AxAeEntryBox8_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox8.Value != null)
            {
                this.pChkInstallEmpty.Checked = false;
                this.jRInstallEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" RequestedInstallStart <= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox8.Value)), "' AND "));
            }
            else
            {
                this.jRInstallEnd = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Lower RequestedComplete bound.
        /// </summary>
        private void AxAeEntryBox33_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox33.Value != null)
            {
                this.pChkCompleteEmpty.Checked = false;
                this.jRCompleteStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" RequestedComplete >= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox33.Value)), "' AND "));
            }
            else
            {
                this.jRCompleteStart = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Upper RequestedComplete bound.
        /// </summary>
        private void AxAeEntryBox32_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox32.Value != null)
            {
                this.pChkCompleteEmpty.Checked = false;
                this.jRCompleteEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" RequestedComplete <= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox32.Value)), "' AND "));
            }
            else
            {
                this.jRCompleteEnd = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Rebuilds TextBox1 from all stored fragments. Every handler calls it, so it must stay
        /// cheap and must not depend on which control changed.
        /// </summary>
        private void BuildSubClause()
        {
            // InStr returns 0 when the text is not found, so WHERE is appended to queryText only
            // once. With the default query the result is "SELECT * FROM OrderBookings  WHERE ".
            if (Strings.InStr(this.queryText, "WHERE", CompareMethod.Binary) == 0)
            {
                this.queryText = this.queryText + " " + "WHERE" + " ";
            }
            // The completed and cancelled conditions are rebuilt from the checkboxes on every
            // call, not kept from the previous call.
            this.jExternalType = "";
            if (this.chkCompleted.Checked)
            {
                // Include Cancelled (CheckBox2) wins and adds no cancelled test at all. Otherwise
                // the Cancelled box picks Cancelled = 1 or Cancelled = 0. With only Order
                // Completed checked this gives " completed = 1 AND Cancelled = 0 AND ".
                this.jExternalType = Conversions.ToString(Operators.ConcatenateObject(" completed = 1 AND ", Interaction.IIf(this.CheckBox2.Checked, "", Interaction.IIf(this.chkCancelled.Checked, "Cancelled = 1 AND ", "Cancelled = 0 AND "))));
            }
            else
            {
                // Without Order Completed, only the cancelled test remains, or nothing when
                // Include Cancelled is checked.
                this.jExternalType = Conversions.ToString(Interaction.IIf(this.CheckBox2.Checked, "", Interaction.IIf(this.chkCancelled.Checked, "Cancelled = 1 AND ", "Cancelled = 0 AND ")));
            }
            if (Operators.CompareString(this.jExternalType, "", false) > 0)
            {
                // Drops the trailing "AND " (four characters) and wraps the rest. " completed = 1
                // AND Cancelled = 0 AND " becomes " ( completed = 1 AND Cancelled = 0 ) AND ".
                this.jExternalType = " (" + Strings.Mid(this.jExternalType, 1, Strings.Len(this.jExternalType) - 4) + ") AND ";
            }
            // Adds the dealer filter only when the combo's value compares above zero. The Load
            // handler decides whether that combo holds dealers or associates, and the column stays
            // FurnitureDealerID either way.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.TextComboBox1.Value, 0, false)))
            {
                this.jExternalType = Conversions.ToString(this.jExternalType + Operators.ConcatenateObject(Operators.ConcatenateObject(" FurnitureDealerID = ", this.TextComboBox1.Value), " AND "));
            }
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.TextComboBox2.Value, 0, false)))
            {
                this.jExternalType = Conversions.ToString(this.jExternalType + Operators.ConcatenateObject(Operators.ConcatenateObject(" ArchitectID = ", this.TextComboBox2.Value), " AND "));
            }
            // Joins the fragments in a fixed order. Fields never set are null, and C# string
            // concatenation treats null as empty. CorpDivQuery is always present and
            // CurrReceivables, when set, comes last. Both end in " AND", so the last fragment's
            // ending is always four characters.
            this.QuerySubClause = this.jFinalPaymentReceived + this.jJobBookDate + this.jImpComplete + this.jQuoteStart + this.jInvoiceDate + this.jQuoteEnd + this.jOrderCompleted + this.jDecisionStart + this.jDecisionEnd + this.jApproxValStart + this.jApproxValEnd + this.jCreatedStart + this.jCreatedEnd + this.jBookingStart + this.jBookingEnd + this.jInvoiceStart + this.jInvoiceEnd + this.jRShipStart + this.jRShipEnd + this.jRInstallStart + this.jRInstallEnd + this.jRCompleteStart + this.jRCompleteEnd + this.jIncludeCancelled + this.jIncludeInstall + this.jCOCH + this.jGSA + this.jProjectsOnly + this.jJobsOnly + this.jExternalType + this.CorpDivQuery + this.CurrReceivables;
            if (Operators.CompareString(this.QuerySubClause, "", false) > 0)
            {
                // Removes the last four characters, the " AND" of CorpDivQuery or CurrReceivables.
                // For example " Cancelled = 0 AND  CorporateDivisionID in (1) AND" ends as "... in
                // (1)".
                if (Strings.InStr(this.QuerySubClause, " AND", CompareMethod.Binary) > 0) this.QuerySubClause = Strings.Mid(this.QuerySubClause, 1, Strings.Len(this.QuerySubClause) - 4);
            }
            // Tree conditions come first and are joined to the other conditions by " AND ".
            // Example: "...WHERE  OrderType IN ('A') AND  CorporateDivisionID in (1)".
            if ((Operators.CompareString(this.QueryTextClause, "", false) > 0) & (Operators.CompareString(this.QuerySubClause, "", false) > 0))
            {
                this.TextBox1.Text = this.queryText + this.QueryTextClause + " AND " + this.QuerySubClause;
            }
            else if (Operators.CompareString(this.QueryTextClause, "", false) > 0)
            {
                this.TextBox1.Text = this.queryText + this.QueryTextClause;
            }
            else
            {
                this.TextBox1.Text = this.queryText + this.QuerySubClause;
            }
            if (Operators.CompareString(this.TextBox1.Text, "", false) > 0)
            {
                // Mid starting at Len-5 yields the last six characters. If they are "WHERE ", no
                // condition followed, so the dangling keyword is cut off.
                if (Strings.Mid(this.TextBox1.Text, Strings.Len(this.TextBox1.Text) - 5, Strings.Len(this.TextBox1.Text)) == "WHERE ")
                {
                    this.TextBox1.Text = Strings.Mid(this.TextBox1.Text, 1, Strings.Len(this.TextBox1.Text) - 6);
                }
            }
        }

        /// <summary>
        /// Resets the criteria controls and fragments. The division filter and the checkbox
        /// fragments not touched here stay in effect for the next rebuild.
        /// </summary>
        public void clearCriteria()
        {
            // Yes also discards the column chooser's select list. Either way, the WHERE clause is
            // added again by the next rebuild.
            if (XtraMessageBox.Show("Would you like to reset your field selection to be all columns as well?", "Reset Selected Columns", MessageBoxButtons.YesNo) == DialogResult.Yes)
                this.queryText = "SELECT * FROM OrderBookings ";
            // Emptying each date editor fires its handler, which clears that bound and rebuilds.
            // This runs once per editor.
            this.AxAeEntrybox1.Text = "";
            this.AxAeEntryBox9.Text = "";
            this.AxAeEntrybox5.Text = "";
            this.AxAeEntrybox4.Text = "";
            this.AxAeEntrybox16.Text = "";
            this.AxAeEntrybox15.Text = "";
            this.AxAeEntrybox14.Text = "";
            this.AxAeEntrybox13.Text = "";
            this.AxAeEntrybox12.Text = "";
            this.AxAeEntrybox11.Text = "";
            this.AxAeEntrybox10.Text = "";
            // -1 unchecks every preset. Each option set's handler then empties its fragment.
            this.OptBookDate.CheckedIndex = -1;
            this.optFinalInvoice.CheckedIndex = -1;
            this.optFinalPayment.CheckedIndex = -1;
            this.optImpCompleted.CheckedIndex = -1;
            this.AxAeEntrybox8.Text = "";
            this.AxAeEntrybox33.Text = "";
            this.AxAeEntrybox32.Text = "";
            // Unchecking Include Cancelled brings back the default Cancelled = 0 test on the next
            // rebuild.
            this.CheckBox2.CheckState = CheckState.Unchecked;
            this.CheckBox4.CheckState = CheckState.Unchecked;
            this.pChkCompleteEmpty.Checked = false;
            this.pChkInstallEmpty.Checked = false;
            this.pChkInvoiceEmpty.Checked = false;
            // Shows only the base query until the next change rebuilds it from the remaining
            // fragments.
            this.TextBox1.Text = this.queryText;
            this.QueryTextClause = "";
            this.QuerySubClause = "";
            // Reloads the tree and refreshes the string passed later to the analysis window.
            this.RepString = subs.LoadDropDownLists("LoadOrderDropDownsV7", this.UltraTree1);
        }

        /// <summary>
        /// Include Cancelled and Cancelled exclude each other. Checking the first unchecks the
        /// second.
        /// </summary>
        private void CheckBox2_CheckStateChanged(object sender, EventArgs e)
        {
            if (CheckBox2.CheckState == CheckState.Checked)
            {
                // The handler is detached while the box is changed, so that change does not
                // trigger its own rebuild. The single rebuild below then sees both boxes in their
                // final state.
                this.chkCancelled.CheckedChanged -= new EventHandler(chkCancelled_CheckedChanged);
                chkCancelled.Checked = false;
                this.chkCancelled.CheckedChanged += new EventHandler(chkCancelled_CheckedChanged);
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Adds the RequiresInstallation test while checked. Every other check state, including
        /// indeterminate, removes it.
        /// </summary>
        private void ChkImp_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkImp.CheckState != CheckState.Checked)
            {
                this.jIncludeInstall = "";
            }
            else
            {
                this.jIncludeInstall = " RequiresInstallation = 1 AND";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Adds the credit-hold test only while the box is fully checked.
        /// </summary>
        private void CheckBox3_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.CheckBox3.CheckState == CheckState.Checked)
            {
                this.jCOCH = " OnCreditHold = 1 AND";
            }
            else
            {
                this.jCOCH = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Adds the GSA test only while Direct Bill / GSA is fully checked.
        /// </summary>
        private void CheckBox4_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.CheckBox4.CheckState == CheckState.Checked)
            {
                this.jGSA = " GSA = 1 AND";
            }
            else
            {
                this.jGSA = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Lower CreateDate bound. The fragment ends in "AND" without a trailing space, like the
        /// tree and checkbox fragments.
        /// </summary>
        private void AxAeEntryBox5_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox5.Value != null)
            {
                this.jCreatedStart = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate >= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox5.Value)), "' AND"));
            }
            else
            {
                this.jCreatedStart = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Upper CreateDate bound.
        /// </summary>
        private void AxAeEntryBox4_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox4.Value != null)
            {
                this.jCreatedEnd = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(" CreateDate <= '", RuntimeHelpers.GetObjectValue(this.AxAeEntrybox4.Value)), "' AND"));
            }
            else
            {
                this.jCreatedEnd = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Fills the two hidden or shown combos when the control loads. Which lists go in depends
        /// on the user's customization type.
        /// </summary>
        private void ProjectAnalysisCriteria_Load(object sender, EventArgs e)
        {
            if (em7User.CurrentUser.CustomizationType == 1)
            {
                // Type 1 fills both combos with associates and relabels them. BuildSubClause still
                // filters them as FurnitureDealerID and ArchitectID.
                ddlists.LoadAssociateListsInfra(this.TextComboBox1, this.TextComboBox2);
                this.Label146.Text = "Associate 1";
                this.Label147.Text = "Associate 2";
            }
            else
            {
                ddlists.LoadArchFurnListsInfra(this.TextComboBox1, this.TextComboBox2);
            }
        }

        /// <summary>
        /// Checking Is Empty clears both invoice date editors, whose handlers empty their bounds
        /// and rebuild. The handler then stores the IS NULL test in the start slot.
        /// </summary>
        private void pChkInvoiceEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkInvoiceEmpty.Checked)
            {
                this.AxAeEntrybox14.Text = "";
                this.AxAeEntrybox13.Text = "";
                // Emptied explicitly too, so the null test never shares the query with an old
                // upper bound.
                this.jInvoiceEnd = "";
                this.jInvoiceStart = " OrderInvoiceDate Is Null AND ";
            }
            else
                if (this.jInvoiceStart == " OrderInvoiceDate Is Null AND ")
                this.jInvoiceStart = "";
            this.BuildSubClause();
        }

        /// <summary>
        /// Same scheme for RequestedShip: checking replaces the range with IS NULL, and unchecking
        /// removes only that test.
        /// </summary>
        private void pChkShipEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (pChkShipEmpty.Checked)
            {
                this.AxAeEntrybox11.Text = "";
                this.AxAeEntrybox12.Text = "";
                this.jRShipEnd = "";
                this.jRShipStart = " RequestedShip Is Null AND ";
            }
            else
                if (this.jRShipStart == " RequestedShip Is Null AND ")
                this.jRShipStart = "";
            this.BuildSubClause();
        }

        /// <summary>
        /// Same scheme for RequestedInstallStart.
        /// </summary>
        private void pChkInstallEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (this.pChkInstallEmpty.Checked)
            {
                this.AxAeEntrybox10.Text = "";
                this.AxAeEntrybox8.Text = "";
                this.jRInstallEnd = "";
                this.jRInstallStart = " RequestedInstallStart Is Null AND ";
            }
            else
                if (this.jRInstallStart == " RequestedInstallStart Is Null AND ")
                this.jRInstallStart = "";
            this.BuildSubClause();
        }

        /// <summary>
        /// Same scheme for RequestedComplete.
        /// </summary>
        private void pChkCompleteEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (this.pChkCompleteEmpty.Checked)
            {
                this.AxAeEntrybox33.Text = "";
                this.AxAeEntrybox32.Text = "";
                this.jRCompleteEnd = "";
                this.jRCompleteStart = " RequestedComplete Is Null AND ";
            }
            else
                if (this.jRCompleteStart == " RequestedComplete Is Null AND ")
                this.jRCompleteStart = "";
            this.BuildSubClause();
        }

        /// <summary>
        /// Runs the query in TextBox1: it checks rights, adds a manager scope if needed, opens the
        /// analysis window and closes the host form.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // A user needs either the View All Projects right or the numbered right. Without both,
            // a message is shown and nothing runs.
            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
            {
                if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(54))
                {
                    Interaction.MsgBox("You do not have sufficient rights to Perform Analysis on Projects and Jobs", MsgBoxStyle.OkOnly, null);
                    return;
                }
            }
            
            // When the text already holds either cancelled marker, every default "Cancelled = 0
            // AND" is removed. This covers hand edits that select cancelled rows.
            if (Strings.InStr(this.TextBox1.Text, "Cancelled = 0 OR Cancelled = 1", CompareMethod.Binary) > 0)
            {
                this.TextBox1.Text = Strings.Replace(this.TextBox1.Text, "Cancelled = 0 AND", "", 1, -1, CompareMethod.Binary);
            }
            if (Strings.InStr(this.TextBox1.Text, "cancelled = 1)", CompareMethod.Binary) > 0)
            {
                this.TextBox1.Text = Strings.Replace(this.TextBox1.Text, "Cancelled = 0 AND", "", 1, -1, CompareMethod.Binary);
            }
            Cursor.Current = Cursors.WaitCursor;
            // Captured before the manager scope is appended. The WHERE check below looks at this
            // copy.
            string SQLCriteria = this.TextBox1.Text;
            if (Strings.Mid(this.TextBox1.Text, 1, Strings.Len(this.TextBox1.Text) - 4) == "AND ")
            {
                this.TextBox1.Text = Strings.Mid(this.TextBox1.Text, 1, Strings.Len(this.TextBox1.Text) - 4);
            }

            // Users without View All Projects who manage salespeople see only projects linked to
            // those salespeople. Users with that right, or who manage no one, get no added clause.
            bool isGranted = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects");
            if (!isGranted)
            {
                if (em7User.CurrentUser.ManagerOfString.Length > 0)
                {
                    // WHERE is added only if the query has no WHERE yet; otherwise the scope is
                    // joined with AND.
                    if (Strings.InStr(SQLCriteria, "WHERE", CompareMethod.Binary) == 0)
                    {
                        this.TextBox1.Text = this.TextBox1.Text + " " + "WHERE" + " " + "ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson IN (Select salesperson from usermanagerof where userid = " + em7User.CurrentUser.UserID.ToString() + " and manage = 1))";
                    }
                    else
                    {
                        this.TextBox1.Text = this.TextBox1.Text + " AND " + "ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson IN (Select salesperson from usermanagerof where userid = " + em7User.CurrentUser.UserID.ToString() + " and manage = 1))";
                    }
                }
            }
            // The Use Pivot Grid box chooses the pivot window over the list window. Both receive
            // the same SQL, table name, record type, export right and RepString.
            if (chkPivotGrid.Checked)
            {
                subs.AddPivotAnalysisMDIWindow("Order Booking Analysis", "New Order Booking Analysis", this.TextBox1.Text, "OrderAnalysisTable", DragRecordType.Project, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Order", RepString);
            }
            else
            {
                subs.AddNewAnalysisMDIWindow("Order Booking Analysis", "New Order Booking Analysis", this.TextBox1.Text, "OrderAnalysisTable", DragRecordType.Project, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Analysis Window"), "Order", RepString);
            }
            Cursor.Current = Cursors.Default;
            // Closes the form that hosts this control, so the control must sit on a form when Run
            // Query is clicked.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Rebuilds QueryTextClause from scratch after any tree check. Each top-level node is a
        /// category and its checked children are the values.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            this.QueryTextClause = "";
            if (Strings.InStr(this.queryText, "WHERE", CompareMethod.Binary) == 0)
            {
                // Adds WHERE here as well, because this handler can run before any other rebuild
                // after the column chooser or a reset.
                this.queryText = this.queryText + " " + "WHERE" + " ";
            }
            string Str = "";
            foreach (UltraTreeNode node2 in this.UltraTree1.Nodes)
            {
                // Reset per category, so each top-level node yields its own IN list.
                Str = "";
                foreach (UltraTreeNode node3 in node2.Nodes)
                {
                    if (node3.CheckedState == CheckState.Checked)
                    {
                        // Single quotes are doubled before each value is wrapped in quotes.
                        // Checked children A and O'Neil give "'A','O''Neil',", and TrimEnd below
                        // removes the final comma.
                        Str = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Str, "'"), Operators.ConcatenateObject(Strings.Replace(node3.Text,"'","''",1,-1,CompareMethod.Binary), "',")));
                    }
                }
                // Categories with nothing checked add no condition.
                if (!string.IsNullOrEmpty(Str))
                {
                    // Category text must match these labels exactly. A node with any other text is
                    // ignored.
                    switch ((node2.Text ?? ""))
                    {
                        case "Company Types":
                            this.QueryTextClause = this.QueryTextClause + " EndUserCompanyType IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Contract Types":
                            this.QueryTextClause = this.QueryTextClause + " ContractType IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Market Types":
                            this.QueryTextClause = this.QueryTextClause + " EndUserMarketType IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Company Statuses":
                            this.QueryTextClause = this.QueryTextClause + " EndUserCompanyStatus IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Number of Employees":
                            this.QueryTextClause = this.QueryTextClause + " EndUserNumberofEmployees IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Order Types":
                            this.QueryTextClause = this.QueryTextClause + " OrderType IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Project Probabilities":
                            this.QueryTextClause = this.QueryTextClause + " Probability IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Project Statuses":
                            this.QueryTextClause = this.QueryTextClause + " ProjectStatus IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Project Types":
                            this.QueryTextClause = this.QueryTextClause + " ProjectType IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Referred By":
                            this.QueryTextClause = this.QueryTextClause + " EndUserReferredBy IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Sales Divisions":
                            this.QueryTextClause = this.QueryTextClause + " SalesDivision IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Sales Territories":
                            this.QueryTextClause = this.QueryTextClause + " EndUserSalesTerritory IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Salespeople":
                            this.QueryTextClause = this.QueryTextClause + " PrimarySalesperson IN (" + Str.TrimEnd(',') + ") AND";
                            if (string.IsNullOrEmpty(Str.TrimEnd(',')))
                            {
                                chkSalesBreakdown.Checked = false;
                            }
                            break;
                        case "Ship Via":
                            this.QueryTextClause = this.QueryTextClause + " ShipVia IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Terms of Sale":
                            this.QueryTextClause = this.QueryTextClause + " TermsofSales IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                        case "Project Managers":
                            this.QueryTextClause = this.QueryTextClause + " ProjectManager IN (" + Str.TrimEnd(',') + ") AND";
                            break;
                    }
                }
            }
            // Removes the trailing " AND" of the last category. " OrderType IN ('A') AND" becomes
            // " OrderType IN ('A')".
            if (Strings.InStr(this.QueryTextClause, " AND", CompareMethod.Binary) > 0)
            {
                this.QueryTextClause = Strings.Mid(this.QueryTextClause, 1, Strings.Len(this.QueryTextClause) - 4);
            }
            // "Salesperson IN" matches the PrimarySalesperson condition, so the breakout box
            // follows whether any salesperson is checked.
            if (!this.QueryTextClause.Contains("Salesperson IN"))
            {
                chkSalesBreakdown.Checked = false;
            }
            else
            {
                chkSalesBreakdown.Checked = true;
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Adds the open-receivables test while checked.
        /// </summary>
        private void chkHasReceivables_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHasReceivables.Checked)
            {
                this.CurrReceivables = " OutstandingReceivables > 0 AND";
            }
            else
            {
                this.CurrReceivables = "";
            }
            this.BuildSubClause();
        }

        /// <summary>
        /// Delegates to clearCriteria, which first asks whether the column selection should be
        /// reset too.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            this.clearCriteria();
        }

        /// <summary>
        /// Turns the chosen preset into a SQL Server condition on OrderBookDate, evaluated against
        /// the server's current date.
        /// </summary>
        private void OptBookDate_ValueChanged(object sender, EventArgs e)
        {
            // -1 means no preset is checked, as clearCriteria sets it; the fragment is then
            // emptied.
            if (this.OptBookDate.CheckedIndex > -1)
            {
                switch (this.OptBookDate.Value.ToString())
                {
                    case "Today":
                        // The nested CONVERT through varchar(11) drops the time of day, so only
                        // rows whose OrderBookDate equals midnight of today match.
                        this.jJobBookDate = "OrderBookDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    case "Yesterday":
                        this.jJobBookDate = "OrderBookDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    case "ThisWeek":
                        // Compares the week number and the year of both dates, so rows match only
                        // inside the current calendar week.
                        this.jJobBookDate = "datepart(week, OrderBookDate) = datepart(week, getdate()) and Year(OrderBookDate) = year(getdate()) AND ";
                        break;
                    case "LastWeek":
                        // The previous week's number is compared against the year of the date one
                        // week back.
                        this.jJobBookDate = "datepart(week, OrderBookDate) = datepart(week, getdate()) -1 and Year(OrderBookDate) = year(dateadd(wk, -1,getdate())) AND ";
                        break;
                    case "ThisMonth":
                        this.jJobBookDate = "month(OrderBookDate) = month(getdate()) and Year(OrderBookDate) = year(getdate()) AND ";
                        break;
                    case "LastMonth":
                        // The month and the year are both taken from one month back, so January
                        // correctly looks at December of the previous year.
                        this.jJobBookDate = "month(OrderBookDate) = month(dateadd(m, -1,getdate())) and year(OrderBookDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    case "ThisQuarter":
                        this.jJobBookDate = "datepart(quarter,OrderBookDate) = datepart(quarter,getdate()) and Year(OrderBookDate) = year(getdate()) AND ";
                        break;
                    case "LastQuarter":
                        this.jJobBookDate = "datepart(quarter,OrderBookDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(OrderBookDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    case "ThisYear":
                        this.jJobBookDate = "Year(OrderBookDate) = Year(getdate()) AND ";
                        break;
                    case "LastYear":
                        this.jJobBookDate = "Year(OrderBookDate) = Year(getdate()) -1 AND ";
                        break;
                    case "Last2Years":
                        // A rolling window from exactly two years before the current time, not a
                        // calendar-year boundary.
                        this.jJobBookDate = "OrderBookDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    case "Last3Years":
                        this.jJobBookDate = "OrderBookDate >= dateadd(year, -3, getdate()) AND ";
                        break;
                    case "AnyTime":
                        // Any Time and Never test only whether a date exists.
                        this.jJobBookDate = "OrderBookDate is not null AND ";
                        break;
                    case "Never":
                        this.jJobBookDate = "OrderBookDate is NULL AND ";
                        break;
                }
                this.BuildSubClause();
            }
            else
            {
                this.jJobBookDate = "";
            }
        }

        /// <summary>
        /// Turns the chosen preset into a condition on OrderInvoiceDate, using the same expressions
        /// as OptBookDate.
        /// </summary>
        private void optFinalInvoice_ValueChanged(object sender, EventArgs e)
        {
            // Unchecking all presets empties the fragment.
            if (this.optFinalInvoice.CheckedIndex > -1)
            {
                switch (this.optFinalInvoice.Value.ToString())
                {
                    case "Today":
                        this.jInvoiceDate = "OrderInvoiceDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    case "Yesterday":
                        this.jInvoiceDate = "OrderInvoiceDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    case "ThisWeek":
                        this.jInvoiceDate = "datepart(week, OrderInvoiceDate) = datepart(week, getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
                        break;
                    case "LastWeek":
                        // Last Week compares the week number minus one with the current year.
                        this.jInvoiceDate = "datepart(week, OrderInvoiceDate) = datepart(week, getdate()) -1 and Year(OrderInvoiceDate) = year(getdate()) AND ";
                        break;
                    case "ThisMonth":
                        this.jInvoiceDate = "month(OrderInvoiceDate) = month(getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
                        break;
                    case "LastMonth":
                        this.jInvoiceDate = "month(OrderInvoiceDate) = month(dateadd(m, -1,getdate())) and year(OrderInvoiceDate) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    case "ThisQuarter":
                        this.jInvoiceDate = "datepart(quarter,OrderInvoiceDate) = datepart(quarter,getdate()) and Year(OrderInvoiceDate) = year(getdate()) AND ";
                        break;
                    case "LastQuarter":
                        this.jInvoiceDate = "datepart(quarter,OrderInvoiceDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(OrderInvoiceDate) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    case "ThisYear":
                        this.jInvoiceDate = "Year(OrderInvoiceDate) = Year(getdate()) AND ";
                        break;
                    case "LastYear":
                        this.jInvoiceDate = "Year(OrderInvoiceDate) = Year(getdate()) -1 AND ";
                        break;
                    case "Last2Years":
                        this.jInvoiceDate = "OrderInvoiceDate >= dateadd(year, -2, getdate()) AND ";
                        break;
                    case "Last3Years":
                        this.jInvoiceDate = "OrderInvoiceDate >= dateadd(year, -3, getdate()) AND ";
                        break;
                    case "AnyTime":
                        this.jInvoiceDate = "OrderInvoiceDate is not null AND ";
                        break;
                    case "Never":
                        this.jInvoiceDate = "OrderInvoiceDate is null AND ";
                        break;
                }
                this.BuildSubClause();
            }
            else
            {
                this.jInvoiceDate = "";
            }
        }

        /// <summary>
        /// Turns the chosen preset into a condition on InstallationCompletedOn, using the same
        /// preset expressions.
        /// </summary>
        private void optImpCompleted_ValueChanged(object sender, EventArgs e)
        {
            if (this.optImpCompleted.CheckedIndex > -1)
            {
                switch (this.optImpCompleted.Value.ToString())
                {
                    case "Today":
                        this.jImpComplete = "InstallationCompletedOn = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    case "Yesterday":
                        this.jImpComplete = "InstallationCompletedOn = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    case "ThisWeek":
                        this.jImpComplete = "datepart(week, InstallationCompletedOn) = datepart(week, getdate()) and Year(InstallationCompletedOn) = year(getdate()) AND ";
                        break;
                    case "LastWeek":
                        this.jImpComplete = "datepart(week, InstallationCompletedOn) = datepart(week, getdate()) -1 and Year(InstallationCompletedOn) = year(getdate()) AND ";
                        break;
                    case "ThisMonth":
                        this.jImpComplete = "month(InstallationCompletedOn) = month(getdate()) and Year(InstallationCompletedOn) = year(getdate()) AND ";
                        break;
                    case "LastMonth":
                        this.jImpComplete = "month(InstallationCompletedOn) = month(dateadd(m, -1,getdate())) and year(InstallationCompletedOn) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    case "ThisQuarter":
                        this.jImpComplete = "datepart(quarter,InstallationCompletedOn) = datepart(quarter,getdate()) and Year(InstallationCompletedOn) = year(getdate()) AND ";
                        break;
                    case "LastQuarter":
                        this.jImpComplete = "datepart(quarter,InstallationCompletedOn) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(InstallationCompletedOn) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    case "ThisYear":
                        this.jImpComplete = "Year(InstallationCompletedOn) = Year(getdate()) AND ";
                        break;
                    case "LastYear":
                        this.jImpComplete = "Year(InstallationCompletedOn) = Year(getdate()) -1 AND ";
                        break;
                    case "Last2Years":
                        this.jImpComplete = "InstallationCompletedOn >= dateadd(year, -2, getdate()) AND ";
                        break;
                    case "Last3Years":
                        this.jImpComplete = "InstallationCompletedOn >= dateadd(year, -3, getdate()) AND ";
                        break;
                    case "AnyTime":
                        this.jImpComplete = "InstallationCompletedOn is not null AND ";
                        break;
                    case "Never":
                        this.jImpComplete = "InstallationCompletedOn is null AND ";
                        break;
                }
                this.BuildSubClause();
            }
            else
            {
                this.jImpComplete = "";
            }
        }

        private void chkSalesBreakdown_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesBreakdown.Checked)
            {
                this.TextBox1.Text = this.TextBox1.Text.Replace("OrderBookings", "OrderBookings");
                this.queryText = this.queryText.Replace("OrderBookings", "OrderBookings");
                if (QueryTextClause != null)
                {
                    this.QueryTextClause = this.QueryTextClause.Replace("OrderBookings", "OrderBookings");
                }
            }
            else
            {
                this.TextBox1.Text = this.TextBox1.Text.Replace("OrderBookings", "OrderBookings");
                this.queryText = this.queryText.Replace("OrderBookings", "OrderBookings");
                if (QueryTextClause != null)
                {
                    this.QueryTextClause = this.QueryTextClause.Replace("OrderBookings", "OrderBookings");
                }
            }
        }

        /// <summary>
        /// Order Not Completed and Order Completed exclude each other. Checking this box first
        /// unchecks the other, whose handler rebuilds once with the old fragment.
        /// </summary>
        private void chkOrderNotCompleted_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrderNotCompleted.Checked)
            {
                chkCompleted.Checked = false;
                // Set only after the other box has been unchecked, then rebuilt, so the final text
                // holds this test alone.
                jOrderCompleted = " OrderComplete = 0 AND";
                BuildSubClause();
            }
            else
            {
                jOrderCompleted = "";
                BuildSubClause();
            }
        }

        /// <summary>
        /// The completed = 1 test itself is built inside BuildSubClause from this box's state. This
        /// handler only keeps the two boxes exclusive and rebuilds.
        /// </summary>
        private void chkCompleted_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCompleted.Checked)
            {
                chkOrderNotCompleted.Checked = false;
            }
            BuildSubClause();
        }

        /// <summary>
        /// The cancelled test is read from this box in BuildSubClause, so a rebuild is all that is
        /// needed.
        /// </summary>
        private void chkCancelled_CheckedChanged(object sender, EventArgs e)
        {
            BuildSubClause();
        }

        /// <summary>
        /// Turns the chosen preset into a condition on FinalPaymentReceived, using the same preset
        /// expressions as the other option sets.
        /// </summary>
        private void optFinalPayment_ValueChanged(object sender, EventArgs e)
        {
            // Unchecking all presets empties the fragment.
            if (this.optFinalPayment.CheckedIndex > -1)
            {
                switch (this.optFinalPayment.Value.ToString())
                {
                    case "Today":
                        this.jFinalPaymentReceived = "FinalPaymentReceived = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    case "Yesterday":
                        this.jFinalPaymentReceived = "FinalPaymentReceived = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    case "ThisWeek":
                        this.jFinalPaymentReceived = "datepart(week, FinalPaymentReceived) = datepart(week, getdate()) and Year(FinalPaymentReceived) = year(getdate()) AND ";
                        break;
                    case "LastWeek":
                        this.jFinalPaymentReceived = "datepart(week, FinalPaymentReceived) = datepart(week, getdate()) -1 and Year(FinalPaymentReceived) = year(getdate()) AND ";
                        break;
                    case "ThisMonth":
                        this.jFinalPaymentReceived = "month(FinalPaymentReceived) = month(getdate()) and Year(FinalPaymentReceived) = year(getdate()) AND ";
                        break;
                    case "LastMonth":
                        this.jFinalPaymentReceived = "month(FinalPaymentReceived) = month(dateadd(m, -1,getdate())) and year(FinalPaymentReceived) = year(dateadd(m, -1, getdate())) AND ";
                        break;
                    case "ThisQuarter":
                        this.jFinalPaymentReceived = "datepart(quarter,FinalPaymentReceived) = datepart(quarter,getdate()) and Year(FinalPaymentReceived) = year(getdate()) AND ";
                        break;
                    case "LastQuarter":
                        this.jFinalPaymentReceived = "datepart(quarter,FinalPaymentReceived) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(FinalPaymentReceived) = year(dateadd(quarter,-1,getdate())) AND ";
                        break;
                    case "ThisYear":
                        this.jFinalPaymentReceived = "Year(FinalPaymentReceived) = Year(getdate()) AND ";
                        break;
                    case "LastYear":
                        this.jFinalPaymentReceived = "Year(FinalPaymentReceived) = Year(getdate()) -1 AND ";
                        break;
                    case "Last2Years":
                        this.jFinalPaymentReceived = "FinalPaymentReceived >= dateadd(year, -2, getdate()) AND ";
                        break;
                    case "Last3Years":
                        this.jFinalPaymentReceived = "FinalPaymentReceived >= dateadd(year, -3, getdate()) AND ";
                        break;
                    case "AnyTime":
                        this.jFinalPaymentReceived = "FinalPaymentReceived is not null AND ";
                        break;
                    case "Never":
                        this.jFinalPaymentReceived = "FinalPaymentReceived is null AND ";
                        break;
                }
                this.BuildSubClause();
            }
            else
            {
                this.jFinalPaymentReceived = "";
            }
        }

        /// <summary>
        /// Async void because it handles an event. The control stays responsive while the chooser
        /// is open, and the current queryText is passed so the chooser starts from the present
        /// select list.
        /// </summary>
        private async void btnFilterColumns_Click(object sender, EventArgs e)
        {
            // The chooser rebuilds the order-bookings query's select list; null when cancelled.
            string selectedColumnsSQL = await frmAnalysisFieldChooser.ChooseColumnsAsync(this, queryText, DragRecordType.Project, "Project");
            if (selectedColumnsSQL != null)
            {
                // The trailing space keeps the WHERE that the next rebuild appends from touching
                // the last column name.
                queryText = selectedColumnsSQL + " ";
                this.BuildSubClause();
            }
        }
    }
}
