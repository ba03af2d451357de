#pragma warning disable CS1591

namespace mirevik
{
	partial class SaleTaxRanges
	{
				/// <summary> 
				/// Required designer variable.
				/// </summary>
				private System.ComponentModel.IContainer components = null;

				/// <summary> 
				/// Clean up any resources being used.
				/// </summary>
				/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

				#region Component Designer generated code

				/// <summary> 
				/// Required method for Designer support - do not modify 
				/// the contents of this method with the code editor.
				/// </summary>
				[System.Diagnostics.DebuggerStepThrough()]
				private void InitializeComponent()
				{
						this.pnlRates = new System.Windows.Forms.Panel();
						this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
						this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
						this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
						this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
						this.txtLow = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
						this.txtHigh = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
						this.txtRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
						this.cboState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
						this.btnSave = new Infragistics.Win.Misc.UltraButton();
						this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
						this.grdState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
						this.cboTaxPart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
						this.cboTaxPart.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboTaxPart_EditorButtonClick);
						((System.ComponentModel.ISupportInitialize)(this.txtLow)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.txtHigh)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.txtRate)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.cboState)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.grdState)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.cboTaxPart)).BeginInit();
						this.SuspendLayout();
						// 
						// pnlRates
						// 
						this.pnlRates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
						this.pnlRates.Location = new System.Drawing.Point(4, 117);
						this.pnlRates.Name = "pnlRates";
						this.pnlRates.Size = new System.Drawing.Size(500, 253);
						this.pnlRates.TabIndex = 0;
						// 
						// UltraLabel1
						// 
						this.UltraLabel1.Location = new System.Drawing.Point(10, 14);
						this.UltraLabel1.Name = "UltraLabel1";
						this.UltraLabel1.Size = new System.Drawing.Size(118, 16);
						this.UltraLabel1.TabIndex = 1;
						this.UltraLabel1.Text = "Taxable Income Start";
						// 
						// UltraLabel2
						// 
						this.UltraLabel2.Location = new System.Drawing.Point(10, 40);
						this.UltraLabel2.Name = "UltraLabel2";
						this.UltraLabel2.Size = new System.Drawing.Size(118, 16);
						this.UltraLabel2.TabIndex = 2;
						this.UltraLabel2.Text = "Taxable Income End";
						// 
						// UltraLabel3
						// 
						this.UltraLabel3.Location = new System.Drawing.Point(10, 66);
						this.UltraLabel3.Name = "UltraLabel3";
						this.UltraLabel3.Size = new System.Drawing.Size(118, 16);
						this.UltraLabel3.TabIndex = 3;
						this.UltraLabel3.Text = "Tax Rate";
						// 
						// UltraLabel4
						// 
						this.UltraLabel4.Location = new System.Drawing.Point(10, 92);
						this.UltraLabel4.Name = "UltraLabel4";
						this.UltraLabel4.Size = new System.Drawing.Size(118, 16);
						this.UltraLabel4.TabIndex = 4;
						this.UltraLabel4.Text = "State";
						// 
						// txtLow
						// 
						this.txtLow.Location = new System.Drawing.Point(144, 10);
						this.txtLow.Name = "txtLow";
						this.txtLow.Size = new System.Drawing.Size(110, 22);
						this.txtLow.TabIndex = 5;
						// 
						// txtHigh
						// 
						this.txtHigh.Location = new System.Drawing.Point(144, 36);
						this.txtHigh.Name = "txtHigh";
						this.txtHigh.Size = new System.Drawing.Size(110, 22);
						this.txtHigh.TabIndex = 6;
						// 
						// txtRate
						// 
						this.txtRate.Location = new System.Drawing.Point(144, 62);
						this.txtRate.MaskInput = "{double:2.3:c}";
						this.txtRate.Name = "txtRate";
						this.txtRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
						this.txtRate.Size = new System.Drawing.Size(110, 22);
						this.txtRate.TabIndex = 7;
						this.txtRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
						// 
						// cboState
						// 
						this.cboState.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
						this.cboState.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
						this.cboState.Location = new System.Drawing.Point(144, 88);
						this.cboState.Name = "cboState";
						this.cboState.Size = new System.Drawing.Size(110, 22);
						this.cboState.TabIndex = 8;
						// 
						// btnSave
						// 
						this.btnSave.Location = new System.Drawing.Point(275, 88);
						this.btnSave.Name = "btnSave";
						this.btnSave.Size = new System.Drawing.Size(49, 23);
						this.btnSave.TabIndex = 9;
						this.btnSave.Text = "Save";
						// 
						// grdState
						// 
						this.grdState.Location = new System.Drawing.Point(-800, -400);
						this.grdState.Name = "grdState";
						this.grdState.Size = new System.Drawing.Size(110, 22);
						this.grdState.TabIndex = 12;
						// 
						// cboTaxPart
						// 
						Infragistics.Win.UltraWinEditors.EditorButton cboTaxPart_Appearance2 = new Infragistics.Win.UltraWinEditors.EditorButton();
						cboTaxPart_Appearance2.Text = "Save";
						this.cboTaxPart.ButtonsRight.Add(cboTaxPart_Appearance2);
						this.cboTaxPart.Location = new System.Drawing.Point(188, 374);
						this.cboTaxPart.Name = "cboTaxPart";
						this.cboTaxPart.NullText = "Use this part for Specially Calculated Tax";
						this.cboTaxPart.Size = new System.Drawing.Size(316, 22);
						this.cboTaxPart.TabIndex = 13;
						// 
						// SaleTaxRanges
						// 
						this.AccessibleDescription = "Configure Sales Taax Ranges";
						this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
						this.Controls.Add(this.cboTaxPart);
						this.Controls.Add(this.grdState);
						this.Controls.Add(this.btnSave);
						this.Controls.Add(this.cboState);
						this.Controls.Add(this.txtRate);
						this.Controls.Add(this.txtHigh);
						this.Controls.Add(this.txtLow);
						this.Controls.Add(this.UltraLabel4);
						this.Controls.Add(this.UltraLabel3);
						this.Controls.Add(this.UltraLabel2);
						this.Controls.Add(this.UltraLabel1);
						this.Controls.Add(this.pnlRates);
						this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
						this.Name = "SaleTaxRanges";
						this.Size = new System.Drawing.Size(508, 403);
						((System.ComponentModel.ISupportInitialize)(this.txtLow)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.txtHigh)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.txtRate)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.cboState)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.grdState)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.cboTaxPart)).EndInit();
						this.ResumeLayout(false);
						this.PerformLayout();
				}

				#endregion
				internal System.Windows.Forms.Panel pnlRates;
				internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
				internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
				internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
				internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
				internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtLow;
				internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtHigh;
				internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtRate;
				internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboState;
				internal Infragistics.Win.Misc.UltraButton btnSave;
				internal Infragistics.Win.UltraWinEditors.UltraComboEditor grdState;
				GridTemplate RatesCTL;
				internal virtual Infragistics.Win.UltraWinGrid.UltraGrid RatesGrid
				{
						[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
						get
						{
								return _RatesGrid;
						}

						[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
						set
						{
								if (_RatesGrid != null)
								{
										_RatesGrid.AfterEnterEditMode -= this.RatesGrid_AfterEnterEditMode;
										_RatesGrid.AfterExitEditMode -= this.RatesGrid_AfterExitEditMode;
										_RatesGrid.KeyDown -= this.RatesGrid_KeyDown;
								}

								_RatesGrid = value;
								if (_RatesGrid != null)
								{
										_RatesGrid.AfterEnterEditMode += this.RatesGrid_AfterEnterEditMode;
										_RatesGrid.AfterExitEditMode += this.RatesGrid_AfterExitEditMode;
										_RatesGrid.KeyDown += this.RatesGrid_KeyDown;
								}
						}
				}
				private Infragistics.Win.UltraWinGrid.UltraGrid _RatesGrid;
				internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTaxPart;
		}
}
#pragma warning restore CS1591
