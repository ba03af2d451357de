namespace mirevik
{
    partial class EnterSS : global::System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtSS;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtSS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtSS;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtSS is not null)
                {
                    _txtSS.KeyDown -= txtSS_KeyDown;
                }
                _txtSS = value;
                if (_txtSS is not null)
                {
                    _txtSS.KeyDown += txtSS_KeyDown;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _btnOK;

        internal virtual Infragistics.Win.Misc.UltraButton btnOK
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnOK;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOK is not null)
                {
                    _btnOK.Click -= btnOK_Click;
                }
                _btnOK = value;
                if (_btnOK is not null)
                {
                    _btnOK.Click += btnOK_Click;
                }
            }
        }

        //Required by the Windows Form Designer
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _btnOK = new Infragistics.Win.Misc.UltraButton();
            _btnOK.Click += new global::System.EventHandler(btnOK_Click);
            _txtSS = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtSS.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtSS_KeyDown);
            ((System.ComponentModel.ISupportInitialize)_txtSS).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            _btnOK.Location = new System.Drawing.Point(212, 8);
            _btnOK.Name = "_btnOK";
            _btnOK.Size = new System.Drawing.Size(33, 22);
            _btnOK.TabIndex = 9;
            _btnOK.Text = "OK";
            // 
            // txtSS
            // 
            _txtSS.Location = new System.Drawing.Point(10, 8);
            _txtSS.Name = "_txtSS";
            _txtSS.PasswordChar = '*';
            _txtSS.Size = new System.Drawing.Size(196, 22);
            _txtSS.TabIndex = 10;
            // 
            // EnterSS
            // 
            this.Controls.Add(_txtSS);
            this.Controls.Add(_btnOK);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "EnterSS";
            this.Size = new System.Drawing.Size(265, 50);
            ((System.ComponentModel.ISupportInitialize)_txtSS).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
