namespace evneNix;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class CommissionConfigV7 : global::System.Windows.Forms.UserControl
{
	private global::System.ComponentModel.IContainer components;

	internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtCommissionPercent;

	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3;

	internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtProfitHigh;

	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel2;

	internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtProfitLow;

	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;

	internal global::System.Windows.Forms.Panel pnlSalesperson;

	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel8;

	internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboProfiles;

	internal global::System.Windows.Forms.Panel pnlPlan;

	internal global::Infragistics.Win.Misc.UltraButton btnSave;

	internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPointForPoint;

	internal global::Infragistics.Win.Misc.UltraButton btnDellete;

	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4;

	internal global::Infragistics.Win.Misc.UltraLabel UltraLabel5;

	internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor numMarginFloor;

	internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor numMarginCeiling;

	[global::System.Diagnostics.DebuggerNonUserCode]
	protected override void Dispose(global::System.Boolean disposing)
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

	[global::System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		Infragistics.Win.UltraWinEditors.EditorButton editorButton = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
		Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton = new Infragistics.Win.UltraWinEditors.StateEditorButton("Sale");
		Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton2 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Profit");
		txtCommissionPercent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		txtCommissionPercent.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtCommissionPercent_EditorButtonClick);
		UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
		txtProfitHigh = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		txtProfitLow = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		pnlSalesperson = new System.Windows.Forms.Panel();
		UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
		cboProfiles = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		cboProfiles.SelectionChanged += new System.EventHandler(cboProfiles_SelectionChanged);
		cboProfiles.TextChanged += new System.EventHandler(cboProfiles_TextChanged);
		pnlPlan = new System.Windows.Forms.Panel();
		btnSave = new Infragistics.Win.Misc.UltraButton();
		btnSave.Click += new System.EventHandler(btnSave_Click);
		chkPointForPoint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		chkPointForPoint.CheckedChanged += new System.EventHandler(chkPointForPoint_CheckedChanged);
		btnDellete = new Infragistics.Win.Misc.UltraButton();
		btnDellete.Click += new System.EventHandler(btnDellete_Click);
		UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
		UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
		numMarginFloor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
		numMarginCeiling = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
		((System.ComponentModel.ISupportInitialize)txtCommissionPercent).BeginInit();
		((System.ComponentModel.ISupportInitialize)txtProfitHigh).BeginInit();
		((System.ComponentModel.ISupportInitialize)txtProfitLow).BeginInit();
		((System.ComponentModel.ISupportInitialize)cboProfiles).BeginInit();
		((System.ComponentModel.ISupportInitialize)chkPointForPoint).BeginInit();
		((System.ComponentModel.ISupportInitialize)numMarginFloor).BeginInit();
		((System.ComponentModel.ISupportInitialize)numMarginCeiling).BeginInit();
		SuspendLayout();
		txtCommissionPercent.AutoSize = false;
		editorButton.Key = "Save";
		editorButton.Text = "Add";
		txtCommissionPercent.ButtonsRight.Add(editorButton);
		txtCommissionPercent.Location = new System.Drawing.Point(462, 112);
		txtCommissionPercent.Name = "txtCommissionPercent";
		txtCommissionPercent.Size = new System.Drawing.Size(122, 21);
		txtCommissionPercent.TabIndex = 134;
		UltraLabel3.AutoSize = true;
		UltraLabel3.Location = new System.Drawing.Point(322, 114);
		UltraLabel3.Name = "UltraLabel3";
		UltraLabel3.Size = new System.Drawing.Size(125, 17);
		UltraLabel3.TabIndex = 133;
		UltraLabel3.Text = "= This Commission Rate";
		UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
		txtProfitHigh.AutoSize = false;
		txtProfitHigh.Location = new System.Drawing.Point(234, 112);
		txtProfitHigh.Name = "txtProfitHigh";
		txtProfitHigh.Size = new System.Drawing.Size(60, 21);
		txtProfitHigh.TabIndex = 132;
		UltraLabel2.AutoSize = true;
		UltraLabel2.Location = new System.Drawing.Point(198, 114);
		UltraLabel2.Name = "UltraLabel2";
		UltraLabel2.Size = new System.Drawing.Size(25, 17);
		UltraLabel2.TabIndex = 131;
		UltraLabel2.Text = "And";
		UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
		txtProfitLow.AutoSize = false;
		txtProfitLow.Location = new System.Drawing.Point(129, 112);
		txtProfitLow.Name = "txtProfitLow";
		txtProfitLow.Size = new System.Drawing.Size(60, 21);
		txtProfitLow.TabIndex = 130;
		UltraLabel1.AutoSize = true;
		UltraLabel1.Location = new System.Drawing.Point(6, 115);
		UltraLabel1.Name = "UltraLabel1";
		UltraLabel1.Size = new System.Drawing.Size(89, 17);
		UltraLabel1.TabIndex = 129;
		UltraLabel1.Text = "Profit % Between";
		UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
		pnlSalesperson.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		pnlSalesperson.BackColor = System.Drawing.Color.Transparent;
		pnlSalesperson.Location = new System.Drawing.Point(4, 297);
		pnlSalesperson.Name = "pnlSalesperson";
		pnlSalesperson.Size = new System.Drawing.Size(701, 175);
		pnlSalesperson.TabIndex = 128;
		UltraLabel8.AutoSize = true;
		UltraLabel8.Location = new System.Drawing.Point(6, 12);
		UltraLabel8.Name = "UltraLabel8";
		UltraLabel8.Size = new System.Drawing.Size(95, 17);
		UltraLabel8.TabIndex = 127;
		UltraLabel8.Text = "Commission Plans";
		UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
		cboProfiles.AutoSize = false;
		stateEditorButton.Key = "Sale";
		stateEditorButton.Text = "Sale";
		stateEditorButton2.Key = "Profit";
		stateEditorButton2.Text = "Profit";
		cboProfiles.ButtonsRight.Add(stateEditorButton);
		cboProfiles.ButtonsRight.Add(stateEditorButton2);
		cboProfiles.Location = new System.Drawing.Point(129, 7);
		cboProfiles.Name = "cboProfiles";
		cboProfiles.Size = new System.Drawing.Size(455, 21);
		cboProfiles.TabIndex = 126;
		pnlPlan.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		pnlPlan.Location = new System.Drawing.Point(2, 146);
		pnlPlan.Name = "pnlPlan";
		pnlPlan.Size = new System.Drawing.Size(702, 147);
		pnlPlan.TabIndex = 125;
		btnSave.Location = new System.Drawing.Point(522, 75);
		btnSave.Name = "btnSave";
		btnSave.Size = new System.Drawing.Size(62, 23);
		btnSave.TabIndex = 0;
		btnSave.Text = "Save";
		chkPointForPoint.Location = new System.Drawing.Point(132, 43);
		chkPointForPoint.Name = "chkPointForPoint";
		chkPointForPoint.Size = new System.Drawing.Size(196, 20);
		chkPointForPoint.TabIndex = 135;
		chkPointForPoint.Text = "Use Magin as Comm Rate";
		btnDellete.Location = new System.Drawing.Point(447, 75);
		btnDellete.Name = "btnDellete";
		btnDellete.Size = new System.Drawing.Size(71, 23);
		btnDellete.TabIndex = 136;
		btnDellete.Text = "Delete";
		UltraLabel4.AutoSize = true;
		UltraLabel4.Location = new System.Drawing.Point(455, 43);
		UltraLabel4.Name = "UltraLabel4";
		UltraLabel4.Size = new System.Drawing.Size(38, 17);
		UltraLabel4.TabIndex = 139;
		UltraLabel4.Text = "Ceiling";
		UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
		UltraLabel5.AutoSize = true;
		UltraLabel5.Location = new System.Drawing.Point(334, 43);
		UltraLabel5.Name = "UltraLabel5";
		UltraLabel5.Size = new System.Drawing.Size(30, 17);
		UltraLabel5.TabIndex = 137;
		UltraLabel5.Text = "Floor";
		UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
		numMarginFloor.Location = new System.Drawing.Point(380, 38);
		numMarginFloor.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
		numMarginFloor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
		numMarginFloor.MaskInput = "nn.00";
		numMarginFloor.Name = "numMarginFloor";
		numMarginFloor.Nullable = true;
		numMarginFloor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
		numMarginFloor.Size = new System.Drawing.Size(69, 24);
		numMarginFloor.TabIndex = 141;
		numMarginCeiling.Location = new System.Drawing.Point(515, 38);
		numMarginCeiling.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
		numMarginCeiling.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
		numMarginCeiling.MaskInput = "nn.00";
		numMarginCeiling.Name = "numMarginCeiling";
		numMarginCeiling.Nullable = true;
		numMarginCeiling.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
		numMarginCeiling.Size = new System.Drawing.Size(69, 24);
		numMarginCeiling.TabIndex = 142;
		AccessibleDescription = "Commission Plan Configuration";
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		Controls.Add(numMarginCeiling);
		Controls.Add(numMarginFloor);
		Controls.Add(UltraLabel4);
		Controls.Add(UltraLabel5);
		Controls.Add(btnDellete);
		Controls.Add(chkPointForPoint);
		Controls.Add(btnSave);
		Controls.Add(txtCommissionPercent);
		Controls.Add(UltraLabel3);
		Controls.Add(txtProfitHigh);
		Controls.Add(UltraLabel2);
		Controls.Add(txtProfitLow);
		Controls.Add(UltraLabel1);
		Controls.Add(pnlSalesperson);
		Controls.Add(UltraLabel8);
		Controls.Add(cboProfiles);
		Controls.Add(pnlPlan);
		Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Name = "CommissionConfigV7";
		Size = new System.Drawing.Size(707, 473);
		((System.ComponentModel.ISupportInitialize)txtCommissionPercent).EndInit();
		((System.ComponentModel.ISupportInitialize)txtProfitHigh).EndInit();
		((System.ComponentModel.ISupportInitialize)txtProfitLow).EndInit();
		((System.ComponentModel.ISupportInitialize)cboProfiles).EndInit();
		((System.ComponentModel.ISupportInitialize)chkPointForPoint).EndInit();
		((System.ComponentModel.ISupportInitialize)numMarginFloor).EndInit();
		((System.ComponentModel.ISupportInitialize)numMarginCeiling).EndInit();
		Load += new System.EventHandler(Commission_Load);
		ResumeLayout(false);
		PerformLayout();
	}
}
