/*
 * Builds the parts control's interface: a search-and-add bar, a hidden right-docked price editing
 * panel, a found-parts flyout and catalog toolbar tools, each wired to its event handlers.
 */
#region using

using DevExpress.XtraEditors;
using mirevik.My;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


#endregion

namespace mirevik.Mirevik
{
    public partial class PartsControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Layout is suspended and every component is put in BeginInit first, so all property
        /// settings take effect together when EndInit and ResumeLayout run at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton UltraButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Default");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewTopLevel");
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewFolder");
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteFolder");
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CatalogContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlFolderName");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewTopLevel");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewKit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnApplyKit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteFolder");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlFolderName");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewKit");
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnApplyKit");
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsControl));
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            _UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            _chkMEditBookingCRedit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkMEditAdjustable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkMEditCommissionable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            _txtMEditProfit = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            _txtMEditTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            _txtMEditSalePrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _txtMEditTax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _txtMEditTaxRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            _txtMEditCustomerDiscount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            _txtMEditTotalList = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _txtMEditMFGDiscount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _txtMEditTotalCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _txtMEditQTY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            _CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _Panel13 = new System.Windows.Forms.Panel();
            _Timer1 = new System.Windows.Forms.Timer(components);
            __ctlCatalog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            __ctlCatalog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ctlCatalog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ctlCatalog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _FileSystemWatcher1 = new System.IO.FileSystemWatcher();
            _Timer2 = new System.Windows.Forms.Timer(components);
            _pnlPlisting = new System.Windows.Forms.Panel();
            _pnlNewPartListing = new System.Windows.Forms.Panel();
            _FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            _fpFoundParts = new DevExpress.Utils.FlyoutPanelControl();
            _LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            _pMat = new DevExpress.XtraEditors.SimpleButton();
            _txtAddQty = new DevExpress.XtraEditors.ButtonEdit();
            _cboCriteriaField = new DevExpress.XtraEditors.ComboBoxEdit();
            _cboFindFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            _txtSearchParts = new DevExpress.XtraEditors.TextEdit();
            _cboAPartTemplates = new DevExpress.XtraEditors.ComboBoxEdit();
            _btnImportExternal = new DevExpress.XtraEditors.SimpleButton();
            _LayoutGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            _lcGroupAddParts = new DevExpress.XtraLayout.LayoutControlGroup();
            _lciCriteria = new DevExpress.XtraLayout.LayoutControlItem();
            _lciAddQty = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            _lciFindFrom = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            _cboBOMVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraPanel1.ClientArea.SuspendLayout();
            _UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_chkMEditBookingCRedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkMEditAdjustable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_chkMEditCommissionable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditCustomerDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTotalList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditMFGDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditQTY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_UltraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_FileSystemWatcher1)).BeginInit();
            _pnlPlisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_FlyoutPanel1)).BeginInit();
            _FlyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_fpFoundParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControl1)).BeginInit();
            _LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtAddQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboCriteriaField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboFindFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSearchParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboAPartTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lcGroupAddParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lciCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lciAddQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lciFindFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboBOMVendor)).BeginInit();
            SuspendLayout();
            // 
            // _UltraPanel1
            // 
            _UltraPanel1.AutoScroll = true;
            _UltraPanel1.ClientArea.Controls.Add(_chkMEditBookingCRedit);
            _UltraPanel1.ClientArea.Controls.Add(_chkMEditAdjustable);
            _UltraPanel1.ClientArea.Controls.Add(_chkMEditCommissionable);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel15);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditProfit);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel14);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditTotal);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel13);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditSalePrice);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel12);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditTax);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditTaxRate);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel11);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditCustomerDiscount);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel10);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel9);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditTotalList);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditMFGDiscount);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel8);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel7);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditTotalCost);
            _UltraPanel1.ClientArea.Controls.Add(_txtMEditQTY);
            _UltraPanel1.ClientArea.Controls.Add(_UltraLabel6);
            _UltraPanel1.ClientArea.Controls.Add(_CheckBoxEx1);
            _UltraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            _UltraPanel1.Location = new System.Drawing.Point(767, 32);
            _UltraPanel1.Name = "_UltraPanel1";
            _UltraPanel1.Size = new System.Drawing.Size(212, 409);
            _UltraPanel1.TabIndex = 192;
            _UltraPanel1.Visible = false;
            // 
            // _chkMEditBookingCRedit
            // 
            _chkMEditBookingCRedit.Location = new System.Drawing.Point(72, 314);
            _chkMEditBookingCRedit.Name = "_chkMEditBookingCRedit";
            _chkMEditBookingCRedit.Size = new System.Drawing.Size(116, 16);
            _chkMEditBookingCRedit.TabIndex = 102;
            _chkMEditBookingCRedit.Text = "Booking Credit";
            _chkMEditBookingCRedit.CheckedChanged += new System.EventHandler(chkMEditBookingCRedit_CheckedChanged);
            // 
            // _chkMEditAdjustable
            // 
            _chkMEditAdjustable.Location = new System.Drawing.Point(72, 294);
            _chkMEditAdjustable.Name = "_chkMEditAdjustable";
            _chkMEditAdjustable.Size = new System.Drawing.Size(116, 16);
            _chkMEditAdjustable.TabIndex = 101;
            _chkMEditAdjustable.Text = "Adjustable";
            _chkMEditAdjustable.CheckedChanged += new System.EventHandler(chkMEditAdjustable_CheckedChanged);
            // 
            // _chkMEditCommissionable
            // 
            _chkMEditCommissionable.Location = new System.Drawing.Point(72, 274);
            _chkMEditCommissionable.Name = "_chkMEditCommissionable";
            _chkMEditCommissionable.Size = new System.Drawing.Size(116, 16);
            _chkMEditCommissionable.TabIndex = 100;
            _chkMEditCommissionable.Text = "Commissionable";
            _chkMEditCommissionable.CheckedChanged += new System.EventHandler(chkMEditCommissionable_CheckedChanged);
            // 
            // _UltraLabel15
            // 
            _UltraLabel15.AutoSize = true;
            _UltraLabel15.Location = new System.Drawing.Point(7, 251);
            _UltraLabel15.Name = "_UltraLabel15";
            _UltraLabel15.Size = new System.Drawing.Size(29, 14);
            _UltraLabel15.TabIndex = 99;
            _UltraLabel15.Text = "Profit";
            // 
            // _txtMEditProfit
            // 
            _txtMEditProfit.Location = new System.Drawing.Point(66, 247);
            _txtMEditProfit.Name = "_txtMEditProfit";
            _txtMEditProfit.ReadOnly = true;
            _txtMEditProfit.Size = new System.Drawing.Size(126, 21);
            _txtMEditProfit.TabIndex = 98;
            // 
            // _UltraLabel14
            // 
            _UltraLabel14.AutoSize = true;
            _UltraLabel14.Location = new System.Drawing.Point(7, 227);
            _UltraLabel14.Name = "_UltraLabel14";
            _UltraLabel14.Size = new System.Drawing.Size(28, 14);
            _UltraLabel14.TabIndex = 97;
            _UltraLabel14.Text = "Total";
            // 
            // _txtMEditTotal
            // 
            _txtMEditTotal.Location = new System.Drawing.Point(66, 223);
            _txtMEditTotal.Name = "_txtMEditTotal";
            _txtMEditTotal.ReadOnly = true;
            _txtMEditTotal.Size = new System.Drawing.Size(126, 21);
            _txtMEditTotal.TabIndex = 96;
            // 
            // _UltraLabel13
            // 
            _UltraLabel13.AutoSize = true;
            _UltraLabel13.Location = new System.Drawing.Point(7, 155);
            _UltraLabel13.Name = "_UltraLabel13";
            _UltraLabel13.Size = new System.Drawing.Size(49, 14);
            _UltraLabel13.TabIndex = 95;
            _UltraLabel13.Text = "Sale Price";
            // 
            // _txtMEditSalePrice
            // 
            _txtMEditSalePrice.Location = new System.Drawing.Point(66, 151);
            _txtMEditSalePrice.Name = "_txtMEditSalePrice";
            _txtMEditSalePrice.Size = new System.Drawing.Size(126, 21);
            _txtMEditSalePrice.TabIndex = 94;
            _txtMEditSalePrice.Enter += new System.EventHandler(txtMEditSalePrice_Enter);
            _txtMEditSalePrice.Leave += new System.EventHandler(txtMEditSalePrice_Leave);
            // 
            // _UltraLabel12
            // 
            _UltraLabel12.AutoSize = true;
            _UltraLabel12.Location = new System.Drawing.Point(7, 203);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new System.Drawing.Size(21, 14);
            _UltraLabel12.TabIndex = 93;
            _UltraLabel12.Text = "Tax";
            // 
            // _txtMEditTax
            // 
            _txtMEditTax.Location = new System.Drawing.Point(66, 199);
            _txtMEditTax.Name = "_txtMEditTax";
            _txtMEditTax.ReadOnly = true;
            _txtMEditTax.Size = new System.Drawing.Size(126, 21);
            _txtMEditTax.TabIndex = 92;
            // 
            // _txtMEditTaxRate
            // 
            UltraButton1.Key = "Default";
            UltraButton1.Text = "Default";
            _txtMEditTaxRate.ButtonsRight.Add(UltraButton1);
            _txtMEditTaxRate.Location = new System.Drawing.Point(66, 175);
            _txtMEditTaxRate.MaskInput = "{double: -3.3}";
            _txtMEditTaxRate.Name = "_txtMEditTaxRate";
            _txtMEditTaxRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            _txtMEditTaxRate.Size = new System.Drawing.Size(126, 21);
            _txtMEditTaxRate.TabIndex = 91;
            _txtMEditTaxRate.Value = 1.0d;
            _txtMEditTaxRate.Enter += new System.EventHandler(txtMEditTaxRate_Enter);
            _txtMEditTaxRate.Leave += new System.EventHandler(txtMEditTaxRate_Leave);
            // 
            // _UltraLabel11
            // 
            _UltraLabel11.AutoSize = true;
            _UltraLabel11.Location = new System.Drawing.Point(7, 179);
            _UltraLabel11.Name = "_UltraLabel11";
            _UltraLabel11.Size = new System.Drawing.Size(46, 14);
            _UltraLabel11.TabIndex = 90;
            _UltraLabel11.Text = "Tax Rate";
            // 
            // _txtMEditCustomerDiscount
            // 
            _txtMEditCustomerDiscount.Location = new System.Drawing.Point(66, 127);
            _txtMEditCustomerDiscount.MaskInput = "{double:-3.3}";
            _txtMEditCustomerDiscount.Name = "_txtMEditCustomerDiscount";
            _txtMEditCustomerDiscount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            _txtMEditCustomerDiscount.Size = new System.Drawing.Size(126, 21);
            _txtMEditCustomerDiscount.TabIndex = 89;
            _txtMEditCustomerDiscount.Value = 1.0d;
            _txtMEditCustomerDiscount.Enter += new System.EventHandler(txtMEditCustomerDiscount_Enter);
            _txtMEditCustomerDiscount.Leave += new System.EventHandler(txtMEditCustomerDiscount_Leave);
            // 
            // _UltraLabel10
            // 
            _UltraLabel10.AutoSize = true;
            _UltraLabel10.Location = new System.Drawing.Point(7, 131);
            _UltraLabel10.Name = "_UltraLabel10";
            _UltraLabel10.Size = new System.Drawing.Size(47, 14);
            _UltraLabel10.TabIndex = 88;
            _UltraLabel10.Text = "Cust Disc";
            // 
            // _UltraLabel9
            // 
            _UltraLabel9.AutoSize = true;
            _UltraLabel9.Location = new System.Drawing.Point(7, 107);
            _UltraLabel9.Name = "_UltraLabel9";
            _UltraLabel9.Size = new System.Drawing.Size(47, 14);
            _UltraLabel9.TabIndex = 87;
            _UltraLabel9.Text = "Total List";
            // 
            // _txtMEditTotalList
            // 
            _txtMEditTotalList.Location = new System.Drawing.Point(66, 103);
            _txtMEditTotalList.Name = "_txtMEditTotalList";
            _txtMEditTotalList.ReadOnly = true;
            _txtMEditTotalList.Size = new System.Drawing.Size(126, 21);
            _txtMEditTotalList.TabIndex = 86;
            // 
            // _txtMEditMFGDiscount
            // 
            _txtMEditMFGDiscount.Location = new System.Drawing.Point(66, 79);
            _txtMEditMFGDiscount.MaskInput = "{double:-3.3}";
            _txtMEditMFGDiscount.Name = "_txtMEditMFGDiscount";
            _txtMEditMFGDiscount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            _txtMEditMFGDiscount.Size = new System.Drawing.Size(126, 21);
            _txtMEditMFGDiscount.TabIndex = 85;
            _txtMEditMFGDiscount.Value = 1.0d;
            _txtMEditMFGDiscount.Enter += new System.EventHandler(txtMEditMFGDiscount_Enter);
            _txtMEditMFGDiscount.Leave += new System.EventHandler(txtMEditMFGDiscount_Leave);
            // 
            // _UltraLabel8
            // 
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.Location = new System.Drawing.Point(7, 83);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new System.Drawing.Size(44, 14);
            _UltraLabel8.TabIndex = 84;
            _UltraLabel8.Text = "Mfg Disc";
            // 
            // _UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new System.Drawing.Point(7, 59);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new System.Drawing.Size(51, 14);
            _UltraLabel7.TabIndex = 83;
            _UltraLabel7.Text = "Total Cost";
            // 
            // _txtMEditTotalCost
            // 
            _txtMEditTotalCost.Location = new System.Drawing.Point(66, 55);
            _txtMEditTotalCost.Name = "_txtMEditTotalCost";
            _txtMEditTotalCost.Size = new System.Drawing.Size(126, 21);
            _txtMEditTotalCost.TabIndex = 82;
            // 
            // _txtMEditQTY
            // 
            _txtMEditQTY.Location = new System.Drawing.Point(66, 31);
            _txtMEditQTY.MaskInput = "{double:-7.2}";
            _txtMEditQTY.Name = "_txtMEditQTY";
            _txtMEditQTY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            _txtMEditQTY.Size = new System.Drawing.Size(126, 21);
            _txtMEditQTY.TabIndex = 81;
            _txtMEditQTY.Value = 1.0d;
            _txtMEditQTY.Enter += new System.EventHandler(txtMEditQTY_Enter);
            _txtMEditQTY.Leave += new System.EventHandler(txtMEditQTY_Leave);
            // 
            // _UltraLabel6
            // 
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new System.Drawing.Point(7, 35);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new System.Drawing.Size(20, 14);
            _UltraLabel6.TabIndex = 2;
            _UltraLabel6.Text = "Qty";
            // 
            // _CheckBoxEx1
            // 
            _CheckBoxEx1.Location = new System.Drawing.Point(74, 10);
            _CheckBoxEx1.Name = "_CheckBoxEx1";
            _CheckBoxEx1.Size = new System.Drawing.Size(100, 16);
            _CheckBoxEx1.TabIndex = 0;
            _CheckBoxEx1.Text = "Use Stock";
            _CheckBoxEx1.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged);
            // 
            // _Panel13
            // 
            _Panel13.BackColor = System.Drawing.Color.Transparent;
            _Panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel13.Location = new System.Drawing.Point(1, 1);
            _Panel13.Name = "_Panel13";
            _Panel13.Size = new System.Drawing.Size(630, 135);
            _Panel13.TabIndex = 0;
            // 
            // _Timer1
            // 
            _Timer1.Interval = 1500;
            // 
            // __ctlCatalog_Toolbars_Dock_Area_Top
            // 
            __ctlCatalog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ctlCatalog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            __ctlCatalog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __ctlCatalog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            __ctlCatalog_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            __ctlCatalog_Toolbars_Dock_Area_Top.Name = "__ctlCatalog_Toolbars_Dock_Area_Top";
            __ctlCatalog_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(979, 0);
            __ctlCatalog_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            Appearance10.Image = (object)My.Resources.Resources.FolderClosed;
            ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance10;
            ButtonTool1.SharedPropsInternal.Caption = "New Top Level Folder";
            Appearance11.Image = (object)My.Resources.Resources.FolderNew;
            ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance11;
            ButtonTool2.SharedPropsInternal.Caption = "New Folder";
            Appearance12.Image = (object)My.Resources.Resources.Symbol_Delete1;
            ButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance12;
            ButtonTool3.SharedPropsInternal.Caption = "Delete Folder";
            PopupMenuTool1.SharedPropsInternal.Caption = "Catalog Context Menu";
            ButtonTool4.InstanceProps.IsFirstInGroup = true;
            ButtonTool8.InstanceProps.IsFirstInGroup = true;
            ButtonTool9.InstanceProps.IsFirstInGroup = true;
            ButtonTool10.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupControlContainerTool1, ButtonTool4, ButtonTool6, ButtonTool8, ButtonTool9, ButtonTool10 });
            PopupControlContainerTool2.SharedPropsInternal.Caption = "Folder Name";
            Appearance13.Image = (object)My.Resources.Resources.Report;
            ButtonTool11.SharedPropsInternal.AppearancesSmall.Appearance = Appearance13;
            ButtonTool11.SharedPropsInternal.Caption = "New Kit";
            ButtonTool11.SharedPropsInternal.Visible = false;
            ButtonTool12.SharedPropsInternal.Caption = "Apply This Kit To Selected Phase";
            _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool1, ButtonTool2, ButtonTool3, PopupMenuTool1, PopupControlContainerTool2, ButtonTool11, ButtonTool12 });
            // 
            // __ctlCatalog_Toolbars_Dock_Area_Bottom
            // 
            __ctlCatalog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ctlCatalog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            __ctlCatalog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __ctlCatalog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            __ctlCatalog_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 441);
            __ctlCatalog_Toolbars_Dock_Area_Bottom.Name = "__ctlCatalog_Toolbars_Dock_Area_Bottom";
            __ctlCatalog_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(979, 0);
            __ctlCatalog_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // __ctlCatalog_Toolbars_Dock_Area_Left
            // 
            __ctlCatalog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ctlCatalog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            __ctlCatalog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __ctlCatalog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            __ctlCatalog_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            __ctlCatalog_Toolbars_Dock_Area_Left.Name = "__ctlCatalog_Toolbars_Dock_Area_Left";
            __ctlCatalog_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 441);
            __ctlCatalog_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // __ctlCatalog_Toolbars_Dock_Area_Right
            // 
            __ctlCatalog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __ctlCatalog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            __ctlCatalog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __ctlCatalog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            __ctlCatalog_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(979, 0);
            __ctlCatalog_Toolbars_Dock_Area_Right.Name = "__ctlCatalog_Toolbars_Dock_Area_Right";
            __ctlCatalog_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 441);
            __ctlCatalog_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _FileSystemWatcher1
            // 
            _FileSystemWatcher1.EnableRaisingEvents = true;
            _FileSystemWatcher1.SynchronizingObject = this;
            // 
            // _Timer2
            // 
            _Timer2.Interval = 6000;
            _Timer2.Tick += new System.EventHandler(Timer2_Tick);
            // 
            // _pnlPlisting
            // 
            _pnlPlisting.Controls.Add(_pnlNewPartListing);
            _pnlPlisting.Controls.Add(_FlyoutPanel1);
            _pnlPlisting.Controls.Add(_UltraPanel1);
            _pnlPlisting.Controls.Add(_LayoutControl1);
            _pnlPlisting.Controls.Add(_cboBOMVendor);
            _pnlPlisting.Dock = System.Windows.Forms.DockStyle.Fill;
            _pnlPlisting.Location = new System.Drawing.Point(0, 0);
            _pnlPlisting.Name = "_pnlPlisting";
            _pnlPlisting.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            _pnlPlisting.Size = new System.Drawing.Size(979, 441);
            _pnlPlisting.TabIndex = 198;
            // 
            // _pnlNewPartListing
            // 
            _pnlNewPartListing.Dock = System.Windows.Forms.DockStyle.Fill;
            _pnlNewPartListing.Location = new System.Drawing.Point(0, 32);
            _pnlNewPartListing.Name = "_pnlNewPartListing";
            _pnlNewPartListing.Size = new System.Drawing.Size(767, 409);
            _pnlNewPartListing.TabIndex = 200;
            // 
            // _FlyoutPanel1
            // 
            _FlyoutPanel1.AnimationRate = 60;
            _FlyoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _FlyoutPanel1.Controls.Add(_fpFoundParts);
            _FlyoutPanel1.Location = new System.Drawing.Point(2, 33);
            _FlyoutPanel1.Name = "_FlyoutPanel1";
            _FlyoutPanel1.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            _FlyoutPanel1.OptionsBeakPanel.CloseOnOuterClick = false;
            _FlyoutPanel1.OwnerControl = _pnlNewPartListing;
            _FlyoutPanel1.Size = new System.Drawing.Size(975, 278);
            _FlyoutPanel1.TabIndex = 199;
            // 
            // _fpFoundParts
            // 
            _fpFoundParts.Dock = System.Windows.Forms.DockStyle.Fill;
            _fpFoundParts.FlyoutPanel = _FlyoutPanel1;
            _fpFoundParts.Location = new System.Drawing.Point(0, 0);
            _fpFoundParts.Name = "_fpFoundParts";
            _fpFoundParts.Size = new System.Drawing.Size(973, 276);
            _fpFoundParts.TabIndex = 0;
            // 
            // _LayoutControl1
            // 
            _LayoutControl1.Controls.Add(_pMat);
            _LayoutControl1.Controls.Add(_txtAddQty);
            _LayoutControl1.Controls.Add(_cboCriteriaField);
            _LayoutControl1.Controls.Add(_cboFindFrom);
            _LayoutControl1.Controls.Add(_txtSearchParts);
            _LayoutControl1.Controls.Add(_cboAPartTemplates);
            _LayoutControl1.Controls.Add(_btnImportExternal);
            _LayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            _LayoutControl1.Location = new System.Drawing.Point(0, 2);
            _LayoutControl1.Name = "_LayoutControl1";
            _LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(548, 165, 450, 400);
            _LayoutControl1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            _LayoutControl1.Root = _LayoutGroup1;
            _LayoutControl1.Size = new System.Drawing.Size(979, 30);
            _LayoutControl1.TabIndex = 4;
            _LayoutControl1.Text = "LayoutControl1";
            // 
            // _pMat
            // 
            _pMat.AutoWidthInLayoutControl = true;
            _pMat.ImageOptions.SvgImage = My.Resources.Resources.spec2;
            _pMat.ImageOptions.SvgImageSize = new System.Drawing.Size(80, 18);
            _pMat.Location = new System.Drawing.Point(621, 5);
            _pMat.Name = "_pMat";
            _pMat.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            _pMat.Size = new System.Drawing.Size(90, 22);
            _pMat.StyleController = _LayoutControl1;
            _pMat.TabIndex = 9;
            _pMat.Click += new System.EventHandler(pMat_Click);
            // 
            // _txtAddQty
            // 
            _txtAddQty.EditValue = "1";
            _txtAddQty.Location = new System.Drawing.Point(540, 5);
            _txtAddQty.Name = "_txtAddQty";
            _txtAddQty.Properties.Appearance.Options.UseTextOptions = true;
            _txtAddQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            EditorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            EditorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            _txtAddQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, EditorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), AppearanceObject1, AppearanceObject2, AppearanceObject3, AppearanceObject4, "Reserve Inventory", "Reserve", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "Add", -1, true, true, false, EditorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), AppearanceObject5, AppearanceObject6, AppearanceObject7, AppearanceObject8, "Add Item at Specified Qty to Quick Quote", "Add", null, DevExpress.Utils.ToolTipAnchor.Default) });
            _txtAddQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            _txtAddQty.Properties.Mask.SaveLiteral = false;
            _txtAddQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            _txtAddQty.Size = new System.Drawing.Size(73, 20);
            _txtAddQty.StyleController = _LayoutControl1;
            _txtAddQty.TabIndex = 8;
            _txtAddQty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtAddQty_ButtonClick);
            _txtAddQty.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAddQty_KeyDown);
            // 
            // _cboCriteriaField
            // 
            _cboCriteriaField.EditValue = "MFGPartNumber";
            _cboCriteriaField.Location = new System.Drawing.Point(170, 5);
            _cboCriteriaField.Name = "_cboCriteriaField";
            _cboCriteriaField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboCriteriaField.Properties.Items.AddRange(new object[] { "MFGPartNumber", "MFGCode", "VendorRef", "InternalPartNumber", "Description", "ProductType", "PartsCategory", "ProductLine", "Manufacturer" });
            _cboCriteriaField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _cboCriteriaField.Size = new System.Drawing.Size(111, 20);
            _cboCriteriaField.StyleController = _LayoutControl1;
            _cboCriteriaField.TabIndex = 7;
            // 
            // _cboFindFrom
            // 
            _cboFindFrom.EditValue = "All Parts";
            _cboFindFrom.Location = new System.Drawing.Point(61, 5);
            _cboFindFrom.Name = "_cboFindFrom";
            _cboFindFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboFindFrom.Properties.Items.AddRange(new object[] { "All Parts", "Inventory", "My Top 25 Parts", "Favorites", "Library", "Catalog" });
            _cboFindFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _cboFindFrom.Size = new System.Drawing.Size(56, 20);
            _cboFindFrom.StyleController = _LayoutControl1;
            _cboFindFrom.TabIndex = 6;
            _cboFindFrom.EditValueChanged += new System.EventHandler(cboFindFrom_EditValueChanged);
            // 
            // _txtSearchParts
            // 
            _txtSearchParts.Location = new System.Drawing.Point(353, 5);
            _txtSearchParts.Name = "_txtSearchParts";
            _txtSearchParts.Size = new System.Drawing.Size(128, 20);
            _txtSearchParts.StyleController = _LayoutControl1;
            _txtSearchParts.TabIndex = 4;
            _txtSearchParts.EditValueChanged += new System.EventHandler(txtSearchParts_EditValueChanged);
            _txtSearchParts.Enter += new System.EventHandler(txtSearchParts_Enter);
            _txtSearchParts.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSearchParts_KeyDown);
            _txtSearchParts.Leave += new System.EventHandler(txtSearchParts_Leave);
            // 
            // _cboAPartTemplates
            // 
            _cboAPartTemplates.Location = new System.Drawing.Point(833, 5);
            _cboAPartTemplates.Name = "_cboAPartTemplates";
            _cboAPartTemplates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboAPartTemplates.Size = new System.Drawing.Size(143, 20);
            _cboAPartTemplates.StyleController = _LayoutControl1;
            _cboAPartTemplates.TabIndex = 10;
            _cboAPartTemplates.KeyDown += new System.Windows.Forms.KeyEventHandler(cboAPartTemplates_KeyDown);
            // 
            // _btnImportExternal
            // 
            _btnImportExternal.Location = new System.Drawing.Point(721, 5);
            _btnImportExternal.Name = "_btnImportExternal";
            _btnImportExternal.Size = new System.Drawing.Size(51, 22);
            _btnImportExternal.StyleController = _LayoutControl1;
            _btnImportExternal.TabIndex = 11;
            _btnImportExternal.Text = "Import";
            _btnImportExternal.Click += new System.EventHandler(btnImportExternal_Click);
            // 
            // _LayoutGroup1
            // 
            _LayoutGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            _LayoutGroup1.GroupBordersVisible = false;
            _LayoutGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { _lcGroupAddParts });
            _LayoutGroup1.Name = "_Root";
            _LayoutGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            _LayoutGroup1.Size = new System.Drawing.Size(979, 30);
            // 
            // _lcGroupAddParts
            // 
            _lcGroupAddParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { _lciCriteria, _lciAddQty, _LayoutControlItem1, _LayoutControlItem4, _LayoutControlItem2, _lciFindFrom, _LayoutControlItem3 });
            _lcGroupAddParts.Location = new System.Drawing.Point(0, 0);
            _lcGroupAddParts.Name = "_lcGroupAddParts";
            _lcGroupAddParts.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            _lcGroupAddParts.Size = new System.Drawing.Size(979, 28);
            _lcGroupAddParts.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            _lcGroupAddParts.TextVisible = false;
            // 
            // _lciCriteria
            // 
            _lciCriteria.Control = _txtSearchParts;
            _lciCriteria.FillControlToClientArea = false;
            _lciCriteria.Location = new System.Drawing.Point(282, 0);
            _lciCriteria.MaxSize = new System.Drawing.Size(200, 24);
            _lciCriteria.MinSize = new System.Drawing.Size(135, 24);
            _lciCriteria.Name = "_lciCriteria";
            _lciCriteria.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            _lciCriteria.Size = new System.Drawing.Size(200, 26);
            _lciCriteria.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _lciCriteria.Text = "Search For";
            _lciCriteria.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            _lciCriteria.TextSize = new System.Drawing.Size(62, 18);
            _lciCriteria.TextToControlDistance = 2;
            // 
            // _lciAddQty
            // 
            _lciAddQty.Control = _txtAddQty;
            _lciAddQty.FillControlToClientArea = false;
            _lciAddQty.Location = new System.Drawing.Point(482, 0);
            _lciAddQty.MaxSize = new System.Drawing.Size(132, 24);
            _lciAddQty.MinSize = new System.Drawing.Size(105, 24);
            _lciAddQty.Name = "_lciAddQty";
            _lciAddQty.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            _lciAddQty.Size = new System.Drawing.Size(132, 26);
            _lciAddQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _lciAddQty.Text = "Add Qty";
            _lciAddQty.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            _lciAddQty.TextSize = new System.Drawing.Size(46, 13);
            _lciAddQty.TextToControlDistance = 5;
            // 
            // _LayoutControlItem1
            // 
            _LayoutControlItem1.Control = _pMat;
            _LayoutControlItem1.Location = new System.Drawing.Point(614, 0);
            _LayoutControlItem1.Name = "_LayoutControlItem1";
            _LayoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 2, 2);
            _LayoutControlItem1.Size = new System.Drawing.Size(102, 26);
            _LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            _LayoutControlItem1.TextVisible = false;
            // 
            // _LayoutControlItem4
            // 
            _LayoutControlItem4.Control = _cboCriteriaField;
            _LayoutControlItem4.FillControlToClientArea = false;
            _LayoutControlItem4.Location = new System.Drawing.Point(118, 0);
            _LayoutControlItem4.MaxSize = new System.Drawing.Size(164, 24);
            _LayoutControlItem4.MinSize = new System.Drawing.Size(128, 24);
            _LayoutControlItem4.Name = "_LayoutControlItem4";
            _LayoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            _LayoutControlItem4.Size = new System.Drawing.Size(164, 26);
            _LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _LayoutControlItem4.Text = "Srch Col";
            _LayoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            _LayoutControlItem4.TextSize = new System.Drawing.Size(40, 13);
            _LayoutControlItem4.TextToControlDistance = 5;
            // 
            // _LayoutControlItem2
            // 
            _LayoutControlItem2.Control = _cboAPartTemplates;
            _LayoutControlItem2.CustomizationFormText = "Template";
            _LayoutControlItem2.FillControlToClientArea = false;
            _LayoutControlItem2.Location = new System.Drawing.Point(775, 0);
            _LayoutControlItem2.MaxSize = new System.Drawing.Size(202, 24);
            _LayoutControlItem2.MinSize = new System.Drawing.Size(109, 24);
            _LayoutControlItem2.Name = "_LayoutControlItem2";
            _LayoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            _LayoutControlItem2.Size = new System.Drawing.Size(202, 26);
            _LayoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _LayoutControlItem2.Text = "Template";
            _LayoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            _LayoutControlItem2.TextSize = new System.Drawing.Size(46, 20);
            _LayoutControlItem2.TextToControlDistance = 5;
            // 
            // _lciFindFrom
            // 
            _lciFindFrom.Control = _cboFindFrom;
            _lciFindFrom.FillControlToClientArea = false;
            _lciFindFrom.Location = new System.Drawing.Point(0, 0);
            _lciFindFrom.MaxSize = new System.Drawing.Size(167, 24);
            _lciFindFrom.MinSize = new System.Drawing.Size(108, 24);
            _lciFindFrom.Name = "_lciFindFrom";
            _lciFindFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            _lciFindFrom.Size = new System.Drawing.Size(118, 26);
            _lciFindFrom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _lciFindFrom.Text = "Find From";
            _lciFindFrom.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            _lciFindFrom.TextSize = new System.Drawing.Size(50, 14);
            _lciFindFrom.TextToControlDistance = 4;
            // 
            // _LayoutControlItem3
            // 
            _LayoutControlItem3.Control = _btnImportExternal;
            _LayoutControlItem3.Location = new System.Drawing.Point(716, 0);
            _LayoutControlItem3.MaxSize = new System.Drawing.Size(59, 26);
            _LayoutControlItem3.MinSize = new System.Drawing.Size(49, 26);
            _LayoutControlItem3.Name = "_LayoutControlItem3";
            _LayoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            _LayoutControlItem3.Size = new System.Drawing.Size(59, 26);
            _LayoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _LayoutControlItem3.Text = "Import";
            _LayoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            _LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            _LayoutControlItem3.TextToControlDistance = 0;
            _LayoutControlItem3.TextVisible = false;
            // 
            // _cboBOMVendor
            // 
            _cboBOMVendor.Location = new System.Drawing.Point(-800, -900);
            _cboBOMVendor.Name = "_cboBOMVendor";
            _cboBOMVendor.Size = new System.Drawing.Size(144, 21);
            _cboBOMVendor.TabIndex = 0;
            // 
            // PartsControl
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScroll = true;
            Controls.Add(_pnlPlisting);
            Controls.Add(__ctlCatalog_Toolbars_Dock_Area_Left);
            Controls.Add(__ctlCatalog_Toolbars_Dock_Area_Right);
            Controls.Add(__ctlCatalog_Toolbars_Dock_Area_Bottom);
            Controls.Add(__ctlCatalog_Toolbars_Dock_Area_Top);
            Font = new System.Drawing.Font("Tahoma", 7.75F);
            Name = "PartsControl";
            Size = new System.Drawing.Size(979, 441);
            _UltraPanel1.ClientArea.ResumeLayout(false);
            _UltraPanel1.ClientArea.PerformLayout();
            _UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_chkMEditBookingCRedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkMEditAdjustable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_chkMEditCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditCustomerDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTotalList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditMFGDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtMEditQTY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_UltraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_FileSystemWatcher1)).EndInit();
            _pnlPlisting.ResumeLayout(false);
            _pnlPlisting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_FlyoutPanel1)).EndInit();
            _FlyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_fpFoundParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControl1)).EndInit();
            _LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_txtAddQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboCriteriaField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboFindFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSearchParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboAPartTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lcGroupAddParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lciCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lciAddQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lciFindFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_LayoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboBOMVendor)).EndInit();
            ResumeLayout(false);
        }
    }
}
