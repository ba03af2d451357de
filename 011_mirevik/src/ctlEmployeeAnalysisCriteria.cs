/*
 * Assembles a SQL query against EmployeesByDivision from filter controls, shows it in a read-only
 * preview box and hands that text on when Run Query is pressed. Each check box, combo and option
 * set has a handler that rewrites one string field with a single condition ending in " AND ", or
 * empties it, and then calls BuildSubClause. The tree handler instead rebuilds QueryTextClause
 * from every checked child node. BuildSubClause joins the tree clause and all condition fields in
 * a fixed order, trims the trailing AND and writes the preview. Button1_Click reads the preview
 * text rather than the fields.
 */
namespace mirevik {
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlEmployeeAnalysisCriteria : System.Windows.Forms.UserControl {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optNextReview;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsSalesperson;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsServiceTech;
        private Infragistics.Win.Misc.UltraButton Button2;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsInstaller;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optCreateDate;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optHireDate;
        private Infragistics.Win.Misc.UltraLabel UltraLabel21;
        private Infragistics.Win.Misc.UltraLabel UltraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1;
        private Infragistics.Win.Misc.UltraPanel UltraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optTerminationDate;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optLastReview;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEmployeeType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGender;
        internal Infragistics.Win.Misc.UltraLabel lblSalesTerritory;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoTerm;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTimeZoneEditor UltraTimeZoneEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPivotGrid;

        /// <summary>
        /// Return value of subs.LoadDropDownLists, kept only to be passed unchanged to the analysis
        /// window in Button1_Click.
        /// </summary>
        private string RepString;
        /// <summary>
        /// Base SELECT text. The constructor sets it without WHERE and BuildSubClause appends "
        /// WHERE " once, while the tree handler resets it to a form that already ends in WHERE.
        /// </summary>
        private string queryText;
        /// <summary>
        /// The joined condition fields with the final AND removed, rebuilt on every BuildSubClause
        /// call.
        /// </summary>
        private string QuerySubClause;
        /// <summary>
        /// Conditions from checked tree nodes, rebuilt in full by UltraTree1_AfterCheck. It starts
        /// null, which string concatenation and CompareString both treat as empty.
        /// </summary>
        private string QueryTextClause;
        /// <summary>
        /// Division condition. Both the constructor and both branches of its handler give it text,
        /// so after construction it holds either one chosen division or the granted list.
        /// </summary>
        private string cDiv;
        /// <summary>
        /// This field and those below each hold one condition ending in " AND ", or are null or
        /// empty when their control is cleared. BuildSubClause concatenates them in the order
        /// written there.
        /// </summary>
        private string IsInstaller;
        private string IsSalesperson;
        private string IsServiceTech;
        private string NoTerm;
        private string TimeZone;
        private string EmpGen;
        private string EmpType;
        private string hireDate;
        private string TermDate;
        private string CreDate;
        private string NextRev;
        private string LastRev;

        /// <summary>
        /// Releases the component container when disposing, and the finally block runs the base
        /// Dispose even if that release throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates the controls and attaches each change handler right after creating its control,
        /// then sets layout and the option lists. The DataValue strings on the ValueListItems are
        /// the exact keys the ValueChanged switch statements match, so a value with no matching
        /// case leaves that handler's field as it was. Controls added to UltraPanel1 sit on its
        /// scrolling client area. The buttons, tree, preview box and pivot check box sit directly
        /// on this control.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueListItem ValueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem48 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem49 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem50 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem51 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem52 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem53 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem54 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem55 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem56 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem57 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem58 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem59 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem60 = new Infragistics.Win.ValueListItem();
            this.optNextReview = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optNextReview.ValueChanged += new System.EventHandler(this.optNextReview_ValueChanged);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsSalesperson = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsSalesperson.CheckedChanged += new System.EventHandler(this.chkIsSalesperson_CheckedChanged);
            this.chkIsServiceTech = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsServiceTech.CheckedChanged += new System.EventHandler(this.chkIsServiceTech_CheckedChanged);
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.UltraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.UltraTree1_AfterCheck);
            this.chkIsInstaller = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsInstaller.CheckedChanged += new System.EventHandler(this.chkIsInstaller_CheckedChanged);
            this.optCreateDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optCreateDate.ValueChanged += new System.EventHandler(this.optCreateDate_ValueChanged);
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.optHireDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optHireDate.ValueChanged += new System.EventHandler(this.optHireDate_ValueChanged);
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTimeZoneEditor1 = new Infragistics.Win.UltraWinEditors.UltraTimeZoneEditor();
            this.UltraTimeZoneEditor1.SelectionChanged += new System.EventHandler(this.UltraTimeZoneEditor1_SelectionChanged);
            this.chkNoTerm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkNoTerm.CheckedChanged += new System.EventHandler(this.chkNoTerm_CheckedChanged);
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            this.cboEmployeeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboEmployeeType.SelectionChanged += new System.EventHandler(this.cboEmployeeType_SelectionChanged);
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this.cboGender = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboGender.SelectionChanged += new System.EventHandler(this.cboGender_SelectionChanged);
            this.lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            this.optLastReview = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optLastReview.ValueChanged += new System.EventHandler(this.optLastReview_ValueChanged);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.optTerminationDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optTerminationDate.ValueChanged += new System.EventHandler(this.optTerminationDate_ValueChanged);
            this.chkPivotGrid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)this.optNextReview).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsServiceTech).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsInstaller).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optCreateDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optHireDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBox1).BeginInit();
            this.UltraPanel1.ClientArea.SuspendLayout();
            this.UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraTimeZoneEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkNoTerm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEmployeeType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboGender).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optLastReview).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optTerminationDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPivotGrid).BeginInit();
            this.SuspendLayout();
            //
            //optNextReview
            //
            Appearance2.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.optNextReview.Appearance = Appearance2;
            this.optNextReview.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem1.DataValue = "Tomorrow";
            ValueListItem1.DisplayText = "Tomorrow";
            ValueListItem2.DataValue = "ThisWeek";
            ValueListItem2.DisplayText = "This Week";
            ValueListItem3.DataValue = "NextWeek";
            ValueListItem3.DisplayText = "Next Week";
            ValueListItem4.DataValue = "ThisMonth";
            ValueListItem4.DisplayText = "This Month";
            ValueListItem5.DataValue = "NextMonth";
            ValueListItem5.DisplayText = "Next Month";
            ValueListItem6.DataValue = "ThisQuarter";
            ValueListItem6.DisplayText = "This Quarter";
            ValueListItem7.DataValue = "NextQuarter";
            ValueListItem7.DisplayText = "Next Quarter";
            ValueListItem8.DataValue = "ThisYear";
            ValueListItem8.DisplayText = "This Year";
            ValueListItem9.DataValue = "NextYear";
            ValueListItem9.DisplayText = "Next Year";
            ValueListItem10.DataValue = "GreaterThanToday";
            ValueListItem10.DisplayText = "Today and After";
            this.optNextReview.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2,
            ValueListItem3,
            ValueListItem4,
            ValueListItem5,
            ValueListItem6,
            ValueListItem7,
            ValueListItem8,
            ValueListItem9,
            ValueListItem10});
            this.optNextReview.ItemSpacingHorizontal = 14;
            this.optNextReview.ItemSpacingVertical = 6;
            this.optNextReview.Location = new System.Drawing.Point(127, 515);
            this.optNextReview.Name = "optNextReview";
            this.optNextReview.Size = new System.Drawing.Size(333, 85);
            this.optNextReview.TabIndex = 587;
            this.optNextReview.TextIndentation = 4;
            //
            //UltraLabel2
            //
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(9, 518);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(68, 14);
            this.UltraLabel2.TabIndex = 586;
            this.UltraLabel2.Text = "Next Review";
            //
            //chkIsSalesperson
            //
            this.chkIsSalesperson.Location = new System.Drawing.Point(259, 6);
            this.chkIsSalesperson.Name = "chkIsSalesperson";
            this.chkIsSalesperson.Size = new System.Drawing.Size(139, 20);
            this.chkIsSalesperson.TabIndex = 585;
            this.chkIsSalesperson.Text = "Is Salesperson";
            //
            //chkIsServiceTech
            //
            this.chkIsServiceTech.Location = new System.Drawing.Point(132, 29);
            this.chkIsServiceTech.Name = "chkIsServiceTech";
            this.chkIsServiceTech.Size = new System.Drawing.Size(115, 20);
            this.chkIsServiceTech.TabIndex = 584;
            this.chkIsServiceTech.Text = "Is Service Tech";
            //
            //Button2
            //
            this.Button2.Location = new System.Drawing.Point(433, 477);
            this.Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(87, 25);
            this.Button2.TabIndex = 544;
            this.Button2.Text = "Clear Criteria";
            //
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(631, 477);
            this.Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 25);
            this.Button1.TabIndex = 543;
            this.Button1.Text = "Run Query";
            //
            //UltraTree1
            //
            this.UltraTree1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.UltraTree1.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTree1.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            this.UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            this.UltraTree1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.UltraTree1.HideSelection = false;
            this.UltraTree1.Location = new System.Drawing.Point(5, 6);
            this.UltraTree1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UltraTree1.Name = "UltraTree1";
            this.UltraTree1.Size = new System.Drawing.Size(213, 494);
            this.UltraTree1.TabIndex = 542;
            //
            //chkIsInstaller
            //
            this.chkIsInstaller.Location = new System.Drawing.Point(132, 6);
            this.chkIsInstaller.Name = "chkIsInstaller";
            this.chkIsInstaller.Size = new System.Drawing.Size(122, 20);
            this.chkIsInstaller.TabIndex = 583;
            this.chkIsInstaller.Text = "Is Installer";
            //
            //optCreateDate
            //
            Appearance3.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.optCreateDate.Appearance = Appearance3;
            this.optCreateDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem11.DataValue = "Today";
            ValueListItem11.DisplayText = "Today";
            ValueListItem12.DataValue = "Yesterday";
            ValueListItem13.DataValue = "ThisWeek";
            ValueListItem13.DisplayText = "This Week";
            ValueListItem14.DataValue = "LastWeek";
            ValueListItem14.DisplayText = "Last Week";
            ValueListItem15.DataValue = "ThisMonth";
            ValueListItem15.DisplayText = "This Month";
            ValueListItem16.DataValue = "LastMonth";
            ValueListItem16.DisplayText = "Last Month";
            ValueListItem17.DataValue = "ThisQuarter";
            ValueListItem17.DisplayText = "This Quarter";
            ValueListItem18.DataValue = "LastQuarter";
            ValueListItem18.DisplayText = "Last Quarter";
            ValueListItem19.DataValue = "ThisYear";
            ValueListItem19.DisplayText = "This Year";
            ValueListItem20.DataValue = "LastYear";
            ValueListItem20.DisplayText = "Last Year";
            ValueListItem21.DataValue = "Last2Years";
            ValueListItem21.DisplayText = "Last 2 years";
            ValueListItem22.DataValue = "Never";
            ValueListItem22.DisplayText = "Never";
            ValueListItem23.DataValue = "AnyTime";
            ValueListItem23.DisplayText = "Any Time";
            this.optCreateDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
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
            this.optCreateDate.ItemSpacingHorizontal = 14;
            this.optCreateDate.ItemSpacingVertical = 6;
            this.optCreateDate.Location = new System.Drawing.Point(127, 167);
            this.optCreateDate.Name = "optCreateDate";
            this.optCreateDate.Size = new System.Drawing.Size(322, 105);
            this.optCreateDate.TabIndex = 582;
            this.optCreateDate.TextIndentation = 4;
            //
            //UltraLabel1
            //
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(9, 405);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(91, 14);
            this.UltraLabel1.TabIndex = 580;
            this.UltraLabel1.Text = "Termination Date";
            //
            //optHireDate
            //
            Appearance4.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.optHireDate.Appearance = Appearance4;
            this.optHireDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem24.DataValue = "Today";
            ValueListItem24.DisplayText = "Today";
            ValueListItem25.DataValue = "Yesterday";
            ValueListItem26.DataValue = "ThisWeek";
            ValueListItem26.DisplayText = "This Week";
            ValueListItem27.DataValue = "LastWeek";
            ValueListItem27.DisplayText = "Last Week";
            ValueListItem28.DataValue = "ThisMonth";
            ValueListItem28.DisplayText = "This Month";
            ValueListItem29.DataValue = "LastMonth";
            ValueListItem29.DisplayText = "Last Month";
            ValueListItem30.DataValue = "ThisQuarter";
            ValueListItem30.DisplayText = "This Quarter";
            ValueListItem31.DataValue = "LastQuarter";
            ValueListItem31.DisplayText = "Last Quarter";
            ValueListItem32.DataValue = "ThisYear";
            ValueListItem32.DisplayText = "This Year";
            ValueListItem33.DataValue = "LastYear";
            ValueListItem33.DisplayText = "Last Year";
            ValueListItem34.DataValue = "Last2Years";
            ValueListItem34.DisplayText = "Last 2 years";
            ValueListItem35.DataValue = "AnyTime";
            ValueListItem35.DisplayText = "Any Time";
            this.optHireDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem24,
            ValueListItem25,
            ValueListItem26,
            ValueListItem27,
            ValueListItem28,
            ValueListItem29,
            ValueListItem30,
            ValueListItem31,
            ValueListItem32,
            ValueListItem33,
            ValueListItem34,
            ValueListItem35});
            this.optHireDate.ItemSpacingHorizontal = 14;
            this.optHireDate.ItemSpacingVertical = 6;
            this.optHireDate.Location = new System.Drawing.Point(127, 284);
            this.optHireDate.Name = "optHireDate";
            this.optHireDate.Size = new System.Drawing.Size(322, 105);
            this.optHireDate.TabIndex = 567;
            this.optHireDate.TextIndentation = 4;
            //
            //UltraLabel21
            //
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(9, 287);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(52, 14);
            this.UltraLabel21.TabIndex = 568;
            this.UltraLabel21.Text = "Hire Date";
            //
            //UltraLabel20
            //
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(9, 170);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(65, 14);
            this.UltraLabel20.TabIndex = 566;
            this.UltraLabel20.Text = "Create Date";
            //
            //TextBox1
            //
            this.TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.TextBox1.AutoSize = false;
            this.TextBox1.Location = new System.Drawing.Point(226, 297);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new System.Drawing.Size(484, 175);
            this.TextBox1.TabIndex = 545;
            this.TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            //
            //UltraPanel1
            //
            this.UltraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraPanel1.AutoScroll = true;
            //
            //UltraPanel1.ClientArea
            //
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel5);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraTimeZoneEditor1);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkNoTerm);
            this.UltraPanel1.ClientArea.Controls.Add(this.cboCorporateDivision);
            this.UltraPanel1.ClientArea.Controls.Add(this.cboEmployeeType);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel4);
            this.UltraPanel1.ClientArea.Controls.Add(this.lblDivision);
            this.UltraPanel1.ClientArea.Controls.Add(this.cboGender);
            this.UltraPanel1.ClientArea.Controls.Add(this.lblSalesTerritory);
            this.UltraPanel1.ClientArea.Controls.Add(this.optLastReview);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel3);
            this.UltraPanel1.ClientArea.Controls.Add(this.optTerminationDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.optNextReview);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel2);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkIsSalesperson);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkIsServiceTech);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkIsInstaller);
            this.UltraPanel1.ClientArea.Controls.Add(this.optCreateDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel1);
            this.UltraPanel1.ClientArea.Controls.Add(this.optHireDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel21);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel20);
            this.UltraPanel1.Location = new System.Drawing.Point(226, 6);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(486, 285);
            this.UltraPanel1.TabIndex = 546;
            //
            //UltraLabel5
            //
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(7, 136);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(58, 14);
            this.UltraLabel5.TabIndex = 600;
            this.UltraLabel5.Text = "Time Zone";
            //
            //UltraTimeZoneEditor1
            //
            this.UltraTimeZoneEditor1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.UltraTimeZoneEditor1.HideSelection = false;
            this.UltraTimeZoneEditor1.Location = new System.Drawing.Point(132, 132);
            this.UltraTimeZoneEditor1.Name = "UltraTimeZoneEditor1";
            this.UltraTimeZoneEditor1.Size = new System.Drawing.Size(270, 21);
            this.UltraTimeZoneEditor1.TabIndex = 599;
            this.UltraTimeZoneEditor1.Text = "(UTC-08:00) Pacific Time (US & Canada)";
            //
            //chkNoTerm
            //
            this.chkNoTerm.Location = new System.Drawing.Point(259, 29);
            this.chkNoTerm.Name = "chkNoTerm";
            this.chkNoTerm.Size = new System.Drawing.Size(171, 20);
            this.chkNoTerm.TabIndex = 598;
            this.chkNoTerm.Text = "Do Not Show Terminated ";
            //
            //cboCorporateDivision
            //
            this.cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCorporateDivision.AutoSize = false;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboCorporateDivision.ButtonAppearance = Appearance5;
            this.cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCorporateDivision.Location = new System.Drawing.Point(132, 66);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(270, 19);
            this.cboCorporateDivision.TabIndex = 592;
            //
            //cboEmployeeType
            //
            this.cboEmployeeType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboEmployeeType.AutoSize = false;
            Appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboEmployeeType.ButtonAppearance = Appearance6;
            this.cboEmployeeType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboEmployeeType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboEmployeeType.Location = new System.Drawing.Point(132, 88);
            this.cboEmployeeType.Name = "cboEmployeeType";
            this.cboEmployeeType.Size = new System.Drawing.Size(270, 19);
            this.cboEmployeeType.TabIndex = 593;
            //
            //UltraLabel4
            //
            this.UltraLabel4.Location = new System.Drawing.Point(7, 91);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(116, 14);
            this.UltraLabel4.TabIndex = 596;
            this.UltraLabel4.Text = "Employee Type";
            //
            //lblDivision
            //
            this.lblDivision.Location = new System.Drawing.Point(7, 69);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(116, 14);
            this.lblDivision.TabIndex = 595;
            this.lblDivision.Text = "Corp. Division";
            //
            //cboGender
            //
            this.cboGender.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoSize = false;
            Appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboGender.ButtonAppearance = Appearance7;
            this.cboGender.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboGender.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboGender.Location = new System.Drawing.Point(132, 110);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(270, 19);
            this.cboGender.TabIndex = 594;
            //
            //lblSalesTerritory
            //
            this.lblSalesTerritory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesTerritory.Location = new System.Drawing.Point(7, 114);
            this.lblSalesTerritory.Name = "lblSalesTerritory";
            this.lblSalesTerritory.Size = new System.Drawing.Size(116, 14);
            this.lblSalesTerritory.TabIndex = 597;
            this.lblSalesTerritory.Text = "Gender";
            //
            //optLastReview
            //
            Appearance8.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.optLastReview.Appearance = Appearance8;
            this.optLastReview.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem39.DataValue = "Tomorrow";
            ValueListItem39.DisplayText = "Tomorrow";
            ValueListItem40.DataValue = "ThisWeek";
            ValueListItem40.DisplayText = "This Week";
            ValueListItem41.DataValue = "NextWeek";
            ValueListItem41.DisplayText = "Next Week";
            ValueListItem42.DataValue = "ThisMonth";
            ValueListItem42.DisplayText = "This Month";
            ValueListItem43.DataValue = "NextMonth";
            ValueListItem43.DisplayText = "Next Month";
            ValueListItem44.DataValue = "ThisQuarter";
            ValueListItem44.DisplayText = "This Quarter";
            ValueListItem45.DataValue = "NextQuarter";
            ValueListItem45.DisplayText = "Next Quarter";
            ValueListItem46.DataValue = "ThisYear";
            ValueListItem46.DisplayText = "This Year";
            ValueListItem47.DataValue = "NextYear";
            ValueListItem47.DisplayText = "Next Year";
            ValueListItem48.DataValue = "GreaterThanToday";
            ValueListItem48.DisplayText = "Today and After";
            this.optLastReview.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem39,
            ValueListItem40,
            ValueListItem41,
            ValueListItem42,
            ValueListItem43,
            ValueListItem44,
            ValueListItem45,
            ValueListItem46,
            ValueListItem47,
            ValueListItem48});
            this.optLastReview.ItemSpacingHorizontal = 14;
            this.optLastReview.ItemSpacingVertical = 6;
            this.optLastReview.Location = new System.Drawing.Point(127, 617);
            this.optLastReview.Name = "optLastReview";
            this.optLastReview.Size = new System.Drawing.Size(333, 85);
            this.optLastReview.TabIndex = 591;
            this.optLastReview.TextIndentation = 4;
            //
            //UltraLabel3
            //
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(9, 620);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(66, 14);
            this.UltraLabel3.TabIndex = 590;
            this.UltraLabel3.Text = "Last Review";
            //
            //optTerminationDate
            //
            Appearance9.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
            this.optTerminationDate.Appearance = Appearance9;
            this.optTerminationDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem49.DataValue = "Today";
            ValueListItem49.DisplayText = "Today";
            ValueListItem50.DataValue = "Yesterday";
            ValueListItem51.DataValue = "ThisWeek";
            ValueListItem51.DisplayText = "This Week";
            ValueListItem52.DataValue = "LastWeek";
            ValueListItem52.DisplayText = "Last Week";
            ValueListItem53.DataValue = "ThisMonth";
            ValueListItem53.DisplayText = "This Month";
            ValueListItem54.DataValue = "LastMonth";
            ValueListItem54.DisplayText = "Last Month";
            ValueListItem55.DataValue = "ThisQuarter";
            ValueListItem55.DisplayText = "This Quarter";
            ValueListItem56.DataValue = "LastQuarter";
            ValueListItem56.DisplayText = "Last Quarter";
            ValueListItem57.DataValue = "ThisYear";
            ValueListItem57.DisplayText = "This Year";
            ValueListItem58.DataValue = "LastYear";
            ValueListItem58.DisplayText = "Last Year";
            ValueListItem59.DataValue = "Last2Years";
            ValueListItem59.DisplayText = "Last 2 years";
            ValueListItem60.DataValue = "AnyTime";
            ValueListItem60.DisplayText = "Any Time";
            this.optTerminationDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem49,
            ValueListItem50,
            ValueListItem51,
            ValueListItem52,
            ValueListItem53,
            ValueListItem54,
            ValueListItem55,
            ValueListItem56,
            ValueListItem57,
            ValueListItem58,
            ValueListItem59,
            ValueListItem60});
            this.optTerminationDate.ItemSpacingHorizontal = 14;
            this.optTerminationDate.ItemSpacingVertical = 6;
            this.optTerminationDate.Location = new System.Drawing.Point(127, 402);
            this.optTerminationDate.Name = "optTerminationDate";
            this.optTerminationDate.Size = new System.Drawing.Size(322, 105);
            this.optTerminationDate.TabIndex = 589;
            this.optTerminationDate.TextIndentation = 4;
            //
            //chkPivotGrid
            //
            this.chkPivotGrid.AutoSize = true;
            this.chkPivotGrid.Location = new System.Drawing.Point(529, 482);
            this.chkPivotGrid.Name = "chkPivotGrid";
            this.chkPivotGrid.Size = new System.Drawing.Size(94, 17);
            this.chkPivotGrid.TabIndex = 551;
            this.chkPivotGrid.Text = "Use Pivot Grid";
            //
            //ctlEmployeeAnalysisCriteria
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkPivotGrid);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.UltraTree1);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.UltraPanel1);
            this.Name = "ctlEmployeeAnalysisCriteria";
            this.Size = new System.Drawing.Size(716, 507);
            ((System.ComponentModel.ISupportInitialize)this.optNextReview).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsServiceTech).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsInstaller).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optCreateDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optHireDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBox1).EndInit();
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ClientArea.PerformLayout();
            this.UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraTimeZoneEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkNoTerm).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEmployeeType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboGender).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optLastReview).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optTerminationDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPivotGrid).EndInit();
            this.Load += new System.EventHandler(this.ctlEmployeeAnalysisCriteria_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Builds the UI, fills the fixed combos, loads the tree and divisions, then sets the
        /// division restriction and calls BuildSubClause, so the preview shows a runnable query
        /// from the start.
        /// </summary>
        public ctlEmployeeAnalysisCriteria() {
            InitializeComponent();

            // Data values 0 to 2 are stored, but cboEmployeeType_SelectionChanged filters on the
            // display text, e.g. 'Salary', not on these numbers.
            cboEmployeeType.Items.Add(0, "Hourly");
            cboEmployeeType.Items.Add(1, "Salary");
            cboEmployeeType.Items.Add(2, "Contract");

            // Here the data value is what reaches the query: choosing Female yields Gender = '1'.
            cboGender.Items.Add(0, "Male");
            cboGender.Items.Add(1, "Female");

            // Receives UltraTree1. Its string result is stored in RepString for Button1_Click.
            RepString = subs.LoadDropDownLists("LoadEmployeeDropDowns", UltraTree1);
            TextBox1.Text = "Select * from EmployeesByDivision";
            // queryText and the preview start as the same bare SELECT, and BuildSubClause then
            // adds WHERE to queryText.
            queryText = "Select * from EmployeesByDivision";

            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            // Starts with no division chosen, so limited to the divisions granted to the current
            // user.
            cboCorporateDivision.SelectedIndex = -1;
            // The granted list is placed inside IN (...) as given, e.g. a list 3,7 gives
            // "CorporateDivisionID IN (3,7) AND ".
            cDiv = "CorporateDivisionID IN (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND ";
            BuildSubClause();
        }

        /// <summary>
        /// Resets every control to its empty state, then rebuilds the preview, which keeps only the
        /// granted-division restriction.
        /// </summary>
        private void Button2_Click(object sender, System.EventArgs e) {
            // Only second-level nodes are unchecked, matching the two levels UltraTree1_AfterCheck
            // reads; nodes any deeper keep their state.
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode mainNode in UltraTree1.Nodes) {
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in mainNode.Nodes) node.CheckedState = System.Windows.Forms.CheckState.Unchecked;
            }
            chkIsInstaller.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkIsSalesperson.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkIsServiceTech.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkNoTerm.CheckState = System.Windows.Forms.CheckState.Unchecked;

            // Index -1 sends each combo handler, if it runs, to its else branch. For the division
            // combo that restores the granted-division condition instead of removing it.
            cboCorporateDivision.SelectedIndex = -1;
            cboEmployeeType.SelectedIndex = -1;
            cboGender.SelectedIndex = -1;

            optCreateDate.CheckedIndex = -1;
            optHireDate.CheckedIndex = -1;
            optLastReview.CheckedIndex = -1;
            optNextReview.CheckedIndex = -1;
            optTerminationDate.CheckedIndex = -1;
            UltraTimeZoneEditor1.SelectedIndex = -1;

            // A cleared option set matches no case in its handler, so its fragment is cleared here.
            CreDate = hireDate = TermDate = NextRev = LastRev = "";
            // Called directly so the preview reflects the cleared fields even where no change
            // handler rebuilt it.
            BuildSubClause();
        }

        /// <summary>
        /// Produces the preview text. Example with granted list 1,2 and Is Installer checked: the
        /// sub-clause is "CorporateDivisionID IN (1,2) AND rtrim(Installer) &gt; '' AND ", trimmed
        /// to end after the last quote pair, giving "Select * from EmployeesByDivision WHERE
        /// CorporateDivisionID IN (1,2) AND rtrim(Installer) &gt; '' ".
        /// </summary>
        private void BuildSubClause() {
            // Adds WHERE only when it is absent. queryText from the tree handler already contains
            // it, so this test keeps the keyword from doubling.
            if (Microsoft.VisualBasic.Strings.InStr(queryText, "WHERE", Microsoft.VisualBasic.CompareMethod.Binary) == 0) {
                queryText = queryText + " WHERE ";
            }
            // Fixed concatenation order, in which null fields add nothing.
            QuerySubClause = cDiv + IsInstaller + IsSalesperson + IsServiceTech + NoTerm + TimeZone + EmpGen + EmpType + hireDate + TermDate + CreDate + NextRev + LastRev;
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(QuerySubClause, "", false) > 0) {
                // Every non-empty fragment ends in " AND ", so dropping the last four characters
                // removes the final "AND " and leaves a trailing space, e.g. "X = 1 AND " becomes
                // "X = 1 ".
                if (Microsoft.VisualBasic.Strings.InStr(QuerySubClause, " AND", Microsoft.VisualBasic.CompareMethod.Binary) > 0) QuerySubClause = Microsoft.VisualBasic.Strings.Mid(QuerySubClause, 1, Microsoft.VisualBasic.Strings.Len(QuerySubClause) - 4);
            }
            // When both clauses exist they are joined with AND. Otherwise whichever one exists
            // goes straight after WHERE.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(QueryTextClause, "", false) > 0 & Microsoft.VisualBasic.CompilerServices.Operators.CompareString(QuerySubClause, "", false) > 0) {
                TextBox1.Text = queryText + QueryTextClause + " AND " + QuerySubClause;
            } else {
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(QueryTextClause, "", false) > 0) {
                    TextBox1.Text = queryText + QueryTextClause;
                } else {
                    TextBox1.Text = queryText + QuerySubClause;
                }
            }
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(TextBox1.Text, "", false) > 0) {
                // Mid from position Len-5 returns the last six characters. If they are "WHERE ",
                // no condition followed, so the keyword and its space are cut, leaving the bare
                // SELECT.
                if (Microsoft.VisualBasic.Strings.Mid(TextBox1.Text, Microsoft.VisualBasic.Strings.Len(TextBox1.Text) - 5, Microsoft.VisualBasic.Strings.Len(TextBox1.Text)) == "WHERE ") {
                    TextBox1.Text = Microsoft.VisualBasic.Strings.Mid(TextBox1.Text, 1, Microsoft.VisualBasic.Strings.Len(TextBox1.Text) - 6);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole tree clause from every checked child rather than applying only the
        /// changed node, so the result does not depend on the order of checks.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e) {
            QueryTextClause = "";
            // Reset with WHERE already present, so BuildSubClause does not append another.
            queryText = "Select * from EmployeesByDivision WHERE ";
            string item = "";
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode mainNode in UltraTree1.Nodes) {
                item = "";
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in mainNode.Nodes) {
                    if (node.CheckedState == System.Windows.Forms.CheckState.Checked) {
                        // Single quotes in node text are doubled before quoting, so a node O'Neil
                        // adds 'O''Neil', to the list.
                        item = item + "'" + Microsoft.VisualBasic.Strings.Replace(node.Text, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "',";
                    }
                }
                // A group with no checked children adds nothing. A group whose text matches no
                // case is skipped even when children are checked.
                if (!string.IsNullOrEmpty(item)) {
                    switch (mainNode.Text) {
                        case "Employee Title":
                            // For example, checked Manager and Clerk nodes give " Title IN
                            // ('Manager','Clerk') AND " once the trailing comma is trimmed.
                            QueryTextClause = QueryTextClause + " Title IN (" + item.TrimEnd(',') + ") AND ";

                            break;
                        case "Employee Categories":
                            QueryTextClause = QueryTextClause + " EmployeeCoverage IN (" + item.TrimEnd(',') + ") AND ";

                            break;
                        case "Employee Ethnicity":
                            QueryTextClause = QueryTextClause + " Ethnicity IN (" + item.TrimEnd(',') + ") AND ";

                            break;
                    }
                }
            }
            // Drops the last four characters, the "AND " left by the last matched group.
            if (Microsoft.VisualBasic.Strings.InStr(QueryTextClause, " AND", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
                QueryTextClause = Microsoft.VisualBasic.Strings.Mid(QueryTextClause, 1, Microsoft.VisualBasic.Strings.Len(QueryTextClause) - 4);
            }
            BuildSubClause();
        }

        /// <summary>
        /// Filters on the list position, not a zone identifier: the third entry yields
        /// "TimeZoneValue = 2 AND ".
        /// </summary>
        private void UltraTimeZoneEditor1_SelectionChanged(object sender, System.EventArgs e) {
            if (UltraTimeZoneEditor1.SelectedIndex > -1) {
                TimeZone = "TimeZoneValue = " + UltraTimeZoneEditor1.SelectedIndex.ToString() + " AND ";
            } else {
                TimeZone = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// When checked, keeps rows whose Installer value is non-blank after trailing spaces are
        /// trimmed. In SQL a null Installer also fails the comparison.
        /// </summary>
        private void chkIsInstaller_CheckedChanged(object sender, System.EventArgs e) {
            if (chkIsInstaller.CheckState == System.Windows.Forms.CheckState.Checked) {
                IsInstaller = "rtrim(Installer) > '' AND ";
            } else {
                IsInstaller = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern on the Tech column.
        /// </summary>
        private void chkIsServiceTech_CheckedChanged(object sender, System.EventArgs e) {
            if (chkIsServiceTech.Checked) {
                IsServiceTech = "rtrim(Tech) > '' AND ";
            } else {
                IsServiceTech = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Same pattern on the Salesperson column.
        /// </summary>
        private void chkIsSalesperson_CheckedChanged(object sender, System.EventArgs e) {
            if (chkIsSalesperson.Checked) {
                IsSalesperson = "RTrim(Salesperson) > '' AND ";
            } else {
                IsSalesperson = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Keeps only rows with no termination date.
        /// </summary>
        private void chkNoTerm_CheckedChanged(object sender, System.EventArgs e) {
            if (chkNoTerm.Checked) {
                NoTerm = "TerminationDate is null AND ";
            } else {
                NoTerm = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// The selected value is appended without quotes, e.g. value 4 gives "CorporateDivisionID =
        /// 4 AND ". Clearing the selection falls back to the granted list rather than dropping the
        /// division condition.
        /// </summary>
        private void cboCorporateDivision_SelectionChanged(object sender, System.EventArgs e) {
            if (cboCorporateDivision.SelectedIndex > -1) {
                cDiv = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("CorporateDivisionID = ", cboCorporateDivision.Value), " AND "));
            } else {
                cDiv = "CorporateDivisionID IN (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND ";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Quotes the combo's data value, 0 or 1 from the constructor, not the text the user sees.
        /// </summary>
        private void cboGender_SelectionChanged(object sender, System.EventArgs e) {
            if (cboGender.SelectedIndex > -1) {
                EmpGen = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("Gender = '", cboGender.Value), "' AND "));
            } else {
                EmpGen = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Uses the display text, unlike the gender filter.
        /// </summary>
        private void cboEmployeeType_SelectionChanged(object sender, System.EventArgs e) {
            if (cboEmployeeType.SelectedIndex > -1) {
                EmpType = "EmployeeTypeText = '" + cboEmployeeType.Text + "' AND ";
            } else {
                EmpType = "";
            }
            BuildSubClause();
        }

        /// <summary>
        /// Maps the chosen option's DataValue to one condition on CreateDate. Any value without a
        /// case leaves CreDate holding its previous condition.
        /// </summary>
        private void optCreateDate_ValueChanged(object sender, System.EventArgs e) {
            switch (optCreateDate.Value) {
                case "Today":
                    // Converting to varchar(11) and back keeps only the date part, so both sides
                    // compare as midnight and time of day is ignored.
                    CreDate = "CONVERT (datetime, CONVERT (varchar(11),CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";

                    break;
                case "Yesterday":
                    CreDate = "CONVERT (datetime, CONVERT (varchar(11),CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";

                    break;
                case "ThisWeek":
                    CreDate = "datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate()) AND ";

                    break;
                case "LastWeek":
                    // Matches a week number one below today's, in the year that was current a week
                    // ago; e.g. in week 20 it matches week 19.
                    CreDate = "datepart(week, CreateDate) = datepart(week, getdate()) -1 and Year(CreateDate) = year(dateadd(wk, -1,getdate())) AND ";

                    break;
                case "ThisMonth":
                    CreDate = "month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate()) AND ";

                    break;
                case "LastMonth":
                    // Month and year both come from dateadd, so in January this matches December
                    // of the previous year.
                    CreDate = "month(CreateDate) = month(dateadd(m, -1,getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate())) AND ";

                    break;
                case "ThisQuarter":
                    CreDate = "datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate()) AND ";

                    break;
                case "LastQuarter":
                    // Quarter and year both come from dateadd, so in the first quarter this
                    // matches quarter 4 of the prior year.
                    CreDate = "datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate())) AND ";

                    break;
                case "ThisYear":
                    CreDate = "Year(CreateDate) = Year(getdate()) AND ";

                    break;
                case "LastYear":
                    CreDate = "Year(CreateDate) = Year(getdate()) -1 AND ";

                    break;
                case "Last2Years":
                    // Rolling window from exactly two years before now, time included, onward.
                    CreDate = "CreateDate >= dateadd(year, -2, getdate()) AND ";

                    break;
                case "AnyTime":
                    // Any Time only requires a create date to exist.
                    CreDate = "CreateDate is not null AND ";

                    break;
            }
            BuildSubClause();
        }

        /// <summary>
        /// Same key-to-condition mapping as the create-date handler, applied to HireDate, plus a
        /// Never case that matches rows without a hire date.
        /// </summary>
        private void optHireDate_ValueChanged(object sender, System.EventArgs e) {
            switch (optHireDate.Value) {
                case "Today":
                    hireDate = "CONVERT (datetime, CONVERT (varchar(11),HireDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";

                    break;
                case "Yesterday":
                    hireDate = "CONVERT (datetime, CONVERT (varchar(11),HireDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";

                    break;
                case "ThisWeek":
                    hireDate = "datepart(week, HireDate) = datepart(week, getdate()) and Year(HireDate) = year(getdate()) AND ";

                    break;
                case "LastWeek":
                    hireDate = "datepart(week, HireDate) = datepart(week, getdate()) -1 and Year(HireDate) = year(dateadd(wk, -1,getdate())) AND ";

                    break;
                case "ThisMonth":
                    hireDate = "month(HireDate) = month(getdate()) and Year(HireDate) = year(getdate()) AND ";

                    break;
                case "LastMonth":
                    hireDate = "month(HireDate) = month(dateadd(m, -1,getdate())) and year(HireDate) = year(dateadd(m, -1, getdate())) AND ";

                    break;
                case "ThisQuarter":
                    hireDate = "datepart(quarter,HireDate) = datepart(quarter,getdate()) and Year(HireDate) = year(getdate()) AND ";

                    break;
                case "LastQuarter":
                    hireDate = "datepart(quarter,HireDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(HireDate) = year(dateadd(quarter,-1,getdate())) AND ";

                    break;
                case "ThisYear":
                    hireDate = "Year(HireDate) = Year(getdate()) AND ";

                    break;
                case "LastYear":
                    hireDate = "Year(HireDate) = Year(getdate()) -1 AND ";

                    break;
                case "Last2Years":
                    hireDate = "HireDate >= dateadd(year, -2, getdate()) AND ";

                    break;
                case "AnyTime":
                    hireDate = "HireDate is not null AND ";

                    break;
                case "Never":
                    hireDate = "HireDate is null AND ";

                    break;
            }
            BuildSubClause();
        }

        /// <summary>
        /// Same mapping applied to TerminationDate, including the Never case for rows with no
        /// termination date.
        /// </summary>
        private void optTerminationDate_ValueChanged(object sender, System.EventArgs e) {
            switch (optTerminationDate.Value) {
                case "Today":
                    TermDate = "CONVERT (datetime, CONVERT (varchar(11),TerminationDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";

                    break;
                case "Yesterday":
                    TermDate = "CONVERT (datetime, CONVERT (varchar(11),TerminationDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";

                    break;
                case "ThisWeek":
                    TermDate = "datepart(week, TerminationDate) = datepart(week, getdate()) and Year(TerminationDate) = year(getdate()) AND ";

                    break;
                case "LastWeek":
                    TermDate = "datepart(week, TerminationDate) = datepart(week, getdate()) -1 and Year(TerminationDate) = year(dateadd(wk, -1,getdate())) AND ";

                    break;
                case "ThisMonth":
                    TermDate = "month(TerminationDate) = month(getdate()) and Year(TerminationDate) = year(getdate()) AND ";

                    break;
                case "LastMonth":
                    TermDate = "month(TerminationDate) = month(dateadd(m, -1,getdate())) and year(TerminationDate) = year(dateadd(m, -1, getdate())) AND ";

                    break;
                case "ThisQuarter":
                    TermDate = "datepart(quarter,TerminationDate) = datepart(quarter,getdate()) and Year(TerminationDate) = year(getdate()) AND ";

                    break;
                case "LastQuarter":
                    TermDate = "datepart(quarter,TerminationDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(TerminationDate) = year(dateadd(quarter,-1,getdate())) AND ";

                    break;
                case "ThisYear":
                    TermDate = "Year(TerminationDate) = Year(getdate()) AND ";

                    break;
                case "LastYear":
                    TermDate = "Year(TerminationDate) = Year(getdate()) -1 AND ";

                    break;
                case "Last2Years":
                    TermDate = "TerminationDate >= dateadd(year, -2, getdate()) AND ";

                    break;
                case "AnyTime":
                    TermDate = "TerminationDate is not null AND ";

                    break;
                case "Never":
                    TermDate = "TerminationDate is null AND ";

                    break;
            }
            BuildSubClause();
        }

        /// <summary>
        /// Same mapping applied to LastReviewDate. As in the other date handlers, a key without a
        /// case leaves LastRev unchanged.
        /// </summary>
        private void optLastReview_ValueChanged(object sender, System.EventArgs e) {
            switch (optLastReview.Value) {
                case "Today":
                    LastRev = "CONVERT (datetime, CONVERT (varchar(11),LastReviewDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";

                    break;
                case "Yesterday":
                    LastRev = "CONVERT (datetime, CONVERT (varchar(11),LastReviewDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";

                    break;
                case "ThisWeek":
                    LastRev = "datepart(week, LastReviewDate) = datepart(week, getdate()) and Year(LastReviewDate) = year(getdate()) AND ";

                    break;
                case "LastWeek":
                    LastRev = "datepart(week, LastReviewDate) = datepart(week, getdate()) -1 and Year(LastReviewDate) = year(dateadd(wk, -1,getdate())) AND ";

                    break;
                case "ThisMonth":
                    LastRev = "month(LastReviewDate) = month(getdate()) and Year(LastReviewDate) = year(getdate()) AND ";

                    break;
                case "LastMonth":
                    LastRev = "month(LastReviewDate) = month(dateadd(m, -1,getdate())) and year(LastReviewDate) = year(dateadd(m, -1, getdate())) AND ";

                    break;
                case "ThisQuarter":
                    LastRev = "datepart(quarter,LastReviewDate) = datepart(quarter,getdate()) and Year(LastReviewDate) = year(getdate()) AND ";

                    break;
                case "LastQuarter":
                    LastRev = "datepart(quarter,LastReviewDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(LastReviewDate) = year(dateadd(quarter,-1,getdate())) AND ";

                    break;
                case "ThisYear":
                    LastRev = "Year(LastReviewDate) = Year(getdate()) AND ";

                    break;
                case "LastYear":
                    LastRev = "Year(LastReviewDate) = Year(getdate()) -1 AND ";

                    break;
                case "Last2Years":
                    LastRev = "LastReviewDate >= dateadd(year, -2, getdate()) AND ";

                    break;
                case "AnyTime":
                    LastRev = "LastReviewDate is not null AND ";

                    break;
                case "Never":
                    LastRev = "LastReviewDate is null AND ";

                    break;
            }
            BuildSubClause();
        }

        /// <summary>
        /// Besides the shared keys, adds forward-looking ones such as Tomorrow, NextWeek,
        /// NextQuarter, NextYear and the open-ended GreaterThanToday and LessThanToday.
        /// </summary>
        private void optNextReview_ValueChanged(object sender, System.EventArgs e) {
            switch (optNextReview.Value) {
                case "Today":
                    // NextReviewDate is compared directly to midnight today, with no truncation of
                    // its own time part.
                    NextRev = "NextReviewDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";

                    break;
                case "Yesterday":
                    NextRev = "NextReviewDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";

                    break;
                case "Tomorrow":
                    NextRev = "NextReviewDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";

                    break;
                case "ThisWeek":
                    NextRev = "datepart(week, NextReviewDate) = datepart(week, getdate()) and Year(NextReviewDate) = year(getdate()) AND ";

                    break;
                case "NextWeek":
                    // Week number one above today's within the current year; e.g. in week 20 it
                    // matches week 21.
                    NextRev = "datepart(week, NextReviewDate) = datepart(week, getdate()) +1 and Year(NextReviewDate) = year(getdate()) AND ";

                    break;
                case "ThisMonth":
                    NextRev = "month(NextReviewDate) = month(getdate()) and Year(NextReviewDate) = year(getdate()) AND ";

                    break;
                case "LastMonth":
                    NextRev = "month(NextReviewDate) = month(dateadd(m, -1,getdate())) and year(NextReviewDate) = year(dateadd(m, -1, getdate())) AND ";

                    break;
                case "NextMonth":
                    // Next month is the month after this one, so in December it is January of next year.
                    NextRev = "month(NextReviewDate) = month(dateadd(m, 1, getdate())) and year(NextReviewDate) = year(dateadd(m, 1, getdate())) AND ";

                    break;
                case "ThisQuarter":
                    NextRev = "datepart(quarter,NextReviewDate) = datepart(quarter,getdate()) and Year(NextReviewDate) = year(getdate()) AND ";

                    break;
                case "LastQuarter":
                    NextRev = "datepart(quarter,NextReviewDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(NextReviewDate) = year(dateadd(quarter,-1,getdate())) AND ";

                    break;
                case "NextQuarter":
                    // dateadd supplies both quarter and year, so in quarter 4 this matches quarter
                    // 1 of the next year.
                    NextRev = "datepart(quarter,NextReviewDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(NextReviewDate) = year(dateadd(quarter,1,getdate())) AND ";

                    break;
                case "3Months":
                    // Three month-and-year pairs for this month and the next two, e.g. in November
                    // it covers November, December and January of the following year.
                    NextRev = "(month(NextReviewDate) = Month(getdate())  and year(NextReviewDate)= year(getdate())) OR (month(NextReviewDate) = Month(dateadd(month, 1,getdate()))  and year(NextReviewDate)= year(dateadd(month, 1,getdate()))) OR (month(NextReviewDate) = Month(dateadd(month, 2,getdate()))  and year(NextReviewDate)= year(dateadd(month, 2,getdate()))) AND ";

                    break;
                case "LastYear":
                    NextRev = "Year(NextReviewDate) = Year(getdate()) -1 AND ";

                    break;
                case "ThisYear":
                    NextRev = "Year(NextReviewDate) = Year(getdate()) AND ";

                    break;
                case "NextYear":
                    NextRev = "Year(NextReviewDate) = Year(getdate()) + 1 AND ";

                    break;
                case "GreaterThanToday":
                    // Includes all of today from midnight onward.
                    NextRev = "NextReviewDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";

                    break;
                case "LessThanToday":
                    NextRev = "NextReviewDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";

                    break;
            }
            BuildSubClause();
        }

        /// <summary>
        /// Sends the preview text, so what the box shows is what runs. String.Replace is
        /// case-sensitive and rewrites only a lowercase "and and".
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e) {
            // The pivot and regular windows receive identical arguments; only the window type
            // differs.
            if (chkPivotGrid.Checked) {
                subs.AddPivotAnalysisMDIWindow("e-manage Verson 7 Employee Analysis", "Employee Analysis", TextBox1.Text.Replace("and and", "AND"), "EmployeeAnalysisTable", DragRecordType.Employee, true, "Employee", RepString);
            } else {
                subs.AddNewAnalysisMDIWindow("e-manage Verson 7 Employee Analysis", "Employee Analysis", TextBox1.Text.Replace("and and", "AND"), "EmployeeAnalysisTable", DragRecordType.Employee, true, "Employee", RepString);
            }
            // Closes the hosting form once the analysis window has been requested.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Runs after the constructor and clears the time zone that the designer preset through
        /// Text, so no time-zone filter applies unless the user picks one. If this raises
        /// SelectionChanged, that handler empties TimeZone.
        /// </summary>
        private void ctlEmployeeAnalysisCriteria_Load(object sender, System.EventArgs e) {
            UltraTimeZoneEditor1.SelectedIndex = -1;
        }
    }
}
