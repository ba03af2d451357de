/*
 * Shows and saves the settings for one purchase-order row: a WinForms user control built around
 * the UltraGridRow given to its constructor. The constructor reads address verification codes and
 * identifiers from that row and fills the contract, dealer, contact and salesperson lists through
 * LoadOFDAStuff. LoadDefaultValues then lays a saved per-customer default record and the latest
 * quote pricing on top, and any non-empty cells of the row override both. Selection-change
 * handlers copy a picked contact's name and phone into text boxes, and text-change handlers seed
 * the attention and call-before fields. btnSave_Click clears the row's OkayToGo flag, checks
 * required fields in a fixed order, copies values into the row, writes them through
 * SaveZALVEBEXOrderSettings, and only after that sets OkayToGo back to 1 and closes the parent
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Strings;

namespace mirevik
{
    /// <summary>
    /// Keeps almost no state of its own. Values come in from RefRow's cells, the settings store and
    /// SQL Server through Functions.ADONet, and they go out to RefRow's cells and to SQL commands
    /// and stored procedures.
    /// </summary>
    [DesignerGenerated()]
    public class HermanMillerOFDAOrderSettings : UserControl
    {
        /// <summary>
        /// Designer container handed to Dispose; InitializeComponent below creates no components
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCallBefore;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderType;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveAsDefault;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboServicingDealer;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBillType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtRequestedDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContractType;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtShipToContact;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtShipToContactPhone;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTransactionType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtEndUserContact;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtEndUserContactPhone;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txSoldToContact;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSoldToContactPhone;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipContact;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEndUserContact;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDealerContact;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSoldToAttention;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtEINTIN;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtShippingTag;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCBDName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCBDPhone;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtEndCustomerPONum;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal Infragistics.Win.Misc.UltraLabel lblSoldToVerifCode;
        internal Infragistics.Win.Misc.UltraLabel lblShipVerifCode;
        internal Infragistics.Win.Misc.UltraLabel lblEndCustVerifCode;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtMockUpInst;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel28;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMockUpPreBuild;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel25;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMockUpLeadEmail;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMockUpLead;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel26;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel27;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtMockUpPresentation;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtGPO;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel30;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMockUpProjNum;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        /// <summary>
        /// A DevExpress lookup among the Infragistics editors. Its columns and data source are set
        /// only after the await in LoadOFDAStuff, so it can get its list later than the other
        /// combos.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboDealerSellerNumber;
        internal Infragistics.Win.Misc.UltraLabel lblDealerSellerNumber;
        /// <summary>
        /// Address verification code for the sold-to company. It is taken from the row or from
        /// PAV.ReturnPAV in the constructor and read only by ProcSoldToVerifCode.
        /// </summary>
        private int soldToVerifCode;
        /// <summary>
        /// Ship-to counterpart of soldToVerifCode, read by ProcShipVerifCode.
        /// </summary>
        private int shipToVerifCode;
        /// <summary>
        /// End-customer counterpart of soldToVerifCode, read by ProcCustVerifCode.
        /// </summary>
        private int EndCustVerifCode;
        /// <summary>
        /// Division used to filter ContractChecker in LoadOFDAStuff. It is set only when the row
        /// has the verification-code column, and otherwise it keeps its default of 0.
        /// </summary>
        private int corpDivID;
        /// <summary>
        /// Right-trimmed dealer account from the row. It becomes the key of the single
        /// cboServicingDealer item and is null when the cell is DBNull or the column check in the
        /// constructor fails.
        /// </summary>
        private string DealerNum;
        private string EC;
        /// <summary>
        /// The grid row this control reads on load and writes on save. btnSave_Click calls
        /// RefRow.Update so cell edits reach the grid's data source.
        /// </summary>
        private UltraGridRow RefRow;
        /// <summary>
        /// Set from the first column of the matching ZALVEBEXOrderDetails default record in
        /// LoadDefaultValues.
        /// </summary>
        private string OFDACompanySettingsID;
        private string OriginalQuoteID;

        /// <summary>
        /// The finally block makes base.Dispose run even when disposing the container throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds two tabs. "Standard Settings" holds the order fields and "Mock-Up Information"
        /// holds the mock-up fields, with Save and the default checkbox anchored bottom-right.
        /// Several combos store codes that differ from their display text: cboCallBefore stores "24
        /// HRS" while it shows "24 Hours", and cboOrderType stores the strings "10", "20" and "99",
        /// which cboOrderType_SelectionChanged turns into day counts. The three verification labels
        /// start hidden, and the Proc methods show them. The SelectionChanged and TextChanged
        /// handlers wired here are what move contact data into the text boxes.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtGPO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSoldToVerifCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblShipVerifCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblEndCustVerifCode = new Infragistics.Win.Misc.UltraLabel();
            this.txtSoldToAttention = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEINTIN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtShippingTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCBDName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCBDPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEndCustomerPONum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboServicingDealer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboDealerContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboEndUserContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCallBefore = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboShipContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOrderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtSoldToContactPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txSoldToContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.cboBillType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEndUserContactPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtRequestedDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEndUserContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboContractType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.txtShipToContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboTransactionType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtShipToContactPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtMockUpProjNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.dtMockUpPresentation = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.dtMockUpInst = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.cboMockUpPreBuild = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMockUpLeadEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMockUpLead = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.chkSaveAsDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblDealerSellerNumber = new Infragistics.Win.Misc.UltraLabel();
            this.cboDealerSellerNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldToAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEINTIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBDName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBDPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndCustomerPONum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicingDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDealerContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUserContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCallBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldToContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSoldToContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipToContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipToContactPhone)).BeginInit();
            this.UltraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMockUpProjNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMockUpPresentation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMockUpInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMockUpPreBuild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMockUpLeadEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMockUpLead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDealerSellerNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.cboDealerSellerNumber);
            this.UltraTabPageControl1.Controls.Add(this.lblDealerSellerNumber);
            this.UltraTabPageControl1.Controls.Add(this.txtGPO);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel30);
            this.UltraTabPageControl1.Controls.Add(this.lblSoldToVerifCode);
            this.UltraTabPageControl1.Controls.Add(this.lblShipVerifCode);
            this.UltraTabPageControl1.Controls.Add(this.lblEndCustVerifCode);
            this.UltraTabPageControl1.Controls.Add(this.txtSoldToAttention);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel23);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel17);
            this.UltraTabPageControl1.Controls.Add(this.txtEINTIN);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel15);
            this.UltraTabPageControl1.Controls.Add(this.txtShippingTag);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel3);
            this.UltraTabPageControl1.Controls.Add(this.txtCBDName);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel12);
            this.UltraTabPageControl1.Controls.Add(this.txtCBDPhone);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel1);
            this.UltraTabPageControl1.Controls.Add(this.txtEndCustomerPONum);
            this.UltraTabPageControl1.Controls.Add(this.cboServicingDealer);
            this.UltraTabPageControl1.Controls.Add(this.cboDealerContact);
            this.UltraTabPageControl1.Controls.Add(this.cboEndUserContact);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel19);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel14);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel16);
            this.UltraTabPageControl1.Controls.Add(this.cboCallBefore);
            this.UltraTabPageControl1.Controls.Add(this.cboShipContact);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel18);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel22);
            this.UltraTabPageControl1.Controls.Add(this.cboOrderType);
            this.UltraTabPageControl1.Controls.Add(this.txtSoldToContactPhone);
            this.UltraTabPageControl1.Controls.Add(this.txSoldToContact);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel9);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel20);
            this.UltraTabPageControl1.Controls.Add(this.cboBillType);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel13);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel6);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel8);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel11);
            this.UltraTabPageControl1.Controls.Add(this.txtEndUserContactPhone);
            this.UltraTabPageControl1.Controls.Add(this.dtRequestedDate);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel5);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel7);
            this.UltraTabPageControl1.Controls.Add(this.txtEndUserContact);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel4);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel2);
            this.UltraTabPageControl1.Controls.Add(this.cboContractType);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel21);
            this.UltraTabPageControl1.Controls.Add(this.txtShipToContact);
            this.UltraTabPageControl1.Controls.Add(this.cboTransactionType);
            this.UltraTabPageControl1.Controls.Add(this.txtShipToContactPhone);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(774, 372);
            // 
            // txtGPO
            // 
            this.txtGPO.AutoSize = false;
            this.txtGPO.Location = new System.Drawing.Point(148, 317);
            this.txtGPO.Margin = new System.Windows.Forms.Padding(4);
            this.txtGPO.Name = "txtGPO";
            this.txtGPO.Size = new System.Drawing.Size(201, 21);
            this.txtGPO.TabIndex = 13;
            // 
            // UltraLabel30
            // 
            this.UltraLabel30.AutoSize = true;
            this.UltraLabel30.Location = new System.Drawing.Point(4, 320);
            this.UltraLabel30.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel30.Name = "UltraLabel30";
            this.UltraLabel30.Size = new System.Drawing.Size(39, 14);
            this.UltraLabel30.TabIndex = 623;
            this.UltraLabel30.Text = "GPO #";
            // 
            // lblSoldToVerifCode
            // 
            appearance1.TextHAlignAsString = "Right";
            this.lblSoldToVerifCode.Appearance = appearance1;
            this.lblSoldToVerifCode.Location = new System.Drawing.Point(459, 350);
            this.lblSoldToVerifCode.Margin = new System.Windows.Forms.Padding(4);
            this.lblSoldToVerifCode.Name = "lblSoldToVerifCode";
            this.lblSoldToVerifCode.Size = new System.Drawing.Size(309, 14);
            this.lblSoldToVerifCode.TabIndex = 617;
            this.lblSoldToVerifCode.Text = "Call Before Delivery";
            this.lblSoldToVerifCode.Visible = false;
            // 
            // lblShipVerifCode
            // 
            appearance2.TextHAlignAsString = "Right";
            this.lblShipVerifCode.Appearance = appearance2;
            this.lblShipVerifCode.Location = new System.Drawing.Point(459, 310);
            this.lblShipVerifCode.Margin = new System.Windows.Forms.Padding(4);
            this.lblShipVerifCode.Name = "lblShipVerifCode";
            this.lblShipVerifCode.Size = new System.Drawing.Size(309, 14);
            this.lblShipVerifCode.TabIndex = 615;
            this.lblShipVerifCode.Text = "Delivery Req Type";
            this.lblShipVerifCode.Visible = false;
            // 
            // lblEndCustVerifCode
            // 
            appearance3.TextHAlignAsString = "Right";
            this.lblEndCustVerifCode.Appearance = appearance3;
            this.lblEndCustVerifCode.Location = new System.Drawing.Point(459, 330);
            this.lblEndCustVerifCode.Margin = new System.Windows.Forms.Padding(4);
            this.lblEndCustVerifCode.Name = "lblEndCustVerifCode";
            this.lblEndCustVerifCode.Size = new System.Drawing.Size(309, 14);
            this.lblEndCustVerifCode.TabIndex = 616;
            this.lblEndCustVerifCode.Text = "Requested Date";
            this.lblEndCustVerifCode.Visible = false;
            // 
            // txtSoldToAttention
            // 
            this.txtSoldToAttention.AutoSize = false;
            this.txtSoldToAttention.Location = new System.Drawing.Point(148, 106);
            this.txtSoldToAttention.Margin = new System.Windows.Forms.Padding(4);
            this.txtSoldToAttention.Name = "txtSoldToAttention";
            this.txtSoldToAttention.Size = new System.Drawing.Size(201, 21);
            this.txtSoldToAttention.TabIndex = 4;
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new System.Drawing.Point(4, 109);
            this.UltraLabel23.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(91, 14);
            this.UltraLabel23.TabIndex = 614;
            this.UltraLabel23.Text = "Sold To Attention";
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new System.Drawing.Point(367, 109);
            this.UltraLabel17.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(135, 14);
            this.UltraLabel17.TabIndex = 612;
            this.UltraLabel17.Text = "End Customer EIN / TIN #";
            // 
            // txtEINTIN
            // 
            this.txtEINTIN.AutoSize = false;
            this.txtEINTIN.Location = new System.Drawing.Point(532, 106);
            this.txtEINTIN.Margin = new System.Windows.Forms.Padding(4);
            this.txtEINTIN.Name = "txtEINTIN";
            this.txtEINTIN.Size = new System.Drawing.Size(236, 21);
            this.txtEINTIN.TabIndex = 18;
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(367, 245);
            this.UltraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(71, 14);
            this.UltraLabel15.TabIndex = 610;
            this.UltraLabel15.Text = "Shipping Tag";
            // 
            // txtShippingTag
            // 
            this.txtShippingTag.AutoSize = false;
            this.txtShippingTag.Location = new System.Drawing.Point(532, 242);
            this.txtShippingTag.Margin = new System.Windows.Forms.Padding(4);
            this.txtShippingTag.Name = "txtShippingTag";
            this.txtShippingTag.Size = new System.Drawing.Size(236, 40);
            this.txtShippingTag.TabIndex = 24;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(367, 220);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(86, 14);
            this.UltraLabel3.TabIndex = 608;
            this.UltraLabel3.Text = "CBD First Name";
            // 
            // txtCBDName
            // 
            this.txtCBDName.AutoSize = false;
            this.txtCBDName.Location = new System.Drawing.Point(532, 217);
            this.txtCBDName.Margin = new System.Windows.Forms.Padding(4);
            this.txtCBDName.Name = "txtCBDName";
            this.txtCBDName.Size = new System.Drawing.Size(236, 21);
            this.txtCBDName.TabIndex = 23;
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(367, 195);
            this.UltraLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(64, 14);
            this.UltraLabel12.TabIndex = 606;
            this.UltraLabel12.Text = "CBD Phone";
            // 
            // txtCBDPhone
            // 
            this.txtCBDPhone.AutoSize = false;
            this.txtCBDPhone.Location = new System.Drawing.Point(532, 192);
            this.txtCBDPhone.Margin = new System.Windows.Forms.Padding(4);
            this.txtCBDPhone.Name = "txtCBDPhone";
            this.txtCBDPhone.Size = new System.Drawing.Size(236, 21);
            this.txtCBDPhone.TabIndex = 22;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(367, 84);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(105, 14);
            this.UltraLabel1.TabIndex = 604;
            this.UltraLabel1.Text = "End Customer PO #";
            // 
            // txtEndCustomerPONum
            // 
            this.txtEndCustomerPONum.AutoSize = false;
            this.txtEndCustomerPONum.Location = new System.Drawing.Point(532, 81);
            this.txtEndCustomerPONum.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndCustomerPONum.Name = "txtEndCustomerPONum";
            this.txtEndCustomerPONum.Size = new System.Drawing.Size(236, 21);
            this.txtEndCustomerPONum.TabIndex = 17;
            // 
            // cboServicingDealer
            // 
            this.cboServicingDealer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboServicingDealer.AutoSize = false;
            this.cboServicingDealer.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboServicingDealer.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboServicingDealer.Location = new System.Drawing.Point(148, 6);
            this.cboServicingDealer.Margin = new System.Windows.Forms.Padding(4);
            this.cboServicingDealer.Name = "cboServicingDealer";
            this.cboServicingDealer.Size = new System.Drawing.Size(201, 21);
            this.cboServicingDealer.TabIndex = 0;
            // 
            // cboDealerContact
            // 
            this.cboDealerContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboDealerContact.AutoSize = false;
            this.cboDealerContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboDealerContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboDealerContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDealerContact.Location = new System.Drawing.Point(148, 31);
            this.cboDealerContact.Margin = new System.Windows.Forms.Padding(4);
            this.cboDealerContact.Name = "cboDealerContact";
            this.cboDealerContact.Size = new System.Drawing.Size(201, 21);
            this.cboDealerContact.TabIndex = 1;
            this.cboDealerContact.SelectionChanged += new System.EventHandler(this.cboDealerContact_SelectionChanged);
            // 
            // cboEndUserContact
            // 
            this.cboEndUserContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboEndUserContact.AutoSize = false;
            this.cboEndUserContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboEndUserContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboEndUserContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboEndUserContact.Location = new System.Drawing.Point(532, 6);
            this.cboEndUserContact.Margin = new System.Windows.Forms.Padding(4);
            this.cboEndUserContact.Name = "cboEndUserContact";
            this.cboEndUserContact.Size = new System.Drawing.Size(236, 21);
            this.cboEndUserContact.TabIndex = 14;
            this.cboEndUserContact.SelectionChanged += new System.EventHandler(this.cboEndUserContact_SelectionChanged);
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(367, 34);
            this.UltraLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(155, 14);
            this.UltraLabel19.TabIndex = 595;
            this.UltraLabel19.Text = "End Customer  Contact Name";
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Location = new System.Drawing.Point(367, 170);
            this.UltraLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(136, 14);
            this.UltraLabel14.TabIndex = 602;
            this.UltraLabel14.Text = "Call Before Delivery *";
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(4, 10);
            this.UltraLabel16.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(89, 14);
            this.UltraLabel16.TabIndex = 592;
            this.UltraLabel16.Text = "Dealer Account *";
            // 
            // cboCallBefore
            // 
            this.cboCallBefore.AutoSize = false;
            this.cboCallBefore.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboCallBefore.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "24 HRS";
            valueListItem1.DisplayText = "24 Hours";
            valueListItem2.DataValue = "36 HRS";
            valueListItem2.DisplayText = "36 Hours";
            valueListItem3.DataValue = "48 HRS";
            valueListItem3.DisplayText = "48 Hours";
            valueListItem4.DataValue = "72 HRS";
            valueListItem4.DisplayText = "72 Hours";
            this.cboCallBefore.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2, valueListItem3, valueListItem4 });
            this.cboCallBefore.Location = new System.Drawing.Point(532, 167);
            this.cboCallBefore.Margin = new System.Windows.Forms.Padding(4);
            this.cboCallBefore.Name = "cboCallBefore";
            this.cboCallBefore.Size = new System.Drawing.Size(125, 21);
            this.cboCallBefore.TabIndex = 21;
            // 
            // cboShipContact
            // 
            this.cboShipContact.AutoSize = false;
            this.cboShipContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboShipContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboShipContact.Location = new System.Drawing.Point(148, 142);
            this.cboShipContact.Margin = new System.Windows.Forms.Padding(4);
            this.cboShipContact.Name = "cboShipContact";
            this.cboShipContact.Size = new System.Drawing.Size(201, 21);
            this.cboShipContact.TabIndex = 5;
            this.cboShipContact.SelectionChanged += new System.EventHandler(this.cboShipContact_SelectionChanged);
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(367, 59);
            this.UltraLabel18.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(157, 14);
            this.UltraLabel18.TabIndex = 596;
            this.UltraLabel18.Text = "End Customer  Contact Phone";
            // 
            // UltraLabel22
            // 
            this.UltraLabel22.Location = new System.Drawing.Point(4, 147);
            this.UltraLabel22.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(138, 14);
            this.UltraLabel22.TabIndex = 601;
            this.UltraLabel22.Text = "Ship To Contact";
            // 
            // cboOrderType
            // 
            this.cboOrderType.AutoSize = false;
            this.cboOrderType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboOrderType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem5.DataValue = "10";
            valueListItem5.DisplayText = "10 Day Program";
            valueListItem6.DataValue = "20";
            valueListItem6.DisplayText = "20 Day Program";
            valueListItem7.DataValue = "99";
            valueListItem7.DisplayText = "99 [Assigned Lead Time]";
            this.cboOrderType.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem5, valueListItem6, valueListItem7 });
            this.cboOrderType.Location = new System.Drawing.Point(148, 292);
            this.cboOrderType.Margin = new System.Windows.Forms.Padding(4);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Size = new System.Drawing.Size(201, 21);
            this.cboOrderType.TabIndex = 12;
            this.cboOrderType.SelectionChanged += new System.EventHandler(this.cboOrderType_SelectionChanged);
            // 
            // txtSoldToContactPhone
            // 
            this.txtSoldToContactPhone.AutoSize = false;
            this.txtSoldToContactPhone.Location = new System.Drawing.Point(148, 81);
            this.txtSoldToContactPhone.Margin = new System.Windows.Forms.Padding(4);
            this.txtSoldToContactPhone.Name = "txtSoldToContactPhone";
            this.txtSoldToContactPhone.Size = new System.Drawing.Size(201, 21);
            this.txtSoldToContactPhone.TabIndex = 3;
            // 
            // txSoldToContact
            // 
            this.txSoldToContact.AutoSize = false;
            this.txSoldToContact.Location = new System.Drawing.Point(148, 56);
            this.txSoldToContact.Margin = new System.Windows.Forms.Padding(4);
            this.txSoldToContact.Name = "txSoldToContact";
            this.txSoldToContact.Size = new System.Drawing.Size(201, 21);
            this.txSoldToContact.TabIndex = 2;
            this.txSoldToContact.TextChanged += new System.EventHandler(this.txSoldToContact_TextChanged);
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Location = new System.Drawing.Point(4, 244);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(138, 14);
            this.UltraLabel9.TabIndex = 587;
            this.UltraLabel9.Text = "Transaction Type *";
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(4, 59);
            this.UltraLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(126, 14);
            this.UltraLabel20.TabIndex = 597;
            this.UltraLabel20.Text = "Sold To Contact Name *";
            // 
            // cboBillType
            // 
            this.cboBillType.AutoSize = false;
            this.cboBillType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboBillType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem8.DataValue = "Dealer";
            valueListItem9.DataValue = "Direct";
            this.cboBillType.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem8, valueListItem9 });
            this.cboBillType.Location = new System.Drawing.Point(148, 267);
            this.cboBillType.Margin = new System.Windows.Forms.Padding(4);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Size = new System.Drawing.Size(201, 21);
            this.cboBillType.TabIndex = 11;
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(4, 84);
            this.UltraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(128, 14);
            this.UltraLabel13.TabIndex = 598;
            this.UltraLabel13.Text = "Sold To Contact Phone *";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(4, 296);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(138, 14);
            this.UltraLabel6.TabIndex = 589;
            this.UltraLabel6.Text = "Order Type *";
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(4, 221);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(138, 14);
            this.UltraLabel8.TabIndex = 586;
            this.UltraLabel8.Text = "Pricing Contract";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Location = new System.Drawing.Point(367, 145);
            this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(137, 14);
            this.UltraLabel11.TabIndex = 591;
            this.UltraLabel11.Text = "Deliver On or Before *";
            // 
            // txtEndUserContactPhone
            // 
            this.txtEndUserContactPhone.AutoSize = false;
            this.txtEndUserContactPhone.Location = new System.Drawing.Point(532, 56);
            this.txtEndUserContactPhone.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndUserContactPhone.Name = "txtEndUserContactPhone";
            this.txtEndUserContactPhone.Size = new System.Drawing.Size(236, 21);
            this.txtEndUserContactPhone.TabIndex = 16;
            // 
            // dtRequestedDate
            // 
            this.dtRequestedDate.AutoSize = false;
            this.dtRequestedDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtRequestedDate.Location = new System.Drawing.Point(532, 142);
            this.dtRequestedDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtRequestedDate.MaskInput = "{date} {time}";
            this.dtRequestedDate.Name = "dtRequestedDate";
            this.dtRequestedDate.Size = new System.Drawing.Size(125, 21);
            this.dtRequestedDate.TabIndex = 20;
            this.dtRequestedDate.Value = null;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(4, 196);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(138, 14);
            this.UltraLabel5.TabIndex = 594;
            this.UltraLabel5.Text = "Ship To Contact Phone *";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(4, 270);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(138, 14);
            this.UltraLabel7.TabIndex = 588;
            this.UltraLabel7.Text = "Bill Type *";
            // 
            // txtEndUserContact
            // 
            this.txtEndUserContact.AutoSize = false;
            this.txtEndUserContact.Location = new System.Drawing.Point(532, 31);
            this.txtEndUserContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndUserContact.Name = "txtEndUserContact";
            this.txtEndUserContact.Size = new System.Drawing.Size(236, 21);
            this.txtEndUserContact.TabIndex = 15;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(4, 171);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(138, 14);
            this.UltraLabel4.TabIndex = 593;
            this.UltraLabel4.Text = "Ship To Contact Name *";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(4, 34);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(93, 14);
            this.UltraLabel2.TabIndex = 599;
            this.UltraLabel2.Text = "Sold To Contact *";
            // 
            // cboContractType
            // 
            this.cboContractType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboContractType.AutoSize = false;
            this.cboContractType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboContractType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboContractType.Location = new System.Drawing.Point(148, 217);
            this.cboContractType.Margin = new System.Windows.Forms.Padding(4);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Size = new System.Drawing.Size(201, 21);
            this.cboContractType.TabIndex = 9;
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(367, 10);
            this.UltraLabel21.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(118, 14);
            this.UltraLabel21.TabIndex = 600;
            this.UltraLabel21.Text = "End Customer Contact";
            // 
            // txtShipToContact
            // 
            this.txtShipToContact.AutoSize = false;
            this.txtShipToContact.Location = new System.Drawing.Point(148, 167);
            this.txtShipToContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtShipToContact.Name = "txtShipToContact";
            this.txtShipToContact.Size = new System.Drawing.Size(201, 21);
            this.txtShipToContact.TabIndex = 6;
            this.txtShipToContact.TextChanged += new System.EventHandler(this.txtShipToContact_TextChanged);
            // 
            // cboTransactionType
            // 
            this.cboTransactionType.AutoSize = false;
            this.cboTransactionType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboTransactionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem10.DataValue = "New";
            this.cboTransactionType.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem10 });
            this.cboTransactionType.Location = new System.Drawing.Point(148, 242);
            this.cboTransactionType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransactionType.Name = "cboTransactionType";
            this.cboTransactionType.Size = new System.Drawing.Size(201, 21);
            this.cboTransactionType.TabIndex = 10;
            // 
            // txtShipToContactPhone
            // 
            this.txtShipToContactPhone.AutoSize = false;
            this.txtShipToContactPhone.Location = new System.Drawing.Point(148, 192);
            this.txtShipToContactPhone.Margin = new System.Windows.Forms.Padding(4);
            this.txtShipToContactPhone.Name = "txtShipToContactPhone";
            this.txtShipToContactPhone.Size = new System.Drawing.Size(201, 21);
            this.txtShipToContactPhone.TabIndex = 7;
            this.txtShipToContactPhone.TextChanged += new System.EventHandler(this.txtShipToContactPhone_TextChanged);
            // 
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Controls.Add(this.txtMockUpProjNum);
            this.UltraTabPageControl3.Controls.Add(this.UltraLabel10);
            this.UltraTabPageControl3.Controls.Add(this.dtMockUpPresentation);
            this.UltraTabPageControl3.Controls.Add(this.UltraLabel29);
            this.UltraTabPageControl3.Controls.Add(this.dtMockUpInst);
            this.UltraTabPageControl3.Controls.Add(this.UltraLabel28);
            this.UltraTabPageControl3.Controls.Add(this.cboMockUpPreBuild);
            this.UltraTabPageControl3.Controls.Add(this.UltraLabel25);
            this.UltraTabPageControl3.Controls.Add(this.txtMockUpLeadEmail);
            this.UltraTabPageControl3.Controls.Add(this.txtMockUpLead);
            this.UltraTabPageControl3.Controls.Add(this.UltraLabel26);
            this.UltraTabPageControl3.Controls.Add(this.UltraLabel27);
            this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(774, 372);
            // 
            // txtMockUpProjNum
            // 
            this.txtMockUpProjNum.AutoSize = false;
            this.txtMockUpProjNum.Location = new System.Drawing.Point(178, 11);
            this.txtMockUpProjNum.Margin = new System.Windows.Forms.Padding(4);
            this.txtMockUpProjNum.Name = "txtMockUpProjNum";
            this.txtMockUpProjNum.Size = new System.Drawing.Size(201, 21);
            this.txtMockUpProjNum.TabIndex = 627;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(9, 14);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(135, 14);
            this.UltraLabel10.TabIndex = 628;
            this.UltraLabel10.Text = "Mock-Up Design Project #";
            // 
            // dtMockUpPresentation
            // 
            this.dtMockUpPresentation.AutoSize = false;
            this.dtMockUpPresentation.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtMockUpPresentation.Location = new System.Drawing.Point(178, 136);
            this.dtMockUpPresentation.Margin = new System.Windows.Forms.Padding(4);
            this.dtMockUpPresentation.MaskInput = "{date}";
            this.dtMockUpPresentation.Name = "dtMockUpPresentation";
            this.dtMockUpPresentation.Size = new System.Drawing.Size(101, 21);
            this.dtMockUpPresentation.TabIndex = 626;
            this.dtMockUpPresentation.Value = null;
            // 
            // UltraLabel29
            // 
            this.UltraLabel29.AutoSize = true;
            this.UltraLabel29.Location = new System.Drawing.Point(9, 140);
            this.UltraLabel29.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel29.Name = "UltraLabel29";
            this.UltraLabel29.Size = new System.Drawing.Size(143, 14);
            this.UltraLabel29.TabIndex = 625;
            this.UltraLabel29.Text = "Mock-Up Presentation Date";
            // 
            // dtMockUpInst
            // 
            this.dtMockUpInst.AutoSize = false;
            this.dtMockUpInst.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtMockUpInst.Location = new System.Drawing.Point(178, 111);
            this.dtMockUpInst.Margin = new System.Windows.Forms.Padding(4);
            this.dtMockUpInst.MaskInput = "{date}";
            this.dtMockUpInst.Name = "dtMockUpInst";
            this.dtMockUpInst.Size = new System.Drawing.Size(101, 21);
            this.dtMockUpInst.TabIndex = 624;
            this.dtMockUpInst.Value = null;
            // 
            // UltraLabel28
            // 
            this.UltraLabel28.AutoSize = true;
            this.UltraLabel28.Location = new System.Drawing.Point(9, 115);
            this.UltraLabel28.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel28.Name = "UltraLabel28";
            this.UltraLabel28.Size = new System.Drawing.Size(134, 14);
            this.UltraLabel28.TabIndex = 623;
            this.UltraLabel28.Text = "Mock-Up Installation Date";
            // 
            // cboMockUpPreBuild
            // 
            this.cboMockUpPreBuild.AutoSize = false;
            this.cboMockUpPreBuild.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.cboMockUpPreBuild.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem11.DataValue = "Y";
            valueListItem12.DataValue = "N";
            this.cboMockUpPreBuild.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem11, valueListItem12 });
            this.cboMockUpPreBuild.Location = new System.Drawing.Point(178, 86);
            this.cboMockUpPreBuild.Margin = new System.Windows.Forms.Padding(4);
            this.cboMockUpPreBuild.Name = "cboMockUpPreBuild";
            this.cboMockUpPreBuild.Size = new System.Drawing.Size(51, 21);
            this.cboMockUpPreBuild.TabIndex = 621;
            // 
            // UltraLabel25
            // 
            this.UltraLabel25.AutoSize = true;
            this.UltraLabel25.Location = new System.Drawing.Point(9, 90);
            this.UltraLabel25.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(99, 14);
            this.UltraLabel25.TabIndex = 620;
            this.UltraLabel25.Text = "Mock-Up Pre-Build";
            // 
            // txtMockUpLeadEmail
            // 
            this.txtMockUpLeadEmail.AutoSize = false;
            this.txtMockUpLeadEmail.Location = new System.Drawing.Point(178, 61);
            this.txtMockUpLeadEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtMockUpLeadEmail.Name = "txtMockUpLeadEmail";
            this.txtMockUpLeadEmail.Size = new System.Drawing.Size(201, 21);
            this.txtMockUpLeadEmail.TabIndex = 616;
            // 
            // txtMockUpLead
            // 
            this.txtMockUpLead.AutoSize = false;
            this.txtMockUpLead.Location = new System.Drawing.Point(178, 36);
            this.txtMockUpLead.Margin = new System.Windows.Forms.Padding(4);
            this.txtMockUpLead.Name = "txtMockUpLead";
            this.txtMockUpLead.Size = new System.Drawing.Size(201, 21);
            this.txtMockUpLead.TabIndex = 615;
            // 
            // UltraLabel26
            // 
            this.UltraLabel26.AutoSize = true;
            this.UltraLabel26.Location = new System.Drawing.Point(9, 39);
            this.UltraLabel26.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel26.Name = "UltraLabel26";
            this.UltraLabel26.Size = new System.Drawing.Size(149, 14);
            this.UltraLabel26.TabIndex = 618;
            this.UltraLabel26.Text = "Mock-Up Design Lead Name";
            // 
            // UltraLabel27
            // 
            this.UltraLabel27.AutoSize = true;
            this.UltraLabel27.Location = new System.Drawing.Point(9, 64);
            this.UltraLabel27.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(150, 14);
            this.UltraLabel27.TabIndex = 619;
            this.UltraLabel27.Text = "Mock-Up Design Lead e-mail";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(722, 408);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(56, 24);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkSaveAsDefault
            // 
            this.chkSaveAsDefault.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.chkSaveAsDefault.Checked = true;
            this.chkSaveAsDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveAsDefault.Location = new System.Drawing.Point(523, 410);
            this.chkSaveAsDefault.Margin = new System.Windows.Forms.Padding(4);
            this.chkSaveAsDefault.Name = "chkSaveAsDefault";
            this.chkSaveAsDefault.Size = new System.Drawing.Size(178, 19);
            this.chkSaveAsDefault.TabIndex = 0;
            this.chkSaveAsDefault.Text = "Save Default For Customer";
            // 
            // UltraTabControl1
            // 
            this.UltraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.UltraTabControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl3);
            this.UltraTabControl1.Location = new System.Drawing.Point(4, 4);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(778, 398);
            this.UltraTabControl1.TabIndex = 606;
            ultraTab1.Key = "Standard";
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Standard Settings";
            ultraTab2.Key = "Other";
            ultraTab2.TabPage = this.UltraTabPageControl3;
            ultraTab2.Text = "Mock-Up Information";
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(774, 372);
            // 
            // lblDealerSellerNumber
            // 
            this.lblDealerSellerNumber.Location = new System.Drawing.Point(4, 345);
            this.lblDealerSellerNumber.Margin = new System.Windows.Forms.Padding(4);
            this.lblDealerSellerNumber.Name = "lblDealerSellerNumber";
            this.lblDealerSellerNumber.Size = new System.Drawing.Size(138, 14);
            this.lblDealerSellerNumber.TabIndex = 626;
            this.lblDealerSellerNumber.Text = "Dealer Seller #";
            // 
            // cboDealerSellerNumber
            // 
            this.cboDealerSellerNumber.Location = new System.Drawing.Point(148, 342);
            this.cboDealerSellerNumber.Name = "cboDealerSellerNumber";
            this.cboDealerSellerNumber.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cboDealerSellerNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboDealerSellerNumber.Properties.NullText = "";
            this.cboDealerSellerNumber.Size = new System.Drawing.Size(201, 20);
            this.cboDealerSellerNumber.TabIndex = 627;
            // 
            // HermanMillerOFDAOrderSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraTabControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkSaveAsDefault);
            this.Name = "HermanMillerOFDAOrderSettings";
            this.Size = new System.Drawing.Size(785, 437);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldToAttention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEINTIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBDName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBDPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndCustomerPONum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicingDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDealerContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUserContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCallBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldToContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSoldToContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUserContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipToContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransactionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipToContactPhone)).EndInit();
            this.UltraTabPageControl3.ResumeLayout(false);
            this.UltraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMockUpProjNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMockUpPresentation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMockUpInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMockUpPreBuild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMockUpLeadEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMockUpLead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDealerSellerNumber.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only the row object is kept in RefRow, and all later reads and writes go through its
        /// cells. The order of the steps matters: controls are created first, then lists are
        /// filled, then defaults are applied, and the row's own values are applied last so they
        /// win.
        /// </summary>
        public HermanMillerOFDAOrderSettings(ref UltraGridRow r)
        {
            // Must come first, because every following line writes to controls it creates.
            InitializeComponent();
            this.RefRow = r;

            // The presence of this one column decides whether the verification codes, DealerNum,
            // EC and corpDivID are read at all. When the column is missing they keep their
            // defaults (0 or null) and no verification status is shown.
            if (this.RefRow.Band.Columns.Exists("ShipToAddressVerificationCode"))
            {
                {
                    // A stored code wins. For DBNull the code comes from PAV.ReturnPAV for the
                    // row's CompanyID instead.
                    if (this.RefRow.Cells["ShipToAddressVerificationCode"].Value != DBNull.Value)
                        this.shipToVerifCode = Conversions.ToInteger(this.RefRow.Cells["ShipToAddressVerificationCode"].Value);
                    else
                        this.shipToVerifCode = PAV.ReturnPAV(Conversions.ToInteger(this.RefRow.Cells["CompanyID"].Value));
                }
                // Runs after shipToVerifCode is set, because it switches on that field.
                this.ProcShipVerifCode();
                {
                    // Same pattern for the end customer, with EndCustomerID as the lookup key.
                    if (this.RefRow.Cells["EndCustomerAddressVerificationCode"].Value != DBNull.Value)
                        this.EndCustVerifCode = Conversions.ToInteger(this.RefRow.Cells["EndCustomerAddressVerificationCode"].Value);
                    else
                        this.EndCustVerifCode = PAV.ReturnPAV(Conversions.ToInteger(this.RefRow.Cells["EndCustomerID"].Value));
                }
                this.ProcCustVerifCode();
                {
                    // Same pattern for the sold-to side, with HermanMillerSoldToCompanyID as the
                    // lookup key.
                    if (this.RefRow.Cells["SoldToAddressVerificationCode"].Value != DBNull.Value)
                        this.soldToVerifCode = Conversions.ToInteger(this.RefRow.Cells["SoldToAddressVerificationCode"].Value);
                    else
                        this.soldToVerifCode = PAV.ReturnPAV(Conversions.ToInteger(this.RefRow.Cells["HermanMillerSoldToCompanyID"].Value));
                }
                this.ProcSoldToVerifCode();
                {
                    // RTrim strips trailing padding, so "12345   " becomes "12345", the key later
                    // used for cboServicingDealer.
                    if (this.RefRow.Cells["HermanMillerAccountNumber"].Value != DBNull.Value)
                        this.DealerNum = RTrim(Conversions.ToString(this.RefRow.Cells["HermanMillerAccountNumber"].Value));
                }
                // EC stays null when the cell is DBNull. LoadOFDAStuff passes "" in that case, and
                // SaveZALVEBEXOrderSettings passes the null as is.
                if (RefRow.Cells["OFDAEnterpriseCode"].Value != DBNull.Value)
                    EC = RTrim(Conversions.ToString(RefRow.Cells["OFDAEnterpriseCode"].Value));
                // This division is what LoadOFDAStuff filters contracts by.
                corpDivID = Conversions.ToInteger(this.RefRow.Cells["CorporateDivisionID"].Value);
            }
            else
            {
                // Without verification codes none of the three status labels is shown.
                this.lblShipVerifCode.Visible = false;
                this.lblEndCustVerifCode.Visible = false;
                this.lblSoldToVerifCode.Visible = false;
            }

            // LoadOFDAStuff is async void, so this call returns at its first await. The contract
            // list, dealer item and contacts are filled before that point. The salesperson lookup
            // is filled later on the UI thread.
            LoadOFDAStuff();
            // Runs after the lists exist so that Value assignments in LoadDefaultValues can match
            // list items.
            LoadDefaultValues();

            // The test works like this: ConcatenateObject with "" turns DBNull into "", and a
            // greater-than compare with "" passes only for non-empty text. A DBNull cell therefore
            // leaves the default in place, while "Dealer" replaces it.
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["ContractType"].Value, ""), "", false))))
                cboContractType.Value = RefRow.Cells["ContractType"].Value;
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["BillType"].Value, ""), "", false))))
                cboBillType.Value = RefRow.Cells["BillType"].Value;
            // The row's transaction type overrides both the default record and the quote pricing.
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["TransactionType"].Value, ""), "", false))))
                cboTransactionType.Value = RefRow.Cells["TransactionType"].Value;
            // Setting OrderType fires cboOrderType_SelectionChanged, which can compute a requested
            // date. The OFDADeliveryDate step at the end of the constructor can replace that date.
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["OrderType"].Value, ""), "", false))))
                cboOrderType.Value = RefRow.Cells["OrderType"].Value;
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["BillType"].Value, ""), "", false))))
                cboBillType.Value = RefRow.Cells["BillType"].Value;
            // Replaces any dealer account LoadDefaultValues took from the settings store with the
            // row's value.
            cboServicingDealer.Value = DealerNum;
            {
                // The ID only selects something if ReloadOFDAContacts listed it. A selection
                // change runs cboDealerContact_SelectionChanged, which refills the sold-to name
                // and phone from the database before the text cells below are applied.
                if (RefRow.Cells["SoldToContactID"].Value != DBNull.Value)
                    cboDealerContact.Value = RefRow.Cells["SoldToContactID"].Value;
            }
            {
                // As above for the end customer. A matching ID refills txtEndUserContact and its
                // phone through cboEndUserContact_SelectionChanged.
                if (RefRow.Cells["EndCustomerContactID"].Value != DBNull.Value)
                    cboEndUserContact.Value = RefRow.Cells["EndCustomerContactID"].Value;
            }
            // The call-before code must match one of the stored values in cboCallBefore, such as
            // "48 HRS", to select an item.
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["CBD"].Value, ""), "", false))))
                cboCallBefore.Value = RefRow.Cells["CBD"].Value;
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["CBDName"].Value, ""), "", false))))
                txtCBDName.Text = Conversions.ToString(RefRow.Cells["CBDName"].Value);
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["CBDPhone"].Value, ""), "", false))))
                txtCBDPhone.Text = Conversions.ToString(RefRow.Cells["CBDPhone"].Value);
            // The customer PO is trimmed because the stored value can carry trailing padding.
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["CustomerPO"].Value, ""), "", false))))
                txtEndCustomerPONum.Text = RTrim(Conversions.ToString(RefRow.Cells["CustomerPO"].Value));
            {
                // A matching ship-to ID fills txtShipToContact and its phone, which blocks the
                // free-text cells below.
                if (RefRow.Cells["ShipToContactID"].Value != DBNull.Value)
                    cboShipContact.Value = RefRow.Cells["ShipToContactID"].Value;
            }
            // These sold-to cells are applied after the contact selection, so stored text replaces
            // what cboDealerContact_SelectionChanged wrote.
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["SoldToContact"].Value, ""), "", false))))
                txSoldToContact.Text = Conversions.ToString(RefRow.Cells["SoldToContact"].Value);
            if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["SoldToContactPhone"].Value, ""), "", false))))
                txtSoldToContactPhone.Text = Conversions.ToString(RefRow.Cells["SoldToContactPhone"].Value);
            // The ship-to text from the row is used only when nothing filled the box yet. A
            // selected ship contact or default record therefore takes precedence over the stored
            // free text.
            if (string.IsNullOrEmpty(txtShipToContact.Text))
            {
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["ShipToContact"].Value, ""), "", false))))
                    txtShipToContact.Text = Conversions.ToString(RefRow.Cells["ShipToContact"].Value);
            }
            // Same rule for the ship-to phone.
            if (string.IsNullOrEmpty(txtShipToContactPhone.Text))
            {
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["ShipToContactPhone"].Value, ""), "", false))))
                    txtShipToContactPhone.Text = Conversions.ToString(RefRow.Cells["ShipToContactPhone"].Value);
            }
            // Same rule for the end-customer name.
            if (string.IsNullOrEmpty(txtEndUserContact.Text))
            {
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["EndCustomerContact"].Value, ""), "", false))))
                    txtEndUserContact.Text = Conversions.ToString(RefRow.Cells["EndCustomerContact"].Value);
            }
            // Same rule for the end-customer phone.
            if (string.IsNullOrEmpty(txtEndUserContactPhone.Text))
            {
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RefRow.Cells["EndCustomerContactPhone"].Value, ""), "", false))))
                    txtEndUserContactPhone.Text = Conversions.ToString(RefRow.Cells["EndCustomerContactPhone"].Value);
            }
            {
                // Runs last, so a stored delivery date replaces any date computed from the order
                // type earlier in the constructor.
                if (RefRow.Cells["OFDADeliveryDate"].Value != DBNull.Value)
                    dtRequestedDate.Value = RefRow.Cells["OFDADeliveryDate"].Value;
            }
        }

        /// <summary>
        /// Turns shipToVerifCode into label text. Codes 100, 101, 102 and 200 get the verified text
        /// plus a tooltip holding PAV.ReturnCodeName for the code. Any other value, including 0
        /// from a missing column, gets the not-verified text and no tooltip from this method.
        /// </summary>
        private void ProcShipVerifCode()
        {
            switch (this.shipToVerifCode)
            {
                case 100:
                case 101:
                case 102:
                case 200:
                    this.lblShipVerifCode.Text = "Ship To Addr Verifified";
                    UltraToolTipInfo nfo = new UltraToolTipInfo(PAV.ReturnCodeName(this.shipToVerifCode), ToolTipImage.Default, "", DefaultableBoolean.True);
                    // The tooltip is registered on the shared manager
                    // Functions.ShowExplorer.UltraToolTipManager1 and not on a manager owned by
                    // this control.
                    Functions.ShowExplorer.UltraToolTipManager1.SetUltraToolTip(this.lblShipVerifCode, nfo);
                    break;
                default:
                    this.lblShipVerifCode.Text = "Ship Addr Not Verified";
                    break;
            }

            // Shown in both branches, which overrides the hidden state set by the designer.
            this.lblShipVerifCode.Visible = true;
        }

        /// <summary>
        /// Same mapping as ProcShipVerifCode, applied to EndCustVerifCode and lblEndCustVerifCode.
        /// </summary>
        private void ProcCustVerifCode()
        {
            switch (this.EndCustVerifCode)
            {
                case 100:
                case 101:
                case 102:
                case 200:
                    this.lblEndCustVerifCode.Text = "Cust Addr Verifified";
                    UltraToolTipInfo nfo = new UltraToolTipInfo(PAV.ReturnCodeName(this.EndCustVerifCode), ToolTipImage.Default, "", DefaultableBoolean.True);
                    Functions.ShowExplorer.UltraToolTipManager1.SetUltraToolTip(this.lblEndCustVerifCode, nfo);
                    break;
                default:
                    this.lblEndCustVerifCode.Text = "Cust Addr Not Verified";
                    break;
            }
            // Shown whichever branch ran.
            this.lblEndCustVerifCode.Visible = true;
        }

        /// <summary>
        /// Same mapping as ProcShipVerifCode, applied to soldToVerifCode and lblSoldToVerifCode.
        /// </summary>
        private void ProcSoldToVerifCode()
        {
            switch (this.soldToVerifCode)
            {
                case 100:
                case 101:
                case 102:
                case 200:
                    this.lblSoldToVerifCode.Text = "Sold To Addr Verifified";
                    UltraToolTipInfo nfo = new UltraToolTipInfo(PAV.ReturnCodeName(this.soldToVerifCode), ToolTipImage.Default, "", DefaultableBoolean.True);
                    Functions.ShowExplorer.UltraToolTipManager1.SetUltraToolTip(this.lblSoldToVerifCode, nfo);
                    break;
                default:
                    this.lblSoldToVerifCode.Text = "Sold To Addr Not Verified";
                    break;
            }

            // Shown whichever branch ran.
            this.lblSoldToVerifCode.Visible = true;
        }

        /// <summary>
        /// Fills the list controls in three stages on separate data access paths. Contracts and the
        /// dealer come from a plain SQL connection, contacts come through ReloadOFDAContacts, and
        /// salespeople come from EMDropDownValues after an await. Everything before the await runs
        /// synchronously inside the constructor's call.
        /// </summary>
        public async void LoadOFDAStuff()
        {
            // Cleared so a repeated call starts the contract list from scratch.
            this.cboContractType.Items.Clear();

            var Conn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand("", Conn);
            Conn.Open();
            // Adds a single item whose value is DealerNum and whose text is the dealer name cell.
            // Selecting index 0 makes it the current value that btnSave_Click requires.
            this.cboServicingDealer.Items.Add(DealerNum, Conversions.ToString(RefRow.Cells["HermanMillerDealerName"].Value));
            this.cboServicingDealer.SelectedIndex = 0;
            // Lists only contracts that have not expired, because ExpiresOn must be at or after
            // the server's current time. Each item stores OFDAContractNum and shows ContractText.
            // Contracts for another division, enterprise code or vendor never appear here.
            Cmd.CommandText = "Select * from ContractChecker where CorporateDivisionID = @CorporateDivisionID and OFDAEnterpriseCode = @EC and vendorid = @VendorID And  ExpiresOn >= getdate()";
            Cmd.Parameters.AddWithValue("@CorporateDivisionID", this.corpDivID);
            Cmd.Parameters.AddWithValue("@EC", EC ?? "");
            Cmd.Parameters.AddWithValue("@VendorID", this.RefRow.Cells["VendorID"].Value);
            // The reader must be closed before the connection, which this method closes right
            // after reading.
            SqlDataReader RSV = Cmd.ExecuteReader();
            while (RSV.Read())
                this.cboContractType.Items.Add(RSV["OFDAContractNum"], Conversions.ToString(RSV["ContractText"]));
            RSV.Close();
            Conn.Close();

            // Called before the await so the contact lists are ready when the constructor goes on
            // to set contact IDs.
            ReloadOFDAContacts();


            // Data context bound to the current user's ID, used only for the salesperson lookup.
            jalvoTec.EMDataContext ctx = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var dropDownValues = new jalvoTec.BusinessObjects.EMDropDownValues(ctx);

            // Control returns to the constructor here, and the remaining lines run when the task
            // completes. The (int) cast unboxes, so the cell must hold a boxed int.
            List<object> salespeople = await dropDownValues.GetHermanMillerSalespeopleASync((int)RefRow.Cells["CorporateDivisionID"].Value);

            // The popup shows two columns, Name and DealerSellerNumber.
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] lci = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[2] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DealerSellerNumber") };

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit piDataStaging_LookUpEdit1
                            = this.cboDealerSellerNumber.Properties;
            // Columns are cleared before AddRange so repeated calls do not stack duplicate
            // columns.
            piDataStaging_LookUpEdit1.Columns.Clear();
            piDataStaging_LookUpEdit1.DataSource = salespeople;
            piDataStaging_LookUpEdit1.Columns.AddRange(lci);
            // DisplayMember and ValueMember are crossed on purpose of the lookup setup as written.
            // The box shows the seller number while EditValue holds Name. SaveZALVEBEXOrderSettings and
            // btnSave_Click read .Text, so what they store is the displayed seller number.
            piDataStaging_LookUpEdit1.DisplayMember = "DealerSellerNumber";
            piDataStaging_LookUpEdit1.ValueMember = "Name";
            // BestFit sizes the columns to their content, and the popup is then fixed at 400
            // pixels wide.
            piDataStaging_LookUpEdit1.BestFit();
            piDataStaging_LookUpEdit1.PopupWidth = 400;
        }

        /// <summary>
        /// Rebuilds the three contact combos from three queries on one command. First come delivery
        /// contacts for the dealer and ship lists. Next come contacts of every company sharing the
        /// end customer's name, for the end-user and ship lists. Last come contacts of every
        /// company sharing the row company's name, for the ship list only. Each later query
        /// excludes IDs already listed, so the ship list holds each contact once. Dealer and
        /// end-user selections are restored after the lists are rebuilt.
        /// </summary>
        public void ReloadOFDAContacts()
        {
            // Selections are captured first because clearing Items below drops them.
            int SavedEndUserContact = 0;
            int SavedShippingContact = 0;
            int SavedDealerContact = 0;
            if (this.cboEndUserContact.SelectedIndex > -1)
            {
                // Only a positive ID counts as a selection worth restoring.
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.cboEndUserContact.Value, 0, false))))
                    SavedEndUserContact = Conversions.ToInteger(this.cboEndUserContact.Value);
            }

            if (this.cboShipContact.SelectedIndex > -1)
            {
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.cboShipContact.Value, 0, false))))
                    SavedShippingContact = Conversions.ToInteger(this.cboShipContact.Value);
            }

            if (this.cboDealerContact.SelectedIndex > -1)
            {
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.cboDealerContact.Value, 0, false))))
                    SavedDealerContact = Conversions.ToInteger(this.cboDealerContact.Value);
            }

            // Cleared before any query runs, so a reload never duplicates items.
            this.cboEndUserContact.Items.Clear();
            this.cboShipContact.Items.Clear();
            this.cboDealerContact.Items.Clear();

            // Collects listed IDs as a comma-separated string such as "12,57,". It starts as null,
            // and += on null yields "12,".
            string GetAppended = null;
            var Conn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand("", Conn);
            Conn.Open();
            Cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where OFDADeliveryContact = 1 and deleted = 0 order by FirstName";
            var RSV = Cmd.ExecuteReader();
            while (RSV.Read())
            {
                // Delivery contacts go to the dealer and ship lists but not to the end-user list.
                this.cboDealerContact.Items.Add(RSV[0], Conversions.ToString(RSV[1]));
                this.cboShipContact.Items.Add(RSV[0], Conversions.ToString(RSV[1]));
                GetAppended += RSV[0] + ",";
            }
            RSV.Close();
            // This parameter stays on Cmd for both later commands. The third command adds
            // @CompanyID and references only that one.
            Cmd.Parameters.AddWithValue("@EndCustomerID", this.RefRow.Cells["EndCustomerID"].Value);
            // Strings.Len of null is 0. With no delivery contacts the NOT IN clause is left out,
            // because an empty "not in ()" list is not valid SQL.
            if ((Conversions.ToLong(Microsoft.VisualBasic.Strings.Len(GetAppended)) > 0L))
            {
                // Only the SQL text drops the trailing comma ("12,57," becomes "12,57").
                // GetAppended keeps it so the next loop can append more IDs.
                Cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @EndCustomerID)) and contactid not in (" + GetAppended.TrimEnd(new char[1] { ',' }) + ") and deleted = 0 order by FirstName";
            }
            else
            {
                Cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @EndCustomerID)) and deleted = 0 order by FirstName";
            }
            RSV = Cmd.ExecuteReader();
            while (RSV.Read())
            {
                // End-customer contacts go to the end-user and ship lists, and their IDs join the
                // exclusion list for the third query.
                this.cboEndUserContact.Items.Add(RSV[0], Conversions.ToString(RSV[1]));
                this.cboShipContact.Items.Add(RSV[0], Conversions.ToString(RSV[1]));
                GetAppended += RSV[0] + ",";
            }
            RSV.Close();
            Cmd.Parameters.AddWithValue("@CompanyID", this.RefRow.Cells["CompanyID"].Value);
            if ((Conversions.ToLong(Microsoft.VisualBasic.Strings.Len(GetAppended)) > 0L))
            {
                // Trimmed in place here because nothing is appended after this point.
                GetAppended = GetAppended.TrimEnd(new char[] { ','});
                Cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @CompanyID)) and deleted = 0 and contactid not in (" + GetAppended + ") order by FirstName";
            }
            else
            {
                Cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @CompanyID)) and deleted = 0 order by FirstName";
            }
            RSV = Cmd.ExecuteReader();
            while (RSV.Read())
                this.cboShipContact.Items.Add(RSV[0], Conversions.ToString(RSV[1]));
            RSV.Close();
            Conn.Close();
            // A saved dealer contact is restored by value. Without one, a list with exactly one
            // entry gets that entry selected.
            if (SavedDealerContact > 0)
            {
                this.cboDealerContact.Value = SavedDealerContact;
            }

            else if (this.cboDealerContact.Items.Count == 1)
            {
                this.cboDealerContact.SelectedIndex = 0;
            }

            // Same restore rule for the end-user list.
            if (SavedEndUserContact > 0)
            {
                this.cboEndUserContact.Value = SavedEndUserContact;
            }

            else if (this.cboEndUserContact.Items.Count == 1)
            {
                this.cboEndUserContact.SelectedIndex = 0;
            }

            if (this.cboEndUserContact.Items.Count == 1)
                this.cboEndUserContact.SelectedIndex = 0;

            // The ship list gets a selection here only when it has exactly one entry.
            if (this.cboShipContact.Items.Count == 1)
                this.cboShipContact.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes this order's settings through a stored procedure and returns true only when that
        /// call does not throw. A thrown error is shown in a message box and false is returned. The
        /// connection opened here is closed once the procedure call finishes.
        /// </summary>
        public bool SaveZALVEBEXOrderSettings()
        {
            // Stays false unless the stored procedure call completes.
            bool RetVal = false;

            var Conn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand("", Conn);
            Conn.Open();

            // As a stored procedure call, parameters bind by name, so the order of the Add calls
            // below does not matter.
            Cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter param;
            // A DBNull HMIOFDAPOID means no record exists yet. In that case
            // AddNewZALVEBEXOrderDetails creates one for the PO and division, and the ID it
            // returns is stored in the cell further down so the next save takes the
            // SetZALVEBEXOrderDetails path.
            if (this.RefRow.Cells["HMIOFDAPOID"].Value == DBNull.Value)
            {
                Cmd.CommandText = "AddNewZALVEBEXOrderDetails";
                param = new SqlParameter("@NewPOID", this.RefRow.Cells["POID"].Value);
                Cmd.Parameters.Add(param);
                param = new SqlParameter("@CorporateDivisionID", this.RefRow.Cells["CorporateDivisionID"].Value);
                Cmd.Parameters.Add(param);
            }
            else
            {
                Cmd.CommandText = "SetZALVEBEXOrderDetails";
                param = new SqlParameter("@HMIOFDAPOID", this.RefRow.Cells["HMIOFDAPOID"].Value);
                Cmd.Parameters.Add(param);

            }

            // The value is the servicing dealer key, which is DealerNum unless the settings store
            // or the user chose another item.
            param = new SqlParameter("@SoldTo", this.cboServicingDealer.Value);
            Cmd.Parameters.Add(param);

            // CheckState converts to its enum number: Unchecked gives 0, Checked gives 1 and
            // Indeterminate gives 2.
            param = new SqlParameter("@IsDefault", Convert.ToInt16(this.chkSaveAsDefault.CheckState));
            Cmd.Parameters.Add(param);

            // A checked box ties the record to the end customer. LoadDefaultValues later finds it
            // by that company, EC and division.
            if (this.chkSaveAsDefault.Checked)
                param = new SqlParameter("@DefaultForCompanyID", this.RefRow.Cells["EndCustomerID"].Value);
            else
                param = new SqlParameter("@DefaultForCompanyID", DBNull.Value);

            Cmd.Parameters.Add(param);

            // CompareString treats null as "", so a null or empty OriginalQuoteID compares as 0
            // and sends DBNull, while any text compares above 0 and is sent.
            if ((Conversions.ToLong(Operators.CompareString(OriginalQuoteID, "", false)) > 0L))
                param = new SqlParameter("@ProposalNumber", OriginalQuoteID);
            else
                param = new SqlParameter("@ProposalNumber", DBNull.Value);

            Cmd.Parameters.Add(param);

            // Combo values are passed as they are, with no DBNull substitution.
            param = new SqlParameter("@ContractType", this.cboContractType.Value);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@BillType", this.cboBillType.Value);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@TransactionType", this.cboTransactionType.Value);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@OrderType", this.cboOrderType.Value);
            Cmd.Parameters.Add(param);

            // Contact names and phones are sent as raw Text, so an empty box sends "" rather than
            // DBNull.
            param = new SqlParameter("@EndCustomerContact", this.txtEndUserContact.Text);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@EndCustomerContactPhone", this.txtEndUserContactPhone.Text);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@ShipToContact", this.txtShipToContact.Text);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@ShipToContactPhone", this.txtShipToContactPhone.Text);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@SoldToContact", this.txSoldToContact.Text);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@EC", this.EC);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@SoldToContactPhone", this.txtSoldToContactPhone.Text);
            Cmd.Parameters.Add(param);

            param = new SqlParameter("@SoldToAttention", this.txtSoldToAttention.Text);
            Cmd.Parameters.Add(param);

            // Contact IDs are sent only when an item is selected. Otherwise DBNull clears the
            // stored ID.
            if (this.cboEndUserContact.SelectedIndex > -1)
                param = new SqlParameter("@EndCustomerContactID", this.cboEndUserContact.Value);
            else
                param = new SqlParameter("@EndCustomerContactID", DBNull.Value);

            Cmd.Parameters.Add(param);

            if (this.cboDealerContact.SelectedIndex > -1)
                param = new SqlParameter("@SoldToContactID", this.cboDealerContact.Value);
            else
                param = new SqlParameter("@SoldToContactID", DBNull.Value);

            Cmd.Parameters.Add(param);

            if (this.cboShipContact.SelectedIndex > -1)
                param = new SqlParameter("@ShipToContactID", this.cboShipContact.Value);
            else
                param = new SqlParameter("@ShipToContactID", DBNull.Value);

            Cmd.Parameters.Add(param);

            // Optional text fields use the CompareString test, so an empty box becomes DBNull.
            if ((Conversions.ToLong(Operators.CompareString(this.txtGPO.Text, "", false)) > 0L))
                param = new SqlParameter("@GPO", this.txtGPO.Text);
            else
                param = new SqlParameter("@GPO", DBNull.Value);
            Cmd.Parameters.Add(param);

            // The tax ID is written to Companies for the end customer right away, on the same
            // connection and before the procedure runs. It happens only when the box has text and
            // the row's EINTIN cell is empty or DBNull, so an existing tax ID is not replaced by
            // this path.
            if ((Conversions.ToLong(Operators.CompareString(this.txtEINTIN.Text, "", false)) > 0L))
            {
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(RefRow.Cells["EINTIN"].Value, ""), "", false))))
                {
                    using (var taxCmd = new SqlCommand("Update Companies set FederalTaxID = @FederalTaxID where companyID = @CompanyID", Conn))
                    {
                        taxCmd.Parameters.AddWithValue("@FederalTaxID", this.txtEINTIN.Text);
                        taxCmd.Parameters.AddWithValue("@CompanyID", this.RefRow.Cells["EndCustomerID"].Value);
                        taxCmd.ExecuteNonQuery();
                    }
                }
            }
            if ((Conversions.ToLong(Operators.CompareString(this.txtShippingTag.Text, "", false)) > 0L))
                param = new SqlParameter("@ShippingTag", this.txtShippingTag.Text);
            else
                param = new SqlParameter("@ShippingTag", DBNull.Value);
            Cmd.Parameters.Add(param);

            if ((Conversions.ToLong(Operators.CompareString(this.txtEndCustomerPONum.Text, "", false)) > 0L))
                param = new SqlParameter("@EndCustomerPO", this.txtEndCustomerPONum.Text);
            else
                param = new SqlParameter("@EndCustomerPO", DBNull.Value);
            Cmd.Parameters.Add(param);

            if (this.cboCallBefore.SelectedIndex > -1)
                param = new SqlParameter("@CBD", this.cboCallBefore.Value);
            else
                param = new SqlParameter("@CBD", DBNull.Value);
            Cmd.Parameters.Add(param);

            if ((Conversions.ToLong(Operators.CompareString(this.txtCBDName.Text, "", false)) > 0L))
                param = new SqlParameter("@CBDName", this.txtCBDName.Text);
            else
                param = new SqlParameter("@CBDName", DBNull.Value);
            Cmd.Parameters.Add(param);

            // Dashes are stripped before saving, so "555-0100" is stored as "5550100".
            if ((Conversions.ToLong(Operators.CompareString(this.txtCBDPhone.Text, "", false)) > 0L))
                param = new SqlParameter("@CBDPhone", this.txtCBDPhone.Text.Replace("-", ""));
            else
                param = new SqlParameter("@CBDPhone", DBNull.Value);
            Cmd.Parameters.Add(param);

            // Always sent, even as a lone space when both boxes are empty. The phone keeps its
            // dashes here and is followed by a space and the name.
            param = new SqlParameter("@ShippingPhoneAndName", this.txtCBDPhone.Text + " " + this.txtCBDName.Text);
            Cmd.Parameters.Add(param);

            if ((Conversions.ToLong(Operators.CompareString(this.txtMockUpProjNum.Text, "", false)) > 0L))
                param = new SqlParameter("@MOCKUPPROJECTNUMBER", this.txtMockUpProjNum.Text);
            else
                param = new SqlParameter("@MOCKUPPROJECTNUMBER", DBNull.Value);
            Cmd.Parameters.Add(param);

            if ((Conversions.ToLong(Operators.CompareString(this.txtMockUpLead.Text, "", false)) > 0L))
                param = new SqlParameter("@MOCKUPDESIGNLEADNAME", this.txtMockUpLead.Text);
            else
                param = new SqlParameter("@MOCKUPDESIGNLEADNAME", DBNull.Value);
            Cmd.Parameters.Add(param);

            if ((Conversions.ToLong(Operators.CompareString(this.txtMockUpLeadEmail.Text, "", false)) > 0L))
                param = new SqlParameter("@MOCKUPDESIGNLEADEMAIL", this.txtMockUpLeadEmail.Text);
            else
                param = new SqlParameter("@MOCKUPDESIGNLEADEMAIL", DBNull.Value);
            Cmd.Parameters.Add(param);

            // Y or N is sent only when picked, and DBNull otherwise.
            if (this.cboMockUpPreBuild.SelectedIndex > -1)
                param = new SqlParameter("@MOCKUPPREBUILD", this.cboMockUpPreBuild.Value);
            else
                param = new SqlParameter("@MOCKUPPREBUILD", DBNull.Value);
            Cmd.Parameters.Add(param);

            // The date editors hold null when cleared, and DBNull is sent in that case.
            if (this.dtMockUpInst.Value != null)
                param = new SqlParameter("@MOCKUPINSTALLATIONDATE", this.dtMockUpInst.Value);
            else
                param = new SqlParameter("@MOCKUPINSTALLATIONDATE", DBNull.Value);
            Cmd.Parameters.Add(param);

            if (this.dtMockUpPresentation.Value != null)
                param = new SqlParameter("@MOCKUPPRESENTATIONDATE", this.dtMockUpPresentation.Value);
            else
                param = new SqlParameter("@MOCKUPPRESENTATIONDATE", DBNull.Value);
            Cmd.Parameters.Add(param);

            // EditValue stays null until the user picks a salesperson or LoadDefaultValues assigns
            // one.
            if (this.cboDealerSellerNumber.EditValue != null)
                param = new SqlParameter("@DealerSellerNumber", this.cboDealerSellerNumber.Text);
            else
                param = new SqlParameter("@DealerSellerNumber", DBNull.Value);
            Cmd.Parameters.Add(param);

            try
            {
                // Repeats the test from the top of the method. An existing record is only updated,
                // while a new one has its returned ID stored in the row.
                if (this.RefRow.Cells["HMIOFDAPOID"].Value != DBNull.Value)
                    Cmd.ExecuteNonQuery();
                else
                    this.RefRow.Cells["HMIOFDAPOID"].Value = Cmd.ExecuteScalar();
                RetVal = true;
            }
            catch (Exception ex)
            {
                // The error text is shown to the user, and the false result makes btnSave_Click
                // stop before it marks the PO as okay.
                Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.OkOnly, null);
                RetVal = false;
            }
            finally
            {
                // Closing in finally releases the connection whether the call succeeded or threw.
                Conn.Close();
            }


            return RetVal;
        }

        /// <summary>
        /// Sets starting values in layers, with later layers winning. The dealer account comes from
        /// the settings store, then the saved default record for this end customer, enterprise code
        /// and division, then the newest auto-quote pricing row for the project quote, and finally
        /// the primary salesperson. The constructor then lets non-empty row cells override all of
        /// these.
        /// </summary>
        public void LoadDefaultValues()
        {
            // Reads the VB settings store under "mirevik", "Startup", and applies only a non-empty
            // value. The constructor assigns DealerNum to this combo afterwards.
            if ((Conversions.ToLong(Operators.CompareString(Interaction.GetSetting("mirevik", "Startup", "ZALVEBEXDealerAccount", ""), "", false)) > 0L))
                this.cboServicingDealer.Value = Interaction.GetSetting("mirevik", "Startup", "ZALVEBEXDealerAccount", "");

            var Conn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand("", Conn);
            Conn.Open();
            // Matches the record that SaveZALVEBEXOrderSettings marks as the default when the
            // checkbox is set.
            Cmd.CommandText = "Select * from ZALVEBEXOrderDetails where DefaultForCompanyID = @EndCustomerID and EC = @EC and CorporateDivisionID = @CorporateDivisionID";
            Cmd.Parameters.AddWithValue("@EndCustomerID", this.RefRow.Cells["EndCustomerID"].Value);
            // Here EC comes straight from the cell, with DBNull turned into "" by the
            // concatenation and no trimming.
            Cmd.Parameters.AddWithValue("@EC", Conversions.ToString(Operators.ConcatenateObject(RefRow.Cells["OFDAEnterpriseCode"].Value, "")));
            Cmd.Parameters.AddWithValue("@CorporateDivisionID", this.RefRow.Cells["CorporateDivisionID"].Value);
            // Selects the first transaction type, "New", before any stored value is read.
            this.cboTransactionType.SelectedIndex = 0;
            SqlDataReader RSV = Cmd.ExecuteReader(CommandBehavior.Default);
            if (RSV.Read())
            {
                // The first column of the default record is taken as its ID.
                this.OFDACompanySettingsID = Conversions.ToString(RSV[0]);
                if (RSV["CBD"] != DBNull.Value)
                    this.cboCallBefore.Value = RSV["CBD"];
                if (RSV["CBDName"] != DBNull.Value)
                    this.txtCBDName.Text = Conversions.ToString(RSV["CBDName"]);
                if (RSV["CBDPhone"] != DBNull.Value)
                    this.txtCBDPhone.Text = Conversions.ToString(RSV["CBDPhone"]);
                if (RSV["GPO"] != DBNull.Value)
                    this.txtGPO.Text = Conversions.ToString(RSV["GPO"]);
                // The row's EINTIN is copied into the box only when a default record was found,
                // because this line sits inside that branch.
                if (this.RefRow.Cells["EINTIN"].Value != DBNull.Value)
                    this.txtEINTIN.Text = Conversions.ToString(this.RefRow.Cells["EINTIN"].Value);

                // A stored contact ID is preferred, and selecting it fills the text boxes through
                // the selection handler. Stored free text is used only when there is no ID, and
                // only for boxes still empty.
                if (RSV["EndCustomerContactID"] != DBNull.Value)
                    this.cboEndUserContact.Value = RSV["EndCustomerContactID"];
                else
                {
                    if (string.IsNullOrEmpty(txtEndUserContact.Text))
                    {
                        if (RSV["EndCustomerContact"] != DBNull.Value)
                            this.txtEndUserContact.Text = Conversions.ToString(RSV["EndCustomerContact"]);
                    }
                    if (string.IsNullOrEmpty(txtEndUserContactPhone.Text))
                    {
                        if (RSV["EndCustomerContactPhone"] != DBNull.Value)
                            this.txtEndUserContactPhone.Text = Conversions.ToString(RSV["EndCustomerContactPhone"]);
                    }
                }

                if (RSV["ShipToContactID"] != DBNull.Value)
                    this.cboShipContact.Value = RSV["ShipToContactID"];
                else
                {
                    // The ship-to name needs non-empty text and the phone only a non-DBNull value.
                    // Neither checks whether the box already holds text.
                    if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RSV["ShipToContact"], ""), "", false))))
                        this.txtShipToContact.Text = Conversions.ToString(RSV["ShipToContact"]);
                    if (RSV["ShipToContactPhone"] != DBNull.Value)
                        this.txtShipToContactPhone.Text = Conversions.ToString(RSV["ShipToContactPhone"]);
                }
                // Same preference for the sold-to side: the ID first, then stored text for boxes
                // that are still empty.
                if (RSV["SoldToContactID"] != DBNull.Value)
                    this.cboDealerContact.Value = RSV["SoldToContactID"];
                else
                {
                    if (string.IsNullOrEmpty(txSoldToContact.Text))
                    {
                        if (RSV["SoldToContact"] != DBNull.Value)
                            this.txSoldToContact.Text = Conversions.ToString(RSV["SoldToContact"]);
                    }
                    if (string.IsNullOrEmpty(txtSoldToContactPhone.Text))
                    {
                        if (RSV["SoldToContactPhone"] != DBNull.Value)
                            this.txtSoldToContactPhone.Text = Conversions.ToString(RSV["SoldToContactPhone"]);
                    }
                }

                if (RSV["ContractType"] != DBNull.Value)
                {
                    // A stored contract that is not in the current list, such as an expired one,
                    // leaves SelectedIndex at -1. The raw value is then shown as text, but
                    // btnSave_Click still rejects it because it checks SelectedIndex.
                    this.cboContractType.Value = RSV["ContractType"];
                    if (this.cboContractType.SelectedIndex == -1)
                        this.cboContractType.Text = Conversions.ToString(RSV["ContractType"]);
                }

                if (RSV["TransactionType"] != DBNull.Value)
                    this.cboTransactionType.Value = RSV["TransactionType"];

                if (RSV["BillType"] != DBNull.Value)
                    this.cboBillType.Value = RSV["BillType"];

                if (RSV["OrderType"] != DBNull.Value)
                    this.cboOrderType.Value = RSV["OrderType"];

            }

            RSV.Close();
            // The top 1 row with the highest AutoQuotePricingID is the newest pricing for the
            // quote. Its non-empty fields override the default record. Cmd still carries the
            // earlier three parameters, and this SQL references only @ProjectQuoteID.
            Cmd.CommandText = "Select top 1 TransactionType, BillType, OrderType, ContractType, ManufacturerUniqueID from OFDAAutoQuotePricing where QuoteID = @ProjectQuoteID order by AutoQuotePricingID desc";
            Cmd.Parameters.AddWithValue("@ProjectQuoteID", this.RefRow.Cells["ProjectQuoteID"].Value);
            RSV = Cmd.ExecuteReader();
            if (RSV.Read())
            {
                // Columns 0 to 4 follow the select list: TransactionType, BillType, OrderType,
                // ContractType, ManufacturerUniqueID.
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RSV[0], ""), "", false))))
                    this.cboTransactionType.Value = RSV[0];
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RSV[1], ""), "", false))))
                    this.cboBillType.Value = RSV[1];
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RSV[2], ""), "", false))))
                    this.cboOrderType.Value = RSV[2];
                if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(RSV[3], ""), "", false))))
                    this.cboContractType.Value = RSV[3];
                // This value becomes @ProposalNumber on save.
                if (RSV[4] != DBNull.Value)
                    this.OriginalQuoteID = Conversions.ToString(RSV[4]);
            }

            RSV.Close();
            Conn.Close();

            // Since ValueMember is Name, this trimmed salesperson value selects by name. A DBNull
            // cell gives "" through ToString.
            this.cboDealerSellerNumber.EditValue = RefRow.Cells["PrimarySalesperson"].Value.ToString().TrimEnd();
        }

        /// <summary>
        /// Loads the chosen contact from ContactNodeBuilderView and overwrites the ship-to name and
        /// phone. The name is the trimmed first name, a space and the trimmed last name. The phone
        /// is Direct, or, when Direct is empty, Phone, a space and Ext, trimmed. For example, a
        /// DBNull Direct with Phone "555-0100" and a DBNull Ext gives "555-0100 ", which trims to
        /// "555-0100". Writing these boxes also fires their TextChanged handlers, which can seed
        /// the CBD name and phone.
        /// </summary>
        private void cboShipContact_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing Items leaves SelectedIndex at -1, and this guard skips the lookup then.
            if (this.cboShipContact.SelectedIndex > -1)
            {
                var Conn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", Conn);
                Conn.Open();
                Cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID = @ContactID";
                Cmd.Parameters.AddWithValue("@ContactID", this.cboShipContact.Value);
                // Only one contact is expected per ID, so a single row is requested.
                SqlDataReader RSV = Cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (RSV.Read())
                {
                    this.txtShipToContact.Text = RTrim(Conversions.ToString(RSV["FirstName"])) + " " + RTrim(Conversions.ToString(RSV["LastName"]));
                    this.txtShipToContactPhone.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(RSV["Direct"], "")));
                    if (string.IsNullOrEmpty(txtShipToContactPhone.Text))
                        this.txtShipToContactPhone.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(RSV["Phone"], ""), " "), RSV["Ext"]), "")));
                }

                RSV.Close();
                Conn.Close();
            }
        }

        /// <summary>
        /// Same lookup as the ship handler, filling the sold-to boxes. Writing txSoldToContact also
        /// copies the name into txtSoldToAttention through txSoldToContact_TextChanged.
        /// </summary>
        private void cboDealerContact_SelectionChanged(object sender, EventArgs e)
        {
            if (cboDealerContact.SelectedIndex > -1)
            {
                var Conn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", Conn);
                Conn.Open();
                Cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID = @ContactID";
                Cmd.Parameters.AddWithValue("@ContactID", this.cboDealerContact.Value);
                SqlDataReader RSV = Cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (RSV.Read())
                {
                    this.txSoldToContact.Text = RTrim(Conversions.ToString(RSV["FirstName"])) + " " + RTrim(Conversions.ToString(RSV["LastName"]));
                    this.txtSoldToContactPhone.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(RSV["Direct"], "")));
                    if (string.IsNullOrEmpty(txtSoldToContactPhone.Text))
                        this.txtSoldToContactPhone.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(RSV["Phone"], ""), " "), RSV["Ext"]), "")));
                }

                RSV.Close();
                Conn.Close();
            }
        }

        /// <summary>
        /// Same lookup as the ship handler, filling the end-customer name and phone boxes.
        /// </summary>
        private void cboEndUserContact_SelectionChanged(object sender, EventArgs e)
        {
            if (cboEndUserContact.SelectedIndex > -1)
            {
                var Conn = new SqlConnection(Functions.ADONet);
                var Cmd = new SqlCommand("", Conn);
                Conn.Open();
                Cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID = @ContactID";
                Cmd.Parameters.AddWithValue("@ContactID", this.cboEndUserContact.Value);
                SqlDataReader RSV = Cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (RSV.Read())
                {
                    this.txtEndUserContact.Text = RTrim(Conversions.ToString(RSV["FirstName"])) + " " + RTrim(Conversions.ToString(RSV["LastName"]));
                    this.txtEndUserContactPhone.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(RSV["Direct"], "")));
                    if (string.IsNullOrEmpty(txtEndUserContactPhone.Text))
                        this.txtEndUserContactPhone.Text = RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(RSV["Phone"], ""), " "), RSV["Ext"]), "")));
                }

                RSV.Close();
                Conn.Close();
            }
        }

        /// <summary>
        /// Marks the PO not okay first, then validates in a fixed order: dealer, sold-to contact
        /// and phone, contract, bill type, transaction type, delivery date and order type. Each
        /// accepted value is copied into the row as it passes. Only after SaveZALVEBEXOrderSettings
        /// succeeds does OkayToGo return to 1 in both the database and the row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var Conn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand("", Conn);
            Conn.Open();
            // Because this runs before any check, a failed check or failed save leaves the PO with
            // OkayToGo = 0.
            Cmd.CommandText = "Update ProjectPurchaseOrders set OkayToGo = 0 where POID = @POID";
            Cmd.Parameters.AddWithValue("@POID", this.RefRow.Cells["POID"].Value);
            Cmd.ExecuteNonQuery();
            Conn.Close();
            this.RefRow.Cells["OkayToGo"].Value = 0;
            // Commits the grid row edit so the flag change reaches the row's data source.
            this.RefRow.Update();


            if (this.cboServicingDealer.SelectedIndex == -1)
            {
                Interaction.MsgBox("Sold To is Required and should be your company (dealer). Please fill It out and try again", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                // Copied into the row before the later checks, so it remains there even if one of
                // them fails.
                this.RefRow.Cells["HermanMillerAccountNumber"].Value = this.cboServicingDealer.Value;


                // Either empty box blocks the save.
                if (string.IsNullOrEmpty(this.txSoldToContact.Text) | string.IsNullOrEmpty(this.txtSoldToContactPhone.Text))
                {
                    Interaction.MsgBox("Dealer Contact and Phone Number are required. Please fill these values out and try again.", MsgBoxStyle.OkOnly, null);
                }
                else
                {
                    if (string.IsNullOrEmpty(this.txtShipToContact.Text) | string.IsNullOrEmpty(this.txtShipToContactPhone.Text))
                    {
                        Interaction.MsgBox("Ship To Contact and Phone Number are required", MsgBoxStyle.OkOnly, null);
                    }

                    // Only a contract picked from the list passes. Text shown after
                    // LoadDefaultValues found no match does not count.
                    if (this.cboContractType.SelectedIndex == -1)
                    {
                        Interaction.MsgBox("Pricing Contract is required. Please fill it out and try again.", MsgBoxStyle.OkOnly, null);
                    }
                    else
                    {
                        this.RefRow.Cells["ContractType"].Value = this.cboContractType.Value;
                        if (this.cboBillType.SelectedIndex == -1)
                        {
                            Interaction.MsgBox("Billing Type is required. Please fill it out and try again.", MsgBoxStyle.OkOnly, null);
                        }
                        else
                        {
                            this.RefRow.Cells["BillType"].Value = this.cboBillType.Value;
                            if (this.cboTransactionType.SelectedIndex == -1)
                            {
                                Interaction.MsgBox("Transaction Type is required. Please fill it out and try again.", MsgBoxStyle.OkOnly, null);
                            }
                            else
                            {
                                this.RefRow.Cells["TransactionType"].Value = this.cboTransactionType.Value;

                                // The date must be set and valid. Otherwise the method returns at
                                // once with OkayToGo still 0.
                                if (this.dtRequestedDate.Value != null && this.dtRequestedDate.IsDateValid)
                                {
                                    this.RefRow.Cells["OFDADeliveryDate"].Value = this.dtRequestedDate.Value;
                                }
                                else
                                {
                                    Interaction.MsgBox("Deliver On Or Before Date is Rquired");
                                    return;
                                }


                                if (this.cboOrderType.SelectedIndex == -1)
                                {
                                    Interaction.MsgBox("Order Type is required. Please fill It out and try again", MsgBoxStyle.OkOnly, null);
                                }
                                else
                                {
                                    this.RefRow.Cells["OrderType"].Value = this.cboOrderType.Value;

                                    // Each contact ID cell mirrors its combo, and DBNull clears
                                    // the cell when nothing is selected.
                                    if (this.cboDealerContact.SelectedIndex > -1)
                                        this.RefRow.Cells["SoldToContactID"].Value = this.cboDealerContact.Value;
                                    else
                                        this.RefRow.Cells["SoldToContactID"].Value = DBNull.Value;
                                    if (this.cboEndUserContact.SelectedIndex > -1)
                                        this.RefRow.Cells["EndCustomerContactID"].Value = this.cboEndUserContact.Value;
                                    else
                                        this.RefRow.Cells["EndCustomerContactID"].Value = DBNull.Value;
                                    if (this.cboShipContact.SelectedIndex > -1)
                                        this.RefRow.Cells["ShipToContactID"].Value = this.cboShipContact.Value;
                                    else
                                        this.RefRow.Cells["ShipToContactID"].Value = DBNull.Value;

                                    // Free-text contact fields are copied as they are, including
                                    // empty strings.
                                    this.RefRow.Cells["SoldToContact"].Value = this.txSoldToContact.Text;
                                    this.RefRow.Cells["SoldToContactPhone"].Value = this.txtSoldToContactPhone.Text;
                                    this.RefRow.Cells["ShipToContact"].Value = this.txtShipToContact.Text;
                                    this.RefRow.Cells["ShipToContactPhone"].Value = this.txtShipToContactPhone.Text;
                                    this.RefRow.Cells["EndCustomerContact"].Value = this.txtEndUserContact.Text;
                                    this.RefRow.Cells["EndCustomerContactPhone"].Value = this.txtEndUserContactPhone.Text;

                                    if ((Conversions.ToLong(Operators.CompareString(this.txtGPO.Text, "", false)) > 0L))
                                        this.RefRow.Cells["GPO"].Value = this.txtGPO.Text;
                                    else
                                        this.RefRow.Cells["GPO"].Value = DBNull.Value;

                                    // The seller number is written only when non-empty, so an
                                    // empty box leaves the row's previous value untouched.
                                    if ((Conversions.ToLong(Operators.CompareString(this.cboDealerSellerNumber.Text, "", false)) > 0L))
                                        this.RefRow.Cells["DealerSellerNumber"].Value = this.cboDealerSellerNumber.Text;

                                    // A failed save shows its own message and leaves OkayToGo at
                                    // 0.
                                    if (!SaveZALVEBEXOrderSettings())
                                    {
                                        return;
                                    }


                                    // Reopens the connection from the top of the method. Cmd still
                                    // holds @POID from the first update, so this SQL adds only
                                    // @OFDADeliveryDate.
                                    Conn.Open();
                                    Cmd.CommandText = "Update ProjectPurchaseOrders set OFDADeliveryDate = @OFDADeliveryDate, OkayToGo = 1 where POID = @POID";

                                    SqlParameter param;
                                    if (this.dtRequestedDate.Value != null)
                                        param = new SqlParameter("@OFDADeliveryDate", this.dtRequestedDate.Value);
                                    else
                                        param = new SqlParameter("@OFDADeliveryDate", DBNull.Value);
                                    Cmd.Parameters.Add(param);
                                    Cmd.ExecuteNonQuery();
                                    // Cleared so Cmd holds no leftover parameters.
                                    Cmd.Parameters.Clear();
                                    Conn.Close();
                                    this.RefRow.Cells["OkayToGo"].Value = 1;
                                    this.RefRow.Update();

                                    // Closes the form that hosts this control, which ends the
                                    // edit.
                                    this.ParentForm.Close();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors every change, so edits made directly in the attention box are replaced the next
        /// time the sold-to name changes.
        /// </summary>
        private void txSoldToContact_TextChanged(object sender, EventArgs e)
        {
            this.txtSoldToAttention.Text = this.txSoldToContact.Text;
        }

        /// <summary>
        /// Fills the CBD name with the first word of the ship-to name, so "Pat Lee" gives "Pat". It
        /// acts only on an empty box, so once filled, later ship-to changes do not reach it.
        /// </summary>
        private void txtShipToContact_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtCBDName.Text))
            {
                this.txtCBDName.Text = this.txtShipToContact.Text.Split(' ')[0];
            }
        }

        /// <summary>
        /// Reformats the ship-to phone for the CBD box, only when that box is empty. "(555)
        /// 555-0100" loses both parentheses to become "555 555-0100", and its space then turns into
        /// a dash to give "555-555-0100". The save later strips the dashes.
        /// </summary>
        private void txtShipToContactPhone_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtCBDPhone.Text))
            {
                this.txtCBDPhone.Text = this.txtShipToContactPhone.Text.Replace("(", "").Replace(")", "").Replace(" ", "-");
            }
        }

        /// <summary>
        /// Sets the requested date from the order type. A stored value of "10" or "20" gives today
        /// plus that many days. The VB comparison converts the string "99" to a number, so 99
        /// counts as equal and clears the date instead. Each change of order type replaces whatever
        /// date was there.
        /// </summary>
        private void cboOrderType_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cboOrderType.SelectedIndex > -1)
            {
                if (this.cboOrderType.Value != null)
                {
                    if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(this.cboOrderType.Value, 99, false))))
                    {
                        this.dtRequestedDate.Value = DateTime.Today.AddDays(Conversions.ToDouble(this.cboOrderType.Value));
                    }
                    else
                    {
                        this.dtRequestedDate.Value = null;
                    }
                }
            }
        }
    }
}
