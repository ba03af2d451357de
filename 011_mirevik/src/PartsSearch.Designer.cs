using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class PartsSearch : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    this.components.Dispose();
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraExpandableGroupBox1 = new UltraExpandableGroupBox();
            UltraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(UltraExpandableGroupBox1_ExpandedStateChanging);
            UltraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            Panel7 = new Panel();
            this.cboWarehouse = new UltraComboEditor();
            this.lblWarehouse = new UltraLabel();
            this.chkInventoryOnly = new UltraCheckEditor();
            this.chkInventoryOnly.CheckedChanged += new System.EventHandler(this.chkInventoryOnly_CheckedChanged);
            this.btnInventoryDetails = new UltraButton();
            this.btnInventoryDetails.Click += new System.EventHandler(this.btnInventoryDetails_Click);
            this.cboProdType = new UltraComboEditor();
            this.cboProdType.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.UltraLabel7 = new UltraLabel();
            this.btnSearch = new UltraButton();
            this.btnSearch.Click += new System.EventHandler(this.ButtonEx1_Click);
            this.cboProductLine = new UltraComboEditor();
            this.cboProductLine.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.UltraLabel6 = new UltraLabel();
            this.cboPartCategory = new UltraComboEditor();
            this.cboPartCategory.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.UltraLabel5 = new UltraLabel();
            this.cboManufacturer = new UltraComboEditor();
            this.cboManufacturer.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.UltraLabel4 = new UltraLabel();
            this.cboVendor = new UltraComboEditor();
            this.cboVendor.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.lblDivision = new UltraLabel();
            this.txtDescription = new UltraTextEditor();
            this.txtDescription.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.UltraLabel3 = new UltraLabel();
            this.txtMfgPart = new UltraTextEditor();
            this.txtMfgPart.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.UltraLabel2 = new UltraLabel();
            this.txtPartNum = new UltraTextEditor();
            this.txtPartNum.KeyDown += new KeyEventHandler(this.txtDescription_KeyDown);
            this.UltraLabel1 = new UltraLabel();
            Panel1 = new Panel();
            ((ISupportInitialize)UltraExpandableGroupBox1).BeginInit();
            UltraExpandableGroupBox1.SuspendLayout();
            UltraExpandableGroupBoxPanel1.SuspendLayout();
            Panel7.SuspendLayout();
            ((ISupportInitialize)this.cboWarehouse).BeginInit();
            ((ISupportInitialize)this.chkInventoryOnly).BeginInit();
            ((ISupportInitialize)this.cboProdType).BeginInit();
            ((ISupportInitialize)this.cboProductLine).BeginInit();
            ((ISupportInitialize)this.cboPartCategory).BeginInit();
            ((ISupportInitialize)this.cboManufacturer).BeginInit();
            ((ISupportInitialize)this.cboVendor).BeginInit();
            ((ISupportInitialize)this.txtDescription).BeginInit();
            ((ISupportInitialize)this.txtMfgPart).BeginInit();
            ((ISupportInitialize)this.txtPartNum).BeginInit();
            SuspendLayout();
            // 
            // UltraExpandableGroupBox1
            // 
            UltraExpandableGroupBox1.Controls.Add(UltraExpandableGroupBoxPanel1);
            UltraExpandableGroupBox1.Dock = DockStyle.Left;
            UltraExpandableGroupBox1.ExpandedSize = new Size(316, 339);
            UltraExpandableGroupBox1.HeaderClickAction = GroupBoxHeaderClickAction.ToggleExpansion;
            UltraExpandableGroupBox1.HeaderPosition = GroupBoxHeaderPosition.RightOutsideBorder;
            UltraExpandableGroupBox1.Location = new Point(0, 0);
            UltraExpandableGroupBox1.Name = "UltraExpandableGroupBox1";
            UltraExpandableGroupBox1.Size = new Size(316, 339);
            UltraExpandableGroupBox1.TabIndex = 140;
            UltraExpandableGroupBox1.Text = "Searh For Parts";
            // 
            // UltraExpandableGroupBoxPanel1
            // 
            UltraExpandableGroupBoxPanel1.Controls.Add(Panel7);
            UltraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            UltraExpandableGroupBoxPanel1.Location = new Point(3, 3);
            UltraExpandableGroupBoxPanel1.Name = "UltraExpandableGroupBoxPanel1";
            UltraExpandableGroupBoxPanel1.Size = new Size(289, 333);
            UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // Panel7
            // 
            Panel7.AutoScroll = true;
            Panel7.BackColor = Color.Transparent;
            Panel7.Controls.Add(this.cboWarehouse);
            Panel7.Controls.Add(this.lblWarehouse);
            Panel7.Controls.Add(this.chkInventoryOnly);
            Panel7.Controls.Add(this.btnInventoryDetails);
            Panel7.Controls.Add(this.cboProdType);
            Panel7.Controls.Add(this.UltraLabel7);
            Panel7.Controls.Add(this.btnSearch);
            Panel7.Controls.Add(this.cboProductLine);
            Panel7.Controls.Add(this.UltraLabel6);
            Panel7.Controls.Add(this.cboPartCategory);
            Panel7.Controls.Add(this.UltraLabel5);
            Panel7.Controls.Add(this.cboManufacturer);
            Panel7.Controls.Add(this.UltraLabel4);
            Panel7.Controls.Add(this.cboVendor);
            Panel7.Controls.Add(this.lblDivision);
            Panel7.Controls.Add(this.txtDescription);
            Panel7.Controls.Add(this.UltraLabel3);
            Panel7.Controls.Add(this.txtMfgPart);
            Panel7.Controls.Add(this.UltraLabel2);
            Panel7.Controls.Add(this.txtPartNum);
            Panel7.Controls.Add(this.UltraLabel1);
            Panel7.Dock = DockStyle.Fill;
            Panel7.Location = new Point(0, 0);
            Panel7.Name = "Panel7";
            Panel7.Size = new Size(289, 333);
            Panel7.TabIndex = 138;
            // 
            // cboWarehouse
            // 
            this.cboWarehouse.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cboWarehouse.AutoSize = false;
            this.cboWarehouse.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            this.cboWarehouse.DropDownStyle = DropDownStyle.DropDown;
            this.cboWarehouse.Location = new Point(86, 220);
            this.cboWarehouse.Name = "cboWarehouse";
            this.cboWarehouse.Size = new Size(195, 20);
            this.cboWarehouse.TabIndex = 311;
            this.cboWarehouse.UseFlatMode = DefaultableBoolean.False;
            this.cboWarehouse.Visible = false;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = ImeMode.NoControl;
            this.lblWarehouse.Location = new Point(7, 223);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new Size(62, 14);
            this.lblWarehouse.TabIndex = 312;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Visible = false;
            // 
            // chkInventoryOnly
            // 
            this.chkInventoryOnly.Location = new Point(86, 195);
            this.chkInventoryOnly.Name = "chkInventoryOnly";
            this.chkInventoryOnly.Size = new Size(170, 19);
            this.chkInventoryOnly.TabIndex = 310;
            this.chkInventoryOnly.Text = "Available Inventory";
            // 
            // btnInventoryDetails
            // 
            this.btnInventoryDetails.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.btnInventoryDetails.ImeMode = ImeMode.NoControl;
            this.btnInventoryDetails.Location = new Point(86, 247);
            this.btnInventoryDetails.Name = "btnInventoryDetails";
            this.btnInventoryDetails.Size = new Size(139, 21);
            this.btnInventoryDetails.TabIndex = 309;
            this.btnInventoryDetails.Text = "View Inventory Details";
            this.btnInventoryDetails.Visible = false;
            // 
            // cboProdType
            // 
            this.cboProdType.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cboProdType.AutoSize = false;
            this.cboProdType.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            this.cboProdType.DropDownStyle = DropDownStyle.DropDown;
            this.cboProdType.Location = new Point(86, 123);
            this.cboProdType.Name = "cboProdType";
            this.cboProdType.Size = new Size(195, 20);
            this.cboProdType.TabIndex = 307;
            this.cboProdType.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.ImeMode = ImeMode.NoControl;
            this.UltraLabel7.Location = new Point(7, 127);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new Size(71, 14);
            this.UltraLabel7.TabIndex = 308;
            this.UltraLabel7.Text = "Product Type";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.btnSearch.ImeMode = ImeMode.NoControl;
            this.btnSearch.Location = new Point(228, 247);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(52, 21);
            this.btnSearch.TabIndex = 306;
            this.btnSearch.Text = "Search";
            // 
            // cboProductLine
            // 
            this.cboProductLine.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cboProductLine.AutoSize = false;
            this.cboProductLine.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            this.cboProductLine.DropDownStyle = DropDownStyle.DropDown;
            this.cboProductLine.Location = new Point(86, 169);
            this.cboProductLine.Name = "cboProductLine";
            this.cboProductLine.Size = new Size(195, 20);
            this.cboProductLine.TabIndex = 304;
            this.cboProductLine.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.ImeMode = ImeMode.NoControl;
            this.UltraLabel6.Location = new Point(7, 172);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new Size(68, 14);
            this.UltraLabel6.TabIndex = 305;
            this.UltraLabel6.Text = "Product Line";
            // 
            // cboPartCategory
            // 
            this.cboPartCategory.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cboPartCategory.AutoSize = false;
            this.cboPartCategory.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            this.cboPartCategory.DropDownStyle = DropDownStyle.DropDown;
            this.cboPartCategory.Location = new Point(86, 146);
            this.cboPartCategory.Name = "cboPartCategory";
            this.cboPartCategory.Size = new Size(195, 20);
            this.cboPartCategory.TabIndex = 302;
            this.cboPartCategory.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.ImeMode = ImeMode.NoControl;
            this.UltraLabel5.Location = new Point(7, 149);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new Size(80, 14);
            this.UltraLabel5.TabIndex = 303;
            this.UltraLabel5.Text = "Parts Category";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cboManufacturer.AutoSize = false;
            this.cboManufacturer.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            this.cboManufacturer.DropDownStyle = DropDownStyle.DropDown;
            this.cboManufacturer.Location = new Point(86, 100);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new Size(195, 20);
            this.cboManufacturer.TabIndex = 300;
            this.cboManufacturer.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.ImeMode = ImeMode.NoControl;
            this.UltraLabel4.Location = new Point(7, 104);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new Size(71, 14);
            this.UltraLabel4.TabIndex = 301;
            this.UltraLabel4.Text = "Manufacturer";
            // 
            // cboVendor
            // 
            this.cboVendor.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboVendor.AutoSize = false;
            this.cboVendor.ButtonAppearance.ImageAlpha = Alpha.Transparent;
            this.cboVendor.DropDownStyle = DropDownStyle.DropDown;
            this.cboVendor.Location = new Point(86, 77);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new Size(195, 20);
            this.cboVendor.TabIndex = 298;
            this.cboVendor.UseFlatMode = DefaultableBoolean.False;
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.ImeMode = ImeMode.NoControl;
            this.lblDivision.Location = new Point(7, 81);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new Size(41, 14);
            this.lblDivision.TabIndex = 299;
            this.lblDivision.Text = "Vendor";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new Point(86, 54);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(195, 20);
            this.txtDescription.TabIndex = 296;
            this.txtDescription.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.ImeMode = ImeMode.NoControl;
            this.UltraLabel3.Location = new Point(7, 56);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(61, 14);
            this.UltraLabel3.TabIndex = 297;
            this.UltraLabel3.Text = "Description";
            // 
            // txtMfgPart
            // 
            this.txtMfgPart.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtMfgPart.AutoSize = false;
            this.txtMfgPart.Location = new Point(86, 31);
            this.txtMfgPart.Name = "txtMfgPart";
            this.txtMfgPart.Size = new Size(195, 20);
            this.txtMfgPart.TabIndex = 294;
            this.txtMfgPart.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.ImeMode = ImeMode.NoControl;
            this.UltraLabel2.Location = new Point(7, 33);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(62, 14);
            this.UltraLabel2.TabIndex = 295;
            this.UltraLabel2.Text = "MFG Part #";
            // 
            // txtPartNum
            // 
            this.txtPartNum.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtPartNum.AutoSize = false;
            this.txtPartNum.Location = new Point(86, 8);
            this.txtPartNum.Name = "txtPartNum";
            this.txtPartNum.Size = new Size(195, 20);
            this.txtPartNum.TabIndex = 292;
            this.txtPartNum.UseFlatMode = DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.ImeMode = ImeMode.NoControl;
            this.UltraLabel1.Location = new Point(7, 11);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(34, 14);
            this.UltraLabel1.TabIndex = 293;
            this.UltraLabel1.Text = "Part #";
            // 
            // Panel1
            // 
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(316, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(633, 339);
            Panel1.TabIndex = 141;
            // 
            // PartsSearch
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel1);
            Controls.Add(UltraExpandableGroupBox1);
            Name = "PartsSearch";
            Size = new Size(949, 339);
            ((ISupportInitialize)UltraExpandableGroupBox1).EndInit();
            UltraExpandableGroupBox1.ResumeLayout(false);
            UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            Panel7.ResumeLayout(false);
            Panel7.PerformLayout();
            ((ISupportInitialize)this.cboWarehouse).EndInit();
            ((ISupportInitialize)this.chkInventoryOnly).EndInit();
            ((ISupportInitialize)this.cboProdType).EndInit();
            ((ISupportInitialize)this.cboProductLine).EndInit();
            ((ISupportInitialize)this.cboPartCategory).EndInit();
            ((ISupportInitialize)this.cboManufacturer).EndInit();
            ((ISupportInitialize)this.cboVendor).EndInit();
            ((ISupportInitialize)this.txtDescription).EndInit();
            ((ISupportInitialize)this.txtMfgPart).EndInit();
            ((ISupportInitialize)this.txtPartNum).EndInit();
            ResumeLayout(false);
        }

        internal UltraExpandableGroupBox UltraExpandableGroupBox1;
        internal UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1;
        internal Panel Panel7;
        internal UltraComboEditor cboProdType;
        internal UltraLabel UltraLabel7;
        internal UltraButton btnSearch;
        internal UltraComboEditor cboProductLine;
        internal UltraLabel UltraLabel6;
        internal UltraComboEditor cboPartCategory;
        internal UltraLabel UltraLabel5;
        internal UltraComboEditor cboManufacturer;
        internal UltraLabel UltraLabel4;
        internal UltraComboEditor cboVendor;
        internal UltraLabel lblDivision;
        internal UltraTextEditor txtDescription;
        internal UltraLabel UltraLabel3;
        internal UltraTextEditor txtMfgPart;
        internal UltraLabel UltraLabel2;
        internal UltraTextEditor txtPartNum;
        internal UltraLabel UltraLabel1;
        internal Panel Panel1;
        internal UltraCheckEditor chkInventoryOnly;
        internal UltraButton btnInventoryDetails;
        internal UltraComboEditor cboWarehouse;
        internal UltraLabel lblWarehouse;
    }
}
