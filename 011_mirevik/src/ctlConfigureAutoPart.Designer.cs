namespace mirevik
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using SqlClient = System.Data.SqlClient;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlConfigureAutoPart : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    try
                    {
                        if (AutoPartID > 0)
                        {
                            nEst.refreshAutoParts();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureAutoPart));
            this.UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkCalcBaseQty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalcBaseQty.CheckedChanged += new System.EventHandler(this.CalcBaseQty_CheckedChanged);
            this.chkCalculateOnCubes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalculateOnCubes.CheckedChanged += new System.EventHandler(this.CalcQtyFromCubes_CheckedChanged);
            this.chkCalculateOnPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalculateOnPrice.CheckedChanged += new System.EventHandler(this.CalcQtyFromPrice_CheckedChanged);
            this.chkCalculateOnPrice.CheckedChanged += new System.EventHandler(this.chkCalculateOnPrice_CheckedChanged);
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.chkIsMegaPart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsAdjustable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUseThisFactor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtUseThisQty = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtUseThisQty.ValueChanged += new System.EventHandler(this.txtUseThisQty_ValueChanged);
            this.chkCalcQtyFromQty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalcQtyFromQty.CheckedChanged += new System.EventHandler(this.chkCalcQt_CheckedChanged);
            this.chkCalcQtyFromManhours = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalcQtyFromManhours.CheckedChanged += new System.EventHandler(this.chkCalcQtyFromManhours_CheckedChanged);
            this.chkCalcQtyFromWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalcQtyFromWeight.CheckedChanged += new System.EventHandler(this.chkCalcQtyFromWeight_CheckedChanged);
            this.chkCalcQtyFromList = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalcQtyFromList.CheckedChanged += new System.EventHandler(this.chkCalcQtyFromList_CheckedChanged);
            this.chkCalcQtyFromCost = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCalcQtyFromCost.CheckedChanged += new System.EventHandler(this.chkCalcQtyFromCost_CheckedChanged);
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCalcProductTypes = new System.Windows.Forms.Panel();
            this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.WinFormHtmlEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.PhaseQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDefaultPhaseName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtDefaultPhaseName.SelectionChanged += new System.EventHandler(this.txtDefaultPhaseName_SelectionChanged);
            this.txtDefaultPhaseName.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtDefaultPhaseName_EditorButtonClick);
            this.cboPhaseUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSaveAddOptions = new Infragistics.Win.Misc.UltraButton();
            this.btnSaveAddOptions.Click += new System.EventHandler(this.btnSaveAddOptions_Click);
            this.txtDefaultPhaseDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboAssembly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkAddAsPhase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAddAsPhase.CheckedChanged += new System.EventHandler(this.chkAddAsPhase_CheckedChanged);
            this.chkAddAsBOM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAddAsBOM.CheckedChanged += new System.EventHandler(this.chkAddAsBOM_CheckedChanged);
            this.lblPartNum = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnToggleSelected = new Infragistics.Win.Misc.UltraButton();
            this.btnToggleSelected.Click += new System.EventHandler(this.btnToggleSelected_Click);
            this.btnCheckAll = new Infragistics.Win.Misc.UltraButton();
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel4_Paint);
            this.btnMFGToggleSelected = new Infragistics.Win.Misc.UltraButton();
            this.btnMFGToggleSelected.Click += new System.EventHandler(this.btnMFGToggleSelected_Click);
            this.btnToggleAllMFG = new Infragistics.Win.Misc.UltraButton();
            this.btnToggleAllMFG.Click += new System.EventHandler(this.btnToggleAllMFG_Click);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCalcMFGCodes = new System.Windows.Forms.Panel();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).BeginInit();
            this.UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcBaseQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalculateOnCubes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalculateOnPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsMegaPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsAdjustable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromManhours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromWeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).BeginInit();
            this.UltraGroupBox1.SuspendLayout();
            this.WinFormHtmlEditor1.Toolbar1.SuspendLayout();
            this.WinFormHtmlEditor1.Toolbar2.SuspendLayout();
            this.WinFormHtmlEditor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PhaseQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDefaultPhaseName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPhaseUOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDefaultPhaseDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboAssembly).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAddAsPhase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAddAsBOM).BeginInit();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraGroupBox2
            // 
            this.UltraGroupBox2.Controls.Add(this.chkCalcBaseQty);
            this.UltraGroupBox2.Controls.Add(this.chkCalculateOnCubes);
            this.UltraGroupBox2.Controls.Add(this.chkCalculateOnPrice);
            this.UltraGroupBox2.Controls.Add(this.UltraButton1);
            this.UltraGroupBox2.Controls.Add(this.chkIsMegaPart);
            this.UltraGroupBox2.Controls.Add(this.chkIsAdjustable);
            this.UltraGroupBox2.Controls.Add(this.UltraLabel7);
            this.UltraGroupBox2.Controls.Add(this.UltraLabel4);
            this.UltraGroupBox2.Controls.Add(this.txtUseThisFactor);
            this.UltraGroupBox2.Controls.Add(this.txtUseThisQty);
            this.UltraGroupBox2.Controls.Add(this.chkCalcQtyFromQty);
            this.UltraGroupBox2.Controls.Add(this.chkCalcQtyFromManhours);
            this.UltraGroupBox2.Controls.Add(this.chkCalcQtyFromWeight);
            this.UltraGroupBox2.Controls.Add(this.chkCalcQtyFromList);
            this.UltraGroupBox2.Controls.Add(this.chkCalcQtyFromCost);
            this.UltraGroupBox2.Enabled = false;
            this.UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.UltraGroupBox2.Location = new System.Drawing.Point(414, 3);
            this.UltraGroupBox2.Name = "UltraGroupBox2";
            this.UltraGroupBox2.Size = new System.Drawing.Size(402, 389);
            this.UltraGroupBox2.TabIndex = 1083;
            this.UltraGroupBox2.Text = "Auto-Calculation Options";
            // 
            // chkCalcBaseQty
            // 
            this.chkCalcBaseQty.Enabled = false;
            this.chkCalcBaseQty.Location = new System.Drawing.Point(23, 265);
            this.chkCalcBaseQty.Name = "chkCalcBaseQty";
            this.chkCalcBaseQty.Size = new System.Drawing.Size(373, 32);
            this.chkCalcBaseQty.TabIndex = 1084;
            this.chkCalcBaseQty.Text = "Calculate Qty On the Sum of The Base Qty";
            // 
            // chkCalculateOnCubes
            // 
            this.chkCalculateOnCubes.Location = new System.Drawing.Point(23, 231);
            this.chkCalculateOnCubes.Name = "chkCalculateOnCubes";
            this.chkCalculateOnCubes.Size = new System.Drawing.Size(373, 32);
            this.chkCalculateOnCubes.TabIndex = 6;
            this.chkCalculateOnCubes.Text = "Calculate Qty On the Sum of The Cubes";
            // 
            // chkCalculateOnPrice
            // 
            this.chkCalculateOnPrice.Location = new System.Drawing.Point(23, 199);
            this.chkCalculateOnPrice.Name = "chkCalculateOnPrice";
            this.chkCalculateOnPrice.Size = new System.Drawing.Size(373, 32);
            this.chkCalculateOnPrice.TabIndex = 5;
            this.chkCalculateOnPrice.Text = "Calculate Qty On the Sum of The Customer Sell Price";
            // 
            // UltraButton1
            // 
            this.UltraButton1.Location = new System.Drawing.Point(347, 360);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(43, 22);
            this.UltraButton1.TabIndex = 11;
            this.UltraButton1.Text = "Save";
            // 
            // chkIsMegaPart
            // 
            this.chkIsMegaPart.Location = new System.Drawing.Point(23, 360);
            this.chkIsMegaPart.Name = "chkIsMegaPart";
            this.chkIsMegaPart.Size = new System.Drawing.Size(244, 22);
            this.chkIsMegaPart.TabIndex = 10;
            this.chkIsMegaPart.Text = "Calculate on Other Auto-Part Values";
            // 
            // chkIsAdjustable
            // 
            this.chkIsAdjustable.Location = new System.Drawing.Point(23, 335);
            this.chkIsAdjustable.Name = "chkIsAdjustable";
            this.chkIsAdjustable.Size = new System.Drawing.Size(192, 22);
            this.chkIsAdjustable.TabIndex = 9;
            this.chkIsAdjustable.Text = "Allow Sale Price to be Adjusted";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(207, 309);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(102, 17);
            this.UltraLabel7.TabIndex = 1083;
            this.UltraLabel7.Text = "Use This Factor";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(23, 309);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(78, 15);
            this.UltraLabel4.TabIndex = 1082;
            this.UltraLabel4.Text = "Use This Qty";
            // 
            // txtUseThisFactor
            // 
            this.txtUseThisFactor.AutoSize = false;
            this.txtUseThisFactor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txtUseThisFactor.InputMask = "{double:-4.6}";
            this.txtUseThisFactor.Location = new System.Drawing.Point(315, 306);
            this.txtUseThisFactor.Name = "txtUseThisFactor";
            this.txtUseThisFactor.NonAutoSizeHeight = 0;
            this.txtUseThisFactor.Size = new System.Drawing.Size(71, 22);
            this.txtUseThisFactor.TabIndex = 8;
            this.txtUseThisFactor.Text = "1.000000";
            // 
            // txtUseThisQty
            // 
            this.txtUseThisQty.AutoSize = false;
            this.txtUseThisQty.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.txtUseThisQty.InputMask = "{double:-8.2}";
            this.txtUseThisQty.Location = new System.Drawing.Point(103, 307);
            this.txtUseThisQty.Name = "txtUseThisQty";
            this.txtUseThisQty.NonAutoSizeHeight = 0;
            this.txtUseThisQty.Size = new System.Drawing.Size(80, 22);
            this.txtUseThisQty.TabIndex = 7;
            // 
            // chkCalcQtyFromQty
            // 
            this.chkCalcQtyFromQty.Location = new System.Drawing.Point(23, 167);
            this.chkCalcQtyFromQty.Name = "chkCalcQtyFromQty";
            this.chkCalcQtyFromQty.Size = new System.Drawing.Size(373, 32);
            this.chkCalcQtyFromQty.TabIndex = 4;
            this.chkCalcQtyFromQty.Text = "Calculate Qty On the Sum of The Qty";
            // 
            // chkCalcQtyFromManhours
            // 
            this.chkCalcQtyFromManhours.Location = new System.Drawing.Point(23, 132);
            this.chkCalcQtyFromManhours.Name = "chkCalcQtyFromManhours";
            this.chkCalcQtyFromManhours.Size = new System.Drawing.Size(373, 31);
            this.chkCalcQtyFromManhours.TabIndex = 3;
            this.chkCalcQtyFromManhours.Text = "Calculate Qty On the Sum of The Manhours";
            // 
            // chkCalcQtyFromWeight
            // 
            this.chkCalcQtyFromWeight.Location = new System.Drawing.Point(23, 96);
            this.chkCalcQtyFromWeight.Name = "chkCalcQtyFromWeight";
            this.chkCalcQtyFromWeight.Size = new System.Drawing.Size(373, 34);
            this.chkCalcQtyFromWeight.TabIndex = 2;
            this.chkCalcQtyFromWeight.Text = "Calculate Qty On the Sum of The Weight";
            // 
            // chkCalcQtyFromList
            // 
            this.chkCalcQtyFromList.Location = new System.Drawing.Point(23, 63);
            this.chkCalcQtyFromList.Name = "chkCalcQtyFromList";
            this.chkCalcQtyFromList.Size = new System.Drawing.Size(373, 32);
            this.chkCalcQtyFromList.TabIndex = 1;
            this.chkCalcQtyFromList.Text = "Calculate Qty On the Sum of The List Price";
            // 
            // chkCalcQtyFromCost
            // 
            this.chkCalcQtyFromCost.Location = new System.Drawing.Point(23, 26);
            this.chkCalcQtyFromCost.Name = "chkCalcQtyFromCost";
            this.chkCalcQtyFromCost.Size = new System.Drawing.Size(373, 36);
            this.chkCalcQtyFromCost.TabIndex = 0;
            this.chkCalcQtyFromCost.Text = "Calculate Qty On the Sum of The Cost";
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
            this.UltraLabel8.Location = new System.Drawing.Point(5, 6);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(310, 14);
            this.UltraLabel8.TabIndex = 1087;
            this.UltraLabel8.Text = "Calculate Values Based on Selected Product Types";
            // 
            // pnlCalcProductTypes
            // 
            this.pnlCalcProductTypes.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            this.pnlCalcProductTypes.Location = new System.Drawing.Point(2, 25);
            this.pnlCalcProductTypes.Name = "pnlCalcProductTypes";
            this.pnlCalcProductTypes.Size = new System.Drawing.Size(406, 186);
            this.pnlCalcProductTypes.TabIndex = 0;
            // 
            // UltraGroupBox1
            // 
            this.UltraGroupBox1.Controls.Add(this.UltraLabel5);
            this.UltraGroupBox1.Controls.Add(this.WinFormHtmlEditor1);
            this.UltraGroupBox1.Controls.Add(this.PhaseQty);
            this.UltraGroupBox1.Controls.Add(this.txtDefaultPhaseName);
            this.UltraGroupBox1.Controls.Add(this.cboPhaseUOM);
            this.UltraGroupBox1.Controls.Add(this.UltraLabel2);
            this.UltraGroupBox1.Controls.Add(this.btnSaveAddOptions);
            this.UltraGroupBox1.Controls.Add(this.txtDefaultPhaseDescription);
            this.UltraGroupBox1.Controls.Add(this.UltraLabel6);
            this.UltraGroupBox1.Controls.Add(this.UltraLabel1);
            this.UltraGroupBox1.Controls.Add(this.cboAssembly);
            this.UltraGroupBox1.Controls.Add(this.chkAddAsPhase);
            this.UltraGroupBox1.Controls.Add(this.chkAddAsBOM);
            this.UltraGroupBox1.Enabled = false;
            this.UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.UltraGroupBox1.Location = new System.Drawing.Point(5, 3);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new System.Drawing.Size(402, 389);
            this.UltraGroupBox1.TabIndex = 1077;
            this.UltraGroupBox1.Text = "Auto-Add Options";
            // 
            // UltraLabel5
            // 
            Infragistics.Win.Appearance orLabelAppearance = new Infragistics.Win.Appearance();
            orLabelAppearance.FontData.BoldAsString = "True";
            this.UltraLabel5.Appearance = orLabelAppearance;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(17, 307);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(20, 17);
            this.UltraLabel5.TabIndex = 1103;
            this.UltraLabel5.Text = "OR";
            // 
            // WinFormHtmlEditor1
            // 
            this.WinFormHtmlEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.WinFormHtmlEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.WinFormHtmlEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WinFormHtmlEditor1.BodyColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.WinFormHtmlEditor1.BodyStyle = "FONT-SIZE: 7.85pt; FONT-FAMILY: Segoe UI; COLOR: black";
            this.WinFormHtmlEditor1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnAlignCenter.Image")));
            this.WinFormHtmlEditor1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.WinFormHtmlEditor1.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.WinFormHtmlEditor1.BtnAlignCenter.Text = "Align Centre";
            this.WinFormHtmlEditor1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnAlignLeft.Image")));
            this.WinFormHtmlEditor1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.WinFormHtmlEditor1.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.WinFormHtmlEditor1.BtnAlignLeft.Text = "Align Left";
            this.WinFormHtmlEditor1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnAlignRight.Image")));
            this.WinFormHtmlEditor1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.WinFormHtmlEditor1.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this.WinFormHtmlEditor1.BtnAlignRight.Text = "Align Right";
            this.WinFormHtmlEditor1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnBodyStyle.Image")));
            this.WinFormHtmlEditor1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.WinFormHtmlEditor1.BtnBodyStyle.Size = new System.Drawing.Size(27, 15);
            this.WinFormHtmlEditor1.BtnBodyStyle.Text = "Document Style ";
            this.WinFormHtmlEditor1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnBold.Image")));
            this.WinFormHtmlEditor1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnBold.Name = "_factoryBtnBold";
            this.WinFormHtmlEditor1.BtnBold.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnBold.Text = "Bold";
            this.WinFormHtmlEditor1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnCopy.Image")));
            this.WinFormHtmlEditor1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnCopy.Name = "_factoryBtnCopy";
            this.WinFormHtmlEditor1.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnCopy.Text = "Copy";
            this.WinFormHtmlEditor1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnCut.Image")));
            this.WinFormHtmlEditor1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnCut.Name = "_factoryBtnCut";
            this.WinFormHtmlEditor1.BtnCut.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnCut.Text = "Cut";
            this.WinFormHtmlEditor1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnFontColor.Image")));
            this.WinFormHtmlEditor1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            this.WinFormHtmlEditor1.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnFontColor.Text = "Apply Font Color";
            this.WinFormHtmlEditor1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnFormatRedo.Image")));
            this.WinFormHtmlEditor1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.WinFormHtmlEditor1.BtnFormatRedo.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnFormatRedo.Text = "Redo";
            this.WinFormHtmlEditor1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnFormatReset.Image")));
            this.WinFormHtmlEditor1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.WinFormHtmlEditor1.BtnFormatReset.Size = new System.Drawing.Size(34, 20);
            this.WinFormHtmlEditor1.BtnFormatReset.Text = "Remove Format";
            this.WinFormHtmlEditor1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnFormatUndo.Image")));
            this.WinFormHtmlEditor1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.WinFormHtmlEditor1.BtnFormatUndo.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnFormatUndo.Text = "Undo";
            this.WinFormHtmlEditor1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnHighlightColor.Image")));
            this.WinFormHtmlEditor1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.WinFormHtmlEditor1.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this.WinFormHtmlEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            this.WinFormHtmlEditor1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnHorizontalRule.Image")));
            this.WinFormHtmlEditor1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.WinFormHtmlEditor1.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this.WinFormHtmlEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this.WinFormHtmlEditor1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnHyperlink.Image")));
            this.WinFormHtmlEditor1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.WinFormHtmlEditor1.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnHyperlink.Text = "Hyperlink";
            this.WinFormHtmlEditor1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnImage.Image")));
            this.WinFormHtmlEditor1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnImage.Name = "_factoryBtnImage";
            this.WinFormHtmlEditor1.BtnImage.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnImage.Text = "Image";
            this.WinFormHtmlEditor1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnIndent.Image")));
            this.WinFormHtmlEditor1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnIndent.Name = "_factoryBtnIndent";
            this.WinFormHtmlEditor1.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this.WinFormHtmlEditor1.BtnIndent.Text = "Indent";
            this.WinFormHtmlEditor1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnInsertYouTubeVideo.Image")));
            this.WinFormHtmlEditor1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.WinFormHtmlEditor1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this.WinFormHtmlEditor1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnItalic.Image")));
            this.WinFormHtmlEditor1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnItalic.Name = "_factoryBtnItalic";
            this.WinFormHtmlEditor1.BtnItalic.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnItalic.Text = "Italic";
            this.WinFormHtmlEditor1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnNew.Image")));
            this.WinFormHtmlEditor1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnNew.Name = "_factoryBtnNew";
            this.WinFormHtmlEditor1.BtnNew.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnNew.Text = "New";
            this.WinFormHtmlEditor1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnOpen.Image")));
            this.WinFormHtmlEditor1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnOpen.Name = "_factoryBtnOpen";
            this.WinFormHtmlEditor1.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnOpen.Text = "Open";
            this.WinFormHtmlEditor1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnOrderedList.Image")));
            this.WinFormHtmlEditor1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.WinFormHtmlEditor1.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.WinFormHtmlEditor1.BtnOrderedList.Text = "Numbered List";
            this.WinFormHtmlEditor1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnOutdent.Image")));
            this.WinFormHtmlEditor1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            this.WinFormHtmlEditor1.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this.WinFormHtmlEditor1.BtnOutdent.Text = "Outdent";
            this.WinFormHtmlEditor1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnPaste.Image")));
            this.WinFormHtmlEditor1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnPaste.Name = "_factoryBtnPaste";
            this.WinFormHtmlEditor1.BtnPaste.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnPaste.Text = "Paste";
            this.WinFormHtmlEditor1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnPasteFromMSWord.Image")));
            this.WinFormHtmlEditor1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.WinFormHtmlEditor1.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            this.WinFormHtmlEditor1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnPrint.Image")));
            this.WinFormHtmlEditor1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnPrint.Name = "_factoryBtnPrint";
            this.WinFormHtmlEditor1.BtnPrint.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnPrint.Text = "Print";
            this.WinFormHtmlEditor1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnSave.Image")));
            this.WinFormHtmlEditor1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnSave.Name = "_factoryBtnSave";
            this.WinFormHtmlEditor1.BtnSave.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnSave.Text = "Save";
            this.WinFormHtmlEditor1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnSearch.Image")));
            this.WinFormHtmlEditor1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnSearch.Name = "_factoryBtnSearch";
            this.WinFormHtmlEditor1.BtnSearch.Size = new System.Drawing.Size(24, 24);
            this.WinFormHtmlEditor1.BtnSearch.Text = "Search";
            this.WinFormHtmlEditor1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnSpellCheck.Image")));
            this.WinFormHtmlEditor1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.WinFormHtmlEditor1.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this.WinFormHtmlEditor1.BtnSpellCheck.Text = "Check Spelling";
            this.WinFormHtmlEditor1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnStrikeThrough.Image")));
            this.WinFormHtmlEditor1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.WinFormHtmlEditor1.BtnStrikeThrough.Size = new System.Drawing.Size(24, 24);
            this.WinFormHtmlEditor1.BtnStrikeThrough.Text = "Strike Thru";
            this.WinFormHtmlEditor1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnSubscript.Image")));
            this.WinFormHtmlEditor1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            this.WinFormHtmlEditor1.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this.WinFormHtmlEditor1.BtnSubscript.Text = "Subscript";
            this.WinFormHtmlEditor1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnSuperScript.Image")));
            this.WinFormHtmlEditor1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.WinFormHtmlEditor1.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this.WinFormHtmlEditor1.BtnSuperScript.Text = "Superscript";
            this.WinFormHtmlEditor1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnSymbol.Image")));
            this.WinFormHtmlEditor1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            this.WinFormHtmlEditor1.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this.WinFormHtmlEditor1.BtnSymbol.Text = "Insert Symbols";
            this.WinFormHtmlEditor1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnTable.Image")));
            this.WinFormHtmlEditor1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnTable.Name = "_factoryBtnTable";
            this.WinFormHtmlEditor1.BtnTable.Size = new System.Drawing.Size(24, 26);
            this.WinFormHtmlEditor1.BtnTable.Text = "Table";
            this.WinFormHtmlEditor1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnUnderline.Image")));
            this.WinFormHtmlEditor1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            this.WinFormHtmlEditor1.BtnUnderline.Size = new System.Drawing.Size(23, 20);
            this.WinFormHtmlEditor1.BtnUnderline.Text = "Underline";
            this.WinFormHtmlEditor1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WinFormHtmlEditor1.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("WinFormHtmlEditor1.BtnUnOrderedList.Image")));
            this.WinFormHtmlEditor1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WinFormHtmlEditor1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WinFormHtmlEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.WinFormHtmlEditor1.BtnUnOrderedList.Size = new System.Drawing.Size(24, 24);
            this.WinFormHtmlEditor1.BtnUnOrderedList.Text = "Bullet List";
            this.WinFormHtmlEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.WinFormHtmlEditor1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.WinFormHtmlEditor1.CmbFontName.MaxDropDownItems = 17;
            this.WinFormHtmlEditor1.CmbFontName.Name = "_factoryCmbFontName";
            this.WinFormHtmlEditor1.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this.WinFormHtmlEditor1.CmbFontName.Text = "Segoe UI";
            this.WinFormHtmlEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            this.WinFormHtmlEditor1.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.WinFormHtmlEditor1.CmbFontSize.Text = "7.85pt";
            this.WinFormHtmlEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.WinFormHtmlEditor1.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this.WinFormHtmlEditor1.DefaultFontFamily = "Segoe UI";
            this.WinFormHtmlEditor1.DefaultFontSizeInPt = "7.85pt";
            this.WinFormHtmlEditor1.DocumentHtml = resources.GetString("WinFormHtmlEditor1.DocumentHtml");
            this.WinFormHtmlEditor1.EditorContextMenuStrip = null;
            this.WinFormHtmlEditor1.Enabled = false;
            this.WinFormHtmlEditor1.HeaderStyleContentElementID = "page_style";
            this.WinFormHtmlEditor1.HorizontalScroll = null;
            this.WinFormHtmlEditor1.Location = new System.Drawing.Point(17, 112);
            this.WinFormHtmlEditor1.Name = "WinFormHtmlEditor1";
            this.WinFormHtmlEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            this.WinFormHtmlEditor1.Options.CustomDOCTYPE = null;
            this.WinFormHtmlEditor1.Options.FooterTagNavigatorFont = null;
            this.WinFormHtmlEditor1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Port = null;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            this.WinFormHtmlEditor1.Size = new System.Drawing.Size(374, 144);
            this.WinFormHtmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo _fi = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            _fi.AffixFilePath = null;
            _fi.DictionaryFilePath = null;
            _fi.EnableUserDictionary = true;
            _fi.UserDictionaryFilePath = null;
            this.WinFormHtmlEditor1.SpellCheckOptions.DictionaryFile = _fi;
            this.WinFormHtmlEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this.WinFormHtmlEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.WinFormHtmlEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.WinFormHtmlEditor1.TabIndex = 1102;
            this.WinFormHtmlEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.WinFormHtmlEditor1.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.WinFormHtmlEditor1.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.WinFormHtmlEditor1.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.WinFormHtmlEditor1.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.WinFormHtmlEditor1.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.WinFormHtmlEditor1.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.WinFormHtmlEditor1.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.WinFormHtmlEditor1.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.WinFormHtmlEditor1.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this.WinFormHtmlEditor1.Toolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.WinFormHtmlEditor1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.WinFormHtmlEditor1.BtnNew,
				this.WinFormHtmlEditor1.BtnOpen,
				this.WinFormHtmlEditor1.BtnSave,
				this.WinFormHtmlEditor1.TlstrpSeparator1,
				this.WinFormHtmlEditor1.CmbFontName,
				this.WinFormHtmlEditor1.CmbFontSize,
				this.WinFormHtmlEditor1.TlstrpSeparator2,
				this.WinFormHtmlEditor1.BtnCut,
				this.WinFormHtmlEditor1.BtnCopy,
				this.WinFormHtmlEditor1.BtnPaste,
				this.WinFormHtmlEditor1.BtnPasteFromMSWord,
				this.WinFormHtmlEditor1.TlstrpSeparator3,
				this.WinFormHtmlEditor1.BtnBold,
				this.WinFormHtmlEditor1.BtnItalic,
				this.WinFormHtmlEditor1.BtnUnderline,
				this.WinFormHtmlEditor1.TlstrpSeparator4,
				this.WinFormHtmlEditor1.BtnFormatReset,
				this.WinFormHtmlEditor1.BtnFormatUndo,
				this.WinFormHtmlEditor1.BtnFormatRedo,
				this.WinFormHtmlEditor1.BtnPrint,
				this.WinFormHtmlEditor1.BtnSpellCheck,
				this.WinFormHtmlEditor1.BtnSearch});
            this.WinFormHtmlEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.WinFormHtmlEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.WinFormHtmlEditor1.Toolbar1.Size = new System.Drawing.Size(368, 29);
            this.WinFormHtmlEditor1.Toolbar1.TabIndex = 0;
            this.WinFormHtmlEditor1.Toolbar1.Visible = false;
            this.WinFormHtmlEditor1.Toolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.WinFormHtmlEditor1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.WinFormHtmlEditor1.CmbTitleInsert,
				this.WinFormHtmlEditor1.BtnHighlightColor,
				this.WinFormHtmlEditor1.BtnFontColor,
				this.WinFormHtmlEditor1.TlstrpSeparator5,
				this.WinFormHtmlEditor1.BtnHyperlink,
				this.WinFormHtmlEditor1.BtnImage,
				this.WinFormHtmlEditor1.BtnInsertYouTubeVideo,
				this.WinFormHtmlEditor1.BtnTable,
				this.WinFormHtmlEditor1.BtnSymbol,
				this.WinFormHtmlEditor1.BtnHorizontalRule,
				this.WinFormHtmlEditor1.TlstrpSeparator6,
				this.WinFormHtmlEditor1.BtnOrderedList,
				this.WinFormHtmlEditor1.BtnUnOrderedList,
				this.WinFormHtmlEditor1.TlstrpSeparator7,
				this.WinFormHtmlEditor1.BtnAlignLeft,
				this.WinFormHtmlEditor1.BtnAlignCenter,
				this.WinFormHtmlEditor1.BtnAlignRight,
				this.WinFormHtmlEditor1.TlstrpSeparator8,
				this.WinFormHtmlEditor1.BtnOutdent,
				this.WinFormHtmlEditor1.BtnIndent,
				this.WinFormHtmlEditor1.TlstrpSeparator9,
				this.WinFormHtmlEditor1.BtnStrikeThrough,
				this.WinFormHtmlEditor1.BtnSuperScript,
				this.WinFormHtmlEditor1.BtnSubscript,
				this.WinFormHtmlEditor1.BtnBodyStyle});
            this.WinFormHtmlEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.WinFormHtmlEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.WinFormHtmlEditor1.Toolbar2.Size = new System.Drawing.Size(368, 29);
            this.WinFormHtmlEditor1.Toolbar2.TabIndex = 0;
            this.WinFormHtmlEditor1.Toolbar2.Visible = false;
            this.WinFormHtmlEditor1.ToolbarContextMenuStrip = null;
            this.WinFormHtmlEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.WinFormHtmlEditor1.ToolbarFooter.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.WinFormHtmlEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 129);
            this.WinFormHtmlEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.WinFormHtmlEditor1.ToolbarFooter.Size = new System.Drawing.Size(368, 25);
            this.WinFormHtmlEditor1.ToolbarFooter.TabIndex = 7;
            this.WinFormHtmlEditor1.ToolbarFooter.Visible = false;
            this.WinFormHtmlEditor1.VerticalScroll = null;
            this.WinFormHtmlEditor1.z__ignore = true;            
            // 
            // PhaseQty
            // 
            this.PhaseQty.AutoSize = false;
            this.PhaseQty.Enabled = false;
            this.PhaseQty.Location = new System.Drawing.Point(127, 262);
            this.PhaseQty.Name = "PhaseQty";
            this.PhaseQty.Size = new System.Drawing.Size(83, 22);
            this.PhaseQty.TabIndex = 1101;
            // 
            // txtDefaultPhaseName
            // 
            this.txtDefaultPhaseName.AutoSize = false;
            Infragistics.Win.UltraWinEditors.EditorButton editButton = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            editButton.Key = "Edit";
            editButton.Text = "Edit";
            Infragistics.Win.UltraWinEditors.EditorButton newButton = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            newButton.Key = "New";
            newButton.Text = "New";
            this.txtDefaultPhaseName.ButtonsRight.Add(editButton);
            this.txtDefaultPhaseName.ButtonsRight.Add(newButton);
            this.txtDefaultPhaseName.Location = new System.Drawing.Point(17, 84);
            this.txtDefaultPhaseName.Name = "txtDefaultPhaseName";
            this.txtDefaultPhaseName.Size = new System.Drawing.Size(374, 22);
            this.txtDefaultPhaseName.TabIndex = 1100;
            // 
            // cboPhaseUOM
            // 
            this.cboPhaseUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPhaseUOM.AutoSize = false;
            this.cboPhaseUOM.Enabled = false;
            this.cboPhaseUOM.Location = new System.Drawing.Point(216, 262);
            this.cboPhaseUOM.Name = "cboPhaseUOM";
            this.cboPhaseUOM.Size = new System.Drawing.Size(175, 22);
            this.cboPhaseUOM.TabIndex = 4;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(17, 265);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(92, 17);
            this.UltraLabel2.TabIndex = 1099;
            this.UltraLabel2.Text = "Phase Qty / UOM";
            // 
            // btnSaveAddOptions
            // 
            this.btnSaveAddOptions.Location = new System.Drawing.Point(351, 360);
            this.btnSaveAddOptions.Name = "btnSaveAddOptions";
            this.btnSaveAddOptions.ShowFocusRect = false;
            this.btnSaveAddOptions.Size = new System.Drawing.Size(40, 22);
            this.btnSaveAddOptions.TabIndex = 7;
            this.btnSaveAddOptions.Text = "Save";
            // 
            // txtDefaultPhaseDescription
            // 
            this.txtDefaultPhaseDescription.AutoSize = false;
            this.txtDefaultPhaseDescription.Enabled = false;
            this.txtDefaultPhaseDescription.Location = new System.Drawing.Point(-50, 269);
            this.txtDefaultPhaseDescription.Multiline = true;
            this.txtDefaultPhaseDescription.Name = "txtDefaultPhaseDescription";
            this.txtDefaultPhaseDescription.Size = new System.Drawing.Size(33, 25);
            this.txtDefaultPhaseDescription.TabIndex = 2;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(17, 65);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(173, 17);
            this.UltraLabel6.TabIndex = 1096;
            this.UltraLabel6.Text = "Default Phase Name / Description";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(-253, 342);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(100, 15);
            this.UltraLabel1.TabIndex = 1080;
            this.UltraLabel1.Text = "Use as Assembly";
            // 
            // cboAssembly
            // 
            this.cboAssembly.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboAssembly.AutoSize = false;
            this.cboAssembly.Location = new System.Drawing.Point(-141, 338);
            this.cboAssembly.Name = "cboAssembly";
            this.cboAssembly.Size = new System.Drawing.Size(38, 21);
            this.cboAssembly.TabIndex = 6;
            // 
            // chkAddAsPhase
            // 
            Infragistics.Win.Appearance addAsPhaseAppearance = new Infragistics.Win.Appearance();
            addAsPhaseAppearance.FontData.BoldAsString = "True";
            this.chkAddAsPhase.CheckedAppearance = addAsPhaseAppearance;
            this.chkAddAsPhase.Location = new System.Drawing.Point(17, 25);
            this.chkAddAsPhase.Name = "chkAddAsPhase";
            this.chkAddAsPhase.Size = new System.Drawing.Size(374, 37);
            this.chkAddAsPhase.TabIndex = 0;
            this.chkAddAsPhase.Text = "Automatically Create a New Phase and BOM Every Time I Create an Option Using This Template";
            // 
            // chkAddAsBOM
            // 
            Infragistics.Win.Appearance addAsBOMAppearance = new Infragistics.Win.Appearance();
            addAsBOMAppearance.FontData.BoldAsString = "True";
            this.chkAddAsBOM.CheckedAppearance = addAsBOMAppearance;
            this.chkAddAsBOM.Location = new System.Drawing.Point(17, 332);
            this.chkAddAsBOM.Name = "chkAddAsBOM";
            this.chkAddAsBOM.Size = new System.Drawing.Size(376, 28);
            this.chkAddAsBOM.TabIndex = 5;
            this.chkAddAsBOM.Text = "Automatically Create a New BOM For Every Phase Using This Template";
            // 
            // lblPartNum
            // 
            Infragistics.Win.Appearance partNumAppearance = new Infragistics.Win.Appearance();
            partNumAppearance.FontData.BoldAsString = "True";
            partNumAppearance.FontData.SizeInPoints = 9.75f;
            partNumAppearance.TextHAlignAsString = "Center";
            this.lblPartNum.Appearance = partNumAppearance;
            this.lblPartNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPartNum.Location = new System.Drawing.Point(0, 0);
            this.lblPartNum.Name = "lblPartNum";
            this.lblPartNum.Size = new System.Drawing.Size(823, 34);
            this.lblPartNum.TabIndex = 0;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnToggleSelected);
            this.Panel1.Controls.Add(this.btnCheckAll);
            this.Panel1.Controls.Add(this.UltraLabel8);
            this.Panel1.Controls.Add(this.pnlCalcProductTypes);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 400);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(410, 253);
            this.Panel1.TabIndex = 1088;
            // 
            // btnToggleSelected
            // 
            this.btnToggleSelected.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnToggleSelected.Location = new System.Drawing.Point(293, 221);
            this.btnToggleSelected.Name = "btnToggleSelected";
            this.btnToggleSelected.Size = new System.Drawing.Size(103, 22);
            this.btnToggleSelected.TabIndex = 1089;
            this.btnToggleSelected.Text = "Check Selected";
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnCheckAll.Location = new System.Drawing.Point(212, 221);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(79, 22);
            this.btnCheckAll.TabIndex = 1088;
            this.btnCheckAll.Text = "Check All";
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Panel1);
            this.Panel2.Controls.Add(this.UltraSplitter2);
            this.Panel2.Controls.Add(this.Panel4);
            this.Panel2.Controls.Add(this.UltraSplitter1);
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 34);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(823, 653);
            this.Panel2.TabIndex = 1;
            // 
            // UltraSplitter2
            // 
            this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.UltraSplitter2.Location = new System.Drawing.Point(410, 400);
            this.UltraSplitter2.Name = "UltraSplitter2";
            this.UltraSplitter2.RestoreExtent = 397;
            this.UltraSplitter2.Size = new System.Drawing.Size(4, 253);
            this.UltraSplitter2.TabIndex = 1090;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.btnMFGToggleSelected);
            this.Panel4.Controls.Add(this.btnToggleAllMFG);
            this.Panel4.Controls.Add(this.UltraLabel3);
            this.Panel4.Controls.Add(this.pnlCalcMFGCodes);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel4.Location = new System.Drawing.Point(414, 400);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(409, 253);
            this.Panel4.TabIndex = 1091;
            // 
            // btnMFGToggleSelected
            // 
            this.btnMFGToggleSelected.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnMFGToggleSelected.Location = new System.Drawing.Point(288, 221);
            this.btnMFGToggleSelected.Name = "btnMFGToggleSelected";
            this.btnMFGToggleSelected.Size = new System.Drawing.Size(102, 22);
            this.btnMFGToggleSelected.TabIndex = 1091;
            this.btnMFGToggleSelected.Text = "CheckSelected";
            // 
            // btnToggleAllMFG
            // 
            this.btnToggleAllMFG.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnToggleAllMFG.Location = new System.Drawing.Point(207, 221);
            this.btnToggleAllMFG.Name = "btnToggleAllMFG";
            this.btnToggleAllMFG.Size = new System.Drawing.Size(79, 22);
            this.btnToggleAllMFG.TabIndex = 1090;
            this.btnToggleAllMFG.Text = "Check All";

            this.UltraLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
            this.UltraLabel3.Location = new System.Drawing.Point(3, 6);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(316, 15);
            this.UltraLabel3.TabIndex = 1087;
            this.UltraLabel3.Text = "Calculate Values Based on Selected CAT Codes";
            // 
            // pnlCalcMFGCodes
            // 
            this.pnlCalcMFGCodes.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            this.pnlCalcMFGCodes.Location = new System.Drawing.Point(2, 25);
            this.pnlCalcMFGCodes.Name = "pnlCalcMFGCodes";
            this.pnlCalcMFGCodes.Size = new System.Drawing.Size(406, 186);
            this.pnlCalcMFGCodes.TabIndex = 0;
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 394);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 372;
            this.UltraSplitter1.Size = new System.Drawing.Size(823, 6);
            this.UltraSplitter1.TabIndex = 1089;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.UltraGroupBox2);
            this.Panel3.Controls.Add(this.UltraGroupBox1);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(823, 394);
            this.Panel3.TabIndex = 0;
            // 
            // ctlConfigureAutoPart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.lblPartNum);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
            this.Name = "ctlConfigureAutoPart";
            this.Size = new System.Drawing.Size(823, 687);
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).EndInit();
            this.UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.chkCalcBaseQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalculateOnCubes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalculateOnPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsMegaPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkIsAdjustable).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromManhours).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromList).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCalcQtyFromCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).EndInit();
            this.UltraGroupBox1.ResumeLayout(false);
            this.UltraGroupBox1.PerformLayout();
            this.WinFormHtmlEditor1.Toolbar1.ResumeLayout(false);
            this.WinFormHtmlEditor1.Toolbar1.PerformLayout();
            this.WinFormHtmlEditor1.Toolbar2.ResumeLayout(false);
            this.WinFormHtmlEditor1.Toolbar2.PerformLayout();
            this.WinFormHtmlEditor1.ResumeLayout(false);
            this.WinFormHtmlEditor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PhaseQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDefaultPhaseName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboPhaseUOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDefaultPhaseDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboAssembly).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAddAsPhase).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAddAsBOM).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal Infragistics.Win.Misc.UltraLabel lblPartNum;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAddAsPhase;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAddAsBOM;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAssembly;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalcQtyFromCost;

        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDefaultPhaseDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalcQtyFromManhours;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalcQtyFromWeight;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalcQtyFromList;
        internal Infragistics.Win.Misc.UltraButton btnSaveAddOptions;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalcQtyFromQty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtUseThisFactor;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtUseThisQty;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsMegaPart;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsAdjustable;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal System.Windows.Forms.Panel pnlCalcProductTypes;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalculateOnCubes;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalculateOnPrice;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseUOM;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtDefaultPhaseName;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.Misc.UltraButton btnToggleSelected;
        internal Infragistics.Win.Misc.UltraButton btnCheckAll;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor PhaseQty;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal System.Windows.Forms.Panel Panel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal System.Windows.Forms.Panel pnlCalcMFGCodes;
        internal Infragistics.Win.Misc.UltraButton btnMFGToggleSelected;
        internal Infragistics.Win.Misc.UltraButton btnToggleAllMFG;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;

        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor WinFormHtmlEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalcBaseQty;
        private AutoPartTemplateConfig nEst;
        private GridTemplate aPartProductCTL;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid aPartProductGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _aPartProductGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_aPartProductGrid != null)
                {
                    _aPartProductGrid.AfterEnterEditMode -= this.ProdGrid_AfterEnterEditMode;
                    _aPartProductGrid.AfterExitEditMode -= this.aPartProductGrid_AfterExitEditMode;
                }

                _aPartProductGrid = value;
                if (_aPartProductGrid != null)
                {
                    _aPartProductGrid.AfterEnterEditMode += this.ProdGrid_AfterEnterEditMode;
                    _aPartProductGrid.AfterExitEditMode += this.aPartProductGrid_AfterExitEditMode;
                }
            }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _aPartProductGrid;
        private GridTemplate aPartMFGCodeCTL;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid aPartMFGCodeGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _aPartMFGCodeGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_aPartMFGCodeGrid != null)
                {
                    _aPartMFGCodeGrid.AfterEnterEditMode -= this.MFGCodesGrid_AfterEnterEditMode;
                    _aPartMFGCodeGrid.AfterExitEditMode -= this.aPartMFGCodeGrid_AfterExitEditMode;
                }

                _aPartMFGCodeGrid = value;
                if (_aPartMFGCodeGrid != null)
                {
                    _aPartMFGCodeGrid.AfterEnterEditMode += this.MFGCodesGrid_AfterEnterEditMode;
                    _aPartMFGCodeGrid.AfterExitEditMode += this.aPartMFGCodeGrid_AfterExitEditMode;
                }
            }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _aPartMFGCodeGrid;

        public int AutoPartID
        {
            get
            {
                return _AutoPartID;
            }

            set
            {
                _AutoPartID = value;
                LoadAutoPartAssemblies();
                if (value > 0)
                {
                    SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
                    SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("Select * from AutoParts where AutoPartID = " + value.ToString(), cnn);
                    cnn.Open();
                    SqlClient.SqlDataReader sdr = cmm.ExecuteReader(CommandBehavior.SingleRow);
                    if (sdr.Read())
                    {
                        chkAddAsBOM.CheckState = (CheckState)Conversions.ToInteger(sdr["AddAsBOM"]);
                        chkAddAsPhase.CheckState = (CheckState)Conversions.ToInteger(sdr["AddAsPhase"]);
                        if (sdr["PartAssemblyID"] != DBNull.Value)
                        {
                            cboAssembly.Value = sdr["PartAssemblyID"];
                        }
                        else
                        {
                            cboAssembly.SelectedIndex = -1;
                        }
                        chkCalcQtyFromCost.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcQtyFromCost"]);
                        chkCalcQtyFromList.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcQtyFromList"]);
                        AutoPartTemplateID = Conversions.ToInteger(sdr["AutoPartTemplateID"]);
                        chkCalcQtyFromManhours.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcQtyFromManhours"]);
                        chkCalcQtyFromQty.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcQtyFromQty"]);
                        chkCalcQtyFromWeight.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcQtyFromWeight"]);
                        chkIsAdjustable.CheckState = (CheckState)Conversions.ToInteger(sdr["IsAdjustable"]);
                        chkIsMegaPart.CheckState = (CheckState)Conversions.ToInteger(sdr["IsMegaAutoPart"]);
                        txtUseThisQty.Value = sdr["UseThisQty"];
                        txtUseThisFactor.Value = sdr["UseThisFactor"];

                        if(sdr["CalcQtyFromCubes"] != DBNull.Value)
                        {
                            chkCalculateOnCubes.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcQtyFromCubes"]);
                        }
                        else
                        {
                            chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                        }

                        if(sdr["CalcFromBaseQty"] != DBNull.Value)
                        {
                            chkCalcBaseQty.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcFromBaseQty"]);
                        }
                        else
                        {
                            chkCalcBaseQty.CheckState = CheckState.Unchecked;
                        }

                        if(sdr["CalcQtyFromPrice"] != DBNull.Value)
                        {
                            chkCalculateOnPrice.CheckState = (CheckState)Conversions.ToInteger(sdr["CalcQtyFromPrice"]);
                        }
                        else
                        {
                            chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                        }


                    
                        PartID = Conversions.ToInteger(sdr["PartID"]);
                        if (sdr["AutoPartPhaseID"] != DBNull.Value)
                        {
                            txtDefaultPhaseName.Value = sdr["AutoPartPhaseID"];
                        }
                    }
                    sdr.Close();
                    cnn.Close();
                    UltraGroupBox2.Enabled = true;
                }
                else
                {
                    ClearForm();
                }
                LoadAutoPartProductTypes();
            }
        }

        private int _AutoPartID;

        public void ClearForm()
        {
            chkAddAsBOM.CheckState = CheckState.Unchecked;
            chkAddAsPhase.CheckState = CheckState.Unchecked;
            cboAssembly.SelectedIndex = -1;
            chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
            chkCalcQtyFromList.CheckState = CheckState.Unchecked;
            chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
            chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
            chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
            chkIsAdjustable.CheckState = CheckState.Checked;
            chkCalcBaseQty.CheckState = CheckState.Unchecked;
            chkIsMegaPart.CheckState = CheckState.Unchecked;
            txtUseThisQty.Value = System.DBNull.Value;
            txtUseThisFactor.Value = 1;
            cboAssembly.SelectedIndex = -1;
            UltraGroupBox2.Enabled = false;
        }

        public int PartID
        {
            get
            {
                return _PartID;
            }
            set
            {
                _PartID = value;
                SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
                SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("Select PartNumber, Description, Cost, List from Parts where partid = " + value.ToString(), cnn);
                cnn.Open();
                SqlClient.SqlDataReader sdr = cmm.ExecuteReader(CommandBehavior.SingleRow);
                if (sdr.Read())
                {
                    lblPartNum.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Strings.RTrim(Conversions.ToString(sdr["PartNumber"])), " - "), Strings.RTrim(Conversions.ToString(sdr["Description"]))), "  Cost: "), Strings.FormatCurrency(sdr[2], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault)), "   List: "), Strings.FormatCurrency(sdr[3], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault)));
                  
                }
                sdr.Close();
                cnn.Close();
                UltraGroupBox1.Enabled = true;
            }

        }

        private int _PartID;

        public void LoadAutoPartAssemblies()
        {
            cboAssembly.Items.Clear();
            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("Select * from Parts where isAutoPartAssembly = 1", cnn);
            cnn.Open();
            SqlClient.SqlDataReader sdr = cmm.ExecuteReader();
            while (sdr.Read())
            {
                cboAssembly.Items.Add(sdr[0], Strings.RTrim(Conversions.ToString(sdr["PartNumber"])) + " - " + Strings.RTrim(Conversions.ToString(sdr["Description"])));
            }
            sdr.Close();
            cnn.Close();
        }

        public void LoadAutoPartProductTypes()
        {
            //The calculation grids are only loaded when both the auto part and its template are set
            
            if (AutoPartTemplateID > 0 && AutoPartID > 0)
            {
                SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
                SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
                cnn.Open();

                //Delete any records from the AutoPartProductTypes whose product type and division are no longer in the division product type list - This situation should never really occur
                cmm.CommandText = "Delete from AutoPartProductTypes where CONCAT(DropDownListitemID, ', ', CorporateDivisionID) Not In (Select distinct CONCAT(DropDownListItemID, ', ', CorporateDivisionID) from CorporateDivisionDropdownListItemView2 where DropDownListtext = 'Product Types')";
                cmm.ExecuteNonQuery();

                //There should always be a product type record for every product type in the system, add any product types that are missing for this auto part
                //We do this to allow any new products to be added to the host and we do not have to add records to all autoparts
                cmm.CommandText = "Insert AutoPartProductTypes (AutoPartID, DropdownListItemID, UserID, ProductType, CorporateDivisionID) Select Distinct " + AutoPartID.ToString() + ", DropDownListItemID, " + em7User.CurrentUser.UserID.ToString() + ", rtrim(DropDownListItemText), CorporateDivisionID from CorporateDivisionDropdownListItemView2 where DropDownListtext = 'Product Types' and CONCAT(DropDownListItemID, ', ',CorporateDivisionID)  Not In (Select CONCAT(DropDownListItemID,', ',CorporateDivisionID) from AutoPartProductTypes where AutoPartID = " + AutoPartID.ToString() + ")";
                cmm.ExecuteNonQuery();

                //with everything lined up, we can load the grid
                aPartProductGrid.AfterCellUpdate -= this.aPartProductGrid_AfterCellUpdate;
                aPartProductGrid.DataSource = subs.CreateDataTable("Select * from AutoPartProductTypes where AutoPartID = " + AutoPartID.ToString() +
                    " Order By UseForCalculation desc");
                aPartProductCTL.GridName = "Auto Part Products";
                aPartProductGrid.DisplayLayout.Bands[0].Columns["UseForCalculation"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                aPartProductGrid.DisplayLayout.Bands[0].Columns["UseForCalculation"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                aPartProductGrid.AfterCellUpdate += this.aPartProductGrid_AfterCellUpdate;
                btnCheckAll.Enabled = true;
                btnToggleSelected.Enabled = true;
                //Delete any records from the AutoPartMFGCodes where the MFGCodeID is not in the MFGCode table - This situation should never really occur
                cmm.CommandText = "Delete from AutoPartMFGCodes where MFGCodeID Not In (Select MFGCodeID from MFGCodes)";
                cmm.ExecuteNonQuery();

                //Add any MFG codes that are missing for this auto part
                cmm.CommandText = "Insert AutoPartMFGCodes (AutoPartID, MFGCode, MFGCodeID, UserID, CorporateDivisionID) Select " + AutoPartID.ToString() + ", rtrim(MFGCode), MFGCodeID, " + em7User.CurrentUser.UserID.ToString() + ", CorporateDivisionID from MFGCodes where MFGCodeID Not In (Select MFGCodeID from AutoPartMFGCodes where AutoPartID = " + AutoPartID.ToString() + ")";
                cmm.ExecuteNonQuery();

                aPartMFGCodeGrid.AfterCellUpdate -= this.aPartMFGCodeGrid_AfterCellUpdate;
                aPartMFGCodeGrid.DataSource = subs.CreateDataTable("Select * from AutoPartMFGView where AutoPartID = " + AutoPartID.ToString() + " Order By UseForCalculation desc");
                aPartMFGCodeCTL.GridName = "Auto Part Details MFGCode";
                aPartMFGCodeGrid.DisplayLayout.Bands[0].Columns["UseForCalculation"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                aPartMFGCodeGrid.DisplayLayout.Bands[0].Columns["UseForCalculation"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                aPartMFGCodeGrid.AfterCellUpdate += this.aPartMFGCodeGrid_AfterCellUpdate;
                btnToggleAllMFG.Enabled = true;
                btnMFGToggleSelected.Enabled = true;
                cmm.Connection.Close();
            }
            else
            {
                //If AutoPartID or AutoPartTemplateID is not set, clear the grids
            

                if (aPartProductGrid.Rows.Count > 0)
                {
                    aPartProductGrid.Selected.Rows.AddRange(aPartProductGrid.Rows.GetAllNonGroupByRows());
                    aPartProductGrid.DeleteSelectedRows(false);
                }

                if (aPartMFGCodeGrid.Rows.Count > 0)
                {
                    aPartMFGCodeGrid.Selected.Rows.AddRange(aPartMFGCodeGrid.Rows.GetAllNonGroupByRows());
                    aPartMFGCodeGrid.DeleteSelectedRows(false);
                }
            }
        }

        public int AutoPartTemplateID;
        public bool AllDivisions;
        public int CorpDivID;
        private bool Updating;

        public ctlConfigureAutoPart(AutoPartTemplateConfig NewEst)
        {
            InitializeComponent();
            nEst = NewEst;

            aPartProductCTL = new GridTemplate(null, "", DragRecordType.None);
            aPartProductCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCalcProductTypes.Controls.Add(aPartProductCTL);
            aPartProductGrid = aPartProductCTL.grid;

            aPartMFGCodeCTL = new GridTemplate(null, "", DragRecordType.None);
            aPartMFGCodeCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCalcMFGCodes.Controls.Add(aPartMFGCodeCTL);
            aPartMFGCodeGrid = aPartMFGCodeCTL.grid;

            subs.LoadDropDownNoDivision(cboPhaseUOM, "Units of Measure");

            this.txtDefaultPhaseName.SelectionChanged -= this.txtDefaultPhaseName_SelectionChanged; //Temporarily Disable Event to Prevent Re-Loading of the Description
            subs.LoadPhases(txtDefaultPhaseName);
            this.txtDefaultPhaseName.SelectionChanged += this.txtDefaultPhaseName_SelectionChanged;
        }

        private void chkAddAsPhase_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddAsPhase.CheckState == CheckState.Checked)
            {
                chkAddAsBOM.CheckState = CheckState.Unchecked;
                txtDefaultPhaseName.Enabled = true;
            }
            else
            {
                txtDefaultPhaseName.SelectedIndex = 0;
                txtDefaultPhaseName.Enabled = false;
                PhaseQty.Value = 0;
                cboPhaseUOM.SelectedIndex = -1;
            }
        }

        private void chkAddAsBOM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddAsBOM.CheckState == CheckState.Checked)
            {
                chkAddAsPhase.CheckState = CheckState.Unchecked;
                txtDefaultPhaseDescription.Text = "";
                txtDefaultPhaseName.Text = "";
                txtDefaultPhaseDescription.Enabled = false;
                txtDefaultPhaseName.Enabled = false;
            }
        }

        private void btnSaveAddOptions_Click(object sender, EventArgs e)
        {
            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();

            SqlClient.SqlParameter p1;

            if (AutoPartID == 0)
            {
                cmm.CommandText = "Insert AutoParts(AutoPartTemplateID, PartID, UserID, AddAsPhase, AddAsBOM, AutoPartPhaseID) VALUES(" + AutoPartTemplateID.ToString() + "," + PartID.ToString() + "," + em7User.CurrentUser.UserID.ToString() + "," + ((int)chkAddAsPhase.CheckState).ToString() + "," + ((int)chkAddAsBOM.CheckState).ToString() + ", @AutoPartPhaseID); Select @@Identity";
                if (chkAddAsPhase.Checked && txtDefaultPhaseName.SelectedIndex > 0)
                {
                    p1 = new SqlClient.SqlParameter("@AutoPartPhaseID", txtDefaultPhaseName.Value);
                }
                else
                {
                    p1 = new SqlClient.SqlParameter("@AutoPartPhaseID", System.DBNull.Value);
                }
                cmm.Parameters.Add(p1);

                AutoPartID = Conversions.ToInteger(cmm.ExecuteScalar());
                cmm.Parameters.Clear();
                UltraGroupBox2.Enabled = true;
            }

            else
            {
                if (!(chkAddAsBOM.Checked == true) && chkAddAsPhase.Checked == false)
                {
                    cmm.CommandText = "delete from AutoParts where AutoPartID = " + _AutoPartID;
                }
                else
                {
                    cmm.CommandText = "Update AutoParts set AddAsPhase = " + ((int)chkAddAsPhase.CheckState).ToString() + ", AddAsBOM = " + ((int)chkAddAsBOM.CheckState).ToString() + ", AutoPartPhaseID = @AutoPartPhaseID where AutoPartID = " + _AutoPartID;
                    if (chkAddAsPhase.Checked && txtDefaultPhaseName.SelectedIndex > 0)
                    {
                        p1 = new SqlClient.SqlParameter("@AutoPartPhaseID", txtDefaultPhaseName.Value);
                    }
                    else
                    {
                        p1 = new SqlClient.SqlParameter("@AutoPartPhaseID", System.DBNull.Value);
                    }
                    cmm.Parameters.Add(p1);
                }

                cmm.ExecuteNonQuery();
                if (cmm.Parameters.Count > 0)
                {
                    cmm.Parameters.Clear();
                }
            }

            if ((chkAddAsBOM.Checked == true) & chkAddAsPhase.Checked == false)
            {
                if (cboAssembly.SelectedIndex > -1)
                {
                    cmm.CommandText = "Update AutoParts set PartAssemblyID = @PartAssemblyID Where AutoPartID = " + _AutoPartID;
                    cmm.Parameters.AddWithValue("@PartAssemblyID", cboAssembly.Value);
                }
                else
                {
                    cmm.CommandText = "Update AutoParts set PartAssemblyID = Null Where AutoPartID = " + _AutoPartID;
                }

                cmm.ExecuteNonQuery();

            }
            cnn.Close();
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            btnSaveAddOptions.PerformClick();

            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();

            cmm.CommandText = "Update AutoParts Set CalcFromBaseQty = " + ((int)chkCalcBaseQty.CheckState).ToString() + ", CalcQtyFromCubes = " + ((int)chkCalculateOnCubes.CheckState).ToString() + ", CalcQtyFromPrice = " + ((int)chkCalculateOnPrice.CheckState).ToString() + ", CalcQtyFromCost = " + ((int)chkCalcQtyFromCost.CheckState).ToString() + ", CalcQtyFromList = " + ((int)chkCalcQtyFromList.CheckState).ToString() + ", CalcQtyFromWeight = " + ((int)chkCalcQtyFromWeight.CheckState).ToString() + ", CalcQtyFromManhours = " + ((int)chkCalcQtyFromManhours.CheckState).ToString() + ", CalcQtyFromQty = " + ((int)chkCalcQtyFromQty.CheckState).ToString() + ", IsAdjustable = " + ((int)chkIsAdjustable.CheckState).ToString() + ", IsMegaAutoPart = " + ((int)chkIsMegaPart.CheckState).ToString() + ", UseThisFactor = @UseThisFactor where AutoPartID = " + _AutoPartID;
            cmm.Parameters.AddWithValue("@UseThisFactor", txtUseThisFactor.Value);
            cmm.ExecuteNonQuery();
            cmm.Parameters.Clear();

            if ((txtUseThisQty.Value == DBNull.Value))
            {
                cmm.CommandText = "Update AutoParts Set SpecifyQty = 0, UseThisQty = Null where AutoPartID = " + _AutoPartID;
            }
            else
            {
                cmm.CommandText = "Update AutoParts Set SpecifyQty = 1, UseThisQty = @UseThisQty where AutoPartID = " + _AutoPartID;
                cmm.Parameters.AddWithValue("@UseThisQty", Strings.Replace(Conversions.ToString(txtUseThisQty.Value), ",", "", 1, -1, CompareMethod.Binary));
            }
            cmm.ExecuteNonQuery();

            cnn.Close();
            nEst.refreshAutoParts();
        }

        private void aPartProductGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Updating)
                return;

            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();

            if (e.Cell.Column.Key == "UseForCalculation" && !Updating)
            {
                cmm.CommandText = "Update AutoPartProductTypes set UseForCalculation = @UseForCalculation where AutoPartProductJoinID = @JoinID";
                cmm.Parameters.AddWithValue("@UseForCalculation", e.Cell.Value);
                cmm.Parameters.AddWithValue("@JoinID", e.Cell.Row.Cells["AutoPartProductJoinID"].Value);
                cmm.ExecuteNonQuery();
                cmm.Parameters.Clear();

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                {
                    Updating = true;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in aPartMFGCodeGrid.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["UseForCalculation"].Value, 1, false)))
                        {
                            row.Cells["UseForCalculation"].Value = 0;
                            row.Update();
                        }
                    }
                    //Update has to be done here for MFGCode Grid
                    cmm.CommandText = "Update AutoPartMFGCodes set UseForCalculation = 0 where AutoPartID = " + AutoPartID;
                    cmm.ExecuteNonQuery();

                    Updating = false;
                }
            }
            cnn.Close();
        }


        private void chkCalcQtyFromCost_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalcQtyFromCost.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }

        private void chkCalcQtyFromList_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalcQtyFromList.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }

        private void chkCalcQtyFromWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalcQtyFromWeight.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }

        private void chkCalcQtyFromManhours_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalcQtyFromManhours.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }

        private void chkCalcQt_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalcQtyFromQty.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }

        private void CalcQtyFromPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalculateOnPrice.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }

        private void CalcQtyFromCubes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalculateOnCubes.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }
        private void CalcBaseQty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalcBaseQty.CheckState == CheckState.Checked)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                txtUseThisQty.Value = System.DBNull.Value;
            }
        }

        private void txtUseThisQty_ValueChanged(object sender, EventArgs e)
        {
            if (txtUseThisQty.Value != System.DBNull.Value)
            {
                chkCalcQtyFromList.CheckState = CheckState.Unchecked;
                chkCalcQtyFromManhours.CheckState = CheckState.Unchecked;
                chkCalcQtyFromWeight.CheckState = CheckState.Unchecked;
                chkCalcQtyFromCost.CheckState = CheckState.Unchecked;
                chkCalcQtyFromQty.CheckState = CheckState.Unchecked;
                chkCalculateOnPrice.CheckState = CheckState.Unchecked;
                chkCalculateOnCubes.CheckState = CheckState.Unchecked;
                chkCalcBaseQty.CheckState = CheckState.Unchecked;
            }
        }

        private void txtDefaultPhaseName_SelectionChanged(object sender, EventArgs e)
        {
            if (txtDefaultPhaseName.SelectedIndex > 0)
            {
                LoadPhaseNameInfo(Conversions.ToInteger(txtDefaultPhaseName.Value));
            }
        }

        public void LoadPhaseNameInfo(int aPartPhaseID)
        {
            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cmm.CommandText = "Select * from AutoPartPhases where AutoPartPhaseID = " + aPartPhaseID;
            cnn.Open();
            SqlClient.SqlDataReader sdr = cmm.ExecuteReader(CommandBehavior.SingleRow);
            if (sdr.Read())
            {
                if (sdr["PhaseDescriptionHTML"] != DBNull.Value)
                {
                    WinFormHtmlEditor1.BodyHtml = Conversions.ToString(Operators.ConcatenateObject(sdr["PhaseDescriptionHTML"], ""));
                }
                if (sdr["PhaseQty"] != DBNull.Value)
                {
                    PhaseQty.Value = sdr["PhaseQty"];
                }
                if (sdr["PhaseUOM"] != DBNull.Value)
                {
                    cboPhaseUOM.Value = sdr["PhaseUOM"];
                }

            }
            sdr.Close();
            cnn.Close();
        }

        private void btnToggleSelected_Click(object sender, EventArgs e)
        {
            Updating = true;
            Infragistics.Win.UltraWinGrid.UltraGridRow aRow;

            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();

            short CheckCount = 0;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartProductGrid.Selected.Rows)
            {
                aRow = currentRow;
                if (aRow.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 0, false)))
                    {
                        cmm.CommandText = "Update AutoPartProductTypes set UseForCalculation = 1 where AutoPartProductJoinID = @JoinID";
                        CheckCount++;
                        aRow.Cells["UseForCalculation"].Value = 1;

                    }
                    else
                    {
                        cmm.CommandText = "Update AutoPartProductTypes set UseForCalculation = 0 where AutoPartProductJoinID = @JoinID";
                        aRow.Cells["UseForCalculation"].Value = 0;
                    }
                    cmm.Parameters.Clear();
                    cmm.Parameters.AddWithValue("@JoinID", aRow.Cells["AutoPartProductJoinID"].Value);
                    cmm.ExecuteNonQuery();
                    aRow.Update();
                }
            }

            if (CheckCount > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartMFGCodeGrid.Rows)
                {
                    aRow = currentRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 1, false)))
                    {
                        aRow.Cells["UseForCalculation"].Value = 0;
                        aRow.Update();
                    }
                }

                cmm.CommandText = "Update  AutoPartMFGCodes set UseForCalculation = 0 where AutoPartID = " + AutoPartID;
                cmm.ExecuteNonQuery();
            }
            Updating = false;
            cnn.Close();
        }
        private void btnMFGToggleSelected_Click(object sender, EventArgs e)
        {
            Updating = true;
            Infragistics.Win.UltraWinGrid.UltraGridRow aRow;

            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();

            short CheckCount = 0;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartMFGCodeGrid.Selected.Rows)
            {
                aRow = currentRow;
                if (aRow.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 0, false)))
                    {
                        cmm.CommandText = "Update AutoPartMFGCodes set UseForCalculation = 1 where AutoPartMFGCodeJoinID = @JoinID";
                        CheckCount++;
                        aRow.Cells["UseForCalculation"].Value = 1;

                    }
                    else
                    {
                        cmm.CommandText = "Update AutoPartMFGCodes set UseForCalculation = 0 where AutoPartMFGCodeJoinID = @JoinID";
                        aRow.Cells["UseForCalculation"].Value = 0;
                    }
                    cmm.Parameters.Clear();
                    cmm.Parameters.AddWithValue("@JoinID", aRow.Cells["AutoPartMFGCodeJoinID"].Value);
                    cmm.ExecuteNonQuery();
                    aRow.Update();
                }
            }

            if (CheckCount > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartProductGrid.Rows)
                {
                    aRow = currentRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 1, false)))
                    {
                        aRow.Cells["UseForCalculation"].Value = 0;
                        aRow.Update();
                    }
                }

                cmm.CommandText = "Update  AutoPartProductTypes set UseForCalculation = 0 where AutoPartID = " + AutoPartID;
                cmm.ExecuteNonQuery();
            }

            Updating = false;
            cnn.Close();
        }

        private void btnToggleAllMFG_Click(object sender, EventArgs e)
        {
            Updating = true;
            Infragistics.Win.UltraWinGrid.UltraGridRow aRow;

            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();

            short CheckCount = 0;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartMFGCodeGrid.Rows)
            {
                aRow = currentRow;
                if (aRow.IsDataRow)
                {

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 0, false)))
                    {
                        cmm.CommandText = "Update AutoPartMFGCodes set UseForCalculation = 1 where AutoPartMFGCodeJoinID = @JoinID";
                        CheckCount++;
                        aRow.Cells["UseForCalculation"].Value = 1;

                    }
                    else
                    {
                        cmm.CommandText = "Update AutoPartMFGCodes set UseForCalculation = 0 where AutoPartMFGCodeJoinID = @JoinID";
                        aRow.Cells["UseForCalculation"].Value = 0;
                    }
                    cmm.Parameters.Clear();
                    cmm.Parameters.AddWithValue("@JoinID", aRow.Cells["AutoPartMFGCodeJoinID"].Value);
                    cmm.ExecuteNonQuery();
                    aRow.Update();
                }
            }

            if (CheckCount > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartProductGrid.Rows)
                {
                    aRow = currentRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 1, false)))
                    {
                        aRow.Cells["UseForCalculation"].Value = 0;
                        aRow.Update();
                    }
                }

                cmm.CommandText = "Update  AutoPartProductTypes set UseForCalculation = 0 where AutoPartID = " + AutoPartID;
                cmm.ExecuteNonQuery();
            }

            Updating = false;
            cnn.Close();
        }
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            Updating = true;
            Infragistics.Win.UltraWinGrid.UltraGridRow aRow;

            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();

            short CheckCount = 0;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartProductGrid.Rows)
            {
                aRow = currentRow;
                if (aRow.IsDataRow)
                {

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 0, false)))
                    {
                        cmm.CommandText = "Update AutoPartProductTypes set UseForCalculation = 1 where AutoPartProductJoinID = @JoinID";
                        CheckCount++;
                        aRow.Cells["UseForCalculation"].Value = 1;

                    }
                    else
                    {
                        cmm.CommandText = "Update AutoPartProductTypes set UseForCalculation = 0 where AutoPartProductJoinID = @JoinID";
                        aRow.Cells["UseForCalculation"].Value = 0;
                    }
                    cmm.Parameters.Clear();
                    cmm.Parameters.AddWithValue("@JoinID", aRow.Cells["AutoPartProductJoinID"].Value);
                    cmm.ExecuteNonQuery();
                    aRow.Update();
                }
            }

            if (CheckCount > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in aPartMFGCodeGrid.Rows)
                {
                    aRow = currentRow;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["UseForCalculation"].Value, 1, false)))
                    {
                        aRow.Cells["UseForCalculation"].Value = 0;
                        aRow.Update();
                    }
                }

                cmm.CommandText = "Update  AutoPartMFGCodes set UseForCalculation = 0 where AutoPartID = " + AutoPartID;
                cmm.ExecuteNonQuery();
            }

            Updating = false;
            cnn.Close();

        }

        private void aPartMFGCodeGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Updating)
                return;
            SqlClient.SqlConnection cnn = new SqlClient.SqlConnection(Functions.ADONet);
            SqlClient.SqlCommand cmm = new SqlClient.SqlCommand("", cnn);
            cnn.Open();
            if ((e.Cell.Column.Key ?? "") == "UseForCalculation" && !Updating)
            {

                cmm.CommandText = "Update AutoPartMFGCodes set UseForCalculation = @UseForCalculation where AutoPartMFGCodeJoinID = @JoinID";
                cmm.Parameters.AddWithValue("@UseForCalculation", e.Cell.Value);
                cmm.Parameters.AddWithValue("@JoinID", e.Cell.Row.Cells["AutoPartMFGCodeJoinID"].Value);
                cmm.ExecuteNonQuery();
                cmm.Parameters.Clear();

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
                {
                    Updating = true;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in aPartProductGrid.Rows)
                    {
                        if (((bool)(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["UseForCalculation"].Value, 1, false)))))
                        {
                            row.Cells["UseForCalculation"].Value = 0;
                            row.Update();
                        }
                    }

                    Updating = false;
                    cmm.CommandText = "Update AutoPartProductTypes set UseForCalculation = 0 where autopartid = " + AutoPartID;

                    cmm.ExecuteNonQuery();
                }
            }
            cnn.Close();
        }

        private void ProdGrid_AfterEnterEditMode(System.Object sender, System.EventArgs e)
        {
            this.aPartProductGrid.AfterCellUpdate += this.aPartProductGrid_AfterCellUpdate;

        }

        private void aPartProductGrid_AfterExitEditMode(System.Object sender, System.EventArgs e)
        {
            this.aPartProductGrid.AfterCellUpdate -= this.aPartProductGrid_AfterCellUpdate;
        }

        private void MFGCodesGrid_AfterEnterEditMode(System.Object sender, System.EventArgs e)
        {
            this.aPartMFGCodeGrid.AfterCellUpdate += this.aPartMFGCodeGrid_AfterCellUpdate;
        }

        private void aPartMFGCodeGrid_AfterExitEditMode(System.Object sender, System.EventArgs e)
        {
            this.aPartMFGCodeGrid.AfterCellUpdate -= this.aPartMFGCodeGrid_AfterCellUpdate;

        }

        private void txtDefaultPhaseName_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key ?? "")
            {
                case "New":
                    frmAutoPartPhaseName frmF = new frmAutoPartPhaseName(this, 0);
                    frmF.Owner = this.ParentForm;
                    frmF.StartPosition = FormStartPosition.CenterParent;
                    frmF.Show();
                    break;
                case "Edit":
                    if (txtDefaultPhaseName.SelectedIndex > 0)
                    {
                        frmAutoPartPhaseName frm = new frmAutoPartPhaseName(this, Conversions.ToInteger(txtDefaultPhaseName.Value));
                        frm.Owner = this.ParentForm;
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.Show();
                    }
                    break;
            }
        }

        private void chkCalculateOnPrice_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Panel4_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
