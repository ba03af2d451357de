/*
 * Provides a WinForms user control that exports a project quote to an XML file for selected
 * vendors. The constructor fills a vendor grid with the companies that own the quote's BOM items,
 * and it loads remembered save folders from the per-user settings store. Each change of grid
 * selection runs LoadOFDAStuff, which refills the account, contract, bill, transaction, order,
 * ship-to and install-at lists when exactly one vendor row is selected. The export button joins
 * the selected CompanyIDs, passes them and the chosen list values to
 * OFDAExport.GenerateLynxQuoteXML, and saves the result into the chosen folder. It then marks any
 * same-named project document as not current, optionally uploads the file, and closes the hosting
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
namespace mirevik
{
    [DesignerGenerated()]
    public class BuildXML : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose; the finally block makes
        /// sure the base UserControl is always disposed, even if that throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Declare globals
        private int ProjectQuoteID;

        /// <summary>
        /// Creates the controls, wires their events and lays them out. The selection lists sit in a
        /// block anchored to the bottom-left, so when the control is resized only pnlVendors grows.
        /// The Browse button on cboSaveToFolder is routed to AxAeEntryBox1_EditorButtonClick.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            cboExportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboExportType.SelectionChanged += new System.EventHandler(cboExportType_SelectionChanged);
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            pnlVendors = new System.Windows.Forms.Panel();
            cboSaveToFolder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboSaveToFolder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox1_EditorButtonClick);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            chkSaveToEM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            txtFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            TextComboBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            TextComboBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            TextComboBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            lblDivision = new Infragistics.Win.Misc.UltraLabel();
            cboShipTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            cboInstallAt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)cboExportType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSaveToFolder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSaveToEM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFileName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboShipTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboInstallAt).BeginInit();
            this.SuspendLayout();
            // 
            // cboExportType
            // 
            this.cboExportType.AutoSize = false;
            this.cboExportType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboExportType.ButtonAppearance = appearance;
            this.cboExportType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboExportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            valueListItem1.DataValue = "Zalvovex Lynx";
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            valueListItem2.DataValue = "e-manage to e-manage";
            this.cboExportType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cboExportType.Location = new System.Drawing.Point(118, 8);
            this.cboExportType.Name = "cboExportType";
            this.cboExportType.Size = new System.Drawing.Size(322, 20);
            this.cboExportType.TabIndex = 0;
            this.cboExportType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 10);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(71, 14);
            this.UltraLabel2.TabIndex = 1221;
            this.UltraLabel2.Text = "Choose MFG";
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.UltraButton1.Location = new System.Drawing.Point(369, 525);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(78, 23);
            this.UltraButton1.TabIndex = 10;
            this.UltraButton1.Text = "Export XML";
            // 
            // pnlVendors
            // 
            this.pnlVendors.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.pnlVendors.Location = new System.Drawing.Point(4, 109);
            this.pnlVendors.Name = "pnlVendors";
            this.pnlVendors.Size = new System.Drawing.Size(445, 231);
            this.pnlVendors.TabIndex = 4;
            // 
            // cboSaveToFolder
            // 
            this.cboSaveToFolder.AutoSize = false;
            this.cboSaveToFolder.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboSaveToFolder.ButtonAppearance = appearance2;
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 7.75F;
            editorButton1.Appearance = appearance3;
            editorButton1.Key = "Browse";
            editorButton1.Text = "Browse";
            this.cboSaveToFolder.ButtonsRight.Add(editorButton1);
            this.cboSaveToFolder.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboSaveToFolder.Location = new System.Drawing.Point(118, 32);
            this.cboSaveToFolder.Name = "cboSaveToFolder";
            this.cboSaveToFolder.Size = new System.Drawing.Size(322, 20);
            this.cboSaveToFolder.TabIndex = 1;
            this.cboSaveToFolder.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 34);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(81, 14);
            this.UltraLabel1.TabIndex = 1216;
            this.UltraLabel1.Text = "Save To Folder";
            // 
            // chkSaveToEM
            // 
            this.chkSaveToEM.Checked = true;
            this.chkSaveToEM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveToEM.Location = new System.Drawing.Point(124, 83);
            this.chkSaveToEM.Name = "chkSaveToEM";
            this.chkSaveToEM.Size = new System.Drawing.Size(310, 20);
            this.chkSaveToEM.TabIndex = 3;
            this.chkSaveToEM.Text = "Also Save a copy to e-manage Documents";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(118, 56);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(322, 21);
            this.txtFileName.TabIndex = 2;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(10, 60);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(51, 14);
            this.UltraLabel5.TabIndex = 1223;
            this.UltraLabel5.Text = "Filename";
            // 
            // TextComboBox5
            // 
            this.TextComboBox5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.TextComboBox5.AutoSize = false;
            this.TextComboBox5.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.TextComboBox5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.TextComboBox5.Location = new System.Drawing.Point(124, 441);
            this.TextComboBox5.Name = "TextComboBox5";
            this.TextComboBox5.Size = new System.Drawing.Size(322, 22);
            this.TextComboBox5.TabIndex = 9;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(12, 445);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(69, 14);
            this.UltraLabel3.TabIndex = 1235;
            this.UltraLabel3.Text = "Order Type *";
            // 
            // TextComboBox2
            // 
            this.TextComboBox2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.TextComboBox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox2.AutoSize = false;
            this.TextComboBox2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox2.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.TextComboBox2.Location = new System.Drawing.Point(124, 369);
            this.TextComboBox2.Name = "TextComboBox2";
            this.TextComboBox2.Size = new System.Drawing.Size(322, 22);
            this.TextComboBox2.TabIndex = 6;
            // 
            // TextComboBox4
            // 
            this.TextComboBox4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.TextComboBox4.AutoSize = false;
            this.TextComboBox4.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.TextComboBox4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.TextComboBox4.Location = new System.Drawing.Point(124, 417);
            this.TextComboBox4.Name = "TextComboBox4";
            this.TextComboBox4.Size = new System.Drawing.Size(322, 22);
            this.TextComboBox4.TabIndex = 8;
            // 
            // TextComboBox3
            // 
            this.TextComboBox3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.TextComboBox3.AutoSize = false;
            this.TextComboBox3.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.TextComboBox3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.TextComboBox3.Location = new System.Drawing.Point(124, 393);
            this.TextComboBox3.Name = "TextComboBox3";
            this.TextComboBox3.Size = new System.Drawing.Size(322, 22);
            this.TextComboBox3.TabIndex = 7;
            // 
            // TextComboBox1
            // 
            this.TextComboBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox1.AutoSize = false;
            this.TextComboBox1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.TextComboBox1.Location = new System.Drawing.Point(124, 345);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new System.Drawing.Size(322, 22);
            this.TextComboBox1.TabIndex = 5;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(12, 421);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(55, 14);
            this.UltraLabel6.TabIndex = 1233;
            this.UltraLabel6.Text = "Bill Type *";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(12, 373);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(83, 14);
            this.UltraLabel4.TabIndex = 1231;
            this.UltraLabel4.Text = "Contract Type *";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(12, 397);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(99, 14);
            this.UltraLabel7.TabIndex = 1232;
            this.UltraLabel7.Text = "Transaction Type *";
            // 
            // lblDivision
            // 
            this.lblDivision.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(12, 349);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(53, 14);
            this.lblDivision.TabIndex = 1230;
            this.lblDivision.Text = "Account *";
            // 
            // cboShipTo
            // 
            this.cboShipTo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cboShipTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboShipTo.AutoSize = false;
            this.cboShipTo.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboShipTo.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboShipTo.Location = new System.Drawing.Point(124, 465);
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Size = new System.Drawing.Size(322, 22);
            this.cboShipTo.TabIndex = 1236;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(12, 469);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(43, 14);
            this.UltraLabel8.TabIndex = 1237;
            this.UltraLabel8.Text = "Ship To";
            // 
            // cboInstallAt
            // 
            this.cboInstallAt.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cboInstallAt.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboInstallAt.AutoSize = false;
            this.cboInstallAt.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboInstallAt.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboInstallAt.Location = new System.Drawing.Point(124, 489);
            this.cboInstallAt.Name = "cboInstallAt";
            this.cboInstallAt.Size = new System.Drawing.Size(322, 22);
            this.cboInstallAt.TabIndex = 1238;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(12, 493);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(48, 14);
            this.UltraLabel9.TabIndex = 1239;
            this.UltraLabel9.Text = "Install At";
            // 
            // BuildXML
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cboInstallAt);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.cboShipTo);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.TextComboBox5);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.TextComboBox2);
            this.Controls.Add(this.TextComboBox4);
            this.Controls.Add(this.TextComboBox3);
            this.Controls.Add(this.TextComboBox1);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.chkSaveToEM);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.cboExportType);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.pnlVendors);
            this.Controls.Add(this.cboSaveToFolder);
            this.Controls.Add(this.UltraLabel1);
            this.Name = "BuildXML";
            this.Size = new System.Drawing.Size(453, 556);
            ((System.ComponentModel.ISupportInitialize)cboExportType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSaveToFolder).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSaveToEM).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFileName).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboShipTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboInstallAt).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboExportType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal System.Windows.Forms.Panel pnlVendors;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSaveToFolder;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveToEM;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFileName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        /// <summary>
        /// TextComboBox1 to TextComboBox5 pair with the labels Account, Contract Type, Transaction
        /// Type, Bill Type and Order Type. This follows from their positions: TextComboBox1 is
        /// Account, 2 is Contract, 3 is Transaction, 4 is Bill and 5 is Order. Their numbering is
        /// not in screen order.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipTo;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInstallAt;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;

        private int PID;

        /// <summary>
        /// Grid template hosted inside pnlVendors; its inner grid is exposed through VendorGrid.
        /// </summary>
        private GridTemplate VendorCTL;

        /// <summary>
        /// Swapping the grid moves the AfterSelectChange subscription, so the old grid stops
        /// triggering LoadOFDAStuff and only the current one does. Both accessors lock on the
        /// instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid VendorGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _VendorGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_VendorGrid != null)
                {
                    _VendorGrid.AfterSelectChange -= VendorGrid_AfterSelectChange;
                }

                _VendorGrid = value;
                if (_VendorGrid != null)
                {
                    _VendorGrid.AfterSelectChange += VendorGrid_AfterSelectChange;
                }
            }
        }

        private UltraGrid _VendorGrid;

        private string Qname;

        /// <summary>
        /// Builds the vendor grid and the folder list for one quote; QuoteID feeds the vendor
        /// query, and ProjID becomes PID for the document update and upload during export.
        /// </summary>
        public BuildXML(int QuoteID, string QuoteName, int ProjID)
        {
            // This call is required by the designer.
            InitializeComponent();
            // setup globals to use for create and export

            ProjectQuoteID = QuoteID;
            Qname = QuoteName.Replace("/", "-").Replace(":", "-").Replace(".", "-");
            PID = ProjID;

            // some minor gui changes
            VendorCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.Company);
            ((System.Windows.Forms.Control)VendorCTL).Dock = System.Windows.Forms.DockStyle.Fill;
            pnlVendors.Controls.Add((System.Windows.Forms.Control)VendorCTL);
            VendorGrid = VendorCTL.grid;
            ((UltraGridBase)VendorGrid).DataSource = subs.CreateDataTable("Select CompanyID, rtrim(CompanyName) + isnull(nullif(' - ' + rtrim(LocationName), ' - '), '') as CompanyName from companies where companyid in (Select distinct CompanyID from projectbomitems where bomitemID in (select bomitemid from projectquotebomitems where projectquoteid = " + QuoteID.ToString() + "))");
            VendorCTL.GridName = "Sif Companies";
            // Right, I need to load the contents of the save to comboboxes
            string[] XMLPaths = Microsoft.VisualBasic.Interaction.GetSetting("emanage", "StartUp", "XMLPath", "").Split(Conversions.ToChar("@@"));
            if (XMLPaths.Count() > 0)
            {
                int NumberOfROws = XMLPaths.Count() - 1;
                short i;
                i = 0;
                while (i <= NumberOfROws)
                {
                    // Skips the empty pieces the single-character split leaves between each "@@"
                    // pair, along with blank or whitespace-only entries.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.RTrim(XMLPaths[i]), "", false) > 0)
                    {
                        cboSaveToFolder.Items.Add(XMLPaths[i]);
                    }

                    i = (short)(i + 1);
                }

                // Preselects the folder only when exactly one is remembered; with several, the
                // user must choose.
                if (cboSaveToFolder.Items.Count == 1)
                {
                    cboSaveToFolder.SelectedIndex = 0;
                }
            }

            Qname = QuoteName;
            // Default file name is the trimmed quote name plus ".xml"; picking an export type
            // later replaces it.
            txtFileName.Text = Strings.RTrim(QuoteName) + ".xml";
        }

        /// <summary>
        /// Handles the Browse button. A non-empty chosen path becomes the folder text and is also
        /// written back to the saved path list. A cancelled dialog leaves an empty SelectedPath, so
        /// nothing changes.
        /// </summary>
        private void AxAeEntryBox1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            FolderBrowserDialog1.ShowDialog(this);
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(FolderBrowserDialog1.SelectedPath, "", false) > 0)
            {
                cboSaveToFolder.Text = FolderBrowserDialog1.SelectedPath;
                // First add it to the list and then save it to the settings
                string Paths;
                if (string.IsNullOrEmpty(Microsoft.VisualBasic.Interaction.GetSetting("emanage", "StartUp", "XMLPath", "")))
                {
                    Paths = cboSaveToFolder.Text;
                }
                else
                {
                    // Removes the first "@@path" match and appends "@@path" at the end, so
                    // re-picking a listed folder moves it last rather than adding a copy. For
                    // example, "C:\A@@C:\B" with C:\B picked becomes "C:\A" and then "C:\A@@C:\B".
                    Paths = Strings.Replace(Microsoft.VisualBasic.Interaction.GetSetting("emanage", "StartUp", "XMLPath", ""), "@@" + cboSaveToFolder.Text, "", 1, -1, CompareMethod.Binary) + "@@" + cboSaveToFolder.Text;
                }

                Microsoft.VisualBasic.Interaction.SaveSetting("emanage", "StartUp", "XMLPath", Paths);
            }
        }

        private void cboExportType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboExportType.SelectedIndex > -1)
            {
                // Builds the name as trimmed Qname + " - " + selected export type + ".xml", e.g.
                // "Q1 - TypeB.xml".
                txtFileName.Text = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Strings.RTrim(Qname) + " - ", cboExportType.Value), ".xml"));
            }
        }

        /// <summary>
        /// Runs the export. Vendors must be selected first; a document is produced only for the
        /// first export type item, and any other choice falls through to the not-set-up message.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            string SelectedVendors = null;
            // Builds a comma list of CompanyIDs. Selecting rows with IDs 12 and 40 gives "12,40,",
            // and the trailing comma is then trimmed to "12,40". With no selection the string
            // stays null, which the comparison below treats as empty.
            foreach (UltraGridRow r in VendorGrid.Selected.Rows)
                SelectedVendors = Conversions.ToString(SelectedVendors + Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(r.Cells["CompanyID"].Value, ",")));
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(SelectedVendors, "", false) > 0)
            {
                SelectedVendors = SelectedVendors.TrimEnd(',');
            }
            else
            {
                Microsoft.VisualBasic.Interaction.MsgBox("You must select at least one vendor from the grid in  order to continue.");
                return;
            }

            System.Xml.XmlDocument x = default;

            // account
            string Fld2Value = "", Fld3Value = "", Fld5Value, Fld7Value, Fld1Value = "";

            Fld5Value = TextComboBox1.Text;
            Fld7Value = "";

            // Right, since I wiped the below out with a bad fix, I am going to rebuild it in the value/text way
            if (cboShipTo.SelectedIndex > -1)
            {
                Fld2Value = Conversions.ToString(cboShipTo.Value);
                // The display text is built in LoadOFDAStuff as "Name - Num[ - Address]", so the
                // part before the first '-' is the account name. For example, "Main - 1001" yields
                // "Main"; a name that itself contains '-' is cut at that point.
                Fld3Value = Strings.RTrim(cboShipTo.Text.Split('-')[0]);
            }

            if (cboInstallAt.SelectedIndex > -1)
            {
                Fld1Value = Conversions.ToString(cboInstallAt.Value);
                Fld7Value = Strings.RTrim(cboInstallAt.Text.Split('-')[0]);
            }


            // Okay, exports need to know about the various exporting methodologies, so I am going to pass a string
            if ((cboExportType.Text ?? "") == "Zalvovex Lynx")
            {
                // Passes list Values (account, contract, bill, transaction and order codes, in
                // that argument order) plus the comma-joined vendor IDs and the ship-to and
                // install-at values and names; Fld5Value carries the account display text.
                x = OFDAExport.GenerateLynxQuoteXML(ProjectQuoteID, Conversions.ToString(TextComboBox1.Value), Conversions.ToString(TextComboBox2.Value), Conversions.ToString(TextComboBox4.Value), Conversions.ToString(TextComboBox3.Value), Conversions.ToString(TextComboBox5.Value), SelectedVendors, Fld2Value, Fld3Value, Fld1Value, Fld7Value, Fld5Value);
                // Turns ':', '/' and '\' in the file name into '-' and removes every ".xml" before
                // adding one back, so "Q1" and "Q1.xml" both save as "Q1.xml". The same expression
                // is rebuilt below for reading and uploading, and all copies must stay identical.
                x.Save(cboSaveToFolder.Text + @"\" + Strings.RTrim(txtFileName.Text).Replace(":", "-").Replace("/", "-").Replace(@"\", "-").Replace(".xml", "") + ".xml");
            }

            // need to write to db

            if (x is object)
            {
                var dbcn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var dbcmd = new System.Data.SqlClient.SqlCommand("", dbcn);
                dbcn.Open();
                // Clears CurrentDocument on any existing project document with this file name.
                // This happens whether or not a copy is uploaded below.
                dbcmd.CommandText = "Update projectdocuments set CurrentDocument = 0 where projectid = " + PID.ToString() + " and documentName = @DocumentName";
                dbcmd.Parameters.AddWithValue("@DocumentName", Strings.RTrim(txtFileName.Text).Replace(".xml", "") + ".xml");
                dbcmd.ExecuteNonQuery();

                if (chkSaveToEM.Checked)
                {
                    byte[] FileBytes;
                    // Reads back the file just saved, allowing other readers and writers, so the
                    // exact bytes on disk are what get uploaded.
                    var fStream = new System.IO.FileStream(cboSaveToFolder.Text + @"\" + Strings.RTrim(txtFileName.Text).Replace(":", "-").Replace("/", "-").Replace(@"\", "-").Replace(".xml", "") + ".xml", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                    var binReader = new System.IO.BinaryReader(fStream);
                    FileBytes = binReader.ReadBytes((int)fStream.Length);
                    binReader.Close();
                    fStream.Close();
                    var DocRef = new Document();
                    // The first argument is the full path on disk and the second is the bare file
                    // name.
                    var Fil = new File(FileBytes, cboSaveToFolder.Text + @"\" + Strings.RTrim(txtFileName.Text).Replace(":", "-").Replace("/", "-").Replace(@"\", "-").Replace(".xml", "") + ".xml", Strings.RTrim(txtFileName.Text).Replace(":", "-").Replace("/", "-").Replace(@"\", "-").Replace(".xml", "") + ".xml");
                    Fil.Type = "e-manage One.xml";
                    Fil.IsPublic = true;
                    Fil.IsCustomerViewable = false;
                    Fil.UserID = em7User.CurrentUser.UserID;
                    Fil.KeywordsDescription = "";
                    Fil.CreatedBy = em7User.CurrentUser.FullName;
                    Fil.CreatedDate = DateTime.Now;
                    Fil.SecurityLevel = "Low";
                    // The table, column and ID mapping ties the uploaded file to this project's
                    // documents through PID.
                    Fil.TableMapping = "ProjectDocuments";
                    Fil.ColumnMapping = "ProjectID";
                    Fil.ColumnMappingID = PID;
                    Fil.DocumentRef = DocRef;
                    FileTransferManager.UploadFile(Fil);
                }

                dbcn.Close();
                Microsoft.VisualBasic.Interaction.MsgBox("Export Successful", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                // Assumes the control is hosted on a form; success closes that whole form.
                ParentForm.Close();
            }
            else
            {
                Microsoft.VisualBasic.Interaction.MsgBox("This manufacturer has not been setup for export.");
            }
        }

        /// <summary>
        /// Clears all seven lists first, so selecting zero or several vendors leaves them empty.
        /// Otherwise it fills them from the OFDA tables for the single selected CompanyID. Every
        /// query reuses one command and connection, so each reader must be closed before the next
        /// ExecuteReader.
        /// </summary>
        public void LoadOFDAStuff()
        {
            TextComboBox1.Items.Clear();
            TextComboBox2.Items.Clear();
            TextComboBox3.Items.Clear();
            TextComboBox4.Items.Clear();
            TextComboBox5.Items.Clear();
            cboShipTo.Items.Clear();
            cboInstallAt.Items.Clear();
            if (VendorGrid.Selected.Rows.Count == 1)
            {
                int CompanyID = Conversions.ToInteger(VendorGrid.Selected.Rows[0].Cells["CompanyID"].Value);
                var SQLcn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var SQLcmd = new System.Data.SqlClient.SqlCommand("", SQLcn);
                SQLcn.Open();
                SQLcmd.CommandText = "Select * from OFDAAccounts where vendorid = " + CompanyID.ToString();
                System.Data.SqlClient.SqlDataReader SQLMySet = SQLcmd.ExecuteReader();
                // Show Bill To
                // Show Ship To
                while (SQLMySet.Read())
                {
                    // Each account row feeds the account, ship-to and install-at lists with the
                    // same data value (the account number) and text "Name - Num", plus " -
                    // AddressInfo" when that column is not DBNull.
                    TextComboBox1.Items.Add(SQLMySet["OFDAAccountNum"], Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(SQLMySet["OFDAAccountName"], " - "), SQLMySet["OFDAAccountNum"]), Interaction.IIf(SQLMySet["AddressInfo"] != System.DBNull.Value, Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(" - ", SQLMySet["AddressInfo"]), ""))));
                    cboShipTo.Items.Add(SQLMySet["OFDAAccountNum"], Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(SQLMySet["OFDAAccountName"], " - "), SQLMySet["OFDAAccountNum"]), Interaction.IIf(SQLMySet["AddressInfo"] != System.DBNull.Value, Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(" - ", SQLMySet["AddressInfo"]), ""))));
                    cboInstallAt.Items.Add(SQLMySet["OFDAAccountNum"], Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(SQLMySet["OFDAAccountName"], " - "), SQLMySet["OFDAAccountNum"]), Interaction.IIf(SQLMySet["AddressInfo"] != System.DBNull.Value, Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(" - ", SQLMySet["AddressInfo"]), ""))));
                }

                SQLMySet.Close();

                // Contract Type
                SQLcmd.CommandText = "Select * from OFDAContracts where vendorid = " + CompanyID.ToString();
                SQLMySet = SQLcmd.ExecuteReader();
                while (SQLMySet.Read())
                    TextComboBox2.Items.Add(SQLMySet["OFDAContractNum"], Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(SQLMySet["OFDAContractType"], " - "), SQLMySet["OFDAContractNum"])));
                SQLMySet.Close();

                // Bill Type
                SQLcmd.CommandText = "Select * from OFDABillTypes where vendorid = " + CompanyID.ToString();
                SQLMySet = SQLcmd.ExecuteReader();
                while (SQLMySet.Read())
                    TextComboBox4.Items.Add(SQLMySet["OFDABillType"], Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(SQLMySet["OFDABillTypeName"], " - "), SQLMySet["OFDABillType"])));
                SQLMySet.Close();

                // transaction Type
                SQLcmd.CommandText = "Select * from OFDATransactionTypes where vendorid = " + CompanyID.ToString();
                SQLMySet = SQLcmd.ExecuteReader();
                while (SQLMySet.Read())
                    TextComboBox3.Items.Add(SQLMySet["OFDATransactionCode"], Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(SQLMySet["OFDATransactionCodeName"], " - "), SQLMySet["OFDATransactionCode"])));
                SQLMySet.Close();

                // Order Type
                SQLcmd.CommandText = "Select * from OFDAOrderTypes where vendorid = " + CompanyID.ToString();
                SQLMySet = SQLcmd.ExecuteReader();
                while (SQLMySet.Read())
                    TextComboBox5.Items.Add(SQLMySet["OFDAOrderType"], Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(SQLMySet["OFDAOrderTypeName"], " - "), SQLMySet["OFDAOrderType"])));
                SQLMySet.Close();
                SQLcn.Close();
            }
        }

        /// <summary>
        /// Any change of grid selection reloads the lists, including a change to no rows, which
        /// just clears them.
        /// </summary>
        private void VendorGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            LoadOFDAStuff();
        }
    }
}
