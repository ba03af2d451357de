namespace evneNix
{
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraLayout;
    using DevExpress.XtraScheduler.UI;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinToolbars;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using DevExpress.Utils;
    using Microsoft.EntityFrameworkCore;
    using jalvoTec.Repositories;
    using jalvoTec;
    using jalvoTec.BusinessObjects;

    public class DatabaseSettings : System.Windows.Forms.UserControl
    {
        public DatabaseSettings()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

            cboFiscalStart.Properties.DataSource = months;
            cboFiscalStart.Refresh();

            this.Load += DatabaseSettings_Load;
        }
        private readonly Dictionary<int, string> months = new Dictionary<int, string>() {
            { 1, "January" },
            { 2, "February" },
            { 3, "March" },
            { 4, "April" },
            { 5, "May" },
            { 6, "June" },
            { 7, "July" },
            { 8, "August" },
            { 9, "September" },
            { 10, "October" },
            { 11, "November" },
            { 12, "December" }
        };

        /// <summary>
        /// Clean up any resources being used.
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

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog _QB;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.ComboBoxEdit cboPricingType;
        private DevExpress.XtraEditors.TextEdit txtCurrencyConversion;
        private DevExpress.XtraEditors.TextEdit txtDefaultMarkup;
        private DevExpress.XtraEditors.TextEdit txtDefaultDiscount;
        private DevExpress.XtraEditors.TextEdit txtDefaultProfit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFiscalStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultProfit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultCustDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultMarkup;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCurrencyConversion;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPricingType;
        private DevExpress.XtraEditors.ComboBoxEdit cboInventoryMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInventoryMethod;
        private DevExpress.XtraEditors.TextEdit txtCompanyField4;
        private DevExpress.XtraEditors.TextEdit txtCompanyField3;
        private DevExpress.XtraEditors.TextEdit txtCompanyField2;
        private DevExpress.XtraEditors.TextEdit txtCompanyField1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyUser1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyUser2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyUser3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyUser4;
        private DevExpress.XtraEditors.LookUpEdit cboPOShipto;
        private DevExpress.XtraEditors.ComboBoxEdit cboPayrollStart;
        private DevExpress.XtraEditors.TextEdit txtQuoteExpiryDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteExpiryDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPayrollStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPOShipTo;
        private DevExpress.XtraEditors.ToggleSwitch chkUseActualLabor;
        private DevExpress.XtraEditors.ToggleSwitch chkLumpSumSale;
        private DevExpress.XtraEditors.ToggleSwitch chkCreateTimeFromCal;
        private DevExpress.XtraEditors.ToggleSwitch chkIgnoreSalesCreditComm;
        private DevExpress.XtraEditors.ToggleSwitch chkCommissionProfitSale;
        private DevExpress.XtraEditors.ToggleSwitch chkSetCommissionRate;
        private DevExpress.XtraEditors.ToggleSwitch chkUseActualForPO;
        private DevExpress.XtraEditors.ToggleSwitch chkProjectJobNumber;
        private DevExpress.XtraEditors.ToggleSwitch chkAutoAssignJob;
        private DevExpress.XtraEditors.ToggleSwitch chkInvoiceSTNumber;
        private DevExpress.XtraEditors.ToggleSwitch chkInvoiceSANumber;
        private DevExpress.XtraEditors.ToggleSwitch chkInvoiceJobNumber;
        private DevExpress.XtraEditors.ToggleSwitch chkPOJobNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPOJobNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceJobNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceSANumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceSTNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoAssignJob;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectJobNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemActualForPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetCommissionRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommProfitSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIgnoreSalesCreditComm;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateTimeFromCal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLumpSumSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseActualLabor;
        private DevExpress.XtraEditors.CheckedListBoxControl listPartsCategories;
        private DevExpress.XtraEditors.ComboBoxEdit cboLunchTime;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit tzTimeZone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTimeZone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultLunch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallPartsCategories;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCalendarPartsCategories;
        private DevExpress.XtraEditors.ToggleSwitch chkDirectToCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDirectToCustomer;
        private DevExpress.XtraEditors.LookUpEdit cboFiscalStart;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupSave;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.ToggleSwitch chkShowInvoiceStatement;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceStatement;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCustomFields;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPricingAndBOM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInvoiceAndPOs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPayroll;
        private DevExpress.XtraEditors.TextEdit txtWebImagePassword;
        private DevExpress.XtraEditors.TextEdit txtGoogleAPIKey;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGoogleKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWebImagePassword;
        private DevExpress.XtraEditors.ToggleSwitch tglAddToEnd;
        private DevExpress.XtraEditors.ToggleSwitch tglPreferPM;
        private DevExpress.XtraEditors.ToggleSwitch tglSalespersonInitials;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesInitials;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPreferPM;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddToEnd;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraEditors.ToggleSwitch tglUpdateActualCostFromQty;
        private DevExpress.XtraEditors.ToggleSwitch tglUpdatePartNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdatePartNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdateActualPOCost;

        internal virtual System.Windows.Forms.OpenFileDialog QB
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QB;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _QB = value;
            }
        }
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseSettings));
            QB = new System.Windows.Forms.OpenFileDialog();
            layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            chkShowInvoiceStatement = new DevExpress.XtraEditors.ToggleSwitch();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonGroupSave = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            chkDirectToCustomer = new DevExpress.XtraEditors.ToggleSwitch();
            listPartsCategories = new DevExpress.XtraEditors.CheckedListBoxControl();
            cboLunchTime = new DevExpress.XtraEditors.ComboBoxEdit();
            tzTimeZone = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            chkUseActualLabor = new DevExpress.XtraEditors.ToggleSwitch();
            chkLumpSumSale = new DevExpress.XtraEditors.ToggleSwitch();
            chkCreateTimeFromCal = new DevExpress.XtraEditors.ToggleSwitch();
            chkIgnoreSalesCreditComm = new DevExpress.XtraEditors.ToggleSwitch();
            chkCommissionProfitSale = new DevExpress.XtraEditors.ToggleSwitch();
            chkSetCommissionRate = new DevExpress.XtraEditors.ToggleSwitch();
            chkUseActualForPO = new DevExpress.XtraEditors.ToggleSwitch();
            chkProjectJobNumber = new DevExpress.XtraEditors.ToggleSwitch();
            chkAutoAssignJob = new DevExpress.XtraEditors.ToggleSwitch();
            chkInvoiceSTNumber = new DevExpress.XtraEditors.ToggleSwitch();
            chkInvoiceSANumber = new DevExpress.XtraEditors.ToggleSwitch();
            chkInvoiceJobNumber = new DevExpress.XtraEditors.ToggleSwitch();
            chkPOJobNumber = new DevExpress.XtraEditors.ToggleSwitch();
            cboPOShipto = new DevExpress.XtraEditors.LookUpEdit();
            cboPayrollStart = new DevExpress.XtraEditors.ComboBoxEdit();
            txtQuoteExpiryDays = new DevExpress.XtraEditors.TextEdit();
            txtCompanyField4 = new DevExpress.XtraEditors.TextEdit();
            txtCompanyField3 = new DevExpress.XtraEditors.TextEdit();
            txtCompanyField2 = new DevExpress.XtraEditors.TextEdit();
            txtCompanyField1 = new DevExpress.XtraEditors.TextEdit();
            cboInventoryMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            cboPricingType = new DevExpress.XtraEditors.ComboBoxEdit();
            txtCurrencyConversion = new DevExpress.XtraEditors.TextEdit();
            txtDefaultMarkup = new DevExpress.XtraEditors.TextEdit();
            txtDefaultDiscount = new DevExpress.XtraEditors.TextEdit();
            txtDefaultProfit = new DevExpress.XtraEditors.TextEdit();
            cboFiscalStart = new DevExpress.XtraEditors.LookUpEdit();
            layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemFiscalStart = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDefaultProfit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDefaultCustDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCompanyUser3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCompanyUser4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPOJobNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceJobNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemUseActualLabor = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemQuoteExpiryDays = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemIgnoreSalesCreditComm = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCommProfitSale = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPayrollStart = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDirectToCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDefaultLunch = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSetCommissionRate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPOShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCurrencyConversion = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDefaultMarkup = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAutoAssignJob = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInventoryMethod = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPricingType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCompanyUser1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCompanyUser2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceSANumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceSTNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProjectJobNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActualForPO = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemLumpSumSale = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCreateTimeFromCal = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceStatement = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupCalendarPartsCategories = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemInstallPartsCategories = new DevExpress.XtraLayout.LayoutControlItem();
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            layoutGroupCustomFields = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupPricingAndBOM = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupInvoiceAndPOs = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupPayroll = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            txtGoogleAPIKey = new DevExpress.XtraEditors.TextEdit();
            layoutItemGoogleKey = new DevExpress.XtraLayout.LayoutControlItem();
            txtWebImagePassword = new DevExpress.XtraEditors.TextEdit();
            layoutItemWebImagePassword = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            tglSalespersonInitials = new DevExpress.XtraEditors.ToggleSwitch();
            layoutItemSalesInitials = new DevExpress.XtraLayout.LayoutControlItem();
            tglPreferPM = new DevExpress.XtraEditors.ToggleSwitch();
            layoutItemPreferPM = new DevExpress.XtraLayout.LayoutControlItem();
            tglAddToEnd = new DevExpress.XtraEditors.ToggleSwitch();
            layoutItemAddToEnd = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            tglUpdatePartNumber = new DevExpress.XtraEditors.ToggleSwitch();
            layoutItemUpdatePartNumber = new DevExpress.XtraLayout.LayoutControlItem();
            tglUpdateActualCostFromQty = new DevExpress.XtraEditors.ToggleSwitch();
            layoutItemUpdateActualPOCost = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowInvoiceStatement.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDirectToCustomer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listPartsCategories).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLunchTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tzTimeZone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseActualLabor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkLumpSumSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCreateTimeFromCal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIgnoreSalesCreditComm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCommissionProfitSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSetCommissionRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseActualForPO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkProjectJobNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoAssignJob.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiceSTNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiceSANumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiceJobNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPOJobNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPOShipto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPayrollStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQuoteExpiryDays.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboInventoryMethod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPricingType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCurrencyConversion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultMarkup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultDiscount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultProfit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFiscalStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFiscalStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultCustDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPOJobNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceJobNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseActualLabor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuoteExpiryDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemIgnoreSalesCreditComm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommProfitSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPayrollStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDirectToCustomer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTimeZone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultLunch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSetCommissionRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPOShipTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCurrencyConversion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultMarkup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAutoAssignJob).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInventoryMethod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPricingType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceSANumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceSTNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProjectJobNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualForPO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLumpSumSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateTimeFromCal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceStatement).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCalendarPartsCategories).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInstallPartsCategories).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCustomFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPricingAndBOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoiceAndPOs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPayroll).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGoogleAPIKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGoogleKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtWebImagePassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemWebImagePassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglSalespersonInitials.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesInitials).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglPreferPM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPreferPM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglAddToEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddToEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglUpdatePartNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdatePartNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglUpdateActualCostFromQty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdateActualPOCost).BeginInit();
            SuspendLayout();
            // 
            // QB
            // 
            QB.Filter = "Quick Books Pro 2003 Company Files (*.QBW)|*.QBW";
            // 
            // layoutControlMain
            // 
            layoutControlMain.Controls.Add(tglUpdateActualCostFromQty);
            layoutControlMain.Controls.Add(tglUpdatePartNumber);
            layoutControlMain.Controls.Add(tglAddToEnd);
            layoutControlMain.Controls.Add(tglPreferPM);
            layoutControlMain.Controls.Add(tglSalespersonInitials);
            layoutControlMain.Controls.Add(txtWebImagePassword);
            layoutControlMain.Controls.Add(txtGoogleAPIKey);
            layoutControlMain.Controls.Add(chkShowInvoiceStatement);
            layoutControlMain.Controls.Add(chkDirectToCustomer);
            layoutControlMain.Controls.Add(listPartsCategories);
            layoutControlMain.Controls.Add(cboLunchTime);
            layoutControlMain.Controls.Add(tzTimeZone);
            layoutControlMain.Controls.Add(chkUseActualLabor);
            layoutControlMain.Controls.Add(chkLumpSumSale);
            layoutControlMain.Controls.Add(chkCreateTimeFromCal);
            layoutControlMain.Controls.Add(chkIgnoreSalesCreditComm);
            layoutControlMain.Controls.Add(chkCommissionProfitSale);
            layoutControlMain.Controls.Add(chkSetCommissionRate);
            layoutControlMain.Controls.Add(chkUseActualForPO);
            layoutControlMain.Controls.Add(chkProjectJobNumber);
            layoutControlMain.Controls.Add(chkAutoAssignJob);
            layoutControlMain.Controls.Add(chkInvoiceSTNumber);
            layoutControlMain.Controls.Add(chkInvoiceSANumber);
            layoutControlMain.Controls.Add(chkInvoiceJobNumber);
            layoutControlMain.Controls.Add(chkPOJobNumber);
            layoutControlMain.Controls.Add(cboPOShipto);
            layoutControlMain.Controls.Add(cboPayrollStart);
            layoutControlMain.Controls.Add(txtQuoteExpiryDays);
            layoutControlMain.Controls.Add(txtCompanyField4);
            layoutControlMain.Controls.Add(txtCompanyField3);
            layoutControlMain.Controls.Add(txtCompanyField2);
            layoutControlMain.Controls.Add(txtCompanyField1);
            layoutControlMain.Controls.Add(cboInventoryMethod);
            layoutControlMain.Controls.Add(cboPricingType);
            layoutControlMain.Controls.Add(txtCurrencyConversion);
            layoutControlMain.Controls.Add(txtDefaultMarkup);
            layoutControlMain.Controls.Add(txtDefaultDiscount);
            layoutControlMain.Controls.Add(txtDefaultProfit);
            layoutControlMain.Controls.Add(cboFiscalStart);
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Location = new System.Drawing.Point(2, 2);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2403, 656, 975, 600);
            layoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlMain.Root = layoutGroupMain;
            layoutControlMain.Size = new System.Drawing.Size(2055, 1008);
            layoutControlMain.TabIndex = 100;
            layoutControlMain.Text = "layoutControl1";
            // 
            // chkShowInvoiceStatement
            // 
            chkShowInvoiceStatement.Location = new System.Drawing.Point(1128, 238);
            chkShowInvoiceStatement.MenuManager = ribbonControl1;
            chkShowInvoiceStatement.Name = "chkShowInvoiceStatement";
            chkShowInvoiceStatement.Properties.OffText = "Off";
            chkShowInvoiceStatement.Properties.OnText = "On";
            chkShowInvoiceStatement.Size = new System.Drawing.Size(294, 34);
            chkShowInvoiceStatement.StyleController = layoutControlMain;
            chkShowInvoiceStatement.TabIndex = 106;
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, btnSave });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 2;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.ShowQatLocationSelector = false;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new System.Drawing.Size(2059, 189);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save Settings";
            btnSave.Id = 1;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Name = "btnSave";
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonGroupSave });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonGroupSave
            // 
            ribbonGroupSave.ItemLinks.Add(btnSave);
            ribbonGroupSave.Name = "ribbonGroupSave";
            ribbonGroupSave.Text = "Save";
            // 
            // chkDirectToCustomer
            // 
            chkDirectToCustomer.Location = new System.Drawing.Point(1128, 466);
            chkDirectToCustomer.Name = "chkDirectToCustomer";
            chkDirectToCustomer.Properties.OffText = "Off";
            chkDirectToCustomer.Properties.OnText = "On";
            chkDirectToCustomer.Size = new System.Drawing.Size(294, 34);
            chkDirectToCustomer.StyleController = layoutControlMain;
            chkDirectToCustomer.TabIndex = 1;
            // 
            // listPartsCategories
            // 
            listPartsCategories.Location = new System.Drawing.Point(8, 644);
            listPartsCategories.Name = "listPartsCategories";
            listPartsCategories.Size = new System.Drawing.Size(2039, 356);
            listPartsCategories.StyleController = layoutControlMain;
            listPartsCategories.TabIndex = 33;
            listPartsCategories.ItemCheck += listPartsCategories_ItemCheck;
            // 
            // cboLunchTime
            // 
            cboLunchTime.Location = new System.Drawing.Point(1841, 48);
            cboLunchTime.Name = "cboLunchTime";
            cboLunchTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboLunchTime.Properties.Items.AddRange(new object[] { "15", "30", "45", "60" });
            cboLunchTime.Size = new System.Drawing.Size(202, 32);
            cboLunchTime.StyleController = layoutControlMain;
            cboLunchTime.TabIndex = 18;
            cboLunchTime.EditValueChanging += cboLunchTime_EditValueChanging;
            // 
            // tzTimeZone
            // 
            tzTimeZone.Location = new System.Drawing.Point(395, 120);
            tzTimeZone.Name = "tzTimeZone";
            tzTimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tzTimeZone.Size = new System.Drawing.Size(314, 32);
            tzTimeZone.StyleController = layoutControlMain;
            tzTimeZone.TabIndex = 17;
            // 
            // chkUseActualLabor
            // 
            chkUseActualLabor.Location = new System.Drawing.Point(1841, 196);
            chkUseActualLabor.Name = "chkUseActualLabor";
            chkUseActualLabor.Properties.OffText = "Off";
            chkUseActualLabor.Properties.OnText = "On";
            chkUseActualLabor.Size = new System.Drawing.Size(202, 34);
            chkUseActualLabor.StyleController = layoutControlMain;
            chkUseActualLabor.TabIndex = 27;
            // 
            // chkLumpSumSale
            // 
            chkLumpSumSale.Location = new System.Drawing.Point(395, 494);
            chkLumpSumSale.Name = "chkLumpSumSale";
            chkLumpSumSale.Properties.OffText = "Off";
            chkLumpSumSale.Properties.OnText = "On";
            chkLumpSumSale.Size = new System.Drawing.Size(314, 34);
            chkLumpSumSale.StyleController = layoutControlMain;
            chkLumpSumSale.TabIndex = 29;
            // 
            // chkCreateTimeFromCal
            // 
            chkCreateTimeFromCal.Location = new System.Drawing.Point(1841, 120);
            chkCreateTimeFromCal.Name = "chkCreateTimeFromCal";
            chkCreateTimeFromCal.Properties.OffText = "Off";
            chkCreateTimeFromCal.Properties.OnText = "On";
            chkCreateTimeFromCal.Size = new System.Drawing.Size(202, 34);
            chkCreateTimeFromCal.StyleController = layoutControlMain;
            chkCreateTimeFromCal.TabIndex = 28;
            // 
            // chkIgnoreSalesCreditComm
            // 
            chkIgnoreSalesCreditComm.Location = new System.Drawing.Point(1841, 272);
            chkIgnoreSalesCreditComm.Name = "chkIgnoreSalesCreditComm";
            chkIgnoreSalesCreditComm.Properties.OffText = "Off";
            chkIgnoreSalesCreditComm.Properties.OnText = "On";
            chkIgnoreSalesCreditComm.Size = new System.Drawing.Size(202, 34);
            chkIgnoreSalesCreditComm.StyleController = layoutControlMain;
            chkIgnoreSalesCreditComm.TabIndex = 104;
            // 
            // chkCommissionProfitSale
            // 
            chkCommissionProfitSale.Location = new System.Drawing.Point(1841, 234);
            chkCommissionProfitSale.Name = "chkCommissionProfitSale";
            chkCommissionProfitSale.Properties.OffText = "Off";
            chkCommissionProfitSale.Properties.OnText = "On";
            chkCommissionProfitSale.Size = new System.Drawing.Size(202, 34);
            chkCommissionProfitSale.StyleController = layoutControlMain;
            chkCommissionProfitSale.TabIndex = 105;
            // 
            // chkSetCommissionRate
            // 
            chkSetCommissionRate.Location = new System.Drawing.Point(1841, 310);
            chkSetCommissionRate.Name = "chkSetCommissionRate";
            chkSetCommissionRate.Properties.OffText = "Off";
            chkSetCommissionRate.Properties.OnText = "On";
            chkSetCommissionRate.Size = new System.Drawing.Size(202, 34);
            chkSetCommissionRate.StyleController = layoutControlMain;
            chkSetCommissionRate.TabIndex = 102;
            // 
            // chkUseActualForPO
            // 
            chkUseActualForPO.Location = new System.Drawing.Point(1841, 158);
            chkUseActualForPO.Name = "chkUseActualForPO";
            chkUseActualForPO.Properties.OffText = "Off";
            chkUseActualForPO.Properties.OnText = "On";
            chkUseActualForPO.Size = new System.Drawing.Size(202, 34);
            chkUseActualForPO.StyleController = layoutControlMain;
            chkUseActualForPO.TabIndex = 26;
            // 
            // chkProjectJobNumber
            // 
            chkProjectJobNumber.Location = new System.Drawing.Point(1128, 48);
            chkProjectJobNumber.Name = "chkProjectJobNumber";
            chkProjectJobNumber.Properties.OffText = "Off";
            chkProjectJobNumber.Properties.OnText = "On";
            chkProjectJobNumber.Size = new System.Drawing.Size(294, 34);
            chkProjectJobNumber.StyleController = layoutControlMain;
            chkProjectJobNumber.TabIndex = 23;
            // 
            // chkAutoAssignJob
            // 
            chkAutoAssignJob.Location = new System.Drawing.Point(1128, 86);
            chkAutoAssignJob.Name = "chkAutoAssignJob";
            chkAutoAssignJob.Properties.OffText = "Off";
            chkAutoAssignJob.Properties.OnText = "On";
            chkAutoAssignJob.Size = new System.Drawing.Size(294, 34);
            chkAutoAssignJob.StyleController = layoutControlMain;
            chkAutoAssignJob.TabIndex = 22;
            chkAutoAssignJob.EditValueChanged += chkAutoAssignJob_EditValueChanged;
            // 
            // chkInvoiceSTNumber
            // 
            chkInvoiceSTNumber.Location = new System.Drawing.Point(1128, 200);
            chkInvoiceSTNumber.Name = "chkInvoiceSTNumber";
            chkInvoiceSTNumber.Properties.OffText = "Off";
            chkInvoiceSTNumber.Properties.OnText = "On";
            chkInvoiceSTNumber.Size = new System.Drawing.Size(294, 34);
            chkInvoiceSTNumber.StyleController = layoutControlMain;
            chkInvoiceSTNumber.TabIndex = 24;
            // 
            // chkInvoiceSANumber
            // 
            chkInvoiceSANumber.Location = new System.Drawing.Point(1128, 162);
            chkInvoiceSANumber.Name = "chkInvoiceSANumber";
            chkInvoiceSANumber.Properties.OffText = "Off";
            chkInvoiceSANumber.Properties.OnText = "On";
            chkInvoiceSANumber.Size = new System.Drawing.Size(294, 34);
            chkInvoiceSANumber.StyleController = layoutControlMain;
            chkInvoiceSANumber.TabIndex = 25;
            // 
            // chkInvoiceJobNumber
            // 
            chkInvoiceJobNumber.Location = new System.Drawing.Point(1128, 124);
            chkInvoiceJobNumber.Name = "chkInvoiceJobNumber";
            chkInvoiceJobNumber.Properties.OffText = "Off";
            chkInvoiceJobNumber.Properties.OnText = "On";
            chkInvoiceJobNumber.Size = new System.Drawing.Size(294, 34);
            chkInvoiceJobNumber.StyleController = layoutControlMain;
            chkInvoiceJobNumber.TabIndex = 20;
            // 
            // chkPOJobNumber
            // 
            chkPOJobNumber.Location = new System.Drawing.Point(1128, 276);
            chkPOJobNumber.Name = "chkPOJobNumber";
            chkPOJobNumber.Properties.OffText = "Off";
            chkPOJobNumber.Properties.OnText = "On";
            chkPOJobNumber.Size = new System.Drawing.Size(294, 34);
            chkPOJobNumber.StyleController = layoutControlMain;
            chkPOJobNumber.TabIndex = 19;
            // 
            // cboPOShipto
            // 
            cboPOShipto.Location = new System.Drawing.Point(1128, 504);
            cboPOShipto.Name = "cboPOShipto";
            cboPOShipto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPOShipto.Properties.NullText = "";
            cboPOShipto.Size = new System.Drawing.Size(294, 32);
            cboPOShipto.StyleController = layoutControlMain;
            cboPOShipto.TabIndex = 101;
            // 
            // cboPayrollStart
            // 
            cboPayrollStart.Location = new System.Drawing.Point(1841, 84);
            cboPayrollStart.Name = "cboPayrollStart";
            cboPayrollStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPayrollStart.Properties.Items.AddRange(new object[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" });
            cboPayrollStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPayrollStart.Size = new System.Drawing.Size(202, 32);
            cboPayrollStart.StyleController = layoutControlMain;
            cboPayrollStart.TabIndex = 16;
            // 
            // txtQuoteExpiryDays
            // 
            txtQuoteExpiryDays.Location = new System.Drawing.Point(395, 458);
            txtQuoteExpiryDays.Name = "txtQuoteExpiryDays";
            txtQuoteExpiryDays.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtQuoteExpiryDays.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtQuoteExpiryDays.Properties.MaskSettings.Set("mask", "d");
            txtQuoteExpiryDays.Properties.UseMaskAsDisplayFormat = true;
            txtQuoteExpiryDays.Size = new System.Drawing.Size(314, 32);
            txtQuoteExpiryDays.StyleController = layoutControlMain;
            txtQuoteExpiryDays.TabIndex = 15;
            // 
            // txtCompanyField4
            // 
            txtCompanyField4.Location = new System.Drawing.Point(1841, 506);
            txtCompanyField4.Name = "txtCompanyField4";
            txtCompanyField4.Size = new System.Drawing.Size(202, 32);
            txtCompanyField4.StyleController = layoutControlMain;
            txtCompanyField4.TabIndex = 14;
            // 
            // txtCompanyField3
            // 
            txtCompanyField3.Location = new System.Drawing.Point(1841, 470);
            txtCompanyField3.Name = "txtCompanyField3";
            txtCompanyField3.Size = new System.Drawing.Size(202, 32);
            txtCompanyField3.StyleController = layoutControlMain;
            txtCompanyField3.TabIndex = 13;
            // 
            // txtCompanyField2
            // 
            txtCompanyField2.Location = new System.Drawing.Point(1841, 434);
            txtCompanyField2.Name = "txtCompanyField2";
            txtCompanyField2.Size = new System.Drawing.Size(202, 32);
            txtCompanyField2.StyleController = layoutControlMain;
            txtCompanyField2.TabIndex = 12;
            // 
            // txtCompanyField1
            // 
            txtCompanyField1.Location = new System.Drawing.Point(1841, 398);
            txtCompanyField1.Name = "txtCompanyField1";
            txtCompanyField1.Size = new System.Drawing.Size(202, 32);
            txtCompanyField1.StyleController = layoutControlMain;
            txtCompanyField1.TabIndex = 11;
            // 
            // cboInventoryMethod
            // 
            cboInventoryMethod.Location = new System.Drawing.Point(395, 84);
            cboInventoryMethod.Name = "cboInventoryMethod";
            cboInventoryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboInventoryMethod.Properties.Items.AddRange(new object[] { "LIFO", "FIFO", "Actual" });
            cboInventoryMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboInventoryMethod.Size = new System.Drawing.Size(314, 32);
            cboInventoryMethod.StyleController = layoutControlMain;
            cboInventoryMethod.TabIndex = 10;
            // 
            // cboPricingType
            // 
            cboPricingType.Location = new System.Drawing.Point(395, 422);
            cboPricingType.Name = "cboPricingType";
            cboPricingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPricingType.Properties.Items.AddRange(new object[] { "Lump Sum Sale", "Lump Sum Sale + Tax", "Discount From List", "Markup" });
            cboPricingType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPricingType.Size = new System.Drawing.Size(314, 32);
            cboPricingType.StyleController = layoutControlMain;
            cboPricingType.TabIndex = 9;
            // 
            // txtCurrencyConversion
            // 
            txtCurrencyConversion.Location = new System.Drawing.Point(395, 386);
            txtCurrencyConversion.Name = "txtCurrencyConversion";
            txtCurrencyConversion.Properties.DisplayFormat.FormatString = "c";
            txtCurrencyConversion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtCurrencyConversion.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtCurrencyConversion.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtCurrencyConversion.Properties.MaskSettings.Set("mask", "n");
            txtCurrencyConversion.Size = new System.Drawing.Size(314, 32);
            txtCurrencyConversion.StyleController = layoutControlMain;
            txtCurrencyConversion.TabIndex = 8;
            // 
            // txtDefaultMarkup
            // 
            txtDefaultMarkup.Location = new System.Drawing.Point(395, 350);
            txtDefaultMarkup.Name = "txtDefaultMarkup";
            txtDefaultMarkup.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtDefaultMarkup.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtDefaultMarkup.Properties.MaskSettings.Set("mask", "d");
            txtDefaultMarkup.Properties.UseMaskAsDisplayFormat = true;
            txtDefaultMarkup.Size = new System.Drawing.Size(314, 32);
            txtDefaultMarkup.StyleController = layoutControlMain;
            txtDefaultMarkup.TabIndex = 7;
            // 
            // txtDefaultDiscount
            // 
            txtDefaultDiscount.Location = new System.Drawing.Point(395, 314);
            txtDefaultDiscount.Name = "txtDefaultDiscount";
            txtDefaultDiscount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtDefaultDiscount.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtDefaultDiscount.Properties.MaskSettings.Set("mask", "d");
            txtDefaultDiscount.Properties.UseMaskAsDisplayFormat = true;
            txtDefaultDiscount.Size = new System.Drawing.Size(314, 32);
            txtDefaultDiscount.StyleController = layoutControlMain;
            txtDefaultDiscount.TabIndex = 6;
            // 
            // txtDefaultProfit
            // 
            txtDefaultProfit.Location = new System.Drawing.Point(395, 278);
            txtDefaultProfit.Name = "txtDefaultProfit";
            txtDefaultProfit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtDefaultProfit.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtDefaultProfit.Properties.MaskSettings.Set("mask", "d");
            txtDefaultProfit.Properties.UseMaskAsDisplayFormat = true;
            txtDefaultProfit.Size = new System.Drawing.Size(314, 32);
            txtDefaultProfit.StyleController = layoutControlMain;
            txtDefaultProfit.TabIndex = 5;
            // 
            // cboFiscalStart
            // 
            cboFiscalStart.Location = new System.Drawing.Point(395, 48);
            cboFiscalStart.Name = "cboFiscalStart";
            cboFiscalStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboFiscalStart.Properties.NullText = "";
            cboFiscalStart.Properties.PopupSizeable = false;
            cboFiscalStart.Size = new System.Drawing.Size(314, 32);
            cboFiscalStart.StyleController = layoutControlMain;
            cboFiscalStart.TabIndex = 4;
            // 
            // layoutGroupMain
            // 
            layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupMain.GroupBordersVisible = false;
            layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupPricingAndBOM, layoutGroupCalendarPartsCategories, layoutGroupInvoiceAndPOs, layoutGroupCustomFields, splitterItem1, splitterItem2, layoutGroupGeneral, layoutGroupPayroll, splitterItem3 });
            layoutGroupMain.Name = "layoutGroupMain";
            layoutGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupMain.Size = new System.Drawing.Size(2055, 1008);
            layoutGroupMain.TextVisible = false;
            // 
            // layoutItemFiscalStart
            // 
            layoutItemFiscalStart.Control = cboFiscalStart;
            layoutItemFiscalStart.Location = new System.Drawing.Point(0, 0);
            layoutItemFiscalStart.Name = "layoutItemFiscalStart";
            layoutItemFiscalStart.Size = new System.Drawing.Size(701, 36);
            layoutItemFiscalStart.Text = "Fiscal Year Start";
            layoutItemFiscalStart.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemDefaultProfit
            // 
            layoutItemDefaultProfit.Control = txtDefaultProfit;
            layoutItemDefaultProfit.Location = new System.Drawing.Point(0, 0);
            layoutItemDefaultProfit.Name = "layoutItemDefaultProfit";
            layoutItemDefaultProfit.Size = new System.Drawing.Size(701, 36);
            layoutItemDefaultProfit.Text = "Default Profit %";
            layoutItemDefaultProfit.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemDefaultCustDiscount
            // 
            layoutItemDefaultCustDiscount.Control = txtDefaultDiscount;
            layoutItemDefaultCustDiscount.Location = new System.Drawing.Point(0, 36);
            layoutItemDefaultCustDiscount.Name = "layoutItemDefaultCustDiscount";
            layoutItemDefaultCustDiscount.Size = new System.Drawing.Size(701, 36);
            layoutItemDefaultCustDiscount.Text = "Default Cust Discount %";
            layoutItemDefaultCustDiscount.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemCompanyUser3
            // 
            layoutItemCompanyUser3.Control = txtCompanyField3;
            layoutItemCompanyUser3.Location = new System.Drawing.Point(0, 72);
            layoutItemCompanyUser3.Name = "layoutItemCompanyUser3";
            layoutItemCompanyUser3.Size = new System.Drawing.Size(589, 36);
            layoutItemCompanyUser3.Text = "User Company Field 3";
            layoutItemCompanyUser3.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemCompanyUser4
            // 
            layoutItemCompanyUser4.Control = txtCompanyField4;
            layoutItemCompanyUser4.Location = new System.Drawing.Point(0, 108);
            layoutItemCompanyUser4.Name = "layoutItemCompanyUser4";
            layoutItemCompanyUser4.Size = new System.Drawing.Size(589, 36);
            layoutItemCompanyUser4.Text = "User Company Field 4";
            layoutItemCompanyUser4.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemPOJobNumber
            // 
            layoutItemPOJobNumber.Control = chkPOJobNumber;
            layoutItemPOJobNumber.Location = new System.Drawing.Point(0, 228);
            layoutItemPOJobNumber.Name = "layoutItemPOJobNumber";
            layoutItemPOJobNumber.Size = new System.Drawing.Size(681, 38);
            layoutItemPOJobNumber.Text = "Use Job # For PO #";
            layoutItemPOJobNumber.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemInvoiceJobNumber
            // 
            layoutItemInvoiceJobNumber.Control = chkInvoiceJobNumber;
            layoutItemInvoiceJobNumber.Location = new System.Drawing.Point(0, 76);
            layoutItemInvoiceJobNumber.Name = "layoutItemInvoiceJobNumber";
            layoutItemInvoiceJobNumber.Size = new System.Drawing.Size(681, 38);
            layoutItemInvoiceJobNumber.Text = "Use Job # for Invoice #";
            layoutItemInvoiceJobNumber.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemUseActualLabor
            // 
            layoutItemUseActualLabor.Control = chkUseActualLabor;
            layoutItemUseActualLabor.Location = new System.Drawing.Point(0, 148);
            layoutItemUseActualLabor.Name = "layoutItemUseActualLabor";
            layoutItemUseActualLabor.Size = new System.Drawing.Size(589, 38);
            layoutItemUseActualLabor.Text = "Use Actual Labor Cost for Commissions";
            layoutItemUseActualLabor.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemQuoteExpiryDays
            // 
            layoutItemQuoteExpiryDays.Control = txtQuoteExpiryDays;
            layoutItemQuoteExpiryDays.Location = new System.Drawing.Point(0, 180);
            layoutItemQuoteExpiryDays.Name = "layoutItemQuoteExpiryDays";
            layoutItemQuoteExpiryDays.Size = new System.Drawing.Size(701, 36);
            layoutItemQuoteExpiryDays.Text = "Quote Expiry Days";
            layoutItemQuoteExpiryDays.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemIgnoreSalesCreditComm
            // 
            layoutItemIgnoreSalesCreditComm.Control = chkIgnoreSalesCreditComm;
            layoutItemIgnoreSalesCreditComm.Enabled = false;
            layoutItemIgnoreSalesCreditComm.Location = new System.Drawing.Point(0, 224);
            layoutItemIgnoreSalesCreditComm.Name = "layoutItemIgnoreSalesCreditComm";
            layoutItemIgnoreSalesCreditComm.Size = new System.Drawing.Size(589, 38);
            layoutItemIgnoreSalesCreditComm.Text = "Ignore Sales Credit on Commission Accounts";
            layoutItemIgnoreSalesCreditComm.TextSize = new System.Drawing.Size(371, 19);
            layoutItemIgnoreSalesCreditComm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemCommProfitSale
            // 
            layoutItemCommProfitSale.Control = chkCommissionProfitSale;
            layoutItemCommProfitSale.Enabled = false;
            layoutItemCommProfitSale.Location = new System.Drawing.Point(0, 186);
            layoutItemCommProfitSale.Name = "layoutItemCommProfitSale";
            layoutItemCommProfitSale.Size = new System.Drawing.Size(589, 38);
            layoutItemCommProfitSale.Text = "Use Sale Instead of Profit for Commissions";
            layoutItemCommProfitSale.TextSize = new System.Drawing.Size(371, 19);
            layoutItemCommProfitSale.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemPayrollStart
            // 
            layoutItemPayrollStart.Control = cboPayrollStart;
            layoutItemPayrollStart.Location = new System.Drawing.Point(0, 36);
            layoutItemPayrollStart.Name = "layoutItemPayrollStart";
            layoutItemPayrollStart.Size = new System.Drawing.Size(589, 36);
            layoutItemPayrollStart.Text = "Payroll Week Start";
            layoutItemPayrollStart.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemDirectToCustomer
            // 
            layoutItemDirectToCustomer.Control = chkDirectToCustomer;
            layoutItemDirectToCustomer.Enabled = false;
            layoutItemDirectToCustomer.Location = new System.Drawing.Point(0, 418);
            layoutItemDirectToCustomer.Name = "layoutItemDirectToCustomer";
            layoutItemDirectToCustomer.Size = new System.Drawing.Size(681, 38);
            layoutItemDirectToCustomer.Text = "Ship Direct to Customer";
            layoutItemDirectToCustomer.TextSize = new System.Drawing.Size(371, 19);
            layoutItemDirectToCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemTimeZone
            // 
            layoutItemTimeZone.Control = tzTimeZone;
            layoutItemTimeZone.Location = new System.Drawing.Point(0, 72);
            layoutItemTimeZone.Name = "layoutItemTimeZone";
            layoutItemTimeZone.Size = new System.Drawing.Size(701, 36);
            layoutItemTimeZone.Text = "Time Zone";
            layoutItemTimeZone.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemDefaultLunch
            // 
            layoutItemDefaultLunch.Control = cboLunchTime;
            layoutItemDefaultLunch.Location = new System.Drawing.Point(0, 0);
            layoutItemDefaultLunch.Name = "layoutItemDefaultLunch";
            layoutItemDefaultLunch.Size = new System.Drawing.Size(589, 36);
            layoutItemDefaultLunch.Text = "Default Lunch Time (Minutes)";
            layoutItemDefaultLunch.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemSetCommissionRate
            // 
            layoutItemSetCommissionRate.Control = chkSetCommissionRate;
            layoutItemSetCommissionRate.Enabled = false;
            layoutItemSetCommissionRate.Location = new System.Drawing.Point(0, 262);
            layoutItemSetCommissionRate.Name = "layoutItemSetCommissionRate";
            layoutItemSetCommissionRate.Size = new System.Drawing.Size(589, 38);
            layoutItemSetCommissionRate.Text = "Set Commission Rate at Account Level";
            layoutItemSetCommissionRate.TextSize = new System.Drawing.Size(371, 19);
            layoutItemSetCommissionRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemPOShipTo
            // 
            layoutItemPOShipTo.Control = cboPOShipto;
            layoutItemPOShipTo.Enabled = false;
            layoutItemPOShipTo.Location = new System.Drawing.Point(0, 456);
            layoutItemPOShipTo.Name = "layoutItemPOShipTo";
            layoutItemPOShipTo.Size = new System.Drawing.Size(681, 36);
            layoutItemPOShipTo.Text = "Default PO Ship To";
            layoutItemPOShipTo.TextSize = new System.Drawing.Size(371, 19);
            layoutItemPOShipTo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemCurrencyConversion
            // 
            layoutItemCurrencyConversion.Control = txtCurrencyConversion;
            layoutItemCurrencyConversion.Location = new System.Drawing.Point(0, 108);
            layoutItemCurrencyConversion.Name = "layoutItemCurrencyConversion";
            layoutItemCurrencyConversion.Size = new System.Drawing.Size(701, 36);
            layoutItemCurrencyConversion.Text = "Currency Conversion";
            layoutItemCurrencyConversion.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemDefaultMarkup
            // 
            layoutItemDefaultMarkup.Control = txtDefaultMarkup;
            layoutItemDefaultMarkup.Location = new System.Drawing.Point(0, 72);
            layoutItemDefaultMarkup.Name = "layoutItemDefaultMarkup";
            layoutItemDefaultMarkup.Size = new System.Drawing.Size(701, 36);
            layoutItemDefaultMarkup.Text = "Default Markup %";
            layoutItemDefaultMarkup.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemAutoAssignJob
            // 
            layoutItemAutoAssignJob.Control = chkAutoAssignJob;
            layoutItemAutoAssignJob.Location = new System.Drawing.Point(0, 38);
            layoutItemAutoAssignJob.Name = "layoutItemAutoAssignJob";
            layoutItemAutoAssignJob.Size = new System.Drawing.Size(681, 38);
            layoutItemAutoAssignJob.Text = "Assign Job # When Order is Booked";
            layoutItemAutoAssignJob.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemInventoryMethod
            // 
            layoutItemInventoryMethod.Control = cboInventoryMethod;
            layoutItemInventoryMethod.Location = new System.Drawing.Point(0, 36);
            layoutItemInventoryMethod.Name = "layoutItemInventoryMethod";
            layoutItemInventoryMethod.Size = new System.Drawing.Size(701, 36);
            layoutItemInventoryMethod.Text = "Inventory Method";
            layoutItemInventoryMethod.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemPricingType
            // 
            layoutItemPricingType.Control = cboPricingType;
            layoutItemPricingType.Location = new System.Drawing.Point(0, 144);
            layoutItemPricingType.Name = "layoutItemPricingType";
            layoutItemPricingType.Size = new System.Drawing.Size(701, 36);
            layoutItemPricingType.Text = "Default Pricing Type";
            layoutItemPricingType.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemCompanyUser1
            // 
            layoutItemCompanyUser1.Control = txtCompanyField1;
            layoutItemCompanyUser1.Location = new System.Drawing.Point(0, 0);
            layoutItemCompanyUser1.Name = "layoutItemCompanyUser1";
            layoutItemCompanyUser1.Size = new System.Drawing.Size(589, 36);
            layoutItemCompanyUser1.Text = "User Company Field 1";
            layoutItemCompanyUser1.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemCompanyUser2
            // 
            layoutItemCompanyUser2.Control = txtCompanyField2;
            layoutItemCompanyUser2.Location = new System.Drawing.Point(0, 36);
            layoutItemCompanyUser2.Name = "layoutItemCompanyUser2";
            layoutItemCompanyUser2.Size = new System.Drawing.Size(589, 36);
            layoutItemCompanyUser2.Text = "User Company Field 2";
            layoutItemCompanyUser2.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemInvoiceSANumber
            // 
            layoutItemInvoiceSANumber.Control = chkInvoiceSANumber;
            layoutItemInvoiceSANumber.Location = new System.Drawing.Point(0, 114);
            layoutItemInvoiceSANumber.Name = "layoutItemInvoiceSANumber";
            layoutItemInvoiceSANumber.Size = new System.Drawing.Size(681, 38);
            layoutItemInvoiceSANumber.Text = "Use Service Agreement # for Invoice #";
            layoutItemInvoiceSANumber.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemInvoiceSTNumber
            // 
            layoutItemInvoiceSTNumber.Control = chkInvoiceSTNumber;
            layoutItemInvoiceSTNumber.Location = new System.Drawing.Point(0, 152);
            layoutItemInvoiceSTNumber.Name = "layoutItemInvoiceSTNumber";
            layoutItemInvoiceSTNumber.Size = new System.Drawing.Size(681, 38);
            layoutItemInvoiceSTNumber.Text = "Use Service Ticket # for Invoice #";
            layoutItemInvoiceSTNumber.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemProjectJobNumber
            // 
            layoutItemProjectJobNumber.Control = chkProjectJobNumber;
            layoutItemProjectJobNumber.Enabled = false;
            layoutItemProjectJobNumber.Location = new System.Drawing.Point(0, 0);
            layoutItemProjectJobNumber.Name = "layoutItemProjectJobNumber";
            layoutItemProjectJobNumber.Size = new System.Drawing.Size(681, 38);
            layoutItemProjectJobNumber.Text = "Use Project # for Job #";
            layoutItemProjectJobNumber.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemActualForPO
            // 
            layoutItemActualForPO.Control = chkUseActualForPO;
            layoutItemActualForPO.Location = new System.Drawing.Point(0, 110);
            layoutItemActualForPO.Name = "layoutItemActualForPO";
            layoutItemActualForPO.Size = new System.Drawing.Size(589, 38);
            layoutItemActualForPO.Text = "Use Actual PO Cost for Commissions";
            layoutItemActualForPO.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemLumpSumSale
            // 
            layoutItemLumpSumSale.Control = chkLumpSumSale;
            layoutItemLumpSumSale.Location = new System.Drawing.Point(0, 216);
            layoutItemLumpSumSale.Name = "layoutItemLumpSumSale";
            layoutItemLumpSumSale.Size = new System.Drawing.Size(701, 38);
            layoutItemLumpSumSale.Text = "Remove Type \"Lump Sum Sale\" from BOM";
            layoutItemLumpSumSale.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemCreateTimeFromCal
            // 
            layoutItemCreateTimeFromCal.Control = chkCreateTimeFromCal;
            layoutItemCreateTimeFromCal.Location = new System.Drawing.Point(0, 72);
            layoutItemCreateTimeFromCal.Name = "layoutItemCreateTimeFromCal";
            layoutItemCreateTimeFromCal.Size = new System.Drawing.Size(589, 38);
            layoutItemCreateTimeFromCal.Text = "Create Timesheets from Calendar";
            layoutItemCreateTimeFromCal.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutItemInvoiceStatement
            // 
            layoutItemInvoiceStatement.Control = chkShowInvoiceStatement;
            layoutItemInvoiceStatement.Location = new System.Drawing.Point(0, 190);
            layoutItemInvoiceStatement.Name = "layoutItemInvoiceStatement";
            layoutItemInvoiceStatement.Size = new System.Drawing.Size(681, 38);
            layoutItemInvoiceStatement.Text = "Show Statement on Invoices";
            layoutItemInvoiceStatement.TextSize = new System.Drawing.Size(371, 19);
            // 
            // layoutGroupCalendarPartsCategories
            // 
            layoutGroupCalendarPartsCategories.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupCalendarPartsCategories.CaptionImageOptions.SvgImage");
            layoutGroupCalendarPartsCategories.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupCalendarPartsCategories.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            layoutGroupCalendarPartsCategories.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemInstallPartsCategories });
            layoutGroupCalendarPartsCategories.Location = new System.Drawing.Point(0, 600);
            layoutGroupCalendarPartsCategories.Name = "layoutGroupCalendarPartsCategories";
            layoutGroupCalendarPartsCategories.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupCalendarPartsCategories.Size = new System.Drawing.Size(2049, 402);
            layoutGroupCalendarPartsCategories.Text = "Show PO's for these Parts Categories on Install Calendar";
            // 
            // layoutItemInstallPartsCategories
            // 
            layoutItemInstallPartsCategories.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutItemInstallPartsCategories.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            layoutItemInstallPartsCategories.Control = listPartsCategories;
            layoutItemInstallPartsCategories.Location = new System.Drawing.Point(0, 0);
            layoutItemInstallPartsCategories.Name = "layoutItemInstallPartsCategories";
            layoutItemInstallPartsCategories.Size = new System.Drawing.Size(2043, 360);
            layoutItemInstallPartsCategories.Text = "Show PO's for these Parts Categories on Install Calendar";
            layoutItemInstallPartsCategories.TextLocation = DevExpress.Utils.Locations.Right;
            layoutItemInstallPartsCategories.TextVisible = false;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(layoutControlMain);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 189);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(2059, 1012);
            pnlMain.TabIndex = 102;
            // 
            // layoutGroupCustomFields
            // 
            layoutGroupCustomFields.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupCustomFields.CaptionImageOptions.SvgImage");
            layoutGroupCustomFields.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupCustomFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemCompanyUser1, layoutItemCompanyUser2, layoutItemCompanyUser3, layoutItemCompanyUser4, emptySpaceItem1 });
            layoutGroupCustomFields.Location = new System.Drawing.Point(1446, 350);
            layoutGroupCustomFields.Name = "layoutGroupCustomFields";
            layoutGroupCustomFields.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupCustomFields.Size = new System.Drawing.Size(603, 232);
            layoutGroupCustomFields.Text = "Custom Fields";
            // 
            // layoutGroupPricingAndBOM
            // 
            layoutGroupPricingAndBOM.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupPricingAndBOM.CaptionImageOptions.SvgImage");
            layoutGroupPricingAndBOM.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupPricingAndBOM.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemPricingType, layoutItemCurrencyConversion, layoutItemDefaultMarkup, layoutItemDefaultCustDiscount, layoutItemDefaultProfit, layoutItemQuoteExpiryDays, layoutItemLumpSumSale, emptySpaceItem2, layoutItemUpdatePartNumber });
            layoutGroupPricingAndBOM.Location = new System.Drawing.Point(0, 230);
            layoutGroupPricingAndBOM.Name = "layoutGroupPricingAndBOM";
            layoutGroupPricingAndBOM.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupPricingAndBOM.Size = new System.Drawing.Size(715, 352);
            layoutGroupPricingAndBOM.Text = "Pricing And BOM";
            // 
            // layoutGroupInvoiceAndPOs
            // 
            layoutGroupInvoiceAndPOs.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInvoiceAndPOs.CaptionImageOptions.SvgImage");
            layoutGroupInvoiceAndPOs.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupInvoiceAndPOs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemInvoiceSTNumber, layoutItemInvoiceJobNumber, layoutItemInvoiceStatement, layoutItemInvoiceSANumber, layoutItemProjectJobNumber, layoutItemAutoAssignJob, layoutItemPOJobNumber, layoutItemSalesInitials, layoutItemPreferPM, layoutItemAddToEnd, emptySpaceItem3, layoutItemDirectToCustomer, layoutItemPOShipTo, layoutItemUpdateActualPOCost });
            layoutGroupInvoiceAndPOs.Location = new System.Drawing.Point(733, 0);
            layoutGroupInvoiceAndPOs.Name = "layoutGroupInvoiceAndPOs";
            layoutGroupInvoiceAndPOs.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupInvoiceAndPOs.Size = new System.Drawing.Size(695, 582);
            layoutGroupInvoiceAndPOs.Text = "Invoices and Purchase Orders";
            // 
            // layoutGroupPayroll
            // 
            layoutGroupPayroll.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupPayroll.CaptionImageOptions.SvgImage");
            layoutGroupPayroll.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupPayroll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemDefaultLunch, layoutItemPayrollStart, layoutItemCreateTimeFromCal, layoutItemActualForPO, layoutItemUseActualLabor, layoutItemCommProfitSale, layoutItemIgnoreSalesCreditComm, layoutItemSetCommissionRate });
            layoutGroupPayroll.Location = new System.Drawing.Point(1446, 0);
            layoutGroupPayroll.Name = "layoutGroupPayroll";
            layoutGroupPayroll.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupPayroll.Size = new System.Drawing.Size(603, 350);
            layoutGroupPayroll.Text = "Payroll";
            // 
            // layoutGroupGeneral
            // 
            layoutGroupGeneral.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupGeneral.CaptionImageOptions.SvgImage");
            layoutGroupGeneral.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemFiscalStart, layoutItemInventoryMethod, layoutItemTimeZone, layoutItemGoogleKey, layoutItemWebImagePassword });
            layoutGroupGeneral.Location = new System.Drawing.Point(0, 0);
            layoutGroupGeneral.Name = "layoutGroupGeneral";
            layoutGroupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupGeneral.Size = new System.Drawing.Size(715, 230);
            layoutGroupGeneral.Text = "General Settings";
            // 
            // txtGoogleAPIKey
            // 
            txtGoogleAPIKey.Location = new System.Drawing.Point(395, 156);
            txtGoogleAPIKey.MenuManager = ribbonControl1;
            txtGoogleAPIKey.Name = "txtGoogleAPIKey";
            txtGoogleAPIKey.Size = new System.Drawing.Size(314, 32);
            txtGoogleAPIKey.StyleController = layoutControlMain;
            txtGoogleAPIKey.TabIndex = 107;
            // 
            // layoutItemGoogleKey
            // 
            layoutItemGoogleKey.Control = txtGoogleAPIKey;
            layoutItemGoogleKey.Location = new System.Drawing.Point(0, 108);
            layoutItemGoogleKey.Name = "layoutItemGoogleKey";
            layoutItemGoogleKey.Size = new System.Drawing.Size(701, 36);
            layoutItemGoogleKey.Text = "Google API Key";
            layoutItemGoogleKey.TextSize = new System.Drawing.Size(371, 19);
            // 
            // txtWebImagePassword
            // 
            txtWebImagePassword.Location = new System.Drawing.Point(395, 192);
            txtWebImagePassword.MenuManager = ribbonControl1;
            txtWebImagePassword.Name = "txtWebImagePassword";
            txtWebImagePassword.Size = new System.Drawing.Size(314, 32);
            txtWebImagePassword.StyleController = layoutControlMain;
            txtWebImagePassword.TabIndex = 108;
            // 
            // layoutItemWebImagePassword
            // 
            layoutItemWebImagePassword.Control = txtWebImagePassword;
            layoutItemWebImagePassword.Location = new System.Drawing.Point(0, 144);
            layoutItemWebImagePassword.Name = "layoutItemWebImagePassword";
            layoutItemWebImagePassword.Size = new System.Drawing.Size(701, 36);
            layoutItemWebImagePassword.Text = "Web Image Password";
            layoutItemWebImagePassword.TextSize = new System.Drawing.Size(371, 19);
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(715, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(18, 582);
            // 
            // splitterItem2
            // 
            splitterItem2.Location = new System.Drawing.Point(1428, 0);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(18, 582);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 144);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(589, 38);
            // 
            // tglSalespersonInitials
            // 
            tglSalespersonInitials.Location = new System.Drawing.Point(1128, 314);
            tglSalespersonInitials.MenuManager = ribbonControl1;
            tglSalespersonInitials.Name = "tglSalespersonInitials";
            tglSalespersonInitials.Properties.OffText = "Off";
            tglSalespersonInitials.Properties.OnText = "On";
            tglSalespersonInitials.Size = new System.Drawing.Size(294, 34);
            tglSalespersonInitials.StyleController = layoutControlMain;
            tglSalespersonInitials.TabIndex = 109;
            tglSalespersonInitials.Toggled += tglSalespersonInitials_Toggled;
            // 
            // layoutItemSalesInitials
            // 
            layoutItemSalesInitials.Control = tglSalespersonInitials;
            layoutItemSalesInitials.Location = new System.Drawing.Point(0, 266);
            layoutItemSalesInitials.Name = "layoutItemSalesInitials";
            layoutItemSalesInitials.Size = new System.Drawing.Size(681, 38);
            layoutItemSalesInitials.Text = "Include Salesperson Initials on PO and Invoice";
            layoutItemSalesInitials.TextSize = new System.Drawing.Size(371, 19);
            // 
            // tglPreferPM
            // 
            tglPreferPM.Location = new System.Drawing.Point(1128, 352);
            tglPreferPM.MenuManager = ribbonControl1;
            tglPreferPM.Name = "tglPreferPM";
            tglPreferPM.Properties.OffText = "Off";
            tglPreferPM.Properties.OnText = "On";
            tglPreferPM.Size = new System.Drawing.Size(294, 34);
            tglPreferPM.StyleController = layoutControlMain;
            tglPreferPM.TabIndex = 110;
            // 
            // layoutItemPreferPM
            // 
            layoutItemPreferPM.Control = tglPreferPM;
            layoutItemPreferPM.Location = new System.Drawing.Point(0, 304);
            layoutItemPreferPM.Name = "layoutItemPreferPM";
            layoutItemPreferPM.Size = new System.Drawing.Size(681, 38);
            layoutItemPreferPM.Text = "Prefer PM Initials";
            layoutItemPreferPM.TextSize = new System.Drawing.Size(371, 19);
            // 
            // tglAddToEnd
            // 
            tglAddToEnd.Location = new System.Drawing.Point(1128, 390);
            tglAddToEnd.MenuManager = ribbonControl1;
            tglAddToEnd.Name = "tglAddToEnd";
            tglAddToEnd.Properties.OffText = "Off";
            tglAddToEnd.Properties.OnText = "On";
            tglAddToEnd.Size = new System.Drawing.Size(294, 34);
            tglAddToEnd.StyleController = layoutControlMain;
            tglAddToEnd.TabIndex = 111;
            // 
            // layoutItemAddToEnd
            // 
            layoutItemAddToEnd.Control = tglAddToEnd;
            layoutItemAddToEnd.Location = new System.Drawing.Point(0, 342);
            layoutItemAddToEnd.Name = "layoutItemAddToEnd";
            layoutItemAddToEnd.Size = new System.Drawing.Size(681, 38);
            layoutItemAddToEnd.Text = "Add Intials To End";
            layoutItemAddToEnd.TextSize = new System.Drawing.Size(371, 19);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 292);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(701, 10);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 492);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(681, 40);
            // 
            // splitterItem3
            // 
            splitterItem3.Location = new System.Drawing.Point(0, 582);
            splitterItem3.Name = "splitterItem3";
            splitterItem3.Size = new System.Drawing.Size(2049, 18);
            // 
            // tglUpdatePartNumber
            // 
            tglUpdatePartNumber.Location = new System.Drawing.Point(395, 532);
            tglUpdatePartNumber.MenuManager = ribbonControl1;
            tglUpdatePartNumber.Name = "tglUpdatePartNumber";
            tglUpdatePartNumber.Properties.OffText = "Off";
            tglUpdatePartNumber.Properties.OnText = "On";
            tglUpdatePartNumber.Size = new System.Drawing.Size(314, 34);
            tglUpdatePartNumber.StyleController = layoutControlMain;
            tglUpdatePartNumber.TabIndex = 112;
            // 
            // layoutItemUpdatePartNumber
            // 
            layoutItemUpdatePartNumber.Control = tglUpdatePartNumber;
            layoutItemUpdatePartNumber.Location = new System.Drawing.Point(0, 254);
            layoutItemUpdatePartNumber.Name = "layoutItemUpdatePartNumber";
            layoutItemUpdatePartNumber.Size = new System.Drawing.Size(701, 38);
            layoutItemUpdatePartNumber.Text = "Update Internal Part Number with MFG Part Number";
            layoutItemUpdatePartNumber.TextSize = new System.Drawing.Size(371, 19);
            // 
            // tglUpdateActualCostFromQty
            // 
            tglUpdateActualCostFromQty.Location = new System.Drawing.Point(1128, 428);
            tglUpdateActualCostFromQty.MenuManager = ribbonControl1;
            tglUpdateActualCostFromQty.Name = "tglUpdateActualCostFromQty";
            tglUpdateActualCostFromQty.Properties.OffText = "Off";
            tglUpdateActualCostFromQty.Properties.OnText = "On";
            tglUpdateActualCostFromQty.Size = new System.Drawing.Size(294, 34);
            tglUpdateActualCostFromQty.StyleController = layoutControlMain;
            tglUpdateActualCostFromQty.TabIndex = 113;
            // 
            // layoutItemUpdateActualPOCost
            // 
            layoutItemUpdateActualPOCost.Control = tglUpdateActualCostFromQty;
            layoutItemUpdateActualPOCost.Location = new System.Drawing.Point(0, 380);
            layoutItemUpdateActualPOCost.Name = "layoutItemUpdateActualPOCost";
            layoutItemUpdateActualPOCost.Size = new System.Drawing.Size(681, 38);
            layoutItemUpdateActualPOCost.Text = "Update Actual PO Cost when Qty Changes";
            layoutItemUpdateActualPOCost.TextSize = new System.Drawing.Size(371, 19);
            // 
            // DatabaseSettings
            // 
            AccessibleDescription = "Database Settings";
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(pnlMain);
            Controls.Add(ribbonControl1);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "DatabaseSettings";
            Size = new System.Drawing.Size(2059, 1201);
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkShowInvoiceStatement.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDirectToCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listPartsCategories).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLunchTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tzTimeZone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseActualLabor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkLumpSumSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCreateTimeFromCal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIgnoreSalesCreditComm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCommissionProfitSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSetCommissionRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseActualForPO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkProjectJobNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoAssignJob.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiceSTNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiceSANumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiceJobNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPOJobNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPOShipto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPayrollStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQuoteExpiryDays.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyField1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboInventoryMethod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPricingType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCurrencyConversion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultMarkup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultDiscount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDefaultProfit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFiscalStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFiscalStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultCustDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPOJobNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceJobNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseActualLabor).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuoteExpiryDays).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemIgnoreSalesCreditComm).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommProfitSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPayrollStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDirectToCustomer).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTimeZone).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultLunch).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSetCommissionRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPOShipTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCurrencyConversion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultMarkup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAutoAssignJob).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInventoryMethod).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPricingType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyUser2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceSANumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceSTNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProjectJobNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualForPO).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLumpSumSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateTimeFromCal).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceStatement).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCalendarPartsCategories).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInstallPartsCategories).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupCustomFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPricingAndBOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoiceAndPOs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPayroll).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGoogleAPIKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGoogleKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtWebImagePassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemWebImagePassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglSalespersonInitials.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesInitials).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglPreferPM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPreferPM).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglAddToEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddToEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglUpdatePartNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdatePartNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglUpdateActualCostFromQty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdateActualPOCost).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private async void DatabaseSettings_Load(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                GlobalSettings settings = new EMGlobalSettingsRepository(context).GetGlobalSettings();
                txtDefaultProfit.Text = settings.DefaultProfit != null ? (settings.DefaultProfit * 100).ToString() : null;
                txtDefaultDiscount.Text = settings.DefaultCustomerDiscount != null ? (settings.DefaultCustomerDiscount * 100).ToString() : null;
                txtDefaultMarkup.Text = settings.DefaultMarkup != null ? (settings.DefaultMarkup * 100).ToString() : null;
                txtCurrencyConversion.Text = settings.CurrencyConversionFactor.ToString();
                txtCompanyField1.Text = settings.User1Name;
                txtCompanyField2.Text = settings.User2Name;
                txtCompanyField3.Text = settings.User3Name;
                txtCompanyField4.Text = settings.User4Name;
                txtQuoteExpiryDays.Text = settings.QuotesExpireInDays.ToString();
                txtGoogleAPIKey.Text = settings.GoogleKey;
                txtWebImagePassword.Text = settings.GalleryCode;
                chkUseActualLabor.EditValue = Convert.ToBoolean(settings.UseLabor.GetValueOrDefault());
                chkInvoiceJobNumber.EditValue = Convert.ToBoolean(settings.JobAsInvoice.GetValueOrDefault());
                chkInvoiceSANumber.EditValue = Convert.ToBoolean(settings.SaasInvoice.GetValueOrDefault());
                chkInvoiceSTNumber.EditValue = Convert.ToBoolean(settings.StasInvoice.GetValueOrDefault());
                chkAutoAssignJob.EditValue = Convert.ToBoolean(settings.AutoAssignJobNumber.GetValueOrDefault());
                chkUseActualForPO.EditValue = Convert.ToBoolean(settings.UseActualCost.GetValueOrDefault());
                chkProjectJobNumber.EditValue = Convert.ToBoolean(settings.UseProjectAsJob.GetValueOrDefault());
                chkCreateTimeFromCal.EditValue = Convert.ToBoolean(settings.CreateTimesheetsFromCalendar.GetValueOrDefault());
                chkPOJobNumber.EditValue = Convert.ToBoolean(settings.PojobNumber.GetValueOrDefault());
                chkShowInvoiceStatement.EditValue = Convert.ToBoolean(settings.ShowStatementOnInvoices ?? 1);
                tglSalespersonInitials.IsOn = settings.UseSalespersonInitials == null ? false : settings.UseSalespersonInitials == 1;
                tglPreferPM.IsOn = settings.PreferPm == null ? false : settings.PreferPm == 1;
                tglAddToEnd.IsOn = settings.AddToEnd == null ? false : settings.AddToEnd == 1;
                tglUpdatePartNumber.IsOn = settings.AutoUpdateInternalPartNum == null ? false : settings.AutoUpdateInternalPartNum == 1;
                tglUpdateActualCostFromQty.IsOn = settings.AutoUpdatePocost == null ? false : settings.AutoUpdatePocost == 1;
                cboPricingType.Text = settings.DefaultPricing?.TrimEnd();
                cboPayrollStart.Text = settings.PayrollWeekStart?.TrimEnd();
                cboFiscalStart.EditValue = settings.FiscalMonthNumber;
                cboInventoryMethod.Text = settings.InventoryMethod?.TrimEnd();
                cboLunchTime.Text = settings.DefaultLunchDuration != null ? settings.DefaultLunchDuration.ToString()?.TrimEnd() : null;
                tzTimeZone.ItemIndex = Convert.ToInt32(settings.TimeZoneValue);

                AdminFunctions.Perform = false;

                EMDropDownValues dropDown = new EMDropDownValues(context);

                List<DropDownListItems> items = await dropDown.GetPartsCategoryForCalendarConfig();

                listPartsCategories.DataSource = items.Select(p => new { ID = p.DropDownListItemId, PartCategory = p.DropDownListItemText.TrimEnd() }).ToList();
                listPartsCategories.DisplayMember = "PartCategory";
                listPartsCategories.ValueMember = "ID";

                foreach (DropDownListItems item in items)
                {
                    if (item.ShowOnImplementationCalendar == 1)
                    {
                        listPartsCategories.SetItemChecked(listPartsCategories.FindStringExact(item.DropDownListItemText.TrimEnd()), true);
                    }
                }
                AdminFunctions.Perform = false;
            }
        }

        private void listPartsCategories_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (AdminFunctions.Perform) return;

            var value = listPartsCategories.GetItemValue(e.Index);

            if (value == null) return;

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                DropDownListItems item = context.DropDownListItems.Find(value);

                if (item != null)
                {
                    item.ShowOnImplementationCalendar = e.State == CheckState.Checked ? (short)1 : (short)0;

                    context.DropDownListItems.Update(item);

                    context.SaveChanges();
                }
            }
        }

        private void chkAutoAssignJob_EditValueChanged(object sender, EventArgs e)
        {
            if ((bool)chkAutoAssignJob.EditValue)
            {
                layoutItemProjectJobNumber.Enabled = true;
                chkProjectJobNumber.EditValue = true;
            }
            else
            {
                layoutItemProjectJobNumber.Enabled = false;
                chkProjectJobNumber.EditValue = false;
            }
        }

        private void cboLunchTime_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!int.TryParse(e.NewValue.ToString(), out int value))
            {
                e.Cancel = true;
                XtraMessageBox.Show("Please enter a valid whole number", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TimeZoneInfo selectedTimeZone = TimeZoneInfo.FindSystemTimeZoneById(tzTimeZone.TimeZoneId.ToString());

            TimeSpan offset = selectedTimeZone.BaseUtcOffset;

            double? defaultProfit = !string.IsNullOrEmpty(txtDefaultProfit.Text) && txtDefaultProfit.Text != "0" ? Convert.ToDouble(txtDefaultProfit.Text) / 100 : 0;

            double? defaultCustomerDiscount = !string.IsNullOrEmpty(txtDefaultDiscount.Text) && txtDefaultDiscount.Text != "0" ? Convert.ToDouble(txtDefaultDiscount.Text) / 100 : 0;

            double? defaultMarkup = !string.IsNullOrEmpty(txtDefaultMarkup.Text) && txtDefaultMarkup.Text != "0" ? Convert.ToDouble(txtDefaultMarkup.Text) / 100 : 0;

            decimal currencyConversionFactor = !string.IsNullOrEmpty(txtCurrencyConversion.Text) ? Convert.ToDecimal(txtCurrencyConversion.Text) : 0.00M;

            string user1Name = txtCompanyField1.Text;

            string user2Name = txtCompanyField2.Text;

            string user3Name = txtCompanyField3.Text;

            string user4Name = txtCompanyField4.Text;

            short? quotesExpireInDays = string.IsNullOrEmpty(txtQuoteExpiryDays.Text) ? null : Convert.ToInt16(txtQuoteExpiryDays.Text);

            short useLabor = Convert.ToInt16(chkUseActualLabor.EditValue);

            short jobAsInvoice = Convert.ToInt16(chkInvoiceJobNumber.EditValue);

            short saasInvoice = Convert.ToInt16(chkInvoiceSANumber.EditValue);

            short stasInvoice = Convert.ToInt16(chkInvoiceSTNumber.EditValue);

            short autoAssignJobNumber = Convert.ToInt16(chkAutoAssignJob.EditValue);

            short useActualCost = Convert.ToInt16(chkUseActualForPO.EditValue);

            short useProjectAsJob = Convert.ToInt16(chkProjectJobNumber.EditValue);

            short createTimesheetsFromCalendar = Convert.ToInt16(chkCreateTimeFromCal.EditValue);

            short pojobNumber = Convert.ToInt16(chkPOJobNumber.EditValue);

            string defaultPricing = cboPricingType.Text?.TrimEnd();

            string payrollWeekStart = cboPayrollStart.Text?.TrimEnd();

            string fiscalMonthStart = cboFiscalStart.Text?.TrimEnd();

            string inventoryMethod = cboInventoryMethod.Text?.TrimEnd();

            int? defaultLunchDuration = string.IsNullOrEmpty(cboLunchTime.Text) ? null : Convert.ToInt32(cboLunchTime.Text);

            decimal? serverTimeOffset = tzTimeZone.EditValue == null ? null : Convert.ToDecimal(offset.TotalHours);

            int? timeZoneValue = tzTimeZone.ItemIndex;

            short showStatementOnInvoices = Convert.ToInt16(chkShowInvoiceStatement.EditValue);

            string googleKey = txtGoogleAPIKey.Text;

            string gallaryCode = txtWebImagePassword.Text;

            short salesIntials = tglSalespersonInitials.IsOn ? (short)1 : (short)0;

            short preferPM = tglPreferPM.IsOn ? (short)1 : (short)0;

            short addToEnd = tglAddToEnd.IsOn ? (short)1 : (short)0;

            short updatePartNum = tglUpdatePartNumber.IsOn ? (short)1 : (short)0;

            short updateActualPOFromQty = tglUpdateActualCostFromQty.IsOn ? (short)1 : (short)0;

            string sql = @"UPDATE GlobalSettings
                           SET 
                                DefaultProfit = {0},
                                DefaultCustomerDiscount = {1},
                                DefaultMarkup = {2},
                                CurrencyConversionFactor = {3},
                                User1Name = {4},
                                User2Name = {5},
                                User3Name = {6},
                                User4Name = {7},
                                QuotesExpireInDays = {8},
                                UseLabor = {9},
                                JobAsInvoice = {10},
                                SaasInvoice = {11},
                                StasInvoice = {12},
                                AutoAssignJobNumber = {13},
                                UseActualCost = {14},
                                UseProjectAsJob = {15},
                                CreateTimesheetsFromCalendar = {16},
                                PojobNumber = {17},
                                DefaultPricing = {18},
                                PayrollWeekStart = {19},
                                FiscalMonthStart = {20},
                                InventoryMethod = {21},
                                DefaultLunchDuration = {22},
                                ServerTimeZoneOffset = {23},
                                TimeZoneValue = {24},
                                ShowstatementOnInvoices = {25},
                                GoogleKey = {26},
                                GalleryCode = {27},                                
                                UseSalespersonInitials = {28},
                                PreferPM = {29},
                                AddToEnd = {30},
                                AutoUpdateInternalPartNum = {31},
                                AutoUpdatePOCost = {32}";
            using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                try
                {
                    await context.Database.ExecuteSqlRawAsync(sql, defaultProfit, defaultCustomerDiscount, defaultMarkup, currencyConversionFactor, user1Name, user2Name, user3Name, user4Name, quotesExpireInDays, useLabor, jobAsInvoice, saasInvoice, stasInvoice, autoAssignJobNumber, useActualCost, useProjectAsJob, createTimesheetsFromCalendar, pojobNumber, defaultPricing, payrollWeekStart, fiscalMonthStart, inventoryMethod, defaultLunchDuration, serverTimeOffset, timeZoneValue, showStatementOnInvoices, googleKey, gallaryCode, salesIntials, preferPM, addToEnd, updatePartNum, updateActualPOFromQty);
                    XtraMessageBox.Show("Settings saved successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("An error occurred while saving settings." + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void tglSalespersonInitials_Toggled(object sender, EventArgs e)
        {
            if (tglSalespersonInitials.IsOn)
            {
                tglPreferPM.ReadOnly = false;
                tglAddToEnd.ReadOnly = false;
            }
            else
            {
                tglPreferPM.IsOn = false;
                tglAddToEnd.IsOn = false;
                tglPreferPM.ReadOnly = false;
                tglAddToEnd.ReadOnly = false;
            }
        }
    }
}
