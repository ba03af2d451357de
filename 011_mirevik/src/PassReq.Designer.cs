#pragma warning disable CA1872

namespace mirevik
{
    public partial class PassReq : System.Windows.Forms.UserControl
    {

        public PassReq()
        {
            InitializeComponent();
            RequestsCTL = new GridTemplate(null, "", DragRecordType.None);
            RequestsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlRequests.Controls.Add(RequestsCTL);
            RequestsGrid = RequestsCTL.grid;
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                CheckBox1.Visible = true;
            }
            else
            {
                CheckBox1.Visible = false;
            }

            ReloadGrid();
        }

        public void ReloadGrid()
        {
            RequestsGrid.DataSource = subs.CreateDataTable("LoadPasswordRequests2");
            RequestsCTL.GridName = "Password Req V7";
        }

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

        private GridTemplate RequestsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _RequestsGrid;
        private System.ComponentModel.IContainer components;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid RequestsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _RequestsGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_RequestsGrid != null)
                {
                    _RequestsGrid.DoubleClickRow -= RequestsGrid_DoubleClickRow;
                }

                _RequestsGrid = value;
                if (_RequestsGrid != null)
                {
                    _RequestsGrid.DoubleClickRow += RequestsGrid_DoubleClickRow;
                }
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _Label1 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Label2 = new Infragistics.Win.Misc.UltraLabel();
            _Label3 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Label4 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Button5 = new Infragistics.Win.Misc.UltraButton();
            _Button5.Click += Button5_Click;
            _Label5 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _Label6 = new Infragistics.Win.Misc.UltraLabel();
            _TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += Button1_Click;
            _pnlRequests = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).BeginInit();
            SuspendLayout();
            // 
            // _Label1
            // 
            _Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label1.Location = new System.Drawing.Point(6, 6);
            _Label1.Name = "_Label1";
            _Label1.Size = new System.Drawing.Size(127, 16);
            _Label1.TabIndex = 1;
            _Label1.Text = "New Password Requests";
            // 
            // _AxAeEntryBox1
            // 
            _AxAeEntryBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _AxAeEntryBox1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _AxAeEntryBox1.Location = new System.Drawing.Point(100, 187);
            _AxAeEntryBox1.Name = "_AxAeEntryBox1";
            _AxAeEntryBox1.Size = new System.Drawing.Size(193, 22);
            _AxAeEntryBox1.TabIndex = 2;
            // 
            // _Label2
            // 
            _Label2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label2.Location = new System.Drawing.Point(14, 189);
            _Label2.Name = "_Label2";
            _Label2.Size = new System.Drawing.Size(79, 16);
            _Label2.TabIndex = 3;
            _Label2.Text = "Contact Name";
            // 
            // _Label3
            // 
            _Label3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label3.Location = new System.Drawing.Point(14, 213);
            _Label3.Name = "_Label3";
            _Label3.Size = new System.Drawing.Size(79, 15);
            _Label3.TabIndex = 5;
            _Label3.Text = "User Name";
            // 
            // _AxAeEntryBox2
            // 
            _AxAeEntryBox2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _AxAeEntryBox2.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _AxAeEntryBox2.Location = new System.Drawing.Point(100, 211);
            _AxAeEntryBox2.Name = "_AxAeEntryBox2";
            _AxAeEntryBox2.Size = new System.Drawing.Size(193, 22);
            _AxAeEntryBox2.TabIndex = 4;
            // 
            // _Label4
            // 
            _Label4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label4.Location = new System.Drawing.Point(14, 237);
            _Label4.Name = "_Label4";
            _Label4.Size = new System.Drawing.Size(79, 15);
            _Label4.TabIndex = 7;
            _Label4.Text = "Password";
            // 
            // _AxAeEntryBox3
            // 
            _AxAeEntryBox3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _AxAeEntryBox3.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _AxAeEntryBox3.Location = new System.Drawing.Point(100, 235);
            _AxAeEntryBox3.Name = "_AxAeEntryBox3";
            _AxAeEntryBox3.Size = new System.Drawing.Size(193, 22);
            _AxAeEntryBox3.TabIndex = 6;
            // 
            // _Button5
            // 
            _Button5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _Button5.BackColorInternal = System.Drawing.Color.White;
            _Button5.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _Button5.Location = new System.Drawing.Point(395, 406);
            _Button5.Name = "_Button5";
            _Button5.Size = new System.Drawing.Size(94, 22);
            _Button5.TabIndex = 59;
            _Button5.Text = "Mail Password";
            // 
            // _Label5
            // 
            _Label5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label5.Location = new System.Drawing.Point(14, 261);
            _Label5.Name = "_Label5";
            _Label5.Size = new System.Drawing.Size(79, 15);
            _Label5.TabIndex = 61;
            _Label5.Text = "Phone";
            // 
            // _AxAeEntryBox4
            // 
            _AxAeEntryBox4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _AxAeEntryBox4.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _AxAeEntryBox4.Location = new System.Drawing.Point(100, 259);
            _AxAeEntryBox4.Name = "_AxAeEntryBox4";
            _AxAeEntryBox4.Size = new System.Drawing.Size(193, 22);
            _AxAeEntryBox4.TabIndex = 60;
            // 
            // _CheckBox1
            // 
            _CheckBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _CheckBox1.Location = new System.Drawing.Point(320, 187);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new System.Drawing.Size(174, 41);
            _CheckBox1.TabIndex = 62;
            _CheckBox1.Text = "Customer can see list prices on web ordering form";
            // 
            // _Label6
            // 
            _Label6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label6.Location = new System.Drawing.Point(14, 285);
            _Label6.Name = "_Label6";
            _Label6.Size = new System.Drawing.Size(79, 15);
            _Label6.TabIndex = 65;
            _Label6.Text = "Body";
            // 
            // _TextBoxEx1
            // 
            _TextBoxEx1.AcceptsReturn = true;
            _TextBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _TextBoxEx1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _TextBoxEx1.Location = new System.Drawing.Point(100, 283);
            _TextBoxEx1.Multiline = true;
            _TextBoxEx1.Name = "_TextBoxEx1";
            _TextBoxEx1.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            _TextBoxEx1.Size = new System.Drawing.Size(391, 117);
            _TextBoxEx1.TabIndex = 64;
            // 
            // _Button1
            // 
            _Button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
            _Button1.BackColorInternal = System.Drawing.Color.White;
            _Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _Button1.Location = new System.Drawing.Point(237, 406);
            _Button1.Name = "_Button1";
            _Button1.Size = new System.Drawing.Size(153, 22);
            _Button1.TabIndex = 63;
            _Button1.Text = "Use Text Builder For Body";
            // 
            // pnlRequests
            // 
            _pnlRequests.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
            _pnlRequests.Location = new System.Drawing.Point(4, 26);
            _pnlRequests.Name = "_pnlRequests";
            _pnlRequests.Size = new System.Drawing.Size(487, 155);
            _pnlRequests.TabIndex = 66;
            // 
            // PassReq
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_pnlRequests);
            Controls.Add(_Label6);
            Controls.Add(_Button5);
            Controls.Add(_TextBoxEx1);
            Controls.Add(_CheckBox1);
            Controls.Add(_Button1);
            Controls.Add(_Label1);
            Controls.Add(_Label5);
            Controls.Add(_Label3);
            Controls.Add(_AxAeEntryBox3);
            Controls.Add(_AxAeEntryBox4);
            Controls.Add(_AxAeEntryBox2);
            Controls.Add(_AxAeEntryBox1);
            Controls.Add(_Label4);
            Controls.Add(_Label2);
            Font = new System.Drawing.Font("Tahoma", 8.25f);
            Name = "PassReq";
            Size = new System.Drawing.Size(495, 433);
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel _Label1;

        internal virtual Infragistics.Win.Misc.UltraLabel Label1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label2;

        internal virtual Infragistics.Win.Misc.UltraLabel Label2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label3;

        internal virtual Infragistics.Win.Misc.UltraLabel Label3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox2;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label4;

        internal virtual Infragistics.Win.Misc.UltraLabel Label4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox3;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox3 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button5;

        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label5;

        internal virtual Infragistics.Win.Misc.UltraLabel Label5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label6;

        internal virtual Infragistics.Win.Misc.UltraLabel Label6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button1;

        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private System.Windows.Forms.Panel _pnlRequests;

        internal virtual System.Windows.Forms.Panel pnlRequests
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlRequests;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlRequests = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }
    }
}
