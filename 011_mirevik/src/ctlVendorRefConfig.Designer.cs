using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlVendorRefConfig : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        internal UltraComboEditor cboCorporateDivision;
        internal UltraLabel UltraLabel1;
        internal UltraComboEditor cboOtherDivisions;
        internal UltraLabel lblOtherDivisions;
        internal UltraCheckEditor chkHideOpts;
        internal UltraButton btnImport;
        internal UltraComboEditor cboGridProductLine;
        internal UltraComboEditor cboGridManufacturer;
        internal UltraLabel UltraLabel3;
        internal UltraComboEditor cboProductLine;
        internal UltraLabel UltraLabel2;
        internal UltraComboEditor cboManufacturer;
        internal UltraButton UltraButton3;
        internal UltraLabel UltraLabel18;
        internal UltraNumericEditor nupMFGCodeMarkup;
        internal UltraLabel UltraLabel17;
        internal Panel Panel2;
        internal Panel Panel1;
        internal UltraNumericEditor nupMFGCodeCustDisc;
        internal UltraLabel UltraLabel16;
        internal UltraButton UltraButton2;
        internal UltraButton UltraButton8;
        internal UltraNumericEditor nupMFGCodeMargin;
        internal UltraNumericEditor nupMFGDisc;
        internal UltraLabel UltraLabel15;
        internal UltraLabel UltraLabel14;
        internal UltraComboEditor cboMFGCodeVendor;
        internal UltraLabel UltraLabel13;
        internal UltraComboEditor cboMFGCategory;
        internal UltraLabel UltraLabel12;
        internal UltraComboEditor cboMFGCodeProductType;
        internal UltraLabel UltraLabel10;
        internal UltraComboEditor cboMFGCodeUOM;
        internal UltraTextEditor txtVendorRef;
        internal UltraLabel UltraLabel7;
        internal Panel pnlMFGCodesConfig;
        internal Panel pnlMFGCodes;
        internal UltraSplitter UltraSplitter1;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            cboCorporateDivision = new UltraComboEditor();
            cboCorporateDivision.SelectionChanged += new EventHandler(cboCorporateDivision_SelectionChanged);
            UltraLabel1 = new UltraLabel();
            cboOtherDivisions = new UltraComboEditor();
            lblOtherDivisions = new UltraLabel();
            chkHideOpts = new UltraCheckEditor();
            btnImport = new UltraButton();
            btnImport.Click += new EventHandler(btnImport_Click);
            cboGridProductLine = new UltraComboEditor();
            cboGridManufacturer = new UltraComboEditor();
            UltraLabel3 = new UltraLabel();
            cboProductLine = new UltraComboEditor();
            UltraLabel2 = new UltraLabel();
            cboManufacturer = new UltraComboEditor();
            UltraButton3 = new UltraButton();
            UltraButton3.Click += new EventHandler(UltraButton3_Click);
            UltraLabel18 = new UltraLabel();
            nupMFGCodeMarkup = new UltraNumericEditor();
            UltraLabel17 = new UltraLabel();
            Panel2 = new Panel();
            Panel1 = new Panel();
            nupMFGCodeCustDisc = new UltraNumericEditor();
            UltraLabel16 = new UltraLabel();
            UltraButton2 = new UltraButton();
            UltraButton2.Click += new EventHandler(UltraButton2_Click);
            UltraButton8 = new UltraButton();
            UltraButton8.Click += new EventHandler(UltraButton8_Click);
            nupMFGCodeMargin = new UltraNumericEditor();
            nupMFGDisc = new UltraNumericEditor();
            UltraLabel15 = new UltraLabel();
            UltraLabel14 = new UltraLabel();
            cboMFGCodeVendor = new UltraComboEditor();
            UltraLabel13 = new UltraLabel();
            cboMFGCategory = new UltraComboEditor();
            UltraLabel12 = new UltraLabel();
            cboMFGCodeProductType = new UltraComboEditor();
            UltraLabel10 = new UltraLabel();
            cboMFGCodeUOM = new UltraComboEditor();
            txtVendorRef = new UltraTextEditor();
            txtVendorRef.Leave += new EventHandler(txtMFGCode_Leave);
            UltraLabel7 = new UltraLabel();
            pnlMFGCodesConfig = new Panel();
            pnlMFGCodes = new Panel();
            UltraSplitter1 = new UltraSplitter();
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOtherDivisions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHideOpts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridProductLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProductLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nupMFGCodeMarkup).BeginInit();
            Panel2.SuspendLayout();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nupMFGCodeCustDisc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nupMFGCodeMargin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nupMFGDisc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCodeVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCodeProductType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCodeUOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtVendorRef).BeginInit();
            pnlMFGCodes.SuspendLayout();
            SuspendLayout();
            // 
            // cboCorporateDivision
            // 
            cboCorporateDivision.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCorporateDivision.AutoSize = false;
            cboCorporateDivision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboCorporateDivision.Font = new Font("Tahoma", 8F);
            cboCorporateDivision.Location = new Point(770, 4);
            cboCorporateDivision.Name = "cboCorporateDivision";
            cboCorporateDivision.Size = new Size(184, 20);
            cboCorporateDivision.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            UltraLabel1.Location = new Point(651, 8);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(110, 14);
            UltraLabel1.TabIndex = 1132;
            UltraLabel1.Text = "Corporate Division";
            // 
            // cboOtherDivisions
            // 
            cboOtherDivisions.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboOtherDivisions.AutoSize = false;
            cboOtherDivisions.CheckedListSettings.CheckBoxStyle = CheckStyle.CheckBox;
            cboOtherDivisions.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
            cboOtherDivisions.CheckedListSettings.ListSeparator = "@";
            cboOtherDivisions.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboOtherDivisions.Font = new Font("Tahoma", 8F);
            cboOtherDivisions.Location = new Point(129, 304);
            cboOtherDivisions.Name = "cboOtherDivisions";
            cboOtherDivisions.Size = new Size(184, 20);
            cboOtherDivisions.TabIndex = 1146;
            // 
            // lblOtherDivisions
            // 
            lblOtherDivisions.Location = new Point(129, 285);
            lblOtherDivisions.Name = "lblOtherDivisions";
            lblOtherDivisions.Size = new Size(181, 15);
            lblOtherDivisions.TabIndex = 1147;
            lblOtherDivisions.Text = "Also add to these Corp Division(s)";
            // 
            // chkHideOpts
            // 
            chkHideOpts.Location = new Point(131, 262);
            chkHideOpts.Name = "chkHideOpts";
            chkHideOpts.Size = new Size(157, 18);
            chkHideOpts.TabIndex = 1145;
            chkHideOpts.Text = "Hide Options on Quote";
            // 
            // btnImport
            // 
            {
                
                btnImport.Appearance.FontData.Name = "Tahoma";
                btnImport.Appearance.FontData.SizeInPoints = 7.75F;

                btnImport.ImageSize = new Size(11, 11);
                btnImport.Location = new Point(266, 166);
                btnImport.Name = "btnImport";
                btnImport.Size = new Size(47, 22);
                btnImport.TabIndex = 1144;
                btnImport.Text = "Import";
            }
            // 
            // cboGridProductLine
            // 
            cboGridProductLine.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboGridProductLine.AutoSize = false;
            cboGridProductLine.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboGridProductLine.Font = new Font("Tahoma", 8F);
            cboGridProductLine.Location = new Point(383, 399);
            cboGridProductLine.Name = "cboGridProductLine";
            cboGridProductLine.Size = new Size(157, 20);
            cboGridProductLine.TabIndex = 1138;
            // 
            // cboGridManufacturer
            // 
            cboGridManufacturer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboGridManufacturer.AutoSize = false;
            cboGridManufacturer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboGridManufacturer.Font = new Font("Tahoma", 8F);
            cboGridManufacturer.Location = new Point(383, 376);
            cboGridManufacturer.Name = "cboGridManufacturer";
            cboGridManufacturer.Size = new Size(157, 20);
            cboGridManufacturer.TabIndex = 1137;
            // 
            // UltraLabel3
            // 
            UltraLabel3.Location = new Point(10, 147);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(114, 15);
            UltraLabel3.TabIndex = 1136;
            UltraLabel3.Text = "Prod Line";
            // 
            // cboProductLine
            // 
            cboProductLine.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboProductLine.AutoSize = false;
            cboProductLine.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboProductLine.Font = new Font("Tahoma", 8F);
            cboProductLine.Location = new Point(129, 144);
            cboProductLine.Name = "cboProductLine";
            cboProductLine.Size = new Size(184, 20);
            cboProductLine.TabIndex = 7;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new Point(10, 124);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(114, 15);
            UltraLabel2.TabIndex = 1134;
            UltraLabel2.Text = "Manufacturer";
            // 
            // cboManufacturer
            // 
            cboManufacturer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboManufacturer.AutoSize = false;
            cboManufacturer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboManufacturer.Font = new Font("Tahoma", 8F);
            cboManufacturer.Location = new Point(129, 121);
            cboManufacturer.Name = "cboManufacturer";
            cboManufacturer.Size = new Size(184, 20);
            cboManufacturer.TabIndex = 6;
            // 
            // UltraButton3
            // 
            {
                
                UltraButton3.Appearance.FontData.Name = "Tahoma";
                UltraButton3.Appearance.FontData.SizeInPoints = 7.75F;

                UltraButton3.ImageSize = new Size(11, 11);
                UltraButton3.Location = new Point(193, 330);
                UltraButton3.Name = "UltraButton3";
                UltraButton3.Size = new Size(44, 22);
                UltraButton3.TabIndex = 14;
                UltraButton3.Text = "Delete";
            }
            // 
            // UltraLabel18
            // 
            UltraLabel18.Location = new Point(10, 239);
            UltraLabel18.Name = "UltraLabel18";
            UltraLabel18.Size = new Size(99, 15);
            UltraLabel18.TabIndex = 1129;
            UltraLabel18.Text = "Markup";
            // 
            // nupMFGCodeMarkup
            // 
            {
                nupMFGCodeMarkup.AutoSize = false;
                StateEditorButton argEditorButton = new StateEditorButton();
                nupMFGCodeMarkup.ButtonsRight.Add(argEditorButton);
                nupMFGCodeMarkup.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                nupMFGCodeMarkup.Font = new Font("Tahoma", 8F);
                nupMFGCodeMarkup.Location = new Point(129, 236);
                nupMFGCodeMarkup.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                nupMFGCodeMarkup.MaskInput = "{double:-3.2}";
                nupMFGCodeMarkup.Name = "nupMFGCodeMarkup";
                nupMFGCodeMarkup.Nullable = true;
                nupMFGCodeMarkup.NumericType = NumericType.Double;
                nupMFGCodeMarkup.Size = new Size(103, 20);
                nupMFGCodeMarkup.TabIndex = 11;
                nupMFGCodeMarkup.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            }
            // 
            // UltraLabel17
            // 
            UltraLabel17.Location = new Point(10, 193);
            UltraLabel17.Name = "UltraLabel17";
            UltraLabel17.Size = new Size(116, 15);
            UltraLabel17.TabIndex = 7;
            UltraLabel17.Text = "Cust Disc";
            // 
            // Panel2
            // 
            Panel2.Controls.Add(cboCorporateDivision);
            Panel2.Controls.Add(UltraLabel1);
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(960, 27);
            Panel2.TabIndex = 1154;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(cboOtherDivisions);
            Panel1.Controls.Add(lblOtherDivisions);
            Panel1.Controls.Add(chkHideOpts);
            Panel1.Controls.Add(btnImport);
            Panel1.Controls.Add(cboGridProductLine);
            Panel1.Controls.Add(cboGridManufacturer);
            Panel1.Controls.Add(UltraLabel3);
            Panel1.Controls.Add(cboProductLine);
            Panel1.Controls.Add(UltraLabel2);
            Panel1.Controls.Add(cboManufacturer);
            Panel1.Controls.Add(UltraButton3);
            Panel1.Controls.Add(UltraLabel18);
            Panel1.Controls.Add(nupMFGCodeMarkup);
            Panel1.Controls.Add(UltraLabel17);
            Panel1.Controls.Add(nupMFGCodeCustDisc);
            Panel1.Controls.Add(UltraLabel16);
            Panel1.Controls.Add(UltraButton2);
            Panel1.Controls.Add(UltraButton8);
            Panel1.Controls.Add(nupMFGCodeMargin);
            Panel1.Controls.Add(nupMFGDisc);
            Panel1.Controls.Add(UltraLabel15);
            Panel1.Controls.Add(UltraLabel14);
            Panel1.Controls.Add(cboMFGCodeVendor);
            Panel1.Controls.Add(UltraLabel13);
            Panel1.Controls.Add(cboMFGCategory);
            Panel1.Controls.Add(UltraLabel12);
            Panel1.Controls.Add(cboMFGCodeProductType);
            Panel1.Controls.Add(UltraLabel10);
            Panel1.Controls.Add(cboMFGCodeUOM);
            Panel1.Controls.Add(txtVendorRef);
            Panel1.Controls.Add(UltraLabel7);
            Panel1.Dock = DockStyle.Right;
            Panel1.Location = new Point(641, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(319, 608);
            Panel1.TabIndex = 0;
            // 
            // nupMFGCodeCustDisc
            // 
            {
                nupMFGCodeCustDisc.AutoSize = false;
                StateEditorButton argEditorButton1 = new StateEditorButton();
                nupMFGCodeCustDisc.ButtonsRight.Add(argEditorButton1);
                nupMFGCodeCustDisc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                nupMFGCodeCustDisc.Font = new Font("Tahoma", 8F);
                nupMFGCodeCustDisc.Location = new Point(129, 190);
                nupMFGCodeCustDisc.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                nupMFGCodeCustDisc.MaskInput = "{double:-3.2}";
                nupMFGCodeCustDisc.Name = "nupMFGCodeCustDisc";
                nupMFGCodeCustDisc.Nullable = true;
                nupMFGCodeCustDisc.NumericType = NumericType.Double;
                nupMFGCodeCustDisc.Size = new Size(103, 20);
                nupMFGCodeCustDisc.TabIndex = 9;
                nupMFGCodeCustDisc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            }
            // 
            // UltraLabel16
            // 
            UltraLabel16.Location = new Point(10, 216);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new Size(95, 15);
            UltraLabel16.TabIndex = 1125;
            UltraLabel16.Text = "Margin";
            // 
            // UltraButton2
            // 
            {
                
                UltraButton2.Appearance.FontData.Name = "Tahoma";
                UltraButton2.Appearance.FontData.SizeInPoints = 7.75F;

                UltraButton2.ImageSize = new Size(11, 11);
                UltraButton2.Location = new Point(239, 330);
                UltraButton2.Name = "UltraButton2";
                UltraButton2.Size = new Size(36, 22);
                UltraButton2.TabIndex = 13;
                UltraButton2.Text = "New";
            }
            // 
            // UltraButton8
            // 
            {
                
                UltraButton8.Appearance.FontData.Name = "Tahoma";
                UltraButton8.Appearance.FontData.SizeInPoints = 7.75F;

                UltraButton8.ImageSize = new Size(11, 11);
                UltraButton8.Location = new Point(277, 330);
                UltraButton8.Name = "UltraButton8";
                UltraButton8.Size = new Size(36, 22);
                UltraButton8.TabIndex = 12;
                UltraButton8.Text = "Save";
            }
            // 
            // nupMFGCodeMargin
            // 
            {
                nupMFGCodeMargin.AutoSize = false;
                StateEditorButton argEditorButton2 = new StateEditorButton();
                nupMFGCodeMargin.ButtonsRight.Add(argEditorButton2);
                nupMFGCodeMargin.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                nupMFGCodeMargin.Font = new Font("Tahoma", 8F);
                nupMFGCodeMargin.Location = new Point(129, 213);
                nupMFGCodeMargin.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                nupMFGCodeMargin.MaskInput = "{double:-3.2}";
                nupMFGCodeMargin.Name = "nupMFGCodeMargin";
                nupMFGCodeMargin.Nullable = true;
                nupMFGCodeMargin.NumericType = NumericType.Double;
                nupMFGCodeMargin.Size = new Size(103, 20);
                nupMFGCodeMargin.TabIndex = 10;
                nupMFGCodeMargin.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            }
            // 
            // nupMFGDisc
            // 
            {
                nupMFGDisc.AutoSize = false;
                nupMFGDisc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
                nupMFGDisc.Font = new Font("Tahoma", 8F);
                nupMFGDisc.Location = new Point(129, 167);
                nupMFGDisc.MaskInput = "{double:-3.4}";
                nupMFGDisc.Name = "nupMFGDisc";
                nupMFGDisc.Nullable = true;
                nupMFGDisc.NumericType = NumericType.Double;
                nupMFGDisc.Size = new Size(103, 20);
                nupMFGDisc.TabIndex = 8;
                nupMFGDisc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            }
            // 
            // UltraLabel15
            // 
            UltraLabel15.AutoSize = true;
            UltraLabel15.Location = new Point(10, 170);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new Size(54, 14);
            UltraLabel15.TabIndex = 1115;
            UltraLabel15.Text = "MFG Disc";
            // 
            // UltraLabel14
            // 
            UltraLabel14.Location = new Point(10, 101);
            UltraLabel14.Name = "UltraLabel14";
            UltraLabel14.Size = new Size(110, 15);
            UltraLabel14.TabIndex = 9;
            UltraLabel14.Text = "Vendor";
            // 
            // cboMFGCodeVendor
            // 
            cboMFGCodeVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMFGCodeVendor.AutoSize = false;
            cboMFGCodeVendor.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            cboMFGCodeVendor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboMFGCodeVendor.Font = new Font("Tahoma", 8F);
            cboMFGCodeVendor.Location = new Point(129, 98);
            cboMFGCodeVendor.Name = "cboMFGCodeVendor";
            cboMFGCodeVendor.Size = new Size(184, 20);
            cboMFGCodeVendor.TabIndex = 5;
            // 
            // UltraLabel13
            // 
            UltraLabel13.Location = new Point(10, 78);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new Size(110, 15);
            UltraLabel13.TabIndex = 7;
            UltraLabel13.Text = "Category";
            // 
            // cboMFGCategory
            // 
            cboMFGCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMFGCategory.AutoSize = false;
            cboMFGCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboMFGCategory.Font = new Font("Tahoma", 8F);
            cboMFGCategory.Location = new Point(129, 75);
            cboMFGCategory.Name = "cboMFGCategory";
            cboMFGCategory.Size = new Size(184, 20);
            cboMFGCategory.TabIndex = 4;
            // 
            // UltraLabel12
            // 
            UltraLabel12.Location = new Point(10, 55);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new Size(115, 15);
            UltraLabel12.TabIndex = 5;
            UltraLabel12.Text = "Product Type";
            // 
            // cboMFGCodeProductType
            // 
            cboMFGCodeProductType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMFGCodeProductType.AutoSize = false;
            cboMFGCodeProductType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboMFGCodeProductType.Font = new Font("Tahoma", 8F);
            cboMFGCodeProductType.Location = new Point(129, 52);
            cboMFGCodeProductType.Name = "cboMFGCodeProductType";
            cboMFGCodeProductType.Size = new Size(184, 20);
            cboMFGCodeProductType.TabIndex = 3;
            // 
            // UltraLabel10
            // 
            UltraLabel10.Location = new Point(10, 32);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new Size(88, 15);
            UltraLabel10.TabIndex = 3;
            UltraLabel10.Text = "UOM";
            // 
            // cboMFGCodeUOM
            // 
            cboMFGCodeUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMFGCodeUOM.AutoSize = false;
            cboMFGCodeUOM.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboMFGCodeUOM.Font = new Font("Tahoma", 8F);
            cboMFGCodeUOM.Location = new Point(129, 29);
            cboMFGCodeUOM.Name = "cboMFGCodeUOM";
            cboMFGCodeUOM.Size = new Size(103, 20);
            cboMFGCodeUOM.TabIndex = 2;
            // 
            // txtVendorRef
            // 
            txtVendorRef.AutoSize = false;
            txtVendorRef.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            txtVendorRef.Font = new Font("Tahoma", 8F);
            txtVendorRef.Location = new Point(129, 6);
            txtVendorRef.Name = "txtVendorRef";
            txtVendorRef.Size = new Size(184, 20);
            txtVendorRef.TabIndex = 1;
            // 
            // UltraLabel7
            // 
            UltraLabel7.Location = new Point(10, 9);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new Size(113, 15);
            UltraLabel7.TabIndex = 0;
            UltraLabel7.Text = "MFG Code";
            // 
            // pnlMFGCodesConfig
            // 
            pnlMFGCodesConfig.Dock = DockStyle.Fill;
            pnlMFGCodesConfig.Location = new Point(0, 0);
            pnlMFGCodesConfig.Name = "pnlMFGCodesConfig";
            pnlMFGCodesConfig.Size = new Size(635, 608);
            pnlMFGCodesConfig.TabIndex = 1;
            // 
            // pnlMFGCodes
            // 
            pnlMFGCodes.BackColor = System.Drawing.Color.Transparent;
            pnlMFGCodes.Controls.Add(pnlMFGCodesConfig);
            pnlMFGCodes.Controls.Add(UltraSplitter1);
            pnlMFGCodes.Controls.Add(Panel1);
            pnlMFGCodes.Dock = DockStyle.Fill;
            pnlMFGCodes.Location = new Point(0, 27);
            pnlMFGCodes.Name = "pnlMFGCodes";
            pnlMFGCodes.Size = new Size(960, 608);
            pnlMFGCodes.TabIndex = 1153;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
            UltraSplitter1.Dock = DockStyle.Right;
            UltraSplitter1.Location = new Point(635, 0);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 274;
            UltraSplitter1.Size = new Size(6, 608);
            UltraSplitter1.TabIndex = 2;
            // 
            // ctlVendorRefConfig
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(pnlMFGCodes);
            Controls.Add(Panel2);
            Name = "ctlVendorRefConfig";
            Size = new Size(960, 635);
            ((System.ComponentModel.ISupportInitialize)cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOtherDivisions).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHideOpts).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridProductLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProductLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)nupMFGCodeMarkup).EndInit();
            Panel2.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nupMFGCodeCustDisc).EndInit();
            ((System.ComponentModel.ISupportInitialize)nupMFGCodeMargin).EndInit();
            ((System.ComponentModel.ISupportInitialize)nupMFGDisc).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCodeVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCodeProductType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMFGCodeUOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtVendorRef).EndInit();
            pnlMFGCodes.ResumeLayout(false);
            ResumeLayout(false);
        }

        #region MFGCodeGrid
            private GridTemplate MFGCodeCTL;

            private UltraGrid _MFGCodeGrid;
            internal virtual UltraGrid MFGCodeGrid
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                get
                {
                    return _MFGCodeGrid;
                }

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                set
                {
                    if (_MFGCodeGrid is object)
                    {
                        _MFGCodeGrid.AfterEnterEditMode -= MFGCodeGrid_AfterEnterEditMode;
                        _MFGCodeGrid.AfterExitEditMode -= MFGCodeGrid_AfterExitEditMode;
                        _MFGCodeGrid.AfterSelectChange -= MFGCodeGrid_AfterSelectChange;
                    }
                    _MFGCodeGrid = value;
                    if (_MFGCodeGrid is object)
                    {
                        _MFGCodeGrid.AfterEnterEditMode += MFGCodeGrid_AfterEnterEditMode;
                        _MFGCodeGrid.AfterExitEditMode += MFGCodeGrid_AfterExitEditMode;
                        _MFGCodeGrid.AfterSelectChange += MFGCodeGrid_AfterSelectChange;
                    }
                }
            }

            private Int32 VendorRefID;

            private UltraGridRow currentMFGAccountRow;

            /// <summary>
/// Reloads the vendor ref grid for the selected corporate division.
/// This is the only place the grid's data source is set.
/// </summary>
            public void ReloadMFGCodes()
            {
                if (cboCorporateDivision.SelectedIndex > -1)
                {
                    DataTable MFGCode_Datatable = subs.CreateDataTable("Select * from VendorRefConfigView where CorporateDivisionID = " + Conversions.ToInteger(cboCorporateDivision.Value) + " order by VendorRef");
                    MFGCode_Datatable.TableName = "VRef";

                    MFGCodeGrid.DataSource = MFGCode_Datatable;

                    MFGCodeCTL.GridName = "Vendor Ref Config";

                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["Manufacturer"].CellActivation = Activation.AllowEdit;
                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["Manufacturer"].CellClickAction = CellClickAction.EditAndSelectText;
                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["Manufacturer"].EditorComponent = cboGridManufacturer;

                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["ProductLine"].CellActivation = Activation.AllowEdit;
                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["ProductLine"].CellClickAction = CellClickAction.EditAndSelectText;
                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["ProductLine"].EditorComponent = cboGridProductLine;

                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["HideOpts"].CellActivation = Activation.AllowEdit;
                    MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["HideOpts"].CellClickAction = CellClickAction.Edit;
                }
            }

            public ctlVendorRefConfig(int corpDivID) : base()
            {
                InitializeComponent();
                MFGCodeCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
                MFGCodeCTL.Dock = DockStyle.Fill;
                pnlMFGCodesConfig.Controls.Add(MFGCodeCTL);
                MFGCodeGrid = MFGCodeCTL.grid;
                
                subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
                
                if (cboCorporateDivision.Items.Count > 0 && cboCorporateDivision.SelectedIndex == -1)
                {
                    cboCorporateDivision.SelectedIndex = 0;
                }
                else if (corpDivID > 0)
                {
                    cboCorporateDivision.Value = corpDivID;
                }

                ddlists.LoadVendorDropDown(cboMFGCodeVendor);

                subs.ListManufacturers(cboManufacturer);
                subs.ListProductLines(cboProductLine);
                subs.ListManufacturers(cboGridManufacturer);
                subs.ListProductLines(cboGridProductLine);

                foreach (Infragistics.Win.ValueListItem columnitem in cboOtherDivisions.ValueList.ValueListItems)
                    columnitem.CheckState = System.Windows.Forms.CheckState.Checked;
            }

            private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
            {
                if (cboCorporateDivision.SelectedIndex > -1)
                {
                    UltraComboEditor argcboComboName = cboMFGCategory;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argcboComboName, "Parts Categories");
                    cboMFGCategory = argcboComboName;
                    
                    UltraComboEditor argcboComboName1 = cboMFGCodeProductType;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argcboComboName1, "Product Types");
                    cboMFGCodeProductType = argcboComboName1;
                    
                    UltraComboEditor argcboComboName2 = cboMFGCodeUOM;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argcboComboName2, "Units of Measure");
                    cboMFGCodeUOM = argcboComboName2;

                    ReloadMFGCodes();

                    subs.LoadCorporateDivisionsExcluding(cboOtherDivisions, Conversions.ToInteger(cboCorporateDivision.Value));

                    if (cboOtherDivisions.Items.Count == 0)
                    {
                        lblOtherDivisions.Visible = false;
                        cboOtherDivisions.Visible = false;
                    }
                    else
                    {
                        lblOtherDivisions.Visible = true;
                        cboOtherDivisions.Visible = true;
                    }
                }
            }

            private void UltraButton8_Click(object sender, EventArgs e)
            {
                if (txtVendorRef.TextLength > 0)
                {
                    if (cboMFGCodeVendor.SelectedIndex == -1)
                    {
                        Interaction.MsgBox("Vendor is required to save a MFG Code", Constants.vbCritical, "Save aborted");
                        return;
                    }
                    
                    if (cboMFGCodeProductType.SelectedIndex == -1 || String.IsNullOrEmpty(cboMFGCodeProductType.Text))
                    {
                        Interaction.MsgBox("Product Type is required to save a MFG Code", Constants.vbCritical, "Save aborted");
                        return;
                    }
                    
                    if (cboMFGCategory.SelectedIndex == -1 || String.IsNullOrEmpty(cboMFGCategory.Text))
                    {
                        Interaction.MsgBox("Parts Category is required to save a MFG Code", Constants.vbCritical, "Save aborted");
                        return;
                    }
                    
                    if (cboMFGCodeUOM.SelectedIndex == -1 || String.IsNullOrEmpty(cboMFGCodeUOM.Text))
                    {
                        Interaction.MsgBox("Unit of Measure is required to save a MFG Code", Constants.vbCritical, "Save aborted");
                        return;
                    }

                    SqlConnection cnn1 = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd1 = new SqlCommand("", cnn1);
                    String updateQry = null;
                    short ExistVendorRef;

                    cnn1.Open();

                    if (VendorRefID == 0)
                    {
                        cmd1.CommandText = "Select Count(VendorRefID) from VendorRefConfig where CompanyID = @CompanyID and CorporateDivisionID = @CorporateDivisionID";
                        cmd1.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value);
                        cmd1.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value);
                        ExistVendorRef = Conversions.ToShort(cmd1.ExecuteScalar());

                        if (ExistVendorRef > 0)
                        {
                            if (Interaction.MsgBox("There is already a Vendor Ref Config setup for " + cboMFGCodeVendor.Text + ". There should only be one Vendor Ref per vendor. While there may be multiple CAT Codes per vendor, there generally isn't more than one Vendor Ref. Are you sure you want to add this anyway?", Constants.vbYesNo, "Confirm Mulitple Vendor Ref") == Constants.vbNo)
                            {
                                cnn1.Close();
                                return;
                            }
                        }

                        cmd1.CommandText = "Insert VendorRefConfig(VendorRef, CorporateDivisionID, ProductType, PartsCategory, UOM, CompanyID) VALUES(@VendorRef, @CorporateDivisionID, @ProductType, @PartsCategory, @UOM, @CompanyID); Select @@IDENTITY";
                        cmd1.Parameters.AddWithValue("@VendorRef", txtVendorRef.Text);
                        cmd1.Parameters.AddWithValue("@ProductType", Conversions.ToString(cboMFGCodeProductType.Value) ?? "");
                        cmd1.Parameters.AddWithValue("@PartsCategory", Conversions.ToString(cboMFGCategory.Value) ?? "");
                        cmd1.Parameters.AddWithValue("@UOM", Conversions.ToString(cboMFGCodeUOM.Value) ?? "");
                        VendorRefID = Conversions.ToInteger(cmd1.ExecuteScalar());
                    }

                    cmd1.Parameters.Clear();

                    if (!(nupMFGDisc.Value == DBNull.Value))
                    {
                        updateQry = ", MFGDiscount = @MFGDiscount";
                        cmd1.Parameters.AddWithValue("@MFGDiscount", Conversions.ToDouble(nupMFGDisc.Value) / 100);
                    }

                    updateQry = updateQry + ", HideOpts = @HideOpts";
                    cmd1.Parameters.AddWithValue("@HideOpts", (int)chkHideOpts.CheckState);

                    if (((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked)
                    {
                        updateQry = updateQry + ", CustomerDiscount = @CustomerDiscount";
                        cmd1.Parameters.AddWithValue("@CustomerDiscount", ToStoredFraction(nupMFGCodeCustDisc.Value));
                    }
                    else
                    {
                        updateQry = updateQry + ", CustomerDiscount = Null";
                    }

                    if (((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked)
                    {
                        updateQry = updateQry + ", ProfitMargin = @ProfitMargin";
                        cmd1.Parameters.AddWithValue("@ProfitMargin", ToStoredFraction(nupMFGCodeMargin.Value));
                    }
                    else
                    {
                        updateQry = updateQry + ", ProfitMargin = Null";
                    }

                    if (((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked)
                    {
                        updateQry = updateQry + ", Markup = @Markup";
                        cmd1.Parameters.AddWithValue("@Markup", ToStoredFraction(nupMFGCodeMarkup.Value));
                    }
                    else
                    {
                        updateQry = updateQry + ", Markup = Null";
                    }

                    cmd1.CommandText = "Update VendorRefConfig Set UOM = @UOM, Manufacturer = @Manufacturer, ProductLine = @ProductLine, ProductType = @ProductType, PartsCategory = @PartsCategory, CompanyID = @CompanyID" + updateQry + " where VendorRefID = @VendorRefID";
                    cmd1.Parameters.AddWithValue("@UOM", cboMFGCodeUOM.Text);
                    cmd1.Parameters.AddWithValue("@Manufacturer", cboManufacturer.Text);
                    cmd1.Parameters.AddWithValue("@ProductLine", cboProductLine.Text);
                    cmd1.Parameters.AddWithValue("@ProductType", cboMFGCodeProductType.Text);
                    cmd1.Parameters.AddWithValue("@PartsCategory", cboMFGCategory.Text);
                    cmd1.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value);
                    cmd1.Parameters.AddWithValue("@VendorRefID", VendorRefID);
                    cmd1.ExecuteNonQuery();

                    if (cboOtherDivisions.Visible && cboOtherDivisions.CheckedItems.Count > 0)
                    {
                        var loopTo = (short)(cboOtherDivisions.ValueList.CheckedItems.Count - 1);
                        for (short i = 0; i <= loopTo; i++)
                        {
                            cmd1.Parameters.Clear();
                            cmd1.CommandText = "select Count(VendorRefID) from VendorRefConfig where VendorRef = @VendorRef and CorporateDivisionID = @CorporateDivisionID";
                            cmd1.Parameters.AddWithValue("@VendorRef", Strings.RTrim(txtVendorRef.Text));
                            cmd1.Parameters.AddWithValue("@CorporateDivisionID", ((List<object>)cboOtherDivisions.Value)[i]);
                            ExistVendorRef = Conversions.ToShort(cmd1.ExecuteScalar());
                            if (ExistVendorRef == 0)
                            {
                                cmd1.CommandText = "Insert VendorRefConfig(VendorRef, CorporateDivisionID) VALUES(@VendorRef, @CorporateDivisionID); Select @@IDENTITY";
                                cmd1.Parameters["@VendorRef"].Value = txtVendorRef.Text;
                                VendorRefID = Conversions.ToInteger(cmd1.ExecuteScalar());

                                cmd1.Parameters.Clear();
                                updateQry = null;

                                if (!(nupMFGDisc.Value == DBNull.Value))
                                {
                                    updateQry = ", MFGDiscount = @MFGDiscount";
                                    cmd1.Parameters.AddWithValue("@MFGDiscount", Conversions.ToDouble(nupMFGDisc.Value) / 100);
                                }

                                updateQry = updateQry + ", HideOpts = @HideOpts";
                                cmd1.Parameters.AddWithValue("@HideOpts", (int)chkHideOpts.CheckState);

                                if (((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked)
                                {
                                    updateQry = updateQry + ", CustomerDiscount = @CustomerDiscount";
                                    cmd1.Parameters.AddWithValue("@CustomerDiscount", ToStoredFraction(nupMFGCodeCustDisc.Value));
                                }
                                else
                                {
                                    updateQry = updateQry + ", CustomerDiscount = Null";
                                }

                                if (((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked)
                                {
                                    updateQry = updateQry + ", ProfitMargin = @ProfitMargin";
                                    cmd1.Parameters.AddWithValue("@ProfitMargin", ToStoredFraction(nupMFGCodeMargin.Value));
                                }
                                else
                                {
                                    updateQry = updateQry + ", ProfitMargin = Null";
                                }

                                if (((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked)
                                {
                                    updateQry = updateQry + ", Markup = @Markup";
                                    cmd1.Parameters.AddWithValue("@Markup", ToStoredFraction(nupMFGCodeMarkup.Value));
                                }
                                else
                                {
                                    updateQry = updateQry + ", Markup = Null";
                                }

                                cmd1.CommandText = "Update VendorRefConfig set UOM = @UOM, Manufacturer = @Manufacturer, ProductLine = @ProductLine, ProductType = @ProductType, PartsCategory = @PartsCategory, CompanyID = @CompanyID" + updateQry + " where VendorRefID = @VendorRefID";
                                cmd1.Parameters.AddWithValue("@UOM", cboMFGCodeUOM.Text);
                                cmd1.Parameters.AddWithValue("@Manufacturer", cboManufacturer.Text);
                                cmd1.Parameters.AddWithValue("@ProductLine", cboProductLine.Text);
                                cmd1.Parameters.AddWithValue("@ProductType", cboMFGCodeProductType.Text);
                                cmd1.Parameters.AddWithValue("@PartsCategory", cboMFGCategory.Text);
                                cmd1.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value);
                                cmd1.Parameters.AddWithValue("@VendorRefID", VendorRefID);
                                cmd1.ExecuteNonQuery();
                            }
                        }
                    }

                    cnn1.Close();

                    // Clear out all the fields
                    UltraButton2.PerformClick();
                    
                    // Refresh the grid:
                    ReloadMFGCodes();
                }
            }

            private void UltraButton2_Click(object sender, EventArgs e)
            {
                VendorRefID = 0;
                txtVendorRef.Text = "";
                foreach (Infragistics.Win.ValueListItem columnitem in cboOtherDivisions.ValueList.ValueListItems)
                    columnitem.CheckState = System.Windows.Forms.CheckState.Checked;
            }

            private void UltraButton3_Click(object sender, EventArgs e)
            {
                if (VendorRefID > 0)
                {
                    SqlCommand cmd1 = new SqlCommand();
                    cmd1.CommandText = "Delete from VendorRefConfig where VendorRefID = " + VendorRefID.ToString();
                    subs.PerformUpdateQry(cmd1);
                    ReloadMFGCodes();
                    txtVendorRef.Text = "";
                }
            }

            private void MFGCodeGrid_AfterEnterEditMode(object sender, EventArgs e)
            {
                MFGCodeGrid.AfterCellUpdate += MFGCodeGrid_AfterCellUpdate;
            }

            private void MFGCodeGrid_AfterExitEditMode(object sender, EventArgs e)
            {
                MFGCodeGrid.AfterCellUpdate -= MFGCodeGrid_AfterCellUpdate;
            }

            private void MFGCodeGrid_AfterCellUpdate(object sender, CellEventArgs e)
            {
                switch (e.Cell.Column.Key ?? "")
                {
                    case "ProductLine":
                            {
                                SqlCommand cmd1 = new SqlCommand();
                                cmd1.CommandText = "Update VendorRefConfig set ProductLine = @ProductLine where VendorRefID = @VendorRefID";
                                cmd1.Parameters.AddWithValue("@ProductLine", e.Cell.Value.ToString());
                                cmd1.Parameters.AddWithValue("@VendorRefID", e.Cell.Row.Cells["VendorRefID"].Value);
                                subs.PerformUpdateQry(cmd1);
                                break;
                            }

                    case "Manufacturer":
                            {
                                SqlCommand cmd1 = new SqlCommand();
                                cmd1.CommandText = "Update VendorRefConfig set Manufacturer = @Manufacturer where VendorRefID = @VendorRefID";
                                cmd1.Parameters.AddWithValue("@Manufacturer", e.Cell.Value.ToString());
                                cmd1.Parameters.AddWithValue("@VendorRefID", e.Cell.Row.Cells["VendorRefID"].Value);
                                subs.PerformUpdateQry(cmd1);
                                break;
                            }

                    case "HideOpts":
                            {
                                SqlCommand cmd1 = new SqlCommand();
                                cmd1.CommandText = "Update VendorRefConfig set HideOpts = @HideOpts where VendorRefID = @VendorRefID";
                                cmd1.Parameters.AddWithValue("@HideOpts", e.Cell.Value);
                                cmd1.Parameters.AddWithValue("@VendorRefID", e.Cell.Row.Cells["VendorRefID"].Value);
                                subs.PerformUpdateQry(cmd1);
                                break;
                            }
                }
            }

            private void MFGCodeGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
            {
                if (MFGCodeGrid.Selected.Rows.Count > 0)
                {
                    if (!MFGCodeGrid.Selected.Rows[0].IsDataRow)
                        return;

                    SqlConnection cnn1 = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd1 = new SqlCommand("", cnn1);
                    cnn1.Open();
                    if (MFGCodeGrid.ActiveRow.Band.Key == "VRef")
                    {
                        cmd1.CommandText = "Select * from VendorRefConfigView where VendorRefID = @VendorRefID";
                        cmd1.Parameters.AddWithValue("@VendorRefID", MFGCodeGrid.Selected.Rows[0].Cells["VendorRefID"].Value);
                        SqlDataReader rstReader = cmd1.ExecuteReader();
                        if (rstReader.Read())
                        {
                            VendorRefID = Conversions.ToInteger(rstReader["VendorRefID"]);
                            cboMFGCodeVendor.Value = rstReader["VendorID"];
                            txtVendorRef.Text = Conversions.ToString(rstReader["VendorRef"]);
                            cboMFGCodeUOM.Text = Conversions.ToString(rstReader["UOM"] + "");
                            if (!(rstReader["HideOpts"] == DBNull.Value))
                            {
                                chkHideOpts.CheckState = (CheckState)Conversions.ToInteger(rstReader["HideOpts"]);
                            }
                            else
                            {
                                chkHideOpts.CheckState = CheckState.Unchecked;
                            }

                            cboMFGCodeProductType.Text = Conversions.ToString(rstReader["ProductType"] + "");
                            cboMFGCategory.Text = Conversions.ToString(rstReader["PartsCategory"] + "");
                            cboProductLine.Text = Conversions.ToString(rstReader["ProductLine"] + "");
                            cboManufacturer.Text = Conversions.ToString(rstReader["Manufacturer"] + "");
                            if (!(rstReader["MFGDiscount"] == DBNull.Value))
                            {
                                nupMFGDisc.Value = Conversions.ToDouble(rstReader["MFGDiscount"]) * 100;
                            }
                            else
                            {
                                nupMFGDisc.Value = DBNull.Value;
                            }

                            currentMFGAccountRow = null;

                            if (!(rstReader["ProfitMargin"] == DBNull.Value))
                            {
                                nupMFGCodeMargin.Value = Conversions.ToDouble(rstReader["ProfitMargin"]) * 100;
                                ((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = true;
                            }
                            else
                            {
                                nupMFGCodeMargin.Value = DBNull.Value;
                                ((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = false;
                            }

                            if (!(rstReader["CustomerDiscount"] == DBNull.Value))
                            {
                                nupMFGCodeCustDisc.Value = Conversions.ToDouble(rstReader["CustomerDiscount"]) * 100;
                                ((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = true;
                            }
                            else
                            {
                                nupMFGCodeCustDisc.Value = DBNull.Value;
                                ((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = false;
                            }
                            
                            
                            if (!(rstReader["Markup"] == DBNull.Value))
                            {
                                nupMFGCodeMarkup.Value = Conversions.ToDouble(rstReader["Markup"]) * 100;
                                ((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = true;
                            }
                            else
                            {
                                nupMFGCodeMarkup.Value = DBNull.Value;
                                ((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = false;
                            }
                        }

                        rstReader.Close();
                    }

                    cnn1.Close();
                }
            }

            private void btnImport_Click(object sender, EventArgs e)
            {
                ImportMFGCodes adminTool = new ImportMFGCodes();
                subs.AddV7ToolWindow(adminTool, "Import CAT Codes", null);
            }

            private static object ToStoredFraction(object value)
            {
                if (value == null || value == DBNull.Value)
                    return DBNull.Value;
                return Conversions.ToDouble(value) / 100;
            }

            private void txtMFGCode_Leave(object sender, EventArgs e)
            {
                if (txtVendorRef.TextLength > 0)
                {
                    SqlConnection cnn1 = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd1 = new SqlCommand("", cnn1);
                    cnn1.Open();
                    cmd1.CommandText = "Select Count(VendorRefID) from VendorRefConfig where VendorRef = @VendorRef and corporateDivisionID = @CorporateDivisionID and VendorRefID <> @VendorRefID";
                    cmd1.Parameters.AddWithValue("@VendorRef", txtVendorRef.Text);
                    cmd1.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value);
                    cmd1.Parameters.AddWithValue("@VendorRefID", VendorRefID);
                    if (Conversions.ToInteger(cmd1.ExecuteScalar()) > 0)
                    {
                        Interaction.MsgBox("This Vendor Ref already exists. You may not duplicate Vendor Ref's, even for different vendors", Constants.vbOKOnly);
                        txtVendorRef.Focus();
                        txtVendorRef.SelectAll();
                    }

                    cnn1.Close();
                }
            }
        #endregion
    }
}
