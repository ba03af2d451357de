/*
 * Invoices one service ticket at a time. Picking a ticket in the order combo loads the ticket's
 * sale, invoiced and tax totals and sets the percent of balance to 100. When the accounting
 * package is on, it also loads the division's account, class and tax lists and builds a default
 * account split in GLList. The percent-of-balance, percent-of-order, amount and tax boxes derive
 * one another through change handlers, which are detached while they set each other. Every path
 * ends in UpdateBalance, which recomputes the amount due and the amount still to spread over
 * accounts. CreateInvoice inserts or updates the payment row, sets _InvoiceID and rewrites the
 * stored split from the grid; the save buttons call it and then close, print or reset through
 * StartNew.
 */
using System;

namespace mirevik;

public partial class ctlBatchSTInvoice : System.Windows.Forms.UserControl
{
    private int _PendingInvoiceID;
    /// <summary>
    /// Amount already invoiced on the ticket, rounded to cents.
    /// </summary>
    private double _InvoiceTotal;
    /// <summary>
    /// Whole tax of the ticket, rounded to cents. Subtracting _TotalInvoicedTax from it gives the
    /// tax still billable, which every percent handler scales.
    /// </summary>
    private double _TotalTax;
    /// <summary>
    /// Ticket sale total, rounded to cents. The percent-of-order box scales it directly, and
    /// ApplyBreakout divides the invoiced amount by it plus _TotalTax to find the share already
    /// billed.
    /// </summary>
    private double _TotalSale;
    /// <summary>
    /// Selected ticket. It is parsed from the part of the order combo value before the '@', and
    /// every ticket query in this class filters on it.
    /// </summary>
    private int _ServiceTicketID;
    private double _OrderSale;
    /// <summary>
    /// Remaining billable total: sale minus invoiced plus invoiced tax. The percent-of-balance box
    /// is measured against it.
    /// </summary>
    private double _Total;
    /// <summary>
    /// Tax already invoiced on the ticket, rounded to cents. It is added back into _Total and
    /// subtracted from _TotalTax wherever the billable tax is derived.
    /// </summary>
    private double _TotalInvoicedTax;
    /// <summary>
    /// Zero until the first save. After that, grid edits write straight to the database instead of
    /// only to GLList.
    /// </summary>
    private int _InvoiceID;
    private bool Perform;
    private bool _sentToQB;
    private int _currentGLID;
    private global::System.Collections.Hashtable glPostings;
    /// <summary>
    /// Gate for ApplyBreakout. It is armed on ticket selection and after manual apply or delete,
    /// and disarmed while those run, so a manual split is not overwritten mid-edit.
    /// </summary>
    private bool dolApplyBreakout;
    /// <summary>
    /// True when the division posts tax through a sales tax item. Tax is then left out of the
    /// amount split across accounts.
    /// </summary>
    private bool qbTax;
    /// <summary>
    /// Set when any receivable account lacks a number. RemovedColumns then hides the account number
    /// column.
    /// </summary>
    private bool HideAccountNumber;
    /// <summary>
    /// Division of the selected ticket. All account, class and tax lookups are scoped to it.
    /// </summary>
    private int CorpDivID;
    private ServiceTicketPayments ServiceTicketInvoiceWindow;
    /// <summary>
    /// Host of the split grid. InitializeQuickBooks creates it once and docks it in Panel2. Its
    /// currentRow and currentColumn decide whether the right-click popup opens.
    /// </summary>
    private GridTemplate aList;
    /// <summary>
    /// Backing field of the aListGrid property. It is assigned through the property so the grid
    /// event handlers follow the instance.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid _aListGrid;
    /// <summary>
    /// In-memory rows of the account split. Its column names are the grid keys used throughout this
    /// class.
    /// </summary>
    private System.Data.DataTable GLList;

    /// <summary>
    /// Disposes the component container only for an explicit dispose with components present. Base
    /// disposal sits in finally so the control is torn down even if the container throws.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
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
    /// The tax-code and account combos sit at -8000,-2000 so they exist as real controls for the
    /// grid editor and the popup tools without showing on the form. The date editors start with a
    /// null Value, which is what CreateInvoice checks for "not filled in".
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        this.components = new global::System.ComponentModel.Container();
        Infragistics.Win.UltraWinEditors.EditorButton editorButton = new Infragistics.Win.UltraWinEditors.EditorButton();
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool t1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool t2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool t3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool t4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
        Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton();
        this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
        this.TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.cboTaxCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.TextBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        this.TextBoxEx3.ValueChanged += new System.EventHandler(this.TextBoxEx3_ValueChanged);
        this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        this.AxAeEntryBox3.ValueChanged += new System.EventHandler(this.AxAeEntryBox3_ValueChanged);
        this.cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.cboAccount.SelectionChanged += new System.EventHandler(this.cboAccount_SelectionChanged);
        this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
        this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
        this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
        this.glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.txtCredits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.txtCredits.ValueChanged += new System.EventHandler(this.txtCredits_ValueChanged);
        this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
        this.glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glAmount_KeyDown);
        this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
        this.txtDiscounts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.txtDiscounts.ValueChanged += new System.EventHandler(this.txtDiscounts_ValueChanged);
        this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
        this.txtDeposits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.txtDeposits.ValueChanged += new System.EventHandler(this.txtDeposits_ValueChanged);
        this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
        this.txtNewBalance = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.Button1 = new Infragistics.Win.Misc.UltraButton();
        this.Button1.Click += new System.EventHandler(this.Button1_Click);
        this.Button5 = new Infragistics.Win.Misc.UltraButton();
        this.Button5.Click += new System.EventHandler(this.Button5_Click);
        this.glApply = new Infragistics.Win.Misc.UltraButton();
        this.glApply.Click += new System.EventHandler(this.glApply_Click);
        this.glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.glTotalAmount.ValueChanged += new System.EventHandler(this.glTotalAmount_ValueChanged);
        this.Button2 = new Infragistics.Win.Misc.UltraButton();
        this.Button2.Click += new System.EventHandler(this.Button2_Click);
        this.cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.cboClass.SelectionChanged += new System.EventHandler(this.cboClass_SelectionChanged);
        this.CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.CheckBoxEx2.CheckedChanged += new System.EventHandler(this.CheckBoxEx2_CheckedChanged);
        this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
        this.TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
        this.AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.AxAeEntryBox10.ValueChanged += new System.EventHandler(this.AxAeEntryBox10_Changed);
        this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
        this.glDelete = new Infragistics.Win.Misc.UltraButton();
        this.glDelete.Click += new System.EventHandler(this.glDelete_Click);
        this.glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
        this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
        this._ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this.AxAeEntryBox8.ValueChanged += new System.EventHandler(this.AxAeEntryBox8_Change);
        this.Panel2 = new System.Windows.Forms.Panel();
        this.cboSalesTaxItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        this.AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        this.AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
        this.AxAeEntrybox9.ValueChanged += new System.EventHandler(this.AxAeEntryBox9_TextChanged);
        this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        this.TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        this.Panel1 = new System.Windows.Forms.Panel();
        this.lblSalesTaxItem = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
        this.chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.chkQB.CheckedChanged += new System.EventHandler(this.chkQB_CheckedChanged);
        this.ProjectInvoice_Fill_Panel = new System.Windows.Forms.Panel();
        this.cboOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.cboOrder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboOrder_EditorButtonClick);
        this.cboOrder.SelectionChanged += new System.EventHandler(this.cboOrder_SelectionChanged);
        ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboTaxCode).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.TextBoxEx3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboAccount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.glAccount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtCredits).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.glAmount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDiscounts).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDeposits).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtNewBalance).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.glTotalAmount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboClass).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cboSalesTaxItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).BeginInit();
        this.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.chkQB).BeginInit();
        this.ProjectInvoice_Fill_Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.cboOrder).BeginInit();
        this.SuspendLayout();
        this.UltraLabel15.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.UltraLabel15.Location = new global::System.Drawing.Point(386, 202);
        this.UltraLabel15.Name = "UltraLabel15";
        this.UltraLabel15.Size = new global::System.Drawing.Size(87, 15);
        this.UltraLabel15.TabIndex = 389;
        this.UltraLabel15.Text = "Amount To Post";
        this.UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.TextComboBox1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.TextComboBox1.AutoSize = false;
        this.TextComboBox1.Location = new global::System.Drawing.Point(69, 222);
        this.TextComboBox1.Name = "TextComboBox1";
        this.TextComboBox1.Size = new global::System.Drawing.Size(275, 21);
        this.TextComboBox1.TabIndex = 1;
        this.TextComboBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.cboTaxCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboTaxCode.AutoSize = false;
        this.cboTaxCode.Location = new global::System.Drawing.Point(-8000, -2000);
        this.cboTaxCode.Name = "cboTaxCode";
        this.cboTaxCode.Size = new global::System.Drawing.Size(249, 21);
        this.cboTaxCode.TabIndex = 400;
        this.cboTaxCode.TabStop = false;
        this.cboTaxCode.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.TextBoxEx3.Location = new global::System.Drawing.Point(569, 65);
        this.TextBoxEx3.MaskInput = "nnn.nn";
        this.TextBoxEx3.MaxValue = 100;
        this.TextBoxEx3.MinValue = 0;
        this.TextBoxEx3.Name = "TextBoxEx3";
        this.TextBoxEx3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
        this.TextBoxEx3.Size = new global::System.Drawing.Size(107, 21);
        this.TextBoxEx3.TabIndex = 8;
        this.TextBoxEx3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.AxAeEntryBox3.Location = new global::System.Drawing.Point(569, 41);
        this.AxAeEntryBox3.MaskInput = "nnn.nn";
        this.AxAeEntryBox3.MaxValue = 100;
        this.AxAeEntryBox3.MinValue = 0;
        this.AxAeEntryBox3.Name = "AxAeEntryBox3";
        this.AxAeEntryBox3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
        this.AxAeEntryBox3.Size = new global::System.Drawing.Size(107, 21);
        this.AxAeEntryBox3.TabIndex = 7;
        this.AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboAccount.AutoSize = false;
        this.cboAccount.Location = new global::System.Drawing.Point(-8000, -2000);
        this.cboAccount.Name = "cboAccount";
        this.cboAccount.Size = new global::System.Drawing.Size(249, 21);
        this.cboAccount.TabIndex = 398;
        this.cboAccount.TabStop = false;
        this.cboAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraButton1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
        this.UltraButton1.Location = new global::System.Drawing.Point(564, 540);
        this.UltraButton1.Name = "UltraButton1";
        this.UltraButton1.ShowFocusRect = false;
        this.UltraButton1.Size = new global::System.Drawing.Size(112, 22);
        this.UltraButton1.TabIndex = 12;
        this.UltraButton1.TabStop = false;
        this.UltraButton1.Text = "Save Invoice / New";
        this.UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel17.AutoSize = true;
        this.UltraLabel17.Location = new global::System.Drawing.Point(446, 193);
        this.UltraLabel17.Name = "UltraLabel17";
        this.UltraLabel17.Size = new global::System.Drawing.Size(40, 14);
        this.UltraLabel17.TabIndex = 396;
        this.UltraLabel17.Text = "Credits";
        this.UltraLabel17.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel14.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.UltraLabel14.Location = new global::System.Drawing.Point(11, 226);
        this.UltraLabel14.Name = "UltraLabel14";
        this.UltraLabel14.Size = new global::System.Drawing.Size(52, 15);
        this.UltraLabel14.TabIndex = 387;
        this.UltraLabel14.Text = "Class";
        this.UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.glAccount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.glAccount.AutoSize = false;
        this.glAccount.Location = new global::System.Drawing.Point(69, 198);
        this.glAccount.Name = "glAccount";
        this.glAccount.Size = new global::System.Drawing.Size(275, 21);
        this.glAccount.TabIndex = 0;
        this.glAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.txtCredits.AutoSize = false;
        appearance.FontData.SizeInPoints = 7.25F;
        editorButton.Appearance = appearance;
        editorButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
        editorButton.Enabled = false;
        editorButton.Text = "Cfg Cred";
        editorButton.Width = 52;
        this.txtCredits.ButtonsLeft.Add(editorButton);
        this.txtCredits.Location = new global::System.Drawing.Point(517, 189);
        this.txtCredits.Name = "txtCredits";
        this.txtCredits.ReadOnly = true;
        this.txtCredits.Size = new global::System.Drawing.Size(159, 20);
        this.txtCredits.TabIndex = 395;
        this.txtCredits.TabStop = false;
        this.txtCredits.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel16.AutoSize = true;
        this.UltraLabel16.Location = new global::System.Drawing.Point(446, 170);
        this.UltraLabel16.Name = "UltraLabel16";
        this.UltraLabel16.Size = new global::System.Drawing.Size(54, 14);
        this.UltraLabel16.TabIndex = 394;
        this.UltraLabel16.Text = "Discounts";
        this.UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel21.AutoSize = true;
        this.UltraLabel21.Location = new global::System.Drawing.Point(446, 147);
        this.UltraLabel21.Name = "UltraLabel21";
        this.UltraLabel21.Size = new global::System.Drawing.Size(48, 14);
        this.UltraLabel21.TabIndex = 392;
        this.UltraLabel21.Text = "Deposits";
        this.UltraLabel21.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.glAmount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.glAmount.AutoSize = false;
        this.glAmount.Location = new global::System.Drawing.Point(479, 197);
        this.glAmount.MaskInput = "{currency:-9.2}";
        this.glAmount.Name = "glAmount";
        this.glAmount.Size = new global::System.Drawing.Size(101, 20);
        this.glAmount.TabIndex = 2;
        this.glAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel13.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.UltraLabel13.Location = new global::System.Drawing.Point(11, 202);
        this.UltraLabel13.Name = "UltraLabel13";
        this.UltraLabel13.Size = new global::System.Drawing.Size(52, 15);
        this.UltraLabel13.TabIndex = 385;
        this.UltraLabel13.Text = "Account";
        this.UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.txtDiscounts.AutoSize = false;
        appearance2.FontData.SizeInPoints = 7.25F;
        editorButton2.Appearance = appearance2;
        editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
        editorButton2.Enabled = false;
        editorButton2.Text = "Cfg Disc";
        editorButton2.Width = 52;
        this.txtDiscounts.ButtonsLeft.Add(editorButton2);
        this.txtDiscounts.Location = new global::System.Drawing.Point(517, 166);
        this.txtDiscounts.Name = "txtDiscounts";
        this.txtDiscounts.ReadOnly = true;
        this.txtDiscounts.Size = new global::System.Drawing.Size(159, 20);
        this.txtDiscounts.TabIndex = 393;
        this.txtDiscounts.TabStop = false;
        this.txtDiscounts.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel11.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.UltraLabel11.Location = new global::System.Drawing.Point(386, 224);
        this.UltraLabel11.Name = "UltraLabel11";
        this.UltraLabel11.Size = new global::System.Drawing.Size(87, 15);
        this.UltraLabel11.TabIndex = 381;
        this.UltraLabel11.Text = "Amt Applied";
        this.UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.txtDeposits.AutoSize = false;
        appearance3.FontData.Name = "Tahoma";
        appearance3.FontData.SizeInPoints = 7.25F;
        editorButton3.Appearance = appearance3;
        editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
        editorButton3.Enabled = false;
        editorButton3.Text = "View Dep";
        editorButton3.Width = 52;
        this.txtDeposits.ButtonsLeft.Add(editorButton3);
        this.txtDeposits.Location = new global::System.Drawing.Point(517, 143);
        this.txtDeposits.Name = "txtDeposits";
        this.txtDeposits.ReadOnly = true;
        this.txtDeposits.Size = new global::System.Drawing.Size(159, 20);
        this.txtDeposits.TabIndex = 391;
        this.txtDeposits.TabStop = false;
        this.txtDeposits.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel20.AutoSize = true;
        this.UltraLabel20.Location = new global::System.Drawing.Point(446, 225);
        this.UltraLabel20.Name = "UltraLabel20";
        this.UltraLabel20.Size = new global::System.Drawing.Size(67, 14);
        this.UltraLabel20.TabIndex = 390;
        this.UltraLabel20.Text = "Amount Due";
        this.UltraLabel20.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.txtNewBalance.AutoSize = false;
        this.txtNewBalance.Location = new global::System.Drawing.Point(569, 221);
        this.txtNewBalance.Name = "txtNewBalance";
        this.txtNewBalance.ReadOnly = true;
        this.txtNewBalance.Size = new global::System.Drawing.Size(107, 20);
        this.txtNewBalance.TabIndex = 10;
        this.txtNewBalance.TabStop = false;
        this.txtNewBalance.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.Button1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
        this.Button1.Location = new global::System.Drawing.Point(350, 540);
        this.Button1.Name = "Button1";
        this.Button1.ShowFocusRect = false;
        this.Button1.Size = new global::System.Drawing.Size(87, 22);
        this.Button1.TabIndex = 11;
        this.Button1.TabStop = false;
        this.Button1.Text = "Save and Print";
        this.Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.Button5.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
        this.Button5.Location = new global::System.Drawing.Point(438, 540);
        this.Button5.Name = "Button5";
        this.Button5.ShowFocusRect = false;
        this.Button5.Size = new global::System.Drawing.Size(125, 22);
        this.Button5.TabIndex = 13;
        this.Button5.TabStop = false;
        this.Button5.Text = "Save Invoice / Close";
        this.Button5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.glApply.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        appearance4.FontData.Name = "Tahoma";
        appearance4.FontData.SizeInPoints = 7.25F;
        this.glApply.Appearance = appearance4;
        this.glApply.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
        this.glApply.Location = new global::System.Drawing.Point(582, 197);
        this.glApply.Name = "glApply";
        this.glApply.ShowFocusRect = false;
        this.glApply.Size = new global::System.Drawing.Size(39, 20);
        this.glApply.TabIndex = 3;
        this.glApply.TabStop = false;
        this.glApply.Text = "Apply";
        this.glApply.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.glTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.glTotalAmount.AutoSize = false;
        this.glTotalAmount.Enabled = false;
        this.glTotalAmount.Location = new global::System.Drawing.Point(479, 243);
        this.glTotalAmount.Name = "glTotalAmount";
        this.glTotalAmount.ReadOnly = true;
        this.glTotalAmount.Size = new global::System.Drawing.Size(101, 20);
        this.glTotalAmount.TabIndex = 4;
        this.glTotalAmount.TabStop = false;
        this.glTotalAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.Button2.Font = new global::System.Drawing.Font("Tahoma", 7.25F);
        this.Button2.Location = new global::System.Drawing.Point(276, 240);
        this.Button2.Name = "Button2";
        this.Button2.ShowFocusRect = false;
        this.Button2.Size = new global::System.Drawing.Size(91, 21);
        this.Button2.TabIndex = 6;
        this.Button2.TabStop = false;
        this.Button2.Text = "Use Text Builder";
        this.Button2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboClass.AutoSize = false;
        this.cboClass.Location = new global::System.Drawing.Point(66, 68);
        this.cboClass.Name = "cboClass";
        this.cboClass.Size = new global::System.Drawing.Size(249, 21);
        this.cboClass.TabIndex = 392;
        this.cboClass.TabStop = false;
        this.cboClass.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.CheckBoxEx2.Location = new global::System.Drawing.Point(12, 241);
        this.CheckBoxEx2.Name = "CheckBoxEx2";
        this.CheckBoxEx2.Size = new global::System.Drawing.Size(158, 19);
        this.CheckBoxEx2.TabIndex = 5;
        this.CheckBoxEx2.Text = "Show Part # On Invoice";
        this.CheckBoxEx2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel10.AutoSize = true;
        this.UltraLabel10.Location = new global::System.Drawing.Point(10, 128);
        this.UltraLabel10.Name = "UltraLabel10";
        this.UltraLabel10.Size = new global::System.Drawing.Size(67, 14);
        this.UltraLabel10.TabIndex = 281;
        this.UltraLabel10.Text = "Special Text";
        this.UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.TextBoxEx2.AcceptsReturn = true;
        this.TextBoxEx2.AutoSize = false;
        this.TextBoxEx2.Location = new global::System.Drawing.Point(8, 147);
        this.TextBoxEx2.Multiline = true;
        this.TextBoxEx2.Name = "TextBoxEx2";
        this.TextBoxEx2.Size = new global::System.Drawing.Size(359, 90);
        this.TextBoxEx2.TabIndex = 4;
        this.TextBoxEx2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.AxAeEntrybox6.AutoSize = false;
        this.AxAeEntrybox6.DateTime = new global::System.DateTime(1753, 1, 1, 0, 0, 0, 0);
        this.AxAeEntrybox6.Location = new global::System.Drawing.Point(273, 110);
        this.AxAeEntrybox6.Name = "AxAeEntrybox6";
        this.AxAeEntrybox6.Size = new global::System.Drawing.Size(93, 20);
        this.AxAeEntrybox6.TabIndex = 3;
        this.AxAeEntrybox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.AxAeEntrybox6.Value = null;
        this.UltraLabel9.AutoSize = true;
        this.UltraLabel9.Location = new global::System.Drawing.Point(193, 113);
        this.UltraLabel9.Name = "UltraLabel9";
        this.UltraLabel9.Size = new global::System.Drawing.Size(59, 14);
        this.UltraLabel9.TabIndex = 279;
        this.UltraLabel9.Text = "Due Date *";
        this.UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel8.AutoSize = true;
        this.UltraLabel8.Location = new global::System.Drawing.Point(446, 116);
        this.UltraLabel8.Name = "UltraLabel8";
        this.UltraLabel8.Size = new global::System.Drawing.Size(30, 14);
        this.UltraLabel8.TabIndex = 277;
        this.UltraLabel8.Text = "Tax *";
        this.UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.AxAeEntryBox10.AutoSize = false;
        this.AxAeEntryBox10.Location = new global::System.Drawing.Point(569, 112);
        this.AxAeEntryBox10.MaskInput = "{currency:-9.2}";
        this.AxAeEntryBox10.Name = "AxAeEntryBox10";
        this.AxAeEntryBox10.Size = new global::System.Drawing.Size(107, 20);
        this.AxAeEntryBox10.TabIndex = 10;
        this.AxAeEntryBox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel7.AutoSize = true;
        this.UltraLabel7.Location = new global::System.Drawing.Point(446, 93);
        this.UltraLabel7.Name = "UltraLabel7";
        this.UltraLabel7.Size = new global::System.Drawing.Size(51, 14);
        this.UltraLabel7.TabIndex = 275;
        this.UltraLabel7.Text = "Amount *";
        this.UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.glDelete.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        appearance5.FontData.Name = "Tahoma";
        appearance5.FontData.SizeInPoints = 7.25F;
        this.glDelete.Appearance = appearance5;
        this.glDelete.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
        this.glDelete.Location = new global::System.Drawing.Point(624, 197);
        this.glDelete.Name = "glDelete";
        this.glDelete.ShowFocusRect = false;
        this.glDelete.Size = new global::System.Drawing.Size(41, 20);
        this.glDelete.TabIndex = 4;
        this.glDelete.TabStop = false;
        this.glDelete.Text = "Delete";
        this.glDelete.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.glAppliedAmount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.glAppliedAmount.AutoSize = false;
        this.glAppliedAmount.Enabled = false;
        this.glAppliedAmount.Location = new global::System.Drawing.Point(479, 220);
        this.glAppliedAmount.Name = "glAppliedAmount";
        this.glAppliedAmount.ReadOnly = true;
        this.glAppliedAmount.Size = new global::System.Drawing.Size(101, 20);
        this.glAppliedAmount.TabIndex = 3;
        this.glAppliedAmount.TabStop = false;
        this.glAppliedAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.CheckBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.CheckBoxEx1.Enabled = false;
        this.CheckBoxEx1.Location = new global::System.Drawing.Point(223, 246);
        this.CheckBoxEx1.Name = "CheckBoxEx1";
        this.CheckBoxEx1.Size = new global::System.Drawing.Size(123, 19);
        this.CheckBoxEx1.TabIndex = 379;
        this.CheckBoxEx1.Text = "Sent To Accounting";
        this.CheckBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraToolbarsManager1.DesignerFlags = 1;
        this.UltraToolbarsManager1.DockWithinContainer = this;
        this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
        popupMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        popupMenuTool.SharedProps.Caption = "ClassContextMenu";
        popupMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { t1, t2 });
        t3.ControlName = "cboClass";
        t3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        t3.SharedProps.Caption = "Set QB Class";
        t4.ControlName = "cboAccount";
        t4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        t4.SharedProps.Caption = "Set QB Account";
        this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupMenuTool, t3, t4 });
        this._ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = global::System.Drawing.SystemColors.Control;
        this._ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        this._ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = global::System.Drawing.SystemColors.ControlText;
        this._ProjectInvoice_Toolbars_Dock_Area_Top.Location = new global::System.Drawing.Point(0, 0);
        this._ProjectInvoice_Toolbars_Dock_Area_Top.Name = "_ProjectInvoice_Toolbars_Dock_Area_Top";
        this._ProjectInvoice_Toolbars_Dock_Area_Top.Size = new global::System.Drawing.Size(684, 0);
        this._ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = global::System.Drawing.SystemColors.Control;
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = global::System.Drawing.SystemColors.ControlText;
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new global::System.Drawing.Point(0, 571);
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "_ProjectInvoice_Toolbars_Dock_Area_Bottom";
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new global::System.Drawing.Size(684, 0);
        this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
        this._ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = global::System.Drawing.SystemColors.Control;
        this._ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = global::System.Drawing.SystemColors.ControlText;
        this._ProjectInvoice_Toolbars_Dock_Area_Left.Location = new global::System.Drawing.Point(0, 0);
        this._ProjectInvoice_Toolbars_Dock_Area_Left.Name = "_ProjectInvoice_Toolbars_Dock_Area_Left";
        this._ProjectInvoice_Toolbars_Dock_Area_Left.Size = new global::System.Drawing.Size(0, 571);
        this._ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
        this._ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = global::System.Drawing.SystemColors.Control;
        this._ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        this._ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = global::System.Drawing.SystemColors.ControlText;
        this._ProjectInvoice_Toolbars_Dock_Area_Right.Location = new global::System.Drawing.Point(684, 0);
        this._ProjectInvoice_Toolbars_Dock_Area_Right.Name = "_ProjectInvoice_Toolbars_Dock_Area_Right";
        this._ProjectInvoice_Toolbars_Dock_Area_Right.Size = new global::System.Drawing.Size(0, 571);
        this._ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
        this.AxAeEntryBox8.AutoSize = false;
        this.AxAeEntryBox8.Location = new global::System.Drawing.Point(569, 89);
        this.AxAeEntryBox8.MaskInput = "{currency:-9.2}";
        this.AxAeEntryBox8.Name = "AxAeEntryBox8";
        this.AxAeEntryBox8.Size = new global::System.Drawing.Size(107, 20);
        this.AxAeEntryBox8.TabIndex = 9;
        this.AxAeEntryBox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.Panel2.Location = new global::System.Drawing.Point(5, 5);
        this.Panel2.Name = "Panel2";
        this.Panel2.Size = new global::System.Drawing.Size(662, 186);
        this.Panel2.TabIndex = 153;
        this.cboSalesTaxItem.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.cboSalesTaxItem.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboSalesTaxItem.AutoSize = false;
        this.cboSalesTaxItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        this.cboSalesTaxItem.Location = new global::System.Drawing.Point(87, 6);
        this.cboSalesTaxItem.Name = "cboSalesTaxItem";
        this.cboSalesTaxItem.Size = new global::System.Drawing.Size(291, 21);
        this.cboSalesTaxItem.TabIndex = 397;
        this.cboSalesTaxItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel6.AutoSize = true;
        this.UltraLabel6.Location = new global::System.Drawing.Point(446, 69);
        this.UltraLabel6.Name = "UltraLabel6";
        this.UltraLabel6.Size = new global::System.Drawing.Size(66, 14);
        this.UltraLabel6.TabIndex = 273;
        this.UltraLabel6.Text = "% of Order *";
        this.UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel5.AutoSize = true;
        this.UltraLabel5.Location = new global::System.Drawing.Point(446, 45);
        this.UltraLabel5.Name = "UltraLabel5";
        this.UltraLabel5.Size = new global::System.Drawing.Size(54, 14);
        this.UltraLabel5.TabIndex = 271;
        this.UltraLabel5.Text = "% of Bal *";
        this.UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.AxAeEntryBox7.AutoSize = false;
        this.AxAeEntryBox7.Location = new global::System.Drawing.Point(156, 65);
        this.AxAeEntryBox7.Name = "AxAeEntryBox7";
        this.AxAeEntryBox7.Size = new global::System.Drawing.Size(210, 21);
        this.AxAeEntryBox7.TabIndex = 1;
        this.AxAeEntryBox7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel3.AutoSize = true;
        this.UltraLabel3.Location = new global::System.Drawing.Point(68, 69);
        this.UltraLabel3.Name = "UltraLabel3";
        this.UltraLabel3.Size = new global::System.Drawing.Size(70, 14);
        this.UltraLabel3.TabIndex = 269;
        this.UltraLabel3.Text = "Billing Type *";
        this.UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.AxAeEntrybox9.AutoSize = false;
        this.AxAeEntrybox9.DateTime = new global::System.DateTime(1753, 1, 1, 0, 0, 0, 0);
        this.AxAeEntrybox9.Location = new global::System.Drawing.Point(273, 88);
        this.AxAeEntrybox9.Name = "AxAeEntrybox9";
        this.AxAeEntrybox9.Size = new global::System.Drawing.Size(93, 20);
        this.AxAeEntrybox9.TabIndex = 2;
        this.AxAeEntrybox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.AxAeEntrybox9.Value = null;
        this.UltraLabel4.AutoSize = true;
        this.UltraLabel4.Location = new global::System.Drawing.Point(193, 92);
        this.UltraLabel4.Name = "UltraLabel4";
        this.UltraLabel4.Size = new global::System.Drawing.Size(69, 14);
        this.UltraLabel4.TabIndex = 267;
        this.UltraLabel4.Text = "Billing Date *";
        this.UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.TextBoxEx1.AutoSize = false;
        this.TextBoxEx1.Location = new global::System.Drawing.Point(253, 33);
        this.TextBoxEx1.Name = "TextBoxEx1";
        this.TextBoxEx1.Size = new global::System.Drawing.Size(113, 21);
        this.TextBoxEx1.TabIndex = 0;
        this.TextBoxEx1.Text = "[Use Ticket Number]";
        this.TextBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel1.AutoSize = true;
        this.UltraLabel1.Location = new global::System.Drawing.Point(181, 37);
        this.UltraLabel1.Name = "UltraLabel1";
        this.UltraLabel1.Size = new global::System.Drawing.Size(57, 14);
        this.UltraLabel1.TabIndex = 250;
        this.UltraLabel1.Text = "Invoice # *";
        this.UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.Panel1.Controls.Add(this.Panel2);
        this.Panel1.Controls.Add(this.cboSalesTaxItem);
        this.Panel1.Controls.Add(this.lblSalesTaxItem);
        this.Panel1.Controls.Add(this.UltraLabel18);
        this.Panel1.Controls.Add(this.cboClass);
        this.Panel1.Controls.Add(this.glDelete);
        this.Panel1.Controls.Add(this.glApply);
        this.Panel1.Controls.Add(this.UltraLabel15);
        this.Panel1.Controls.Add(this.glAmount);
        this.Panel1.Controls.Add(this.TextComboBox1);
        this.Panel1.Controls.Add(this.UltraLabel14);
        this.Panel1.Controls.Add(this.glAccount);
        this.Panel1.Controls.Add(this.UltraLabel13);
        this.Panel1.Controls.Add(this.glTotalAmount);
        this.Panel1.Controls.Add(this.UltraLabel11);
        this.Panel1.Controls.Add(this.glAppliedAmount);
        this.Panel1.Controls.Add(this.CheckBoxEx1);
        this.Panel1.Controls.Add(this.chkQB);
        this.Panel1.Location = new global::System.Drawing.Point(6, 264);
        this.Panel1.Name = "Panel1";
        this.Panel1.Size = new global::System.Drawing.Size(672, 269);
        this.Panel1.TabIndex = 155;
        this.lblSalesTaxItem.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.lblSalesTaxItem.Location = new global::System.Drawing.Point(11, 9);
        this.lblSalesTaxItem.Name = "lblSalesTaxItem";
        this.lblSalesTaxItem.Size = new global::System.Drawing.Size(70, 15);
        this.lblSalesTaxItem.TabIndex = 396;
        this.lblSalesTaxItem.Text = "QB Tax Item";
        this.lblSalesTaxItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.UltraLabel18.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.UltraLabel18.Location = new global::System.Drawing.Point(386, 246);
        this.UltraLabel18.Name = "UltraLabel18";
        this.UltraLabel18.Size = new global::System.Drawing.Size(87, 15);
        this.UltraLabel18.TabIndex = 393;
        this.UltraLabel18.Text = "Remaining";
        this.UltraLabel18.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.chkQB.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.chkQB.Location = new global::System.Drawing.Point(72, 246);
        this.chkQB.Name = "chkQB";
        this.chkQB.Size = new global::System.Drawing.Size(145, 19);
        this.chkQB.TabIndex = 378;
        this.chkQB.Text = "Show As QB Receivable";
        this.chkQB.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this.ProjectInvoice_Fill_Panel.AccessibleDescription = "Project Invoices";
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.cboOrder);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.cboTaxCode);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.TextBoxEx3);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox3);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.cboAccount);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraButton1);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel17);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtCredits);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel16);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtDiscounts);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel21);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtDeposits);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel20);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtNewBalance);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.Button1);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.Button5);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.Button2);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.CheckBoxEx2);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel10);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.TextBoxEx2);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntrybox6);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel9);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel8);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox10);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel7);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox8);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel6);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel5);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox7);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel3);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntrybox9);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel4);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.TextBoxEx1);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel1);
        this.ProjectInvoice_Fill_Panel.Controls.Add(this.Panel1);
        this.ProjectInvoice_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
        this.ProjectInvoice_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ProjectInvoice_Fill_Panel.Location = new global::System.Drawing.Point(0, 0);
        this.ProjectInvoice_Fill_Panel.Name = "ProjectInvoice_Fill_Panel";
        this.ProjectInvoice_Fill_Panel.Size = new global::System.Drawing.Size(684, 571);
        this.ProjectInvoice_Fill_Panel.TabIndex = 10;
        this.ProjectInvoice_Fill_Panel.Tag = "Project Invoices";
        editorButton4.Text = "Open";
        this.cboOrder.ButtonsRight.Add(editorButton4);
        this.cboOrder.Location = new global::System.Drawing.Point(6, 6);
        this.cboOrder.Name = "cboOrder";
        this.cboOrder.NullText = "CHOOSE A SERVICE TICKET (UNBILLED SERVICE TICKETS LISTED HERE)";
        this.cboOrder.Size = new global::System.Drawing.Size(672, 21);
        this.cboOrder.TabIndex = 403;
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.ProjectInvoice_Fill_Panel);
        this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Left);
        this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Right);
        this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Bottom);
        this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Top);
        this.Name = "ctlBatchSTInvoice";
        this.Size = new global::System.Drawing.Size(684, 571);
        ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboTaxCode).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.TextBoxEx3).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboAccount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.glAccount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtCredits).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.glAmount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDiscounts).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDeposits).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.txtNewBalance).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.glTotalAmount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboClass).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx2).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.cboSalesTaxItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox9).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).EndInit();
        this.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.chkQB).EndInit();
        this.ProjectInvoice_Fill_Panel.ResumeLayout(false);
        this.ProjectInvoice_Fill_Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.cboOrder).EndInit();
        this.Load += new System.EventHandler(this.ProjectInvoice_Load);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Default class of the ticket's division, filled on ticket selection. ApplyBreakout tags every
    /// generated row with it when it is above zero; zero leaves rows classless.
    /// </summary>
    public int DefClass = 0;
    /// <summary>
    /// Display text paired with DefClass, written into the ClassName cell of generated rows.
    /// </summary>
    public string DefClassText = "";
    /// <summary>
    /// Set when the ticket's division uses online accounting. CreateInvoice then saves without
    /// demanding a sales tax item. InitializeQuickBooks only ever sets it to true.
    /// </summary>
    private bool useQBO = false;

    /// <summary>
    /// Loads the unbilled ticket list and restores the saved "show parts" preference.
    /// </summary>
    public ctlBatchSTInvoice()
    {
        // Must run first, because the lines below touch cboOrder, CheckBoxEx2 and TextBoxEx1,
        // which it creates.
        this.InitializeComponent();
        // The breakout gate starts disarmed, so no split is built until a ticket is chosen and
        // cboOrder_SelectionChanged arms it.
        this.dolApplyBreakout = false;
        this.glPostings = new global::System.Collections.Hashtable();
        // Fills the ticket list. cboOrder_SelectionChanged splits each item value on '@' into a
        // ticket ID and a division ID, so values must keep that shape.
        subs.LoadBatchSearchItems(this.cboOrder, "Service Tickets");
        // The default "1" means parts show on invoices when no preference has been stored yet. Any
        // other stored value leaves the checkbox unchecked.
        if (global::Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "Startup", "PartsOnInvoice", "1") == "1")
        {
            // The handler is detached so that restoring the checkbox does not write the same
            // setting straight back.
            this.CheckBoxEx2.CheckedChanged -= new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
            this.CheckBoxEx2.Checked = true;
            this.CheckBoxEx2.CheckedChanged += new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
        }
        // "[Use Ticket Number]" is the placeholder CreateInvoice looks for to pick auto-numbering.
        // Clearing it here makes a typed invoice number necessary.
        if (!Functions.JobAsInvoice)
            this.TextBoxEx1.Text = "";
    }

    /// <summary>
    /// Without the accounting package, the split panel is hidden and the control shrinks to its top
    /// 248 pixels. With it, the grid is built and the account, class and tax lists for CorpDivID
    /// are loaded. It runs on every ticket selection, so each list is cleared before it is
    /// refilled.
    /// </summary>
    public void InitializeQuickBooks()
    {
        if (!Functions.UseQuickBooks)
        {
            this.Panel1.Visible = false;
            this.Size = new global::System.Drawing.Size(684, 248);
        }
        else
        {
            // Reset before the account query, so the flag reflects only the current division; the
            // loop below raises it again if any first column is blank.
            this.HideAccountNumber = false;
            // The grid and table are created only once. Later calls reuse them, so rows already in
            // GLList survive until they are cleared elsewhere.
            if (this.aList == null)
            {
                this.aList = new global::mirevik.GridTemplate(null, "", global::mirevik.DragRecordType.None);
                this.aList.Dock = System.Windows.Forms.DockStyle.Fill;
                // Assigning through the property attaches AfterCellUpdate and MouseUp to this grid
                // instance.
                this.aListGrid = this.aList.grid;
                this.Panel2.Controls.Add(this.aList);
            }
            if (this.GLList == null)
            {
                this.GLList = new System.Data.DataTable("AccountList");
                this.GLList.Columns.Add("Amount", typeof(decimal));
                this.GLList.Columns.Add("AccountID", typeof(int));
                this.GLList.Columns.Add("AccountNum", typeof(string));
                this.GLList.Columns.Add("Name", typeof(string));
                this.GLList.Columns.Add("AccountType", typeof(string));
                this.GLList.Columns.Add("ClassName", typeof(string));
                this.GLList.Columns.Add("ClassID", typeof(int));
                // ClassID may be DBNull. CreateInvoice picks its INSERT column list by testing
                // ClassID and Taxable for DBNull.
                this.GLList.Columns["ClassID"].AllowDBNull = true;
                this.GLList.Columns.Add("Taxable", typeof(short));
                this.GLList.Columns.Add("TaxCode", typeof(string));
            }
            // Rebinding to the same table on every call keeps the grid in step with GLList after a
            // division change.
            Infragistics.Win.UltraWinGrid.UltraGridBase ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
            ultraGridBase.DataSource = (object)this.GLList;
            global::mirevik.GridTemplate gridTemplate = this.aList;
            gridTemplate.GridName = "New Applied Accounts";
            ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
            // Taxable is editable even without package tax. The tax branch below switches its
            // click action from edit-and-select to plain edit.
            ultraGridBase.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
            ultraGridBase.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
            global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
            sqlCommand.Connection = sqlConnection;
            // One connection serves all the list queries below. Each reader is closed before the
            // next ExecuteReader, since an open reader blocks another command on the same
            // connection.
            sqlConnection.Open();
            // The first text column is the number or the name, depending on the user's display
            // preference, so [1] and [2] swap meaning between the two queries.
            if (em7User.CurrentUser.AccountDisplay)
                sqlCommand.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + this.CorpDivID.ToString() + " ORDER BY AccountNumber";
            else
                sqlCommand.CommandText = "Select AccountID, rtrim(Name) , rtrim(AccountNumber) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + this.CorpDivID.ToString() + " ORDER BY Name";
            global::System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.Default);
            // All four combos are emptied before the two queries refill them, because a new ticket
            // may belong to another division with other accounts and classes.
            this.glAccount.Items.Clear();
            this.cboAccount.Items.Clear();
            this.TextComboBox1.Items.Clear();
            this.cboClass.Items.Clear();
            while (sqlDataReader.Read())
            {
                string dataItemDisplayText;
                // An empty first column gives a display text without the " - " joiner and turns on
                // hiding of the account number column.
                if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(sqlDataReader[1], "", false)))
                {
                    // Example: first column "4000" and second "Sales" give "4000 - Sales"; with
                    // the name-first preference, the same account shows as "Sales - 4000".
                    dataItemDisplayText = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader[1], " - "), sqlDataReader[2]));
                }
                else
                {
                    dataItemDisplayText = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqlDataReader[2]);
                    this.HideAccountNumber = true;
                }
                // The item value is AccountID. glApply_Click reads it from glAccount, and
                // cboAccount_SelectionChanged writes it into the grid cell.
                this.glAccount.Items.Add(sqlDataReader[0], dataItemDisplayText);
                this.cboAccount.Items.Add(sqlDataReader[0], dataItemDisplayText);
            }
            sqlDataReader.Close();
            // Classes are scoped to the division and ordered by ID. TextComboBox1 feeds Apply, and
            // cboClass feeds the popup that reclassifies selected rows.
            sqlCommand.CommandText = "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = " + this.CorpDivID.ToString() + " and UseInMirevik = 1 order by ClassID";
            sqlDataReader = sqlCommand.ExecuteReader();
            while (sqlDataReader.Read())
            {
                this.TextComboBox1.Items.Add(sqlDataReader[0], global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqlDataReader[1]));
                this.cboClass.Items.Add(sqlDataReader[0], global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqlDataReader[1]));
            }
            sqlDataReader.Close();
            // Only the division matching CorpDivID sets useQBO and qbTax. If none matches, both
            // keep their previous values.
            foreach (CorporateDivision current in em7User.CurrentUser.AllCorporateDivisions)
            {
                // Only the first matching division is used, because of the break below.
                if (current.CorporateDivisionID == this.CorpDivID)
                {
                    if (current.UseQBO)
                        this.useQBO = true;
                    if (current.UseQBTax)
                    {
                        this.qbTax = true;
                        // With package tax, the grid moves down 27 pixels to make room for the
                        // sales tax item row.
                        this.Panel2.Location = new global::System.Drawing.Point(5, 33);
                        this.Panel2.Size = new global::System.Drawing.Size(662, 158);
                        this.lblSalesTaxItem.Visible = true;
                        this.cboSalesTaxItem.Visible = true;
                    }
                    else
                    {
                        // Without package tax the grid keeps almost the full panel height. The tax
                        // item label and box are shown in both branches.
                        this.qbTax = false;
                        this.Panel2.Location = new global::System.Drawing.Point(5, 6);
                        this.Panel2.Size = new global::System.Drawing.Size(662, 185);
                        this.lblSalesTaxItem.Visible = true;
                        this.cboSalesTaxItem.Visible = true;
                    }
                    break;
                }
            }
            // Tax codes and tax items are reloaded only with package tax. Otherwise cboTaxCode and
            // cboSalesTaxItem keep whatever items they already had.
            if (this.qbTax)
            {
                sqlCommand.CommandText = "Select TaxCodeName from QBTaxCodes where CorporateDivisionID = " + this.CorpDivID.ToString() + " order by TaxCodeName";
                sqlDataReader = sqlCommand.ExecuteReader();
                this.cboTaxCode.Items.Clear();
                while (sqlDataReader.Read())
                    this.cboTaxCode.Items.Add(sqlDataReader[0]);
                sqlDataReader.Close();
                sqlCommand.CommandText = "Select SalesTaxItemName from QBSalesTaxItems where CorporateDivisionID = " + this.CorpDivID.ToString() + " order by SalesTaxItemName";
                this.cboSalesTaxItem.Items.Clear();
                sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                    this.cboSalesTaxItem.Items.Add(sqlDataReader[0]);
                sqlDataReader.Close();
                ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
                ultraGridBase.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
                ultraGridBase.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
                ultraGridBase.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
                ultraGridBase.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
                // TaxCode cells use the off-screen cboTaxCode as their editor, so the choices are
                // the division's tax code names just loaded.
                ultraGridBase.DisplayLayout.Bands[0].Columns["TaxCode"].EditorComponent = (System.ComponentModel.Component)this.cboTaxCode;
                // With exactly one tax item, it is preselected, so the save check at the start of
                // CreateInvoice passes without user action.
                if ((int)this.cboSalesTaxItem.Items.Count == 1)
                    this.cboSalesTaxItem.SelectedIndex = 0;
            }
            // The connection closes before the combo styles change, since they need no database.
            sqlConnection.Close();
            // Unless typing is allowed, the account and class boxes accept only listed items. When
            // typing is allowed, suggestions match anywhere in the text.
            if (!Functions.TypeAccount)
            {
                this.glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.TextComboBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                this.cboAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            }
            else
            {
                this.glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                this.glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                this.cboAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                this.cboAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            }
        }
    }

    /// <summary>
    /// The user typed an amount, so the percent and the tax are derived from it. Both branches give
    /// the same percent. Example: _Total 1000 and amount 250 give 25%; remaining tax 80 (tax 100
    /// minus invoiced tax 20) gives 20.
    /// </summary>
    private void AxAeEntryBox8_Change(object sender, global::System.EventArgs e)
    {
        // The percent set in both branches fires AxAeEntryBox3_ValueChanged, so changePercent runs
        // here. It resets amount and tax from the new percent with these handlers detached, and
        // may run ApplyBreakout, before the tax line below overwrites the tax.
        if (this._InvoiceTotal > 0.0)
        {
            this.AxAeEntryBox3.Value = (object)((double)this.AxAeEntryBox8.Value / this._Total * 100.0);
            // Tax scales by amount over _Total. Example: remaining tax 50 with amount 300 of
            // _Total 600 gives 25.
            this.AxAeEntryBox10.Value = (decimal)((this._TotalTax - this._TotalInvoicedTax) * ((double)this.AxAeEntryBox8.Value / this._Total));
        }
        else
        {
            this.AxAeEntryBox3.Value = (object)((double)this.AxAeEntryBox8.Value / this._Total * 100.0);
            // Same tax as the other branch, reached through the percent: 50 × 50/100 = 25 for the
            // numbers above.
            this.AxAeEntryBox10.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(this._TotalTax - this._TotalInvoicedTax, global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100)));
        }
        // Amount and tax are both final here, so the due and remaining boxes are refreshed last.
        this.UpdateBalance();
    }

    /// <summary>
    /// Example: amount 250 + tax 20 - deposits 50 - discounts 0 - credits 10 = 210 due.
    /// </summary>
    public void UpdateBalance()
    {
        // The editor Values are decimals, so the due amount is computed in decimal without double
        // rounding.
        this.txtNewBalance.Value = this.AxAeEntryBox8.Value + this.AxAeEntryBox10.Value - this.txtDeposits.Value - this.txtDiscounts.Value - this.txtCredits.Value;
        // With the split panel hidden, the remaining box is not maintained.
        if (!this.Panel1.Visible)
            return;
        // Remaining = what still has to be spread over accounts. Tax counts only when it is not
        // posted through a sales tax item. Example: amount 250, tax 20, applied 200 gives 50 with
        // package tax and 70 without.
        if (this.qbTax)
            this.glTotalAmount.Value = this.AxAeEntryBox8.Value - this.glAppliedAmount.Value;
        else
            this.glTotalAmount.Value = this.AxAeEntryBox8.Value + this.AxAeEntryBox10.Value - this.glAppliedAmount.Value;
    }

    /// <summary>
    /// A typed tax only refreshes the balances; the percent and amount stay as they are.
    /// </summary>
    private void AxAeEntryBox10_Changed(object sender, global::System.EventArgs e)
    {
        this.UpdateBalance();
    }

    private void Button5_Click(object sender, global::System.EventArgs e)
    {
        // A failed save has already shown its message, so the host form stays open for correction.
        if (!this.CreateInvoice())
            return;
        this.ParentForm.Close();
    }

    /// <summary>
    /// Saves or updates the invoice, then replaces its account split with the grid rows. Returns
    /// false, with a message and nothing written, if the sales tax item or any required date or
    /// billing type is missing.
    /// </summary>
    public bool CreateInvoice()
    {
        // The tax item is required only with package tax, a visible split panel and no online
        // accounting. With online accounting the save goes on, and storing the tax item below is
        // skipped when none is chosen.
        if (this.qbTax && this.Panel1.Visible && this.cboSalesTaxItem.SelectedIndex == -1 && !this.useQBO)
        {
            global::Microsoft.VisualBasic.Interaction.MsgBox("You must supply a sales tax item to continue.", global::Microsoft.VisualBasic.MsgBoxStyle.Critical, "Save aborted");
            return false;
        }
        // Billing date, billing type text and due date are the only required inputs; amount, tax
        // and percent are not checked here.
        if (this.AxAeEntrybox9.Value != null && !string.IsNullOrEmpty(this.AxAeEntryBox7.Text) && this.AxAeEntrybox6.Value != null)
        {
            // Disarmed for the save and not re-armed by this method. After a save ApplyBreakout
            // also requires _InvoiceID zero, so the saved split is not rebuilt.
            this.dolApplyBreakout = false;
            global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
            global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("", sqlConnection);
            string format = null;
            sqlConnection.Open();
            // An exact 100% flags a full billing. On a new invoice, that marks the ticket's issued
            // stock items as cost-applied before the invoice row is written.
            string fullPercent = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(this.AxAeEntryBox3.Value, 100, false)) ? "1" : "0";
            // The QB receivable checkbox becomes the literal 1 or 0 in both insert procedures and
            // in the update.
            string showAsReceivable = this.chkQB.Checked ? "1" : "0";
            // _InvoiceID zero means this ticket's invoice has not been saved in this session, so a
            // new payment row is inserted. Otherwise that row is updated.
            if (this._InvoiceID == 0)
            {
                if (fullPercent == "1")
                {
                    sqlCommand.CommandText = "Update InventoryStockItems set ApplyCost = 1 where ServiceTicketID = " + this._ServiceTicketID.ToString() + " and (applycost = 0 or applycost is NULL) and Issued = 1";
                    sqlCommand.ExecuteNonQuery();
                }
                if (this.TextBoxEx1.Text == "[Use Ticket Number]")
                {
                    // The auto number suffix is the ticket's existing payment count plus one.
                    // Example: two prior invoices give "3".
                    sqlCommand.CommandText = "select count(ProjectPaymentID) + 1 from Projectpayments where ServiceTicketID = " + this._ServiceTicketID.ToString();
                    string nextPaymentNumber = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqlCommand.ExecuteScalar());
                    // format is null here, and C# concatenation turns it into an empty quoted
                    // string.
                    sqlCommand.CommandText = "InsertBillingAutoInvNum " + this._ServiceTicketID.ToString() + ",'" + global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(this.AxAeEntrybox9.Value).ToShortDateString() + "',@BillingType," + this.AxAeEntryBox8.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + "," + this.AxAeEntryBox10.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + ",'" + global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(this.AxAeEntrybox6.Value).ToShortDateString() + "'," + Functions.UserID.ToString() + ",@SpecialText,'" + format + "','" + nextPaymentNumber + "', " + showAsReceivable + "," + fullPercent;
                    // Free text goes in as parameters. Amounts were formatted with the invariant
                    // culture, so a comma decimal separator cannot split the argument list.
                    sqlCommand.Parameters.AddWithValue("@BillingType", this.AxAeEntryBox7.Text);
                    sqlCommand.Parameters.AddWithValue("@SpecialText", this.TextBoxEx2.Text);
                    // The scalar result is taken as the new payment ID. Storing it switches later
                    // saves, grid edits and checkbox handlers to the saved-invoice paths.
                    int invoiceID = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(sqlCommand.ExecuteScalar());
                    // Cleared because the same command object is reused, and stale parameters
                    // would be sent with the next statement.
                    sqlCommand.Parameters.Clear();
                    this._InvoiceID = invoiceID;
                }
                else
                {
                    // Unlike the auto-number branch, the due date goes in as its editor value
                    // converted to text in the current culture, and the typed invoice number is
                    // passed as a parameter.
                    sqlCommand.CommandText = "InsertBillingInvNum " + this._ServiceTicketID.ToString() + ",'" + global::Microsoft.VisualBasic.Strings.FormatDateTime(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(this.AxAeEntrybox9.Text), global::Microsoft.VisualBasic.DateFormat.ShortDate) + "',@BillingType," + this.AxAeEntryBox8.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + "," + this.AxAeEntryBox10.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + ",'" + global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.AxAeEntrybox6.Value) + "'," + Functions.UserID.ToString() + ",@SpecialText,@InvoiceNumber, " + showAsReceivable + "," + fullPercent;
                    sqlCommand.Parameters.AddWithValue("@BillingType", this.AxAeEntryBox7.Text);
                    sqlCommand.Parameters.AddWithValue("@SpecialText", this.TextBoxEx2.Text);
                    sqlCommand.Parameters.AddWithValue("@InvoiceNumber", this.TextBoxEx1.Text);
                    int invoiceID = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(sqlCommand.ExecuteScalar());
                    sqlCommand.Parameters.Clear();
                    this._InvoiceID = invoiceID;
                    // Any of this ticket's invoices left with a blank or null number takes its own
                    // ID as its number.
                    sqlCommand.CommandText = "Update ProjectPayments set InvoiceNumber = ProjectPaymentID where ServiceTicketID = " + this._ServiceTicketID.ToString() + " and InvoiceNumber = '' or ServiceTicketID = " + this._ServiceTicketID.ToString() + " and invoicenumber is null";
                    sqlCommand.ExecuteNonQuery();
                }
            }
            else
            {
                // The update passes the show-parts checkbox state as its last argument, where the
                // inserts pass the full-percent flag; CheckState gives 0, 1 or 2 for unchecked,
                // checked or indeterminate.
                sqlCommand.CommandText = "UpdateBilling4 " + this._InvoiceID.ToString() + ",'" + global::Microsoft.VisualBasic.Strings.FormatDateTime(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(this.AxAeEntrybox9.Text), global::Microsoft.VisualBasic.DateFormat.ShortDate) + "',@BillingType," + this.AxAeEntryBox8.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + "," + this.AxAeEntryBox10.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + ",'" + global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.AxAeEntrybox6.Value) + "',@InvoiceNumber,@SpecialText, " + showAsReceivable + "," + ((int)this.CheckBoxEx2.CheckState).ToString();
                sqlCommand.Parameters.AddWithValue("@BillingType", this.AxAeEntryBox7.Text);
                sqlCommand.Parameters.AddWithValue("@InvoiceNumber", this.TextBoxEx1.Text);
                sqlCommand.Parameters.AddWithValue("@SpecialText", this.TextBoxEx2.Text);
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Parameters.Clear();
                // Only this exact placeholder text renumbers the invoice. The number is built from
                // format, a dash and the ticket's payment count, so a count of 3 ends in "-3".
                if (this.TextBoxEx1.Text == "[Use Job Number]")
                {
                    sqlCommand.CommandText = "select count(ProjectPaymentID) from Projectpayments where ServiceTicketID = " + this._ServiceTicketID.ToString();
                    string paymentCount = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqlCommand.ExecuteScalar());
                    sqlCommand.CommandText = "Update ProjectPayments set InvoiceNumber = '" + format + "-" + paymentCount + "' where projectpaymentID = " + this._InvoiceID.ToString();
                    sqlCommand.ExecuteNonQuery();
                }
            }
            // The deposit, discount and credit buttons unlock only once a saved invoice exists.
            this.txtDeposits.ButtonsLeft[0].Enabled = true;
            this.txtDiscounts.ButtonsLeft[0].Enabled = true;
            this.txtCredits.ButtonsLeft[0].Enabled = true;
            if (this.Panel1.Visible)
            {
                // After a save the sent-to-accounting box becomes editable when the package is in
                // use, and its handler can write because _InvoiceID is now set.
                this.CheckBoxEx1.Enabled = Functions.UseQuickBooks;
                if (this.cboSalesTaxItem.SelectedIndex > -1)
                {
                    sqlCommand.CommandText = "Update ProjectPayments set QBSalesTaxItem = @SalesTaxItem where ProjectPaymentID = " + this._InvoiceID.ToString();
                    // The chosen tax item is stored on the payment row as text; "?? \"\"" turns a
                    // null combo value into an empty string.
                    sqlCommand.Parameters.AddWithValue("@SalesTaxItem", global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.cboSalesTaxItem.Value) ?? "");
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Parameters.Clear();
                }
                // The stored split is deleted and rewritten from the grid, so the grid is the
                // single source for the saved rows.
                sqlCommand.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + this._InvoiceID.ToString();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.CommandText = "";
                // Every data row is written in grid order, so the stored split ends up with
                // exactly the rows on screen.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.aListGrid.Rows)
                {
                    if (row.IsDataRow)
                    {
                        // Each row picks its column list by which of ClassID and Taxable are
                        // DBNull, so missing values are omitted rather than inserted.
                        if (row.Cells["ClassID"].Value != global::System.DBNull.Value)
                        {
                            // A row with a class but no Taxable gets the four-column insert with
                            // ClassID. Rows built by ApplyBreakout without package tax take this
                            // path.
                            if (row.Cells["Taxable"].Value != global::System.DBNull.Value)
                            {
                                sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (" + this._InvoiceID.ToString() + ",@AccountID,@Amount,@ClassID,@Taxable,@TaxCode)";
                                sqlCommand.Parameters.AddWithValue("@Taxable", row.Cells["Taxable"].Value ?? (object)global::System.DBNull.Value);
                                // A null TaxCode cell is stored as an empty string rather than
                                // NULL.
                                sqlCommand.Parameters.AddWithValue("@TaxCode", row.Cells["TaxCode"].Value?.ToString() ?? "");
                            }
                            else
                                sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID) VALUES (" + this._InvoiceID.ToString() + ",@AccountID,@Amount,@ClassID)";
                            sqlCommand.Parameters.AddWithValue("@ClassID", row.Cells["ClassID"].Value ?? (object)global::System.DBNull.Value);
                        }
                        else if (row.Cells["Taxable"].Value != global::System.DBNull.Value)
                        {
                            sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" + this._InvoiceID.ToString() + ",@AccountID,@Amount,@Taxable,@TaxCode)";
                            sqlCommand.Parameters.AddWithValue("@Taxable", row.Cells["Taxable"].Value ?? (object)global::System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@TaxCode", row.Cells["TaxCode"].Value?.ToString() ?? "");
                        }
                        else
                            sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount) VALUES (" + this._InvoiceID.ToString() + ",@AccountID,@Amount)";
                        // AccountID and Amount are bound for every data row, whichever column list
                        // was chosen above.
                        sqlCommand.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value ?? (object)global::System.DBNull.Value);
                        sqlCommand.Parameters.AddWithValue("@Amount", row.Cells["Amount"].Value ?? (object)global::System.DBNull.Value);
                    }
                    // Non-data rows leave CommandText empty and are skipped. It is reset after
                    // every row for that reason.
                    if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sqlCommand.CommandText, "", false) > 0)
                    {
                        // Only a non-empty statement is executed, which skips group-by and other
                        // non-data rows.
                        sqlCommand.ExecuteNonQuery();
                    }
                    sqlCommand.CommandText = "";
                    sqlCommand.Parameters.Clear();
                }
            }
            sqlConnection.Close();
            // Runs after the connection closes, so other open views refresh their invoice lists
            // with this save included.
            subs.OnInvoiceListChanged();
            return true;
        }
        // Reached when any required field is empty. Nothing has been written and the gate is
        // unchanged.
        global::Microsoft.VisualBasic.Interaction.MsgBox("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
        return false;
    }

    /// <summary>
    /// On a new invoice, a billing date sets the due date ten days later. Example: 3/1 gives 3/11.
    /// Existing invoices keep their due date.
    /// </summary>
    private void AxAeEntryBox9_TextChanged(object sender, global::System.EventArgs e)
    {
        // Clearing the billing date leaves the due date as it was.
        if (this.AxAeEntrybox9.Value == null)
            return;
        global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
        global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("", sqlConnection);
        sqlConnection.Open();
        if (this._InvoiceID == 0)
            this.AxAeEntrybox6.Value = global::Microsoft.VisualBasic.DateAndTime.DateAdd(global::Microsoft.VisualBasic.DateInterval.Day, 10.0, global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(this.AxAeEntrybox9.Value));
        sqlConnection.Close();
    }

    /// <summary>
    /// On a saved invoice, the row is inserted directly and the split reloaded from the database.
    /// Otherwise it is only added to GLList and the applied total is summed from the grid. Class is
    /// included only when one is chosen, and Taxable always starts at 0.
    /// </summary>
    private void glApply_Click(object sender, global::System.EventArgs e)
    {
        // Disarmed first, so a percent change caused while adding the row cannot rebuild GLList
        // over the manual entry.
        this.dolApplyBreakout = false;
        global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
        global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
        sqlCommand.Connection = sqlConnection;
        sqlConnection.Open();
        // A saved invoice writes the row at once. An unsaved one only grows GLList, which
        // CreateInvoice later writes in full.
        if (this._InvoiceID > 0)
        {
            // Without a chosen class, the row is stored with no ClassID, Taxable 0 and an empty
            // tax code. That matches what LoadAccounts shows for such rows.
            if (this.TextComboBox1.SelectedIndex == -1)
                sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" + this._InvoiceID.ToString() + ",@AccountID," + this.glAmount.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + ",0, '')";
            else
            {
                sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (" + this._InvoiceID.ToString() + ",@AccountID," + this.glAmount.Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + ",@ClassID,0, '')";
                sqlCommand.Parameters.AddWithValue("@ClassID", this.TextComboBox1.Value ?? (object)global::System.DBNull.Value);
            }
            sqlCommand.Parameters.AddWithValue("@AccountID", this.glAccount.Value ?? (object)global::System.DBNull.Value);
            sqlCommand.ExecuteNonQuery();
            // The inputs are cleared, then LoadAccounts rebuilds GLList from the database and
            // recomputes the applied total from the stored amounts.
            this.glAccount.Value = (object)null;
            this.glAmount.Value = Decimal.Zero;
            this.LoadAccounts();
        }
        else
        {
            System.Data.DataRow row = this.GLList.NewRow();
            // Number, name and type are looked up so the new grid row displays like rows loaded
            // from the database.
            sqlCommand.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
            sqlCommand.Parameters.AddWithValue("@AccountID", this.glAccount.Value ?? (object)global::System.DBNull.Value);
            global::System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            // If no account matches, or the combo value is null, the row's AccountID stays DBNull
            // and the check below drops the row.
            if (sqlDataReader.Read())
            {
                row["AccountID"] = this.glAccount.Value;
                row["Amount"] = (object)this.glAmount.Value;
                row["AccountNum"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader["AccountNumber"], "")));
                row["Name"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader["Name"], "")));
                row["AccountType"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader["AccountType"], "")));
                // The class is copied only when the class box shows text. Otherwise ClassID stays
                // DBNull and CreateInvoice leaves it out of the insert.
                if (this.TextComboBox1.TextLength > 0)
                {
                    row["ClassName"] = (object)this.TextComboBox1.Text;
                    row["ClassID"] = this.TextComboBox1.Value;
                }
                // New manual rows start non-taxable with an empty tax code; the tax columns can be
                // edited in the grid afterwards.
                row["Taxable"] = (object)0;
                row["TaxCode"] = (object)"";
            }
            sqlDataReader.Close();
            if (row["AccountID"] != global::System.DBNull.Value)
                this.GLList.Rows.Add(row);
            Infragistics.Win.UltraWinGrid.UltraGridBase ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
            ultraGridBase.DataSource = (object)this.GLList;
            global::mirevik.GridTemplate gridTemplate = this.aList;
            gridTemplate.GridName = "New Applied Accounts";
            // Summed from every data row, including the one just added. Example: rows 400 and 150
            // give 550 applied.
            double appliedAmount = 0.0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row1 in this.aListGrid.Rows)
            {
                if (row1.IsDataRow)
                    appliedAmount += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(row1.Cells["Amount"].Value);
            }
            this.glAccount.SelectedIndex = -1;
            this.glAmount.Value = Decimal.Zero;
            this.glAppliedAmount.Value = (decimal)appliedAmount;
            this.UpdateBalance();
            this.RemovedColumns();
            // Focus returns to the account box, ready for the next line; pressing Enter in the
            // amount box applies it.
            this.glAccount.Focus();
        }
        sqlConnection.Close();
        // Re-armed at the end, so a later percent change can rebuild the split again.
        this.dolApplyBreakout = true;
    }

    /// <summary>
    /// Replacing the grid moves the cell-update and mouse handlers from the old instance to the new
    /// one, so no grid carries them twice.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid aListGrid
    {
        // Synchronized locks the instance for both the get and the set.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return this._aListGrid;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (this._aListGrid != null)
            {
                this._aListGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(this.aListGrid_AfterCellUpdate);
                this._aListGrid.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.aListGrid_MouseUp);
            }
            this._aListGrid = value;
            // Null clears the field and attaches nothing.
            if (this._aListGrid == null)
                return;
            this._aListGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.aListGrid_AfterCellUpdate);
            this._aListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.aListGrid_MouseUp);
        }
    }

    /// <summary>
    /// Reloads the split of a saved invoice and recomputes the applied total from the stored
    /// amounts. Null Taxable becomes 0 and null TaxCode becomes "".
    /// </summary>
    private void LoadAccounts()
    {
        // An unsaved invoice has nothing stored, so GLList is left as it is.
        if (this._InvoiceID <= 0)
            return;
        global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
        global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("", sqlConnection);
        sqlCommand.CommandText = "SELECT * From ProjectInvoiceItemAccountViewV7 WHERE InvoiceID = " + this._InvoiceID.ToString();
        global::System.Data.SqlClient.SqlDataReader sqlDataReader;
        System.Data.DataRow row;
        decimal appliedAmount = new decimal();
        // Cleared before reading, so the grid shows only the stored rows and no leftovers from a
        // breakout or earlier applies.
        this.GLList.Rows.Clear();
        sqlConnection.Open();
        sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.Default);
        while (sqlDataReader.Read())
        {
            row = this.GLList.NewRow();
            row["Amount"] = sqlDataReader["Amount"];
            row["AccountID"] = sqlDataReader["AccountID"];
            row["AccountNum"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader["AccountNumber"], "")));
            row["Name"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader["Name"], "")));
            row["AccountType"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader["AccountType"], "")));
            // The applied total accumulates in decimal from the stored amounts. Example: 175.00
            // and 25.00 give 200.00.
            appliedAmount += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(sqlDataReader["Amount"]);
            row["ClassName"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(sqlDataReader["ClassFullName"], "")));
            // A stored row without a class keeps DBNull ClassID, so a later CreateInvoice
            // re-inserts it without the class column.
            if (sqlDataReader["ClassID"] is global::System.DBNull)
                row["ClassID"] = global::System.DBNull.Value;
            else
                row["ClassID"] = sqlDataReader["ClassID"];
            if (sqlDataReader["Taxable"] != global::System.DBNull.Value)
                row["Taxable"] = sqlDataReader["Taxable"];
            else
                row["Taxable"] = (object)0;
            if (sqlDataReader["TaxCode"] != global::System.DBNull.Value)
                row["TaxCode"] = sqlDataReader["TaxCode"];
            else
                row["TaxCode"] = (object)"";
            this.GLList.Rows.Add(row);
        }
        sqlDataReader.Close();
        Infragistics.Win.UltraWinGrid.UltraGridBase ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
        ultraGridBase.DataSource = (object)this.GLList;
        global::mirevik.GridTemplate gridTemplate = this.aList;
        gridTemplate.GridName = "New Applied Accounts";
        // Called after binding because it hides columns on the band that the binding created.
        this.RemovedColumns();
        sqlConnection.Close();
        this.glAppliedAmount.Value = appliedAmount;
        this.UpdateBalance();
    }

    /// <summary>
    /// Removal is keyed by invoice, account and class, so only the selected rows go.
    /// </summary>
    private void glDelete_Click(object sender, global::System.EventArgs e)
    {
        this.dolApplyBreakout = false;
        // Nothing happens without a selection or without a Yes, but the gate is still re-armed at
        // the end.
        if (this.aListGrid.Selected.Rows.Count > 0 && global::Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to delete these items", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo) == global::Microsoft.VisualBasic.MsgBoxResult.Yes)
        {
            global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
            global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlConnection.Open();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow selectedRow in this.aListGrid.Selected.Rows)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow = selectedRow;
                // Rows of an unsaved invoice skip the database and are removed only from the grid
                // below.
                if (ultraGridRow.IsDataRow && this._InvoiceID > 0 && ultraGridRow.IsDataRow)
                {
                    // "ClassID IS NULL AND @ClassID IS NULL" lets a classless row match a null
                    // parameter, because "=" never matches NULL in SQL.
                    sqlCommand.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + this._InvoiceID.ToString() + " AND AccountID = @AccountID AND (ClassID = @ClassID OR (ClassID IS NULL AND @ClassID IS NULL))";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@AccountID", ultraGridRow.Cells["AccountID"].Value ?? (object)global::System.DBNull.Value);
                    sqlCommand.Parameters.AddWithValue("@ClassID", ultraGridRow.Cells["ClassID"].Value ?? (object)global::System.DBNull.Value);
                    sqlCommand.ExecuteNonQuery();
                }
            }
            // The false argument suppresses the grid's own delete prompt, since the message box
            // above has already asked.
            this.aListGrid.DeleteSelectedRows(false);
            sqlConnection.Close();
            Infragistics.Win.UltraWinGrid.UltraGridBase ultraGridBase = (Infragistics.Win.UltraWinGrid.UltraGridBase)this.aListGrid;
            ultraGridBase.DataBind();
            // The applied total is rebuilt from the rows that remain. Example: 400 and 150 with
            // 150 deleted leave 400.
            double appliedAmount = 0.0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.aListGrid.Rows)
            {
                if (row.IsDataRow)
                    appliedAmount += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(row.Cells["Amount"].Value);
            }
            this.glAppliedAmount.Value = (decimal)appliedAmount;
            this.UpdateBalance();
        }
        this.dolApplyBreakout = true;
    }

    /// <summary>
    /// Rebuilds the default split from the ticket's account breakdown. It runs only for an unsaved
    /// invoice, a percent above zero, a visible panel and an armed gate, and it disarms the gate so
    /// it runs once per arming.
    /// </summary>
    private void ApplyBreakout()
    {
        // Any failure in the queries or conversions is shown as a message box, and the method
        // returns with whatever rows were added so far.
        try
        {
            if (this._InvoiceID == 0 && this.dolApplyBreakout && global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(this.AxAeEntryBox3.Value, 0, false)) && this.Panel1.Visible)
            {
                this.dolApplyBreakout = false;
                // Every existing row is dropped, including rows added with Apply, before the
                // default split is rebuilt.
                this.GLList.Rows.Clear();
                global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
                global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlConnection.Open();
                // Both division flags are read fresh by ticket, with isnull turning missing values
                // into 0. They do not come from the in-memory division list that
                // InitializeQuickBooks uses.
                sqlCommand.CommandText = "Select isnull(UseProjectTypesForQBAccounts,0), isnull(QBSalesTax,0) from CorporateDivision where CorporateDivisionID = (Select CorporateDivisionID from ServiceTickets where ServiceTicketID = " + this._ServiceTicketID.ToString() + ")";
                global::System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                // Both stay false when the query returns no row, which selects the product-type
                // breakdown with separate tax rows.
                bool qbSalesTax = false;
                bool useProjectTypes = false;
                if (sqlDataReader.Read())
                {
                    // Column 1 is the package-tax flag and column 0 the project-type flag. The
                    // reversed order is deliberate to the query above.
                    qbSalesTax = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(sqlDataReader[1]);
                    useProjectTypes = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(sqlDataReader[0]);
                }
                sqlDataReader.Close();
                // The division flag picks which breakdown source feeds the split; both sources
                // return the same column names.
                if (!useProjectTypes)
                    sqlCommand.CommandText = "select amount, accountnumber, name, accounttype, accountid, Tax, TaxAccountNumber, TaxAccountName, TaxAccountType from ServiceTicketInvoiceQBBreakDownProductType WHERE ServiceTicketID = " + this._ServiceTicketID.ToString();
                else
                    sqlCommand.CommandText = "select amount, accountnumber, name, accounttype, accountid, Tax, TaxAccountNumber, TaxAccountName, TaxAccountType from QBAccountBreakDownServiceTicketType WHERE ServiceTicketID = " + this._ServiceTicketID.ToString();
                global::System.Data.SqlClient.SqlDataReader dataReader1 = sqlCommand.ExecuteReader();
                // Running total of the rounded row amounts, used as the applied total.
                double val = 0.0;
                Decimal uninvoicedPercent;
                // uninvoicedPercent is the percent of the ticket not yet invoiced. Example: invoiced 300 out of
                // sale 800 + tax 200 gives 100 - 30 = 70.
                if (this._TotalSale > 0.0)
                    uninvoicedPercent = (Decimal)(100.0 - Math.Round(this._InvoiceTotal / (this._TotalSale + this._TotalTax) * 100.0, 7));
                else
                    uninvoicedPercent = new Decimal();
                // When nothing is left uninvoiced (a share of zero or less), amounts scale by the
                // percent alone. Example: 500 × 50/100 = 250.
                while (dataReader1.Read())
                {
                    // Breakdown lines without an account are skipped and add nothing to the
                    // applied total.
                    if (dataReader1["AccountID"] != global::System.DBNull.Value)
                    {
                        System.Data.DataRow row = this.GLList.NewRow();
                        // Each breakdown amount is scaled by the uninvoiced share and by the
                        // chosen percent, then rounded to cents. Example: 500 × 0.70 × 50/100 =
                        // 175.00.
                        if (Decimal.Divide(uninvoicedPercent, new Decimal(100)) > Decimal.Zero)
                            row["Amount"] = Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Amount"], Decimal.Divide(uninvoicedPercent, new Decimal(100))), global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2);
                        else
                            row["Amount"] = Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Amount"], global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2);
                        row["AccountID"] = dataReader1["AccountID"];
                        row["AccountNum"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(dataReader1["AccountNumber"], "")));
                        row["Name"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(dataReader1["Name"], "")));
                        row["AccountType"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(dataReader1["AccountType"], "")));
                        // The sum repeats the row's own rounded formula, so val always equals the
                        // total of the row amounts.
                        if (Decimal.Divide(uninvoicedPercent, new Decimal(100)) > Decimal.Zero)
                            val += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Amount"], Decimal.Divide(uninvoicedPercent, new Decimal(100))), global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2));
                        else
                            val += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Amount"], global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2));
                        // Every generated row gets the division's default class, or no class when
                        // none is set.
                        if (this.DefClass > 0)
                        {
                            row["ClassName"] = (object)this.DefClassText;
                            row["ClassID"] = (object)this.DefClass;
                        }
                        else
                        {
                            row["ClassName"] = (object)"";
                            row["ClassID"] = global::System.DBNull.Value;
                        }
                        // With package tax, tax rides on each row as a taxable flag and the
                        // default code. Without it, separate tax-account rows are added below.
                        if (qbSalesTax)
                        {
                            // A line with tax above zero is taxable with the default taxable code.
                            // Zero or negative tax gets the non-taxable default.
                            if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(dataReader1["Tax"], 0, false)))
                            {
                                row["Taxable"] = (object)1;
                                row["TaxCode"] = (object)Functions.DefTaxableTaxCode;
                            }
                            else
                            {
                                row["Taxable"] = (object)0;
                                row["TaxCode"] = (object)Functions.DefNonTaxableTaxCode;
                            }
                        }
                        // Without package tax, Taxable and TaxCode stay DBNull, so CreateInvoice
                        // inserts these rows without the tax columns.
                        this.GLList.Rows.Add(row);
                    }
                }
                dataReader1.Close();
                // Tax rows are grouped per tax account, and only positive sums become rows. They
                // are scaled the same way as the amounts.
                if (!qbSalesTax)
                {
                    // Tax is summed per tax account from the same source as the amounts, so one
                    // tax row stands for all lines sharing that account.
                    if (!useProjectTypes)
                        sqlCommand.CommandText = "select Sum(Tax) as Tax, TaxAccountNumber, TaxAccountName, TaxAccountType, TaxAccountID from ServiceTicketInvoiceQBBreakDownProductType WHERE ServiceTicketID = " + this._ServiceTicketID.ToString() + " Group by TaxAccountID, TaxAccountNumber, TaxAccountName, TaxAccountType";
                    else
                        sqlCommand.CommandText = "select Sum(Tax) as Tax, TaxAccountNumber, TaxAccountName, TaxAccountType, TaxAccountID from QBAccountBreakDownServiceTicketType WHERE ServiceTicketID = " + this._ServiceTicketID.ToString() + " Group by TaxAccountID, TaxAccountNumber, TaxAccountName, TaxAccountType";
                    dataReader1 = sqlCommand.ExecuteReader();
                    while (dataReader1.Read())
                    {
                        if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(dataReader1["Tax"], 0, false)))
                        {
                            System.Data.DataRow row = this.GLList.NewRow();
                            if (Decimal.Divide(uninvoicedPercent, new Decimal(100)) > Decimal.Zero)
                                row["Amount"] = Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Tax"], Decimal.Divide(uninvoicedPercent, new Decimal(100))), global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2);
                            else
                                row["Amount"] = Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Tax"], global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2);
                            // Tax rows post to the tax account ID, not to the sale account of the
                            // lines they came from.
                            row["AccountID"] = dataReader1["TaxAccountID"];
                            row["AccountNum"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(dataReader1["TaxAccountNumber"], "")));
                            row["Name"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(dataReader1["TaxAccountName"], "")));
                            row["AccountType"] = (object)global::Microsoft.VisualBasic.Strings.RTrim(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(dataReader1["TaxAccountType"], "")));
                            if (Decimal.Divide(uninvoicedPercent, new Decimal(100)) > Decimal.Zero)
                                val += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Tax"], Decimal.Divide(uninvoicedPercent, new Decimal(100))), global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2));
                            else
                                val += global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(dataReader1["Tax"], global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100))), 2));
                            // Tax rows get the same default class as the sale rows.
                            if (this.DefClass > 0)
                            {
                                row["ClassName"] = (object)this.DefClassText;
                                row["ClassID"] = (object)this.DefClass;
                            }
                            else
                            {
                                row["ClassName"] = (object)"";
                                row["ClassID"] = global::System.DBNull.Value;
                            }
                            this.GLList.Rows.Add(row);
                        }
                    }
                    dataReader1.Close();
                }
                // The applied total is the sum of the rounded row amounts. It can differ by cents
                // from the amount box.
                this.glAppliedAmount.Value = (decimal)val;
                // Remaining then shows the amount, plus tax without package tax, minus the sum of
                // the generated rows.
                this.UpdateBalance();
            }
        }
        catch (global::System.Exception ex)
        {
            global::Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
        }
    }

    /// <summary>
    /// Writes through only for a saved invoice. Before the first save, the checkbox change stays on
    /// screen.
    /// </summary>
    private void CheckBoxEx1_CheckedChanged(object sender, global::System.EventArgs e)
    {
        // Before the first save the change stays only on screen; CreateInvoice does not write this
        // flag.
        if (this._InvoiceID <= 0)
            return;
        global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
        // CheckState is written as 0, 1 or 2, so an indeterminate box stores 2.
        sqlCommand.CommandText = "Update Projectpayments set SentToAccounting = " + ((int)this.CheckBoxEx1.CheckState).ToString() + " where ProjectpaymentID = " + this._InvoiceID.ToString();
        // The command carries no connection of its own; subs.PerformUpdateQry runs it.
        subs.PerformUpdateQry(sqlCommand);
    }

    private void Button2_Click(object sender, global::System.EventArgs e)
    {
        // The builder edits TextBoxEx2, the special text box, and opens as a tool window titled
        // for invoice text.
        global::mirevik.NewScopeBuilder newScopeBuilder = new global::mirevik.NewScopeBuilder(this.TextBoxEx2, "", "ServiceTicketInvoice");
        subs.AddV7ToolWindow(newScopeBuilder, "Project Invoice Text Builder", null);
    }

    private void Button1_Click(object sender, global::System.EventArgs e)
    {
        // Nothing prints when the save check fails; the message from CreateInvoice has already
        // been shown.
        if (!this.CreateInvoice())
            return;
        // Prints only when the save produced an invoice ID, then clears the screen for the next
        // ticket.
        if (this._InvoiceID > 0)
        {
            // The report gets the user, the invoice ID and the ticket ID, plus a title and a
            // caption naming the ticket.
            subs.OpenReport("ServiceTicketInvoice", Functions.UserID.ToString(), this._InvoiceID.ToString(), this._ServiceTicketID.ToString(), string.Format("Invoice Service Ticket {0}", this._ServiceTicketID), "Cust Invoice for Ticket " + this._ServiceTicketID.ToString());
            this.StartNew();
        }
    }

    /// <summary>
    /// Applies the chosen class to every selected row: written to the database once saved, and
    /// always to the grid. The box then resets, so the same class can be picked again.
    /// </summary>
    private void cboClass_SelectionChanged(object sender, global::System.EventArgs e)
    {
        // This also returns when the reset at the end sets SelectedIndex to -1, so the reset does
        // not loop back into this handler.
        if (this.cboClass.SelectedIndex <= -1)
            return;
        global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow in this.aListGrid.Selected.Rows)
        {
            if (ultraGridRow.IsDataRow)
            {
                if (this._InvoiceID > 0)
                {
                    // Parameters are cleared on each pass because one command object is reused for
                    // every selected row.
                    sqlCommand.CommandText = "Update ProjectInvoiceItemAccount set ClassID = @ClassID where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = @AccountID";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@ClassID", this.cboClass.Value ?? (object)global::System.DBNull.Value);
                    sqlCommand.Parameters.AddWithValue("@AccountID", ultraGridRow.Cells["AccountID"].Value ?? (object)global::System.DBNull.Value);
                    subs.PerformUpdateQry(sqlCommand);
                }
                // The grid cells change for saved and unsaved invoices alike. For unsaved ones,
                // this is the only copy until CreateInvoice writes the grid.
                ultraGridRow.Cells["ClassID"].Value = this.cboClass.Value;
                ultraGridRow.Cells["ClassName"].Value = (object)this.cboClass.Text;
            }
        }
        this.cboClass.SelectedIndex = -1;
    }

    private void glAmount_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
    {
        // Only Enter acts; every other key is left to the editor.
        if (e.KeyCode != System.Windows.Forms.Keys.Return)
            return;
        // Enter with a zero amount does nothing, so an empty line is never applied.
        if (this.glAmount.Value != Decimal.Zero)
            this.glApply.PerformClick();
    }

    private void UltraButton1_Click(object sender, global::System.EventArgs e)
    {
        // On success the screen resets for the next ticket without closing or printing.
        if (!this.CreateInvoice())
            return;
        this.StartNew();
    }

    /// <summary>
    /// The deposit, credit and discount boxes are read-only, so these handlers fire only when code
    /// elsewhere sets them.
    /// </summary>
    private void txtDeposits_ValueChanged(object sender, global::System.EventArgs e)
    {
        this.UpdateBalance();
    }

    private void txtCredits_ValueChanged(object sender, global::System.EventArgs e)
    {
        this.UpdateBalance();
    }

    private void txtDiscounts_ValueChanged(object sender, global::System.EventArgs e)
    {
        this.UpdateBalance();
    }

    /// <summary>
    /// Replaces the account on the selected rows. Stored rows are matched by their old account ID
    /// before the grid cell changes.
    /// </summary>
    private void cboAccount_SelectionChanged(object sender, global::System.EventArgs e)
    {
        // This also returns on the reset at the end, which sets SelectedIndex to -1.
        if (this.cboAccount.SelectedIndex <= -1)
            return;
        global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow in this.aListGrid.Selected.Rows)
        {
            if (ultraGridRow.IsDataRow)
            {
                if (this._InvoiceID > 0)
                {
                    // The stored row is found by its current account ID, read from the cell before
                    // the cell is overwritten below.
                    sqlCommand.CommandText = "Update ProjectInvoiceItemAccount set Accountid = @NewAccountID where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = @AccountID";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@NewAccountID", this.cboAccount.Value ?? (object)global::System.DBNull.Value);
                    sqlCommand.Parameters.AddWithValue("@AccountID", ultraGridRow.Cells["AccountID"].Value ?? (object)global::System.DBNull.Value);
                    subs.PerformUpdateQry(sqlCommand);
                }
                ultraGridRow.Cells["AccountID"].Value = this.cboAccount.Value;
                ultraGridRow.Cells["Name"].Value = (object)this.cboAccount.Text;
                // Update commits the changed cells to the bound GLList row right away.
                ultraGridRow.Update();
            }
        }
        this.cboAccount.SelectedIndex = -1;
    }

    /// <summary>
    /// Fires for typed percents and for percents set by code, such as in StartNew, ticket selection
    /// and the amount and order handlers.
    /// </summary>
    private void AxAeEntryBox3_ValueChanged(object sender, global::System.EventArgs e)
    {
        this.changePercent();
    }

    /// <summary>
    /// Percent of balance drives amount and tax. Example: 40% of _Total 1000 gives 400, and 40% of
    /// remaining tax 50 gives 20.
    /// </summary>
    public void changePercent()
    {
        // The amount and tax handlers are detached so that setting them does not recompute the
        // percent from the rounded amount.
        this.AxAeEntryBox8.ValueChanged -= new global::System.EventHandler(this.AxAeEntryBox8_Change);
        this.AxAeEntryBox10.ValueChanged -= new global::System.EventHandler(this.AxAeEntryBox10_Changed);
        // The amount is the percent of _Total. Example: 100% of _Total 720 bills the whole 720.
        this.AxAeEntryBox8.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(this._Total, global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100)));
        this.AxAeEntryBox10.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(this._TotalTax - this._TotalInvoicedTax, global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.AxAeEntryBox3.Value, 100)));
        // Reattached after both values are set, so later typing in either box is handled again.
        this.AxAeEntryBox8.ValueChanged += new global::System.EventHandler(this.AxAeEntryBox8_Change);
        this.AxAeEntryBox10.ValueChanged += new global::System.EventHandler(this.AxAeEntryBox10_Changed);
        // ApplyBreakout reads the new percent. It calls UpdateBalance itself when it runs, and the
        // call below covers the case where it does not.
        this.ApplyBreakout();
        this.UpdateBalance();
    }

    /// <summary>
    /// Taxable and TaxCode edits are written at once, keyed by invoice and account.
    /// </summary>
    private void aListGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
        // Only Taxable and TaxCode edits are written here. Class and account changes are written
        // by their popup handlers.
        if (e.Cell.Column.Key == "Taxable" && e.Cell.Value != global::System.DBNull.Value)
        {
            global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
            // Every stored row of the invoice with this account gets the flag.
            sqlCommand.CommandText = "Update ProjectInvoiceItemAccount set Taxable = @Taxable where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = @AccountID";
            sqlCommand.Parameters.AddWithValue("@Taxable", e.Cell.Value ?? (object)global::System.DBNull.Value);
            sqlCommand.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? (object)global::System.DBNull.Value);
            subs.PerformUpdateQry(sqlCommand);
        }
        else
        {
            if (!(e.Cell.Column.Key == "TaxCode") || !(e.Cell.Value != global::System.DBNull.Value))
                return;
            global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
            sqlCommand.CommandText = "Update ProjectInvoiceItemAccount set TaxCode = @TaxCode where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = @AccountID";
            // A null cell value is stored as an empty string.
            sqlCommand.Parameters.AddWithValue("@TaxCode", e.Cell.Value?.ToString() ?? "");
            sqlCommand.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? (object)global::System.DBNull.Value);
            subs.PerformUpdateQry(sqlCommand);
        }
    }

    /// <summary>
    /// The class/account popup opens only on a right-click over a data row outside any column cell.
    /// </summary>
    private void aListGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if (this.aList.currentColumn != null || e.Button != System.Windows.Forms.MouseButtons.Right || this.aList.currentRow == null || !this.aList.currentRow.IsDataRow)
            return;
        // The popup holds the class and account tools, whose controls are cboClass and cboAccount.
        // Choosing in them applies to the selected rows.
        this.UltraToolbarsManager1.ShowPopup("ClassContextMenu", (System.Windows.Forms.Control)this.aListGrid);
    }

    /// <summary>
    /// Percent of order bills a share of the whole sale and is refused when that exceeds the
    /// remaining total. Example: sale 1000, _Total 600, 70% gives 700 &gt; 600, so it is rejected.
    /// </summary>
    private void TextBoxEx3_ValueChanged(object sender, global::System.EventArgs e)
    {
        // The check compares against _Total, which already nets out invoiced amounts and adds back
        // invoiced tax.
        if (global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(this._TotalSale, global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.TextBoxEx3.Value, 100)), this._Total, false)))
        {
            global::Microsoft.VisualBasic.Interaction.MsgBox("Percent of order chosen would be billing more than is owed.  Please try again.", global::Microsoft.VisualBasic.MsgBoxStyle.Exclamation);
            // The text is selected for retyping. The rejected value stays in the box, and amount
            // and tax are unchanged.
            this.TextBoxEx3.SelectAll();
        }
        else
        {
            // All three handlers are detached so that the amount, tax and derived percent do not
            // retrigger each other.
            this.AxAeEntryBox8.ValueChanged -= new global::System.EventHandler(this.AxAeEntryBox8_Change);
            this.AxAeEntryBox10.ValueChanged -= new global::System.EventHandler(this.AxAeEntryBox10_Changed);
            this.AxAeEntryBox3.ValueChanged -= new global::System.EventHandler(this.AxAeEntryBox3_ValueChanged);
            // The amount is a share of the whole sale, not of the remaining _Total. Example: 50%
            // of sale 1000 gives 500.
            this.AxAeEntryBox8.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(this._TotalSale, global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.TextBoxEx3.Value, 100)));
            // Tax uses the same order percent on the remaining tax. Example: 50% of remaining tax
            // 80 gives 40.
            this.AxAeEntryBox10.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(global::Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(this._TotalTax - this._TotalInvoicedTax, global::Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(this.TextBoxEx3.Value, 100)));
            // The percent of balance follows from the amount. Example: 500 of _Total 800 gives
            // 62.5. Both branches compute the same value.
            if (this._InvoiceTotal > 0.0)
                this.AxAeEntryBox3.Value = (object)((double)this.AxAeEntryBox8.Value / this._Total * 100.0);
            else
                this.AxAeEntryBox3.Value = (object)((double)this.AxAeEntryBox8.Value / this._Total * 100.0);
            this.AxAeEntryBox8.ValueChanged += new global::System.EventHandler(this.AxAeEntryBox8_Change);
            this.AxAeEntryBox10.ValueChanged += new global::System.EventHandler(this.AxAeEntryBox10_Changed);
            this.AxAeEntryBox3.ValueChanged += new global::System.EventHandler(this.AxAeEntryBox3_ValueChanged);
            this.UpdateBalance();
            // ApplyBreakout runs after the handlers are back, and it scales rows by the derived
            // percent of balance.
            this.ApplyBreakout();
        }
    }

    private void chkQB_CheckedChanged(object sender, global::System.EventArgs e)
    {
        // Before the first save nothing is written here; CreateInvoice then sends the checkbox
        // state with the insert.
        if (this._InvoiceID <= 0)
            return;
        global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
        // CheckState is written as 0, 1 or 2 into QBInvoice.
        sqlCommand.CommandText = "Update Projectpayments set QBInvoice = " + ((int)this.chkQB.CheckState).ToString() + " where ProjectpaymentID = " + this._InvoiceID.ToString();
        subs.PerformUpdateQry(sqlCommand);
    }

    /// <summary>
    /// Every change is saved as the startup preference read in the constructor.
    /// </summary>
    private void CheckBoxEx2_CheckedChanged(object sender, global::System.EventArgs e)
    {
        // An indeterminate state saves "2", which the constructor treats as unchecked because it
        // tests for "1" only.
        global::Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "PartsOnInvoice", ((int)this.CheckBoxEx2.CheckState).ToString());
    }

    private void ProjectInvoice_Load(object sender, global::System.EventArgs e)
    {
        // Runs on load, when the class list may still be empty, so the class inputs start hidden
        // until a ticket fills the list.
        this.RemovedColumns();
    }

    /// <summary>
    /// With classes, the class label is marked required. Without them, the class input, the popup
    /// tool and the grid's class columns are hidden, and the account number column too when any
    /// number was blank.
    /// </summary>
    public void RemovedColumns()
    {
        // Whether classes are shown depends on whether the class list has items, which
        // InitializeQuickBooks fills for the division.
        if ((int)this.TextComboBox1.Items.Count > 0)
        {
            this.UltraLabel14.Text = this.UltraLabel14.Text + " *";
        }
        else
        {
            this.UltraLabel14.Visible = false;
            this.TextComboBox1.Visible = false;
            this.UltraToolbarsManager1.Tools["Set QB Class"].SharedProps.Visible = false;
            // The grid does not exist before the first ticket is loaded with the package on, so
            // only the form controls are hidden then.
            if (this.aListGrid == null)
                return;
            // The band key "AccountList" is the GLList table name given in InitializeQuickBooks.
            this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].Hidden = true;
            this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].Hidden = true;
            this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            if (this.HideAccountNumber)
            {
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].Hidden = true;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            }
        }
    }

    /// <summary>
    /// The remainder is put into the amount-to-post box, so Apply defaults to posting what is left.
    /// </summary>
    private void glTotalAmount_ValueChanged(object sender, global::System.EventArgs e)
    {
        // glTotalAmount is read-only and disabled, so this fires only when UpdateBalance sets it.
        this.glAmount.Value = this.glTotalAmount.Value;
    }

    private void cboOrder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
        // Without a selected ticket, the Open button does nothing.
        if (this._ServiceTicketID <= 0)
            return;
        subs.OpenTicketSubWindow(this._ServiceTicketID, "");
    }

    /// <summary>
    /// Order matters: the ticket totals and a 100% percent are loaded first, then the lists for the
    /// division, then the default class, so the breakout sees all of them.
    /// </summary>
    private void cboOrder_SelectionChanged(object sender, global::System.EventArgs e)
    {
        if (this.cboOrder.SelectedIndex > -1)
        {
            // Example: the value "1234@5" gives ticket 1234 in division 5.
            string[] strArray = this.cboOrder.Value.ToString().Split('@');
            this._ServiceTicketID = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(strArray[0]);
            this.CorpDivID = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(strArray[1]);
            // Billing types are reloaded for the ticket's division before the totals are read.
            subs.LoadDropDownInfra(this.CorpDivID, ref this.AxAeEntryBox7, "Service Ticket Billing Type");
            global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
            global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("Select * From STInvoiced WHERE ServiceTicketID = " + this._ServiceTicketID.ToString(), sqlConnection);
            sqlConnection.Open();
            global::System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            // If the ticket has no STInvoiced row, the previous totals stay in place.
            if (sqlDataReader.Read())
            {
                this._TotalSale = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round((Decimal)sqlDataReader["Sale"], 2));
                this._InvoiceTotal = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round((Decimal)sqlDataReader["Invoiced"], 2));
                this._TotalInvoicedTax = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round((Decimal)sqlDataReader["InvoicedTax"], 2));
                // Example: sale 1000, invoiced 300 and invoiced tax 20 give _Total 720.
                this._Total = Math.Round(this._TotalSale - this._InvoiceTotal + this._TotalInvoicedTax, 2);
                this._TotalTax = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Math.Round((Decimal)sqlDataReader["Tax"], 2));
                // Setting 100% here fires the percent handler before the lists exist.
                // changePercent below runs it again regardless.
                this.AxAeEntryBox3.Value = (object)100;
            }
            sqlDataReader.Close();
            sqlConnection.Close();
            // Recomputes amount and tax from the loaded totals. The gate is still off unless an
            // earlier apply or delete left it armed.
            this.changePercent();
            // The lists must be loaded before the breakout, since the tax flag and the Panel1
            // visibility decided here are read below and in ApplyBreakout.
            this.InitializeQuickBooks();
            if (this.Panel1.Visible)
            {
                // Granted divisions are searched. If the ticket's division is not among them,
                // DefClass and DefClassText keep their previous values.
                foreach (CorporateDivision corporateDivision in em7User.CurrentUser.GrantedCorporateDivisions)
                {
                    if (corporateDivision.CorporateDivisionID == this.CorpDivID)
                    {
                        this.DefClass = corporateDivision.DefaultClassID;
                        this.DefClassText = corporateDivision.DefaultClassText;
                    }
                }
                // Armed just before the call, so the split is built once for this ticket.
                // ApplyBreakout disarms it again.
                this.dolApplyBreakout = true;
                this.ApplyBreakout();
            }
            // Deselecting the ticket resets the whole screen.
            this.chkQB.Checked = Functions.CompanyUsesQuickbooks;
        }
        else
            this.StartNew();
    }

    /// <summary>
    /// Clears ticket, division, totals and split rows. The percent is set to 0 and then to 100 so
    /// its change handler fires even when it already read 100, zeroing amount and tax from the
    /// cleared totals.
    /// </summary>
    public void StartNew()
    {
        // Resets the program-wide ticket ID held in Functions.
        Functions.ServiceTicketID = 0;
        // Zero sends the next save down the insert path and stops grid edits from writing to a
        // stored invoice.
        this._InvoiceID = 0;
        this.CorpDivID = 0;
        // GLList is null until InitializeQuickBooks first runs with the package on.
        if (this.GLList != null)
            this.GLList.Rows.Clear();
        this._TotalSale = 0.0;
        this._InvoiceTotal = 0.0;
        this.glAppliedAmount.Value = Decimal.Zero;
        this._TotalInvoicedTax = 0.0;
        this._Total = 0.0;
        this._TotalTax = 0.0;
        this.AxAeEntryBox3.Value = (object)0;
        this.AxAeEntryBox3.Value = (object)100;
        // Clears the shown ticket so the list shows its prompt text again.
        this.cboOrder.Text = "";
        // Focus goes to the ticket list, ready to choose the next ticket.
        this.cboOrder.Focus();
    }
}
