    /*
     * Declares the preventative maintenance control's child controls and wraps each one in a
     * property. The btnSave and PMDefGrid setters move their Click and KeyDown handlers to each
     * new instance, so only the current control calls into the handlers. The other properties are
     * plain pass-throughs. InitializeComponent builds the input row above Panel1, and the
     * constructor later fills Panel1 with the grid.
     */
    using System.Diagnostics;

    namespace mirevik
    {
        public partial class ConfigurePreventativeMaintenance : System.Windows.Forms.UserControl
        {
            /// <summary>
            /// Created in the constructor and hosted in Panel1. Its grid becomes PMDefGrid.
            /// </summary>
            private GridTemplate PMDefCTL;
            private System.Windows.Forms.Panel _Panel1;
            private Infragistics.Win.Misc.UltraButton _btnSave;
            private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAgreementType;
            private Infragistics.Win.UltraWinEditors.UltraNumericEditor _mAtUp;
            private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
            private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboLabor;
            /// <summary>
            /// Not created in InitializeComponent. The constructor assigns it through PMDefGrid,
            /// which hooks KeyDown.
            /// </summary>
            private Infragistics.Win.UltraWinGrid.UltraGrid _PMDefGrid;
            private System.ComponentModel.IContainer components;

            internal virtual System.Windows.Forms.Panel Panel1
            {
                get
                {
                    return _Panel1;
                }
                set
                {
                    _Panel1 = value;
                }
            }

            internal virtual Infragistics.Win.Misc.UltraButton btnSave
            {
                get
                {
                    return _btnSave;
                }
                set
                {
                    // The handler is removed from the previous button first so that the old button
                    // stops triggering saves.
                    if (_btnSave != null)
                    {
                        _btnSave.Click -= new System.EventHandler(btnSave_Click);
                    }
                    _btnSave = value;
                    if (_btnSave != null)
                    {
                        _btnSave.Click += new System.EventHandler(btnSave_Click);
                    }
                }
            }

            internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
            {
                get
                {
                    return _UltraLabel5;
                }
                set
                {
                    _UltraLabel5 = value;
                }
            }

            internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboAgreementType
            {
                get
                {
                    return _cboAgreementType;
                }
                set
                {
                    _cboAgreementType = value;
                }
            }

            /// <summary>
            /// Holds the interval count read by btnSave_Click. Its "nn" input mask allows at most
            /// two digits.
            /// </summary>
            internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor mAtUp
            {
                get
                {
                    return _mAtUp;
                }
                set
                {
                    _mAtUp = value;
                }
            }

            internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
            {
                get
                {
                    return _UltraLabel4;
                }
                set
                {
                    _UltraLabel4 = value;
                }
            }

            internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboLabor
            {
                get
                {
                    return _cboLabor;
                }
                set
                {
                    _cboLabor = value;
                }
            }

            /// <summary>
            /// Assigning a grid here attaches PMDefGrid_KeyDown to it and detaches it from the
            /// previous grid.
            /// </summary>
            internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PMDefGrid
            {
                get
                {
                    return _PMDefGrid;
                }
                set
                {
                    if (_PMDefGrid != null)
                    {
                        _PMDefGrid.KeyDown -= new System.Windows.Forms.KeyEventHandler(PMDefGrid_KeyDown);
                    }
                    _PMDefGrid = value;
                    if (_PMDefGrid != null)
                    {
                        _PMDefGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(PMDefGrid_KeyDown);
                    }
                }
            }

            /// <summary>
            /// The child controls are released through base.Dispose. The components container is
            /// disposed only when it exists.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Creates the controls through their backing fields, which bypass the property
            /// setters. That is why the save button's Click handler is added explicitly here. The
            /// combos and numeric editor are wrapped in BeginInit and EndInit while their settings
            /// are applied. Panel1 is anchored on all four sides so that the grid stretches with
            /// the control.
            /// </summary>
            [DebuggerStepThrough]
            private void InitializeComponent()
            {
                _Panel1 = new System.Windows.Forms.Panel();
                _btnSave = new Infragistics.Win.Misc.UltraButton();
                _btnSave.Click += new System.EventHandler(btnSave_Click);
                _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
                _cboAgreementType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
                _mAtUp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
                _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
                _cboLabor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
                ((System.ComponentModel.ISupportInitialize)_cboAgreementType).BeginInit();
                ((System.ComponentModel.ISupportInitialize)_mAtUp).BeginInit();
                ((System.ComponentModel.ISupportInitialize)_cboLabor).BeginInit();
                this.SuspendLayout();
                //
                // _Panel1
                //
                _Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                _Panel1.Location = new System.Drawing.Point(4, 62);
                _Panel1.Name = "_Panel1";
                _Panel1.Size = new System.Drawing.Size(477, 270);
                _Panel1.TabIndex = 27;
                //
                // _btnSave
                //
                _btnSave.Location = new System.Drawing.Point(284, 33);
                _btnSave.Name = "_btnSave";
                _btnSave.Size = new System.Drawing.Size(53, 22);
                _btnSave.TabIndex = 28;
                _btnSave.Text = "Save";
                //
                // _UltraLabel5
                //
                _UltraLabel5.AutoSize = true;
                _UltraLabel5.Location = new System.Drawing.Point(6, 8);
                _UltraLabel5.Name = "_UltraLabel5";
                _UltraLabel5.Size = new System.Drawing.Size(95, 14);
                _UltraLabel5.TabIndex = 310;
                _UltraLabel5.Text = "Agreement Type *";
                //
                // _cboAgreementType
                //
                _cboAgreementType.AutoSize = false;
                _cboAgreementType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
                _cboAgreementType.Location = new System.Drawing.Point(108, 5);
                _cboAgreementType.Name = "_cboAgreementType";
                _cboAgreementType.Size = new System.Drawing.Size(229, 20);
                _cboAgreementType.TabIndex = 309;
                //
                // _mAtUp
                //
                _mAtUp.AutoSize = false;
                _mAtUp.Location = new System.Drawing.Point(108, 34);
                _mAtUp.MaskInput = "nn";
                _mAtUp.Name = "_mAtUp";
                _mAtUp.Size = new System.Drawing.Size(51, 20);
                _mAtUp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                _mAtUp.TabIndex = 321;
                //
                // _UltraLabel4
                //
                _UltraLabel4.AutoSize = true;
                _UltraLabel4.Location = new System.Drawing.Point(6, 38);
                _UltraLabel4.Name = "_UltraLabel4";
                _UltraLabel4.Size = new System.Drawing.Size(83, 14);
                _UltraLabel4.TabIndex = 320;
                _UltraLabel4.Text = "Maintenance At";
                //
                // _cboLabor
                //
                _cboLabor.AutoSize = false;
                _cboLabor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
                _cboLabor.Location = new System.Drawing.Point(165, 34);
                _cboLabor.Name = "_cboLabor";
                _cboLabor.Size = new System.Drawing.Size(113, 20);
                _cboLabor.TabIndex = 319;
                //
                // ConfigurePreventativeMaintenance
                //
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.Controls.Add(_mAtUp);
                this.Controls.Add(_UltraLabel4);
                this.Controls.Add(_cboLabor);
                this.Controls.Add(_UltraLabel5);
                this.Controls.Add(_cboAgreementType);
                this.Controls.Add(_btnSave);
                this.Controls.Add(_Panel1);
                this.Name = "ConfigurePreventativeMaintenance";
                this.Size = new System.Drawing.Size(485, 336);
                ((System.ComponentModel.ISupportInitialize)_cboAgreementType).EndInit();
                ((System.ComponentModel.ISupportInitialize)_mAtUp).EndInit();
                ((System.ComponentModel.ISupportInitialize)_cboLabor).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }
