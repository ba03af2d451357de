using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class ctlNewEditPart : System.Windows.Forms.UserControl
    {
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Apply");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Apply");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraComboWarehouse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUseCustomerPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsSerialized = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPartNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSmall = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtGSA = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.smallPic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtList = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.nupProfitPerc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLarge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.largePic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.UltraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCubes = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.nupMFGDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkAssembly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAutoPartAssembly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.nupWeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.btnNewPart = new Infragistics.Win.Misc.UltraButton();
            this.txtCustomerPrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.TextBoxEx10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nupWebDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnSavePart = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckBoxEx9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtMfgPartNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.chkWebSale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.TextBoxEx8 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAdders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TextComboBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtPartDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NumericUpDownEx1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkDiscontinued = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.chkStarters = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboProductCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cboPartVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TextComboBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TextComboBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboPartWebCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TextBoxEx5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.TextBoxEx6 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.cboPartPartsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.pnlCalcParts = new System.Windows.Forms.Panel();
            this.UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.pnlProductTypesGrid = new System.Windows.Forms.Panel();
            this.cboAssociatedProductTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.LoadPicLarge = new System.Windows.Forms.OpenFileDialog();
            this.LoadPicSmall = new System.Windows.Forms.OpenFileDialog();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraComboWarehouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkUseCustomerPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsSerialized).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPartNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSmall).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGSA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupProfitPerc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLarge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGDisc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAssembly).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAutoPartAssembly).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupWeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCustomerPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupWebDisc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMfgPartNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkWebSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAdders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPartDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDownEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDiscontinued).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStarters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboUOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartWebCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartPartsCategory).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.UltraTabPageControl3.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboAssociatedProductTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTabControl1).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.ultraComboWarehouse);
            this.UltraTabPageControl1.Controls.Add(this.ultraLabelWarehouse);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel32);
            this.UltraTabPageControl1.Controls.Add(this.chkUseCustomerPrice);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel31);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel30);
            this.UltraTabPageControl1.Controls.Add(this.chkIsSerialized);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel28);
            this.UltraTabPageControl1.Controls.Add(this.txtPartNumber);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel15);
            this.UltraTabPageControl1.Controls.Add(this.txtSmall);
            this.UltraTabPageControl1.Controls.Add(this.txtGSA);
            this.UltraTabPageControl1.Controls.Add(this.smallPic);
            this.UltraTabPageControl1.Controls.Add(this.txtList);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel27);
            this.UltraTabPageControl1.Controls.Add(this.nupProfitPerc);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel39);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel14);
            this.UltraTabPageControl1.Controls.Add(this.txtLarge);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel36);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel16);
            this.UltraTabPageControl1.Controls.Add(this.largePic);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel38);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel13);
            this.UltraTabPageControl1.Controls.Add(this.txtCubes);
            this.UltraTabPageControl1.Controls.Add(this.TextBoxEx1);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel26);
            this.UltraTabPageControl1.Controls.Add(this.nupMFGDisc);
            this.UltraTabPageControl1.Controls.Add(this.chkAssembly);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel17);
            this.UltraTabPageControl1.Controls.Add(this.chkAutoPartAssembly);
            this.UltraTabPageControl1.Controls.Add(this.txtCost);
            this.UltraTabPageControl1.Controls.Add(this.nupWeight);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel18);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel37);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel12);
            this.UltraTabPageControl1.Controls.Add(this.btnNewPart);
            this.UltraTabPageControl1.Controls.Add(this.txtCustomerPrice);
            this.UltraTabPageControl1.Controls.Add(this.TextBoxEx10);
            this.UltraTabPageControl1.Controls.Add(this.nupWebDisc);
            this.UltraTabPageControl1.Controls.Add(this.btnSavePart);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel11);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel1);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel19);
            this.UltraTabPageControl1.Controls.Add(this.CheckBoxEx9);
            this.UltraTabPageControl1.Controls.Add(this.TextComboBox1);
            this.UltraTabPageControl1.Controls.Add(this.txtMfgPartNum);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel20);
            this.UltraTabPageControl1.Controls.Add(this.chkWebSale);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel10);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel2);
            this.UltraTabPageControl1.Controls.Add(this.TextBoxEx8);
            this.UltraTabPageControl1.Controls.Add(this.UltraCheckEditor1);
            this.UltraTabPageControl1.Controls.Add(this.chkAdders);
            this.UltraTabPageControl1.Controls.Add(this.TextComboBox4);
            this.UltraTabPageControl1.Controls.Add(this.txtPartDescription);
            this.UltraTabPageControl1.Controls.Add(this.NumericUpDownEx1);
            this.UltraTabPageControl1.Controls.Add(this.chkDiscontinued);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel9);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel3);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel21);
            this.UltraTabPageControl1.Controls.Add(this.chkStarters);
            this.UltraTabPageControl1.Controls.Add(this.cboProductCategory);
            this.UltraTabPageControl1.Controls.Add(this.cboUOM);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel6);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel22);
            this.UltraTabPageControl1.Controls.Add(this.CheckBoxEx3);
            this.UltraTabPageControl1.Controls.Add(this.ultraLabel33);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel8);
            this.UltraTabPageControl1.Controls.Add(this.cboPartVendor);
            this.UltraTabPageControl1.Controls.Add(this.TextComboBox5);
            this.UltraTabPageControl1.Controls.Add(this.TextComboBox6);
            this.UltraTabPageControl1.Controls.Add(this.cboPartWebCategory);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel4);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel23);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel25);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel7);
            this.UltraTabPageControl1.Controls.Add(this.cboProductType);
            this.UltraTabPageControl1.Controls.Add(this.TextBoxEx5);
            this.UltraTabPageControl1.Controls.Add(this.TextBoxEx6);
            this.UltraTabPageControl1.Controls.Add(this.cboPartPartsCategory);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel5);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel24);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(860, 621);
            // 
            // ultraComboWarehouse
            // 
            this.ultraComboWarehouse.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.ultraComboWarehouse.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.ultraComboWarehouse.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            this.ultraComboWarehouse.Location = new System.Drawing.Point(509, 526);
            this.ultraComboWarehouse.Name = "ultraComboWarehouse";
            this.ultraComboWarehouse.Size = new System.Drawing.Size(138, 28);
            this.ultraComboWarehouse.TabIndex = 1166;
            this.ultraComboWarehouse.ValueChanged += new System.EventHandler(this.ultraComboWarehouse_ValueChanged);
            // 
            // ultraLabelWarehouse
            // 
            this.ultraLabelWarehouse.Location = new System.Drawing.Point(408, 531);
            this.ultraLabelWarehouse.Name = "ultraLabelWarehouse";
            this.ultraLabelWarehouse.Size = new System.Drawing.Size(70, 15);
            this.ultraLabelWarehouse.TabIndex = 1165;
            this.ultraLabelWarehouse.Text = "Warehouse";
            // 
            // UltraLabel32
            // 
            appearance1.FontData.BoldAsString = "True";
            this.UltraLabel32.Appearance = appearance1;
            this.UltraLabel32.AutoSize = true;
            this.UltraLabel32.Location = new System.Drawing.Point(408, 421);
            this.UltraLabel32.Name = "UltraLabel32";
            this.UltraLabel32.Size = new System.Drawing.Size(140, 21);
            this.UltraLabel32.TabIndex = 1164;
            this.UltraLabel32.Text = "Inventory Options";
            // 
            // chkUseCustomerPrice
            // 
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 7.75f;
            this.chkUseCustomerPrice.Appearance = appearance2;
            this.chkUseCustomerPrice.Location = new System.Drawing.Point(112, 442);
            this.chkUseCustomerPrice.Name = "chkUseCustomerPrice";
            this.chkUseCustomerPrice.Size = new System.Drawing.Size(151, 32);
            this.chkUseCustomerPrice.TabIndex = 1163;
            this.chkUseCustomerPrice.Text = "Use Customer Price When Adding to BOM";
            this.chkUseCustomerPrice.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel31
            // 
            this.UltraLabel31.AutoSize = true;
            this.UltraLabel31.Location = new System.Drawing.Point(407, 553);
            this.UltraLabel31.Name = "UltraLabel31";
            this.UltraLabel31.Size = new System.Drawing.Size(137, 21);
            this.UltraLabel31.TabIndex = 1162;
            this.UltraLabel31.Text = "Add Small Picture";
            // 
            // UltraLabel30
            // 
            this.UltraLabel30.AutoSize = true;
            this.UltraLabel30.Location = new System.Drawing.Point(408, 356);
            this.UltraLabel30.Name = "UltraLabel30";
            this.UltraLabel30.Size = new System.Drawing.Size(137, 21);
            this.UltraLabel30.TabIndex = 1161;
            this.UltraLabel30.Text = "Add Large Picture";
            // 
            // chkIsSerialized
            // 
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 7.75f;
            this.chkIsSerialized.Appearance = appearance3;
            this.chkIsSerialized.Location = new System.Drawing.Point(527, 440);
            this.chkIsSerialized.Name = "chkIsSerialized";
            this.chkIsSerialized.Size = new System.Drawing.Size(128, 21);
            this.chkIsSerialized.TabIndex = 1160;
            this.chkIsSerialized.Text = "Is Serialized";
            this.chkIsSerialized.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel28
            // 
            appearance4.FontData.BoldAsString = "True";
            this.UltraLabel28.Appearance = appearance4;
            this.UltraLabel28.AutoSize = true;
            this.UltraLabel28.Location = new System.Drawing.Point(716, 420);
            this.UltraLabel28.Name = "UltraLabel28";
            this.UltraLabel28.Size = new System.Drawing.Size(107, 21);
            this.UltraLabel28.TabIndex = 1159;
            this.UltraLabel28.Text = "Small Picture";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.AutoSize = false;
            this.txtPartNumber.Location = new System.Drawing.Point(112, 3);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Size = new System.Drawing.Size(259, 19);
            this.txtPartNumber.TabIndex = 0;
            this.txtPartNumber.Leave += new System.EventHandler(this.txtPartNumber_ValueChanged);
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(3, 354);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(41, 21);
            this.UltraLabel15.TabIndex = 1116;
            this.UltraLabel15.Text = "GSA";
            // 
            // txtSmall
            // 
            this.txtSmall.AutoSize = false;
            editorButton1.Key = "Clear";
            editorButton1.Text = "Clear";
            editorButton2.Key = "Browse";
            editorButton2.Text = "Browse";
            editorButton3.Key = "Apply";
            editorButton3.Text = "Apply";
            this.txtSmall.ButtonsRight.Add(editorButton1);
            this.txtSmall.ButtonsRight.Add(editorButton2);
            this.txtSmall.ButtonsRight.Add(editorButton3);
            this.txtSmall.Location = new System.Drawing.Point(509, 548);
            this.txtSmall.Name = "txtSmall";
            this.txtSmall.Size = new System.Drawing.Size(339, 24);
            this.txtSmall.TabIndex = 1157;
            this.txtSmall.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtSmall_EditorButtonClick);
            // 
            // txtGSA
            // 
            this.txtGSA.AutoSize = false;
            this.txtGSA.Location = new System.Drawing.Point(112, 350);
            this.txtGSA.MaskInput = "{currency:9.3}";
            this.txtGSA.Name = "txtGSA";
            this.txtGSA.Size = new System.Drawing.Size(84, 20);
            this.txtGSA.TabIndex = 18;
            this.txtGSA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // smallPic
            // 
            this.smallPic.BorderShadowColor = System.Drawing.Color.Empty;
            this.smallPic.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.smallPic.Location = new System.Drawing.Point(716, 440);
            this.smallPic.Name = "smallPic";
            this.smallPic.Size = new System.Drawing.Size(132, 100);
            this.smallPic.TabIndex = 1156;
            // 
            // txtList
            // 
            this.txtList.AutoSize = false;
            this.txtList.Location = new System.Drawing.Point(271, 308);
            this.txtList.MaskInput = "{currency:9.3}";
            this.txtList.Name = "txtList";
            this.txtList.Size = new System.Drawing.Size(100, 20);
            this.txtList.TabIndex = 10;
            this.txtList.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtList.ValueChanged += new System.EventHandler(this.txtList_ValueChanged);
            // 
            // UltraLabel27
            // 
            appearance5.FontData.BoldAsString = "True";
            this.UltraLabel27.Appearance = appearance5;
            this.UltraLabel27.AutoSize = true;
            this.UltraLabel27.Location = new System.Drawing.Point(407, 3);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(108, 21);
            this.UltraLabel27.TabIndex = 1155;
            this.UltraLabel27.Text = "Large Picture";
            // 
            // nupProfitPerc
            // 
            this.nupProfitPerc.AutoSize = false;
            this.nupProfitPerc.Location = new System.Drawing.Point(271, 371);
            this.nupProfitPerc.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.nupProfitPerc.MaskInput = "{double:-3.2}";
            this.nupProfitPerc.Name = "nupProfitPerc";
            this.nupProfitPerc.Nullable = true;
            this.nupProfitPerc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nupProfitPerc.Size = new System.Drawing.Size(100, 20);
            this.nupProfitPerc.TabIndex = 13;
            this.nupProfitPerc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // UltraLabel39
            // 
            this.UltraLabel39.Location = new System.Drawing.Point(206, 312);
            this.UltraLabel39.Name = "UltraLabel39";
            this.UltraLabel39.Size = new System.Drawing.Size(57, 16);
            this.UltraLabel39.TabIndex = 1114;
            this.UltraLabel39.Text = "List *";
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Location = new System.Drawing.Point(206, 312);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(57, 16);
            this.UltraLabel14.TabIndex = 1114;
            this.UltraLabel14.Text = "List *";
            // 
            // txtLarge
            // 
            this.txtLarge.AutoSize = false;
            editorButton4.Key = "Clear";
            editorButton4.Text = "Clear";
            editorButton5.Key = "Browse";
            editorButton5.Text = "Browse";
            editorButton6.Key = "Apply";
            editorButton6.Text = "Apply";
            this.txtLarge.ButtonsRight.Add(editorButton4);
            this.txtLarge.ButtonsRight.Add(editorButton5);
            this.txtLarge.ButtonsRight.Add(editorButton6);
            this.txtLarge.Location = new System.Drawing.Point(509, 350);
            this.txtLarge.Name = "txtLarge";
            this.txtLarge.Size = new System.Drawing.Size(339, 24);
            this.txtLarge.TabIndex = 1153;
            this.txtLarge.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLarge_EditorButtonClick);
            // 
            // UltraLabel36
            // 
            this.UltraLabel36.Location = new System.Drawing.Point(206, 375);
            this.UltraLabel36.Name = "UltraLabel36";
            this.UltraLabel36.Size = new System.Drawing.Size(59, 16);
            this.UltraLabel36.TabIndex = 1119;
            this.UltraLabel36.Text = "Margin %";
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.Location = new System.Drawing.Point(204, 375);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(59, 16);
            this.UltraLabel16.TabIndex = 1119;
            this.UltraLabel16.Text = "Margin %";
            // 
            // largePic
            // 
            this.largePic.BorderShadowColor = System.Drawing.Color.Empty;
            this.largePic.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.largePic.Location = new System.Drawing.Point(408, 23);
            this.largePic.Name = "largePic";
            this.largePic.Size = new System.Drawing.Size(440, 315);
            this.largePic.TabIndex = 1152;
            // 
            // UltraLabel38
            // 
            this.UltraLabel38.AutoSize = true;
            this.UltraLabel38.Location = new System.Drawing.Point(206, 333);
            this.UltraLabel38.Name = "UltraLabel38";
            this.UltraLabel38.Size = new System.Drawing.Size(71, 21);
            this.UltraLabel38.TabIndex = 1113;
            this.UltraLabel38.Text = "MFG Dis";
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(204, 333);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(71, 21);
            this.UltraLabel13.TabIndex = 1113;
            this.UltraLabel13.Text = "MFG Dis";
            // 
            // txtCubes
            // 
            appearance6.TextHAlignAsString = "Right";
            this.txtCubes.Appearance = appearance6;
            this.txtCubes.AutoSize = false;
            this.txtCubes.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtCubes.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txtCubes.InputMask = "nnnn.nn";
            this.txtCubes.Location = new System.Drawing.Point(112, 392);
            this.txtCubes.Name = "txtCubes";
            this.txtCubes.NonAutoSizeHeight = 0;
            this.txtCubes.Size = new System.Drawing.Size(84, 20);
            this.txtCubes.TabIndex = 20;
            // 
            // TextBoxEx1
            // 
            this.TextBoxEx1.AutoSize = false;
            this.TextBoxEx1.Location = new System.Drawing.Point(271, 413);
            this.TextBoxEx1.MaskInput = "{double:-3.2}";
            this.TextBoxEx1.Name = "TextBoxEx1";
            this.TextBoxEx1.Nullable = true;
            this.TextBoxEx1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.TextBoxEx1.Size = new System.Drawing.Size(100, 20);
            this.TextBoxEx1.TabIndex = 15;
            this.TextBoxEx1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // UltraLabel26
            // 
            this.UltraLabel26.Location = new System.Drawing.Point(3, 396);
            this.UltraLabel26.Name = "UltraLabel26";
            this.UltraLabel26.Size = new System.Drawing.Size(61, 16);
            this.UltraLabel26.TabIndex = 1151;
            this.UltraLabel26.Text = "Cubes/VO";
            // 
            // nupMFGDisc
            // 
            this.nupMFGDisc.AutoSize = false;
            this.nupMFGDisc.Location = new System.Drawing.Point(271, 329);
            this.nupMFGDisc.MaskInput = "{double:-3.2}";
            this.nupMFGDisc.Name = "nupMFGDisc";
            this.nupMFGDisc.Nullable = true;
            this.nupMFGDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nupMFGDisc.Size = new System.Drawing.Size(100, 20);
            this.nupMFGDisc.TabIndex = 11;
            this.nupMFGDisc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.nupMFGDisc.ValueChanged += new System.EventHandler(this.nupMFGDisc_ValueChanged);
            // 
            // chkAssembly
            // 
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 7.75f;
            this.chkAssembly.Appearance = appearance7;
            this.chkAssembly.Location = new System.Drawing.Point(271, 480);
            this.chkAssembly.Name = "chkAssembly";
            this.chkAssembly.Size = new System.Drawing.Size(129, 20);
            this.chkAssembly.TabIndex = 1149;
            this.chkAssembly.Text = "Is Assembly";
            this.chkAssembly.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new System.Drawing.Point(206, 417);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(80, 21);
            this.UltraLabel17.TabIndex = 1121;
            this.UltraLabel17.Text = "Markup %";
            // 
            // chkAutoPartAssembly
            // 
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 7.75f;
            this.chkAutoPartAssembly.Appearance = appearance8;
            this.chkAutoPartAssembly.Location = new System.Drawing.Point(-212, 504);
            this.chkAutoPartAssembly.Name = "chkAutoPartAssembly";
            this.chkAutoPartAssembly.Size = new System.Drawing.Size(148, 20);
            this.chkAutoPartAssembly.TabIndex = 1148;
            this.chkAutoPartAssembly.Text = "Is Auto-Part Assembly";
            this.chkAutoPartAssembly.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.chkAutoPartAssembly.Visible = false;
            // 
            // txtCost
            // 
            this.txtCost.AutoSize = false;
            this.txtCost.Location = new System.Drawing.Point(271, 350);
            this.txtCost.MaskInput = "{currency:9.3}";
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(100, 20);
            this.txtCost.TabIndex = 12;
            this.txtCost.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCost.ValueChanged += new System.EventHandler(this.txtCost_ValueChanged);
            // 
            // nupWeight
            // 
            appearance9.TextHAlignAsString = "Right";
            this.nupWeight.Appearance = appearance9;
            this.nupWeight.AutoSize = false;
            this.nupWeight.Location = new System.Drawing.Point(112, 308);
            this.nupWeight.Name = "nupWeight";
            this.nupWeight.Size = new System.Drawing.Size(84, 20);
            this.nupWeight.TabIndex = 16;
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.Location = new System.Drawing.Point(206, 396);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(57, 16);
            this.UltraLabel18.TabIndex = 1122;
            this.UltraLabel18.Text = "Cust Price";
            // 
            // UltraLabel37
            // 
            this.UltraLabel37.Location = new System.Drawing.Point(206, 354);
            this.UltraLabel37.Name = "UltraLabel37";
            this.UltraLabel37.Size = new System.Drawing.Size(57, 16);
            this.UltraLabel37.TabIndex = 1110;
            this.UltraLabel37.Text = "Cost *";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.Location = new System.Drawing.Point(206, 354);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(57, 16);
            this.UltraLabel12.TabIndex = 1110;
            this.UltraLabel12.Text = "Cost *";
            // 
            // btnNewPart
            // 
            this.btnNewPart.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnNewPart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNewPart.Location = new System.Drawing.Point(265, 545);
            this.btnNewPart.Name = "btnNewPart";
            this.btnNewPart.Padding = new System.Drawing.Size(2, 0);
            this.btnNewPart.ShowFocusRect = false;
            this.btnNewPart.Size = new System.Drawing.Size(50, 22);
            this.btnNewPart.TabIndex = 1146;
            this.btnNewPart.TabStop = false;
            this.btnNewPart.Text = "New";
            this.btnNewPart.Click += new System.EventHandler(this.btnNewPart_Click);
            // 
            // txtCustomerPrice
            // 
            this.txtCustomerPrice.AutoSize = false;
            this.txtCustomerPrice.Location = new System.Drawing.Point(271, 392);
            this.txtCustomerPrice.MaskInput = "{currency:9.3}";
            this.txtCustomerPrice.Name = "txtCustomerPrice";
            this.txtCustomerPrice.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerPrice.TabIndex = 14;
            this.txtCustomerPrice.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCustomerPrice.ValueChanged += new System.EventHandler(this.txtCustomerPrice_ValueChanged);
            // 
            // TextBoxEx10
            // 
            this.TextBoxEx10.Font = new System.Drawing.Font("Tahoma", 7.25f);
            this.TextBoxEx10.Location = new System.Drawing.Point(38, 535);
            this.TextBoxEx10.MaxLength = 128;
            this.TextBoxEx10.Name = "TextBoxEx10";
            this.TextBoxEx10.Size = new System.Drawing.Size(36, 27);
            this.TextBoxEx10.TabIndex = 1071;
            this.TextBoxEx10.Visible = false;
            // 
            // nupWebDisc
            // 
            this.nupWebDisc.AutoSize = false;
            this.nupWebDisc.Location = new System.Drawing.Point(112, 413);
            this.nupWebDisc.MaskInput = "{double:-3.2}";
            this.nupWebDisc.Name = "nupWebDisc";
            this.nupWebDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nupWebDisc.Size = new System.Drawing.Size(84, 20);
            this.nupWebDisc.TabIndex = 21;
            this.nupWebDisc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // btnSavePart
            // 
            this.btnSavePart.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnSavePart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSavePart.Location = new System.Drawing.Point(321, 545);
            this.btnSavePart.Name = "btnSavePart";
            this.btnSavePart.Padding = new System.Drawing.Size(2, 0);
            this.btnSavePart.ShowFocusRect = false;
            this.btnSavePart.Size = new System.Drawing.Size(50, 22);
            this.btnSavePart.TabIndex = 22;
            this.btnSavePart.TabStop = false;
            this.btnSavePart.Text = "Save";
            this.btnSavePart.Click += new System.EventHandler(this.btnSavePart_Click);
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(3, 312);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(68, 21);
            this.UltraLabel11.TabIndex = 1108;
            this.UltraLabel11.Text = "Weight *";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(3, 5);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(120, 21);
            this.UltraLabel1.TabIndex = 1089;
            this.UltraLabel1.Text = "Internal Part # *";
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(3, 417);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(95, 21);
            this.UltraLabel19.TabIndex = 1125;
            this.UltraLabel19.Text = "Web Disc %";
            // 
            // CheckBoxEx9
            // 
            appearance10.FontData.Name = "Tahoma";
            appearance10.FontData.SizeInPoints = 7.75f;
            this.CheckBoxEx9.Appearance = appearance10;
            this.CheckBoxEx9.Location = new System.Drawing.Point(56, 680);
            this.CheckBoxEx9.Name = "CheckBoxEx9";
            this.CheckBoxEx9.Size = new System.Drawing.Size(189, 19);
            this.CheckBoxEx9.TabIndex = 1144;
            this.CheckBoxEx9.Text = "Can Be Supplied By Vendor";
            this.CheckBoxEx9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.CheckBoxEx9.Visible = false;
            // 
            // TextComboBox1
            // 
            this.TextComboBox1.AutoSize = false;
            this.TextComboBox1.Location = new System.Drawing.Point(112, 254);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new System.Drawing.Size(259, 20);
            this.TextComboBox1.TabIndex = 9;
            this.TextComboBox1.ValueChanged += new System.EventHandler(this.TextComboBox1_ValueChanged);
            // 
            // txtMfgPartNum
            // 
            this.txtMfgPartNum.AutoSize = false;
            this.txtMfgPartNum.Location = new System.Drawing.Point(112, 23);
            this.txtMfgPartNum.Name = "txtMfgPartNum";
            this.txtMfgPartNum.Size = new System.Drawing.Size(259, 19);
            this.txtMfgPartNum.TabIndex = 1;
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.Location = new System.Drawing.Point(3, 333);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(61, 16);
            this.UltraLabel20.TabIndex = 1126;
            this.UltraLabel20.Text = "Manhours";
            // 
            // chkWebSale
            // 
            appearance11.FontData.Name = "Tahoma";
            appearance11.FontData.SizeInPoints = 7.75f;
            this.chkWebSale.Appearance = appearance11;
            this.chkWebSale.Location = new System.Drawing.Point(112, 473);
            this.chkWebSale.Name = "chkWebSale";
            this.chkWebSale.Size = new System.Drawing.Size(151, 20);
            this.chkWebSale.TabIndex = 1143;
            this.chkWebSale.Text = "Sell Via My Web Portal";
            this.chkWebSale.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(3, 257);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(98, 21);
            this.UltraLabel10.TabIndex = 1106;
            this.UltraLabel10.Text = "Product Line";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(3, 25);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(101, 21);
            this.UltraLabel2.TabIndex = 1091;
            this.UltraLabel2.Text = "MFG Part # *";
            // 
            // TextBoxEx8
            // 
            appearance12.TextHAlignAsString = "Right";
            this.TextBoxEx8.Appearance = appearance12;
            this.TextBoxEx8.AutoSize = false;
            this.TextBoxEx8.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.TextBoxEx8.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.TextBoxEx8.InputMask = "nnnn.nn";
            this.TextBoxEx8.Location = new System.Drawing.Point(112, 329);
            this.TextBoxEx8.Name = "TextBoxEx8";
            this.TextBoxEx8.NonAutoSizeHeight = 0;
            this.TextBoxEx8.Size = new System.Drawing.Size(84, 20);
            this.TextBoxEx8.TabIndex = 17;
            // 
            // UltraCheckEditor1
            // 
            appearance13.FontData.Name = "Tahoma";
            appearance13.FontData.SizeInPoints = 7.75f;
            this.UltraCheckEditor1.Appearance = appearance13;
            this.UltraCheckEditor1.Location = new System.Drawing.Point(271, 460);
            this.UltraCheckEditor1.Name = "UltraCheckEditor1";
            this.UltraCheckEditor1.Size = new System.Drawing.Size(128, 21);
            this.UltraCheckEditor1.TabIndex = 1142;
            this.UltraCheckEditor1.Text = "Kit Adder";
            this.UltraCheckEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkAdders
            // 
            appearance14.FontData.Name = "Tahoma";
            appearance14.FontData.SizeInPoints = 7.75f;
            this.chkAdders.Appearance = appearance14;
            this.chkAdders.Location = new System.Drawing.Point(271, 460);
            this.chkAdders.Name = "chkAdders";
            this.chkAdders.Size = new System.Drawing.Size(128, 21);
            this.chkAdders.TabIndex = 1142;
            this.chkAdders.Text = "Kit Adder";
            this.chkAdders.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // TextComboBox4
            // 
            this.TextComboBox4.AutoSize = false;
            this.TextComboBox4.Location = new System.Drawing.Point(112, 232);
            this.TextComboBox4.Name = "TextComboBox4";
            this.TextComboBox4.Size = new System.Drawing.Size(259, 20);
            this.TextComboBox4.TabIndex = 8;
            // 
            // txtPartDescription
            // 
            this.txtPartDescription.AutoSize = false;
            this.txtPartDescription.Location = new System.Drawing.Point(112, 43);
            this.txtPartDescription.Multiline = true;
            this.txtPartDescription.Name = "txtPartDescription";
            this.txtPartDescription.Size = new System.Drawing.Size(259, 69);
            this.txtPartDescription.TabIndex = 2;
            // 
            // NumericUpDownEx1
            // 
            this.NumericUpDownEx1.AutoSize = false;
            this.NumericUpDownEx1.Location = new System.Drawing.Point(112, 371);
            this.NumericUpDownEx1.MaskInput = "nnn.nn";
            this.NumericUpDownEx1.Name = "NumericUpDownEx1";
            this.NumericUpDownEx1.Nullable = true;
            this.NumericUpDownEx1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.NumericUpDownEx1.Size = new System.Drawing.Size(84, 20);
            this.NumericUpDownEx1.TabIndex = 19;
            this.NumericUpDownEx1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.NumericUpDownEx1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkDiscontinued
            // 
            appearance15.FontData.Name = "Tahoma";
            appearance15.FontData.SizeInPoints = 7.75f;
            this.chkDiscontinued.Appearance = appearance15;
            this.chkDiscontinued.Location = new System.Drawing.Point(271, 499);
            this.chkDiscontinued.Name = "chkDiscontinued";
            this.chkDiscontinued.Size = new System.Drawing.Size(128, 21);
            this.chkDiscontinued.TabIndex = 1141;
            this.chkDiscontinued.Text = "Discontinued";
            this.chkDiscontinued.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(3, 235);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(103, 21);
            this.UltraLabel9.TabIndex = 1104;
            this.UltraLabel9.Text = "Manufacturer";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(3, 45);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(99, 21);
            this.UltraLabel3.TabIndex = 1093;
            this.UltraLabel3.Text = "Description *";
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(3, 375);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(72, 21);
            this.UltraLabel21.TabIndex = 1129;
            this.UltraLabel21.Text = "Factor %";
            // 
            // chkStarters
            // 
            appearance16.FontData.Name = "Tahoma";
            appearance16.FontData.SizeInPoints = 7.75f;
            this.chkStarters.Appearance = appearance16;
            this.chkStarters.Location = new System.Drawing.Point(271, 441);
            this.chkStarters.Name = "chkStarters";
            this.chkStarters.Size = new System.Drawing.Size(128, 21);
            this.chkStarters.TabIndex = 1140;
            this.chkStarters.Text = "Kit Starter";
            this.chkStarters.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboProductCategory
            // 
            this.cboProductCategory.AutoSize = false;
            this.cboProductCategory.Location = new System.Drawing.Point(112, 276);
            this.cboProductCategory.Name = "cboProductCategory";
            this.cboProductCategory.Size = new System.Drawing.Size(259, 20);
            this.cboProductCategory.TabIndex = 7;
            // 
            // cboUOM
            // 
            this.cboUOM.AutoSize = false;
            this.cboUOM.Location = new System.Drawing.Point(112, 177);
            this.cboUOM.Name = "cboUOM";
            this.cboUOM.Size = new System.Drawing.Size(259, 20);
            this.cboUOM.TabIndex = 7;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(3, 116);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(65, 21);
            this.UltraLabel6.TabIndex = 1094;
            this.UltraLabel6.Text = "Vendor*";
            // 
            // UltraLabel22
            // 
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new System.Drawing.Point(408, 466);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(118, 21);
            this.UltraLabel22.TabIndex = 1130;
            this.UltraLabel22.Text = "Purchase UOM";
            // 
            // CheckBoxEx3
            // 
            appearance17.FontData.Name = "Tahoma";
            appearance17.FontData.SizeInPoints = 7.75f;
            this.CheckBoxEx3.Appearance = appearance17;
            this.CheckBoxEx3.Location = new System.Drawing.Point(408, 441);
            this.CheckBoxEx3.Name = "CheckBoxEx3";
            this.CheckBoxEx3.Size = new System.Drawing.Size(128, 20);
            this.CheckBoxEx3.TabIndex = 1138;
            this.CheckBoxEx3.Text = "Inventoried Item";
            this.CheckBoxEx3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.AutoSize = true;
            this.ultraLabel33.Location = new System.Drawing.Point(3, 279);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(134, 21);
            this.ultraLabel33.TabIndex = 1102;
            this.ultraLabel33.Text = "Product Category";
            this.ultraLabel33.Click += new System.EventHandler(this.ultraLabel33_Click);
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(3, 180);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(133, 21);
            this.UltraLabel8.TabIndex = 1102;
            this.UltraLabel8.Text = "Unit of Measure *";
            // 
            // cboPartVendor
            // 
            this.cboPartVendor.AutoSize = false;
            this.cboPartVendor.Location = new System.Drawing.Point(112, 113);
            this.cboPartVendor.Name = "cboPartVendor";
            this.cboPartVendor.Size = new System.Drawing.Size(259, 20);
            this.cboPartVendor.TabIndex = 3;
            // 
            // TextComboBox5
            // 
            this.TextComboBox5.AutoSize = false;
            this.TextComboBox5.Location = new System.Drawing.Point(509, 461);
            this.TextComboBox5.Name = "TextComboBox5";
            this.TextComboBox5.Size = new System.Drawing.Size(138, 20);
            this.TextComboBox5.TabIndex = 21;
            // 
            // TextComboBox6
            // 
            this.TextComboBox6.AutoSize = false;
            this.TextComboBox6.Location = new System.Drawing.Point(51, 702);
            this.TextComboBox6.Name = "TextComboBox6";
            this.TextComboBox6.Size = new System.Drawing.Size(206, 20);
            this.TextComboBox6.TabIndex = 24;
            this.TextComboBox6.Visible = false;
            // 
            // cboPartWebCategory
            // 
            this.cboPartWebCategory.AutoSize = false;
            this.cboPartWebCategory.Location = new System.Drawing.Point(112, 210);
            this.cboPartWebCategory.Name = "cboPartWebCategory";
            this.cboPartWebCategory.Size = new System.Drawing.Size(259, 20);
            this.cboPartWebCategory.TabIndex = 6;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(3, 137);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(114, 21);
            this.UltraLabel4.TabIndex = 1096;
            this.UltraLabel4.Text = "Product Type *";
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new System.Drawing.Point(408, 487);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(106, 21);
            this.UltraLabel23.TabIndex = 1132;
            this.UltraLabel23.Text = "UOM Convert";
            // 
            // UltraLabel25
            // 
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
            this.UltraLabel25.Appearance = appearance18;
            this.UltraLabel25.Location = new System.Drawing.Point(6, 705);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(43, 16);
            this.UltraLabel25.TabIndex = 1136;
            this.UltraLabel25.Text = "Vendor";
            this.UltraLabel25.UseAppStyling = false;
            this.UltraLabel25.Visible = false;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(3, 213);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(111, 21);
            this.UltraLabel7.TabIndex = 1100;
            this.UltraLabel7.Text = "Web Category";
            // 
            // cboProductType
            // 
            this.cboProductType.AutoSize = false;
            this.cboProductType.Location = new System.Drawing.Point(112, 134);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new System.Drawing.Size(259, 20);
            this.cboProductType.TabIndex = 4;
            // 
            // TextBoxEx5
            // 
            appearance19.TextHAlignAsString = "Right";
            this.TextBoxEx5.Appearance = appearance19;
            this.TextBoxEx5.AutoSize = false;
            this.TextBoxEx5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.TextBoxEx5.InputMask = "{double:-4.2}";
            this.TextBoxEx5.Location = new System.Drawing.Point(509, 482);
            this.TextBoxEx5.Name = "TextBoxEx5";
            this.TextBoxEx5.NonAutoSizeHeight = 0;
            this.TextBoxEx5.Size = new System.Drawing.Size(138, 20);
            this.TextBoxEx5.TabIndex = 22;
            this.TextBoxEx5.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.TextBoxEx5.Text = "0.00";
            // 
            // TextBoxEx6
            // 
            this.TextBoxEx6.AutoSize = false;
            this.TextBoxEx6.Location = new System.Drawing.Point(509, 503);
            this.TextBoxEx6.MaskInput = "{currency:9.3}";
            this.TextBoxEx6.Name = "TextBoxEx6";
            this.TextBoxEx6.Size = new System.Drawing.Size(138, 22);
            this.TextBoxEx6.TabIndex = 23;
            // 
            // cboPartPartsCategory
            // 
            this.cboPartPartsCategory.AutoSize = false;
            this.cboPartPartsCategory.Location = new System.Drawing.Point(112, 155);
            this.cboPartPartsCategory.Name = "cboPartPartsCategory";
            this.cboPartPartsCategory.Size = new System.Drawing.Size(259, 20);
            this.cboPartPartsCategory.TabIndex = 5;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(3, 158);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(118, 21);
            this.UltraLabel5.TabIndex = 1098;
            this.UltraLabel5.Text = "Part Category *";
            // 
            // UltraLabel24
            // 
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new System.Drawing.Point(408, 509);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(86, 21);
            this.UltraLabel24.TabIndex = 1134;
            this.UltraLabel24.Text = "UOM Price";
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.Panel1);
            this.UltraTabPageControl2.Enabled = false;
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(860, 573);
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(860, 573);
            this.Panel1.TabIndex = 0;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance20.Image = mirevik.My.Resources.Resources.Search_ico_8;
            this.UltraButton1.Appearance = appearance20;
            this.UltraButton1.Location = new System.Drawing.Point(807, 33);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(27, 26);
            this.UltraButton1.TabIndex = 0;
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Controls.Add(this.Panel3);
            this.UltraTabPageControl3.Enabled = false;
            this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(860, 573);
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Panel2);
            this.Panel3.Controls.Add(this.UltraSplitter1);
            this.Panel3.Controls.Add(this.Panel4);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(860, 573);
            this.Panel3.TabIndex = 2;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.UltraButton2);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(860, 334);
            this.Panel2.TabIndex = 1;
            // 
            // UltraButton2
            // 
            this.UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance21.Image = mirevik.My.Resources.Resources.Search_ico_8;
            this.UltraButton2.Appearance = appearance21;
            this.UltraButton2.Location = new System.Drawing.Point(807, 33);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(27, 26);
            this.UltraButton2.TabIndex = 0;
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 334);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 0;
            this.UltraSplitter1.Size = new System.Drawing.Size(860, 6);
            this.UltraSplitter1.TabIndex = 2;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.pnlCalcParts);
            this.Panel4.Controls.Add(this.UltraLabel29);
            this.Panel4.Controls.Add(this.UltraSplitter2);
            this.Panel4.Controls.Add(this.Panel5);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel4.Location = new System.Drawing.Point(0, 340);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(860, 233);
            this.Panel4.TabIndex = 3;
            // 
            // pnlCalcParts
            // 
            this.pnlCalcParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalcParts.Location = new System.Drawing.Point(286, 16);
            this.pnlCalcParts.Name = "pnlCalcParts";
            this.pnlCalcParts.Size = new System.Drawing.Size(574, 217);
            this.pnlCalcParts.TabIndex = 3;
            // 
            // UltraLabel29
            // 
            this.UltraLabel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraLabel29.Location = new System.Drawing.Point(286, 0);
            this.UltraLabel29.Name = "UltraLabel29";
            this.UltraLabel29.Size = new System.Drawing.Size(574, 16);
            this.UltraLabel29.TabIndex = 4;
            this.UltraLabel29.Text = "Calculate on Parts Listed Here Only";
            // 
            // UltraSplitter2
            // 
            this.UltraSplitter2.Location = new System.Drawing.Point(280, 0);
            this.UltraSplitter2.Name = "UltraSplitter2";
            this.UltraSplitter2.RestoreExtent = 0;
            this.UltraSplitter2.Size = new System.Drawing.Size(6, 233);
            this.UltraSplitter2.TabIndex = 2;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.pnlProductTypesGrid);
            this.Panel5.Controls.Add(this.cboAssociatedProductTypes);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(280, 233);
            this.Panel5.TabIndex = 1;
            // 
            // pnlProductTypesGrid
            // 
            this.pnlProductTypesGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlProductTypesGrid.Location = new System.Drawing.Point(4, 29);
            this.pnlProductTypesGrid.Name = "pnlProductTypesGrid";
            this.pnlProductTypesGrid.Size = new System.Drawing.Size(272, 200);
            this.pnlProductTypesGrid.TabIndex = 1;
            // 
            // cboAssociatedProductTypes
            // 
            editorButton7.Text = "Add";
            this.cboAssociatedProductTypes.ButtonsRight.Add(editorButton7);
            this.cboAssociatedProductTypes.Location = new System.Drawing.Point(5, 3);
            this.cboAssociatedProductTypes.Name = "cboAssociatedProductTypes";
            this.cboAssociatedProductTypes.NullText = "Add Product Types Here";
            this.cboAssociatedProductTypes.Size = new System.Drawing.Size(271, 28);
            this.cboAssociatedProductTypes.TabIndex = 0;
            this.cboAssociatedProductTypes.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboAssociatedProductTypes_EditorButtonClick);
            // 
            // LoadPicLarge
            // 
            this.LoadPicLarge.Filter = "JPEG Files|*.jpg";
            // 
            // LoadPicSmall
            // 
            this.LoadPicSmall.Filter = "JPEG Files|*.jpg";
            // 
            // UltraTabControl1
            // 
            this.UltraTabControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl2);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl3);
            this.UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(864, 652);
            this.UltraTabControl1.TabIndex = 1148;
            this.UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Part Information";
            ultraTab2.Key = "Replace";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Alternative Parts";
            ultraTab3.Key = "Associate";
            ultraTab3.TabPage = this.UltraTabPageControl3;
            ultraTab3.Text = "Associated Parts";
            ultraTab3.Visible = false;
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2, ultraTab3 });
            this.UltraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.UltraTabControl1_SelectedTabChanging);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(860, 621);
            // InitializeComponent
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraTabControl1);
            this.Name = "ctlNewEditPart";
            this.Size = new System.Drawing.Size(864, 652);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraComboWarehouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkUseCustomerPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsSerialized).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPartNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSmall).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGSA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtList).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupProfitPerc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLarge).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGDisc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAssembly).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAutoPartAssembly).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCustomerPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupWebDisc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMfgPartNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkWebSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAdders).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPartDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDownEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDiscontinued).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStarters).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboUOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartWebCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEx6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartPartsCategory).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.UltraTabPageControl3.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboAssociatedProductTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTabControl1).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
