/*
 * A WinForms user control for entering a new company location and inserting it through a stored
 * procedure. The constructors lay out the editors, load corporate divisions and host a
 * GridTemplate whose grid lists existing companies whose names resemble the typed name. Choosing a
 * division reloads the division-specific lists, and changing the company type calls
 * subs.CheckRequireCompanyFields with this control. Zip entry goes through LoadZip into a shared
 * ZipCode object, and saving requires that object's ZipCodeID. A successful save writes
 * salespeople, a flag and, when the control was built with a caller type and id, the caller's
 * record, then raises NewQuickCompanyAdded; the parent form is closed whenever the insert runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using mirevik;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Telerik.WinControls.UI;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlQuickCompany : UserControl
    {
        /// <summary>
        /// Container created in InitializeComponent; Timer1 is constructed with it, so disposing
        /// the container also disposes the timer.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// and the finally block makes sure the base control is released even if that throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDefTerms;
        /// <summary>
        /// Save treats a field as required when its label's text contains " *", so the label texts
        /// are what Button3_Click checks at save time, not the editors themselves.
        /// </summary>
        internal Infragistics.Win.Misc.UltraLabel lblDefaultTerms;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        internal Infragistics.Win.Misc.UltraLabel lblSalesperson;
        /// <summary>
        /// Its CheckState is written to the isfarm column of the new company after the insert
        /// succeeds.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBarcode;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyType;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
        internal Infragistics.Win.Misc.UltraLabel lblStatus;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFurn;
        internal Infragistics.Win.Misc.UltraLabel lblNumberofEmployees;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCompanyName;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTerritory;
        /// <summary>
        /// Empty in the designer; each constructor docks a GridTemplate into it to show name
        /// matches.
        /// </summary>
        internal Infragistics.Win.Misc.UltraGroupBox grpPossibleMatches;
        internal Infragistics.Win.Misc.UltraLabel lblSalesTerritory;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.Misc.UltraLabel lblMarket;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkArch;
        internal Infragistics.Win.Misc.UltraLabel lblUser1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboReferred;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSub;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboStatus;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWarehouse;
        internal Infragistics.Win.Misc.UltraLabel lblUser2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCounty;
        internal Infragistics.Win.Misc.UltraLabel lblReferredBy;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReg;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboNumEmployees;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtURL;
        internal Infragistics.Win.Misc.UltraLabel lblUser3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDivisions;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTollFree;
        internal Infragistics.Win.Misc.UltraLabel lblUser4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtExtZip;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhone;
        /// <summary>
        /// Disabled and skipped by tabbing; LoadZip passes it to ZipCode together with the city,
        /// zip, county and tax rate boxes.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtState;
        internal Infragistics.Win.Misc.UltraLabel lblLocation;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTaxRate;
        internal System.Windows.Forms.Timer Timer1;
        
        /// <summary>
        /// Designer layout: each Infragistics editor is bracketed by BeginInit/EndInit and the
        /// whole control by SuspendLayout/ResumeLayout, so property changes do not fire layout or
        /// init logic halfway. It also wires the event handlers that drive this control: division
        /// and type changes, zip, city, phone and fax focus, company name leave, tax key handling
        /// and the Save click.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Exempt");
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance36 = new Infragistics.Win.Appearance();
            this.cboDefTerms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDefaultTerms = new Infragistics.Win.Misc.UltraLabel();
            this.cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSalesperson = new Infragistics.Win.Misc.UltraLabel();
            this.chkBarcode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCompanyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this.chkFurn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblNumberofEmployees = new Infragistics.Win.Misc.UltraLabel();
            this.txtCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboSalesTerritory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpPossibleMatches = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMarket = new Infragistics.Win.Misc.UltraLabel();
            this.chkArch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUser1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboReferred = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkSub = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtUser1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtUser2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboMarketType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cboStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkWarehouse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUser2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCounty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblReferredBy = new Infragistics.Win.Misc.UltraLabel();
            this.chkReg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboNumEmployees = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtURL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUser3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUser3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAllDivisions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtUser4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTollFree = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUser4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtExtZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTaxRate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboDefTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPossibleMatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNumEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTollFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate)).BeginInit();
            this.SuspendLayout();
            // 
            // cboDefTerms
            // 
            this.cboDefTerms.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboDefTerms.AutoSize = false;
            Appearance17.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboDefTerms.ButtonAppearance = Appearance17;
            this.cboDefTerms.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboDefTerms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDefTerms.Location = new System.Drawing.Point(519, 93);
            this.cboDefTerms.Name = "cboDefTerms";
            this.cboDefTerms.Size = new System.Drawing.Size(262, 20);
            this.cboDefTerms.TabIndex = 394;
            // 
            // lblDefaultTerms
            // 
            this.lblDefaultTerms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDefaultTerms.Location = new System.Drawing.Point(421, 96);
            this.lblDefaultTerms.Name = "lblDefaultTerms";
            this.lblDefaultTerms.Size = new System.Drawing.Size(75, 14);
            this.lblDefaultTerms.TabIndex = 435;
            this.lblDefaultTerms.Text = "Default Terms";
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.AutoSize = false;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboSalesperson.ButtonAppearance = Appearance1;
            this.cboSalesperson.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSalesperson.Location = new System.Drawing.Point(111, 248);
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.Size = new System.Drawing.Size(273, 20);
            this.cboSalesperson.SyncWithCurrencyManager = true;
            this.cboSalesperson.TabIndex = 388;
            this.cboSalesperson.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(111, 72);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(273, 20);
            this.txtAddress2.TabIndex = 380;
            this.txtAddress2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSalesperson
            // 
            Appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblSalesperson.Appearance = Appearance3;
            this.lblSalesperson.AutoSize = true;
            this.lblSalesperson.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesperson.Location = new System.Drawing.Point(9, 251);
            this.lblSalesperson.Name = "lblSalesperson";
            this.lblSalesperson.Size = new System.Drawing.Size(75, 14);
            this.lblSalesperson.TabIndex = 432;
            this.lblSalesperson.Text = "Salesperson *";
            // 
            // chkBarcode
            // 
            this.chkBarcode.Location = new System.Drawing.Point(530, 270);
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.Size = new System.Drawing.Size(91, 18);
            this.chkBarcode.TabIndex = 402;
            this.chkBarcode.TabStop = false;
            this.chkBarcode.Text = "Barcode";
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoSize = false;
            Appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboCorporateDivision.ButtonAppearance = Appearance4;
            this.cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCorporateDivision.Location = new System.Drawing.Point(111, 204);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(273, 20);
            this.cboCorporateDivision.TabIndex = 386;
            this.cboCorporateDivision.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.TextComboBox1_SelectedIndexChanged);
            // 
            // cboCompanyType
            // 
            this.cboCompanyType.AutoSize = false;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboCompanyType.ButtonAppearance = Appearance5;
            this.cboCompanyType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCompanyType.Location = new System.Drawing.Point(111, 226);
            this.cboCompanyType.Name = "cboCompanyType";
            this.cboCompanyType.Size = new System.Drawing.Size(273, 20);
            this.cboCompanyType.TabIndex = 387;
            this.cboCompanyType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cboCompanyType.ValueChanged += new System.EventHandler(this.AxAeEntryBox10_SelectedValueChanged);
            // 
            // txtAddress
            // 
            this.txtAddress.AutoSize = false;
            this.txtAddress.Location = new System.Drawing.Point(111, 50);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(273, 20);
            this.txtAddress.TabIndex = 379;
            this.txtAddress.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblStatus
            // 
            Appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblStatus.Appearance = Appearance6;
            this.lblStatus.AutoSize = true;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(421, 8);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(36, 14);
            this.lblStatus.TabIndex = 425;
            this.lblStatus.Text = "Status";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(735, 277);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(46, 20);
            this.btnSave.TabIndex = 406;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.Button3_Click);
            // 
            // UltraLabel2
            // 
            Appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel2.Appearance = Appearance7;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel2.Location = new System.Drawing.Point(9, 229);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(88, 14);
            this.UltraLabel2.TabIndex = 408;
            this.UltraLabel2.Text = "Company Type *";
            // 
            // txtLocationName
            // 
            this.txtLocationName.AutoSize = false;
            this.txtLocationName.Location = new System.Drawing.Point(111, 28);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(273, 20);
            this.txtLocationName.TabIndex = 378;
            this.txtLocationName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDivision
            // 
            Appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblDivision.Appearance = Appearance8;
            this.lblDivision.AutoSize = true;
            this.lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDivision.Location = new System.Drawing.Point(9, 207);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(82, 14);
            this.lblDivision.TabIndex = 407;
            this.lblDivision.Text = "Corp. Division *";
            // 
            // chkFurn
            // 
            this.chkFurn.Location = new System.Drawing.Point(681, 249);
            this.chkFurn.Name = "chkFurn";
            this.chkFurn.Size = new System.Drawing.Size(90, 18);
            this.chkFurn.TabIndex = 405;
            this.chkFurn.TabStop = false;
            this.chkFurn.Text = "Furn Dealer";
            // 
            // lblNumberofEmployees
            // 
            Appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblNumberofEmployees.Appearance = Appearance9;
            this.lblNumberofEmployees.AutoSize = true;
            this.lblNumberofEmployees.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNumberofEmployees.Location = new System.Drawing.Point(421, 74);
            this.lblNumberofEmployees.Name = "lblNumberofEmployees";
            this.lblNumberofEmployees.Size = new System.Drawing.Size(82, 14);
            this.lblNumberofEmployees.TabIndex = 427;
            this.lblNumberofEmployees.Text = "# of Employees";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AutoSize = false;
            this.txtCompanyName.Location = new System.Drawing.Point(111, 6);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(273, 20);
            this.txtCompanyName.TabIndex = 377;
            this.txtCompanyName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtCompanyName.Leave += new System.EventHandler(this.txtCompanyName_Leave);
            // 
            // cboSalesTerritory
            // 
            this.cboSalesTerritory.AutoSize = false;
            Appearance10.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboSalesTerritory.ButtonAppearance = Appearance10;
            this.cboSalesTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSalesTerritory.Location = new System.Drawing.Point(519, 27);
            this.cboSalesTerritory.Name = "cboSalesTerritory";
            this.cboSalesTerritory.Size = new System.Drawing.Size(262, 20);
            this.cboSalesTerritory.TabIndex = 391;
            this.cboSalesTerritory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // grpPossibleMatches
            // 
            this.grpPossibleMatches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPossibleMatches.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpPossibleMatches.Location = new System.Drawing.Point(3, 303);
            this.grpPossibleMatches.Name = "grpPossibleMatches";
            this.grpPossibleMatches.Size = new System.Drawing.Size(781, 278);
            this.grpPossibleMatches.TabIndex = 434;
            this.grpPossibleMatches.Text = "Possible Matches For Location";
            // 
            // lblSalesTerritory
            // 
            Appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblSalesTerritory.Appearance = Appearance12;
            this.lblSalesTerritory.AutoSize = true;
            this.lblSalesTerritory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesTerritory.Location = new System.Drawing.Point(421, 30);
            this.lblSalesTerritory.Name = "lblSalesTerritory";
            this.lblSalesTerritory.Size = new System.Drawing.Size(78, 14);
            this.lblSalesTerritory.TabIndex = 423;
            this.lblSalesTerritory.Text = "Sales Territory";
            // 
            // UltraLabel12
            // 
            Appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel12.Appearance = Appearance13;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel12.Location = new System.Drawing.Point(239, 141);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(23, 14);
            this.UltraLabel12.TabIndex = 433;
            this.UltraLabel12.Text = "Fax";
            // 
            // lblMarket
            // 
            Appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblMarket.Appearance = Appearance16;
            this.lblMarket.AutoSize = true;
            this.lblMarket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMarket.Location = new System.Drawing.Point(9, 273);
            this.lblMarket.Name = "lblMarket";
            this.lblMarket.Size = new System.Drawing.Size(67, 14);
            this.lblMarket.TabIndex = 424;
            this.lblMarket.Text = "Market Type";
            // 
            // chkArch
            // 
            this.chkArch.Location = new System.Drawing.Point(681, 227);
            this.chkArch.Name = "chkArch";
            this.chkArch.Size = new System.Drawing.Size(75, 18);
            this.chkArch.TabIndex = 404;
            this.chkArch.TabStop = false;
            this.chkArch.Text = "Architect";
            // 
            // lblUser1
            // 
            Appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblUser1.Appearance = Appearance19;
            this.lblUser1.AutoSize = true;
            this.lblUser1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUser1.Location = new System.Drawing.Point(421, 117);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(65, 14);
            this.lblUser1.TabIndex = 428;
            this.lblUser1.Text = "User Field 1";
            // 
            // UltraLabel4
            // 
            Appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel4.Appearance = Appearance20;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel4.Location = new System.Drawing.Point(9, 52);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(62, 14);
            this.UltraLabel4.TabIndex = 411;
            this.UltraLabel4.Text = "Address 1 *";
            // 
            // cboReferred
            // 
            this.cboReferred.AutoSize = false;
            Appearance21.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboReferred.ButtonAppearance = Appearance21;
            this.cboReferred.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboReferred.Location = new System.Drawing.Point(519, 49);
            this.cboReferred.Name = "cboReferred";
            this.cboReferred.Size = new System.Drawing.Size(262, 20);
            this.cboReferred.TabIndex = 392;
            this.cboReferred.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkSub
            // 
            this.chkSub.Location = new System.Drawing.Point(530, 226);
            this.chkSub.Name = "chkSub";
            this.chkSub.Size = new System.Drawing.Size(118, 18);
            this.chkSub.TabIndex = 400;
            this.chkSub.TabStop = false;
            this.chkSub.Text = "Subcontractor";
            // 
            // txtUser1
            // 
            this.txtUser1.AutoSize = false;
            this.txtUser1.Location = new System.Drawing.Point(519, 115);
            this.txtUser1.Name = "txtUser1";
            this.txtUser1.Size = new System.Drawing.Size(262, 20);
            this.txtUser1.TabIndex = 395;
            this.txtUser1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtCity
            // 
            this.txtCity.AutoSize = false;
            this.txtCity.Location = new System.Drawing.Point(238, 94);
            this.txtCity.Name = "txtCity";
            this.txtCity.NullText = "City";
            Appearance22.ForeColor = System.Drawing.Color.DarkGray;
            Appearance22.TextHAlignAsString = "Center";
            this.txtCity.NullTextAppearance = Appearance22;
            this.txtCity.Size = new System.Drawing.Size(100, 20);
            this.txtCity.TabIndex = 413;
            this.txtCity.TabStop = false;
            this.txtCity.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtCity.Enter += new System.EventHandler(this.AxAeEntryBox5_Enter);
            this.txtCity.Leave += new System.EventHandler(this.AxAeEntryBox5_Leave);
            // 
            // txtUser2
            // 
            this.txtUser2.AutoSize = false;
            this.txtUser2.Location = new System.Drawing.Point(519, 137);
            this.txtUser2.Name = "txtUser2";
            this.txtUser2.Size = new System.Drawing.Size(262, 20);
            this.txtUser2.TabIndex = 396;
            this.txtUser2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboMarketType
            // 
            this.cboMarketType.AutoSize = false;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboMarketType.ButtonAppearance = Appearance2;
            this.cboMarketType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboMarketType.Location = new System.Drawing.Point(111, 270);
            this.cboMarketType.Name = "cboMarketType";
            this.cboMarketType.Size = new System.Drawing.Size(273, 20);
            this.cboMarketType.TabIndex = 389;
            this.cboMarketType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel6
            // 
            Appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel6.Appearance = Appearance14;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel6.Location = new System.Drawing.Point(9, 97);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(92, 14);
            this.UltraLabel6.TabIndex = 414;
            this.UltraLabel6.Text = "Zip / City / State *";
            // 
            // cboStatus
            // 
            this.cboStatus.AutoSize = false;
            Appearance26.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboStatus.ButtonAppearance = Appearance26;
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboStatus.Location = new System.Drawing.Point(519, 5);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(263, 20);
            this.cboStatus.TabIndex = 390;
            this.cboStatus.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.Location = new System.Drawing.Point(530, 205);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(118, 18);
            this.chkWarehouse.TabIndex = 399;
            this.chkWarehouse.TabStop = false;
            this.chkWarehouse.Text = "Is Warehouse";
            // 
            // lblUser2
            // 
            Appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblUser2.Appearance = Appearance18;
            this.lblUser2.AutoSize = true;
            this.lblUser2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUser2.Location = new System.Drawing.Point(421, 139);
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Size = new System.Drawing.Size(65, 14);
            this.lblUser2.TabIndex = 429;
            this.lblUser2.Text = "User Field 2";
            // 
            // txtCounty
            // 
            this.txtCounty.AutoSize = false;
            this.txtCounty.Location = new System.Drawing.Point(111, 116);
            this.txtCounty.Name = "txtCounty";
            this.txtCounty.ReadOnly = true;
            this.txtCounty.Size = new System.Drawing.Size(154, 20);
            this.txtCounty.TabIndex = 417;
            this.txtCounty.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblReferredBy
            // 
            Appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblReferredBy.Appearance = Appearance15;
            this.lblReferredBy.AutoSize = true;
            this.lblReferredBy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReferredBy.Location = new System.Drawing.Point(421, 52);
            this.lblReferredBy.Name = "lblReferredBy";
            this.lblReferredBy.Size = new System.Drawing.Size(64, 14);
            this.lblReferredBy.TabIndex = 426;
            this.lblReferredBy.Text = "Referred By";
            // 
            // chkReg
            // 
            this.chkReg.Location = new System.Drawing.Point(681, 205);
            this.chkReg.Name = "chkReg";
            this.chkReg.Size = new System.Drawing.Size(88, 18);
            this.chkReg.TabIndex = 403;
            this.chkReg.TabStop = false;
            this.chkReg.Text = "Registered";
            // 
            // cboNumEmployees
            // 
            this.cboNumEmployees.AutoSize = false;
            Appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboNumEmployees.ButtonAppearance = Appearance11;
            this.cboNumEmployees.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboNumEmployees.Location = new System.Drawing.Point(519, 71);
            this.cboNumEmployees.Name = "cboNumEmployees";
            this.cboNumEmployees.Size = new System.Drawing.Size(262, 20);
            this.cboNumEmployees.TabIndex = 393;
            this.cboNumEmployees.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtURL
            // 
            this.txtURL.AutoSize = false;
            this.txtURL.Location = new System.Drawing.Point(111, 182);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(273, 20);
            this.txtURL.TabIndex = 385;
            this.txtURL.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblUser3
            // 
            Appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblUser3.Appearance = Appearance23;
            this.lblUser3.AutoSize = true;
            this.lblUser3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUser3.Location = new System.Drawing.Point(421, 161);
            this.lblUser3.Name = "lblUser3";
            this.lblUser3.Size = new System.Drawing.Size(65, 14);
            this.lblUser3.TabIndex = 430;
            this.lblUser3.Text = "User Field 3";
            // 
            // UltraLabel10
            // 
            Appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel10.Appearance = Appearance24;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel10.Location = new System.Drawing.Point(9, 184);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(51, 14);
            this.UltraLabel10.TabIndex = 422;
            this.UltraLabel10.Text = "Web-Site";
            // 
            // txtUser3
            // 
            this.txtUser3.AutoSize = false;
            this.txtUser3.Location = new System.Drawing.Point(519, 159);
            this.txtUser3.Name = "txtUser3";
            this.txtUser3.Size = new System.Drawing.Size(262, 20);
            this.txtUser3.TabIndex = 397;
            this.txtUser3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkAllDivisions
            // 
            this.chkAllDivisions.Location = new System.Drawing.Point(530, 247);
            this.chkAllDivisions.Name = "chkAllDivisions";
            this.chkAllDivisions.Size = new System.Drawing.Size(118, 20);
            this.chkAllDivisions.TabIndex = 401;
            this.chkAllDivisions.TabStop = false;
            this.chkAllDivisions.Text = "All Divisions";
            // 
            // txtUser4
            // 
            this.txtUser4.AutoSize = false;
            this.txtUser4.Location = new System.Drawing.Point(519, 181);
            this.txtUser4.Name = "txtUser4";
            this.txtUser4.Size = new System.Drawing.Size(262, 20);
            this.txtUser4.TabIndex = 398;
            this.txtUser4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtTollFree
            // 
            this.txtTollFree.AlwaysInEditMode = true;
            this.txtTollFree.AutoSize = false;
            this.txtTollFree.Location = new System.Drawing.Point(111, 160);
            this.txtTollFree.Name = "txtTollFree";
            this.txtTollFree.Size = new System.Drawing.Size(121, 20);
            this.txtTollFree.TabIndex = 384;
            this.txtTollFree.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblUser4
            // 
            Appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblUser4.Appearance = Appearance25;
            this.lblUser4.AutoSize = true;
            this.lblUser4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUser4.Location = new System.Drawing.Point(421, 183);
            this.lblUser4.Name = "lblUser4";
            this.lblUser4.Size = new System.Drawing.Size(65, 14);
            this.lblUser4.TabIndex = 431;
            this.lblUser4.Text = "User Field 4";
            // 
            // UltraLabel1
            // 
            Appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel1.Appearance = Appearance27;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel1.Location = new System.Drawing.Point(9, 8);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(93, 14);
            this.UltraLabel1.TabIndex = 409;
            this.UltraLabel1.Text = "Company Name *";
            // 
            // UltraLabel9
            // 
            Appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel9.Appearance = Appearance28;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel9.Location = new System.Drawing.Point(9, 163);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(49, 14);
            this.UltraLabel9.TabIndex = 421;
            this.UltraLabel9.Text = "Toll Free";
            // 
            // txtZipCode
            // 
            this.txtZipCode.AutoSize = false;
            this.txtZipCode.Location = new System.Drawing.Point(111, 94);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.NullText = "Zip";
            Appearance34.ForeColor = System.Drawing.Color.DarkGray;
            Appearance34.TextHAlignAsString = "Center";
            this.txtZipCode.NullTextAppearance = Appearance34;
            this.txtZipCode.Size = new System.Drawing.Size(70, 20);
            this.txtZipCode.TabIndex = 381;
            this.txtZipCode.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtZipCode.Leave += new System.EventHandler(this.AxAeEntryBox7_Leave);
            // 
            // txtFax
            // 
            this.txtFax.AlwaysInEditMode = true;
            this.txtFax.AutoSize = false;
            this.txtFax.Location = new System.Drawing.Point(265, 138);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(119, 20);
            this.txtFax.TabIndex = 383;
            this.txtFax.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtFax.Enter += new System.EventHandler(this.AxAeEntryBox9_Enter);
            this.txtFax.Leave += new System.EventHandler(this.AxAeEntryBox9_Leave);
            // 
            // txtExtZip
            // 
            this.txtExtZip.AutoSize = false;
            this.txtExtZip.Location = new System.Drawing.Point(185, 94);
            this.txtExtZip.Name = "txtExtZip";
            this.txtExtZip.NullText = "+4";
            Appearance35.ForeColor = System.Drawing.Color.DarkGray;
            Appearance35.TextHAlignAsString = "Center";
            this.txtExtZip.NullTextAppearance = Appearance35;
            this.txtExtZip.Size = new System.Drawing.Size(47, 20);
            this.txtExtZip.TabIndex = 416;
            this.txtExtZip.TabStop = false;
            this.txtExtZip.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtPhone
            // 
            this.txtPhone.AlwaysInEditMode = true;
            this.txtPhone.AutoSize = false;
            this.txtPhone.Location = new System.Drawing.Point(111, 138);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(121, 20);
            this.txtPhone.TabIndex = 382;
            this.txtPhone.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtPhone.Enter += new System.EventHandler(this.AxAeEntryBox8_Enter);
            this.txtPhone.Leave += new System.EventHandler(this.AxAeEntryBox8_Leave);
            // 
            // txtState
            // 
            this.txtState.AutoSize = false;
            this.txtState.Enabled = false;
            this.txtState.Location = new System.Drawing.Point(344, 94);
            this.txtState.Name = "txtState";
            this.txtState.NullText = "State";
            Appearance29.ForeColor = System.Drawing.Color.DarkGray;
            Appearance29.TextHAlignAsString = "Center";
            this.txtState.NullTextAppearance = Appearance29;
            this.txtState.Size = new System.Drawing.Size(40, 20);
            this.txtState.TabIndex = 415;
            this.txtState.TabStop = false;
            this.txtState.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblLocation
            // 
            Appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblLocation.Appearance = Appearance30;
            this.lblLocation.AutoSize = true;
            this.lblLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLocation.Location = new System.Drawing.Point(9, 30);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(88, 14);
            this.lblLocation.TabIndex = 410;
            this.lblLocation.Text = "Location Name *";
            // 
            // UltraLabel7
            // 
            Appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel7.Appearance = Appearance31;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel7.Location = new System.Drawing.Point(9, 119);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(89, 14);
            this.UltraLabel7.TabIndex = 418;
            this.UltraLabel7.Text = "County/Tax Rate";
            // 
            // UltraLabel8
            // 
            Appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel8.Appearance = Appearance32;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel8.Location = new System.Drawing.Point(9, 140);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(37, 14);
            this.UltraLabel8.TabIndex = 420;
            this.UltraLabel8.Text = "Phone";
            // 
            // UltraLabel5
            // 
            Appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel5.Appearance = Appearance33;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel5.Location = new System.Drawing.Point(9, 74);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(55, 14);
            this.UltraLabel5.TabIndex = 412;
            this.UltraLabel5.Text = "Address 2";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.AutoSize = false;
            Appearance36.FontData.SizeInPoints = 7.75F;
            StateEditorButton1.Appearance = Appearance36;
            StateEditorButton1.Key = "Exempt";
            StateEditorButton1.Text = "Exempt";
            this.txtTaxRate.ButtonsRight.Add(StateEditorButton1);
            this.txtTaxRate.Location = new System.Drawing.Point(266, 116);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(118, 20);
            this.txtTaxRate.TabIndex = 419;
            this.txtTaxRate.TabStop = false;
            this.txtTaxRate.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtTaxRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxRate_KeyDown);
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            // 
            // ctlQuickCompany
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboDefTerms);
            this.Controls.Add(this.lblDefaultTerms);
            this.Controls.Add(this.cboSalesperson);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblSalesperson);
            this.Controls.Add(this.chkBarcode);
            this.Controls.Add(this.cboCorporateDivision);
            this.Controls.Add(this.cboCompanyType);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtLocationName);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.chkFurn);
            this.Controls.Add(this.lblNumberofEmployees);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.cboSalesTerritory);
            this.Controls.Add(this.grpPossibleMatches);
            this.Controls.Add(this.lblSalesTerritory);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.lblMarket);
            this.Controls.Add(this.chkArch);
            this.Controls.Add(this.lblUser1);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.cboReferred);
            this.Controls.Add(this.chkSub);
            this.Controls.Add(this.txtUser1);
            this.Controls.Add(this.txtUser2);
            this.Controls.Add(this.cboMarketType);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.lblUser2);
            this.Controls.Add(this.txtCounty);
            this.Controls.Add(this.lblReferredBy);
            this.Controls.Add(this.chkReg);
            this.Controls.Add(this.cboNumEmployees);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.lblUser3);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.txtUser3);
            this.Controls.Add(this.chkAllDivisions);
            this.Controls.Add(this.txtUser4);
            this.Controls.Add(this.txtTollFree);
            this.Controls.Add(this.lblUser4);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.txtExtZip);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.txtTaxRate);
            this.Name = "ctlQuickCompany";
            this.Size = new System.Drawing.Size(787, 587);
            this.Load += new System.EventHandler(this.QuickCompany_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboDefTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPossibleMatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNumEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTollFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        

        /// <summary>
        /// Used when there is no record to update: Caller stays null and CallerID stays 0, so Save
        /// skips the caller update.
        /// </summary>
        public ctlQuickCompany()
        {
            InitializeComponent();
            // Divisions must be loaded here because selecting one raises SelectionChanged, which
            // fills every other drop-down through PrivLoadDropDowns.
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            // The same user right sets both the tax box's ReadOnly flag and whether the Exempt
            // button can be toggled.
            txtTaxRate.ReadOnly = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtTaxRate.ButtonsRight["Exempt"]).Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            // The matches grid is cached in MatchesGrid so txtCompanyName_Leave can bind search
            // results to it directly.
            MatchesCTL = new GridTemplate(null, "", mirevik.DragRecordType.Company);
            MatchesCTL.Dock = DockStyle.Fill;
            grpPossibleMatches.Controls.Add(MatchesCTL);
            MatchesGrid = MatchesCTL.grid;
        }
        private DropCompanyLabel refCTL;
        /// <summary>
        /// Label chosen by the opener; Button3_Click compares it case-sensitively with fixed texts
        /// to pick which table gets the new company id.
        /// </summary>
        private string Caller;
        /// <summary>
        /// Key of the row that Save updates with the new company id; values of 0 or less skip that
        /// update.
        /// </summary>
        private int CallerID;
        /// <summary>
        /// Same setup as the default constructor, also recording the caller type, its row id and a
        /// label kept in cLabel.
        /// </summary>
        public ctlQuickCompany(string refType, int refID, UltraLabel refLabel)
        {
            InitializeComponent();
            Caller = refType;
            CallerID = refID;
            cLabel = refLabel;
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            txtTaxRate.ReadOnly = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtTaxRate.ButtonsRight["Exempt"]).Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            MatchesCTL = new GridTemplate(null, "", mirevik.DragRecordType.Company);
            MatchesCTL.Dock = DockStyle.Fill;
            grpPossibleMatches.Controls.Add(MatchesCTL);
            MatchesGrid = MatchesCTL.grid;
        }
        /// <summary>
        /// Same as the label overload, but the reference is kept in refCTL.
        /// </summary>
        public ctlQuickCompany(string refType, int refID, DropCompanyLabel refLabel)
        {
            InitializeComponent();
            Caller = refType;
            CallerID = refID;
            refCTL = refLabel;
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            txtTaxRate.ReadOnly = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtTaxRate.ButtonsRight["Exempt"]).Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Set Tax Exempt Status on Companies");
            MatchesCTL = new GridTemplate(null, "", mirevik.DragRecordType.Company);
            MatchesCTL.Dock = DockStyle.Fill;
            grpPossibleMatches.Controls.Add(MatchesCTL);
            MatchesGrid = MatchesCTL.grid;
        }
        /// <summary>
        /// Receives the CompanyID returned by the insert procedure.
        /// </summary>
        public delegate void NewQuickCompanyAddedHandler(int compID);

        /// <summary>
        /// Raised only when the insert returned an id above 0, after the salesperson, flag and
        /// caller writes and before the parent form closes.
        /// </summary>
        public event NewQuickCompanyAddedHandler NewQuickCompanyAdded;

        /// <summary>
        /// Prefills the form from Functions.curCop when its CompanyName is non-empty, for example
        /// when another screen passes on a name the user typed. Focus moves to the location name
        /// when that is blank, otherwise to the address.
        /// </summary>
        private void QuickCompany_Load(object sender, EventArgs e)
        {
            {
                if (!string.IsNullOrEmpty(Functions.curCop.CompanyName))
                {
                    txtCompanyName.Text = Functions.curCop.CompanyName;
                    txtLocationName.Text = Functions.curCop.LocationName;
                    txtAddress.Text = Functions.curCop.Address;
                    txtAddress2.Text = Functions.curCop.Address2;
                    txtZipCode.Text = Functions.curCop.Zip;
                    txtExtZip.Text = Functions.curCop.zip4;
                    txtPhone.Text = Functions.curCop.Phone;
                    txtURL.Text = Functions.curCop.Web;
                    // Runs after the zip text is set so the lookup sees it; a zip of four
                    // characters or fewer leaves zcode null, and Save then rejects the form.
                    LoadZip();
                    if (string.IsNullOrEmpty(Functions.curCop.LocationName))
                    {
                        txtLocationName.Focus();
                        txtLocationName.Select();
                    }
                    else
                    {
                        txtAddress.Focus();
                    }
                    // Clearing the name makes the hand-off one-shot, so the next control created
                    // does not prefill again.
                    Functions.curCop.CompanyName = "";

                }
            }
        }
        /// <summary>
        /// Reformats the phone text when focus leaves; the fax box uses the same helper on its own
        /// leave.
        /// </summary>
        private void AxAeEntryBox8_Leave(object sender, EventArgs e)
        {
            subs.FormatPhone2(txtPhone);
        }

        private void AxAeEntryBox9_Leave(object sender, EventArgs e)
        {
            subs.FormatPhone2(txtFax);
        }

        public void EnableLookup()
        {
        }
        /// <summary>
        /// Shared by LoadZip, which creates and fills it, the city-leave handler, which passes it
        /// to the new-zip dialog, and Save, which reads ZipCodeID.
        /// </summary>
        public ZipCode zcode;
        /// <summary>
        /// Remembers the city on entry so the leave handler can tell whether the user changed it;
        /// an empty city leaves the previous value in place.
        /// </summary>
        private void AxAeEntryBox5_Enter(object sender, EventArgs e)
        {
            if (txtCity.TextLength > 0)
                CurrentCity = txtCity.Text;
        }
        private string CurrentCity;
        /// <summary>
        /// Queries only when the city is non-empty, differs from the value remembered on entry, and
        /// a zip is present; for example entering and leaving with "Austin" unchanged does nothing.
        /// </summary>
        private void AxAeEntryBox5_Leave(object sender, EventArgs e)
        {
            if ((txtCity.Text ?? "") == "")
            {
            }
            else if ((txtCity.Text ?? "") == (CurrentCity ?? ""))
            {
            }
            else if ((txtZipCode.Text ?? "") == "")
            {
            }
            else
            {
                SqlConnection cn = new (Functions.ADONet);
                SqlCommand cmd = new ()
                {
                    Connection = cn
                };

                cn.Open();
                cmd.CommandText = "GetZipCodeFromCity @City, @Zip";
                cmd.Parameters.AddWithValue("@City", txtCity.Text);
                cmd.Parameters.AddWithValue("@Zip", txtZipCode.Text);
                SqlDataReader rd = cmd.ExecuteReader();
                // When the city and zip pair returns no row, the user is offered a dialog to add
                // the zip code, built on the current zcode.
                if (!rd.Read())
                {

                    NewZipCode p_Control = new (zcode);
                    subs.AddV7ToolWindowDialog(p_Control, "Add New Zip Code");

                }

                // The reader is closed before the connection because an open reader holds the
                // connection busy.
                rd.Close();
                cn.Close();
            }

            EnableLookup();
        }
        /// <summary>
        /// Passes the type text, this control and the division as an integer to the shared helper
        /// each time the company type changes.
        /// </summary>
        private void AxAeEntryBox10_SelectedValueChanged(object sender, EventArgs e)
        {

            subs.CheckRequireCompanyFields(cboCompanyType.Text, this, Conversions.ToInteger(cboCorporateDivision.Value));
        }

        private void AxAeEntryBox8_Enter(object sender, EventArgs e)
        {
            EnableLookup();
        }

        private void AxAeEntryBox9_Enter(object sender, EventArgs e)
        {
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            subs.CreateALink("http", "http://yellowpages.superpages.com/listings.jsp?SRC=&STYPE=S&PG=L&CB=&R=N&C=&N=" + Strings.Replace(txtCompanyName.Text, " ", "+") + "&T=" + Strings.Replace(txtCity.Text, " ", "+") + "&S=" + txtState.Text + "&PS=15&search=Find+It", "Map");
        }

        /// <summary>
        /// Each time the zip box loses focus the lookup runs again, so a changed zip refreshes
        /// city, state, county and tax rate.
        /// </summary>
        private void AxAeEntryBox7_Leave(object sender, EventArgs e)
        {

            LoadZip();



        }

        /// <summary>
        /// Lookup waits until the zip text is longer than four characters, for example "9021" is
        /// skipped and "90210" is looked up. The ZipCode object is created when needed and reused for
        /// later lookups, and a shorter zip clears it. Saving relies on its ZipCodeID being non-zero.
        /// </summary>
        public void LoadZip()
        {
            if (txtZipCode.TextLength > 4)
            {
                if (zcode == null)
                {
                    zcode = new ZipCode(txtCity, txtState, txtZipCode, txtCounty, txtTaxRate);
                }
                zcode.LookupZip(txtZipCode.Text,  zcode);
            }
            else
            {
                zcode = null;
            }
        }

        /// <summary>
        /// Saves the new company after checking required fields in a fixed order, and only the
        /// first failing check shows a message. A field counts as required when its label text
        /// contains " *", so whatever sets those labels for the company type decides what gets
        /// checked here. The connection is opened before validation and is disposed when the method
        /// exits on any path, including the early return from the duplicate prompt.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            using SqlConnection cn = new (Functions.ADONet);
            // One command object is reused for the duplicate check, the insert and every follow-up
            // statement; its parameters are cleared between uses.
            SqlCommand cmd = new ("", cn);
            cn.Open();



            // Company name and address are checked regardless of label markers; the single |
            // evaluates both lengths but the result is the same as ||.
            if (txtCompanyName.TextLength == 0 | txtAddress.TextLength == 0)
            {
                Interaction.MsgBox("Company Name and Address are required fields.  Please try again.", MsgBoxStyle.OkOnly);
            }
            else if (zcode == null || zcode.ZipCodeID == 0)
            {
                // zcode is null when the zip was never looked up or is four characters or fewer; a
                // ZipCodeID of 0 is treated the same way.
                Interaction.MsgBox("The zip code you entered is not valid.  Please enter a valid zip code and try saving again.", MsgBoxStyle.OkOnly);
            }
            else if (lblMarket.Text.Contains(" *") && cboMarketType.TextLength == 0)
            {
                Interaction.MsgBox("Market Type is Required for This Company Type", MsgBoxStyle.OkOnly);
            }
            else if (lblReferredBy.Text.Contains(" *") && cboReferred.TextLength == 0)
            {
                Interaction.MsgBox("Referred By is Required for This Company Type", MsgBoxStyle.OkOnly);
            }
            else if (lblSalesTerritory.Text.Contains(" *") && cboSalesTerritory.TextLength == 0)
            {
                Interaction.MsgBox("Sales Territory is Required for This Company Type", MsgBoxStyle.OkOnly);
            }
            else if (lblLocation.Text.Contains(" *") && txtLocationName.TextLength == 0)
            {
                Interaction.MsgBox("Location Name is Required for This Company Type", MsgBoxStyle.OkOnly);
            }
            else if (lblStatus.Text.Contains(" *") && cboStatus.TextLength == 0)
            {
                Interaction.MsgBox("Company Status is Required for This Company Type", MsgBoxStyle.OkOnly);
            }
            else if (lblNumberofEmployees.Text.Contains(" *") && cboNumEmployees.TextLength == 0)
            {
                Interaction.MsgBox("Number of Employees is Required for This Company Type", MsgBoxStyle.OkOnly);
            }
            else if (lblDefaultTerms.Text.Contains(" *") && cboDefTerms.TextLength == 0)
            {
                Interaction.MsgBox("Default Terms is Required for This Company Type", MsgBoxStyle.OkOnly);
            }
            else if (lblUser1.Text.Contains(" *") && txtUser1.TextLength == 0)
            {
                // The message repeats the label text with its marker, for example "User Field 1 *"
                // gives "User Field 1 * is Required for this company type".
                Interaction.MsgBox(lblUser1.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
            }
            else if (lblUser2.Text.Contains(" *") && txtUser2.TextLength == 0)
            {
                Interaction.MsgBox(lblUser2.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
            }
            else if (lblUser3.Text.Contains(" *") && txtUser3.TextLength == 0)
            {
                Interaction.MsgBox(lblUser3.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
            }
            else if (lblUser4.Text.Contains(" *") && txtUser4.TextLength == 0)
            {
                Interaction.MsgBox(lblUser4.Text + " is Required for this company type", MsgBoxStyle.OkOnly);
            }
            else
            {
                {
                    // Any non-null scalar counts as a duplicate; answering No returns before
                    // anything is written, and the using declaration still disposes the
                    // connection.
                    cmd.CommandText = "CheckExistingCompany3 @CompanyName, @Address";
                    cmd.Parameters.AddWithValue("@CompanyName", txtCompanyName.Text);
                    cmd.Parameters.AddWithValue("@Address", txtAddress.Text);
                    if (cmd.ExecuteScalar() != null)
                    {
                        if (Interaction.MsgBox("There appears to be another company with the same name and address, would you like to add this one anyway?", MsgBoxStyle.YesNo, "Confirm Duplicate Entry") == MsgBoxResult.No)
                            return;
                    }
                    // Clearing matters because the duplicate check's @CompanyName and @Address
                    // would otherwise remain and collide with the procedure's own parameters.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "InsertNewCompanyLocationVersion7";
                    // With CommandType.StoredProcedure the parameters bind by name, so their order
                    // here does not matter but each name must match the procedure.
                    SqlParameter param = new ("@UserID", Functions.UserID);
                    cmd.Parameters.Add(param);

                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandType = CommandType.StoredProcedure;

                    param = new SqlParameter("@CompanyName", txtCompanyName.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@LocationName", txtLocationName.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@Address", txtAddress.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@Address2", txtAddress2.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@ZipCodeID", zcode.ZipCodeID);
                    cmd.Parameters.Add(param);
                    // Check states cast to short send the enum's numeric value: 0 unchecked, 1
                    // checked, 2 indeterminate.
                    param = new SqlParameter("@TaxExempt", (short)((Infragistics.Win.UltraWinEditors.StateEditorButton)txtTaxRate.ButtonsRight["Exempt"]).CheckState);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@InstallationVendor", (short)chkSub.CheckState);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@ExtZip", txtExtZip.Text);
                    cmd.Parameters.Add(param);
                    // SIC and the bill-to attention are always sent empty, and the default
                    // remit-to and AP account as database null.
                    param = new SqlParameter("@SIC", "");
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@MainPhone", txtPhone.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@MainFax", txtFax.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@CompanyType", cboCompanyType.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@WebSite", txtURL.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@SalesTerritory", cboSalesTerritory.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@ReferredBy", cboReferred.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@Status", cboStatus.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@Number_of_Employees", cboNumEmployees.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@MarketType", cboMarketType.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@User1", txtUser1.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@User2", txtUser2.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@User3", txtUser3.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@User4", txtUser4.Text);
                    cmd.Parameters.Add(param);
                    // The division's Value object is passed as-is, so its runtime type decides the
                    // SQL type.
                    param = new SqlParameter("@CorporateDivisionID", cboCorporateDivision.Value);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@TollFree", txtTollFree.Text);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@DefaultTerms", cboDefTerms.Text);
                    cmd.Parameters.Add(param);
                    // Boxing the zero to object selects the value overload; a constant 0 would
                    // otherwise convert to SqlDbType and pick the type overload instead.
                    param = new SqlParameter("@AllSalespeople", (object)(short)0);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@IsArchitect", (short)chkArch.CheckState);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@IsFurnitureDealer", (short)chkFurn.CheckState);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@RegisteredAccount", (short)chkReg.CheckState);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@DefaultBillToRemitTo", DBNull.Value);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@IsWarehouse", (short)chkWarehouse.CheckState);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@DefaultBillToAttention", "");
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@AllowOtherDivisions", (short)chkAllDivisions.CheckState);
                    cmd.Parameters.Add(param);
                    param = new SqlParameter("@DefaultAPAccount", DBNull.Value);
                    cmd.Parameters.Add(param);
                    // The procedure's first column of the first row is taken as the new company id
                    // and converted to int.
                    int compID = Conversions.ToInteger(cmd.ExecuteScalar());
                    cmd.Parameters.Clear();
                    // Back to plain text because every statement that follows is built as a
                    // command string.
                    cmd.CommandType = CommandType.Text;

                    if (compID > 0 == true)
                    {
                        // The new id and name are also stored in the Functions globals for other
                        // screens to read.
                        Functions.CompanyID = compID;
                        Functions.CompName = txtCompanyName.Text;
                        {
                            // The "All Salespeople" entry adds every salesperson of the chosen
                            // division and then queues AllSalesOnCompany; any other entry adds one
                            // salesperson by name through a parameter.
                            if ((cboSalesperson.Text ?? "") == "All Salespeople")
                            {
                                cmd.CommandText = Conversions.ToString("AddAllSalespeopletoCompany " + Functions.CompanyID.ToString() + "," + cboCorporateDivision.Value);
                                cmd.ExecuteNonQuery();
                                cmd.CommandText = "AllSalesOnCompany " + Functions.CompanyID.ToString();
                            }
                            else
                            {
                                cmd.CommandText = "AddSalespersontoCompany " + Functions.CompanyID.ToString() + ", @Salesperson";
                                cmd.Parameters.AddWithValue("@Salesperson", cboSalesperson.Text);
                            }
                            // Runs whatever is now in CommandText, which in the all-salespeople
                            // branch is the second of its two statements.
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Update Companies set isfarm = " + Conversions.ToString(chkBarcode.CheckState) + " where companyid = " + Functions.CompanyID.ToString();
                            cmd.ExecuteNonQuery();



                            // Maps the caller label to the table and column that receive the new
                            // id, with null treated as "". Example: Caller "Service Ticket Bill
                            // To", CallerID 57 and compID 1200 build "Update ServiceTickets set
                            // BillToCompanyID = 1200 where ServiceTicketID = 57".
                            switch (Caller ?? "")
                            {
                                case "Project End User":
                                    {
                                        cmd.CommandText = "Update Projects set CompanyID = " + compID + " where ProjectID = " + CallerID;
                                        break;
                                    }

                                case "Project Bill To":
                                    {
                                        cmd.CommandText = "Update ProjectOrderEntry set CompanyID = " + compID + " where ProjectOrderID = " + CallerID;
                                        break;
                                    }

                                case "Project Ship To":
                                    {
                                        cmd.CommandText = "Update ProjectOrderEntry set ShipTo = " + compID + " where ProjectOrderID = " + CallerID;
                                        break;
                                    }

                                case "PO Ship To":
                                    {
                                        cmd.CommandText = "Update ProjectPurchaseOrders set CompanyID = " + compID + " where POID = " + CallerID;
                                        break;
                                    }

                                case "Help Desk End User":
                                    {
                                        cmd.CommandText = "Update HelpDeskIncidents set CompanyID = " + compID + " where HelpDeskIncidentID = " + CallerID;
                                        break;
                                    }

                                case "Service Ticket End User":
                                    {
                                        cmd.CommandText = "Update ServiceTickets set CompanyID = " + compID + " where ServiceTicketID = " + CallerID;
                                        break;
                                    }

                                case "Service Ticket Bill To":
                                    {
                                        cmd.CommandText = "Update ServiceTickets set BillToCompanyID = " + compID + " where ServiceTicketID = " + CallerID;
                                        break;
                                    }

                                case "Service Agreement End User":
                                    {
                                        cmd.CommandText = "Update ServiceAgreements set CompanyID = " + compID + " where ServiceAgreementID = " + CallerID;
                                        break;
                                    }

                                case "Service Agreement Bill To":
                                    {
                                        cmd.CommandText = "Update ServiceAgreements set BillToCompany = " + compID + " where ServiceAgreementID = " + CallerID;
                                        break;
                                    }

                                case "Serviceable Item End User":
                                    {
                                        cmd.CommandText = "Update Equipment set CompanyID = " + compID + " where EquipmentID = " + CallerID;
                                        break;
                                    }

                                // Here the calling row is itself a company, and the new company
                                // becomes its default bill-to/remit-to.
                                case "Company Bill To":
                                    {
                                        cmd.CommandText = "Update Companies set DefaultBillToRemitTo = " + compID + " where CompanyID = " + CallerID;
                                        break;
                                    }
                            }

                            // The caller update is sent only for a positive CallerID, so the
                            // default constructor never reaches it.
                            if (CallerID > 0 && !string.IsNullOrEmpty(cmd.CommandText))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        NewQuickCompanyAdded?.Invoke(compID);
                    }
                    // The connection is closed and the hosting form dismissed once the insert has
                    // run, whether or not it returned a usable id.
                    cn.Close();
                    ParentForm.Close();
                }
            }
        }

        /// <summary>
        /// Fires when the division selection changes and refills every division-dependent list.
        /// </summary>
        private void TextComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrivLoadDropDowns();
        }

        /// <summary>
        /// Each list is reloaded for the current division by its list name. Each combo goes through
        /// a local passed by ref, and whatever reference the helper leaves is stored back into the
        /// field; salespeople are loaded last with their own helper.
        /// </summary>
        public void PrivLoadDropDowns()
        {

            Infragistics.Win.UltraWinEditors.UltraComboEditor typeCombo = cboCompanyType;

            subs.LoadDropDownInfra (Conversions.ToInteger(cboCorporateDivision.Value), ref typeCombo, "Company Types");
            cboCompanyType = typeCombo;
            
            Infragistics.Win.UltraWinEditors.UltraComboEditor statusCombo = cboStatus;
            subs.LoadDropDownInfra (Conversions.ToInteger(cboCorporateDivision.Value), ref statusCombo, "Company Statuses");
            cboStatus = statusCombo;

            Infragistics.Win.UltraWinEditors.UltraComboEditor referredCombo = cboReferred;
            subs.LoadDropDownInfra (Conversions.ToInteger(cboCorporateDivision.Value),ref referredCombo, "Referred By");
            cboReferred = referredCombo;

            Infragistics.Win.UltraWinEditors.UltraComboEditor termsCombo = cboDefTerms;
            subs.LoadDropDownInfra (Conversions.ToInteger(cboCorporateDivision.Value), ref termsCombo, "Terms of Sale");
            cboDefTerms = termsCombo;

            Infragistics.Win.UltraWinEditors.UltraComboEditor employeesCombo = cboNumEmployees;
            subs.LoadDropDownInfra (Conversions.ToInteger(cboCorporateDivision.Value), ref employeesCombo, "Number of Employees");
            cboNumEmployees = employeesCombo;

            Infragistics.Win.UltraWinEditors.UltraComboEditor territoryCombo = cboSalesTerritory;
            subs.LoadDropDownInfra (Conversions.ToInteger(cboCorporateDivision.Value), ref territoryCombo, "Sales Territories");
            cboSalesTerritory = territoryCombo;

            Infragistics.Win.UltraWinEditors.UltraComboEditor marketCombo = cboMarketType;
            subs.LoadDropDownInfra (Conversions.ToInteger(cboCorporateDivision.Value), ref marketCombo, "Market Types");
            cboMarketType = marketCombo;
            subs.LoadSalespeople(cboSalesperson, Conversions.ToInteger(cboCorporateDivision.Value));

        }

        /// <summary>
        /// Fills the matches grid with companies whose name contains the typed text, doubling
        /// single quotes so "O'Neil" becomes '%O''Neil%'. Users without the "View All Companies"
        /// right see only companies listed for their user id in companyaccess; an empty name
        /// matches every company they may see.
        /// </summary>
        private void txtCompanyName_Leave(object sender, EventArgs e)
        {
            string bqSQL;

            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Companies") == false)
            {
                bqSQL = "Select * from companynodebuilderview where companyname like '%" + Strings.Replace(txtCompanyName.Text, "'", "''") + "%' and CompanyID in (Select CompanyID from companyaccess where userid = " + em7User.CurrentUser.UserID.ToString() + ")";
            }
            else
            {
                bqSQL = "Select * from companynodebuilderview where companyname like '%" + Strings.Replace(txtCompanyName.Text, "'", "''") + "%'";
            }

            MatchesGrid.DataSource = subs.CreateDataTable(bqSQL);
            MatchesCTL.GridName = "Main Search Companies";


        }

        /// <summary>
        /// The grid control added to grpPossibleMatches; its GridName is set after each search.
        /// </summary>
        private GridTemplate MatchesCTL;
        private UltraGrid MatchesGrid;
        private UltraLabel cLabel;

        /// <summary>
        /// Every key is suppressed, so the tax rate cannot be typed; it changes only through the
        /// ZipCode object and the Exempt button.
        /// </summary>
        private void txtTaxRate_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }
    }
}
