namespace mirevik
{
    public partial class CurrencyConverter : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
            UltraLabel3 = new global::Infragistics.Win.Misc.UltraLabel();
            nupAmount = new global::Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            nupAmount.ValueChanged += nupAmount_ValueChanged;
            cboConvertFrom = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboConvertFrom.SelectionChanged += cboConvertFrom_SelectionChanged;
            cboConvertTo = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboConvertTo.SelectionChanged += cboConvertFrom_SelectionChanged;
            nupNewAmount = new global::Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel4 = new global::Infragistics.Win.Misc.UltraLabel();
            nupConversionRate = new global::Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel5 = new global::Infragistics.Win.Misc.UltraLabel();
            ((global::System.ComponentModel.ISupportInitialize)nupAmount).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboConvertFrom).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboConvertTo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)nupNewAmount).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)nupConversionRate).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new global::System.Drawing.Point(13, 46);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new global::System.Drawing.Size(100, 17);
            UltraLabel1.TabIndex = 0;
            UltraLabel1.Text = "Convert From";
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new global::System.Drawing.Point(13, 81);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new global::System.Drawing.Size(100, 17);
            UltraLabel2.TabIndex = 1;
            UltraLabel2.Text = "Convert To";
            // 
            // UltraLabel3
            // 
            UltraLabel3.Location = new global::System.Drawing.Point(13, 12);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new global::System.Drawing.Size(100, 17);
            UltraLabel3.TabIndex = 2;
            UltraLabel3.Text = "Amount";
            // 
            // nupAmount
            // 
            nupAmount.Location = new global::System.Drawing.Point(121, 8);
            nupAmount.Name = "nupAmount";
            nupAmount.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
            nupAmount.Size = new global::System.Drawing.Size(100, 21);
            nupAmount.TabIndex = 3;
            nupAmount.Value = 1.0d;
            // 
            // cboConvertFrom
            // 
            cboConvertFrom.Location = new global::System.Drawing.Point(121, 42);
            cboConvertFrom.Name = "cboConvertFrom";
            cboConvertFrom.Size = new global::System.Drawing.Size(181, 21);
            cboConvertFrom.SortStyle = global::Infragistics.Win.ValueListSortStyle.Ascending;
            cboConvertFrom.TabIndex = 4;
            // 
            // cboConvertTo
            // 
            cboConvertTo.Location = new global::System.Drawing.Point(121, 77);
            cboConvertTo.Name = "cboConvertTo";
            cboConvertTo.Size = new global::System.Drawing.Size(181, 21);
            cboConvertTo.SortStyle = global::Infragistics.Win.ValueListSortStyle.Ascending;
            cboConvertTo.TabIndex = 5;
            // 
            // nupNewAmount
            // 
            nupNewAmount.Location = new global::System.Drawing.Point(121, 150);
            nupNewAmount.Name = "nupNewAmount";
            nupNewAmount.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
            nupNewAmount.Size = new global::System.Drawing.Size(100, 21);
            nupNewAmount.TabIndex = 7;
            // 
            // UltraLabel4
            // 
            UltraLabel4.Location = new global::System.Drawing.Point(13, 154);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new global::System.Drawing.Size(100, 17);
            UltraLabel4.TabIndex = 6;
            UltraLabel4.Text = "Amount";
            // 
            // nupConversionRate
            // 
            nupConversionRate.Location = new global::System.Drawing.Point(121, 113);
            nupConversionRate.Name = "nupConversionRate";
            nupConversionRate.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
            nupConversionRate.Size = new global::System.Drawing.Size(100, 21);
            nupConversionRate.TabIndex = 9;
            // 
            // UltraLabel5
            // 
            UltraLabel5.Location = new global::System.Drawing.Point(13, 117);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new global::System.Drawing.Size(100, 17);
            UltraLabel5.TabIndex = 8;
            UltraLabel5.Text = "Conv Rate";
            // 
            // CurrencyConverter
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(nupConversionRate);
            Controls.Add(UltraLabel5);
            Controls.Add(nupNewAmount);
            Controls.Add(UltraLabel4);
            Controls.Add(cboConvertTo);
            Controls.Add(cboConvertFrom);
            Controls.Add(nupAmount);
            Controls.Add(UltraLabel3);
            Controls.Add(UltraLabel2);
            Controls.Add(UltraLabel1);
            Name = "CurrencyConverter";
            Size = new global::System.Drawing.Size(321, 216);
            ((global::System.ComponentModel.ISupportInitialize)nupAmount).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboConvertFrom).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboConvertTo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)nupNewAmount).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)nupConversionRate).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor nupAmount;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboConvertFrom;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboConvertTo;
        internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor nupNewAmount;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal global::Infragistics.Win.UltraWinEditors.UltraNumericEditor nupConversionRate;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel5;
    }
}
