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
            var updateButton = new EditorButton();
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
            ((AppearanceBase)UltraButton7.Appearance).FontData.SizeInPoints = 7.75f;
            UltraButton7.Location = new System.Drawing.Point(349, 395);
            UltraButton7.Name = "UltraButton7";
            UltraButton7.Size = new System.Drawing.Size(50, 21);
            UltraButton7.TabIndex = 1186;
            UltraButton7.Text = "Update";
            // 
            // UltraButton6
            // 
            ((AppearanceBase)UltraButton6.Appearance).FontData.SizeInPoints = 7.75f;
            UltraButton6.Location = new System.Drawing.Point(349, 111);
            UltraButton6.Name = "UltraButton6";
            UltraButton6.Size = new System.Drawing.Size(50, 21);
            UltraButton6.TabIndex = 1185;
            UltraButton6.Text = "Update";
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
            this.chkRepDesc.Appearance.FontData.Name = "Tahoma";
            this.chkRepDesc.Appearance.FontData.SizeInPoints = 7.5f;
            ((System.Windows.Forms.Control)this.chkRepDesc).Name = "chkRepDesc";
            this.chkRepDesc.TabIndex = 1;
            this.chkRepDesc.Text = "Replace";
            this.chkRepDesc.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.chkRepDesc.Location = new System.Drawing.Point(299, 7);
            this.chkRepDesc.Size = new System.Drawing.Size(76, 13);
            // 
            // UltraLabel11
            // 
            UltraLabel11.Appearance.FontData.Name = "Tahoma";
            UltraLabel11.Appearance.FontData.SizeInPoints = 8.0f;
            UltraLabel11.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel11.Location = new System.Drawing.Point(9, 278);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(80, 16);
            UltraLabel11.TabIndex = 1181;
            UltraLabel11.Text = "Append To The";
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
            this.chkEndDesc.Appearance.FontData.Name = "Tahoma";
            this.chkEndDesc.Appearance.FontData.SizeInPoints = 7.5f;
            ((System.Windows.Forms.Control)this.chkEndDesc).Name = "chkEndDesc";
            this.chkEndDesc.TabIndex = 0;
            this.chkEndDesc.Text = "Ending";
            this.chkEndDesc.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.chkEndDesc.Location = new System.Drawing.Point(232, 7);
            this.chkEndDesc.Size = new System.Drawing.Size(56, 13);
            // 
            // chkBegDesc
            // 
            this.chkBegDesc.Appearance.FontData.Name = "Tahoma";
            this.chkBegDesc.Appearance.FontData.SizeInPoints = 7.5f;
            ((System.Windows.Forms.Control)this.chkBegDesc).Name = "chkBegDesc";
            this.chkBegDesc.TabIndex = 1170;
            this.chkBegDesc.Text = "Beginning";
            this.chkBegDesc.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.chkBegDesc.Location = new System.Drawing.Point(155, 7);
            this.chkBegDesc.Size = new System.Drawing.Size(76, 13);
            // 
            // UltraLabel5
            // 
            UltraLabel5.Appearance.FontData.Name = "Tahoma";
            UltraLabel5.Appearance.FontData.SizeInPoints = 8.0f;
            UltraLabel5.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel5.Location = new System.Drawing.Point(9, 163);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(83, 16);
            UltraLabel5.TabIndex = 1169;
            UltraLabel5.Text = "Product Type";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Appearance.FontData.Name = "Tahoma";
            this.UltraLabel3.Appearance.FontData.SizeInPoints = 8.0f;
            this.UltraLabel3.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel3.Location = new System.Drawing.Point(9, 139);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(87, 16);
            this.UltraLabel3.TabIndex = 1167;
            this.UltraLabel3.Text = "Unit of Measure";
            // 
            // UltraLabel4
            // 
            UltraLabel4.Appearance.FontData.Name = "Tahoma";
            UltraLabel4.Appearance.FontData.SizeInPoints = 8.0f;
            UltraLabel4.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel4.Location = new System.Drawing.Point(9, 185);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(83, 16);
            UltraLabel4.TabIndex = 1168;
            UltraLabel4.Text = "Part Category";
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
            UltraLabel6.Appearance.FontData.Name = "Tahoma";
            UltraLabel6.Appearance.FontData.SizeInPoints = 8.0f;
            UltraLabel6.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel6.Location = new System.Drawing.Point(9, 305);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(83, 16);
            UltraLabel6.TabIndex = 1161;
            UltraLabel6.Text = "Ext Description";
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
            UltraLabel1.Appearance.FontData.Name = "Tahoma";
            UltraLabel1.Appearance.FontData.SizeInPoints = 8.0f;
            UltraLabel1.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel1.Location = new System.Drawing.Point(9, 245);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(83, 16);
            UltraLabel1.TabIndex = 1159;
            UltraLabel1.Text = "Ext Part #";
            // 
            // txtExtPart
            // 
            this.txtExtPart.Appearance.FontData.Name = "Tahoma";
            this.txtExtPart.Appearance.FontData.SizeInPoints = 8.0f;
            ((System.Windows.Forms.Control)this.txtExtPart).AutoSize = false;
            updateButton.Text = "Update";
            this.txtExtPart.ButtonsRight.Add(updateButton);
            this.txtExtPart.Location = new System.Drawing.Point(129, 242);
            this.txtExtPart.Multiline = true;
            this.txtExtPart.Name = "txtExtPart";
            this.txtExtPart.Size = new System.Drawing.Size(272, 19);
            this.txtExtPart.TabIndex = 1158;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Appearance.FontData.Name = "Tahoma";
            this.UltraLabel2.Appearance.FontData.SizeInPoints = 8.0f;
            this.UltraLabel2.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel2.Location = new System.Drawing.Point(9, 35);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(83, 16);
            this.UltraLabel2.TabIndex = 1155;
            this.UltraLabel2.Text = "Description";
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
            this.UltraLabel8.Appearance.FontData.Name = "Tahoma";
            this.UltraLabel8.Appearance.FontData.SizeInPoints = 8.0f;
            this.UltraLabel8.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel8.Location = new System.Drawing.Point(9, 7);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(80, 13);
            this.UltraLabel8.TabIndex = 1173;
            this.UltraLabel8.Text = "Append To The";
            // 
            // chkRepExtPart
            // 
            this.chkRepExtPart.Appearance.FontData.Name = "Tahoma";
            this.chkRepExtPart.Appearance.FontData.SizeInPoints = 7.5f;
            this.chkRepExtPart.Location = new System.Drawing.Point(295, 216);
            ((System.Windows.Forms.Control)this.chkRepExtPart).Name = "chkRepExtPart";
            ((System.Windows.Forms.Control)this.chkRepExtPart).Size = new System.Drawing.Size(76, 13);
            ((System.Windows.Forms.Control)this.chkRepExtPart).TabIndex = 1183;
            this.chkRepExtPart.Text = "Replace";
            this.chkRepExtPart.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Appearance.FontData.Name = "Tahoma";
            this.UltraLabel9.Appearance.FontData.SizeInPoints = 8.0f;
            this.UltraLabel9.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel9.Location = new System.Drawing.Point(9, 218);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(80, 16);
            this.UltraLabel9.TabIndex = 1177;
            this.UltraLabel9.Text = "Append To The";
            // 
            // chkEndExtPart
            // 
            this.chkEndExtPart.Appearance.FontData.Name = "Tahoma";
            this.chkEndExtPart.Appearance.FontData.SizeInPoints = 7.5f;
            this.chkEndExtPart.Location = new System.Drawing.Point(228, 216);
            ((System.Windows.Forms.Control)this.chkEndExtPart).Name = "chkEndExtPart";
            ((System.Windows.Forms.Control)this.chkEndExtPart).Size = new System.Drawing.Size(56, 13);
            ((System.Windows.Forms.Control)this.chkEndExtPart).TabIndex = 1175;
            this.chkEndExtPart.Text = "Ending";
            this.chkEndExtPart.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // chkBegExtPart
            // 
            this.chkBegExtPart.Appearance.FontData.Name = "Tahoma";
            this.chkBegExtPart.Appearance.FontData.SizeInPoints = 7.5f;
            this.chkBegExtPart.Location = new System.Drawing.Point(151, 216);
            ((System.Windows.Forms.Control)this.chkBegExtPart).Name = "chkBegExtPart";
            ((System.Windows.Forms.Control)this.chkBegExtPart).Size = new System.Drawing.Size(76, 13);
            ((System.Windows.Forms.Control)this.chkBegExtPart).TabIndex = 1174;
            this.chkBegExtPart.Text = "Beginning";
            this.chkBegExtPart.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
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
