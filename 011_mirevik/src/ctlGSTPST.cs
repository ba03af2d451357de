/*
 * A user control for managing tax templates per corporate division, each holding GST/HST and
 * PST/QST rates, their display labels, account links and a payable-default flag. Choosing a
 * division reloads the account lists and then the template grid for that division. The two
 * ValueLists filled from the Accounts table are shared with the grid's account columns, so account
 * IDs show as readable text. Save inserts a template and reloads the grid. In-grid edits are
 * written back row by row, keyed on GSTPSTTemplateID. Delete removes the selected templates from
 * the database before dropping them from the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik {
    [DesignerGenerated]
    public class ctlGSTPST : UserControl {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose( bool disposing ) {
            // The finally block makes sure base.Dispose still runs if disposing the component
            // container throws.
            try {
                if ( disposing && components != null ) {
                    components.Dispose();
                }
            } finally {
                base.Dispose( disposing );
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTemplateName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.GSTRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.PSTRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboGSTHSTTaxAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboPSTQSTTaxAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtGSTDisplayAs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPSTDisplayAs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGSTHSTTaxAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPSTQSTTaxAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTDisplayAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSTDisplayAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(8, 34);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(100, 15);
            this.UltraLabel1.TabIndex = 0;
            this.UltraLabel1.Text = "Template Name";
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.AutoSize = false;
            this.txtTemplateName.Location = new System.Drawing.Point(120, 31);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(391, 21);
            this.txtTemplateName.TabIndex = 0;
            // 
            // GSTRate
            // 
            this.GSTRate.AutoSize = false;
            this.GSTRate.Location = new System.Drawing.Point(120, 55);
            this.GSTRate.MaskInput = "nnn.nnn";
            this.GSTRate.Name = "GSTRate";
            this.GSTRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.GSTRate.Size = new System.Drawing.Size(67, 21);
            this.GSTRate.TabIndex = 1;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(8, 58);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel2.TabIndex = 3;
            this.UltraLabel2.Text = "GST / HST Rate *";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(276, 59);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(95, 15);
            this.UltraLabel3.TabIndex = 5;
            this.UltraLabel3.Text = "PST / QST Rate *";
            // 
            // PSTRate
            // 
            this.PSTRate.AutoSize = false;
            this.PSTRate.Location = new System.Drawing.Point(376, 55);
            this.PSTRate.MaskInput = "nnn.nnn";
            this.PSTRate.Name = "PSTRate";
            this.PSTRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.PSTRate.Size = new System.Drawing.Size(57, 21);
            this.PSTRate.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(467, 128);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(44, 21);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.Location = new System.Drawing.Point(0, 155);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(630, 219);
            this.Panel1.TabIndex = 7;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(8, 105);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel4.TabIndex = 8;
            this.UltraLabel4.Text = "QB Tax Account *";
            // 
            // cboGSTHSTTaxAccount
            // 
            this.cboGSTHSTTaxAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboGSTHSTTaxAccount.AutoSize = false;
            this.cboGSTHSTTaxAccount.Location = new System.Drawing.Point(120, 102);
            this.cboGSTHSTTaxAccount.Name = "cboGSTHSTTaxAccount";
            this.cboGSTHSTTaxAccount.Size = new System.Drawing.Size(146, 20);
            this.cboGSTHSTTaxAccount.TabIndex = 3;
            // 
            // cboPSTQSTTaxAccount
            // 
            this.cboPSTQSTTaxAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPSTQSTTaxAccount.AutoSize = false;
            this.cboPSTQSTTaxAccount.Location = new System.Drawing.Point(376, 102);
            this.cboPSTQSTTaxAccount.Name = "cboPSTQSTTaxAccount";
            this.cboPSTQSTTaxAccount.Size = new System.Drawing.Size(135, 20);
            this.cboPSTQSTTaxAccount.TabIndex = 6;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(276, 105);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel5.TabIndex = 10;
            this.UltraLabel5.Text = "QB Tax Account *";
            // 
            // txtGSTDisplayAs
            // 
            this.txtGSTDisplayAs.AutoSize = false;
            this.txtGSTDisplayAs.Location = new System.Drawing.Point(120, 79);
            this.txtGSTDisplayAs.Name = "txtGSTDisplayAs";
            this.txtGSTDisplayAs.Size = new System.Drawing.Size(146, 20);
            this.txtGSTDisplayAs.TabIndex = 2;
            this.txtGSTDisplayAs.Text = "GST";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(8, 82);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(86, 15);
            this.UltraLabel6.TabIndex = 250;
            this.UltraLabel6.Text = "Display As *";
            // 
            // txtPSTDisplayAs
            // 
            this.txtPSTDisplayAs.AutoSize = false;
            this.txtPSTDisplayAs.Location = new System.Drawing.Point(376, 79);
            this.txtPSTDisplayAs.Name = "txtPSTDisplayAs";
            this.txtPSTDisplayAs.Size = new System.Drawing.Size(135, 20);
            this.txtPSTDisplayAs.TabIndex = 5;
            this.txtPSTDisplayAs.Text = "PST";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(276, 82);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(88, 15);
            this.UltraLabel7.TabIndex = 252;
            this.UltraLabel7.Text = "Display As *";
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCorporateDivision.AutoSize = false;
            this.cboCorporateDivision.Location = new System.Drawing.Point(120, 8);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(204, 20);
            this.cboCorporateDivision.TabIndex = 253;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(8, 11);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(93, 15);
            this.UltraLabel8.TabIndex = 254;
            this.UltraLabel8.Text = "Corp Division *";
            // 
            // ctlGSTPST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cboCorporateDivision);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.txtPSTDisplayAs);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.txtGSTDisplayAs);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.cboPSTQSTTaxAccount);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.cboGSTHSTTaxAccount);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.PSTRate);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.GSTRate);
            this.Controls.Add(this.txtTemplateName);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlGSTPST";
            this.Size = new System.Drawing.Size(630, 374);
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGSTHSTTaxAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPSTQSTTaxAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTDisplayAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSTDisplayAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).EndInit();
            this.ResumeLayout(false);

        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTemplateName;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor GSTRate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor PSTRate;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>
        /// Hosts the editable grid shown in Panel1; its grid is handed to GSTTemplateGrid in the
        /// constructor, which wires up the grid's events.
        /// </summary>
        private GridTemplate GSTTemplateCTL;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGSTHSTTaxAccount;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPSTQSTTaxAccount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtGSTDisplayAs;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPSTDisplayAs;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        /// <summary>
        /// Backing field for GSTTemplateGrid; set it only through the property so the event
        /// handlers follow the grid.
        /// </summary>
        private UltraGrid _GSTTemplateGrid;

        /// <summary>
        /// Routing every grid assignment through this property keeps the edit-mode, cell-update and
        /// delete handlers attached only to the current grid.
        /// </summary>
        internal virtual UltraGrid GSTTemplateGrid {
            [MethodImpl( MethodImplOptions.Synchronized )]
            get {
                return _GSTTemplateGrid;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            set {
                // Unhooking from the old grid first means a replaced grid no longer fires handlers
                // that act on the new one. It also keeps a reassignment from attaching the
                // handlers twice.
                if (_GSTTemplateGrid != null) {
                    _GSTTemplateGrid.AfterEnterEditMode -= GSTTemplateGrid_AfterEnterEditMode;
                    _GSTTemplateGrid.AfterExitEditMode -= GSTTemplateGrid_AfterExitEditMode;
                    _GSTTemplateGrid.KeyDown -= GSTTemplateGrid_KeyDown;
                }

                _GSTTemplateGrid = value;
                if (_GSTTemplateGrid != null) {
                    _GSTTemplateGrid.AfterEnterEditMode += GSTTemplateGrid_AfterEnterEditMode;
                    _GSTTemplateGrid.AfterExitEditMode += GSTTemplateGrid_AfterExitEditMode;
                    _GSTTemplateGrid.KeyDown += GSTTemplateGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Account list for the GSTHSTTaxAccountID column; it holds the same AccountID/label pairs
        /// as hvallist.
        /// </summary>
        private Infragistics.Win.ValueList gvallist = new Infragistics.Win.ValueList();
        /// <summary>
        /// Account list for the PSTQSTTaxAccountID column. The column keeps this list by reference,
        /// so refilling it in LoadAccounts changes what the grid shows without rebinding.
        /// </summary>
        private Infragistics.Win.ValueList hvallist = new Infragistics.Win.ValueList();

        /// <summary>
        /// InitializeComponent must run first because Panel1 and cboCorporateDivision are created
        /// there and used just below.
        /// </summary>
        public ctlGSTPST() {


            //This call is required by the Windows Form Designer.
            InitializeComponent();


            //Add any initialization after the InitializeComponent() call

            GSTTemplateCTL = new GridTemplate( null, "", DragRecordType.None );
            // Fill docking makes the grid grow with Panel1, which is anchored on all four sides of
            // the control.
            GSTTemplateCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add( GSTTemplateCTL );

            // Assigning through the property, not the field, is what hooks the grid's
            // AfterEnterEditMode, AfterExitEditMode and KeyDown handlers.
            GSTTemplateGrid = GSTTemplateCTL.grid;
            // The division combo is handed to the shared loader only after the grid exists. If
            // that sets a selection, the SelectionChanged handler can then load templates into a
            // grid that is already in place.
            subs.LoadCorporateDivisionsInfra( cboCorporateDivision );
        }   //new

        /// <summary>
        /// Refills both tax-account combos and both grid value lists from one query, so all four
        /// offer the same accounts for the chosen division.
        /// </summary>
        public void LoadAccounts() {
            // Clearing all four lists first keeps accounts from a previously chosen division from
            // piling up. When no usable division is selected, the lists stay empty.
            cboGSTHSTTaxAccount.Items.Clear();
            cboPSTQSTTaxAccount.Items.Clear();

            hvallist.ValueListItems.Clear();
            gvallist.ValueListItems.Clear();

            // Queries only when a division is selected and its value compares greater than zero,
            // so a blank or zero division loads nothing.
            if ( cboCorporateDivision.SelectedIndex > -1 ) {
                if ( cboCorporateDivision.Value != null && (bool)Operators.ConditionalCompareObjectGreater( cboCorporateDivision.Value, 0, false ) ) {
                    var C = new SqlConnection( Functions.ADONet );
                    var CMD = new SqlCommand( "", C );

                    C.Open();
                    CMD.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInEmanage = 1 and ReceivableAccount = 1 and CorporateDivisionID = @CorporateDivisionID ORDER BY AccountNumber";
                    CMD.Parameters.AddWithValue( "@CorporateDivisionID", cboCorporateDivision.Value );
                    var r = CMD.ExecuteReader( CommandBehavior.Default );
                    while ( r.Read() ) {
                        string str2;
                        // A label pairs the trimmed account number with the name when the number
                        // is non-empty. For example, number "1200" and name "Sales Tax" give "1200
                        // - Sales Tax"; with an empty number the label is just "Sales Tax".
                        if ( Conversions.ToBoolean( Operators.ConditionalCompareObjectGreater( r[1], "", false ) ) ) {
                            str2 = Conversions.ToString( Operators.ConcatenateObject( Operators.ConcatenateObject( r[1], " - " ), r[2] ) );
                        } else {
                            str2 = Conversions.ToString( r[2] );
                        }
                        // Each item stores AccountID as its data value and the label as its
                        // display text. Combos and grid cells therefore hold IDs while showing
                        // readable names.
                        cboGSTHSTTaxAccount.Items.Add( r[0], str2 );
                        hvallist.ValueListItems.Add( r[0], str2 );
                        gvallist.ValueListItems.Add( r[0], str2 );
                        cboPSTQSTTaxAccount.Items.Add( r[0], str2 );
                    }
                    r.Close();
                    C.Close();
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to the current division's templates and unlocks the editable columns.
        /// It expects LoadAccounts to have filled the value lists already so that account IDs show
        /// as labels.
        /// </summary>
        public void LoadTemplates() {
            GSTTemplateGrid.DataSource = subs.CreateDataTable( Conversions.ToString( Operators.ConcatenateObject( "Select * from GSTPSTTemplateView where CorporateDivisionID = ", cboCorporateDivision.Value ) ) );
            GSTTemplateCTL.GridName = "GST PST";
            // EditAndSelectText puts a clicked cell straight into edit mode with its text
            // selected. Entering edit mode is what attaches the cell-update handler that writes
            // changes back.
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["TemplateName"].CellActivation = Activation.AllowEdit;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["TemplateName"].CellClickAction = CellClickAction.EditAndSelectText;

            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GST"].CellActivation = Activation.AllowEdit;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GST"].CellClickAction = CellClickAction.EditAndSelectText;

            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PST"].CellActivation = Activation.AllowEdit;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PST"].CellClickAction = CellClickAction.EditAndSelectText;

            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GSTHSTTaxAccountID"].CellActivation = Activation.AllowEdit;
            // DropDownValidate with a Contains filter lets the user type any part of an account
            // label. A cell only takes a value from gvallist, so the stored value is always an
            // AccountID from that list.
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GSTHSTTaxAccountID"].ValueList = gvallist;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GSTHSTTaxAccountID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GSTHSTTaxAccountID"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GSTHSTTaxAccountID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;

            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PSTQSTTaxAccountID"].CellActivation = Activation.AllowEdit;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PSTQSTTaxAccountID"].ValueList = hvallist;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PSTQSTTaxAccountID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PSTQSTTaxAccountID"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PSTQSTTaxAccountID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;

            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GSTDisplayAs"].CellActivation = Activation.AllowEdit;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["GSTDisplayAs"].CellClickAction = CellClickAction.EditAndSelectText;

            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PSTDisplayAs"].CellActivation = Activation.AllowEdit;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PSTDisplayAs"].CellClickAction = CellClickAction.EditAndSelectText;

            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PayableDefault"].CellActivation = Activation.AllowEdit;
            GSTTemplateGrid.DisplayLayout.Bands[0].Columns["PayableDefault"].CellClickAction = CellClickAction.EditAndSelectText;

        }   //LoadTemplates

        /// <summary>
        /// Checks the inputs in a fixed order, shows a message and stops at the first failure. It
        /// then inserts one template row and reloads the grid so the new row appears.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if ( string.IsNullOrEmpty( txtTemplateName.Text.Trim() ) ) {
                Interaction.MsgBox( "You must supply a template name in order to save" );
                return;
            }
            // Templates are kept and reloaded per division, so one must be chosen.
            if ( cboCorporateDivision.SelectedIndex == -1 ) {
                Interaction.MsgBox( "You must select a corporate division in order to save" );
                return;
            }
            var C = new SqlConnection( Functions.ADONet );
            var CMD = new SqlCommand( "", C );

            // determine if we use QB Tax and skip the tax account validation if so
            CorporateDivision cd = null;
            // The QB tax setting is taken from the current user's default division, found by
            // matching its ID in the user's division list.
            foreach (CorporateDivision divLoop in em7User.CurrentUser.AllCorporateDivisions) {
                if (divLoop.CorporateDivisionID == em7User.CurrentUser.DefaultCorporateDivisionID) {
                    cd = divLoop;
                    break;
                }
            }

            // Require QuickBooks accounts for both tax rates even if zero
            if (!cd.UseQBTax) {
                if (!(cboGSTHSTTaxAccount.SelectedIndex != -1 && cboGSTHSTTaxAccount.Value != null && cboGSTHSTTaxAccount.Value != DBNull.Value &&
                      cboPSTQSTTaxAccount.SelectedIndex != -1 && cboPSTQSTTaxAccount.Value != null) || cboPSTQSTTaxAccount.Value == DBNull.Value) {
                    Interaction.MsgBox("QuickBooks accounts for both tax rates are required even if the tax rate is zero. Please try again");
                    return;
                }
            }

            // The display labels are checked without trimming, so a label made only of spaces
            // passes this check.
            if ( string.IsNullOrEmpty( txtGSTDisplayAs.Text ) | string.IsNullOrEmpty( txtPSTDisplayAs.Text ) ) {
                Interaction.MsgBox( "Please supply how the tax label will read on quotes and invoices for both the GST and PST" );
                return;
            }

            // When UseQBTax is set, the insert leaves out both tax-account columns and adds no
            // account parameters. Otherwise the two account IDs are inserted, with null sent as
            // DBNull.
            if (cd.UseQBTax)
            {
                CMD.CommandText = "Insert GSTPSTTemplates(TemplateName, GST, PST, UserID, CorporateDivisionID, GSTDisplayAs, PSTDisplayAs) VALUES(@TemplateName, @GST, @PST, @UserID, @CorporateDivisionID, @GSTDisplayAs, @PSTDisplayAs)";
            }
            else {
                CMD.CommandText = "Insert GSTPSTTemplates(TemplateName, GST, PST, UserID, CorporateDivisionID, GSTHSTTaxAccountID, PSTQSTTaxAccountID, GSTDisplayAs, PSTDisplayAs) VALUES(@TemplateName, @GST, @PST, @UserID, @CorporateDivisionID, @GSTHSTTaxAccountID, @PSTQSTTaxAccountID, @GSTDisplayAs, @PSTDisplayAs)";
                CMD.Parameters.AddWithValue("@GSTHSTTaxAccountID", cboGSTHSTTaxAccount.Value ?? DBNull.Value);
                CMD.Parameters.AddWithValue("@PSTQSTTaxAccountID", cboPSTQSTTaxAccount.Value ?? DBNull.Value);
            }
            CMD.Parameters.AddWithValue("@TemplateName", txtTemplateName.Text);
            // An empty rate editor sends DBNull rather than zero.
            CMD.Parameters.AddWithValue("@GST", GSTRate.Value ?? DBNull.Value);
            CMD.Parameters.AddWithValue("@PST", PSTRate.Value ?? DBNull.Value);
            CMD.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            CMD.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
            CMD.Parameters.AddWithValue("@GSTDisplayAs", txtGSTDisplayAs.Text);
            CMD.Parameters.AddWithValue("@PSTDisplayAs", txtPSTDisplayAs.Text);
            C.Open();
            CMD.ExecuteNonQuery();
            C.Close();

            // Reloading rebinds the grid from the view, which brings in the new row with its
            // GSTPSTTemplateID so that later in-grid edits and deletes can find it.
            LoadTemplates();
        }   //btnSave_Click

        /// <summary>
        /// The cell-update handler is attached only while a cell is in edit mode, so database
        /// writes follow edits made in a cell. Enter and exit must stay paired, or the handler
        /// would be attached more than once and each change written repeatedly.
        /// </summary>
        private void GSTTemplateGrid_AfterEnterEditMode( object sender, EventArgs e ) {
            GSTTemplateGrid.AfterCellUpdate += GSTTemplateGrid_AfterCellUpdate;
        }   //GSTTemplateGrid_AfterEnterEditMode

        private void GSTTemplateGrid_AfterExitEditMode( object sender, EventArgs e ) {
            GSTTemplateGrid.AfterCellUpdate -= GSTTemplateGrid_AfterCellUpdate;
        }   //GSTTemplateGrid_AfterExitEditMode

        /// <summary>
        /// Writes the changed cell straight to GSTPSTTemplates for the row's GSTPSTTemplateID,
        /// opening one connection per change. Columns not listed here are never written back.
        /// </summary>
        private void GSTTemplateGrid_AfterCellUpdate( object sender, CellEventArgs e ) {
            switch ( e.Cell.Column.Key ?? "" ) {
                case "GST":
                case "PST": {
                        var C = new SqlConnection( Functions.ADONet );
                        var CMD = new SqlCommand( "", C );

                        C.Open();
                        // The column name placed into the statement is always one of the case
                        // labels just matched, "GST" or "PST". The value itself goes in as a
                        // parameter, with null sent as DBNull.
                        CMD.CommandText = "Update GSTPSTTemplates Set " + e.Cell.Column.Key + " = @Value where GSTPSTTemplateID = @GSTPSTTemplateID";
                        CMD.Parameters.AddWithValue( "@Value", e.Cell.Value ?? DBNull.Value );
                        CMD.Parameters.AddWithValue( "@GSTPSTTemplateID", e.Cell.Row.Cells["GSTPSTTemplateID"].Value ?? DBNull.Value );
                        CMD.ExecuteNonQuery();
                        C.Close();
                        break;
                    }
                case "TemplateName": {
                        var C = new SqlConnection( Functions.ADONet );
                        var CMD = new SqlCommand( "", C );

                        C.Open();
                        CMD.CommandText = "Update GSTPSTTemplates Set TemplateName = @Value where GSTPSTTemplateID = @GSTPSTTemplateID";
                        // A null template name is stored as an empty string instead of NULL.
                        CMD.Parameters.AddWithValue( "@Value", Conversions.ToString( e.Cell.Value ) ?? "" );
                        CMD.Parameters.AddWithValue( "@GSTPSTTemplateID", e.Cell.Row.Cells["GSTPSTTemplateID"].Value ?? DBNull.Value );
                        CMD.ExecuteNonQuery();
                        C.Close();
                        break;
                    }
                case "GSTDisplayAs":
                case "PSTDisplayAs": {
                        var C = new SqlConnection( Functions.ADONet );
                        var CMD = new SqlCommand( "", C );

                        C.Open();
                        CMD.CommandText = "Update GSTPSTTemplates Set " + e.Cell.Column.Key + " = @Value where GSTPSTTemplateID = @GSTPSTTemplateID";
                        CMD.Parameters.AddWithValue( "@Value", Conversions.ToString( e.Cell.Value ) ?? "" );
                        CMD.Parameters.AddWithValue( "@GSTPSTTemplateID", e.Cell.Row.Cells["GSTPSTTemplateID"].Value ?? DBNull.Value );
                        CMD.ExecuteNonQuery();
                        C.Close();
                        break;
                    }
                case "GSTHSTTaxAccountID":
                case "PSTQSTTaxAccountID": {
                        var C = new SqlConnection( Functions.ADONet );
                        var CMD = new SqlCommand( "", C );

                        C.Open();
                        // The stored value is the AccountID from the column's value list, not the
                        // displayed label.
                        CMD.CommandText = "Update GSTPSTTemplates Set " + e.Cell.Column.Key + " = @Value where GSTPSTTemplateID = @GSTPSTTemplateID";
                        CMD.Parameters.AddWithValue( "@Value", e.Cell.Value ?? DBNull.Value );
                        CMD.Parameters.AddWithValue( "@GSTPSTTemplateID", e.Cell.Row.Cells["GSTPSTTemplateID"].Value ?? DBNull.Value );
                        CMD.ExecuteNonQuery();
                        C.Close();
                        break;
                    }
                // At most one template should be the payable default. Setting a row's flag to true
                // clears the flag on every other row that has it, and each row is committed with
                // Update and UpdateData. For example, if row A is true and row B is switched on,
                // A's cell becomes false and B is saved as 1. Switching a row off writes 0 for
                // that row only.
                case "PayableDefault": {
                        // The checkbox value is turned into 1 or 0 for the PayableDefault
                        // parameter.
                        int payableDefault = System.Convert.ToInt32((bool)e.Cell.Value);
                        var CSQL = new SqlConnection( Functions.ADONet );
                        var CMDSQL = new SqlCommand( "", CSQL );

                        CSQL.Open();
                        if (payableDefault == 1)
                        {
                            foreach (UltraGridRow dvr in GSTTemplateGrid.Rows)
                            {
                                if (System.Convert.ToBoolean(dvr.Cells["PayableDefault"].Value) && dvr != e.Cell.Row)
                                {
                                    dvr.Cells["PayableDefault"].Value = false;
                                }
                                dvr.Update();
                            }
                            GSTTemplateGrid.UpdateData();
                        }
                        CMDSQL.CommandText = "Update GSTPSTTemplates Set PayableDefault = @PayableDefault where GSTPSTTemplateID = @GSTPSTTemplateID";
                        CMDSQL.Parameters.AddWithValue("@PayableDefault", payableDefault);
                        CMDSQL.Parameters.AddWithValue("@GSTPSTTemplateID", e.Cell.Row.Cells["GSTPSTTemplateID"].Value ?? DBNull.Value);
                        CMDSQL.ExecuteNonQuery();
                        CSQL.Close();

                        break;
                    }
            }
        }   //GSTTemplateGrid_AfterCellUpdate

        private void GSTTemplateGrid_KeyDown( object sender, KeyEventArgs e ) {
            // Acts only on the Delete key with at least one selected row, and only after the user
            // answers Yes. Any other key, or a No answer, leaves both the grid and the database
            // untouched.
            if ( e.KeyCode == Keys.Delete && GSTTemplateGrid.Selected.Rows.Count > 0 && Interaction.MsgBox( "Are you sure you want to delete the selected template(s)?", MsgBoxStyle.YesNo, "Confirm Deletion" ) == MsgBoxResult.Yes ) {
                var C = new SqlConnection( Functions.ADONet );
                var CMD = new SqlCommand( "", C );

                C.Open();
                foreach ( UltraGridRow row in GSTTemplateGrid.Selected.Rows ) {
                    CMD.CommandText = "Delete from GSTPSTTemplates where GSTPSTTemplateID = @GSTPSTTemplateID";
                    // One command is reused for all selected rows. Clearing its parameters each
                    // pass means each delete binds only that row's template ID.
                    CMD.Parameters.Clear();
                    CMD.Parameters.AddWithValue( "@GSTPSTTemplateID", row.Cells["GSTPSTTemplateID"].Value ?? DBNull.Value );
                    CMD.ExecuteNonQuery();
                }
                C.Close();
                // Database rows are deleted before the grid rows, and false turns off the grid's
                // own confirmation prompt since the user has already confirmed above.
                GSTTemplateGrid.DeleteSelectedRows( false );
            }

        }   //GSTTemplateGrid_KeyDown

        /// <summary>
        /// Only a real selection triggers a reload. LoadAccounts runs before LoadTemplates so that
        /// the account value lists are filled before the grid's account columns are bound to them.
        /// </summary>
        private void cboCorporateDivision_SelectionChanged( object sender, EventArgs e ) {
            if ( cboCorporateDivision.SelectedIndex > -1 ) {
                LoadAccounts();
                LoadTemplates();
            }
        } //cboCorporateDivision_SelectionChanged
    }


}
