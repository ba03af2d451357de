/*
 * Provides a panel for importing customers or vendors from QuickBooks for one corporate division,
 * with the defaults to apply to the imported records. The constructor fills the division list.
 * Picking Customers/Vendors or a division calls LoadImportDropDowns to refill the
 * division-specific lists. The import button hands ls to AsyncButtonHelper.RunAsync; ls awaits
 * ImportCustomers, which validates the inputs, awaits Subs.GetQBPath for the division, then runs
 * one of four Customer methods chosen by the recovery checkbox and the option set. The checkbox
 * handlers keep the two inactive options exclusive and lock the salesperson box while all
 * salespeople is checked.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;

using System.Threading.Tasks;

namespace lorleVo
{
    [DesignerGenerated]
    public class ctlImportCustomersFromQB : UserControl
    {
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Holds the items "Customers" and "Vendors"; CheckedIndex 1 is Vendors, and the import
        /// code compares CheckedItem.ToString() with those two strings to pick a branch.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboReferred;

	    internal Infragistics.Win.Misc.UltraLabel lblReferredBy;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboStatus;

	    internal Infragistics.Win.Misc.UltraLabel lblSalesperson;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType;

	    internal Infragistics.Win.Misc.UltraLabel lblSalesTerritory;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson;

	    internal Infragistics.Win.Misc.UltraLabel lblMarket;

	    internal Infragistics.Win.Misc.UltraLabel lblDivision;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyType;

	    internal Infragistics.Win.Misc.UltraLabel lblCompanyType;

	    internal Infragistics.Win.Misc.UltraLabel lblStatus;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTerritory;

	    internal Infragistics.Win.Misc.UltraButton btnImport;

	    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImportContacts;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContactType;

	    internal Infragistics.Win.Misc.UltraLabel UltraLabel24;

	    internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContactStatus;

	    internal Infragistics.Win.Misc.UltraLabel UltraLabel21;

	    internal Infragistics.Win.Misc.UltraLabel Label19;

	    internal Infragistics.Win.Misc.UltraLabel Label18;

	    internal Infragistics.Win.Misc.UltraLabel Label17;

	    internal Infragistics.Win.Misc.UltraLabel UltraLabel2;

	    internal Infragistics.Win.Misc.UltraLabel UltraLabel3;

	    internal Infragistics.Win.Misc.UltraLabel UltraLabel4;

	    /// <summary>
	    /// When checked, the salesperson box is cleared and made read-only; validation accepts
	    /// either this or a chosen salesperson.
	    /// </summary>
	    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllSalespeople;

	    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDivsShared;

	    /// <summary>
	    /// When checked, the import runs the Recover methods instead of the Import methods.
	    /// </summary>
	    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRecovery;

	    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlyInactive;

	    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;

	    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeSalesTerms;

	    /// <summary>
	    /// Shown only while Vendors is chosen, and passed only to ImportVendors1Async.
	    /// </summary>
	    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendAcknowledgements;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
	        // The finally block makes sure base.Dispose runs even if disposing the container
	        // throws.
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
        /// All properties are set between the BeginInit and EndInit calls. The event handlers the
        /// rest of the class relies on are attached here.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
	        Infragistics.Win.ValueListItem a = new Infragistics.Win.ValueListItem();
	        Infragistics.Win.ValueListItem c = new Infragistics.Win.ValueListItem();
	        Infragistics.Win.Appearance e = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance f = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance g = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance i = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance o = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance r = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance s = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance v = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance w = new Infragistics.Win.Appearance();

            this.UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cboReferred = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblReferredBy = new Infragistics.Win.Misc.UltraLabel();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSalesperson = new Infragistics.Win.Misc.UltraLabel();
            this.cboMarketType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            this.cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblMarket = new Infragistics.Win.Misc.UltraLabel();
            this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this.cboCompanyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompanyType = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.cboSalesTerritory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.chkImportContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboContactType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.cboContactStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.Label19 = new Infragistics.Win.Misc.UltraLabel();
            this.Label18 = new Infragistics.Win.Misc.UltraLabel();
            this.Label17 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAllSalespeople = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAllDivsShared = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRecovery = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOnlyInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeSalesTerms = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSendAcknowledgements = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSalespeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDivsShared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecovery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSalesTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendAcknowledgements)).BeginInit();
            this.SuspendLayout();

            this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            a.DataValue = "Customers";
            a.DisplayText = "Customers";
            c.DataValue = "Vendors";
            this.UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { a, c });
            this.UltraOptionSet1.ItemSpacingHorizontal = 20;
            this.UltraOptionSet1.Location = new Point(142, 9);
            this.UltraOptionSet1.Name = "UltraOptionSet1";
            this.UltraOptionSet1.Size = new Size(223, 17);
            this.UltraOptionSet1.TabIndex = 0;
            this.UltraOptionSet1.ValueChanged += new EventHandler(this.UltraOptionSet1_ValueChanged);

            this.cboReferred.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboReferred.AutoSize = false;
            this.cboReferred.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            e.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboReferred.ButtonAppearance = e;
            this.cboReferred.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboReferred.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboReferred.Location = new Point(142, 304);
            this.cboReferred.Name = "cboReferred";
            this.cboReferred.Size = new Size(280, 20);
            this.cboReferred.TabIndex = 336;
            this.cboReferred.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.lblReferredBy.AutoSize = true;
            this.lblReferredBy.Font = new Font("Tahoma", 8f);
            this.lblReferredBy.ImeMode = ImeMode.NoControl;
            this.lblReferredBy.Location = new Point(18, 307);
            this.lblReferredBy.Name = "lblReferredBy";
            this.lblReferredBy.Size = new Size(61, 15);
            this.lblReferredBy.TabIndex = 342;
            this.lblReferredBy.Text = "Referred By";
            this.lblReferredBy.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCorporateDivision.AutoSize = false;
            this.cboCorporateDivision.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            f.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboCorporateDivision.ButtonAppearance = f;
            this.cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCorporateDivision.Location = new Point(142, 134);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new Size(280, 20);
            this.cboCorporateDivision.TabIndex = 330;
            this.cboCorporateDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.cboCorporateDivision.SelectionChanged += new EventHandler(this.cboCorporateDivision_SelectionChanged);

            this.cboStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoSize = false;
            this.cboStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            g.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboStatus.ButtonAppearance = g;
            this.cboStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStatus.Location = new Point(142, 281);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(280, 20);
            this.cboStatus.TabIndex = 335;
            this.cboStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.lblSalesperson.AutoSize = true;
            this.lblSalesperson.Font = new Font("Tahoma", 8f);
            this.lblSalesperson.ImeMode = ImeMode.NoControl;
            this.lblSalesperson.Location = new Point(18, 191);
            this.lblSalesperson.Name = "lblSalesperson";
            this.lblSalesperson.Size = new Size(71, 15);
            this.lblSalesperson.TabIndex = 343;
            this.lblSalesperson.Text = "Salesperson *";
            this.lblSalesperson.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.cboMarketType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboMarketType.AutoSize = false;
            this.cboMarketType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            i.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboMarketType.ButtonAppearance = i;
            this.cboMarketType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboMarketType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboMarketType.Location = new Point(142, 258);
            this.cboMarketType.Name = "cboMarketType";
            this.cboMarketType.Size = new Size(280, 20);
            this.cboMarketType.TabIndex = 334;
            this.cboMarketType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.lblSalesTerritory.AutoSize = true;
            this.lblSalesTerritory.Font = new Font("Tahoma", 8f);
            this.lblSalesTerritory.ImeMode = ImeMode.NoControl;
            this.lblSalesTerritory.Location = new Point(18, 236);
            this.lblSalesTerritory.Name = "lblSalesTerritory";
            this.lblSalesTerritory.Size = new Size(74, 15);
            this.lblSalesTerritory.TabIndex = 339;
            this.lblSalesTerritory.Text = "Sales Territory";
            this.lblSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.cboSalesperson.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSalesperson.AutoSize = false;
            this.cboSalesperson.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            o.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboSalesperson.ButtonAppearance = o;
            this.cboSalesperson.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboSalesperson.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSalesperson.Location = new Point(142, 190);
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.Size = new Size(280, 20);
            this.cboSalesperson.SyncWithCurrencyManager = true;
            this.cboSalesperson.TabIndex = 332;
            this.cboSalesperson.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.lblMarket.AutoSize = true;
            this.lblMarket.Font = new Font("Tahoma", 8f);
            this.lblMarket.ImeMode = ImeMode.NoControl;
            this.lblMarket.Location = new Point(18, 258);
            this.lblMarket.Name = "lblMarket";
            this.lblMarket.Size = new Size(64, 15);
            this.lblMarket.TabIndex = 340;
            this.lblMarket.Text = "Market Type";
            this.lblMarket.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.lblDivision.AutoSize = true;
            this.lblDivision.Font = new Font("Tahoma", 8f);
            this.lblDivision.ImeMode = ImeMode.NoControl;
            this.lblDivision.Location = new Point(18, 138);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new Size(77, 15);
            this.lblDivision.TabIndex = 337;
            this.lblDivision.Text = "Corp Division *";
            this.lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.cboCompanyType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCompanyType.AutoSize = false;
            this.cboCompanyType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            r.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboCompanyType.ButtonAppearance = r;
            this.cboCompanyType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboCompanyType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCompanyType.Location = new Point(142, 167);
            this.cboCompanyType.Name = "cboCompanyType";
            this.cboCompanyType.Size = new Size(280, 20);
            this.cboCompanyType.TabIndex = 331;
            this.cboCompanyType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.lblCompanyType.AutoSize = true;
            this.lblCompanyType.Font = new Font("Tahoma", 8f);
            this.lblCompanyType.ImeMode = ImeMode.NoControl;
            this.lblCompanyType.Location = new Point(18, 169);
            this.lblCompanyType.Name = "lblCompanyType";
            this.lblCompanyType.Size = new Size(86, 15);
            this.lblCompanyType.TabIndex = 338;
            this.lblCompanyType.Text = "Company Type *";
            this.lblCompanyType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("Tahoma", 8f);
            this.lblStatus.ImeMode = ImeMode.NoControl;
            this.lblStatus.Location = new Point(18, 283);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(34, 15);
            this.lblStatus.TabIndex = 341;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.cboSalesTerritory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSalesTerritory.AutoSize = false;
            this.cboSalesTerritory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            s.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboSalesTerritory.ButtonAppearance = s;
            this.cboSalesTerritory.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboSalesTerritory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSalesTerritory.Location = new Point(142, 235);
            this.cboSalesTerritory.Name = "cboSalesTerritory";
            this.cboSalesTerritory.Size = new Size(280, 20);
            this.cboSalesTerritory.TabIndex = 333;
            this.cboSalesTerritory.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.btnImport.Location = new Point(339, 483);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(83, 23);
            this.btnImport.TabIndex = 344;
            this.btnImport.Text = "Begin Import";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);

            this.chkImportContacts.Location = new Point(146, 355);
            this.chkImportContacts.Name = "chkImportContacts";
            this.chkImportContacts.Size = new Size(263, 20);
            this.chkImportContacts.TabIndex = 345;
            this.chkImportContacts.Text = "Contacts are also in QuickBooks";

            this.cboContactType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboContactType.AutoSize = false;
            this.cboContactType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            v.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboContactType.ButtonAppearance = v;
            this.cboContactType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboContactType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboContactType.Location = new Point(142, 381);
            this.cboContactType.Name = "cboContactType";
            this.cboContactType.Size = new Size(280, 20);
            this.cboContactType.TabIndex = 380;
            this.cboContactType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.UltraLabel24.ImeMode = ImeMode.NoControl;
            this.UltraLabel24.Location = new Point(18, 385);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new Size(97, 15);
            this.UltraLabel24.TabIndex = 381;
            this.UltraLabel24.Text = "Contact Type *";

            this.cboContactStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboContactStatus.AutoSize = false;
            this.cboContactStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            w.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboContactStatus.ButtonAppearance = w;
            this.cboContactStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboContactStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboContactStatus.Location = new Point(142, 404);
            this.cboContactStatus.Name = "cboContactStatus";
            this.cboContactStatus.Size = new Size(280, 20);
            this.cboContactStatus.TabIndex = 383;
            this.cboContactStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;

            this.UltraLabel21.ImeMode = ImeMode.NoControl;
            this.UltraLabel21.Location = new Point(18, 408);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new Size(103, 15);
            this.UltraLabel21.TabIndex = 384;
            this.UltraLabel21.Text = "Contact Status *";

            this.Label19.Location = new Point(220, 332);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(18, 19);
            this.Label19.TabIndex = 387;
            this.Label19.Text = "of";
            this.Label19.Visible = false;
            this.Label18.Location = new Point(146, 332);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(72, 19);
            this.Label18.TabIndex = 386;
            this.Label18.Visible = false;
            this.Label17.Location = new Point(240, 332);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(72, 19);
            this.Label17.TabIndex = 385;
            this.Label17.Visible = false;

            this.UltraLabel2.Location = new Point(220, 435);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(18, 19);
            this.UltraLabel2.TabIndex = 390;
            this.UltraLabel2.Text = "of";
            this.UltraLabel2.Visible = false;
            this.UltraLabel3.Location = new Point(146, 435);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(72, 19);
            this.UltraLabel3.TabIndex = 389;
            this.UltraLabel3.Visible = false;
            this.UltraLabel4.Location = new Point(240, 435);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new Size(72, 19);
            this.UltraLabel4.TabIndex = 388;
            this.UltraLabel4.Visible = false;

            this.chkAllSalespeople.Location = new Point(146, 213);
            this.chkAllSalespeople.Name = "chkAllSalespeople";
            this.chkAllSalespeople.Size = new Size(226, 20);
            this.chkAllSalespeople.TabIndex = 391;
            this.chkAllSalespeople.Text = "All Salespeople Can Access";
            this.chkAllSalespeople.CheckedChanged += new EventHandler(this.chkAllSalespeople_CheckedChanged);

            this.chkAllDivsShared.Location = new Point(146, 455);
            this.chkAllDivsShared.Name = "chkAllDivsShared";
            this.chkAllDivsShared.Size = new Size(232, 20);
            this.chkAllDivsShared.TabIndex = 392;
            this.chkAllDivsShared.Text = "All Corp Divs Share Same QB File";

            this.chkRecovery.Location = new Point(7, 486);
            this.chkRecovery.Name = "chkRecovery";
            this.chkRecovery.Size = new Size(232, 20);
            this.chkRecovery.TabIndex = 393;
            this.chkRecovery.Text = "Recover Missing Locations Using QB";

            this.chkOnlyInactive.Location = new Point(142, 108);
            this.chkOnlyInactive.Name = "chkOnlyInactive";
            this.chkOnlyInactive.Size = new Size(232, 20);
            this.chkOnlyInactive.TabIndex = 394;
            this.chkOnlyInactive.Text = "Only Import Inactive Companies";
            this.chkOnlyInactive.CheckedChanged += new EventHandler(this.chkOnlyInactive_CheckedChanged);

            this.chkIncludeInactive.Location = new Point(142, 84);
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.Size = new Size(232, 20);
            this.chkIncludeInactive.TabIndex = 395;
            this.chkIncludeInactive.Text = "Include Inactive Companies";
            this.chkIncludeInactive.CheckedChanged += new EventHandler(this.chkIncludeInactive_CheckedChanged);

            this.chkIncludeSalesTerms.Location = new Point(142, 58);
            this.chkIncludeSalesTerms.Name = "chkIncludeSalesTerms";
            this.chkIncludeSalesTerms.Size = new Size(144, 20);
            this.chkIncludeSalesTerms.TabIndex = 396;
            this.chkIncludeSalesTerms.Text = "Include Sales Terms";

            this.chkSendAcknowledgements.Location = new Point(142, 32);
            this.chkSendAcknowledgements.Name = "chkSendAcknowledgements";
            this.chkSendAcknowledgements.Size = new Size(158, 20);
            this.chkSendAcknowledgements.TabIndex = 397;
            this.chkSendAcknowledgements.Text = "Send Acknowledgements";

            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.chkSendAcknowledgements);
            this.Controls.Add(this.chkIncludeSalesTerms);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.chkOnlyInactive);
            this.Controls.Add(this.chkRecovery);
            this.Controls.Add(this.chkAllDivsShared);
            this.Controls.Add(this.chkAllSalespeople);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.cboContactStatus);
            this.Controls.Add(this.UltraLabel21);
            this.Controls.Add(this.cboContactType);
            this.Controls.Add(this.UltraLabel24);
            this.Controls.Add(this.chkImportContacts);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.cboReferred);
            this.Controls.Add(this.lblReferredBy);
            this.Controls.Add(this.cboCorporateDivision);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.lblSalesperson);
            this.Controls.Add(this.cboMarketType);
            this.Controls.Add(this.lblSalesTerritory);
            this.Controls.Add(this.cboSalesperson);
            this.Controls.Add(this.lblMarket);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.cboCompanyType);
            this.Controls.Add(this.lblCompanyType);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cboSalesTerritory);
            this.Controls.Add(this.UltraOptionSet1);
            this.Font = new Font("Tahoma", 8.25f);
            this.Name = "ctlImportCustomersFromQB";
            this.Size = new Size(432, 520);

            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSalespeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDivsShared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecovery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSalesTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendAcknowledgements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Refills the lists before the acknowledgement checkbox is adjusted.
        /// </summary>
        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            this.LoadImportDropDowns();
	        if (this.UltraOptionSet1.CheckedIndex == 1)
	        {
		        this.chkSendAcknowledgements.Visible = true;
	        }
	        else
	        {
                // Unchecked before hiding, so switching back to Vendors starts with it cleared.
                this.chkSendAcknowledgements.Checked = false;
                this.chkSendAcknowledgements.Visible = false;
	        }
        }

        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            this.LoadImportDropDowns();
        }

        /// <summary>
        /// Does nothing unless both a division and an option are selected, so the lists keep their
        /// old items until then.
        /// </summary>
        public void LoadImportDropDowns()
        {
	        if (this.cboCorporateDivision.SelectedIndex > -1 && this.UltraOptionSet1.CheckedIndex > -1)
	        {
		        // Customers get company types from the division. Vendors get one fixed "Vendor"
		        // entry, selected and read-only, which passes the company-type check in
		        // ImportCustomers.
		        if (this.UltraOptionSet1.CheckedItem.ToString() == "Customers")
		        {
			        Subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), this.cboCompanyType, "Company Types");
                    this.cboCompanyType.ReadOnly = false;
		        }
		        else
		        {
			        this.cboCompanyType.Items.Clear();
			        this.cboCompanyType.Items.Add("Vendor");
			        this.cboCompanyType.SelectedIndex = 0;
                    this.cboCompanyType.ReadOnly = true;
		        }

		        // Every lookup is keyed by the division value, which must convert to an integer
		        // through Conversions.ToInteger.
		        Subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), this.cboStatus, "Company Statuses");
		        Subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), this.cboReferred, "Referred By");
		        Subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), this.cboSalesTerritory, "Sales Territories");
		        Subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), this.cboMarketType, "Market Types");
		        Subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), this.cboContactType, "Contact Types");
		        Subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), this.cboContactStatus, "Contact Statuses");
		        Subs.LoadSalespeople(this.cboSalesperson, Conversions.ToInteger(this.cboCorporateDivision.Value));
	        }
        }

        public ctlImportCustomersFromQB()
        {
	        InitializeComponent();
            // Runs after InitializeComponent because the combo must exist. If filling it raises
            // SelectionChanged, LoadImportDropDowns returns at once while no option is checked.
            Subs.LoadCorporateDivisionsInfra(cboCorporateDivision);

            chkSendAcknowledgements.Visible = false;
            // The shared-file option is shown only when QBOProxy.qboActive is false.
            chkAllDivsShared.Visible = !QBOProxy.qboActive;
        }

        /// <summary>
        /// The checks run in order: division, company type, then salesperson. Each failure shows a
        /// message and returns before the cursor or any QuickBooks call is touched.
        /// </summary>
        private async Task ImportCustomers()
        {
            if (cboCorporateDivision.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must specify a corporate division to continue.", MsgBoxStyle.OkOnly);
                return;
            }

            if (cboCompanyType.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must supply a company type to continue.", MsgBoxStyle.OkOnly);
                return;
            }
            // For example, if all salespeople is unchecked and no salesperson is picked, the
            // import stops here.
            if (chkAllSalespeople.CheckState == CheckState.Unchecked && cboSalesperson.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must choose either all salespeople checkbox or a salesperson from the drop down box to continue.", MsgBoxStyle.OkOnly);
                return;
            }

            // Both branches set the wait cursor, await Subs.GetQBPath for the division, and create
            // a Customer before running the chosen method.
            if (chkRecovery.Checked == false)
            {
                Cursor.Current = Cursors.WaitCursor;
                await Subs.GetQBPath(Conversions.ToInteger(cboCorporateDivision.Value));
                Customer c = new Customer();

                if (UltraOptionSet1.CheckedItem.ToString() == "Customers")
                {
                    await c.ImportCustomers1Async(cboCompanyType.Text, cboSalesperson.Text, chkAllSalespeople.Checked, cboSalesTerritory.Text, cboMarketType.Text, cboStatus.Text, cboReferred.Text, chkImportContacts.Checked, cboContactType.Text, cboContactStatus.Text, em7User.CurrentUser.UserID, chkAllDivsShared.Checked, chkIncludeInactive.Checked, chkOnlyInactive.Checked, chkIncludeSalesTerms.Checked);
                }
                else if (UltraOptionSet1.CheckedItem.ToString() == "Vendors")
                {
                    // The vendor import takes the same arguments as the customer import plus the
                    // acknowledgement flag.
                    await c.ImportVendors1Async(cboCompanyType.Text, cboSalesperson.Text, chkAllSalespeople.Checked, cboSalesTerritory.Text, cboMarketType.Text, cboStatus.Text, cboReferred.Text, chkImportContacts.Checked, cboContactType.Text, cboContactStatus.Text, em7User.CurrentUser.UserID, chkAllDivsShared.Checked, chkIncludeInactive.Checked, chkOnlyInactive.Checked, chkIncludeSalesTerms.Checked, chkSendAcknowledgements.Checked);
                }
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                await Subs.GetQBPath(Conversions.ToInteger(cboCorporateDivision.Value));
                Customer c = new Customer();

                if (UltraOptionSet1.CheckedItem.ToString() == "Customers")
                {
                    // The recover methods take the division id as an integer and do not take the
                    // sales-terms flag.
                    await c.RecoverCustomersAsync(cboCompanyType.Text, cboSalesperson.Text, chkAllSalespeople.Checked, cboSalesTerritory.Text, cboMarketType.Text, cboStatus.Text, cboReferred.Text, chkImportContacts.Checked, cboContactType.Text, cboContactStatus.Text, em7User.CurrentUser.UserID, chkAllDivsShared.Checked, Conversions.ToInteger(cboCorporateDivision.Value), chkIncludeInactive.Checked, chkOnlyInactive.Checked);
                }
                else if (UltraOptionSet1.CheckedItem.ToString() == "Vendors")
                {
                    await c.RecoverVendorsAsync(cboCompanyType.Text, cboSalesperson.Text, chkAllSalespeople.Checked, cboSalesTerritory.Text, cboMarketType.Text, cboStatus.Text, cboReferred.Text, chkImportContacts.Checked, cboContactType.Text, cboContactStatus.Text, em7User.CurrentUser.UserID, chkAllDivsShared.Checked, Conversions.ToInteger(cboCorporateDivision.Value), chkIncludeInactive.Checked, chkOnlyInactive.Checked);
                }
            }
            // Runs after either branch, so the cursor is restored and the completion message shows
            // once the awaited call returns.
            System.Windows.Forms.Application.DoEvents();
            Cursor.Current = Cursors.Default;
            Interaction.MsgBox("Import Completed", MsgBoxStyle.OkOnly);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
	        // Passes ls rather than ImportCustomers directly, together with the button and a
	        // "Processing..." caption.
	        AsyncButtonHelper.RunAsync(btnImport, ls, "Processing...");
        }

        private void chkAllSalespeople_CheckedChanged(object sender, EventArgs e)
        {
	        if (this.chkAllSalespeople.Checked)
	        {
		        // Clearing the selection first means a salesperson picked earlier is not sent
		        // along with the all-salespeople flag.
		        this.cboSalesperson.SelectedIndex = -1;
		        this.cboSalesperson.ReadOnly = true;
	        }
	        else
	        {
		        this.cboSalesperson.ReadOnly = false;
	        }
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
	        if (this.chkIncludeInactive.Checked)
	        {
		        // Unchecking the other box raises its handler, but that handler acts only when its
		        // box is checked, so the two handlers do not loop.
		        this.chkOnlyInactive.Checked = false;
	        }
        }

        private void chkOnlyInactive_CheckedChanged(object sender, EventArgs e)
        {
	        if (this.chkOnlyInactive.Checked)
	        {
		        // Mirrors chkIncludeInactive_CheckedChanged, so at most one of the two inactive
		        // options is ever checked.
		        this.chkIncludeInactive.Checked = false;
	        }
        }
        /// <summary>
        /// Wraps ImportCustomers in a parameterless Task method that AsyncButtonHelper.RunAsync can
        /// take.
        /// </summary>
        private async Task ls()
        {
            await ImportCustomers();
        }
    }
}
