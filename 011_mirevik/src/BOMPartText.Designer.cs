using System;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class BOMPartText : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _with1 = new EditorButton();
            UltraButton7 = new UltraButton();
            UltraButton7.Click += new EventHandler(UltraButton7_Click);
            UltraButton6 = new UltraButton();
            UltraButton6.Click += new EventHandler(UltraButton6_Click);
            chkRepExtDesc = new UltraCheckEditor();
            this.chkRepDesc = new UltraCheckEditor();
            UltraLabel11 = new UltraLabel();
            this.chkEndExtDesc = new UltraCheckEditor();
            this.chkBegExtDesc = new UltraCheckEditor();
            this.chkEndDesc = new UltraCheckEditor();
            this.chkBegDesc = new UltraCheckEditor();
            UltraLabel5 = new UltraLabel();
            this.UltraLabel3 = new UltraLabel();
            UltraLabel4 = new UltraLabel();
            this.cboProductType = new UltraComboEditor();
            this.cboProductType.ValueChanged += new EventHandler(cboProductType_ValueChanged);
            this.cboPartsCategory = new UltraComboEditor();
            this.cboPartsCategory.ValueChanged += new EventHandler(cboPartsCategory_ValueChanged);
            this.cboUOM = new UltraComboEditor();
            this.cboUOM.ValueChanged += new EventHandler(cboUOM_ValueChanged);
            UltraLabel6 = new UltraLabel();
            this.txtExtendedDescription = new UltraTextEditor();
            UltraLabel1 = new UltraLabel();
            this.txtExtPart = new UltraTextEditor();
            this.txtExtPart.EditorButtonClick += new EditorButtonEventHandler(txtExtPart_EditorButtonClick);
            this.UltraLabel2 = new UltraLabel();
            this.txtPartDescription = new UltraTextEditor();
            this.txtPartDescription.Enter += new EventHandler(txtPartDescription_Enter);
            this.UltraLabel8 = new UltraLabel();
            this.chkRepExtPart = new UltraCheckEditor();
            this.chkRepExtPart.CheckedChanged += new EventHandler(chkRepExtPart_CheckedChanged);
            this.UltraLabel9 = new UltraLabel();
            this.chkEndExtPart = new UltraCheckEditor();
            this.chkEndExtPart.CheckedChanged += new EventHandler(chkEndExtPart_CheckedChanged);
            this.chkBegExtPart = new UltraCheckEditor();
            this.chkBegExtPart.CheckedChanged += new EventHandler(chkBegExtPart_CheckedChanged);
            ((System.ComponentModel.ISupportInitialize)chkRepExtDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkRepDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEndExtDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBegExtDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEndDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBegDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartsCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboUOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtExtendedDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtExtPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPartDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkRepExtPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEndExtPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBegExtPart).BeginInit();
            SuspendLayout();
            // 
            // UltraButton7
            // 
            var _with2 = (UltraButton)UltraButton7;
            ((AppearanceBase)_with2.Appearance).FontData.SizeInPoints = 7.75f;
            _with2.Location = new System.Drawing.Point(349, 395);
            _with2.Name = "UltraButton7";
            _with2.Size = new System.Drawing.Size(50, 21);
            _with2.TabIndex = 1186;
            _with2.Text = "Update";
            // 
            // UltraButton6
            // 
            var _with3 = (UltraButton)UltraButton6;
            ((AppearanceBase)_with3.Appearance).FontData.SizeInPoints = 7.75f;
            _with3.Location = new System.Drawing.Point(349, 111);
            _with3.Name = "UltraButton6";
            _with3.Size = new System.Drawing.Size(50, 21);
            _with3.TabIndex = 1185;
            _with3.Text = "Update";
            // 
            // chkRepExtDesc
            // 
            this.chkRepExtDesc.Location = new System.Drawing.Point(295, 276);
            this.chkRepExtDesc.Name = "chkRepExtDesc";
            this.chkRepExtDesc.Size = new System.Drawing.Size(76, 13);
            this.chkRepExtDesc.TabIndex = 1184;
            this.chkRepExtDesc.Text = "Replace";
            // 
            // chkRepDesc
            // 
            var _with4 = (UltraCheckEditor)this.chkRepDesc;
            var _with5 = _with4.Appearance;
            _with5.FontData.Name = "Tahoma";
            _with5.FontData.SizeInPoints = 7.5f;
            ((System.Windows.Forms.Control)_with4).Name = "chkRepDesc";
            _with4.TabIndex = 1;
            _with4.Text = "Replace";
            _with4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            _with4.Location = new System.Drawing.Point(299, 7);
            _with4.Size = new System.Drawing.Size(76, 13);
            // 
            // UltraLabel11
            // 
            var _with6 = (UltraLabel)UltraLabel11;
            var _with7 = _with6.Appearance;
            _with7.FontData.Name = "Tahoma";
            _with7.FontData.SizeInPoints = 8.0f;
            _with7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with6.Location = new System.Drawing.Point(9, 278);
            _with6.Name = "UltraLabel11";
            _with6.Size = new System.Drawing.Size(80, 16);
            _with6.TabIndex = 1181;
            _with6.Text = "Append To The";
            // 
            // chkEndExtDesc
            // 
            this.chkEndExtDesc.Location = new System.Drawing.Point(228, 276);
            this.chkEndExtDesc.Name = "chkEndExtDesc";
            this.chkEndExtDesc.Size = new System.Drawing.Size(56, 13);
            this.chkEndExtDesc.TabIndex = 1179;
            this.chkEndExtDesc.Text = "Ending";
            // 
            // chkBegExtDesc
            // 
            this.chkBegExtDesc.Location = new System.Drawing.Point(151, 276);
            this.chkBegExtDesc.Name = "chkBegExtDesc";
            this.chkBegExtDesc.Size = new System.Drawing.Size(76, 13);
            this.chkBegExtDesc.TabIndex = 1178;
            this.chkBegExtDesc.Text = "Beginning";
            // 
            // chkEndDesc
            // 
            var _with8 = (UltraCheckEditor)this.chkEndDesc;
            var _with9 = _with8.Appearance;
            _with9.FontData.Name = "Tahoma";
            _with9.FontData.SizeInPoints = 7.5f;
            ((System.Windows.Forms.Control)_with8).Name = "chkEndDesc";
            _with8.TabIndex = 0;
            _with8.Text = "Ending";
            _with8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            _with8.Location = new System.Drawing.Point(232, 7);
            _with8.Size = new System.Drawing.Size(56, 13);
            // 
            // chkBegDesc
            // 
            var _with10 = (UltraCheckEditor)this.chkBegDesc;
            var _with11 = _with10.Appearance;
            _with11.FontData.Name = "Tahoma";
            _with11.FontData.SizeInPoints = 7.5f;
            ((System.Windows.Forms.Control)_with10).Name = "chkBegDesc";
            _with10.TabIndex = 1170;
            _with10.Text = "Beginning";
            _with10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            _with10.Location = new System.Drawing.Point(155, 7);
            _with10.Size = new System.Drawing.Size(76, 13);
            // 
            // UltraLabel5
            // 
            var _with12 = (UltraLabel)UltraLabel5;
            var _with13 = _with12.Appearance;
            _with13.FontData.Name = "Tahoma";
            _with13.FontData.SizeInPoints = 8.0f;
            _with13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with12.Location = new System.Drawing.Point(9, 163);
            _with12.Name = "UltraLabel5";
            _with12.Size = new System.Drawing.Size(83, 16);
            _with12.TabIndex = 1169;
            _with12.Text = "Product Type";
            // 
            // UltraLabel3
            // 
            var _with14 = (UltraLabel)this.UltraLabel3;
            var _with15 = _with14.Appearance;
            _with15.FontData.Name = "Tahoma";
            _with15.FontData.SizeInPoints = 8.0f;
            _with15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with14.Location = new System.Drawing.Point(9, 139);
            _with14.Name = "UltraLabel3";
            _with14.Size = new System.Drawing.Size(87, 16);
            _with14.TabIndex = 1167;
            _with14.Text = "Unit of Measure";
            // 
            // UltraLabel4
            // 
            var _with16 = (UltraLabel)UltraLabel4;
            var _with17 = _with16.Appearance;
            _with17.FontData.Name = "Tahoma";
            _with17.FontData.SizeInPoints = 8.0f;
            _with17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with16.Location = new System.Drawing.Point(9, 185);
            _with16.Name = "UltraLabel4";
            _with16.Size = new System.Drawing.Size(83, 16);
            _with16.TabIndex = 1168;
            _with16.Text = "Part Category";
            // 
            // cboProductType
            // 
            this.cboProductType.Appearance.FontData.Name = "Tahoma";
            this.cboProductType.Appearance.FontData.SizeInPoints = 8.0f;
            ((System.Windows.Forms.Control)this.cboProductType).AutoSize = false;
            this.cboProductType.Location = new System.Drawing.Point(129, 158);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new System.Drawing.Size(272, 22);
            this.cboProductType.TabIndex = 1165;
            // 
            // cboPartsCategory
            // 
            this.cboPartsCategory.Appearance.FontData.Name = "Tahoma";
            this.cboPartsCategory.Appearance.FontData.SizeInPoints = 8.0f;
            ((System.Windows.Forms.Control)this.cboPartsCategory).AutoSize = false;
            this.cboPartsCategory.Location = new System.Drawing.Point(129, 181);
            this.cboPartsCategory.Name = "cboPartsCategory";
            this.cboPartsCategory.Size = new System.Drawing.Size(272, 22);
            this.cboPartsCategory.TabIndex = 1164;
            // 
            // cboUOM
            // 
            this.cboUOM.Appearance.FontData.Name = "Tahoma";
            this.cboUOM.Appearance.FontData.SizeInPoints = 8.0f;
            ((System.Windows.Forms.Control)this.cboUOM).AutoSize = false;
            this.cboUOM.Location = new System.Drawing.Point(129, 135);
            this.cboUOM.Name = "cboUOM";
            this.cboUOM.Size = new System.Drawing.Size(272, 22);
            this.cboUOM.TabIndex = 1163;
            // 
            // UltraLabel6
            // 
            var _with18 = (UltraLabel)UltraLabel6;
            var _with19 = _with18.Appearance;
            _with19.FontData.Name = "Tahoma";
            _with19.FontData.SizeInPoints = 8.0f;
            _with19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with18.Location = new System.Drawing.Point(9, 305);
            _with18.Name = "UltraLabel6";
            _with18.Size = new System.Drawing.Size(83, 16);
            _with18.TabIndex = 1161;
            _with18.Text = "Ext Description";
            // 
            // txtExtendedDescription
            // 
            this.txtExtendedDescription.Appearance.FontData.Name = "Tahoma";
            this.txtExtendedDescription.Appearance.FontData.SizeInPoints = 8.0f;
            ((System.Windows.Forms.Control)this.txtExtendedDescription).AutoSize = false;
            this.txtExtendedDescription.Location = new System.Drawing.Point(129, 302);
            this.txtExtendedDescription.Multiline = true;
            this.txtExtendedDescription.Name = "txtExtendedDescription";
            this.txtExtendedDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExtendedDescription.Size = new System.Drawing.Size(272, 90);
            this.txtExtendedDescription.TabIndex = 1160;
            // 
            // UltraLabel1
            // 
            var _with20 = (UltraLabel)UltraLabel1;
            var _with21 = _with20.Appearance;
            _with21.FontData.Name = "Tahoma";
            _with21.FontData.SizeInPoints = 8.0f;
            _with21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with20.Location = new System.Drawing.Point(9, 245);
            _with20.Name = "UltraLabel1";
            _with20.Size = new System.Drawing.Size(83, 16);
            _with20.TabIndex = 1159;
            _with20.Text = "Ext Part #";
            // 
            // txtExtPart
            // 
            this.txtExtPart.Appearance.FontData.Name = "Tahoma";
            this.txtExtPart.Appearance.FontData.SizeInPoints = 8.0f;
            ((System.Windows.Forms.Control)this.txtExtPart).AutoSize = false;
            _with1.Text = "Update";
            this.txtExtPart.ButtonsRight.Add(_with1);
            this.txtExtPart.Location = new System.Drawing.Point(129, 242);
            this.txtExtPart.Multiline = true;
            this.txtExtPart.Name = "txtExtPart";
            this.txtExtPart.Size = new System.Drawing.Size(272, 19);
            this.txtExtPart.TabIndex = 1158;
            // 
            // UltraLabel2
            // 
            var _with22 = this.UltraLabel2;
            var _with23 = _with22.Appearance;
            _with23.FontData.Name = "Tahoma";
            _with23.FontData.SizeInPoints = 8.0f;
            _with23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with22.Location = new System.Drawing.Point(9, 35);
            _with22.Name = "UltraLabel2";
            _with22.Size = new System.Drawing.Size(83, 16);
            _with22.TabIndex = 1155;
            _with22.Text = "Description";
            // 
            // txtPartDescription
            // 
            this.txtPartDescription.Appearance.FontData.Name = "Tahoma";
            this.txtPartDescription.Appearance.FontData.SizeInPoints = 8.0f;
            ((System.Windows.Forms.Control)this.txtPartDescription).AutoSize = false;
            this.txtPartDescription.Location = new System.Drawing.Point(129, 32);
            this.txtPartDescription.Multiline = true;
            this.txtPartDescription.Name = "txtPartDescription";
            this.txtPartDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPartDescription.Size = new System.Drawing.Size(272, 77);
            this.txtPartDescription.TabIndex = 1154;
            // 
            // UltraLabel8
            // 
            var _with24 = (UltraLabel)this.UltraLabel8;
            var _with25 = _with24.Appearance;
            _with25.FontData.Name = "Tahoma";
            _with25.FontData.SizeInPoints = 8.0f;
            _with25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with24.Location = new System.Drawing.Point(9, 7);
            _with24.Name = "UltraLabel8";
            _with24.Size = new System.Drawing.Size(80, 13);
            _with24.TabIndex = 1173;
            _with24.Text = "Append To The";
            // 
            // chkRepExtPart
            // 
            var _with26 = (UltraCheckEditor)this.chkRepExtPart;
            var _with27 = _with26.Appearance;
            _with27.FontData.Name = "Tahoma";
            _with27.FontData.SizeInPoints = 7.5f;
            _with26.Location = new System.Drawing.Point(295, 216);
            ((System.Windows.Forms.Control)_with26).Name = "chkRepExtPart";
            ((System.Windows.Forms.Control)_with26).Size = new System.Drawing.Size(76, 13);
            ((System.Windows.Forms.Control)_with26).TabIndex = 1183;
            _with26.Text = "Replace";
            _with26.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel9
            // 
            var _with28 = (UltraLabel)this.UltraLabel9;
            var _with29 = _with28.Appearance;
            _with29.FontData.Name = "Tahoma";
            _with29.FontData.SizeInPoints = 8.0f;
            _with29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _with28.Location = new System.Drawing.Point(9, 218);
            _with28.Name = "UltraLabel9";
            _with28.Size = new System.Drawing.Size(80, 16);
            _with28.TabIndex = 1177;
            _with28.Text = "Append To The";
            // 
            // chkEndExtPart
            // 
            var _with30 = (UltraCheckEditor)this.chkEndExtPart;
            var _with31 = _with30.Appearance;
            _with31.FontData.Name = "Tahoma";
            _with31.FontData.SizeInPoints = 7.5f;
            _with30.Location = new System.Drawing.Point(228, 216);
            ((System.Windows.Forms.Control)_with30).Name = "chkEndExtPart";
            ((System.Windows.Forms.Control)_with30).Size = new System.Drawing.Size(56, 13);
            ((System.Windows.Forms.Control)_with30).TabIndex = 1175;
            _with30.Text = "Ending";
            _with30.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // chkBegExtPart
            // 
            var _with32 = (UltraCheckEditor)this.chkBegExtPart;
            var _with33 = _with32.Appearance;
            _with33.FontData.Name = "Tahoma";
            _with33.FontData.SizeInPoints = 7.5f;
            _with32.Location = new System.Drawing.Point(151, 216);
            ((System.Windows.Forms.Control)_with32).Name = "chkBegExtPart";
            ((System.Windows.Forms.Control)_with32).Size = new System.Drawing.Size(76, 13);
            ((System.Windows.Forms.Control)_with32).TabIndex = 1174;
            _with32.Text = "Beginning";
            _with32.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // BOMPartText
            // 
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraButton7);
            Controls.Add(UltraButton6);
            Controls.Add(this.UltraLabel8);
            Controls.Add(chkRepExtDesc);
            Controls.Add(this.chkBegExtPart);
            Controls.Add(this.chkRepDesc);
            Controls.Add(this.chkEndExtPart);
            Controls.Add(UltraLabel11);
            Controls.Add(this.UltraLabel9);
            Controls.Add(this.chkEndExtDesc);
            Controls.Add(this.chkRepExtPart);
            Controls.Add(this.chkBegExtDesc);
            Controls.Add(this.txtPartDescription);
            Controls.Add(this.chkEndDesc);
            Controls.Add(this.UltraLabel2);
            Controls.Add(this.chkBegDesc);
            Controls.Add(this.txtExtPart);
            Controls.Add(UltraLabel5);
            Controls.Add(UltraLabel1);
            Controls.Add(this.UltraLabel3);
            Controls.Add(this.txtExtendedDescription);
            Controls.Add(UltraLabel4);
            Controls.Add(UltraLabel6);
            Controls.Add(this.cboProductType);
            Controls.Add(this.cboUOM);
            Controls.Add(this.cboPartsCategory);
            Name = "BOMPartText";
            Size = new System.Drawing.Size(413, 424);
            ((System.ComponentModel.ISupportInitialize)chkRepExtDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkRepDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEndExtDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBegExtDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEndDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBegDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPartsCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboUOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtExtendedDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtExtPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPartDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkRepExtPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEndExtPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBegExtPart).EndInit();
            ResumeLayout(false);
        }

        internal UltraButton UltraButton7;
        internal UltraButton UltraButton6;
        internal UltraCheckEditor chkRepExtDesc;
        internal UltraCheckEditor chkRepDesc;
        internal UltraLabel UltraLabel11;
        internal UltraCheckEditor chkEndExtDesc;
        internal UltraCheckEditor chkBegExtDesc;
        internal UltraCheckEditor chkEndDesc;
        internal UltraCheckEditor chkBegDesc;
        internal UltraLabel UltraLabel5;
        internal UltraLabel UltraLabel3;
        internal UltraLabel UltraLabel4;
        internal UltraComboEditor cboProductType;
        internal UltraComboEditor cboPartsCategory;
        internal UltraComboEditor cboUOM;
        internal UltraLabel UltraLabel6;
        internal UltraTextEditor txtExtendedDescription;
        internal UltraLabel UltraLabel1;
        internal UltraTextEditor txtExtPart;
        internal UltraLabel UltraLabel2;
        internal UltraTextEditor txtPartDescription;
        internal UltraLabel UltraLabel8;
        internal UltraCheckEditor chkRepExtPart;
        internal UltraLabel UltraLabel9;
        internal UltraCheckEditor chkEndExtPart;
        internal UltraCheckEditor chkBegExtPart;
    }
}
