/*
 * Lets a user pick a corporate division, see its salespeople, and enter monthly and yearly sales
 * and opportunity goals for one salesperson through SQL Server stored procedures. The constructor
 * fills the division lookup and sets the user's default division, which raises its change event;
 * that handler refills the salesperson list and resets the entry boxes through SalesGoals_Load.
 * Selecting a salesperson stores the name and division in two fields that the save handlers read,
 * and LoadGoals then fills the goal grid with each month's goals, sales, opportunities and
 * percentages met. Saving a month goal, spreading a year goal over the remaining fiscal months,
 * and deleting rows with the Delete key each write to the database and then reload the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
    public class SalesGoals : UserControl
    {
        private IContainer components;
        private ListView _ListView1;
        private GroupBox _GroupBox1;
        private ListView _ListView2;
        private UltraButton _Button1;
        private UltraButton _Button2;
        private ColumnHeader _ColumnHeader1;
        private ColumnHeader _ColumnHeader2;
        private ColumnHeader _ColumnHeader3;
        private ColumnHeader _ColumnHeader4;
        private UltraLabel _Label5;
        private UltraCurrencyEditor _AxAeEntryBox3;
        private UltraLabel _Label3;
        private UltraTextEditor _AxAeEntryBox2;
        private UltraLabel _Label2;
        private UltraComboEditor _AxAeEntryBox1;
        private UltraLabel _Label9;
        private UltraComboEditor _AxAeEntryBox7;
        private UltraLabel _Label7;
        private UltraCurrencyEditor _AxAeEntryBox5;
        private UltraLabel _Label8;
        private UltraTextEditor _AxAeEntryBox6;
        private Panel _Panel3;
        private UltraLabel _Label10;
        private UltraTextEditor _AxAeEntryBox8;
        private UltraLabel _Label6;
        private UltraComboEditor _AxAeEntryBox4;
        private UltraTabControl _UltraTabControl1;
        private UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        private UltraTabPageControl _UltraTabPageControl1;
        private UltraTabPageControl _UltraTabPageControl2;
        private UltraComboEditor _UltraComboEditor3;
        private UltraLabel _UltraLabel3;
        private UltraLabel _UltraLabel4;
        private UltraComboEditor _UltraComboEditor4;
        private UltraTextEditor _UltraTextEditor1;
        private UltraLabel _UltraLabel5;
        private UltraButton _UltraButton1;
        private UltraButton _UltraButton2;
        private UltraCurrencyEditor _UltraCurrencyEditor1;
        private UltraCurrencyEditor _UltraCurrencyEditor2;
        private UltraTextEditor _UltraTextEditor2;
        private UltraLabel _UltraLabel6;
        private UltraLabel _UltraLabel7;
        private UltraLabel _UltraLabel8;
        private UltraLabel _UltraLabel1;
        private UltraComboEditor _UltraComboEditor1;
        private UltraLabel _UltraLabel2;
        private UltraComboEditor _UltraComboEditor2;
        private UltraTabPageControl _UltraTabPageControl3;
        private UltraLabel _UltraLabel10;
        private UltraLabel _UltraLabel9;
        private ColumnHeader _ColumnHeader5;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraComboEditor ultraComboEditor1;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraComboEditor ultraComboEditor2;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private UltraTextEditor ultraTextEditor1;
        private UltraLabel ultraLabel5;
        private UltraButton ultraButton1;
        private UltraButton ultraButton2;
        private UltraCurrencyEditor ultraCurrencyEditor1;
        private UltraCurrencyEditor ultraCurrencyEditor2;
        private UltraTextEditor ultraTextEditor2;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private DevExpress.XtraEditors.LookUpEdit _cboCorpDiv;
        private UltraLabel _lblSalespeople;
        private UltraLabel ultraLabel9;
        private UltraCurrencyEditor txtOppGoalYear;
        private UltraCurrencyEditor txtOppGoalMonth;
        private UltraLabel ultraLabel10;
        private ColumnHeader _ColumnHeader7;
        private ColumnHeader _ColumnHeader6;
        private ColumnHeader _ColumnHeader8;
        private UltraChart _UltraChart1;
        /// <summary>
        /// Name of the salesperson last chosen in ListView1; it is null until a selection happens.
        /// Button1_Click substitutes an empty string when it is null, while Button2_Click passes it
        /// unchanged.
        /// </summary>
        private string currentSalesperson;
        /// <summary>
        /// Division of the chosen salesperson, taken from the list item's Tag that SalesGoals_Load
        /// set from the Division column. Both save handlers store it with every goal row they
        /// write.
        /// </summary>
        private string currentSalespersonDivision;

        public SalesGoals()
        {
            this.InitializeComponent();
            // The lookup must be filled before EditValue is set below; otherwise the default
            // division has no matching entry to display.
            subs.LoadDevExpressDropDownSQL("Select CorporateDivisionID, Name FROM CorporateDivision", this._cboCorpDiv);
            // Reads the current user's default corporate division. Because EditValueChanged is
            // subscribed inside InitializeComponent, the assignment on the next line runs
            // _cboCorpDiv_EditValueChanged, and that handler loads the salespeople for this
            // division.
            int divId = Conversions.ToInteger(
                subs.PerformScalarQry(
                    string.Format("Select CorporateDivisionID FROM CorporateDivisionUser WHERE UserID = {0} AND UserDefault = 1 ORDER BY UserDefault DESC", AdminFunctions.UserID)
                )
            );
            this._cboCorpDiv.EditValue = divId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The internal virtual properties below only get and set the designer fields. They give
        /// other code in the assembly access to the controls.
        /// </summary>
        internal virtual ListView ListView1
        {
            get { return this._ListView1; }
            set { this._ListView1 = value; }
        }

        internal virtual GroupBox GroupBox1
        {
            get { return this._GroupBox1; }
            set { this._GroupBox1 = value; }
        }

        internal virtual ListView ListView2
        {
            get { return this._ListView2; }
            set { this._ListView2 = value; }
        }

        internal virtual UltraButton Button1
        {
            get { return this._Button1; }
            set { this._Button1 = value; }
        }

        internal virtual UltraButton Button2
        {
            get { return this._Button2; }
            set { this._Button2 = value; }
        }

        internal virtual ColumnHeader ColumnHeader1
        {
            get { return this._ColumnHeader1; }
            set { this._ColumnHeader1 = value; }
        }

        internal virtual ColumnHeader ColumnHeader2
        {
            get { return this._ColumnHeader2; }
            set { this._ColumnHeader2 = value; }
        }

        internal virtual ColumnHeader ColumnHeader3
        {
            get { return this._ColumnHeader3; }
            set { this._ColumnHeader3 = value; }
        }

        internal virtual ColumnHeader ColumnHeader4
        {
            get { return this._ColumnHeader4; }
            set { this._ColumnHeader4 = value; }
        }

        internal virtual UltraLabel Label5
        {
            get { return this._Label5; }
            set { this._Label5 = value; }
        }

        internal virtual UltraCurrencyEditor AxAeEntryBox3
        {
            get { return this._AxAeEntryBox3; }
            set { this._AxAeEntryBox3 = value; }
        }

        internal virtual UltraLabel Label3
        {
            get { return this._Label3; }
            set { this._Label3 = value; }
        }

        internal virtual UltraTextEditor AxAeEntryBox2
        {
            get { return this._AxAeEntryBox2; }
            set { this._AxAeEntryBox2 = value; }
        }

        internal virtual UltraLabel Label2
        {
            get { return this._Label2; }
            set { this._Label2 = value; }
        }

        internal virtual UltraComboEditor AxAeEntryBox1
        {
            get { return this._AxAeEntryBox1; }
            set { this._AxAeEntryBox1 = value; }
        }

        internal virtual UltraLabel Label9
        {
            get { return this._Label9; }
            set { this._Label9 = value; }
        }

        internal virtual UltraComboEditor AxAeEntryBox7
        {
            get { return this._AxAeEntryBox7; }
            set { this._AxAeEntryBox7 = value; }
        }

        internal virtual UltraLabel Label7
        {
            get { return this._Label7; }
            set { this._Label7 = value; }
        }

        internal virtual UltraCurrencyEditor AxAeEntryBox5
        {
            get { return this._AxAeEntryBox5; }
            set { this._AxAeEntryBox5 = value; }
        }

        internal virtual UltraLabel Label8
        {
            get { return this._Label8; }
            set { this._Label8 = value; }
        }

        internal virtual UltraTextEditor AxAeEntryBox6
        {
            get { return this._AxAeEntryBox6; }
            set { this._AxAeEntryBox6 = value; }
        }

        internal virtual Panel Panel3
        {
            get { return this._Panel3; }
            set { this._Panel3 = value; }
        }

        internal virtual UltraLabel Label10
        {
            get { return this._Label10; }
            set { this._Label10 = value; }
        }

        internal virtual UltraTextEditor AxAeEntryBox8
        {
            get { return this._AxAeEntryBox8; }
            set { this._AxAeEntryBox8 = value; }
        }

        internal virtual UltraLabel Label6
        {
            get { return this._Label6; }
            set { this._Label6 = value; }
        }

        internal virtual UltraComboEditor AxAeEntryBox4
        {
            get { return this._AxAeEntryBox4; }
            set { this._AxAeEntryBox4 = value; }
        }

        internal virtual UltraTabControl UltraTabControl1
        {
            get { return this._UltraTabControl1; }
            set { this._UltraTabControl1 = value; }
        }

        internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
        {
            get { return this._UltraTabSharedControlsPage1; }
            set { this._UltraTabSharedControlsPage1 = value; }
        }

        internal virtual UltraTabPageControl UltraTabPageControl1
        {
            get { return this._UltraTabPageControl1; }
            set { this._UltraTabPageControl1 = value; }
        }

        internal virtual UltraTabPageControl UltraTabPageControl2
        {
            get { return this._UltraTabPageControl2; }
            set { this._UltraTabPageControl2 = value; }
        }

        internal virtual UltraComboEditor UltraComboEditor3
        {
            get { return this._UltraComboEditor3; }
            set { this._UltraComboEditor3 = value; }
        }

        internal virtual UltraLabel UltraLabel3
        {
            get { return this._UltraLabel3; }
            set { this._UltraLabel3 = value; }
        }

        internal virtual UltraLabel UltraLabel4
        {
            get { return this._UltraLabel4; }
            set { this._UltraLabel4 = value; }
        }

        internal virtual UltraComboEditor UltraComboEditor4
        {
            get { return this._UltraComboEditor4; }
            set { this._UltraComboEditor4 = value; }
        }

        internal virtual UltraTextEditor UltraTextEditor1
        {
            get { return this._UltraTextEditor1; }
            set { this._UltraTextEditor1 = value; }
        }

        internal virtual UltraLabel UltraLabel5
        {
            get { return this._UltraLabel5; }
            set { this._UltraLabel5 = value; }
        }

        internal virtual UltraButton UltraButton1
        {
            get { return this._UltraButton1; }
            set { this._UltraButton1 = value; }
        }

        internal virtual UltraButton UltraButton2
        {
            get { return this._UltraButton2; }
            set { this._UltraButton2 = value; }
        }

        internal virtual UltraCurrencyEditor UltraCurrencyEditor1
        {
            get { return this._UltraCurrencyEditor1; }
            set { this._UltraCurrencyEditor1 = value; }
        }

        internal virtual UltraCurrencyEditor UltraCurrencyEditor2
        {
            get { return this._UltraCurrencyEditor2; }
            set { this._UltraCurrencyEditor2 = value; }
        }

        internal virtual UltraTextEditor UltraTextEditor2
        {
            get { return this._UltraTextEditor2; }
            set { this._UltraTextEditor2 = value; }
        }

        internal virtual UltraLabel UltraLabel6
        {
            get { return this._UltraLabel6; }
            set { this._UltraLabel6 = value; }
        }

        internal virtual UltraLabel UltraLabel7
        {
            get { return this._UltraLabel7; }
            set { this._UltraLabel7 = value; }
        }

        internal virtual UltraLabel UltraLabel8
        {
            get { return this._UltraLabel8; }
            set { this._UltraLabel8 = value; }
        }

        internal virtual UltraLabel UltraLabel1
        {
            get { return this._UltraLabel1; }
            set { this._UltraLabel1 = value; }
        }

        internal virtual UltraComboEditor UltraComboEditor1
        {
            get { return this._UltraComboEditor1; }
            set { this._UltraComboEditor1 = value; }
        }

        internal virtual UltraLabel UltraLabel2
        {
            get { return this._UltraLabel2; }
            set { this._UltraLabel2 = value; }
        }

        internal virtual UltraComboEditor UltraComboEditor2
        {
            get { return this._UltraComboEditor2; }
            set { this._UltraComboEditor2 = value; }
        }

        internal virtual UltraTabPageControl UltraTabPageControl3
        {
            get { return this._UltraTabPageControl3; }
            set { this._UltraTabPageControl3 = value; }
        }

        internal virtual UltraLabel UltraLabel10
        {
            get { return this._UltraLabel10; }
            set { this._UltraLabel10 = value; }
        }

        internal virtual UltraLabel UltraLabel9
        {
            get { return this._UltraLabel9; }
            set { this._UltraLabel9 = value; }
        }

        internal virtual ColumnHeader ColumnHeader5
        {
            get { return this._ColumnHeader5; }
            set { this._ColumnHeader5 = value; }
        }

        private UltraChart UltraChart1
        {
            get { return this._UltraChart1; }
            set { this._UltraChart1 = value; }
        }

        /// <summary>
        /// Builds the layout. The tab control has three tabs: "Sales" shows _UltraTabPageControl1,
        /// "Manufacturer" shows _UltraTabPageControl3 and "Product Type" shows
        /// _UltraTabPageControl2. Only the Sales page, the salesperson list, the division lookup
        /// and the hidden off-screen chart panel get event handlers. ListView2's eight columns are,
        /// in order, Month/Year, Sales Goal $, Sales % Met, Sales $, Opp Goal $, Opp % Met, Opps $
        /// and Division. LoadGoals adds sub-items in exactly this order, so reordering the columns
        /// here changes what each cell means.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            this._UltraTabPageControl1 = new UltraTabPageControl();
            this._UltraLabel10 = new UltraLabel();
            this._UltraLabel9 = new UltraLabel();
            this._AxAeEntryBox1 = new UltraComboEditor();
            this._Label5 = new UltraLabel();
            this._Label3 = new UltraLabel();
            this._AxAeEntryBox7 = new UltraComboEditor();
            this._ListView2 = new ListView();
            this._ColumnHeader1 = new ColumnHeader();
            this._ColumnHeader2 = new ColumnHeader();
            this._ColumnHeader3 = new ColumnHeader();
            this._ColumnHeader4 = new ColumnHeader();
            this._ColumnHeader5 = new ColumnHeader();
            this._AxAeEntryBox2 = new UltraTextEditor();
            this._Label2 = new UltraLabel();
            this._Button2 = new UltraButton();
            this._Button1 = new UltraButton();
            this._AxAeEntryBox5 = new UltraCurrencyEditor();
            this._AxAeEntryBox3 = new UltraCurrencyEditor();
            this._AxAeEntryBox6 = new UltraTextEditor();
            this._Label9 = new UltraLabel();
            this._Label7 = new UltraLabel();
            this._Label8 = new UltraLabel();
            this._UltraTabPageControl3 = new UltraTabPageControl();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraComboEditor1 = new UltraComboEditor();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraComboEditor2 = new UltraComboEditor();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.ultraTextEditor1 = new UltraTextEditor();
            this.ultraLabel5 = new UltraLabel();
            this.ultraButton1 = new UltraButton();
            this.ultraButton2 = new UltraButton();
            this.ultraCurrencyEditor1 = new UltraCurrencyEditor();
            this.ultraCurrencyEditor2 = new UltraCurrencyEditor();
            this.ultraTextEditor2 = new UltraTextEditor();
            this.ultraLabel6 = new UltraLabel();
            this.ultraLabel7 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this._UltraTabPageControl2 = new UltraTabPageControl();
            this._UltraComboEditor3 = new UltraComboEditor();
            this._UltraLabel3 = new UltraLabel();
            this._UltraLabel4 = new UltraLabel();
            this._UltraComboEditor4 = new UltraComboEditor();
            this._UltraTextEditor1 = new UltraTextEditor();
            this._UltraLabel5 = new UltraLabel();
            this._UltraButton1 = new UltraButton();
            this._UltraButton2 = new UltraButton();
            this._UltraCurrencyEditor1 = new UltraCurrencyEditor();
            this._UltraCurrencyEditor2 = new UltraCurrencyEditor();
            this._UltraTextEditor2 = new UltraTextEditor();
            this._UltraLabel6 = new UltraLabel();
            this._UltraLabel7 = new UltraLabel();
            this._UltraLabel8 = new UltraLabel();
            this._UltraLabel1 = new UltraLabel();
            this._UltraComboEditor1 = new UltraComboEditor();
            this._UltraLabel2 = new UltraLabel();
            this._UltraComboEditor2 = new UltraComboEditor();
            this._ListView1 = new ListView();
            this._GroupBox1 = new GroupBox();
            this._Panel3 = new Panel();
            this._UltraChart1 = new UltraChart();
            this._Label10 = new UltraLabel();
            this._AxAeEntryBox8 = new UltraTextEditor();
            this._Label6 = new UltraLabel();
            this._AxAeEntryBox4 = new UltraComboEditor();
            this._UltraTabControl1 = new UltraTabControl();
            this._UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this._cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this._lblSalespeople = new UltraLabel();
            this.ultraLabel9 = new UltraLabel();
            this.txtOppGoalYear = new UltraCurrencyEditor();
            this.txtOppGoalMonth = new UltraCurrencyEditor();
            this.ultraLabel10 = new UltraLabel();
            this._ColumnHeader6 = new ColumnHeader();
            this._ColumnHeader7 = new ColumnHeader();
            this._ColumnHeader8 = new ColumnHeader();
            this._UltraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)this._AxAeEntryBox1).BeginInit();
            ((ISupportInitialize)this._AxAeEntryBox7).BeginInit();
            ((ISupportInitialize)this._AxAeEntryBox2).BeginInit();
            ((ISupportInitialize)this._AxAeEntryBox5).BeginInit();
            ((ISupportInitialize)this._AxAeEntryBox3).BeginInit();
            ((ISupportInitialize)this._AxAeEntryBox6).BeginInit();
            this._UltraTabPageControl3.SuspendLayout();
            ((ISupportInitialize)this.ultraComboEditor1).BeginInit();
            ((ISupportInitialize)this.ultraComboEditor2).BeginInit();
            ((ISupportInitialize)this.ultraTextEditor1).BeginInit();
            ((ISupportInitialize)this.ultraCurrencyEditor1).BeginInit();
            ((ISupportInitialize)this.ultraCurrencyEditor2).BeginInit();
            ((ISupportInitialize)this.ultraTextEditor2).BeginInit();
            this._UltraTabPageControl2.SuspendLayout();
            ((ISupportInitialize)this._UltraComboEditor3).BeginInit();
            ((ISupportInitialize)this._UltraComboEditor4).BeginInit();
            ((ISupportInitialize)this._UltraTextEditor1).BeginInit();
            ((ISupportInitialize)this._UltraCurrencyEditor1).BeginInit();
            ((ISupportInitialize)this._UltraCurrencyEditor2).BeginInit();
            ((ISupportInitialize)this._UltraTextEditor2).BeginInit();
            ((ISupportInitialize)this._UltraComboEditor1).BeginInit();
            ((ISupportInitialize)this._UltraComboEditor2).BeginInit();
            this._GroupBox1.SuspendLayout();
            this._Panel3.SuspendLayout();
            ((ISupportInitialize)this._UltraChart1).BeginInit();
            ((ISupportInitialize)this._AxAeEntryBox8).BeginInit();
            ((ISupportInitialize)this._AxAeEntryBox4).BeginInit();
            ((ISupportInitialize)this._UltraTabControl1).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            ((ISupportInitialize)this._cboCorpDiv.Properties).BeginInit();
            ((ISupportInitialize)this.txtOppGoalYear).BeginInit();
            ((ISupportInitialize)this.txtOppGoalMonth).BeginInit();
            this.SuspendLayout();
            //
            // _UltraTabPageControl1
            //
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel9);
            this._UltraTabPageControl1.Controls.Add(this.txtOppGoalYear);
            this._UltraTabPageControl1.Controls.Add(this.txtOppGoalMonth);
            this._UltraTabPageControl1.Controls.Add(this.ultraLabel10);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel10);
            this._UltraTabPageControl1.Controls.Add(this._UltraLabel9);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox1);
            this._UltraTabPageControl1.Controls.Add(this._Label5);
            this._UltraTabPageControl1.Controls.Add(this._Label3);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox7);
            this._UltraTabPageControl1.Controls.Add(this._ListView2);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox2);
            this._UltraTabPageControl1.Controls.Add(this._Label2);
            this._UltraTabPageControl1.Controls.Add(this._Button2);
            this._UltraTabPageControl1.Controls.Add(this._Button1);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox5);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox3);
            this._UltraTabPageControl1.Controls.Add(this._AxAeEntryBox6);
            this._UltraTabPageControl1.Controls.Add(this._Label9);
            this._UltraTabPageControl1.Controls.Add(this._Label7);
            this._UltraTabPageControl1.Controls.Add(this._Label8);
            this._UltraTabPageControl1.Location = new Point(1, 30);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new Size(570, 620);
            //
            // _UltraLabel10
            //
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this._UltraLabel10.Location = new Point(352, 13);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new Size(69, 17);
            this._UltraLabel10.TabIndex = 61;
            this._UltraLabel10.Text = "Annual Goal";
            //
            // _UltraLabel9
            //
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this._UltraLabel9.Location = new Point(67, 13);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new Size(77, 17);
            this._UltraLabel9.TabIndex = 60;
            this._UltraLabel9.Text = "Monthly Goal";
            //
            // _AxAeEntryBox1
            //
            this._AxAeEntryBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._AxAeEntryBox1.Font = new Font("Tahoma", 7.75F);
            this._AxAeEntryBox1.Location = new Point(67, 33);
            this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
            this._AxAeEntryBox1.Size = new Size(151, 21);
            this._AxAeEntryBox1.TabIndex = 0;
            //
            // _Label5
            //
            this._Label5.AutoSize = true;
            this._Label5.Location = new Point(6, 88);
            this._Label5.Name = "_Label5";
            this._Label5.Size = new Size(55, 17);
            this._Label5.TabIndex = 18;
            this._Label5.Text = "Sales Goal";
            //
            // _Label3
            //
            this._Label3.AutoSize = true;
            this._Label3.Location = new Point(7, 61);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new Size(26, 17);
            this._Label3.TabIndex = 16;
            this._Label3.Text = "Year";
            //
            // _AxAeEntryBox7
            //
            this._AxAeEntryBox7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._AxAeEntryBox7.Font = new Font("Tahoma", 7.75F);
            this._AxAeEntryBox7.Location = new Point(352, 33);
            this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
            this._AxAeEntryBox7.Size = new Size(145, 21);
            this._AxAeEntryBox7.TabIndex = 4;
            //
            // _ListView2
            //
            this._ListView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._ListView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._ListView2.Columns.AddRange(new ColumnHeader[] { this._ColumnHeader1, this._ColumnHeader2, this._ColumnHeader3, this._ColumnHeader4, this._ColumnHeader6, this._ColumnHeader7, this._ColumnHeader8, this._ColumnHeader5 });
            this._ListView2.FullRowSelect = true;
            this._ListView2.HideSelection = false;
            this._ListView2.Location = new Point(7, 203);
            this._ListView2.Name = "_ListView2";
            this._ListView2.Size = new Size(560, 413);
            this._ListView2.TabIndex = 7;
            this._ListView2.TileSize = new Size(188, 30);
            this._ListView2.UseCompatibleStateImageBehavior = false;
            this._ListView2.View = View.Details;
            this._ListView2.KeyDown += new KeyEventHandler(this.ListView2_KeyDown);
            //
            // _ColumnHeader1
            //
            this._ColumnHeader1.Text = "Month/Year";
            this._ColumnHeader1.Width = 86;
            //
            // _ColumnHeader2
            //
            this._ColumnHeader2.Text = "Sales Goal $";
            this._ColumnHeader2.Width = 92;
            //
            // _ColumnHeader3
            //
            this._ColumnHeader3.Text = "Sales % Met";
            this._ColumnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ColumnHeader3.Width = 72;
            //
            // _ColumnHeader4
            //
            this._ColumnHeader4.Text = "Sales $";
            this._ColumnHeader4.Width = 83;
            //
            // _ColumnHeader5
            //
            this._ColumnHeader5.Text = "Division";
            this._ColumnHeader5.Width = 135;
            //
            // _AxAeEntryBox2
            //
            this._AxAeEntryBox2.Font = new Font("Tahoma", 7.75F);
            this._AxAeEntryBox2.Location = new Point(67, 58);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.Size = new Size(151, 21);
            this._AxAeEntryBox2.TabIndex = 1;
            //
            // _Label2
            //
            this._Label2.AutoSize = true;
            this._Label2.Location = new Point(7, 36);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new Size(38, 17);
            this._Label2.TabIndex = 14;
            this._Label2.Text = "Month";
            //
            // _Button2
            //
            this._Button2.BackColorInternal = SystemColors.Control;
            this._Button2.Enabled = false;
            this._Button2.ForeColor = Color.Black;
            this._Button2.Location = new Point(352, 149);
            this._Button2.Name = "_Button2";
            this._Button2.Size = new Size(145, 22);
            this._Button2.TabIndex = 7;
            this._Button2.Text = "Save / Update Year Goal";
            this._Button2.Click += new EventHandler(this.Button2_Click);
            //
            // _Button1
            //
            this._Button1.BackColorInternal = SystemColors.Control;
            this._Button1.Enabled = false;
            this._Button1.ForeColor = Color.Black;
            this._Button1.Location = new Point(67, 149);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new Size(151, 22);
            this._Button1.TabIndex = 3;
            this._Button1.Text = "Save / Update Goal";
            this._Button1.Click += new EventHandler(this.Button1_Click);
            //
            // _AxAeEntryBox5
            //
            this._AxAeEntryBox5.Location = new Point(352, 83);
            this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
            this._AxAeEntryBox5.Size = new Size(145, 24);
            this._AxAeEntryBox5.TabIndex = 56;
            this._AxAeEntryBox5.TextChanged += new EventHandler(this.AxAeEntryBox5_Change);
            //
            // _AxAeEntryBox3
            //
            this._AxAeEntryBox3.Location = new Point(67, 83);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new Size(151, 24);
            this._AxAeEntryBox3.TabIndex = 2;
            this._AxAeEntryBox3.TextChanged += new EventHandler(this.AxAeEntryBox3_Change);
            //
            // _AxAeEntryBox6
            //
            this._AxAeEntryBox6.Font = new Font("Tahoma", 7.75F);
            this._AxAeEntryBox6.Location = new Point(352, 58);
            this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
            this._AxAeEntryBox6.Size = new Size(145, 21);
            this._AxAeEntryBox6.TabIndex = 54;
            //
            // _Label9
            //
            this._Label9.AutoSize = true;
            this._Label9.Location = new Point(269, 36);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new Size(64, 17);
            this._Label9.TabIndex = 59;
            this._Label9.Text = "Month Start";
            //
            // _Label7
            //
            this._Label7.AutoSize = true;
            this._Label7.Location = new Point(269, 88);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new Size(55, 17);
            this._Label7.TabIndex = 57;
            this._Label7.Text = "Sales Goal";
            //
            // _Label8
            //
            this._Label8.AutoSize = true;
            this._Label8.Location = new Point(269, 61);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new Size(26, 17);
            this._Label8.TabIndex = 55;
            this._Label8.Text = "Year";
            //
            // _UltraTabPageControl3
            //
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel1);
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel2);
            this._UltraTabPageControl3.Controls.Add(this.ultraComboEditor1);
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel3);
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel4);
            this._UltraTabPageControl3.Controls.Add(this.ultraComboEditor2);
            this._UltraTabPageControl3.Controls.Add(this.listView1);
            this._UltraTabPageControl3.Controls.Add(this.ultraTextEditor1);
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel5);
            this._UltraTabPageControl3.Controls.Add(this.ultraButton1);
            this._UltraTabPageControl3.Controls.Add(this.ultraButton2);
            this._UltraTabPageControl3.Controls.Add(this.ultraCurrencyEditor1);
            this._UltraTabPageControl3.Controls.Add(this.ultraCurrencyEditor2);
            this._UltraTabPageControl3.Controls.Add(this.ultraTextEditor2);
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel6);
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel7);
            this._UltraTabPageControl3.Controls.Add(this.ultraLabel8);
            this._UltraTabPageControl3.Enabled = false;
            this._UltraTabPageControl3.Location = new Point(-10000, -10000);
            this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
            this._UltraTabPageControl3.Size = new Size(570, 620);
            //
            // ultraLabel1
            //
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel1.Location = new Point(350, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(69, 17);
            this.ultraLabel1.TabIndex = 78;
            this.ultraLabel1.Text = "Annual Goal";
            //
            // ultraLabel2
            //
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel2.Location = new Point(65, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(77, 17);
            this.ultraLabel2.TabIndex = 77;
            this.ultraLabel2.Text = "Monthly Goal";
            //
            // ultraComboEditor1
            //
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditor1.Font = new Font("Tahoma", 7.75F);
            this.ultraComboEditor1.Location = new Point(65, 28);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new Size(151, 21);
            this.ultraComboEditor1.TabIndex = 62;
            //
            // ultraLabel3
            //
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new Point(9, 82);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(27, 17);
            this.ultraLabel3.TabIndex = 71;
            this.ultraLabel3.Text = "Goal";
            //
            // ultraLabel4
            //
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new Point(9, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(26, 17);
            this.ultraLabel4.TabIndex = 70;
            this.ultraLabel4.Text = "Year";
            //
            // ultraComboEditor2
            //
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditor2.Font = new Font("Tahoma", 7.75F);
            this.ultraComboEditor2.Location = new Point(350, 28);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.Size = new Size(145, 21);
            this.ultraComboEditor2.TabIndex = 66;
            //
            // listView1
            //
            this.listView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5 });
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(5, 151);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(560, 460);
            this.listView1.TabIndex = 67;
            this.listView1.TileSize = new Size(188, 30);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "Month/Year";
            this.columnHeader1.Width = 130;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Goal $";
            this.columnHeader2.Width = 120;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "% Met";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 55;
            //
            // columnHeader4
            //
            this.columnHeader4.Text = "Sales $";
            this.columnHeader4.Width = 120;
            //
            // columnHeader5
            //
            this.columnHeader5.Text = "Division";
            this.columnHeader5.Width = 135;
            //
            // ultraTextEditor1
            //
            this.ultraTextEditor1.Font = new Font("Tahoma", 7.75F);
            this.ultraTextEditor1.Location = new Point(65, 53);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new Size(151, 21);
            this.ultraTextEditor1.TabIndex = 63;
            //
            // ultraLabel5
            //
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new Point(9, 31);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(38, 17);
            this.ultraLabel5.TabIndex = 69;
            this.ultraLabel5.Text = "Month";
            //
            // ultraButton1
            //
            this.ultraButton1.BackColorInternal = SystemColors.Control;
            this.ultraButton1.Enabled = false;
            this.ultraButton1.ForeColor = Color.Black;
            this.ultraButton1.Location = new Point(350, 105);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new Size(145, 22);
            this.ultraButton1.TabIndex = 68;
            this.ultraButton1.Text = "Save / Update Year Goal";
            //
            // ultraButton2
            //
            this.ultraButton2.BackColorInternal = SystemColors.Control;
            this.ultraButton2.Enabled = false;
            this.ultraButton2.ForeColor = Color.Black;
            this.ultraButton2.Location = new Point(65, 105);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new Size(151, 22);
            this.ultraButton2.TabIndex = 65;
            this.ultraButton2.Text = "Save / Update Goal";
            //
            // ultraCurrencyEditor1
            //
            this.ultraCurrencyEditor1.Location = new Point(350, 78);
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.Size = new Size(145, 24);
            this.ultraCurrencyEditor1.TabIndex = 74;
            //
            // ultraCurrencyEditor2
            //
            this.ultraCurrencyEditor2.Location = new Point(65, 78);
            this.ultraCurrencyEditor2.Name = "ultraCurrencyEditor2";
            this.ultraCurrencyEditor2.Size = new Size(151, 24);
            this.ultraCurrencyEditor2.TabIndex = 64;
            //
            // ultraTextEditor2
            //
            this.ultraTextEditor2.Font = new Font("Tahoma", 7.75F);
            this.ultraTextEditor2.Location = new Point(350, 53);
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new Size(145, 21);
            this.ultraTextEditor2.TabIndex = 72;
            //
            // ultraLabel6
            //
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new Point(267, 31);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new Size(64, 17);
            this.ultraLabel6.TabIndex = 76;
            this.ultraLabel6.Text = "Month Start";
            //
            // ultraLabel7
            //
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new Point(267, 82);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new Size(27, 17);
            this.ultraLabel7.TabIndex = 75;
            this.ultraLabel7.Text = "Goal";
            //
            // ultraLabel8
            //
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new Point(267, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new Size(26, 17);
            this.ultraLabel8.TabIndex = 73;
            this.ultraLabel8.Text = "Year";
            //
            // _UltraTabPageControl2
            //
            this._UltraTabPageControl2.Controls.Add(this._UltraComboEditor3);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel3);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel4);
            this._UltraTabPageControl2.Controls.Add(this._UltraComboEditor4);
            this._UltraTabPageControl2.Controls.Add(this._UltraTextEditor1);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel5);
            this._UltraTabPageControl2.Controls.Add(this._UltraButton1);
            this._UltraTabPageControl2.Controls.Add(this._UltraButton2);
            this._UltraTabPageControl2.Controls.Add(this._UltraCurrencyEditor1);
            this._UltraTabPageControl2.Controls.Add(this._UltraCurrencyEditor2);
            this._UltraTabPageControl2.Controls.Add(this._UltraTextEditor2);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel6);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel7);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel8);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel1);
            this._UltraTabPageControl2.Controls.Add(this._UltraComboEditor1);
            this._UltraTabPageControl2.Controls.Add(this._UltraLabel2);
            this._UltraTabPageControl2.Controls.Add(this._UltraComboEditor2);
            this._UltraTabPageControl2.Enabled = false;
            this._UltraTabPageControl2.Location = new Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new Size(570, 620);
            //
            // _UltraComboEditor3
            //
            this._UltraComboEditor3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._UltraComboEditor3.Font = new Font("Tahoma", 7.75F);
            this._UltraComboEditor3.Location = new Point(72, 10);
            this._UltraComboEditor3.Name = "_UltraComboEditor3";
            this._UltraComboEditor3.Size = new Size(151, 21);
            this._UltraComboEditor3.TabIndex = 71;
            //
            // _UltraLabel3
            //
            this._UltraLabel3.Location = new Point(16, 89);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new Size(48, 14);
            this._UltraLabel3.TabIndex = 79;
            this._UltraLabel3.Text = "Goal";
            //
            // _UltraLabel4
            //
            this._UltraLabel4.Location = new Point(16, 63);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new Size(48, 14);
            this._UltraLabel4.TabIndex = 78;
            this._UltraLabel4.Text = "Year";
            //
            // _UltraComboEditor4
            //
            this._UltraComboEditor4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._UltraComboEditor4.Font = new Font("Tahoma", 7.75F);
            this._UltraComboEditor4.Location = new Point(330, 10);
            this._UltraComboEditor4.Name = "_UltraComboEditor4";
            this._UltraComboEditor4.Size = new Size(145, 21);
            this._UltraComboEditor4.TabIndex = 75;
            //
            // _UltraTextEditor1
            //
            this._UltraTextEditor1.Font = new Font("Tahoma", 7.75F);
            this._UltraTextEditor1.Location = new Point(72, 60);
            this._UltraTextEditor1.Name = "_UltraTextEditor1";
            this._UltraTextEditor1.Size = new Size(116, 21);
            this._UltraTextEditor1.TabIndex = 72;
            //
            // _UltraLabel5
            //
            this._UltraLabel5.Location = new Point(16, 13);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new Size(48, 14);
            this._UltraLabel5.TabIndex = 77;
            this._UltraLabel5.Text = "Month";
            //
            // _UltraButton1
            //
            this._UltraButton1.BackColorInternal = SystemColors.Control;
            this._UltraButton1.Enabled = false;
            this._UltraButton1.ForeColor = Color.Black;
            this._UltraButton1.Location = new Point(330, 112);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.Size = new Size(116, 22);
            this._UltraButton1.TabIndex = 76;
            this._UltraButton1.Text = "Save Year Goal";
            //
            // _UltraButton2
            //
            this._UltraButton2.BackColorInternal = SystemColors.Control;
            this._UltraButton2.Enabled = false;
            this._UltraButton2.ForeColor = Color.Black;
            this._UltraButton2.Location = new Point(108, 112);
            this._UltraButton2.Name = "_UltraButton2";
            this._UltraButton2.Size = new Size(80, 22);
            this._UltraButton2.TabIndex = 74;
            this._UltraButton2.Text = "Save Goal";
            //
            // _UltraCurrencyEditor1
            //
            this._UltraCurrencyEditor1.Location = new Point(330, 85);
            this._UltraCurrencyEditor1.Name = "_UltraCurrencyEditor1";
            this._UltraCurrencyEditor1.Size = new Size(116, 24);
            this._UltraCurrencyEditor1.TabIndex = 82;
            //
            // _UltraCurrencyEditor2
            //
            this._UltraCurrencyEditor2.Location = new Point(72, 85);
            this._UltraCurrencyEditor2.Name = "_UltraCurrencyEditor2";
            this._UltraCurrencyEditor2.Size = new Size(116, 24);
            this._UltraCurrencyEditor2.TabIndex = 73;
            //
            // _UltraTextEditor2
            //
            this._UltraTextEditor2.Font = new Font("Tahoma", 7.75F);
            this._UltraTextEditor2.Location = new Point(330, 60);
            this._UltraTextEditor2.Name = "_UltraTextEditor2";
            this._UltraTextEditor2.Size = new Size(116, 21);
            this._UltraTextEditor2.TabIndex = 80;
            //
            // _UltraLabel6
            //
            this._UltraLabel6.Location = new Point(258, 13);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new Size(66, 14);
            this._UltraLabel6.TabIndex = 84;
            this._UltraLabel6.Text = "Month Start";
            //
            // _UltraLabel7
            //
            this._UltraLabel7.Location = new Point(258, 89);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new Size(48, 14);
            this._UltraLabel7.TabIndex = 83;
            this._UltraLabel7.Text = "Goal";
            //
            // _UltraLabel8
            //
            this._UltraLabel8.Location = new Point(258, 63);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new Size(48, 14);
            this._UltraLabel8.TabIndex = 81;
            this._UltraLabel8.Text = "Year";
            //
            // _UltraLabel1
            //
            this._UltraLabel1.Location = new Point(258, 39);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new Size(48, 16);
            this._UltraLabel1.TabIndex = 70;
            this._UltraLabel1.Text = "Type";
            //
            // _UltraComboEditor1
            //
            this._UltraComboEditor1.Enabled = false;
            this._UltraComboEditor1.Location = new Point(330, 35);
            this._UltraComboEditor1.Name = "_UltraComboEditor1";
            this._UltraComboEditor1.Size = new Size(145, 24);
            this._UltraComboEditor1.TabIndex = 69;
            //
            // _UltraLabel2
            //
            this._UltraLabel2.Location = new Point(16, 37);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new Size(48, 16);
            this._UltraLabel2.TabIndex = 68;
            this._UltraLabel2.Text = "Type";
            //
            // _UltraComboEditor2
            //
            this._UltraComboEditor2.Enabled = false;
            this._UltraComboEditor2.Location = new Point(72, 35);
            this._UltraComboEditor2.Name = "_UltraComboEditor2";
            this._UltraComboEditor2.Size = new Size(151, 24);
            this._UltraComboEditor2.TabIndex = 67;
            //
            // _ListView1
            //
            this._ListView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this._ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._ListView1.FullRowSelect = true;
            this._ListView1.HideSelection = false;
            this._ListView1.Location = new Point(2, 63);
            this._ListView1.Name = "_ListView1";
            this._ListView1.Size = new Size(166, 590);
            this._ListView1.TabIndex = 500;
            this._ListView1.UseCompatibleStateImageBehavior = false;
            this._ListView1.View = View.List;
            this._ListView1.SelectedIndexChanged += new EventHandler(this.ListView1_SelectedIndexChanged);
            //
            // _GroupBox1
            //
            this._GroupBox1.Controls.Add(this._Panel3);
            this._GroupBox1.Location = new Point(-8000, -4000);
            this._GroupBox1.Name = "_GroupBox1";
            this._GroupBox1.Size = new Size(568, 262);
            this._GroupBox1.TabIndex = 2;
            this._GroupBox1.TabStop = false;
            this._GroupBox1.Text = "Enterprise Wide Sales Goals";
            this._GroupBox1.Visible = false;
            //
            // _Panel3
            //
            this._Panel3.Controls.Add(this._UltraChart1);
            this._Panel3.Controls.Add(this._Label10);
            this._Panel3.Controls.Add(this._AxAeEntryBox8);
            this._Panel3.Controls.Add(this._Label6);
            this._Panel3.Controls.Add(this._AxAeEntryBox4);
            this._Panel3.Location = new Point(3, 18);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new Size(557, 238);
            this._Panel3.TabIndex = 0;
            //
            // _UltraChart1
            //
            this._UltraChart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._UltraChart1.Axis.BackColor = Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = Color.FromArgb(255, 248, 220);
            this._UltraChart1.Axis.PE = paintElement1;
            this._UltraChart1.Axis.X.Labels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.X.Labels.FontColor = Color.DimGray;
            this._UltraChart1.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
            this._UltraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this._UltraChart1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._UltraChart1.Axis.X.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.X.Labels.SeriesLabels.FontColor = Color.DimGray;
            this._UltraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.X.Labels.SeriesLabels.Visible = true;
            this._UltraChart1.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.X.Labels.Visible = true;
            this._UltraChart1.Axis.X.LineThickness = 1;
            this._UltraChart1.Axis.X.MajorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.X.MajorGridLines.Color = Color.Gainsboro;
            this._UltraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.X.MajorGridLines.Visible = true;
            this._UltraChart1.Axis.X.MinorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.X.MinorGridLines.Color = Color.LightGray;
            this._UltraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.X.MinorGridLines.Visible = false;
            this._UltraChart1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._UltraChart1.Axis.X.Visible = true;
            this._UltraChart1.Axis.X2.Labels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.X2.Labels.FontColor = Color.Gray;
            this._UltraChart1.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
            this._UltraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this._UltraChart1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._UltraChart1.Axis.X2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.X2.Labels.SeriesLabels.FontColor = Color.Gray;
            this._UltraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.X2.Labels.SeriesLabels.Visible = true;
            this._UltraChart1.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.X2.Labels.Visible = false;
            this._UltraChart1.Axis.X2.LineThickness = 1;
            this._UltraChart1.Axis.X2.MajorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
            this._UltraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.X2.MajorGridLines.Visible = true;
            this._UltraChart1.Axis.X2.MinorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.X2.MinorGridLines.Color = Color.LightGray;
            this._UltraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.X2.MinorGridLines.Visible = false;
            this._UltraChart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._UltraChart1.Axis.X2.Visible = false;
            this._UltraChart1.Axis.Y.Labels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Y.Labels.FontColor = Color.DimGray;
            this._UltraChart1.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
            this._UltraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this._UltraChart1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.Y.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Y.Labels.SeriesLabels.FontColor = Color.DimGray;
            this._UltraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._UltraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Y.Labels.SeriesLabels.Visible = true;
            this._UltraChart1.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Y.Labels.Visible = true;
            this._UltraChart1.Axis.Y.LineThickness = 1;
            this._UltraChart1.Axis.Y.MajorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
            this._UltraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Y.MajorGridLines.Visible = true;
            this._UltraChart1.Axis.Y.MinorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Y.MinorGridLines.Color = Color.LightGray;
            this._UltraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Y.MinorGridLines.Visible = false;
            this._UltraChart1.Axis.Y.TickmarkInterval = 100D;
            this._UltraChart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._UltraChart1.Axis.Y.Visible = true;
            this._UltraChart1.Axis.Y2.Labels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Y2.Labels.FontColor = Color.Gray;
            this._UltraChart1.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
            this._UltraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this._UltraChart1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.Y2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Y2.Labels.SeriesLabels.FontColor = Color.Gray;
            this._UltraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._UltraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this._UltraChart1.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Y2.Labels.Visible = false;
            this._UltraChart1.Axis.Y2.LineThickness = 1;
            this._UltraChart1.Axis.Y2.MajorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
            this._UltraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this._UltraChart1.Axis.Y2.MinorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Y2.MinorGridLines.Color = Color.LightGray;
            this._UltraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this._UltraChart1.Axis.Y2.TickmarkInterval = 100D;
            this._UltraChart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._UltraChart1.Axis.Y2.Visible = false;
            this._UltraChart1.Axis.Z.Labels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Z.Labels.FontColor = Color.DimGray;
            this._UltraChart1.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
            this._UltraChart1.Axis.Z.Labels.ItemFormatString = "";
            this._UltraChart1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.Z.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Z.Labels.SeriesLabels.FontColor = Color.DimGray;
            this._UltraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Z.Labels.SeriesLabels.Visible = true;
            this._UltraChart1.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Z.Labels.Visible = true;
            this._UltraChart1.Axis.Z.LineThickness = 1;
            this._UltraChart1.Axis.Z.MajorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
            this._UltraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Z.MajorGridLines.Visible = true;
            this._UltraChart1.Axis.Z.MinorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Z.MinorGridLines.Color = Color.LightGray;
            this._UltraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Z.MinorGridLines.Visible = false;
            this._UltraChart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._UltraChart1.Axis.Z.Visible = false;
            this._UltraChart1.Axis.Z2.Labels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Z2.Labels.FontColor = Color.Gray;
            this._UltraChart1.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
            this._UltraChart1.Axis.Z2.Labels.ItemFormatString = "";
            this._UltraChart1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.Z2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this._UltraChart1.Axis.Z2.Labels.SeriesLabels.FontColor = Color.Gray;
            this._UltraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._UltraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._UltraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this._UltraChart1.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
            this._UltraChart1.Axis.Z2.Labels.Visible = false;
            this._UltraChart1.Axis.Z2.LineThickness = 1;
            this._UltraChart1.Axis.Z2.MajorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
            this._UltraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this._UltraChart1.Axis.Z2.MinorGridLines.AlphaLevel = (byte)255;
            this._UltraChart1.Axis.Z2.MinorGridLines.Color = Color.LightGray;
            this._UltraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this._UltraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this._UltraChart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._UltraChart1.Axis.Z2.Visible = false;
            this._UltraChart1.BackgroundImageLayout = ImageLayout.Center;
            this._UltraChart1.ColorModel.AlphaLevel = (byte)150;
            this._UltraChart1.ColorModel.ColorBegin = Color.Pink;
            this._UltraChart1.ColorModel.ColorEnd = Color.DarkRed;
            this._UltraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this._UltraChart1.Effects.Effects.Add(gradientEffect1);
            this._UltraChart1.Location = new Point(7, 31);
            this._UltraChart1.Name = "_UltraChart1";
            this._UltraChart1.Size = new Size(544, 203);
            this._UltraChart1.TabIndex = 56;
            this._UltraChart1.Tooltips.HighlightFillColor = Color.DimGray;
            this._UltraChart1.Tooltips.HighlightOutlineColor = Color.DarkGray;
            //
            // _Label10
            //
            this._Label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._Label10.Location = new Point(403, 9);
            this._Label10.Name = "_Label10";
            this._Label10.Size = new Size(70, 16);
            this._Label10.TabIndex = 55;
            this._Label10.Text = "Year Ending";
            //
            // _AxAeEntryBox8
            //
            this._AxAeEntryBox8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._AxAeEntryBox8.Location = new Point(477, 5);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.Size = new Size(74, 24);
            this._AxAeEntryBox8.TabIndex = 54;
            this._AxAeEntryBox8.TextChanged += new EventHandler(this.AxAeEntryBox8_Change);
            //
            // _Label6
            //
            this._Label6.Location = new Point(9, 9);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new Size(87, 16);
            this._Label6.TabIndex = 53;
            this._Label6.Text = "Sales Division";
            //
            // _AxAeEntryBox4
            //
            this._AxAeEntryBox4.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.World);
            this._AxAeEntryBox4.Location = new Point(98, 5);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.Size = new Size(205, 22);
            this._AxAeEntryBox4.TabIndex = 52;
            this._AxAeEntryBox4.TextChanged += new EventHandler(this.AxAeEntryBox4_Change);
            //
            // _UltraTabControl1
            //
            this._UltraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl3);
            this._UltraTabControl1.Location = new Point(178, 0);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.Size = new Size(574, 653);
            this._UltraTabControl1.TabIndex = 501;
            this._UltraTabControl1.TabPadding = new Size(1, 4);
            ultraTab1.TabPage = this._UltraTabPageControl1;
            ultraTab1.Text = "Sales";
            ultraTab2.TabPage = this._UltraTabPageControl3;
            ultraTab2.Text = "Manufacturer";
            ultraTab3.TabPage = this._UltraTabPageControl2;
            ultraTab3.Text = "Product Type";
            this._UltraTabControl1.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2, ultraTab3 });
            //
            // _UltraTabSharedControlsPage1
            //
            this._UltraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new Size(570, 620);
            //
            // _cboCorpDiv
            //
            this._cboCorpDiv.Location = new Point(0, 4);
            this._cboCorpDiv.Name = "_cboCorpDiv";
            this._cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this._cboCorpDiv.Properties.NullText = "Select Corporate Division";
            this._cboCorpDiv.Size = new Size(172, 20);
            this._cboCorpDiv.TabIndex = 502;
            this._cboCorpDiv.EditValueChanged += new EventHandler(this._cboCorpDiv_EditValueChanged);
            //
            // _lblSalespeople
            //
            this._lblSalespeople.AutoSize = true;
            this._lblSalespeople.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this._lblSalespeople.Location = new Point(3, 43);
            this._lblSalespeople.Name = "_lblSalespeople";
            this._lblSalespeople.Size = new Size(67, 17);
            this._lblSalespeople.TabIndex = 503;
            this._lblSalespeople.Text = "Salespeople";
            //
            // ultraLabel9
            //
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new Point(6, 115);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new Size(52, 17);
            this.ultraLabel9.TabIndex = 63;
            this.ultraLabel9.Text = "Opp Goal";
            //
            // txtOppGoalYear
            //
            this.txtOppGoalYear.Location = new Point(352, 110);
            this.txtOppGoalYear.Name = "txtOppGoalYear";
            this.txtOppGoalYear.Size = new Size(145, 24);
            this.txtOppGoalYear.TabIndex = 64;
            //
            // txtOppGoalMonth
            //
            this.txtOppGoalMonth.Location = new Point(67, 110);
            this.txtOppGoalMonth.Name = "txtOppGoalMonth";
            this.txtOppGoalMonth.Size = new Size(151, 24);
            this.txtOppGoalMonth.TabIndex = 62;
            //
            // ultraLabel10
            //
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new Point(269, 115);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new Size(52, 17);
            this.ultraLabel10.TabIndex = 65;
            this.ultraLabel10.Text = "Opp Goal";
            //
            // _ColumnHeader6
            //
            this._ColumnHeader6.Text = "Opp Goal $";
            this._ColumnHeader6.Width = 97;
            //
            // _ColumnHeader7
            //
            this._ColumnHeader7.Text = "Opp % Met";
            this._ColumnHeader7.Width = 70;
            //
            // _ColumnHeader8
            //
            this._ColumnHeader8.Text = "Opps $";
            this._ColumnHeader8.Width = 78;
            //
            // SalesGoals
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this._lblSalespeople);
            this.Controls.Add(this._cboCorpDiv);
            this.Controls.Add(this._UltraTabControl1);
            this.Controls.Add(this._GroupBox1);
            this.Controls.Add(this._ListView1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "SalesGoals";
            this.Size = new Size(752, 656);
            this._UltraTabPageControl1.ResumeLayout(false);
            this._UltraTabPageControl1.PerformLayout();
            ((ISupportInitialize)this._AxAeEntryBox1).EndInit();
            ((ISupportInitialize)this._AxAeEntryBox7).EndInit();
            ((ISupportInitialize)this._AxAeEntryBox2).EndInit();
            ((ISupportInitialize)this._AxAeEntryBox5).EndInit();
            ((ISupportInitialize)this._AxAeEntryBox3).EndInit();
            ((ISupportInitialize)this._AxAeEntryBox6).EndInit();
            this._UltraTabPageControl3.ResumeLayout(false);
            this._UltraTabPageControl3.PerformLayout();
            ((ISupportInitialize)this.ultraComboEditor1).EndInit();
            ((ISupportInitialize)this.ultraComboEditor2).EndInit();
            ((ISupportInitialize)this.ultraTextEditor1).EndInit();
            ((ISupportInitialize)this.ultraCurrencyEditor1).EndInit();
            ((ISupportInitialize)this.ultraCurrencyEditor2).EndInit();
            ((ISupportInitialize)this.ultraTextEditor2).EndInit();
            this._UltraTabPageControl2.ResumeLayout(false);
            this._UltraTabPageControl2.PerformLayout();
            ((ISupportInitialize)this._UltraComboEditor3).EndInit();
            ((ISupportInitialize)this._UltraComboEditor4).EndInit();
            ((ISupportInitialize)this._UltraTextEditor1).EndInit();
            ((ISupportInitialize)this._UltraCurrencyEditor1).EndInit();
            ((ISupportInitialize)this._UltraCurrencyEditor2).EndInit();
            ((ISupportInitialize)this._UltraTextEditor2).EndInit();
            ((ISupportInitialize)this._UltraComboEditor1).EndInit();
            ((ISupportInitialize)this._UltraComboEditor2).EndInit();
            this._GroupBox1.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel3.PerformLayout();
            ((ISupportInitialize)this._UltraChart1).EndInit();
            ((ISupportInitialize)this._AxAeEntryBox8).EndInit();
            ((ISupportInitialize)this._AxAeEntryBox4).EndInit();
            ((ISupportInitialize)this._UltraTabControl1).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            ((ISupportInitialize)this._cboCorpDiv.Properties).EndInit();
            ((ISupportInitialize)this.txtOppGoalYear).EndInit();
            ((ISupportInitialize)this.txtOppGoalMonth).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Called after every load, save and delete, and whenever the division or year-ending box
        /// text changes. Its body contains no statements.
        /// </summary>
        public void LoadDivisionGoals()
        {
        }

        /// <summary>
        /// Rebuilds the goal grid for ListView1's focused item. If that item is null, the parameter
        /// on 1591 throws, so callers must make sure a salesperson is focused first. Each goal row
        /// produces one grid row whose Tag holds its SalesGoalID; ListView2_KeyDown uses that Tag
        /// to delete the row.
        /// </summary>
        public void LoadGoals()
        {
            this.ListView2.Items.Clear();
            ListViewItem label;
            SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            connection.Open();
            // A second connection is needed because reader1 stays open on the first one for the
            // whole loop. A SqlConnection without multiple active result sets cannot run another
            // command while a reader is open on it.
            SqlConnection connection1 = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand command1 = new SqlCommand();
            command1.Connection = connection1;
            connection1.Open();
            command.CommandText = "LoadSalesGoals @Salesperson";
            command.Parameters.AddWithValue("@Salesperson", this.ListView1.FocusedItem.Text);
            SqlDataReader reader1 = command.ExecuteReader(CommandBehavior.Default);
            while (reader1.Read())
            {
                // The row text is the trimmed month name, a slash, and the year number. The goal
                // currency cell follows as the first sub-item.
                label = this.ListView2.Items.Add(Strings.RTrim(reader1["MonthName"].ToString()) + "/" + reader1["YearNumber"].ToString());
                label.Tag = reader1["SalesGoalID"];
                label.SubItems.Add(Strings.FormatCurrency(reader1["Goal"]));
                command1.Parameters.Clear();
                // Looks up the salesperson's actual sales (column 0) and the "Opportunities" total
                // for this row's month and year. The same command object is reused, so its
                // parameters are cleared first.
                command1.CommandText = "LoadSalesforMonth2 @Salesperson, @MonthNumber, @YearNumber";
                command1.Parameters.AddWithValue("@Salesperson", this.ListView1.FocusedItem.Text);
                command1.Parameters.AddWithValue("@MonthNumber", reader1["MonthNumber"]);
                command1.Parameters.AddWithValue("@YearNumber", reader1["YearNumber"]);
                SqlDataReader reader2 = command1.ExecuteReader(CommandBehavior.SingleRow);
                if (reader2.Read())
                {
                    // A null sales total takes the else branch, which fills all five middle cells
                    // with zeros.
                    if (!(reader2[0] is DBNull))
                    {
                        if (Conversions.ToDouble(reader1["Goal"]) > 0.0)
                        {
                            // Computes the percentage of the goal met. For example, sales of 1234
                            // against a goal of 5000 give 1234 / 5000 * 100 = 24.68, shown with at
                            // most two decimals. Checking that the goal is above zero avoids
                            // dividing by zero and shows 0 instead.
                            label.SubItems.Add(Strings.Format(Conversions.ToDouble(reader2[0]) / Conversions.ToDouble(reader1["Goal"]) * 100.0, "##.##"));
                        }
                        else
                        {
                            label.SubItems.Add(Strings.FormatNumber(0));
                        }
                        label.SubItems.Add(Strings.FormatCurrency(reader2[0]));
                        // When the row has no opportunity goal, the else branch shows a zero goal
                        // and a zero percentage but still shows the opportunity amount.
                        if (!(reader1["OppGoal"] == DBNull.Value))
                        {
                            label.SubItems.Add(Strings.FormatCurrency(reader1["OppGoal"]));
                            if (Conversions.ToDouble(reader1["OppGoal"]) > 0.0)
                            {
                                // Works the same way as the sales percentage. Opportunities of
                                // 3000 against an OppGoal of 12000 show 25.
                                label.SubItems.Add(Strings.Format(Conversions.ToDouble(reader2["Opportunities"]) / Conversions.ToDouble(reader1["OppGoal"]) * 100.0, "##.##"));
                                label.SubItems.Add(Strings.FormatCurrency(reader2["Opportunities"]));
                            }
                            else
                            {
                                label.SubItems.Add(Strings.FormatNumber(0));
                                label.SubItems.Add(Strings.FormatCurrency(reader2["Opportunities"]));
                            }
                        }
                        else
                        {
                            label.SubItems.Add(Strings.FormatCurrency(0));
                            label.SubItems.Add(Strings.FormatNumber(0));
                            label.SubItems.Add(Strings.FormatCurrency(reader2["Opportunities"]));
                        }
                    }
                    else
                    {
                        label.SubItems.Add(Strings.FormatNumber(0));
                        label.SubItems.Add(Strings.FormatCurrency(0));
                        label.SubItems.Add(Strings.FormatCurrency(0));
                        label.SubItems.Add(Strings.FormatNumber(0));
                        label.SubItems.Add(Strings.FormatCurrency(0));
                    }
                }
                // Division is always the last sub-item, whichever branch ran above.
                label.SubItems.Add(Strings.RTrim(reader1["Division"].ToString()));
                // reader2 must be closed before the next loop iteration runs command1 again on
                // connection1.
                reader2.Close();
            }
            connection1.Close();
            reader1.Close();
            connection.Close();
        }

        /// <summary>
        /// Reloads the salesperson list and resets the entry boxes for one corporate division.
        /// ListView1 is not cleared here; the caller clears it, so the names do not pile up. The
        /// listView1 cleared first is the Manufacturer tab's list, a different control.
        /// AdminFunctions.Perform is false while the controls are populated and is set back to true
        /// only at the end.
        /// </summary>
        private void SalesGoals_Load(int corpDivID)
        {
            listView1.Items.Clear();
            AdminFunctions.Perform = false;
            ListViewItem item;
            SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            connection.Open();
            command.CommandText = "ListCurrentSalespeople @UserID, @CorpDivID";
            command.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
            command.Parameters.AddWithValue("@CorpDivID", corpDivID);
            SqlDataReader reader = command.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                item = ListView1.Items.Add(Strings.RTrim(reader["DropDownListItemText"].ToString()));
                // The division stored in the Tag is read back by ListView1_SelectedIndexChanged
                // when this salesperson is chosen.
                item.Tag = reader["Division"];
            }
            reader.Close();
            connection.Close();
            PublicSubs.LoadDropDown(AxAeEntryBox4, "Sales Divisions");
            // Adds an "All Divisions" entry with data value 0 and selects it. Setting Text raises
            // AxAeEntryBox4_Change.
            this.AxAeEntryBox4.Items.Add(0, "All Divisions");
            this.AxAeEntryBox4.Text = "All Divisions";
            // Fills the month-goal, year-goal and year-ending year boxes with the current year,
            // taken from the current culture's calendar. Only the year-ending box has a
            // TextChanged handler, so only that assignment triggers another load.
            this.AxAeEntryBox2.Text = Conversions.ToString(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(DateTime.Now));
            this.AxAeEntryBox6.Text = Conversions.ToString(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(DateTime.Now));
            this.AxAeEntryBox8.Text = Conversions.ToString(Thread.CurrentThread.CurrentCulture.Calendar.GetYear(DateTime.Now));
            // The save handlers read these combo values as month numbers: Button1_Click builds a
            // "month/1/year" string from them and Button2_Click converts them to a short.
            PublicSubs.LoadMonths(AxAeEntryBox1);
            PublicSubs.LoadMonths(AxAeEntryBox7);
            AdminFunctions.Perform = true;
            LoadDivisionGoals();
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FocusedItem is dereferenced without a null check.
            this.currentSalesperson = this.ListView1.FocusedItem.Text;
            this.currentSalespersonDivision = this.ListView1.FocusedItem.Tag.ToString();
            LoadGoals();
        }

        /// <summary>
        /// Saves one monthly goal. Nothing is written unless a month is selected and the goal is
        /// above zero. In every case the grid is then reloaded when a salesperson is focused.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (this.AxAeEntryBox1.SelectedIndex > -1)
            {
                if (Conversions.ToDecimal(this.AxAeEntryBox3.Value) > 0.0m)
                {
                    SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
                    SqlCommand command = new SqlCommand();
                    command.Connection = connection;
                    connection.Open();
                    // The month value, "/1/" and the year text form a string that
                    // Conversions.ToDate parses into the first day of that month. The month is
                    // placed first, so the result depends on how the current culture reads dates.
                    var firstDayOfMonth = Conversions.ToDate(this.AxAeEntryBox1.Value.ToString() + "/1/" + this.AxAeEntryBox2.Text);
                    // A Tag whose numeric value is 0 means a new goal is inserted. Any other value
                    // is sent as the SalesGoalID of the row to update.
                    if (Conversion.Val(this.AxAeEntryBox1.Tag) == 0.0)
                    {
                        command.CommandText = "InsertSalesGoal @Salesperson, @MonthName, @MonthNumber, @YearNumber, @Goal, @Division, @StartDate, @OppGoal";
                        command.Parameters.AddWithValue("@Salesperson", this.currentSalesperson ?? string.Empty);
                        command.Parameters.AddWithValue("@MonthName", this.AxAeEntryBox1.Text);
                        command.Parameters.AddWithValue("@MonthNumber", this.AxAeEntryBox1.Value);
                        command.Parameters.AddWithValue("@YearNumber", this.AxAeEntryBox2.Text);
                        command.Parameters.AddWithValue("@Goal", this.AxAeEntryBox3.Value);
                        command.Parameters.AddWithValue("@Division", this.currentSalespersonDivision ?? string.Empty);
                        command.Parameters.AddWithValue("@StartDate", Conversions.ToString(firstDayOfMonth));
                        command.Parameters.AddWithValue("@OppGoal", this.txtOppGoalMonth.Value);
                    }
                    else
                    {
                        // The update changes only the goal, division and opportunity goal. The
                        // month, year and start date of the existing row stay as they are.
                        command.CommandText = "UpdateSalesGoal @SalesGoalID, @Goal, @Division, @OppGoal";
                        command.Parameters.AddWithValue("@SalesGoalID", Conversion.Val(this.AxAeEntryBox1.Tag));
                        command.Parameters.AddWithValue("@Goal", this.AxAeEntryBox3.Value);
                        command.Parameters.AddWithValue("@Division", this.currentSalespersonDivision ?? string.Empty);
                        command.Parameters.AddWithValue("@OppGoal", this.txtOppGoalMonth.Value);
                    }
                    command.ExecuteNonQuery();
                    connection.Close();
                    // Resets the goal box to zero after a successful save. That change also raises
                    // AxAeEntryBox3_Change.
                    this.AxAeEntryBox3.Value = 0.0m;
                }
                else
                {
                    Interaction.MsgBox("A sales goal must be more than 0 to save.");
                }
            }
            if (this.ListView1.FocusedItem != null)
            {
                LoadGoals();
            }
            LoadDivisionGoals();
        }

        /// <summary>
        /// Spreads the annual sales goal and the annual opportunity goal evenly over the months
        /// from the chosen start month up to the month before the fiscal year's starting month.
        /// Months that already have a goal are updated and the others are inserted.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            connection.Open();
            command.CommandText = "LoadFiscalMonth";
            short fyMonth;
            // LoadFiscalMonth is run once for this null test and again for the value itself.
            if (command.ExecuteScalar() != null)
            {
                fyMonth = Conversions.ToShort(command.ExecuteScalar());
            }
            else
            {
                // If no fiscal starting month is set, the method returns without saving whichever
                // button is pressed. Answering No also shows an abort message.
                MsgBoxResult dialogResult = Interaction.MsgBox("You have not set a starting month for your fiscal year.  This must be set before setting year goals, would you like to open the Database Settings Window now?", MsgBoxStyle.YesNo);
                if (dialogResult == MsgBoxResult.No)
                {
                    Interaction.MsgBox("Save Aborted.");
                }
                return;
            }
            int endMonth;
            // Counts the months left in the fiscal year. With fiscal month 7 and start month 3,
            // the count is 7 - 3 = 4 (months 3 through 6). With start month 9, it is 12 - 9 + 7 =
            // 10 (months 9 through 12, then 1 through 6). When the start month equals the fiscal
            // month, the count is 12. For month values from 1 to 12 the result is always at least
            // 1.
            if (Conversions.ToShort(this.AxAeEntryBox7.Value) < fyMonth)
            {
                endMonth = fyMonth - Conversions.ToShort(this.AxAeEntryBox7.Value);
            }
            else
            {
                endMonth = (12 - Conversions.ToShort(this.AxAeEntryBox7.Value)) + fyMonth;
            }
            // Each month's share is rounded to cents using Math.Round's default midpoint-to-even
            // rule. For example, 100000 / 12 = 8333.333… becomes 8333.33, so the total stored can
            // differ from the annual figure by a few cents.
            decimal monthGoal = Math.Round(Conversions.ToDecimal(this.AxAeEntryBox5.Value) / endMonth, 2);
            decimal oppMonthGoal = Math.Round(Conversions.ToDecimal(this.txtOppGoalYear.Value) / endMonth, 2);
            DateTime startDate = Conversions.ToDate(this.AxAeEntryBox7.Value.ToString() + "/1/" + this.AxAeEntryBox6.Text);
            int month = endMonth;
            for (int i = 1; i <= month; i++)
            {
                command.Parameters.Clear();
                command.CommandText = "CheckExistingGoal @Salesperson, @StartDate";
                command.Parameters.AddWithValue("@Salesperson", this.currentSalesperson);
                command.Parameters.AddWithValue("@StartDate", Convert.ToString(startDate));
                // CheckExistingGoal returns the existing goal's ID in column 0 when a row exists
                // for this salesperson and start date.
                SqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleResult);
                if (!reader.Read())
                {
                    command.Parameters.Clear();
                    command.CommandText = "InsertSalesGoal @Salesperson, @MonthName, @MonthNumber, @YearNumber, @Goal, @Division, @StartDate, @OppGoal";
                    command.Parameters.AddWithValue("@Salesperson", this.currentSalesperson);
                    command.Parameters.AddWithValue("@MonthName", DateAndTime.MonthName(Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(startDate)));
                    command.Parameters.AddWithValue("@MonthNumber", Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(startDate));
                    command.Parameters.AddWithValue("@YearNumber", Thread.CurrentThread.CurrentCulture.Calendar.GetYear(startDate));
                    command.Parameters.AddWithValue("@Goal", monthGoal);
                    command.Parameters.AddWithValue("@Division", this.currentSalespersonDivision);
                    command.Parameters.AddWithValue("@StartDate", Conversions.ToString(startDate));
                    command.Parameters.AddWithValue("@OppGoal", oppMonthGoal);
                }
                else
                {
                    command.Parameters.Clear();
                    command.CommandText = "UpdateSalesGoal @SalesGoalID, @Goal, @Division, @OppGoal";
                    command.Parameters.AddWithValue("@SalesGoalID", reader[0]);
                    command.Parameters.AddWithValue("@Goal", monthGoal);
                    command.Parameters.AddWithValue("@Division", this.currentSalespersonDivision);
                    command.Parameters.AddWithValue("@OppGoal", oppMonthGoal);
                }
                // The reader has to be closed before ExecuteNonQuery runs the insert or update on
                // the same connection.
                reader.Close();
                command.ExecuteNonQuery();
                // Moves to the first day of the next month; a December start rolls over into
                // January of the next year.
                startDate = Conversions.ToDate(DateAndTime.DateAdd(DateInterval.Month, 1.0, startDate));
            }
            connection.Close();
            LoadGoals();
            LoadDivisionGoals();
        }

        /// <summary>
        /// Handles the Delete key only; every other key is ignored. The try block has an empty
        /// catch, so any failure, including a database error, ends the handler with no message.
        /// </summary>
        private void ListView2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Keys key = e.KeyCode;
                if (key != Keys.Delete)
                {
                }
                else
                {
                    int deleteResult = Conversions.ToInteger(Interaction.MsgBox("Are you sure you want to delete the selected goal(s)?", MsgBoxStyle.YesNo));
                    // 6 is the value MsgBox returns for Yes.
                    if (deleteResult == 6)
                    {
                        SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
                        SqlCommand command = new SqlCommand();
                        command.Connection = connection;
                        connection.Open();
                        // Deletes every selected row through one open connection. Each row's ID
                        // comes from the Tag that LoadGoals set.
                        foreach (ListViewItem listItem in this.ListView2.SelectedItems)
                        {
                            command.Parameters.Clear();
                            command.CommandText = "DeleteSalesGoal @SalesGoalID";
                            command.Parameters.AddWithValue("@SalesGoalID", listItem.Tag.ToString());
                            command.ExecuteNonQuery();
                        }
                        connection.Close();
                        LoadGoals();
                    }
                    else
                    {
                        Interaction.MsgBox("Delete aborted");
                    }
                    LoadDivisionGoals();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The save button is enabled only when a month is selected and the goal text is not empty.
        /// This state updates only when the goal text changes, so Button1_Click checks the month
        /// selection again.
        /// </summary>
        private void AxAeEntryBox3_Change(object sender, EventArgs e)
        {
            if (this.AxAeEntryBox1.SelectedIndex > -1 && !string.IsNullOrEmpty(this.AxAeEntryBox3.Text))
            {
                this.Button1.Enabled = true;
            }
            else
            {
                this.Button1.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the division goals for any non-empty division text, including "All Divisions".
        /// </summary>
        private void AxAeEntryBox4_Change(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.AxAeEntryBox4.Text))
            {
                LoadDivisionGoals();
            }
        }

        /// <summary>
        /// Does the same for the year-goal button, requiring a start month and a non-empty annual
        /// goal.
        /// </summary>
        private void AxAeEntryBox5_Change(object sender, EventArgs e)
        {
            if (this.AxAeEntryBox7.SelectedIndex > -1 && !string.IsNullOrEmpty(this.AxAeEntryBox5.Text))
            {
                this.Button2.Enabled = true;
            }
            else
            {
                this.Button2.Enabled = false;
            }
        }

        /// <summary>
        /// Runs when the year-ending box changes, including when SalesGoals_Load sets it to the
        /// current year.
        /// </summary>
        private void AxAeEntryBox8_Change(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.AxAeEntryBox8.Text))
            {
                LoadDivisionGoals();
            }
        }

        private void _cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            // ListView.Clear removes both the items and the columns. Clearing here is what stops
            // SalesGoals_Load from appending a second copy of the salesperson list.
            this.ListView1.Clear();
            SalesGoals_Load(Conversions.ToInteger(this._cboCorpDiv.GetColumnValue("Value")));
        }
    }
}
