using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Diagnostics;
namespace mirevik {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class GroupDiscountDetails : System.Windows.Forms.UserControl {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtListLow = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtListHigh = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.txtMFGDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.txtInstalled = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDoor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDock = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlProductTypes = new System.Windows.Forms.Panel();
			this.pnlMFGCodes = new System.Windows.Forms.Panel();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnNew = new Infragistics.Win.Misc.UltraButton();
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnCheckAll = new Infragistics.Win.Misc.UltraButton();
			this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtVendorCommission = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.chkUseMargin = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnToggleSelected = new Infragistics.Win.Misc.UltraButton();
			this.btnToggleSelected.Click += new System.EventHandler(this.btnToggleSelected_Click);
			this.btnMFGToggleSelected = new Infragistics.Win.Misc.UltraButton();
			this.btnMFGToggleSelected.Click += new System.EventHandler(this.btnMFGToggleSelected_Click);
			this.btnMFGToggleAll = new Infragistics.Win.Misc.UltraButton();
			this.btnMFGToggleAll.Click += new System.EventHandler(this.btnMFGToggleAll_Click);
			((System.ComponentModel.ISupportInitialize)(this.txtListLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtListHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMFGDisc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDoor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendorCommission)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMargin)).BeginInit();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//UltraLabel1
			//
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(7, 8);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(76, 14);
			this.UltraLabel1.TabIndex = 1105;
			this.UltraLabel1.Text = "List Between *";
			//
			//txtListLow
			//
			this.txtListLow.AutoSize = false;
			this.txtListLow.Location = new System.Drawing.Point(100, 4);
			this.txtListLow.Name = "txtListLow";
			this.txtListLow.Size = new System.Drawing.Size(101, 21);
			this.txtListLow.TabIndex = 1106;
			this.txtListLow.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			//
			//UltraLabel2
			//
			Infragistics.Win.Appearance _UltraLabel2_Appearance = new Infragistics.Win.Appearance();
			_UltraLabel2_Appearance.FontData.Name = "Tahoma";
			_UltraLabel2_Appearance.FontData.SizeInPoints = 8F;
			this.UltraLabel2.Appearance = _UltraLabel2_Appearance;
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(206, 8);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(22, 15);
			this.UltraLabel2.TabIndex = 1107;
			this.UltraLabel2.Text = "and";
			//
			//txtListHigh
			//
			this.txtListHigh.AutoSize = false;
			this.txtListHigh.Location = new System.Drawing.Point(226, 4);
			this.txtListHigh.Name = "txtListHigh";
			this.txtListHigh.Size = new System.Drawing.Size(114, 21);
			this.txtListHigh.TabIndex = 1108;
			this.txtListHigh.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			//
			//txtMFGDisc
			//
			this.txtMFGDisc.AutoSize = false;
			Infragistics.Win.UltraWinEditors.StateEditorButton txtMFGDisc_StateButton = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			this.txtMFGDisc.ButtonsRight.Add(txtMFGDisc_StateButton);
			this.txtMFGDisc.Location = new System.Drawing.Point(100, 29);
			this.txtMFGDisc.MaskInput = "{double:-3.2}";
			this.txtMFGDisc.Name = "txtMFGDisc";
			this.txtMFGDisc.Nullable = true;
			this.txtMFGDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtMFGDisc.Size = new System.Drawing.Size(101, 21);
			this.txtMFGDisc.TabIndex = 1114;
			this.txtMFGDisc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			//
			//UltraLabel13
			//
			this.UltraLabel13.AutoSize = true;
			this.UltraLabel13.Location = new System.Drawing.Point(7, 33);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(76, 14);
			this.UltraLabel13.TabIndex = 1115;
			this.UltraLabel13.Text = "MFG Discount";
			//
			//txtInstalled
			//
			this.txtInstalled.AutoSize = false;
			Infragistics.Win.UltraWinEditors.StateEditorButton txtInstalled_StateButton = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			this.txtInstalled.ButtonsRight.Add(txtInstalled_StateButton);
			this.txtInstalled.Location = new System.Drawing.Point(100, 55);
			this.txtInstalled.MaskInput = "{double:-3.2}";
			this.txtInstalled.Name = "txtInstalled";
			this.txtInstalled.Nullable = true;
			this.txtInstalled.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtInstalled.Size = new System.Drawing.Size(101, 21);
			this.txtInstalled.TabIndex = 1116;
			this.txtInstalled.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			//
			//UltraLabel3
			//
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(7, 59);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(85, 14);
			this.UltraLabel3.TabIndex = 1117;
			this.UltraLabel3.Text = "Installed Disc %";
			//
			//txtDoor
			//
			this.txtDoor.AutoSize = false;
			Infragistics.Win.UltraWinEditors.StateEditorButton txtDoor_StateButton = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			this.txtDoor.ButtonsRight.Add(txtDoor_StateButton);
			this.txtDoor.Location = new System.Drawing.Point(100, 81);
			this.txtDoor.MaskInput = "{double:-3.2}";
			this.txtDoor.Name = "txtDoor";
			this.txtDoor.Nullable = true;
			this.txtDoor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtDoor.Size = new System.Drawing.Size(101, 21);
			this.txtDoor.TabIndex = 1118;
			this.txtDoor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			//
			//UltraLabel4
			//
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(7, 85);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(67, 14);
			this.UltraLabel4.TabIndex = 1119;
			this.UltraLabel4.Text = "Door Disc %";
			//
			//txtDock
			//
			this.txtDock.AutoSize = false;
			Infragistics.Win.UltraWinEditors.StateEditorButton txtDock_StateButton = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			this.txtDock.ButtonsRight.Add(txtDock_StateButton);
			this.txtDock.Location = new System.Drawing.Point(100, 107);
			this.txtDock.MaskInput = "{double:-3.2}";
			this.txtDock.Name = "txtDock";
			this.txtDock.Nullable = true;
			this.txtDock.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtDock.Size = new System.Drawing.Size(101, 21);
			this.txtDock.TabIndex = 1120;
			this.txtDock.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			//
			//UltraLabel5
			//
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(7, 111);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(68, 14);
			this.UltraLabel5.TabIndex = 1121;
			this.UltraLabel5.Text = "Dock Disc %";
			//
			//pnlProductTypes
			//
			this.pnlProductTypes.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlProductTypes.Location = new System.Drawing.Point(0, 0);
			this.pnlProductTypes.Name = "pnlProductTypes";
			this.pnlProductTypes.Size = new System.Drawing.Size(227, 171);
			this.pnlProductTypes.TabIndex = 1122;
			//
			//pnlMFGCodes
			//
			this.pnlMFGCodes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMFGCodes.Location = new System.Drawing.Point(233, 0);
			this.pnlMFGCodes.Name = "pnlMFGCodes";
			this.pnlMFGCodes.Size = new System.Drawing.Size(228, 171);
			this.pnlMFGCodes.TabIndex = 1124;
			//
			//UltraSplitter1
			//
			this.UltraSplitter1.Location = new System.Drawing.Point(227, 0);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 0;
			this.UltraSplitter1.Size = new System.Drawing.Size(6, 171);
			this.UltraSplitter1.TabIndex = 1123;
			//
			//btnSave
			//
			this.btnSave.ImageSize = new System.Drawing.Size(11, 11);
			this.btnSave.Location = new System.Drawing.Point(323, 138);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(40, 20);
			this.btnSave.TabIndex = 1123;
			this.btnSave.Text = "Save";
			//
			//btnNew
			//
			this.btnNew.ImageSize = new System.Drawing.Size(11, 11);
			this.btnNew.Location = new System.Drawing.Point(281, 138);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(40, 20);
			this.btnNew.TabIndex = 1124;
			this.btnNew.Text = "New";
			//
			//btnCheckAll
			//
			this.btnCheckAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnCheckAll.Enabled = false;
			this.btnCheckAll.ImageSize = new System.Drawing.Size(11, 11);
			this.btnCheckAll.Location = new System.Drawing.Point(1, 334);
			this.btnCheckAll.Name = "btnCheckAll";
			this.btnCheckAll.Size = new System.Drawing.Size(82, 22);
			this.btnCheckAll.TabIndex = 1125;
			this.btnCheckAll.Text = "Toggle All";
			//
			//UltraButton1
			//
			this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
			this.UltraButton1.Location = new System.Drawing.Point(365, 138);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(96, 20);
			this.UltraButton1.TabIndex = 1126;
			this.UltraButton1.Text = "Save and Close";
			//
			//UltraLabel6
			//
			Infragistics.Win.Appearance _UltraLabel6_Appearance = new Infragistics.Win.Appearance();
			_UltraLabel6_Appearance.FontData.Name = "Tahoma";
			_UltraLabel6_Appearance.FontData.SizeInPoints = 8F;
			this.UltraLabel6.Appearance = _UltraLabel6_Appearance;
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(253, 36);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(87, 15);
			this.UltraLabel6.TabIndex = 1128;
			this.UltraLabel6.Text = "Vendor Comm %";
			//
			//txtVendorCommission
			//
			this.txtVendorCommission.AutoSize = false;
			Infragistics.Win.UltraWinEditors.StateEditorButton txtVendorCommission_StateButton = new Infragistics.Win.UltraWinEditors.StateEditorButton("UseComm");
			this.txtVendorCommission.ButtonsRight.Add(txtVendorCommission_StateButton);
			this.txtVendorCommission.Location = new System.Drawing.Point(226, 55);
			this.txtVendorCommission.MaskInput = "{double:-3.3}";
			this.txtVendorCommission.Name = "txtVendorCommission";
			this.txtVendorCommission.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtVendorCommission.Size = new System.Drawing.Size(114, 21);
			this.txtVendorCommission.TabIndex = 1127;
			//
			//chkUseMargin
			//
			this.chkUseMargin.Location = new System.Drawing.Point(309, 81);
			this.chkUseMargin.Name = "chkUseMargin";
			this.chkUseMargin.Size = new System.Drawing.Size(134, 20);
			this.chkUseMargin.TabIndex = 1129;
			this.chkUseMargin.Text = "Use Profit Margin";
			this.chkUseMargin.Visible = false;
			//
			//Panel1
			//
			this.Panel1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.Panel1.Controls.Add(this.pnlMFGCodes);
			this.Panel1.Controls.Add(this.UltraSplitter1);
			this.Panel1.Controls.Add(this.pnlProductTypes);
			this.Panel1.Location = new System.Drawing.Point(1, 160);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(461, 171);
			this.Panel1.TabIndex = 1130;
			//
			//btnToggleSelected
			//
			this.btnToggleSelected.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnToggleSelected.Enabled = false;
			this.btnToggleSelected.ImageSize = new System.Drawing.Size(11, 11);
			this.btnToggleSelected.Location = new System.Drawing.Point(84, 334);
			this.btnToggleSelected.Name = "btnToggleSelected";
			this.btnToggleSelected.Size = new System.Drawing.Size(109, 22);
			this.btnToggleSelected.TabIndex = 1131;
			this.btnToggleSelected.Text = "Toggle Selected";
			//
			//btnMFGToggleSelected
			//
			this.btnMFGToggleSelected.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnMFGToggleSelected.Enabled = false;
			this.btnMFGToggleSelected.ImageSize = new System.Drawing.Size(11, 11);
			this.btnMFGToggleSelected.Location = new System.Drawing.Point(353, 334);
			this.btnMFGToggleSelected.Name = "btnMFGToggleSelected";
			this.btnMFGToggleSelected.Size = new System.Drawing.Size(109, 22);
			this.btnMFGToggleSelected.TabIndex = 1133;
			this.btnMFGToggleSelected.Text = "Toggle Selected";
			//
			//btnMFGToggleAll
			//
			this.btnMFGToggleAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnMFGToggleAll.Enabled = false;
			this.btnMFGToggleAll.ImageSize = new System.Drawing.Size(11, 11);
			this.btnMFGToggleAll.Location = new System.Drawing.Point(269, 334);
			this.btnMFGToggleAll.Name = "btnMFGToggleAll";
			this.btnMFGToggleAll.Size = new System.Drawing.Size(82, 22);
			this.btnMFGToggleAll.TabIndex = 1132;
			this.btnMFGToggleAll.Text = "Toggle All";
			//
			//GroupDiscountDetails
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnMFGToggleSelected);
			this.Controls.Add(this.btnMFGToggleAll);
			this.Controls.Add(this.btnToggleSelected);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.chkUseMargin);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.txtVendorCommission);
			this.Controls.Add(this.UltraButton1);
			this.Controls.Add(this.btnCheckAll);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtDock);
			this.Controls.Add(this.UltraLabel5);
			this.Controls.Add(this.txtDoor);
			this.Controls.Add(this.UltraLabel4);
			this.Controls.Add(this.txtInstalled);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.txtMFGDisc);
			this.Controls.Add(this.UltraLabel13);
			this.Controls.Add(this.txtListHigh);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.txtListLow);
			this.Controls.Add(this.UltraLabel1);
			this.Name = "GroupDiscountDetails";
			this.Size = new System.Drawing.Size(463, 358);
			((System.ComponentModel.ISupportInitialize)(this.txtListLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtListHigh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMFGDisc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDoor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendorCommission)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMargin)).EndInit();
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtListLow { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtListHigh { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMFGDisc { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtInstalled { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDoor { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDock { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5 { get; set; }

        internal virtual System.Windows.Forms.Panel pnlProductTypes { get; set; }

        internal virtual Infragistics.Win.Misc.UltraButton btnSave { get; set; }

        internal virtual Infragistics.Win.Misc.UltraButton btnNew { get; set; }

        internal virtual Infragistics.Win.Misc.UltraButton btnCheckAll { get; set; }

        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1 { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtVendorCommission { get; set; }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseMargin { get; set; }
        internal virtual System.Windows.Forms.Panel Panel1 { get; set; }

        internal virtual System.Windows.Forms.Panel pnlMFGCodes { get; set; }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1 { get; set; }
        internal virtual Infragistics.Win.Misc.UltraButton btnToggleSelected { get; set; }

        internal virtual Infragistics.Win.Misc.UltraButton btnMFGToggleSelected { get; set; }
        internal virtual Infragistics.Win.Misc.UltraButton btnMFGToggleAll { get; set; }
    }
}
