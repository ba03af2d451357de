namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlCATCodeConfig : global::System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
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

		//Required by the Windows Form Designer
		private global::System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var EditorButtons1 = new Infragistics.Win.UltraWinEditors.EditorButton("Update");
			var EditorButtons2 = new Infragistics.Win.UltraWinEditors.EditorButton("Update");
			var EditorButtons3 = new Infragistics.Win.UltraWinEditors.EditorButton("Update");
			var __StateEditorButton4 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			var __StateEditorButton5 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			var __StateEditorButton6 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
			var EditorButtons4 = new Infragistics.Win.UltraWinEditors.EditorButton("Update");
			var EditorButtons5 = new Infragistics.Win.UltraWinEditors.EditorButton("Update");
			var EditorButtons6 = new Infragistics.Win.UltraWinEditors.EditorButton("Update");
			pnlMFGCodes = new global::System.Windows.Forms.Panel();
			pnlMFGCodesConfig = new global::System.Windows.Forms.Panel();
			UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			Panel1 = new global::System.Windows.Forms.Panel();
			UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			cboVendorRef = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			cboOtherDivisions = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			lblOtherDivisions = new Infragistics.Win.Misc.UltraLabel();
			chkHideOpts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			btnImport = new Infragistics.Win.Misc.UltraButton();
			cboGridProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			cboGridManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			cboProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			cboManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraButton3 = new Infragistics.Win.Misc.UltraButton();
			UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			nupMFGCodeMarkup = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			nupMFGCodeCustDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			UltraButton8 = new Infragistics.Win.Misc.UltraButton();
			nupMFGCodeMargin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			nupMFGDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			cboMFGCodeVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			cboMFGCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			cboMFGCodeProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			cboMFGCodeUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			txtMFGCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			Panel2 = new global::System.Windows.Forms.Panel();
			pnlMFGCodes.SuspendLayout();
			Panel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)cboVendorRef).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboOtherDivisions).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)chkHideOpts).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboGridProductLine).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboGridManufacturer).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboProductLine).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboManufacturer).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGCodeMarkup).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGCodeCustDisc).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGCodeMargin).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGDisc).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCodeVendor).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCategory).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCodeProductType).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCodeUOM).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)txtMFGCode).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)cboCorporateDivision).BeginInit();
			Panel2.SuspendLayout();
			SuspendLayout();
			// 
			// pnlMFGCodes
			// 
			pnlMFGCodes.BackColor = global::System.Drawing.Color.Transparent;
			pnlMFGCodes.Controls.Add(pnlMFGCodesConfig);
			pnlMFGCodes.Controls.Add(UltraSplitter1);
			pnlMFGCodes.Controls.Add(Panel1);
			pnlMFGCodes.Dock = global::System.Windows.Forms.DockStyle.Fill;
			pnlMFGCodes.Location = new global::System.Drawing.Point(0, 26);
			pnlMFGCodes.Name = "pnlMFGCodes";
			pnlMFGCodes.Size = new global::System.Drawing.Size(960, 609);
			pnlMFGCodes.TabIndex = 1151;
			// 
			// pnlMFGCodesConfig
			// 
			pnlMFGCodesConfig.Dock = global::System.Windows.Forms.DockStyle.Fill;
			pnlMFGCodesConfig.Location = new global::System.Drawing.Point(0, 0);
			pnlMFGCodesConfig.Name = "pnlMFGCodesConfig";
			pnlMFGCodesConfig.Size = new global::System.Drawing.Size(636, 609);
			pnlMFGCodesConfig.TabIndex = 1;
			// 
			// UltraSplitter1
			// 
			UltraSplitter1.BackColor = global::System.Drawing.Color.Transparent;
			UltraSplitter1.Dock = global::System.Windows.Forms.DockStyle.Right;
			UltraSplitter1.Location = new global::System.Drawing.Point(636, 0);
			UltraSplitter1.Name = "UltraSplitter1";
			UltraSplitter1.RestoreExtent = 274;
			UltraSplitter1.Size = new global::System.Drawing.Size(6, 609);
			UltraSplitter1.TabIndex = 2;
			UltraSplitter1.Click += new global::System.EventHandler(UltraSplitter1_Click);
			// 
			// Panel1
			// 
			Panel1.Controls.Add(UltraLabel4);
			Panel1.Controls.Add(cboVendorRef);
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
			Panel1.Controls.Add(txtMFGCode);
			Panel1.Controls.Add(UltraLabel7);
			Panel1.Dock = global::System.Windows.Forms.DockStyle.Right;
			Panel1.Location = new global::System.Drawing.Point(642, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new global::System.Drawing.Size(318, 609);
			Panel1.TabIndex = 0;
			// 
			// UltraLabel4
			// 
			UltraLabel4.Location = new global::System.Drawing.Point(6, 217);
			UltraLabel4.Name = "UltraLabel4";
			UltraLabel4.Size = new global::System.Drawing.Size(65, 15);
			UltraLabel4.TabIndex = 1149;
			UltraLabel4.Text = "MFG Code";
			// 
			// cboVendorRef
			// 
			cboVendorRef.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboVendorRef.AutoSize = false;
			cboVendorRef.AutoSuggestFilterMode = global::Infragistics.Win.AutoSuggestFilterMode.Contains;
			EditorButtons1.Key = "Update";
			EditorButtons1.Text = "Update";
			cboVendorRef.ButtonsRight.Add(EditorButtons1);
			cboVendorRef.Location = new global::System.Drawing.Point(116, 213);
			cboVendorRef.Name = "cboVendorRef";
			cboVendorRef.Size = new global::System.Drawing.Size(196, 20);
			cboVendorRef.TabIndex = 11;
			cboVendorRef.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboVendorRef_EditorButtonClick);
			// 
			// cboOtherDivisions
			// 
			cboOtherDivisions.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboOtherDivisions.AutoSize = false;
			cboOtherDivisions.CheckedListSettings.CheckBoxStyle = global::Infragistics.Win.CheckStyle.CheckBox;
			cboOtherDivisions.CheckedListSettings.EditorValueSource = global::Infragistics.Win.EditorWithComboValueSource.CheckedItems;
			cboOtherDivisions.CheckedListSettings.ListSeparator = "@";
			cboOtherDivisions.Location = new global::System.Drawing.Point(116, 283);
			cboOtherDivisions.Name = "cboOtherDivisions";
			cboOtherDivisions.Size = new global::System.Drawing.Size(196, 20);
			cboOtherDivisions.TabIndex = 13;
			// 
			// lblOtherDivisions
			// 
			lblOtherDivisions.Location = new global::System.Drawing.Point(118, 265);
			lblOtherDivisions.Name = "lblOtherDivisions";
			lblOtherDivisions.Size = new global::System.Drawing.Size(169, 14);
			lblOtherDivisions.TabIndex = 1147;
			lblOtherDivisions.Text = "Also Create for these Division(s)";
			// 
			// chkHideOpts
			// 
			chkHideOpts.Location = new global::System.Drawing.Point(118, 239);
			chkHideOpts.Name = "chkHideOpts";
			chkHideOpts.Size = new global::System.Drawing.Size(157, 20);
			chkHideOpts.TabIndex = 12;
			chkHideOpts.Text = "Hide Options on Quote";
			// 
			// btnImport
			// 
			btnImport.ImageSize = new global::System.Drawing.Size(11, 11);
			btnImport.Location = new global::System.Drawing.Point(120, 309);
			btnImport.Name = "btnImport";
			btnImport.Size = new global::System.Drawing.Size(52, 22);
			btnImport.TabIndex = 18;
			btnImport.Text = "Import";
			btnImport.Click += new global::System.EventHandler(btnImport_Click);
			// 
			// cboGridProductLine
			// 
			cboGridProductLine.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboGridProductLine.AutoSize = false;
			cboGridProductLine.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			cboGridProductLine.Font = new global::System.Drawing.Font("Tahoma", 8.0f);
			cboGridProductLine.Location = new global::System.Drawing.Point(383, 399);
			cboGridProductLine.Name = "cboGridProductLine";
			cboGridProductLine.Size = new global::System.Drawing.Size(157, 20);
			cboGridProductLine.TabIndex = 1138;
			// 
			// cboGridManufacturer
			// 
			cboGridManufacturer.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboGridManufacturer.AutoSize = false;
			cboGridManufacturer.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			cboGridManufacturer.Font = new global::System.Drawing.Font("Tahoma", 8.0f);
			cboGridManufacturer.Location = new global::System.Drawing.Point(383, 376);
			cboGridManufacturer.Name = "cboGridManufacturer";
			cboGridManufacturer.Size = new global::System.Drawing.Size(157, 20);
			cboGridManufacturer.TabIndex = 1137;
			// 
			// UltraLabel3
			// 
			UltraLabel3.Location = new global::System.Drawing.Point(6, 148);
			UltraLabel3.Name = "UltraLabel3";
			UltraLabel3.Size = new global::System.Drawing.Size(69, 15);
			UltraLabel3.TabIndex = 1136;
			UltraLabel3.Text = "Prod Line";
			// 
			// cboProductLine
			// 
			cboProductLine.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboProductLine.AutoSize = false;
			EditorButtons2.Key = "Update";
			EditorButtons2.Text = "Update";
			cboProductLine.ButtonsRight.Add(EditorButtons2);
			cboProductLine.Location = new global::System.Drawing.Point(116, 144);
			cboProductLine.Name = "cboProductLine";
			cboProductLine.Size = new global::System.Drawing.Size(196, 20);
			cboProductLine.TabIndex = 6;
			cboProductLine.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboProductLine_EditorButtonClick);
			// 
			// UltraLabel2
			// 
			UltraLabel2.Location = new global::System.Drawing.Point(6, 125);
			UltraLabel2.Name = "UltraLabel2";
			UltraLabel2.Size = new global::System.Drawing.Size(80, 15);
			UltraLabel2.TabIndex = 1134;
			UltraLabel2.Text = "Manufacturer";
			// 
			// cboManufacturer
			// 
			cboManufacturer.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboManufacturer.AutoSize = false;
			EditorButtons3.Key = "Update";
			EditorButtons3.Text = "Update";
			cboManufacturer.ButtonsRight.Add(EditorButtons3);
			cboManufacturer.Location = new global::System.Drawing.Point(116, 121);
			cboManufacturer.Name = "cboManufacturer";
			cboManufacturer.Size = new global::System.Drawing.Size(196, 20);
			cboManufacturer.TabIndex = 5;
			cboManufacturer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboManufacturer_EditorButtonClick);
			// 
			// UltraButton3
			// 
			UltraButton3.ImageSize = new global::System.Drawing.Size(11, 11);
			UltraButton3.Location = new global::System.Drawing.Point(174, 309);
			UltraButton3.Name = "UltraButton3";
			UltraButton3.Size = new global::System.Drawing.Size(49, 22);
			UltraButton3.TabIndex = 16;
			UltraButton3.Text = "Delete";
			UltraButton3.Click += new global::System.EventHandler(UltraButton3_Click);
			// 
			// UltraLabel18
			// 
			UltraLabel18.Location = new global::System.Drawing.Point(190, 194);
			UltraLabel18.Name = "UltraLabel18";
			UltraLabel18.Size = new global::System.Drawing.Size(49, 15);
			UltraLabel18.TabIndex = 1129;
			UltraLabel18.Text = "Markup";
			// 
			// nupMFGCodeMarkup
			// 
			nupMFGCodeMarkup.AutoSize = false;
			nupMFGCodeMarkup.ButtonsRight.Add(__StateEditorButton4);
			nupMFGCodeMarkup.Location = new global::System.Drawing.Point(242, 190);
			nupMFGCodeMarkup.MaskDisplayMode = global::Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			nupMFGCodeMarkup.MaskInput = "{double:-3.2}";
			nupMFGCodeMarkup.Name = "nupMFGCodeMarkup";
			nupMFGCodeMarkup.Nullable = true;
			nupMFGCodeMarkup.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
			nupMFGCodeMarkup.Size = new global::System.Drawing.Size(70, 20);
			nupMFGCodeMarkup.TabIndex = 10;
			nupMFGCodeMarkup.TabNavigation = global::Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// UltraLabel17
			// 
			UltraLabel17.Location = new global::System.Drawing.Point(6, 194);
			UltraLabel17.Name = "UltraLabel17";
			UltraLabel17.Size = new global::System.Drawing.Size(71, 15);
			UltraLabel17.TabIndex = 7;
			UltraLabel17.Text = "Cust Disc";
			// 
			// nupMFGCodeCustDisc
			// 
			nupMFGCodeCustDisc.AutoSize = false;
			nupMFGCodeCustDisc.ButtonsRight.Add(__StateEditorButton5);
			nupMFGCodeCustDisc.Location = new global::System.Drawing.Point(116, 190);
			nupMFGCodeCustDisc.MaskDisplayMode = global::Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			nupMFGCodeCustDisc.MaskInput = "{double:-3.2}";
			nupMFGCodeCustDisc.Name = "nupMFGCodeCustDisc";
			nupMFGCodeCustDisc.Nullable = true;
			nupMFGCodeCustDisc.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
			nupMFGCodeCustDisc.Size = new global::System.Drawing.Size(70, 20);
			nupMFGCodeCustDisc.TabIndex = 9;
			nupMFGCodeCustDisc.TabNavigation = global::Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// UltraLabel16
			// 
			UltraLabel16.Location = new global::System.Drawing.Point(190, 171);
			UltraLabel16.Name = "UltraLabel16";
			UltraLabel16.Size = new global::System.Drawing.Size(50, 15);
			UltraLabel16.TabIndex = 1125;
			UltraLabel16.Text = "Margin";
			// 
			// UltraButton2
			// 
			UltraButton2.ImageSize = new global::System.Drawing.Size(11, 11);
			UltraButton2.Location = new global::System.Drawing.Point(225, 309);
			UltraButton2.Name = "UltraButton2";
			UltraButton2.Size = new global::System.Drawing.Size(42, 22);
			UltraButton2.TabIndex = 15;
			UltraButton2.Text = "New";
			UltraButton2.Click += new global::System.EventHandler(UltraButton2_Click);
			// 
			// UltraButton8
			// 
			UltraButton8.ImageSize = new global::System.Drawing.Size(11, 11);
			UltraButton8.Location = new global::System.Drawing.Point(269, 309);
			UltraButton8.Name = "UltraButton8";
			UltraButton8.Size = new global::System.Drawing.Size(43, 22);
			UltraButton8.TabIndex = 14;
			UltraButton8.Text = "Save";
			UltraButton8.Click += new global::System.EventHandler(UltraButton8_Click);
			// 
			// nupMFGCodeMargin
			// 
			nupMFGCodeMargin.AutoSize = false;
			nupMFGCodeMargin.ButtonsRight.Add(__StateEditorButton6);
			nupMFGCodeMargin.Location = new global::System.Drawing.Point(242, 167);
			nupMFGCodeMargin.MaskDisplayMode = global::Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			nupMFGCodeMargin.MaskInput = "{double:-3.2}";
			nupMFGCodeMargin.Name = "nupMFGCodeMargin";
			nupMFGCodeMargin.Nullable = true;
			nupMFGCodeMargin.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
			nupMFGCodeMargin.Size = new global::System.Drawing.Size(70, 20);
			nupMFGCodeMargin.TabIndex = 8;
			nupMFGCodeMargin.TabNavigation = global::Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// nupMFGDisc
			// 
			nupMFGDisc.AutoSize = false;
			nupMFGDisc.Location = new global::System.Drawing.Point(116, 167);
			nupMFGDisc.MaskInput = "{double:-3.4}";
			nupMFGDisc.Name = "nupMFGDisc";
			nupMFGDisc.Nullable = true;
			nupMFGDisc.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
			nupMFGDisc.Size = new global::System.Drawing.Size(70, 20);
			nupMFGDisc.TabIndex = 7;
			nupMFGDisc.TabNavigation = global::Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// UltraLabel15
			// 
			UltraLabel15.AutoSize = true;
			UltraLabel15.Location = new global::System.Drawing.Point(6, 171);
			UltraLabel15.Name = "UltraLabel15";
			UltraLabel15.Size = new global::System.Drawing.Size(54, 14);
			UltraLabel15.TabIndex = 1115;
			UltraLabel15.Text = "MFG Disc";
			// 
			// UltraLabel14
			// 
			UltraLabel14.Location = new global::System.Drawing.Point(6, 102);
			UltraLabel14.Name = "UltraLabel14";
			UltraLabel14.Size = new global::System.Drawing.Size(65, 15);
			UltraLabel14.TabIndex = 9;
			UltraLabel14.Text = "Vendor";
			// 
			// cboMFGCodeVendor
			// 
			cboMFGCodeVendor.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboMFGCodeVendor.AutoSize = false;
			cboMFGCodeVendor.AutoSuggestFilterMode = global::Infragistics.Win.AutoSuggestFilterMode.Contains;
			EditorButtons4.Key = "Update";
			EditorButtons4.Text = "Update";
			cboMFGCodeVendor.ButtonsRight.Add(EditorButtons4);
			cboMFGCodeVendor.Location = new global::System.Drawing.Point(116, 98);
			cboMFGCodeVendor.Name = "cboMFGCodeVendor";
			cboMFGCodeVendor.Size = new global::System.Drawing.Size(196, 20);
			cboMFGCodeVendor.TabIndex = 4;
			cboMFGCodeVendor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboMFGCodeVendor_EditorButtonClick);
			// 
			// UltraLabel13
			// 
			UltraLabel13.Location = new global::System.Drawing.Point(6, 79);
			UltraLabel13.Name = "UltraLabel13";
			UltraLabel13.Size = new global::System.Drawing.Size(65, 15);
			UltraLabel13.TabIndex = 7;
			UltraLabel13.Text = "Category";
			// 
			// cboMFGCategory
			// 
			cboMFGCategory.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboMFGCategory.AutoSize = false;
			EditorButtons5.Key = "Update";
			EditorButtons5.Text = "Update";
			cboMFGCategory.ButtonsRight.Add(EditorButtons5);
			cboMFGCategory.Location = new global::System.Drawing.Point(116, 75);
			cboMFGCategory.Name = "cboMFGCategory";
			cboMFGCategory.Size = new global::System.Drawing.Size(196, 20);
			cboMFGCategory.TabIndex = 3;
			cboMFGCategory.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboMFGCategory_EditorButtonClick);
			// 
			// UltraLabel12
			// 
			UltraLabel12.Location = new global::System.Drawing.Point(6, 56);
			UltraLabel12.Name = "UltraLabel12";
			UltraLabel12.Size = new global::System.Drawing.Size(82, 15);
			UltraLabel12.TabIndex = 5;
			UltraLabel12.Text = "Product Type";
			// 
			// cboMFGCodeProductType
			// 
			cboMFGCodeProductType.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboMFGCodeProductType.AutoSize = false;
			EditorButtons6.Key = "Update";
			EditorButtons6.Text = "Update";
			cboMFGCodeProductType.ButtonsRight.Add(EditorButtons6);
			cboMFGCodeProductType.Location = new global::System.Drawing.Point(116, 52);
			cboMFGCodeProductType.Name = "cboMFGCodeProductType";
			cboMFGCodeProductType.Size = new global::System.Drawing.Size(196, 20);
			cboMFGCodeProductType.TabIndex = 2;
			cboMFGCodeProductType.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboMFGCodeProductType_EditorButtonClick);
			// 
			// UltraLabel10
			// 
			UltraLabel10.Location = new global::System.Drawing.Point(6, 33);
			UltraLabel10.Name = "UltraLabel10";
			UltraLabel10.Size = new global::System.Drawing.Size(43, 15);
			UltraLabel10.TabIndex = 3;
			UltraLabel10.Text = "UOM";
			// 
			// cboMFGCodeUOM
			// 
			cboMFGCodeUOM.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboMFGCodeUOM.AutoSize = false;
			cboMFGCodeUOM.Location = new global::System.Drawing.Point(116, 29);
			cboMFGCodeUOM.Name = "cboMFGCodeUOM";
			cboMFGCodeUOM.Size = new global::System.Drawing.Size(103, 20);
			cboMFGCodeUOM.TabIndex = 1;
			// 
			// txtMFGCode
			// 
			txtMFGCode.AutoSize = false;
			txtMFGCode.Location = new global::System.Drawing.Point(116, 6);
			txtMFGCode.Name = "txtMFGCode";
			txtMFGCode.Size = new global::System.Drawing.Size(196, 20);
			txtMFGCode.TabIndex = 0;
			txtMFGCode.Leave += new global::System.EventHandler(txtMFGCode_Leave);
			// 
			// UltraLabel7
			// 
			UltraLabel7.Location = new global::System.Drawing.Point(6, 10);
			UltraLabel7.Name = "UltraLabel7";
			UltraLabel7.Size = new global::System.Drawing.Size(68, 15);
			UltraLabel7.TabIndex = 0;
			UltraLabel7.Text = "CAT Code";
			// 
			// UltraLabel1
			// 
			UltraLabel1.AutoSize = true;
			UltraLabel1.Location = new global::System.Drawing.Point(642, 7);
			UltraLabel1.Name = "UltraLabel1";
			UltraLabel1.Size = new global::System.Drawing.Size(97, 14);
			UltraLabel1.TabIndex = 1132;
			UltraLabel1.Text = "Corporate Division";
			// 
			// cboCorporateDivision
			// 
			cboCorporateDivision.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboCorporateDivision.AutoSize = false;
			cboCorporateDivision.Location = new global::System.Drawing.Point(758, 3);
			cboCorporateDivision.Name = "cboCorporateDivision";
			cboCorporateDivision.Size = new global::System.Drawing.Size(196, 20);
			cboCorporateDivision.TabIndex = 0;
			cboCorporateDivision.SelectionChanged += new global::System.EventHandler(cboCorporateDivision_SelectionChanged);
			// 
			// Panel2
			// 
			Panel2.Controls.Add(cboCorporateDivision);
			Panel2.Controls.Add(UltraLabel1);
			Panel2.Dock = global::System.Windows.Forms.DockStyle.Top;
			Panel2.Location = new global::System.Drawing.Point(0, 0);
			Panel2.Name = "Panel2";
			Panel2.Size = new global::System.Drawing.Size(960, 26);
			Panel2.TabIndex = 1152;
			// 
			// ctlCATCodeConfig
			// 
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(pnlMFGCodes);
			Controls.Add(Panel2);
			Name = "ctlCATCodeConfig";
			Size = new global::System.Drawing.Size(960, 635);
			pnlMFGCodes.ResumeLayout(false);
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)cboVendorRef).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboOtherDivisions).EndInit();
			((global::System.ComponentModel.ISupportInitialize)chkHideOpts).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboGridProductLine).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboGridManufacturer).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboProductLine).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboManufacturer).EndInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGCodeMarkup).EndInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGCodeCustDisc).EndInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGCodeMargin).EndInit();
			((global::System.ComponentModel.ISupportInitialize)nupMFGDisc).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCodeVendor).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCategory).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCodeProductType).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboMFGCodeUOM).EndInit();
			((global::System.ComponentModel.ISupportInitialize)txtMFGCode).EndInit();
			((global::System.ComponentModel.ISupportInitialize)cboCorporateDivision).EndInit();
			Panel2.ResumeLayout(false);
			Panel2.PerformLayout();
			ResumeLayout(false);
		}

		internal global::System.Windows.Forms.Panel pnlMFGCodes;
		internal global::System.Windows.Forms.Panel pnlMFGCodesConfig;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		internal global::System.Windows.Forms.Panel Panel1;
		internal Infragistics.Win.Misc.UltraButton UltraButton3;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGCodeMarkup;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGCodeCustDisc;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
		internal Infragistics.Win.Misc.UltraButton UltraButton2;
		internal Infragistics.Win.Misc.UltraButton UltraButton8;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGCodeMargin;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGDisc;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeVendor;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCategory;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeProductType;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeUOM;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMFGCode;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductLine;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboManufacturer;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGridProductLine;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGridManufacturer;
		internal Infragistics.Win.Misc.UltraButton btnImport;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideOpts;
		internal global::System.Windows.Forms.Panel Panel2;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOtherDivisions;
		internal Infragistics.Win.Misc.UltraLabel lblOtherDivisions;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendorRef;
	}
}
