using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class NewDocTemplate : global::System.Windows.Forms.UserControl
    {
        private mirevik.MailMerge.ctlMailMerge wMerge;
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.OpenFileDialog _DCTemp;
        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntrybox3;
        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox2;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
        private global::Infragistics.Win.Misc.UltraButton _btnAddTemplate;
        private global::Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        internal virtual global::System.Windows.Forms.OpenFileDialog DCTemp
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _DCTemp;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DCTemp = value;
            }
        }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntrybox3
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox3 = value;
            }
        }

        internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox2
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox2 != null)
                {
                    this._AxAeEntryBox2.EditorButtonClick -= this.AxAeEntryBox2_EditorButtonClick;
                }

                _AxAeEntryBox2 = value;
                if (_AxAeEntryBox2 != null)
                {
                    this._AxAeEntryBox2.EditorButtonClick += this.AxAeEntryBox2_EditorButtonClick;
                }
            }
        }

        internal virtual global::Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }

        internal virtual global::Infragistics.Win.Misc.UltraButton btnAddTemplate
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnAddTemplate;
            }
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAddTemplate != null)
                {
                    this._btnAddTemplate.Click -= this.Button1_Click;
                }

                _btnAddTemplate = value;
                if (_btnAddTemplate != null)
                {
                    this._btnAddTemplate.Click += this.Button1_Click;
                }
            }
        }

        internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode, global::System.Diagnostics.DebuggerStepThrough, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var UltraComboEditor1 = new global::Infragistics.Win.Appearance();
            var UltraEditorButton1 = new global::Infragistics.Win.UltraWinEditors.EditorButton();
            var UltraLabel1 = new global::Infragistics.Win.Appearance();
            this._DCTemp = new global::System.Windows.Forms.OpenFileDialog();
            this._AxAeEntrybox3 = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox2 = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
            this._CheckBox1 = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._btnAddTemplate = new global::Infragistics.Win.Misc.UltraButton();
            ((global::System.ComponentModel.ISupportInitialize)_AxAeEntrybox3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
            SuspendLayout();
            _DCTemp.Filter = "MS Word Document Templates|*.dotx|MS Word 97 - 2003 Document Templates|*.dot|MS Wor" + "d 2007 - 2010 Macro Enabled Templates|*.dotm";
            // 
            // AxAeEntrybox3
            // 
            this._AxAeEntrybox3.AutoSize = false;
            this._AxAeEntrybox3.Location = new global::System.Drawing.Point(94, 30);
            this._AxAeEntrybox3.Name = "_AxAeEntrybox3";
            this._AxAeEntrybox3.Size = new global::System.Drawing.Size(278, 20);
            this._AxAeEntrybox3.TabIndex = 325;
            // 
            // UltraLabel1
            // 
            UltraLabel1.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel1.Appearance = UltraLabel1;
            this._UltraLabel1.Location = new global::System.Drawing.Point(6, 34);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new global::System.Drawing.Size(86, 14);
            this._UltraLabel1.TabIndex = 324;
            this._UltraLabel1.Text = "Display Name *";
            // 
            // AxAeEntryBox2
            // 
            this._AxAeEntryBox2.AutoSize = false;
            UltraEditorButton1.Text = "Browse";
            this._AxAeEntryBox2.ButtonsRight.Add(UltraEditorButton1);
            this._AxAeEntryBox2.Location = new global::System.Drawing.Point(94, 5);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.Size = new global::System.Drawing.Size(278, 20);
            this._AxAeEntryBox2.TabIndex = 327;
            this._AxAeEntryBox2.EditorButtonClick += new global::Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox2_EditorButtonClick);
            // 
            // UltraLabel2
            // 
            UltraComboEditor1.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel2.Appearance = UltraComboEditor1;
            this._UltraLabel2.Location = new global::System.Drawing.Point(6, 8);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new global::System.Drawing.Size(84, 15);
            this._UltraLabel2.TabIndex = 326;
            this._UltraLabel2.Text = "File Location *";
            // 
            // CheckBox1
            // 
            this._CheckBox1.Location = new global::System.Drawing.Point(96, 54);
            this._CheckBox1.Name = "_CheckBox1";
            this._CheckBox1.Size = new global::System.Drawing.Size(272, 19);
            this._CheckBox1.TabIndex = 329;
            this._CheckBox1.Text = "Allow Other Users to Merge Using This Template";
            // 
            // btnAddTemplate
            // 
            this._btnAddTemplate.Font = new global::System.Drawing.Font("Tahoma", 7.75f);
            this._btnAddTemplate.Location = new global::System.Drawing.Point(289, 85);
            this._btnAddTemplate.Name = "_btnAddTemplate";
            this._btnAddTemplate.ShowFocusRect = false;
            this._btnAddTemplate.Size = new global::System.Drawing.Size(83, 19);
            this._btnAddTemplate.TabIndex = 330;
            this._btnAddTemplate.TabStop = false;
            this._btnAddTemplate.Text = "Add Template";
            this._btnAddTemplate.Click += new global::System.EventHandler(this.Button1_Click);
            // 
            // NewDocTemplate
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_btnAddTemplate);
            Controls.Add(_CheckBox1);
            Controls.Add(_AxAeEntryBox2);
            Controls.Add(_UltraLabel2);
            Controls.Add(_AxAeEntrybox3);
            Controls.Add(_UltraLabel1);
            Name = "NewDocTemplate";
            Size = new global::System.Drawing.Size(421, 151);
            Tag = "0";
            ((global::System.ComponentModel.ISupportInitialize)_AxAeEntrybox3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
