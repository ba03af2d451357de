/*
 * A user control for editing one row of the ZipCodes table, including its sales territory and
 * three tax rates. The constructor builds the controls, fills the territory drop-down, then loads
 * the row whose ZipCodeID is oldzip into the editors. Clicking Save writes every editor value back
 * to that same row. It then sets Handled = 1 on the NewZipCodes row identified by newzip,
 * refreshes the TodayClassic form if one was supplied, and closes the form hosting this control.
 * The two ids and the form reference are set once in the constructor and read by both load and
 * save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;

namespace mirevik
{
    /// <summary>
    /// Save ends by calling ParentForm.Close, so the control is meant to be placed on a form of its
    /// own.
    /// </summary>
    public class ZipCodeEditor : System.Windows.Forms.UserControl
    {

        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// The components container is disposed only on the explicit Dispose path (disposing true).
        /// base.Dispose always runs, and the Control base class disposes the child controls added
        /// to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private global::Infragistics.Win.Misc.UltraButton _btnSave;

        /// <summary>
        /// The setter moves the Click handler from the old button to the new one, so Button4_Click
        /// always follows whichever button is assigned here. InitializeComponent sets the field
        /// directly and attaches the handler itself, so the handler is not added twice at startup.
        /// </summary>
        internal global::Infragistics.Win.Misc.UltraButton btnSave
        {
            // Synchronized on an instance accessor takes a lock on this control for the duration
            // of the get or set.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._btnSave;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._btnSave != null)
                {
                    this._btnSave.Click -= this.Button4_Click;
                }
                this._btnSave = value;
                if (this._btnSave != null)
                {
                    this._btnSave.Click += this.Button4_Click;
                }
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _txtZipCode;

        /// <summary>
        /// Unlike btnSave, this and the other editor and label properties only read and write their
        /// backing field, with no event wiring.
        /// </summary>
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtZipCode;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtZipCode = value;
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _txtState;

        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtState
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtState;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtState = value;
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCity;

        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtCity;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtCity = value;
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCounty;

        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtCounty
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtCounty;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtCounty = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel7;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel7;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel7 = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel1 = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel2 = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel3;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel3 = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel4;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel4 = value;
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCountry;

        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtCountry
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtCountry;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtCountry = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel5;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel5;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel5 = value;
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _txtAreaCode;

        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtAreaCode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtAreaCode;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtAreaCode = value;
            }
        }

        /// <summary>
        /// Uses the DropDown style, so the user can type a territory not in the list. Save stores
        /// whatever Text the combo holds.
        /// </summary>
        private global::Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalesTerritory;

        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTerritory
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._cboSalesTerritory;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._cboSalesTerritory = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _lblSalesTerritory;

        internal global::Infragistics.Win.Misc.UltraLabel lblSalesTerritory
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._lblSalesTerritory;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblSalesTerritory = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel20;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel20
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel20;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel20 = value;
            }
        }

        /// <summary>
        /// A nullable decimal editor with mask nn.nnn, which allows up to two digits before the
        /// point and three after, such as 8.875. MaxValue is built with the four-int decimal
        /// constructor: low word 100 and all other parts zero give exactly 100.
        /// </summary>
        private global::Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtStateTax;

        internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor txtStateTax
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtStateTax;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtStateTax = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel6;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel6;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel6 = value;
            }
        }

        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel8;

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel8;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel8 = value;
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtCityTax;

        internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCityTax
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtCityTax;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtCityTax = value;
            }
        }

        private global::Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtCountyTax;

        internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCountyTax
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._txtCountyTax;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtCountyTax = value;
            }
        }

        /// <summary>
        /// Creates every control and sets its layout. BeginInit and EndInit bracket the property
        /// settings on the editors, and SuspendLayout/ResumeLayout keep layout from running until
        /// all controls are added. City, County, State, Country and Area Code have TabStop false.
        /// Keyboard focus therefore moves Save (131), Zip Code (301), territory (413), state tax
        /// (415), county tax (417), city tax (419), and Save comes first because it has the lowest
        /// index.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance infragisticsWinAppearance = new Infragistics.Win.Appearance();
            this._btnSave = new Infragistics.Win.Misc.UltraButton();
            this._btnSave.Click += this.Button4_Click;
            this._txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtCounty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._txtCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._txtAreaCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._cboSalesTerritory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._txtStateTax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._txtCountyTax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._txtCityTax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)this._txtZipCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCounty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCountry).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAreaCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboSalesTerritory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtStateTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCountyTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCityTax).BeginInit();
            this.SuspendLayout();
            this._btnSave.Location = new System.Drawing.Point(210, 211);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(46, 23);
            this._btnSave.TabIndex = 131;
            this._btnSave.Text = "Save";
            this._txtZipCode.AutoSize = false;
            this._txtZipCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this._txtZipCode.Location = new System.Drawing.Point(106, 5);
            this._txtZipCode.Name = "_txtZipCode";
            this._txtZipCode.ShowOverflowIndicator = false;
            this._txtZipCode.Size = new System.Drawing.Size(150, 20);
            this._txtZipCode.TabIndex = 301;
            this._txtZipCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtZipCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtState.AutoSize = false;
            this._txtState.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this._txtState.Location = new System.Drawing.Point(106, 74);
            this._txtState.Name = "_txtState";
            this._txtState.ShowOverflowIndicator = false;
            this._txtState.Size = new System.Drawing.Size(84, 20);
            this._txtState.TabIndex = 303;
            this._txtState.TabStop = false;
            this._txtState.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtState.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtCity.AutoSize = false;
            this._txtCity.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this._txtCity.Location = new System.Drawing.Point(106, 28);
            this._txtCity.Name = "_txtCity";
            this._txtCity.ShowOverflowIndicator = false;
            this._txtCity.Size = new System.Drawing.Size(150, 20);
            this._txtCity.TabIndex = 302;
            this._txtCity.TabStop = false;
            this._txtCity.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtCity.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtCounty.AutoSize = false;
            this._txtCounty.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this._txtCounty.Location = new System.Drawing.Point(106, 51);
            this._txtCounty.Name = "_txtCounty";
            this._txtCounty.ShowOverflowIndicator = false;
            this._txtCounty.Size = new System.Drawing.Size(150, 20);
            this._txtCounty.TabIndex = 304;
            this._txtCounty.TabStop = false;
            this._txtCounty.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtCounty.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(7, 8);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(58, 15);
            this._UltraLabel7.TabIndex = 405;
            this._UltraLabel7.Text = "Zip Code *";
            this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(7, 31);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(33, 15);
            this._UltraLabel1.TabIndex = 406;
            this._UltraLabel1.Text = "City *";
            this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(7, 54);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(49, 15);
            this._UltraLabel2.TabIndex = 407;
            this._UltraLabel2.Text = "County *";
            this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(7, 77);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(40, 15);
            this._UltraLabel3.TabIndex = 408;
            this._UltraLabel3.Text = "State *";
            this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(7, 100);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(53, 15);
            this._UltraLabel4.TabIndex = 410;
            this._UltraLabel4.Text = "Country *";
            this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtCountry.AutoSize = false;
            this._txtCountry.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this._txtCountry.Location = new System.Drawing.Point(106, 97);
            this._txtCountry.Name = "_txtCountry";
            this._txtCountry.ShowOverflowIndicator = false;
            this._txtCountry.Size = new System.Drawing.Size(84, 20);
            this._txtCountry.TabIndex = 409;
            this._txtCountry.TabStop = false;
            this._txtCountry.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtCountry.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(7, 123);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(65, 15);
            this._UltraLabel5.TabIndex = 412;
            this._UltraLabel5.Text = "Area Code *";
            this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtAreaCode.AutoSize = false;
            this._txtAreaCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this._txtAreaCode.Location = new System.Drawing.Point(106, 120);
            this._txtAreaCode.Name = "_txtAreaCode";
            this._txtAreaCode.ShowOverflowIndicator = false;
            this._txtAreaCode.Size = new System.Drawing.Size(84, 20);
            this._txtAreaCode.TabIndex = 411;
            this._txtAreaCode.TabStop = false;
            this._txtAreaCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtAreaCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._cboSalesTerritory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboSalesTerritory.AutoSize = false;
            this._cboSalesTerritory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            infragisticsWinAppearance.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._cboSalesTerritory.ButtonAppearance = infragisticsWinAppearance;
            this._cboSalesTerritory.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboSalesTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._cboSalesTerritory.Location = new System.Drawing.Point(106, 143);
            this._cboSalesTerritory.Name = "_cboSalesTerritory";
            this._cboSalesTerritory.Size = new System.Drawing.Size(150, 19);
            this._cboSalesTerritory.TabIndex = 413;
            this._cboSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._cboSalesTerritory.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._lblSalesTerritory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._lblSalesTerritory.Location = new System.Drawing.Point(7, 146);
            this._lblSalesTerritory.Name = "_lblSalesTerritory";
            this._lblSalesTerritory.Size = new System.Drawing.Size(88, 14);
            this._lblSalesTerritory.TabIndex = 414;
            this._lblSalesTerritory.Text = "Sales Territory *";
            this._lblSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel20.AutoSize = true;
            this._UltraLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel20.Location = new System.Drawing.Point(7, 170);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(93, 15);
            this._UltraLabel20.TabIndex = 416;
            this._UltraLabel20.Text = "Base State Tax %";
            this._UltraLabel20.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel20.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtStateTax.AutoSize = false;
            this._txtStateTax.Location = new System.Drawing.Point(106, 165);
            this._txtStateTax.MaskInput = "nn.nnn";
            this._txtStateTax.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this._txtStateTax.Name = "_txtStateTax";
            this._txtStateTax.Nullable = true;
            this._txtStateTax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this._txtStateTax.Size = new System.Drawing.Size(60, 20);
            this._txtStateTax.TabIndex = 415;
            this._txtStateTax.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtStateTax.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtStateTax.Value = null;
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel6.Location = new System.Drawing.Point(7, 193);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(76, 15);
            this._UltraLabel6.TabIndex = 418;
            this._UltraLabel6.Text = "County Tax %";
            this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel6.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtCountyTax.AutoSize = false;
            this._txtCountyTax.Location = new System.Drawing.Point(106, 188);
            this._txtCountyTax.MaskInput = "nn.nnn";
            this._txtCountyTax.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this._txtCountyTax.Name = "_txtCountyTax";
            this._txtCountyTax.Nullable = true;
            this._txtCountyTax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this._txtCountyTax.Size = new System.Drawing.Size(60, 20);
            this._txtCountyTax.TabIndex = 417;
            this._txtCountyTax.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtCountyTax.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtCountyTax.Value = null;
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel8.Location = new System.Drawing.Point(7, 216);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(59, 15);
            this._UltraLabel8.TabIndex = 420;
            this._UltraLabel8.Text = "City Tax %";
            this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._UltraLabel8.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtCityTax.AutoSize = false;
            this._txtCityTax.Location = new System.Drawing.Point(106, 211);
            this._txtCityTax.MaskInput = "nn.nnn";
            this._txtCityTax.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this._txtCityTax.Name = "_txtCityTax";
            this._txtCityTax.Nullable = true;
            this._txtCityTax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this._txtCityTax.Size = new System.Drawing.Size(60, 20);
            this._txtCityTax.TabIndex = 419;
            this._txtCityTax.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._txtCityTax.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this._txtCityTax.Value = null;
            this.ClientSize = new System.Drawing.Size(267, 241);
            this.Controls.Add(this._UltraLabel8);
            this.Controls.Add(this._txtCityTax);
            this.Controls.Add(this._UltraLabel6);
            this.Controls.Add(this._txtCountyTax);
            this.Controls.Add(this._UltraLabel20);
            this.Controls.Add(this._txtStateTax);
            this.Controls.Add(this._cboSalesTerritory);
            this.Controls.Add(this._lblSalesTerritory);
            this.Controls.Add(this._UltraLabel5);
            this.Controls.Add(this._txtAreaCode);
            this.Controls.Add(this._UltraLabel4);
            this.Controls.Add(this._txtCountry);
            this.Controls.Add(this._UltraLabel3);
            this.Controls.Add(this._UltraLabel2);
            this.Controls.Add(this._UltraLabel1);
            this.Controls.Add(this._UltraLabel7);
            this.Controls.Add(this._txtCounty);
            this.Controls.Add(this._txtZipCode);
            this.Controls.Add(this._txtState);
            this.Controls.Add(this._txtCity);
            this.Controls.Add(this._btnSave);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ZipCodeEditor";
            this.Text = "Zip Code Editor";
            ((System.ComponentModel.ISupportInitialize)this._txtZipCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtState).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCounty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCountry).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtAreaCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboSalesTerritory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtStateTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCountyTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtCityTax).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Id of the NewZipCodes row that Save marks as handled. It is never used to read zip data.
        /// </summary>
        int newzip;
        /// <summary>
        /// ZipCodeID of the ZipCodes row that is both loaded and updated.
        /// </summary>
        int oldzip;
        /// <summary>
        /// Form refreshed after a successful save. It may be null, in which case no refresh
        /// happens.
        /// </summary>
        TodayClassic fToday;
        /// <summary>
        /// The order matters. Controls must exist before the combo is filled, and the ids must be
        /// stored before LoadZipInfo reads oldzip. The territory list is loaded before LoadZipInfo
        /// assigns the stored territory text.
        /// </summary>
        public ZipCodeEditor(int NewZipID, int OldZipID, TodayClassic f)
        {
            InitializeComponent();
            newzip = NewZipID;
            oldzip = OldZipID;
            fToday = f;
            // A property cannot be passed by ref in C#, so the combo goes through a local and is
            // written back afterwards. If LoadDropDownInfra replaces the instance, the property
            // then refers to the new one.
            Infragistics.Win.UltraWinEditors.UltraComboEditor territoryCombo = cboSalesTerritory;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref territoryCombo, "Sales Territories");
            cboSalesTerritory = territoryCombo;
            LoadZipInfo();
        }

        /// <summary>
        /// Reads the single ZipCodes row for oldzip and copies its columns into the editors. Any
        /// exception from opening the connection or running the query propagates to the caller,
        /// including out of the constructor.
        /// </summary>
        public void LoadZipInfo()
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();
            // oldzip is an int and is appended as its digits, so 42 produces "Select * from
            // ZipCodes where ZipCodeID = 42".
            cmd.CommandText = "Select * from ZipCodes where ZipCodeID = " + oldzip;
            SqlDataReader rd = cmd.ExecuteReader(CommandBehavior.SingleRow);
            // If no row matches, the editors keep their designer defaults: empty text and null tax
            // values.
            if (rd.Read())
            {
                // Appending "" turns a DBNull column into an empty string. RTrim then drops
                // trailing spaces, so a stored "Austin   " shows as "Austin".
                txtZipCode.Text = Strings.RTrim(rd["ZipCode"] + "");
                txtCity.Text = Strings.RTrim(rd["City"] + "");
                txtCounty.Text = Strings.RTrim(rd["County"] + "");
                txtState.Text = Strings.RTrim(rd["State"] + "");
                txtCountry.Text = Strings.RTrim(rd["Country"] + "");
                txtAreaCode.Text = Strings.RTrim(rd["AreaCode"] + "");
                cboSalesTerritory.Text = Strings.RTrim(rd["Territory"] + "");
                // Tax columns are passed to the nullable numeric editors as read, without trimming
                // or string conversion.
                txtStateTax.Value = rd["StateTax"];
                txtCountyTax.Value = rd["CountyTax"];
                txtCityTax.Value = rd["CityTax"];
            }
            // The reader is closed before its connection, since a connection cannot run another
            // command while a reader is open on it.
            rd.Close();
            cn.Close();
        }

        /// <summary>
        /// Writes the editors back to the row loaded earlier, then flags the pending NewZipCodes
        /// entry on the same connection, refreshes the TodayClassic form and closes the host form.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();
            // Editor values go in as parameters, and the row is still chosen by oldzip, so the
            // update touches the same row LoadZipInfo read.
            cmd.CommandText = "Update ZipCodes Set ZipCode = @ZipCode, City = @City, County = @County, State = @State, Country = @Country, AreaCode = @AreaCode, Territory = @Territory, StateTax = @StateTax, CountyTax = @CountyTax, CityTax = @CityTax where ZipCodeID = " + oldzip;
            // Text values are sent as they are, so an empty editor stores an empty string rather
            // than NULL.
            cmd.Parameters.AddWithValue("@ZipCode", txtZipCode.Text);
            cmd.Parameters.AddWithValue("@City", txtCity.Text);
            cmd.Parameters.AddWithValue("@County", txtCounty.Text);
            cmd.Parameters.AddWithValue("@State", txtState.Text);
            cmd.Parameters.AddWithValue("@Country", txtCountry.Text);
            cmd.Parameters.AddWithValue("@AreaCode", txtAreaCode.Text);
            cmd.Parameters.AddWithValue("@Territory", cboSalesTerritory.Text);
            // A parameter whose value is null is treated by ADO.NET as not supplied. Substituting
            // DBNull.Value sends SQL NULL when a tax editor is blank.
            cmd.Parameters.AddWithValue("@StateTax", txtStateTax.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CountyTax", txtCountyTax.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CityTax", txtCityTax.Value ?? DBNull.Value);
            cmd.ExecuteNonQuery();
            // The parameters are cleared so the same command object can run the next statement,
            // which has none.
            cmd.Parameters.Clear();

            // This runs as a separate statement with no transaction around the two updates. If it
            // throws, the ZipCodes update above stays applied and the form remains open.
            cmd.CommandText = "Update NewZipCodes set Handled = 1 where NewZipCodeID = " + newzip;
            cmd.ExecuteNonQuery();
            cn.Close();
            // Refresh happens only after both updates succeed.
            if (fToday != null)
                fToday.RefreshToday();
            // Closes the form hosting this control, which also ends the editing session.
            this.ParentForm.Close();
        }
    }
}
