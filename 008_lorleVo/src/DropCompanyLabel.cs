/*
 * A WinForms user control that shows one company's address in a group box and lets the user pick
 * that company by dragging it onto the address label or by choosing it from a ship-to list.
 * Setting RecordID drives the control. It loads the address through CompanyAddress and enables the
 * buttons. When ParentID is positive, it also calls ChangeCompany, which writes the company ID
 * into the table and column that RecordType selects. The Remove and Save buttons use the same
 * RecordType and ParentID pair to clear the company or store the attention text. Set RecordType in
 * the constructor and ParentID before RecordID, or the assignment is only displayed. STLabel and
 * BTLabel link this control to other instances, which it updates.
 */
#pragma warning disable 108, 114, 109, 162, 219, 649, 1591, 0169

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace lorleVo
{
    /// <summary>
    /// Designer-built control whose buttons start disabled; they become enabled only once RecordID
    /// receives a positive company ID.
    /// </summary>
    [DesignerGenerated()]
    public class DropCompanyLabel : UserControl
    {
        /// <summary>
        /// Disposes the designer container, which owns Timer1. The finally block makes sure the
        /// base control is disposed even if disposing the container throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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
        ///Required by the Windows Form Designer
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtBillToAttention;

        /// <summary>
        /// Caption for the attention box; HideAttention hides it together with the box and the Save
        /// button.
        /// </summary>
        internal Infragistics.Win.Misc.UltraLabel lblAttention;

        /// <summary>
        /// Copies the displayed address to the clipboard. It is enabled only while RecordID is
        /// positive.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton1;

        /// <summary>
        /// Shows the address text and is the drop target. Its Tag holds the company ID that
        /// CompanyAddress last loaded.
        /// </summary>
        internal Infragistics.Win.Misc.UltraLabel Label17;

        /// <summary>
        /// Fills the whole control and holds every other child control.
        /// </summary>
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;

        /// <summary>
        /// Clears the company from the parent row. It is created hidden and disabled, so enabling
        /// it in the RecordID setter does not make it visible by itself.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnRemove;

        /// <summary>
        /// Enabled and disabled together with UltraButton1 by the RecordID setter; it is created
        /// hidden.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnOpen;

        /// <summary>
        /// Shows or hides cboShipToOther. LoadOtherShipTos makes it visible only when at least one
        /// ship-to entry was found.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnShipTo;

        /// <summary>
        /// Drop-down of alternative ship-to companies, filled from OtherShipTo. Choosing an entry
        /// assigns its ShipToID to RecordID.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipToOther;

        /// <summary>
        /// Created with the components container as owner, so Dispose releases it.
        /// </summary>
        internal System.Windows.Forms.Timer Timer1;

        /// <summary>
        /// Saves the attention text through UpdateAttention, but only when ParentID is positive.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnSave;

        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var Appearance2 = new Infragistics.Win.Appearance();
            var Appearance4 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DropCompanyLabel));
            var Appearance1 = new Infragistics.Win.Appearance();
            var Appearance3 = new Infragistics.Win.Appearance();
            var Appearance5 = new Infragistics.Win.Appearance();
            var Appearance6 = new Infragistics.Win.Appearance();
            var Appearance7 = new Infragistics.Win.Appearance();
            this.txtBillToAttention = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAttention = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.Label17 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.cboShipToOther = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnShipTo = new Infragistics.Win.Misc.UltraButton();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.btnOpen = new Infragistics.Win.Misc.UltraButton();
            this.Timer1 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)this.txtBillToAttention).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).BeginInit();
            this.UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboShipToOther).BeginInit();
            SuspendLayout();
            // 
            // txtBillToAttention
            // 
            this.txtBillToAttention.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBillToAttention.AutoSize = false;
            this.txtBillToAttention.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.txtBillToAttention.Location = new System.Drawing.Point(38, 120);
            this.txtBillToAttention.Name = "txtBillToAttention";
            this.txtBillToAttention.ShowOverflowIndicator = true;
            this.txtBillToAttention.Size = new System.Drawing.Size(155, 18);
            this.txtBillToAttention.TabIndex = 352;
            this.txtBillToAttention.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.txtBillToAttention.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblAttention
            // 
            this.lblAttention.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Appearance2.ForeColor = System.Drawing.Color.LightSteelBlue;
            Appearance2.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this.lblAttention.Appearance = Appearance2;
            this.lblAttention.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAttention.Location = new System.Drawing.Point(6, 122);
            this.lblAttention.Name = "lblAttention";
            this.lblAttention.Size = new System.Drawing.Size(25, 14);
            this.lblAttention.TabIndex = 353;
            this.lblAttention.Text = "Attn";
            this.lblAttention.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.lblAttention.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraButton1
            // 
            this.UltraButton1.AcceptsFocus = false;
            this.UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 7.5f;
            Appearance1.Image = ((System.Drawing.Image)resources.GetObject("appearance2.Image"));
            Appearance1.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = Appearance1;
            this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.UltraButton1.Enabled = false;
            this.UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton1.Location = new System.Drawing.Point(217, 101);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new System.Drawing.Size(18, 18);
            this.UltraButton1.TabIndex = 361;
            this.UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.UltraButton1.UseAppStyling = false;
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // Label17
            // 
            this.Label17.AllowDrop = true;
            this.Label17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Label17.Location = new System.Drawing.Point(5, 6);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(235, 112);
            this.Label17.TabIndex = 363;
            this.Label17.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.Label17.DragDrop += new DragEventHandler(Label17_DragDrop);
            this.Label17.DragEnter += new DragEventHandler(Label17_DragEnter);
            // 
            // UltraGroupBox1
            // 
            this.UltraGroupBox1.Controls.Add(this.btnSave);
            this.UltraGroupBox1.Controls.Add(this.cboShipToOther);
            this.UltraGroupBox1.Controls.Add(this.btnShipTo);
            this.UltraGroupBox1.Controls.Add(this.UltraButton1);
            this.UltraGroupBox1.Controls.Add(this.btnRemove);
            this.UltraGroupBox1.Controls.Add(this.btnOpen);
            this.UltraGroupBox1.Controls.Add(this.Label17);
            this.UltraGroupBox1.Controls.Add(this.lblAttention);
            this.UltraGroupBox1.Controls.Add(this.txtBillToAttention);
            this.UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.UltraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new System.Drawing.Size(266, 149);
            this.UltraGroupBox1.TabIndex = 370;
            this.UltraGroupBox1.Text = "Default Bill To";
            this.UltraGroupBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.UltraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.btnSave.Location = new System.Drawing.Point(195, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(40, 19);
            this.btnSave.TabIndex = 368;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboShipToOther
            // 
            this.cboShipToOther.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Appearance4.FontData.Name = "Tahoma";
            Appearance4.FontData.SizeInPoints = 7.75f;
            this.cboShipToOther.Appearance = Appearance4;
            this.cboShipToOther.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboShipToOther.AutoSize = false;
            this.cboShipToOther.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            Appearance3.FontData.Name = "Tahoma";
            Appearance3.FontData.SizeInPoints = 7.75f;
            this.cboShipToOther.ItemAppearance = Appearance3;
            this.cboShipToOther.Location = new System.Drawing.Point(8, 24);
            this.cboShipToOther.Name = "cboShipToOther";
            this.cboShipToOther.Size = new System.Drawing.Size(207, 22);
            this.cboShipToOther.TabIndex = 367;
            this.cboShipToOther.Visible = false;
            this.cboShipToOther.SelectionChanged += new System.EventHandler(this.cboShipToOther_SelectionChanged);
            // 
            // btnShipTo
            // 
            this.btnShipTo.AcceptsFocus = false;
            this.btnShipTo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Appearance5.FontData.Name = "Tahoma";
            Appearance5.FontData.SizeInPoints = 7.5f;
            Appearance5.Image = ((System.Drawing.Image)resources.GetObject("appearance5.Image"));
            Appearance5.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnShipTo.Appearance = Appearance5;
            this.btnShipTo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btnShipTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnShipTo.Location = new System.Drawing.Point(217, 25);
            this.btnShipTo.Name = "btnShipTo";
            this.btnShipTo.ShowFocusRect = false;
            this.btnShipTo.ShowOutline = false;
            this.btnShipTo.Size = new System.Drawing.Size(18, 18);
            this.btnShipTo.TabIndex = 366;
            this.btnShipTo.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.btnShipTo.UseAppStyling = false;
            this.btnShipTo.Click += new System.EventHandler(this.btnShipTo_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.AcceptsFocus = false;
            this.btnRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Appearance6.FontData.Name = "Tahoma";
            Appearance6.FontData.SizeInPoints = 7.5f;
            Appearance6.Image = ((System.Drawing.Image)resources.GetObject("appearance6.Image"));
            Appearance6.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRemove.Appearance = Appearance6;
            this.btnRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btnRemove.Enabled = false;
            this.btnRemove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemove.Location = new System.Drawing.Point(217, 63);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ShowFocusRect = false;
            this.btnRemove.ShowOutline = false;
            this.btnRemove.Size = new System.Drawing.Size(18, 18);
            this.btnRemove.TabIndex = 364;
            this.btnRemove.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.btnRemove.UseAppStyling = false;
            this.btnRemove.Visible = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.AcceptsFocus = false;
            this.btnOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Appearance7.FontData.Name = "Tahoma";
            Appearance7.FontData.SizeInPoints = 7.5f;
            Appearance7.Image = ((System.Drawing.Image)resources.GetObject("appearance7.Image"));
            Appearance7.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpen.Appearance = Appearance7;
            this.btnOpen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btnOpen.Enabled = false;
            this.btnOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOpen.Location = new System.Drawing.Point(217, 82);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ShowFocusRect = false;
            this.btnOpen.ShowOutline = false;
            this.btnOpen.Size = new System.Drawing.Size(18, 18);
            this.btnOpen.TabIndex = 365;
            this.btnOpen.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.btnOpen.UseAppStyling = false;
            this.btnOpen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnOpen.Visible = false;
            // 
            // DropCompanyLabel
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.UltraGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Name = "DropCompanyLabel";
            this.Size = new System.Drawing.Size(266, 149);
            ((System.ComponentModel.ISupportInitialize)this.txtBillToAttention).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).EndInit();
            this.UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cboShipToOther).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Key of the row that ChangeCompany, btnRemove_Click and UpdateAttention update. While it
        /// is 0, setting RecordID only changes what is displayed.
        /// </summary>
        private int _ParentID;
        private int _CorporateDivisionID;
        /// <summary>
        /// Chooses the table and column used by every update; it must match one of the case labels
        /// exactly.
        /// </summary>
        private string _RecordType;
        /// <summary>
        /// Company ID currently shown; it is stored even when it is 0 or negative.
        /// </summary>
        private int _RecordID;
        public int ContactID;
        /// <summary>
        /// Filled by CompanyAddress from the GroupContractID column; the query turns a database
        /// null into 0.
        /// </summary>
        public int GroupContractID;
        /// <summary>
        /// Set by CompanyAddress from the State column of the Companies and ZipCodes join.
        /// </summary>
        public string State;

        /// <summary>
        /// Assigning this property is the main entry point. A positive ID loads and shows the
        /// address, updates the buttons and the linked ship-to control, and persists the ID when
        /// ParentID is set.
        /// </summary>
        public int RecordID
        {
            get { return _RecordID; }
            set
            {
                _RecordID = value;
                // The positive branch calls CompanyAddress before ChangeCompany, so the display
                // and the CompanyChanged event come before the database update.
                if (value > 0)
                {
                    CompanyAddress(value);
                    btnOpen.Enabled = true;
                    // The role types listed here keep Remove disabled, while every other type
                    // enables it. Open and copy are enabled in both branches.
                    switch (RecordType ?? "")
                    {
                        case "Quick Quote End User":
                        case "Quick Quote Bill To":
                        case "Quote Bill To":
                        case "Order Bill To":
                        case "Contact Company":
                        case "Project End User":
                        case "PO Ship To":
                        case "Remit To":
                        case "Help Desk End User":
                        case "Service Ticket End User":
                        case "Service Agreement End User":
                        case "Service Agreement Bill To":
                        case "Serviceable Item End User":
                            btnRemove.Enabled = false;
                            btnOpen.Enabled = true;
                            UltraButton1.Enabled = true;

                            break;
                        default:
                            btnRemove.Enabled = true;
                            btnOpen.Enabled = true;
                            UltraButton1.Enabled = true;
                            break;
                    }

                    // The linked ship-to control gets this company as its end user, and its
                    // EndUserID setter reloads its list of other ship-tos.
                    if (STLabel != null)
                    {
                        STLabel.EndUserID = value;
                    }

                    // Persists only when a parent row is known. For example, with ParentID 42 and
                    // RecordType "Quote Bill To", setting RecordID to 7 runs an update setting
                    // BillToID to 7 for ProjectQuoteID 42.
                    if (ParentID > 0)
                        ChangeCompany();

                }
                else
                {
                    // For 0 or a negative ID, the buttons are disabled and the address and
                    // attention text are cleared. Nothing is written to the database.
                    btnOpen.Enabled = false;
                    btnRemove.Enabled = false;
                    UltraButton1.Enabled = false;
                    txtBillToAttention.Text = "";
                    Label17.Text = "";
                }
            }
        }

        /// <summary>
        /// Hides the attention caption, text box and Save button; the constructor calls it when
        /// hideName is true.
        /// </summary>
        public void HideAttention()
        {
            lblAttention.Visible = false;
            txtBillToAttention.Visible = false;
            btnSave.Visible = false;
        }

        /// <summary>
        /// Plain accessor. The comparisons in the switches are exact string matches, so "quote bill
        /// to" would match no case and nothing would be updated.
        /// </summary>
        public string RecordType
        {
            get { return _RecordType; }
            set { _RecordType = value; }
        }

        /// <summary>
        /// CompanyAddress overwrites this value from the loaded row each time it runs.
        /// </summary>
        public int CorporateDivisionID
        {
            get { return _CorporateDivisionID; }
            set { _CorporateDivisionID = value; }
        }

        /// <summary>
        /// CompanyChanged is raised at the end of CompanyAddress with the requested ID, even when
        /// the query returned no row.
        /// </summary>
        public delegate void CompanyChangedHandler(int CID);
        public event CompanyChangedHandler CompanyChanged;
        public delegate void CompanyIDChanged(int CompanyID);
        public delegate void TaxRateChangedHandler(decimal sTaxRate);
        public event TaxRateChangedHandler TaxRateChanged;

        /// <summary>
        /// Set this before RecordID; the RecordID setter reads it to decide whether to call
        /// ChangeCompany.
        /// </summary>
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        /// <summary>
        /// Setting true forces zCode.SalesTaxRate to 0, while setting false leaves the current rate
        /// alone. zCode must therefore already exist, which the constructor ensures.
        /// </summary>
        public bool TaxExempt
        {
            get { return TxExempt; }
            set
            {
                if (value)
                {
                    zCode.SalesTaxRate = 0m;
                }

                TxExempt = value;
            }
        }

        /// <summary>
        /// Backed by dTerms, which CompanyAddress fills from DefaultTerms. The query returns an
        /// empty string when that column is null.
        /// </summary>
        public string DefaultTerms
        {
            get { return dTerms; }
            set { dTerms = value; }
        }

        /// <summary>
        /// Backed by DefCustDisc, which CompanyAddress fills from CustDisc; a null in the database
        /// becomes 0.
        /// </summary>
        public decimal DefaultCustomerDiscount
        {
            get { return DefCustDisc; }
            set { DefCustDisc = value; }
        }

        /// <summary>
        /// Assigning a positive value also sets BTLabel.RecordID, which loads that control and may
        /// persist the value there. CompanyAddress writes the backing field directly, so loading a
        /// company does not reach BTLabel.
        /// </summary>
        public int DefaultBillToRemitTo
        {
            get { return DefRemitTo; }
            set
            {
                DefRemitTo = value;
                if (value > 0 && BTLabel != null)
                {
                    BTLabel.RecordID = value;
                }
            }
        }

        /// <summary>
        /// Filled by CompanyAddress; nothing in this control copies it into txtBillToAttention.
        /// </summary>
        public string DefaultBillToAttention
        {
            get { return DefBillToAtten; }
            set { DefBillToAtten = value; }
        }
        public string DefaultShipToAttention
        {
            get { return DefShipToAtten; }
            set { DefShipToAtten = value; }
        }

        /// <summary>
        /// Assigning a positive value also sets STLabel.RecordID. As with the bill-to default,
        /// CompanyAddress sets only the field and does not update the linked control.
        /// </summary>
        public int DefaultShipTo
        {
            get { return DefShipTo; }
            set
            {
                DefShipTo = value;
                if (value > 0 && STLabel != null)
                {
                    STLabel.RecordID = value;
                }
            }
        }

        /// <summary>
        /// Reads one company, joined with its zip code row, and builds the text shown in Label17.
        /// It also refreshes the default fields, tax exemption and zCode, and finally raises
        /// CompanyChanged.
        /// </summary>
        public void CompanyAddress(int CompID)
        {
            // A 0 or negative ID returns at once, so the label, its Tag and the event are left
            // untouched.
            if (CompID <= 0) return;

            string AddressText = "";
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand { Connection = cn };
            cn.Open();

            // The ISNULL and isnull wrappers turn missing defaults into "" or 0 before the
            // conversions below. A company whose ZipCodeID has no matching ZipCodes row returns no
            // row.
            cmd.CommandText = @"Select CompanyName, LocationName, Address, Address2, MainPhone, MainFax, City, State, ZipCode, CompanyID, TollFree, CorporatedivisionID, Companies.ZipCodeID, TaxExempt, ISNULL(DefaultTerms, '') as defaultTerms, isnull(DefaultBillToRemitTo,0) as DefaultBillToRemitTo, ISNULL(DefaultBillToAttention, '') as DefaultBillToAttention, ISNULL(CustDisc, 0) as CustDisc, isnull(DefaultShipTo,0) as DefaultShipTo, isnull(DefaultSTAttention, '') as DefaultSTAttention, isnull(GroupContractID,0) as GroupContractID from Companies, ZipCodes where companyid = " + CompID + @" and zipcodes.zipcodeid = companies.zipcodeId";
            var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
            // With no row, AddressText stays empty. Label17 is then blanked, but Tag is still set
            // and the event still fires for CompID.
            if (rdr.Read())
            {
                CorporateDivisionID = Conversions.ToInteger(rdr["CorporateDivisionID"]);
                // Lines are joined with CRLF. Example: name "N", no location, address "A",
                // Address2 "B" gives "N\r\nA, B\r\n" followed by the city, state and zip line.
                AddressText = Strings.RTrim(rdr["CompanyName"].ToString()) + "\r\n";
                if (Strings.RTrim(rdr["LocationName"].ToString()) != "")
                {
                    AddressText += Strings.RTrim(rdr["LocationName"].ToString()) + "\r\n";
                }

                AddressText += Strings.RTrim(rdr["Address"].ToString());
                // A non-empty Address2 continues the street line after a comma instead of starting
                // a new line.
                if (Strings.RTrim(rdr["Address2"].ToString()) != "")
                {
                    AddressText += ", " + Strings.RTrim(rdr["Address2"].ToString()) + "\r\n";
                }
                else
                {
                    AddressText += "\r\n";
                }

                // The city, state and zip line is read from zCode after its ZipCodeID is assigned,
                // not from the City, State and ZipCode columns of this query.
                State = rdr["State"].ToString();
                zCode.ZipCodeID = Conversions.ToInteger(rdr["ZipCodeID"]);
                AddressText += Strings.RTrim(zCode.City) + ", " + Strings.RTrim(zCode.State) + " " + Strings.RTrim(zCode.ZipCodeAsText);

                // Phone, fax and toll-free each add their own labelled line, and only when the
                // trimmed value is non-empty.
                if (Strings.RTrim(rdr["MainPhone"].ToString()) != "")
                {
                    AddressText += "\r\nPhone : " + Strings.RTrim(rdr["mainPhone"].ToString());
                }

                if (Strings.RTrim(rdr["MainFax"].ToString()) != "")
                {
                    AddressText += "\r\nFax : " + Strings.RTrim(rdr["mainFax"].ToString());
                }

                if (Strings.RTrim(rdr["TollFree"].ToString()) != "")
                {
                    AddressText += "\r\nToll Free : " + Strings.RTrim(rdr["TollFree"].ToString());
                }

                // A DBNull tax flag is treated as not exempt. Going through the property means a
                // true value also zeroes zCode.SalesTaxRate, after zCode was repointed above.
                if (rdr["TaxExempt"] != DBNull.Value)
                {
                    TaxExempt = Conversions.ToBoolean(rdr["TaxExempt"]);
                }
                else
                {
                    TaxExempt = false;
                }

                // These assignments write the backing fields directly, so the DefaultBillToRemitTo
                // and DefaultShipTo setters do not push values into BTLabel or STLabel.
                dTerms = rdr["DefaultTerms"].ToString();
                DefCustDisc = Conversions.ToDecimal(rdr["CustDisc"]);
                DefRemitTo = Conversions.ToInteger(rdr["DefaultBillToRemitTo"]);
                DefBillToAtten = rdr["DefaultBillToAttention"].ToString();
                DefShipTo = Conversions.ToInteger(rdr["DefaultShipTo"]);
                DefShipToAtten = rdr["DefaultSTAttention"].ToString();
                GroupContractID = Conversions.ToInteger(rdr["GroupContractID"]);
            }

            rdr.Close();
            cn.Close();

            // Tag keeps the requested ID even when the lookup found nothing.
            Label17.Tag = CompID;
            Label17.Text = AddressText;
            CompanyChanged?.Invoke(CompID);
        }

        /// <summary>
        /// RecordType must be known before any ID is set. Whatever the role switch did, Open, copy
        /// and Remove all end up disabled until a positive RecordID arrives.
        /// </summary>
        public DropCompanyLabel(string RecordType, bool hideName)
        {
            InitializeComponent();
            // The ship-to button stays hidden until LoadOtherShipTos finds at least one entry.
            this.btnShipTo.Visible = false;
            this.RecordType = RecordType;

            if (hideName)
            {
                HideAttention();
            }

            switch (RecordType ?? "")
            {
                case "Quick Quote End User":
                case "Project Budget Bill To":
                case "Quick Quote Bill To":
                case "Quote Bill To":
                case "Order Bill To":
                case "Contact Company":
                case "Project End User":
                case "PO Ship To":
                case "Remit To":
                case "Help Desk End User":
                case "Service Ticket End User":
                case "Service Agreement End User":
                case "Service Agreement Bill To":
                case "Serviceable Item End User":
                    btnRemove.Enabled = false;
                    break;
                default:
                    break;
            }

            btnOpen.Enabled = false;
            UltraButton1.Enabled = false;
            btnRemove.Enabled = false;
            // zCode is created here, before anything can call CompanyAddress or the TaxExempt
            // setter; both of them use it.
            zCode = new ZipCode(0);
        }

        /// <summary>
        /// Copies the address block to the clipboard. The empty check matters because
        /// Clipboard.SetText rejects null or empty text.
        /// </summary>
        private void UltraButton1_Click(System.Object sender, System.EventArgs e)
        {
            string AddressText = Label17.Text;
            if (!string.IsNullOrEmpty(AddressText))
                Clipboard.SetText(AddressText);
        }

        /// <summary>
        /// A text drop counts only when it ends in "cmp". Conversion.Val then reads its leading
        /// number, so "123cmp" gives a dragID of 123.
        /// </summary>
        private void Label17_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            int dragID = 0;

            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                switch (Strings.Right(e.Data.GetData(DataFormats.Text, true).ToString(), 3))
                {
                    case "cmp":
                        dragID = (int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true)));
                        break;
                }
            }
            else
            {
                // A grid-row drop is accepted but leaves dragID at 0, so nothing changes. Any
                // other format shows a message and stops.
                if (e.Data.GetDataPresent(typeof(Infragistics.Win.UltraWinGrid.SelectedRowsCollection)))
                {
                }
                else
                {
                    Interaction.MsgBox("No Appropriate Record Type.  Drop Aborted", MsgBoxStyle.OkOnly, null);
                    return;
                }
            }

            // When the parent row already holds a different company, the user must confirm;
            // answering No leaves both the display and the database unchanged.
            if (dragID > 0)
            {
                if (ParentID > 0)
                {
                    if ((RecordID > 0) & RecordID != dragID)
                    {
                        var response = Interaction.MsgBox("The company you are dropping is different than the one currently assigned... Would you like to change the company this record is attached to?", MsgBoxStyle.YesNo, "Confirm Company Record Change");
                        if (response == MsgBoxResult.No)
                        {
                            return;
                        }

                        RecordID = dragID;

                        ChangeCompany();
                    }
                }

                // Assigning RecordID loads the address and, when ParentID is positive, persists it
                // through the setter.
                RecordID = dragID;
            }
        }

        /// <summary>
        /// Builds a single UPDATE that stores RecordID in the column RecordType selects, for the
        /// row ParentID identifies. The command gets no connection here and is handed to
        /// Subs.PerformUpdateQry.
        /// </summary>
        public void ChangeCompany()
        {
            var cmd = new System.Data.SqlClient.SqlCommand();
            switch (RecordType ?? "")
            {
                case "Issue To Company":
                    {
                        cmd.CommandText = "update CompanyAssetIssuance set CompanyID = " + RecordID + @" where CompanyAssetIssuanceID = " + ParentID;
                        break;
                    }

                case "Default Bill To":
                    {
                        cmd.CommandText = "update companies set DefaultBillToRemitTo = " + RecordID + @" where companyid = " + ParentID;
                        break;
                    }

                case "Default Ship To":
                    {
                        cmd.CommandText = "update companies set DefaultShipTo = " + RecordID + @" where companyid = " + ParentID;
                        break;
                    }

                case "Contact Company":
                    {
                        cmd.CommandText = "update contacts set CompanyID = " + RecordID + @" where contactid = " + ParentID;
                        break;
                    }

                case "Event":
                    {
                        cmd.CommandText = "update Events set LocationID = " + RecordID + @" where eventID = " + ParentID;
                        break;
                    }

                case "Quote Bill To":
                    {
                        cmd.CommandText = @"Update ProjectQuotes set BillToID = " + RecordID + @" where ProjectQuoteID = " + ParentID;
                        break;
                    }

                case "Quote Install To":
                    {
                        cmd.CommandText = @"Update ProjectQuotes set InstallToID  = " + RecordID + @" where ProjectQuoteID = " + ParentID;
                        break;
                    }

                case "Quote Ship To":
                    {
                        cmd.CommandText = @"Update ProjectQuotes set ShipToID = " + RecordID + @" where ProjectQuoteID = " + ParentID;
                        break;
                    }

                case "Order Bill To":
                    {
                        cmd.CommandText = @"Update ProjectOrderEntry set CompanyID = " + RecordID + @"  where projectorderID = " + ParentID;
                        break;
                    }

                case "Order Ship To":
                    {
                        cmd.CommandText = @"Update ProjectOrderEntry set ShipTo = " + RecordID + @" where projectorderID = " + ParentID;
                        break;
                    }

                case "Project End User":
                    {
                        cmd.CommandText = @"Update Projects set CompanyID = " + RecordID + @" where projectID = " + ParentID;
                        break;
                    }

                case "PO Ship To":
                    {
                        cmd.CommandText = @"Update ProjectPurchaseOrders set CompanyID = " + RecordID + @" where POID = " + ParentID;
                        break;
                    }

                case "Remit To":
                    {
                        cmd.CommandText = @"Update POInvoices set RemitTo = " + RecordID + @" where POInvoiceID = " + ParentID;
                        break;
                    }

                case "Help Desk End User":
                    {
                        cmd.CommandText = @"Update HelpDeskIncidents set CompanyID = " + RecordID + @" where HelpDeskIncidentID = " + ParentID;
                        break;
                    }

                case "Help Desk Contact":
                    {
                        cmd.CommandText = @"Update HelpDeskIncidents set ContactID = " + RecordID + @" where HelpDeskIncidentID = " + ParentID;
                        break;
                    }

                case "Service Ticket End User":
                    {
                        cmd.CommandText = @"Update ServiceTickets set CompanyID = " + RecordID + @" where ServiceTicketID = " + ParentID;
                        break;
                    }

                case "Service Ticket Bill To":
                    {
                        cmd.CommandText = @"Update ServiceTickets set BillToCompanyID = " + RecordID + @" where ServiceTicketID = " + ParentID;
                        break;
                    }

                case "Service Agreement End User":
                    {
                        cmd.CommandText = @"Update ServiceAgreements set CompanyID = " + RecordID + @" where ServiceAgreementID = " + ParentID;
                        break;
                    }

                case "Service Agreement Bill To":
                    {
                        cmd.CommandText = @"Update ServiceAgreements set BillToCompany = " + RecordID + @" where ServiceAgreementID = " + ParentID;
                        break;
                    }

                case "Serviceable Item End User":
                    {
                        cmd.CommandText = @"Update Equipment set CompanyID = " + RecordID + @" where EquipmentID = " + ParentID;
                        break;
                    }

                case "Project Budget Bill To":
                    {
                        cmd.CommandText = @"Update ProjectBudgets set BillToCompanyID = " + RecordID + @" where ProjectBudgetID = " + ParentID;
                        break;
                    }
            }

            // An unmatched RecordType leaves CommandText at its empty default. The comparison is
            // then not greater than zero, so no query runs.
            if (Operators.CompareString(cmd.CommandText, "", false) > 0)
            {
                Subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Plain text, tree-node and grid-row data get the Copy effect; anything else keeps no
        /// effect, so it cannot be dropped. Tree nodes pass this check but are rejected in
        /// Label17_DragDrop.
        /// </summary>
        private void Label17_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(Infragistics.Win.UltraWinGrid.SelectedRowsCollection)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// A positive value reloads the other ship-to list. Zero or a negative value only stores
        /// the ID and leaves the previous list in place.
        /// </summary>
        public int EndUserID
        {
            get { return _EndUserID; }
            set
            {
                _EndUserID = value;
                if (value > 0)
                {
                    LoadOtherShipTos();
                }
            }
        }

        /// <summary>
        /// Fills the reusable OtherShipTo list with this company's ship-to entries plus every entry
        /// flagged AllCompanies = 1, sorted by company name. Each item maps a ShipToID to a display
        /// name.
        /// </summary>
        public void LoadOtherShipTos()
        {
            // The list is created once and cleared afterwards. Because the combo holds this same
            // object, clearing it also empties the combo's items.
            if (OtherShipTo is null)
            {
                OtherShipTo = new Infragistics.Win.ValueList();
            }
            else
            {
                OtherShipTo.ValueListItems.Clear();
            }

            var db = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", db);
            cmd.CommandText = "Select * from ShipToView where companyid = " + EndUserID + " or AllCompanies = 1 order by companyname";
            db.Open();
            var rs = cmd.ExecuteReader();
            while (rs.Read())
                OtherShipTo.ValueListItems.Add(rs["ShipToID"], rs["CompanyName"].ToString());
            rs.Close();
            db.Close();

            // The ship-to button is shown only when at least one entry was loaded.
            if (OtherShipTo.ValueListItems.Count > 0)
            {
                btnShipTo.Visible = true;
                cboShipToOther.ValueList = OtherShipTo;
            }
            else
            {
                btnShipTo.Visible = false;
            }
        }

        /// <summary>
        /// After the user confirms, sets the role's company column to Null and, for several roles,
        /// blanks the matching attention column. It does nothing when ParentID is 0.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (ParentID > 0)
            {
                var response = Interaction.MsgBox("Are you sure you want to clear the company from this role?", MsgBoxStyle.YesNo, null);
                if (response == MsgBoxResult.Yes)
                {
                    var cmd = new System.Data.SqlClient.SqlCommand();
                    switch (RecordType ?? "")
                    {
                        case "Issue To Company":
                            {
                                cmd.CommandText = "update CompanyAssetIssuance set CompanyID = Null where CompanyAssetIssuanceID = " + ParentID;
                                break;
                            }

                        case "Default Bill To":
                            {
                                cmd.CommandText = "update companies set DefaultBillToRemitTo = Null, DefaultBillToAttention = '' where companyid = " + ParentID;
                                break;
                            }

                        case "Default Ship To":
                            {
                                cmd.CommandText = "update companies set DefaultShipTo = Null, DefaultSTAttention = '' where companyid = " + ParentID;
                                break;
                            }

                        case "Contact Company":
                            {
                                cmd.CommandText = "update contacts set CompanyID = Null where contactid = " + ParentID;
                                break;
                            }

                        case "Event":
                            {
                                cmd.CommandText = "update Events set LocationID = Null where eventID = " + ParentID;
                                break;
                            }

                        case "Quote Bill To":
                            {
                                cmd.CommandText = @"Update ProjectQuotes set BillToID = Null, BillToAttention = '' where ProjectQuoteID = " + ParentID;
                                break;
                            }

                        case "Quote Install To":
                            {
                                cmd.CommandText = @"Update ProjectQuotes set InstallToID  = Null, InstallToAttention = '' where ProjectQuoteID = " + ParentID;
                                break;
                            }

                        case "Quote Ship To":
                            {
                                cmd.CommandText = @"Update ProjectQuotes set ShipToID = Null, ShipToAttention = '' where ProjectQuoteID = " + ParentID;
                                break;
                            }

                        case "Order Bill To":
                            {
                                cmd.CommandText = @"Update ProjectOrderEntry set CompanyID = Null, Attention = ''  where projectorderID = " + ParentID;
                                break;
                            }

                        case "Order Ship To":
                            {
                                cmd.CommandText = @"Update ProjectOrderEntry set ShipTo = Null, ShipToAttention = '' where projectorderID = " + ParentID;
                                break;
                            }

                        case "Project End User":
                            {
                                // The project end-user role refuses removal, so CommandText stays
                                // empty and no update runs.
                                Interaction.MsgBox("The End Use of a Project Can Not Go Unassigned.  You can change the end user by dragging and dropping an existing company location on the End User label", MsgBoxStyle.OkOnly, null);
                                cmd.CommandText = "";
                                break;
                            }

                        case "PO Ship To":
                            {
                                cmd.CommandText = @"Update ProjectPurchaseOrders set CompanyID = Null, Attention = '' where POID = " + ParentID;
                                break;
                            }

                        case "Remit To":
                            {
                                cmd.CommandText = @"Update POInvoices set RemitTo = Null, RemitToAttention = ''  where POInvoiceID = " + ParentID;
                                break;
                            }

                        case "Help Desk End User":
                            {
                                cmd.CommandText = @"Update HelpDeskIncidents set CompanyID = Null where HelpDeskIncidentID = " + ParentID;
                                break;
                            }

                        case "Help Desk Contact":
                            {
                                cmd.CommandText = @"Update HelpDeskIncidents set ContactID = Null where HelpDeskIncidentID = " + ParentID;
                                break;
                            }

                        case "Service Ticket End User":
                            {
                                cmd.CommandText = @"Update ServiceTickets set CompanyID = Null where ServiceTicketID = " + ParentID;
                                break;
                            }

                        case "Service Ticket Bill To":
                            {
                                cmd.CommandText = @"Update ServiceTickets set BillToCompanyID = Null, Attention = '' where ServiceTicketID = " + ParentID;
                                break;
                            }

                        case "Service Agreement End User":
                            {
                                cmd.CommandText = @"Update ServiceAgreements set CompanyID = Null where ServiceAgreementID = " + ParentID;
                                break;
                            }

                        case "Service Agreement Bill To":
                            {
                                cmd.CommandText = @"Update ServiceAgreements set BillToCompany = Null, Attention = '' where ServiceAgreementID = " + ParentID;
                                break;
                            }

                        case "Serviceable Item End User":
                            {
                                cmd.CommandText = @"Update Equipment set CompanyID = Null where EquipmentID = " + ParentID;
                                break;
                            }
                    }

                    if (Operators.CompareString(cmd.CommandText, "", false) > 0)
                    {
                        Subs.PerformUpdateQry(cmd);
                    }

                    // For every confirmed role, including the refused one, the display is cleared.
                    // RecordID = 0 then takes the setter's else branch, which disables the buttons
                    // without calling ChangeCompany.
                    Label17.Text = "";
                    txtBillToAttention.Text = "";
                    RecordID = 0;
                }
            }
        }

        /// <summary>
        /// Toggles the drop-down of alternative ship-to companies.
        /// </summary>
        private void btnShipTo_Click(object sender, EventArgs e)
        {
            if (cboShipToOther.Visible)
            {
                cboShipToOther.Visible = false;
            }
            else
            {
                cboShipToOther.Visible = true;
            }
        }

        /// <summary>
        /// Resetting SelectedIndex to -1 raises this event again. The index check makes that second
        /// call do nothing.
        /// </summary>
        private void cboShipToOther_SelectionChanged(object sender, EventArgs e)
        {
            if (cboShipToOther.SelectedIndex > -1)
            {
                // The selected item's value is its ShipToID, so the chosen entry goes through the
                // full RecordID path, including persistence when ParentID is set.
                RecordID = Conversions.ToInteger(cboShipToOther.Value);
                cboShipToOther.Visible = false;
                cboShipToOther.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Stores txtBillToAttention in the attention column for the role. Roles with no attention
        /// column match no case and write nothing. For "Order Ship To", the current RecordID is
        /// written as ShipTo at the same time.
        /// </summary>
        public void UpdateAttention()
        {
            var cmd = new System.Data.SqlClient.SqlCommand();
            switch (RecordType ?? "")
            {
                case "Default Bill To":
                    {
                        cmd.CommandText = "update companies set DefaultBillToAttention = @Attention where companyid = " + ParentID;
                        break;
                    }

                case "Default Ship To":
                    {
                        cmd.CommandText = "update companies set DefaultSTAttention = @Attention where companyid = " + ParentID;
                        break;
                    }

                case "Quote Bill To":
                    {
                        cmd.CommandText = @"Update ProjectQuotes set BillToAttention = @Attention where ProjectQuoteID = " + ParentID;

                        break;
                    }

                case "Quote Install To":
                    {
                        cmd.CommandText = @"Update ProjectQuotes set InstallToAttention = @Attention where ProjectQuoteID = " + ParentID;
                        break;
                    }

                case "Quote Ship To":
                    {
                        cmd.CommandText = @"Update ProjectQuotes set ShipToAttention = @Attention where ProjectQuoteID = " + ParentID;
                        break;
                    }

                case "Order Bill To":
                    {
                        cmd.CommandText = @"Update ProjectOrderEntry set Attention = @Attention  where projectorderID = " + ParentID;

                        break;
                    }

                case "Order Ship To":
                    {
                        cmd.CommandText = @"Update ProjectOrderEntry set ShipTo = " + RecordID + ", ShipToAttention = @Attention where projectorderID = " + ParentID;

                        break;
                    }

                case "PO Ship To":
                    {
                        cmd.CommandText = @"Update ProjectPurchaseOrders set Attention = @Attention where POID = " + ParentID;

                        break;
                    }

                case "Remit To":
                    {
                        cmd.CommandText = @"Update POInvoices set RemitToAttention = @Attention  where POInvoiceID = " + ParentID;
                        break;
                    }

                case "Service Ticket Bill To":
                    {
                        cmd.CommandText = @"Update ServiceTickets set Attention = @Attention where ServiceTicketID = " + ParentID;
                        break;
                    }

                case "Service Agreement Bill To":
                    {
                        cmd.CommandText = @"Update ServiceAgreements set Attention = @Attention where ServiceAgreementID = " + ParentID;
                        break;
                    }
            }

            if (Operators.CompareString(cmd.CommandText, "", false) > 0)
            {
                // The attention text is passed as a parameter rather than concatenated into the
                // SQL; null becomes an empty string.
                cmd.Parameters.AddWithValue("@Attention", txtBillToAttention.Text ?? "");
                Subs.PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Saves the attention text only for a control bound to a parent row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ParentID > 0)
                UpdateAttention();
        }

        /// <summary>
        /// Backing fields for the tax and default properties; CompanyAddress fills them directly.
        /// </summary>
        private bool TxExempt;
        private string dTerms;
        private decimal DefCustDisc;
        private int DefRemitTo;
        private string DefBillToAtten;
        private string DefShipToAtten;
        private int DefShipTo;
        /// <summary>
        /// Created lazily by LoadOtherShipTos and reused on each reload.
        /// </summary>
        private Infragistics.Win.ValueList OtherShipTo;
        /// <summary>
        /// Created with ID 0 in the constructor. CompanyAddress repoints it by setting ZipCodeID
        /// and reads the city, state and zip line from it.
        /// </summary>
        public ZipCode zCode;
        public int PassContactID;
        /// <summary>
        /// Backing field for EndUserID, used in the ship-to query.
        /// </summary>
        private int _EndUserID;

        /// <summary>
        /// Linked ship-to control. It receives EndUserID whenever this control's RecordID becomes
        /// positive, and RecordID through DefaultShipTo.
        /// </summary>
        public DropCompanyLabel STLabel;

        /// <summary>
        /// Linked bill-to control, which receives RecordID through the DefaultBillToRemitTo setter.
        /// </summary>
        public DropCompanyLabel BTLabel;
    }
}
