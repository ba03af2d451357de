/*
 * A WinForms user control that creates or edits one project budget row and its bill-to company.
 * The two-argument constructor prepares a new budget, and the three-argument one loads an existing
 * budget through LoadExistingBudget; both fill the billing-cycle, terms and alert-user lists
 * first. While _firstDate is true, changes to the start date or the cycle unit recompute the next
 * billing date through FigureFirstBillingDate and CalculateNextBillingDate. Saving runs an insert
 * or update stored procedure, then a second UPDATE for the bill-to fields on the same connection,
 * raises BudgetUpdated with the budget id and closes the hosting form.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Hosts a DropCompanyLabel that is built in the constructors rather than in
    /// InitializeComponent; its RecordID and attention text are what the save writes as the bill-to
    /// company.
    /// </summary>
    public class NewBudget : UserControl
    {
        /// <summary>
        /// Left empty by the designer layout; each constructor docks lblBT inside it.
        /// </summary>
        private Panel _pnlBudgetBillTo;
        private DropCompanyLabel lblBT;
        private UltraLabel _UltraLabel1;
        private UltraComboEditor _cboTerms;
        private UltraTextEditor _txtBudgetName;
        private UltraLabel _lblDivision;
        private UltraLabel _UltraLabel4;
        private UltraDateTimeEditor _dpStart;
        private UltraLabel _UltraLabel2;
        private UltraDateTimeEditor _dpEnd;
        private UltraLabel _UltraLabel3;
        private UltraDateTimeEditor _dpNextBilling;
        private UltraComboEditor _cboUser;
        private UltraLabel _UltraLabel25;
        private UltraNumericEditor _nupBillingCycle;
        private UltraComboEditor _cboBillingCycle;
        private UltraLabel _UltraLabel5;
        private UltraLabel _UltraLabel6;
        private UltraNumericEditor _nupPercent;
        private UltraButton _btnSave;
        private IContainer components;

        /// <summary>
        /// New-budget constructor: no budget id exists yet, so the save will take the insert path.
        /// </summary>
        public NewBudget(int ProjectID, int CDivID)
        {
            InitializeComponent();

            lblBT = new DropCompanyLabel("Project Budget Bill To", false);
            lblBT.Dock = DockStyle.Fill;
            pnlBudgetBillTo.Controls.Add(lblBT);

            lblBT.CorporateDivisionID = CorpDivID;

            _projectID = ProjectID;
            CorpDivID = CDivID;
            // The division passed in is replaced by the CorporateDivisionID of the form on the
            // active MDI tab; the cast throws InvalidCastException if that form is not a
            // ProjectMainForm.
            CorpDivID = ((ProjectMainForm)Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form).CorporateDivisionID;
            // Each item's data value is the enum member itself, which lets FigureFirstBillingDate
            // convert cboBillingCycle.Value back to BillingCycles; the display text is what the
            // save sends as @BillingCycle.
            cboBillingCycle.Items.Add(BillingCycles.Day, "Day");
            cboBillingCycle.Items.Add(BillingCycles.Week, "Week");
            cboBillingCycle.Items.Add(BillingCycles.Month, "Month");
            cboBillingCycle.Items.Add(BillingCycles.Year, "Year");
            // A property cannot be passed by ref, so the combo goes through a local and is written
            // back through the property afterwards.
            var argcboTerms = cboTerms;
            subs.LoadDropDownInfra(CorpDivID, ref argcboTerms, "Terms of Sale");
            cboTerms = argcboTerms;

            // The bill-to company defaults to the project's company; btnSave_Click refuses to save
            // while _companyID is not positive.
            _companyID = subs.GetCompanyIDFromProjectID(_projectID);
            lblBT.RecordID = _companyID;
            ddlists.ListCurrentUsersInCorpDiv(CorpDivID, cboUser);
            // A new budget has no stored next billing date, so it is derived from the start date
            // and the cycle.
            _firstDate = true;
        }

        internal virtual Panel pnlBudgetBillTo { get => _pnlBudgetBillTo; set => _pnlBudgetBillTo = value; }

        internal virtual UltraLabel UltraLabel1 { get => _UltraLabel1; set => _UltraLabel1 = value; }

        internal virtual UltraComboEditor cboTerms { get => _cboTerms; set => _cboTerms = value; }

        internal virtual UltraTextEditor txtBudgetName { get => _txtBudgetName; set => _txtBudgetName = value; }

        internal virtual UltraLabel lblDivision { get => _lblDivision; set => _lblDivision = value; }

        internal virtual UltraLabel UltraLabel4 { get => _UltraLabel4; set => _UltraLabel4 = value; }

        internal virtual UltraDateTimeEditor dpStart
        {
            get => _dpStart;

            set
            {
                // Unhooks both handlers from the outgoing editor before hooking the new one, so a
                // replaced editor stops triggering recalculation and the handlers are never
                // attached twice.
                if (_dpStart is object)
                {
                    _dpStart.ValueChanged -= dpStart_ValueChanged;
                    _dpStart.TextChanged -= dpStart_ValueChanged;
                }

                _dpStart = value;
                if (_dpStart is object)
                {
                    _dpStart.ValueChanged += dpStart_ValueChanged;
                    _dpStart.TextChanged += dpStart_ValueChanged;
                }
            }
        }

        internal virtual UltraLabel UltraLabel2 { get => _UltraLabel2; set => _UltraLabel2 = value; }

        internal virtual UltraDateTimeEditor dpEnd { get => _dpEnd; set => _dpEnd = value; }

        internal virtual UltraLabel UltraLabel3 { get => _UltraLabel3; set => _UltraLabel3 = value; }

        internal virtual UltraDateTimeEditor dpNextBilling { get => _dpNextBilling; set => _dpNextBilling = value; }

        internal virtual UltraComboEditor cboUser { get => _cboUser; set => _cboUser = value; }

        internal virtual UltraLabel UltraLabel25 { get => _UltraLabel25; set => _UltraLabel25 = value; }

        internal virtual UltraNumericEditor nupBillingCycle { get => _nupBillingCycle; set => _nupBillingCycle = value; }

        internal virtual UltraComboEditor cboBillingCycle
        {
            get => _cboBillingCycle;

            set
            {
                // Same swap pattern as dpStart, for the single SelectionChanged handler.
                if (_cboBillingCycle is object)
                {
                    _cboBillingCycle.SelectionChanged -= cboBillingCycle_SelectionChanged;
                }

                _cboBillingCycle = value;
                if (_cboBillingCycle is object)
                {
                    _cboBillingCycle.SelectionChanged += cboBillingCycle_SelectionChanged;
                }
            }
        }

        internal virtual UltraLabel UltraLabel5 { get => _UltraLabel5; set => _UltraLabel5 = value; }

        internal virtual UltraLabel UltraLabel6 { get => _UltraLabel6; set => _UltraLabel6 = value; }

        internal virtual UltraNumericEditor nupPercent { get => _nupPercent; set => _nupPercent = value; }

        internal virtual UltraButton btnSave
        {
            get => _btnSave;

            set
            {
                // Same swap pattern, so the save handler stays bound to exactly one button.
                if (_btnSave is object)
                {
                    _btnSave.Click -= btnSave_Click;
                }

                _btnSave = value;
                if (_btnSave is object)
                {
                    _btnSave.Click += btnSave_Click;
                }
            }
        }

        /// <summary>
        /// Edit-mode constructor. Unlike the other constructor, CorpDivID keeps the value passed
        /// in, and _companyID starts at 0 until LoadExistingBudget finds a stored bill-to company.
        /// </summary>
        public NewBudget(int ProjectID, int BudgetID, int CDivID)
        {
            InitializeComponent();

            lblBT = new DropCompanyLabel("Project Budget Bill To", false);
            lblBT.Dock = DockStyle.Fill;
            pnlBudgetBillTo.Controls.Add(lblBT);
            lblBT.ParentID = BudgetID;

            lblBT.CorporateDivisionID = CorpDivID;

            _projectID = ProjectID;
            _budgetID = BudgetID;
            CorpDivID = CDivID;

            cboBillingCycle.Items.Add(BillingCycles.Day, "Day");
            cboBillingCycle.Items.Add(BillingCycles.Week, "Week");
            cboBillingCycle.Items.Add(BillingCycles.Month, "Month");
            cboBillingCycle.Items.Add(BillingCycles.Year, "Year");
            var argcboTerms = cboTerms;
            subs.LoadDropDownInfra(CorpDivID, ref argcboTerms, "Terms of Sale");
            cboTerms = argcboTerms;
            ddlists.ListCurrentUsersInCorpDiv(CorpDivID, cboUser);
            // Runs after the drop-downs are filled, so the stored texts are assigned to populated
            // lists.
            LoadExistingBudget();
        }

        /// <summary>
        /// Disposes designer-owned components; the base call disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds every editor, wires the start-date, billing-cycle and save
        /// handlers directly on the fields, and brackets the setup with BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            _pnlBudgetBillTo = new System.Windows.Forms.Panel();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _cboTerms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _txtBudgetName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _lblDivision = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _dpStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _dpStart.ValueChanged += new System.EventHandler(dpStart_ValueChanged);
            _dpStart.TextChanged += new System.EventHandler(dpStart_ValueChanged);
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _dpEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _dpNextBilling = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _cboUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            _nupBillingCycle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _cboBillingCycle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboBillingCycle.SelectionChanged += new System.EventHandler(cboBillingCycle_SelectionChanged);
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _nupPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _btnSave = new Infragistics.Win.Misc.UltraButton();
            _btnSave.Click += new System.EventHandler(btnSave_Click);
            ((System.ComponentModel.ISupportInitialize)_cboTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtBudgetName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_dpStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_dpEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_dpNextBilling).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboUser).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nupBillingCycle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboBillingCycle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nupPercent).BeginInit();
            SuspendLayout();
            // 
            // pnlBudgetBillTo
            // 
            _pnlBudgetBillTo.Location = new System.Drawing.Point(5, 5);
            _pnlBudgetBillTo.Name = "_pnlBudgetBillTo";
            _pnlBudgetBillTo.Size = new System.Drawing.Size(286, 155);
            _pnlBudgetBillTo.TabIndex = 29;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new System.Drawing.Point(7, 170);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(82, 15);
            _UltraLabel1.TabIndex = 260;
            _UltraLabel1.Text = "Budget Name *";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // cboTerms
            // 
            _cboTerms.AutoSize = false;
            _cboTerms.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            _cboTerms.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DimpleBottomRight;
            _cboTerms.Location = new System.Drawing.Point(100, 286);
            _cboTerms.Name = "_cboTerms";
            _cboTerms.Size = new System.Drawing.Size(191, 20);
            _cboTerms.TabIndex = 259;
            _cboTerms.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // txtBudgetName
            // 
            _txtBudgetName.AutoSize = false;
            _txtBudgetName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            _txtBudgetName.Location = new System.Drawing.Point(100, 166);
            _txtBudgetName.Name = "_txtBudgetName";
            _txtBudgetName.Size = new System.Drawing.Size(191, 20);
            _txtBudgetName.TabIndex = 258;
            _txtBudgetName.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // lblDivision
            // 
            _lblDivision.AutoSize = true;
            _lblDivision.Location = new System.Drawing.Point(7, 290);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new System.Drawing.Size(73, 15);
            _lblDivision.TabIndex = 261;
            _lblDivision.Text = "Terms of Sale";
            _lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel4
            // 
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new System.Drawing.Point(7, 194);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new System.Drawing.Size(55, 15);
            _UltraLabel4.TabIndex = 267;
            _UltraLabel4.Text = "Start Date";
            _UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // dpStart
            // 
            _dpStart.AutoSize = false;
            _dpStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _dpStart.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            _dpStart.Location = new System.Drawing.Point(100, 190);
            _dpStart.Name = "_dpStart";
            _dpStart.Size = new System.Drawing.Size(115, 20);
            _dpStart.TabIndex = 266;
            _dpStart.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            _dpStart.Value = null;
            // 
            // UltraLabel2
            // 
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new System.Drawing.Point(7, 218);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new System.Drawing.Size(50, 15);
            _UltraLabel2.TabIndex = 269;
            _UltraLabel2.Text = "End Date";
            _UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // dpEnd
            // 
            _dpEnd.AutoSize = false;
            _dpEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _dpEnd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            _dpEnd.Location = new System.Drawing.Point(100, 214);
            _dpEnd.Name = "_dpEnd";
            _dpEnd.Size = new System.Drawing.Size(115, 20);
            _dpEnd.TabIndex = 268;
            _dpEnd.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            _dpEnd.Value = null;
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new System.Drawing.Point(7, 266);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new System.Drawing.Size(87, 15);
            _UltraLabel3.TabIndex = 271;
            _UltraLabel3.Text = "Next Billing Date";
            _UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // dpNextBilling
            // 
            _dpNextBilling.AutoSize = false;
            _dpNextBilling.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _dpNextBilling.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            _dpNextBilling.Location = new System.Drawing.Point(100, 262);
            _dpNextBilling.Name = "_dpNextBilling";
            _dpNextBilling.Size = new System.Drawing.Size(115, 20);
            _dpNextBilling.TabIndex = 270;
            _dpNextBilling.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            _dpNextBilling.Value = null;
            // 
            // cboUser
            // 
            _cboUser.AutoSize = false;
            _cboUser.Location = new System.Drawing.Point(100, 310);
            _cboUser.Name = "_cboUser";
            _cboUser.Size = new System.Drawing.Size(191, 20);
            _cboUser.TabIndex = 1149;
            // 
            // UltraLabel25
            // 
            _UltraLabel25.Location = new System.Drawing.Point(7, 314);
            _UltraLabel25.Name = "_UltraLabel25";
            _UltraLabel25.Size = new System.Drawing.Size(87, 16);
            _UltraLabel25.TabIndex = 1150;
            _UltraLabel25.Text = "Alert This User";
            _UltraLabel25.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            _UltraLabel25.UseAppStyling = false;
            _UltraLabel25.Visible = false;
            // 
            // nupBillingCycle
            // 
            _nupBillingCycle.AutoSize = false;
            _nupBillingCycle.Location = new System.Drawing.Point(100, 238);
            _nupBillingCycle.MaskInput = "nn";
            _nupBillingCycle.Name = "_nupBillingCycle";
            _nupBillingCycle.Size = new System.Drawing.Size(51, 20);
            _nupBillingCycle.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            _nupBillingCycle.TabIndex = 1152;
            // 
            // cboBillingCycle
            // 
            _cboBillingCycle.AutoSize = false;
            _cboBillingCycle.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DimpleBottomRight;
            _cboBillingCycle.Location = new System.Drawing.Point(157, 238);
            _cboBillingCycle.Name = "_cboBillingCycle";
            _cboBillingCycle.Size = new System.Drawing.Size(113, 20);
            _cboBillingCycle.TabIndex = 1151;
            // 
            // UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new System.Drawing.Point(7, 241);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new System.Drawing.Size(64, 15);
            _UltraLabel5.TabIndex = 1153;
            _UltraLabel5.Text = "Billing Cycle";
            _UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel6
            // 
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new System.Drawing.Point(7, 337);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new System.Drawing.Size(78, 15);
            _UltraLabel6.TabIndex = 1155;
            _UltraLabel6.Text = "Alert % of Cap";
            _UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // nupPercent
            // 
            _nupPercent.AutoSize = false;
            _nupPercent.Location = new System.Drawing.Point(100, 334);
            _nupPercent.MaskInput = "nn";
            _nupPercent.Name = "_nupPercent";
            _nupPercent.Size = new System.Drawing.Size(51, 20);
            _nupPercent.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            _nupPercent.TabIndex = 1154;
            // 
            // btnSave
            // 
            _btnSave.Font = new Font("Tahoma", 7.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _btnSave.Location = new Point(255, 333);
            _btnSave.Name = "_btnSave";
            _btnSave.Size = new Size(36, 21);
            _btnSave.TabIndex = 1156;
            _btnSave.Text = "Save";
            // 
            // NewBudget
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_btnSave);
            Controls.Add(_UltraLabel6);
            Controls.Add(_nupPercent);
            Controls.Add(_UltraLabel5);
            Controls.Add(_nupBillingCycle);
            Controls.Add(_cboBillingCycle);
            Controls.Add(_cboUser);
            Controls.Add(_UltraLabel25);
            Controls.Add(_UltraLabel3);
            Controls.Add(_dpNextBilling);
            Controls.Add(_UltraLabel2);
            Controls.Add(_dpEnd);
            Controls.Add(_UltraLabel4);
            Controls.Add(_dpStart);
            Controls.Add(_UltraLabel1);
            Controls.Add(_cboTerms);
            Controls.Add(_txtBudgetName);
            Controls.Add(_lblDivision);
            Controls.Add(_pnlBudgetBillTo);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "NewBudget";
            Size = new System.Drawing.Size(299, 362);
            ((System.ComponentModel.ISupportInitialize)_cboTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtBudgetName).EndInit();
            ((System.ComponentModel.ISupportInitialize)_dpStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)_dpEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)_dpNextBilling).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboUser).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nupBillingCycle).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboBillingCycle).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nupPercent).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Receives the saved budget's id, which after an insert is the id returned by
        /// InsertNewBudget.
        /// </summary>
        public delegate void BudgetUpdatedEventHandler(int budgetID);

        public event BudgetUpdatedEventHandler BudgetUpdated;

        private int _projectID;
        private int _budgetID;
        /// <summary>
        /// Division used to load the terms and users and handed to the bill-to label.
        /// </summary>
        private int CorpDivID;

        /// <summary>
        /// True means the next billing date is still derived automatically. LoadExistingBudget
        /// clears it when a stored next billing date exists, and the edit-mode path otherwise
        /// leaves it at its default of false.
        /// </summary>
        private bool _firstDate;

        private void btnSave_Click(object sender, EventArgs e)
        {
            // CompareString against "" is above zero only for non-empty text, so a name, a
            // positive project id and a positive bill-to company are all required; the
            // non-short-circuit & evaluates every operand.
            if (Operators.CompareString(txtBudgetName.Text, "", false) > 0 & _projectID > 0 & _companyID > 0)
            {
                var conn = new SqlConnection(Functions.ADONet);
                var myCommand = new SqlCommand();
                myCommand.Connection = conn;
                myCommand.CommandType = CommandType.StoredProcedure;
                conn.Open();
                SqlParameter param;
                // A positive _budgetID selects the update procedure keyed by the budget id;
                // otherwise the insert procedure keyed by the project is used.
                if (_budgetID > 0)
                {
                    myCommand.CommandText = "UpdateBudget";

                    param = new SqlParameter("@ProjectBudgetID", _budgetID);
                    myCommand.Parameters.Add(param);
                }
                else
                {
                    myCommand.CommandText = "InsertNewBudget";

                    param = new SqlParameter("@ProjectID", _projectID);
                    myCommand.Parameters.Add(param);
                }

                param = new SqlParameter("@BudgetName", txtBudgetName.Text);
                myCommand.Parameters.Add(param);
                // Interaction.IIf evaluates both branches and returns object; an empty date editor
                // sends DBNull, so the column stores NULL.
                param = new SqlParameter("@BudgetStartDate", Interaction.IIf(dpStart.Value == null, DBNull.Value, dpStart.Value));
                myCommand.Parameters.Add(param);
                param = new SqlParameter("@TermsOfSale", cboTerms.Text);
                myCommand.Parameters.Add(param);
                param = new SqlParameter("@BudgetEndDate", Interaction.IIf(dpEnd.Value == null, DBNull.Value, dpEnd.Value));
                myCommand.Parameters.Add(param);
                param = new SqlParameter("@BillingCycle", cboBillingCycle.Text);
                myCommand.Parameters.Add(param);
                param = new SqlParameter("@BillingCycleNumber", nupBillingCycle.Value);
                myCommand.Parameters.Add(param);
                // The next billing date is sent as the editor's display text rather than its
                // Value.
                param = new SqlParameter("@NextBillingDate", Interaction.IIf(dpNextBilling.Value == null, DBNull.Value, dpNextBilling.Text));
                myCommand.Parameters.Add(param);
                // With no user selected, DBNull is sent; otherwise the combo's data value is sent.
                param = new SqlParameter("@AlertUser", Interaction.IIf(cboUser.SelectedIndex > -1, cboUser.Value, DBNull.Value));
                myCommand.Parameters.Add(param);
                param = new SqlParameter("@AlertPercent", nupPercent.Value);
                myCommand.Parameters.Add(param);
                // The insert returns the new id as a scalar. Storing it lets the bill-to UPDATE
                // below, the BudgetUpdated event and any later save from this control (now an
                // update) use it.
                if (_budgetID == 0)
                {
                    _budgetID = Conversions.ToInteger(myCommand.ExecuteScalar());
                }
                else
                {
                    myCommand.ExecuteNonQuery();
                }

                // The same open connection is reused for a plain-text UPDATE, so the procedure
                // parameters are cleared and CommandType is switched to Text.
                myCommand.Parameters.Clear();
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = "UPDATE ProjectBudgets SET Attention = @Attention, BillToCompanyID = @BillToCompanyID WHERE ProjectBudgetID = @ProjectBudgetID";
                myCommand.Parameters.AddWithValue("@Attention", lblBT.txtBillToAttention.Text);
                // Writes the label's current company, which may differ from the _companyID that
                // passed the check above.
                myCommand.Parameters.AddWithValue("@BillToCompanyID", lblBT.RecordID);
                myCommand.Parameters.AddWithValue("@ProjectBudgetID", _budgetID);
                myCommand.ExecuteNonQuery();
                conn.Close();
                // Raised only when a handler is attached.
                if (BudgetUpdated is object)
                {
                    BudgetUpdated(_budgetID);
                }

                ParentForm.Close();
            }
            else
            {
                // Nothing is written to the database when the check fails.
                Interaction.MsgBox("Fields In Red Are Required");
            }
        }

        /// <summary>
        /// Bill-to company id, set from the project in new mode or from BillToCompanyID in edit
        /// mode; only the save check reads it.
        /// </summary>
        private int _companyID;

        /// <summary>
        /// Converting the combo's Value to int and back yields these members, 0 through 3 in this
        /// order.
        /// </summary>
        public enum BillingCycles
        {
            Day,
            Week,
            Month,
            Year
        }

        /// <summary>
        /// Adds billingCycleNumber units to baseDate. For example, Week with 2 adds 14 days, and
        /// Month with 1 from the 31st lands on the last day of a shorter month because AddMonths
        /// clamps the day. Negative counts move backwards, and any value outside the four members
        /// is treated as years.
        /// </summary>
        public static DateTime CalculateNextBillingDate(DateTime baseDate, BillingCycles billingCycle, int billingCycleNumber)
        {
            switch (billingCycle)
            {
                case BillingCycles.Day:
                    {
                        return baseDate.AddDays(billingCycleNumber);
                    }

                case BillingCycles.Month:
                    {
                        return baseDate.AddMonths(billingCycleNumber);
                    }

                case BillingCycles.Week:
                    {
                        return baseDate.AddDays(billingCycleNumber * 7);
                    }

                case BillingCycles.Year:
                    {
                        return baseDate.AddYears(billingCycleNumber);
                    }

                default:
                    {
                        return baseDate.AddYears(billingCycleNumber);
                    }
            }
        }

        /// <summary>
        /// Reads the ProjectBudgetsView row for _budgetID into the controls. If no row matches,
        /// every control keeps its contents and _firstDate stays as it was.
        /// </summary>
        public void LoadExistingBudget()
        {
            var conn = new SqlConnection(Functions.ADONet);
            var myCommand = new SqlCommand();
            myCommand.Connection = conn;
            conn.Open();
            myCommand.CommandText = "SELECT * FROM ProjectBudgetsView WHERE ProjectBudgetID = @ProjectBudgetID";
            myCommand.Parameters.AddWithValue("@ProjectBudgetID", _budgetID);
            SqlDataReader dr;
            dr = myCommand.ExecuteReader();
            if (dr.Read())
            {
                // ConcatenateObject with "" turns DBNull into an empty string before trimming; the
                // other text columns use the same pattern.
                txtBudgetName.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["BudgetName"], "")));
                // _firstDate is settled before dpStart.Text is assigned below. That assignment
                // fires the start-date handlers, which recompute only while _firstDate is true, so
                // a stored next billing date is not overwritten during loading.
                if (!(dr["NextBillingDate"] == DBNull.Value))
                {
                    dpNextBilling.Text = Conversions.ToDate(dr["NextBillingDate"]).ToShortDateString();
                    _firstDate = false;
                }
                else
                {
                    _firstDate = true;
                }

                if (!(dr["BudgetStartDate"] == DBNull.Value))
                    dpStart.Text = Conversions.ToString(dr["BudgetStartDate"]);
                if (!(dr["BudgetEndDate"] == DBNull.Value))
                    dpEnd.Text = Conversions.ToString(dr["BudgetEndDate"]);
                nupBillingCycle.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["BillingCycleNumber"], "")));
                cboBillingCycle.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["BillingCycle"], "")));
                cboUser.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["FullName"], "")));
                if (!(dr["AlertPercent"] == DBNull.Value))
                    nupPercent.Text = Conversions.ToString(dr["AlertPercent"]);
                // Once a last billing date is recorded, the start date can no longer be edited.
                if (!(dr["LastBillingDate"] is DBNull))
                {
                    dpStart.Enabled = false;
                }

                if (!(dr["TermsofSale"] is DBNull))
                {
                    cboTerms.Text = Strings.RTrim(Conversions.ToString(dr["TermsOfSale"]));
                }

                // Only a stored bill-to company replaces _companyID. Without one, _companyID stays
                // 0 and the save check fails.
                if (!(dr["BillToCompanyID"] == DBNull.Value))
                {
                    _companyID = Conversions.ToInteger(dr["BillToCompanyID"]);
                    lblBT.RecordID = _companyID;
                }

                lblBT.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Attention"], "")));
            }

            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Sets the next billing date to the start date plus one cycle, but only while _firstDate
        /// is true and the cycle count, cycle unit and start date all have text; for example, a
        /// count of 3 with Month gives a date three months after the start.
        /// </summary>
        public void FigureFirstBillingDate()
        {
            if (_firstDate)
            {
                if (!string.IsNullOrEmpty(nupBillingCycle.Text) & !string.IsNullOrEmpty(cboBillingCycle.Text) & !string.IsNullOrEmpty(dpStart.Text))
                {
                    // cboBillingCycle.Value holds the BillingCycles member chosen from the list;
                    // it is converted to int and cast back to the enum.
                    dpNextBilling.Value = (object)CalculateNextBillingDate(Conversions.ToDate(dpStart.Value), (BillingCycles)Conversions.ToInteger(cboBillingCycle.Value), Conversions.ToInteger(nupBillingCycle.Value));
                }
            }
        }

        /// <summary>
        /// Reached from both ValueChanged and TextChanged, so typing a start date recalculates just
        /// as picking one does.
        /// </summary>
        private void dpStart_ValueChanged(object sender, EventArgs e)
        {
            FigureFirstBillingDate();
        }

        /// <summary>
        /// Only the start date and the cycle unit are wired to recompute; changing nupBillingCycle
        /// alone triggers no recalculation.
        /// </summary>
        private void cboBillingCycle_SelectionChanged(object sender, EventArgs e)
        {
            FigureFirstBillingDate();
        }
    }
}
